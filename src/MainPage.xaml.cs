/*
 * Creates the page and makes the model field's view-model its data context, so the XAML bindings
 * resolve against it. The field initializer runs first, which means model is already set at that
 * point.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace watermark
{
    public partial class MainPage : UserControl
    {
        public MainPage()
        {
            InitializeComponent();
            this.DataContext = model;
        }

        public ViewModel model = new ViewModel();


        private void watermark2_Loaded(object sender, RoutedEventArgs e)
        {

        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

        }
    }
}
