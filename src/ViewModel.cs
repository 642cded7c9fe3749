/*
 * Supplies bound controls with a fixed agency list and a selection, and sets TempText once a
 * second after construction. The constructor fills the list, preselects an agency and starts a
 * dispatcher timer. On its first tick the timer stops itself and assigns TempText, which raises a
 * change notification so bound controls update. Only TempText notifies; Agencies and
 * SelectedAgency change silently, and SelectedAgencies builds a new three-item collection on every
 * read.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Telerik.Windows.Controls;
using System.Windows.Threading;

namespace watermark
{
    /// <summary>
    /// The OnPropertyChanged method used by TempText comes from the Telerik ViewModelBase base
    /// class.
    /// </summary>
    public class ViewModel : ViewModelBase
    {
        ObservableCollection<Agency> _Agencies;
        Agency _SelectedAgency;
        string tempText;
        /// <summary>
        /// Replaced by a fresh collection on each read of SelectedAgencies, so it holds only the
        /// latest result.
        /// </summary>
        public ObservableCollection<Agency> autoselectedItems;
        public ObservableCollection<Agency> Agencies
        {
            get
            {
                return _Agencies;
            }
            // Assigning a new collection raises no notification, so bound controls keep showing
            // the previous one.
            set { _Agencies = value; }
        }

        public Agency SelectedAgency
        {
            get
            {
                return _SelectedAgency;
            }
            set { _SelectedAgency = value; }
        }

        public string TempText
        {
            get
            {
                return tempText;
            }
            set
            {
                // The value is stored before notifying, so handlers that read TempText during the
                // change event see the new value.
                tempText = value;

                this.OnPropertyChanged("TempText");
            }
        }


        public ViewModel()
        {
            // Each agency gets its own copy of the same three people, because every constructor
            // call builds a new list.
            _Agencies = new ObservableCollection<Agency>()
            {
                new Agency("Exotic Liquids","(171) 555-2222","EC1 4SD",new List<string>{"Gaco" , "Maco","Paco"}),
                new Agency("New Orleans Cajun Delights","(100) 555-4822","70117",new List<string>{"Gaco" , "Maco","Paco"}),
                new Agency("Grandma Kelly's Homestead","(313) 555-5735","48104",new List<string>{"Gaco" , "Maco","Paco"}),
                new Agency("Tokyo Traders","(03) 3555-5011","100",new List<string>{"Gaco" , "Maco","Paco"}),
                new Agency("Cooperativa de Quesos 'Las Cabras'","(98) 598 76 54","33007",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Mayumi's","(06) 431-7877","545",new List<string>{"Gaco" , "Maco","Paco"}),

        new Agency("Pavlova, Ltd.","(03) 444-2343","3058",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Specialty Biscuits, Ltd.","(161) 555-4448","M14 GSD",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("PB Knäckebröd AB","031-987 65 43","S-345 67",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Refrescos Americanas LTDA","(11) 555 4640","5442",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Heli Süßwaren GmbH & Co. KG","(New Item) (010) 9984510","10785",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Plutzer Lebensmittelgroßmärkte AG","(New Item) (069) 992755","60439",new List<string>{"Gaco" , "Maco","Paco"}),

        new Agency("Nord-Ost-Fisch Handelsgesellschaft mbH","(New Item) (04721) 8713","27478",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Formaggi Fortini s.r.l.","(New Item) (0544) 60323","48100",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Norske Meierier","(New Item) (0)2-953010","1320",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Bigfoot Breweries","(New Item) (503) 555-9931","97101",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Svensk Sjöföda AB","(New Item) 08-123 45 67","S-123 45",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Aux joyeux ecclésiastiques","(New Item) (1) 03.83.00.68","75004",new List<string>{"Gaco" , "Maco","Paco"}),

        new Agency("New England Seafood Cannery","(New Item) (617) 555-3267","2134",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Leka Trading","(New Item) 555-8787","512",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Lyngbysild","(New Item) 43844108","2800",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Zaanse Snoepfabriek","(New Item) (12345) 1212","9999 ZZ",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Karkki OySix","(New Item) (953) 10956","63120",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Karkki OyFive","(New Item) (953) 10956","53121",new List<string>{"Gaco" , "Maco","Paco"}),

        new Agency("G'day, Mate","(New Item) (02) 555-5914","2042",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Ma Maison","(New Item) (514) 555-9022","H1J 1C3",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Pasta Buttini s.r.l.","(New Item) (089) 6547665","84100",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Escargots Nouveaux","(New Item) 85.57.00.07","71300",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Gai pâturage","(New Item) 38.76.98.06","74000",new List<string>{"Gaco" , "Maco","Paco"}),
        new Agency("Forêts d'érables","(New Item) (514) 555-2955","J2S 7S8",new List<string>{"Gaco" , "Maco","Paco"}),
		new Agency("JojobaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaQ", "(A Brand New Item) (514) 566-2955", "J666 7S8", new List<string>{"Gaco" , "Maco","Paco"})

            };
            // Index 2 is the third entry, and this throws if the list holds fewer than three
            // agencies.
            SelectedAgency = _Agencies[2];
            DispatcherTimer timer = new DispatcherTimer();
            // The arguments are hours, minutes and seconds, giving one second between ticks.
            timer.Interval = new TimeSpan(0,0,1);
            timer.Tick += new EventHandler(timer_Tick);
            // A DispatcherTimer raises Tick on the dispatcher thread, so timer_Tick can change
            // bound properties directly.
            timer.Start();
        }
        void timer_Tick(object sender, EventArgs e)
        {
            // The timer is not kept in a field, so the handler gets it back from sender in order
            // to stop it.
            DispatcherTimer timer = sender as DispatcherTimer;
            // Stopping on the first tick makes the update happen once; otherwise TempText would be
            // reassigned and re-notified every second.
            timer.Stop();
            // Going through the property rather than the field is what raises the TempText change
            // notification.
            this.TempText = "Sample Text";
        }


        public ObservableCollection<Agency> SelectedAgencies
        {
            get
            {
                // Indices 0, 3 and 7 pick the first, fourth and eighth agencies, so the list needs
                // at least eight entries. Because each read builds a new collection, changes made
                // to an earlier result are lost.
                autoselectedItems = new ObservableCollection<Agency> { _Agencies[0], _Agencies[3], _Agencies[7] };
                return autoselectedItems;
            }

        }
        
    }

}
