/*
 * Checks the scan side of the window: refreshing the port list, the select-all buttons, a manual
 * scan over the checked ports, IDs and speeds, stopping a scan with the button that starts it, and
 * the automatic mode that checks every item. Scans go through Session.Scan, which clicks btnDisc
 * and waits for its text to return to START.
 */
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace BRAMEDOR.Tests
{
    public class DiscoveryTests
    {
        [Fact]
        public void RefreshListsANewPortAndSelectAllTogglesTheLists()
        {
            using (var session = new Session())
            {
                CheckedListBox ports = session.Get<CheckedListBox>("checkedListBoxCOMPort");
                // The port must be absent before its Device exists, so that the refresh is what
                // adds it.
                Assert.DoesNotContain("/dev/ttyUSB4", ports.Items.Cast<string>());
                using (new Device("/dev/ttyUSB4"))
                {
                    session.Click("btnRefreshCOMPort");
                    Assert.Contains("/dev/ttyUSB4", ports.Items.Cast<string>());
                }
                foreach (var list in new[] { new[] { "btnSelectAllSlaveID", "checkedListBoxSlaveID" }, new[] { "btnSelectAllBaudrates", "checkedListBoxBaudrates" } })
                {
                    CheckedListBox box = session.Get<CheckedListBox>(list[1]);
                    // Each button toggles: the first click checks every item and the second clears
                    // them.
                    session.Click(list[0]);
                    Assert.Equal(box.Items.Count, box.CheckedItems.Count);
                    session.Click(list[0]);
                    Assert.Empty(box.CheckedItems);
                }
            }
        }

        [Fact]
        public void ManualScanFindsTheDeviceOnceWithTheParityChosen()
        {
            using (var device = new Device("/dev/ttyUSB1", 5, 19200))
            using (var session = new Session())
            {
                // /dev/ttyS0 has no device, so at most one combination can answer.
                session.Check("checkedListBoxCOMPort", "/dev/ttyUSB1", "/dev/ttyS0");
                session.Check("checkedListBoxSlaveID", 4, 5, 6);
                session.Check("checkedListBoxBaudrates", "9600", "19200");
                // The test expects index 1 of the parity list to end up as Parity.Even in
                // ParametersRTU.
                session.Get<ComboBox>("cbbParity").SelectedIndex = 1;

                ProgressBar bar = session.Get<ProgressBar>("progressBar");
                int full = 0;
                // Keeps the bar value whenever it repaints at its maximum; 2 ports × 3 IDs × 2
                // speeds makes 12 probes, so 12 means each one was tried.
                bar.Invalidated += (sender, e) => full = bar.Value == bar.Maximum ? bar.Value : full;

                // A single row means the device is found once, at its own ID 5 and speed 19200.
                Assert.Equal(new[] { new[] { "/dev/ttyUSB1", "5", "19200" } }, session.Scan());
                Assert.Equal(12, full);
                Assert.Equal(Parity.Even, ParametersRTU.parity);
            }
        }

        [Fact]
        public void StopEndsTheScanAndStartsNoOther()
        {
            using (var device = new Device("/dev/ttyUSB5"))
            using (var session = new Session())
            {
                session.Check("checkedListBoxCOMPort", "/dev/ttyUSB5");
                session.Check("checkedListBoxBaudrates", "19200");
                // All 247 IDs make the scan long enough to stop it midway.
                session.Click("btnSelectAllSlaveID");
                session.Click("btnDisc");
                // Waits until a few probes have run, so the scan is surely under way.
                session.WaitFor(() => session.Get<ProgressBar>("progressBar").Value > 2);
                session.Click("btnDisc");
                Assert.Equal("START", session.Text("btnDisc"));
                // After a further second the text must still read START and the bar be back at 0,
                // so no new scan began.
                session.WaitFor(() => false, 1);
                Assert.Equal("START", session.Text("btnDisc"));
                Assert.Equal(0, session.Get<ProgressBar>("progressBar").Value);
            }
        }

        // The stand-in that stubs/with-stg.sh serves on /dev/ttyUSB0, at ID 1 and 9600 bit/s
        [Fact]
        public void AutomaticScanChecksEverythingAndFindsTheDevice()
        {
            using (var session = new Session())
            {
                // Automatic mode must disable the manual panel and check every item of all three
                // lists.
                session.Get<CheckBox>("checkBoxDiscoverMode").Checked = true;
                Assert.False(session.Get<Panel>("panelManualParams").Enabled);
                foreach (string list in new[] { "checkedListBoxCOMPort", "checkedListBoxSlaveID", "checkedListBoxBaudrates" })
                {
                    CheckedListBox box = session.Get<CheckedListBox>(list);
                    Assert.Equal(box.Items.Count, box.CheckedItems.Count);
                }
                session.Click("btnDisc");
                // Allows 60 seconds because every checked combination is probed.
                Assert.True(session.WaitFor(() => session.Rows().Any(r => r.SequenceEqual(new[] { "/dev/ttyUSB0", "1", "9600" })), 60));
                session.Click("btnDisc");
                Assert.Equal("START", session.Text("btnDisc"));
            }
        }
    }
}
