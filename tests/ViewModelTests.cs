/*
 * Tests the ViewModel: its 31 agencies and their details, which agency starts selected, the
 * multi-selection, and the delayed TempText change. The TempText test runs the current thread's
 * WPF dispatcher to wait for that change, so no sleeping thread is involved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Threading;
using Xunit;

namespace watermark.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void Agencies_AreThe31WithTheirDetailsAndPeople()
        {
            ViewModel model = new ViewModel();

            Assert.Equal(31, model.Agencies.Count);
            Agency first = model.Agencies[0];
            Assert.Equal("Exotic Liquids", first.Name);
            Assert.Equal("(171) 555-2222", first.Phone);
            Assert.Equal("EC1 4SD", first.Zip);
            // The exact three-name sequence must hold for every agency, not just the first.
            Assert.All(model.Agencies, agency => Assert.Equal(new[] { "Gaco", "Maco", "Paco" }, agency.People));
        }

        [Fact]
        public void SelectedAgency_IsTheThirdAgency()
        {
            ViewModel model = new ViewModel();

            Assert.Same(model.Agencies[2], model.SelectedAgency);
            Assert.Equal("Grandma Kelly's Homestead", model.SelectedAgency.Name);
        }

        [Fact]
        public void TempText_IsSetOnceAboutASecondAfterTheModelIsMade()
        {
            ViewModel model = new ViewModel();
            Assert.Null(model.TempText);

            List<string> notices = new List<string>();
            // The frame keeps the dispatcher pumping until the first PropertyChanged notice or the
            // five-second timer clears Continue.
            DispatcherFrame frame = new DispatcherFrame();
            model.PropertyChanged += (sender, e) => { notices.Add(e.PropertyName); frame.Continue = false; };
            // This timer is the upper bound that stops the test hanging if no notice ever arrives.
            DispatcherTimer bound = new DispatcherTimer { Interval = TimeSpan.FromSeconds(5) };
            bound.Tick += (sender, e) => { bound.Stop(); frame.Continue = false; };
            bound.Start();
            // Blocks while processing dispatcher messages on this thread, returning once a handler
            // sets Continue to false.
            Dispatcher.PushFrame(frame);
            bound.Stop();

            // One more second on the dispatcher: a timer that did not stop itself would notify again.
            DispatcherFrame after = new DispatcherFrame();
            DispatcherTimer wait = new DispatcherTimer { Interval = TimeSpan.FromSeconds(1) };
            wait.Tick += (sender, e) => { wait.Stop(); after.Continue = false; };
            wait.Start();
            Dispatcher.PushFrame(after);

            Assert.Equal("Sample Text", model.TempText);
            // Exactly one entry shows the value changed once, with no second notice during the
            // extra second.
            Assert.Equal(new[] { "TempText" }, notices);
        }

        [Fact]
        public void SelectedAgencies_AreAgencies0And3And7InANewCollectionEachRead()
        {
            ViewModel model = new ViewModel();

            Assert.Equal(new[] { model.Agencies[0], model.Agencies[3], model.Agencies[7] }, model.SelectedAgencies.ToArray());
            Assert.Equal(new[] { "Exotic Liquids", "Tokyo Traders", "Specialty Biscuits, Ltd." },
                model.SelectedAgencies.Select(agency => agency.Name));
            // Two reads give different instances, so each read of the property builds a new
            // collection.
            Assert.NotSame(model.SelectedAgencies, model.SelectedAgencies);
        }
    }
}
