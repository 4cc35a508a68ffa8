using System;
using System.Linq;
using System.Windows.Forms;
using lorvaNix;
using RALBEREN.CodeData.Transfer;
using Xunit;

namespace lorvaNix.Tests
{
    public class FindMonitorsTests
    {
        /// <summary>
        /// Runs the form's message loop on this thread until done() holds or the time runs out. A
        /// timeout does not fail here; the asserts that follow do.
        /// </summary>
        private static void PumpUntil(Func<bool> done, int seconds)
        {
            var deadline = DateTime.UtcNow.AddSeconds(seconds);
            while (!done() && DateTime.UtcNow < deadline)
                Application.DoEvents();
        }

        [Fact]
        public void SearchListsEachAnsweringMonitorOnce()
        {
            DiscoveryFactory.Address = "127.255.255.255";
            DiscoveryFactory.Port = 47611;
            using (new StandInMonitor("Monitor A", "127.0.0.2", 47611, 2))
            using (new StandInMonitor("Monitor B", "127.0.0.3", 47611))
            using (var form = new frmFindMonitors())
            {
                form.Show();
                form.btnSearch.PerformClick();
                Assert.False(form.btnSearch.Enabled);
                // Quit waits for the search too: closing would leave the search raising events into a disposed form.
                Assert.False(form.btnClose.Enabled);
                PumpUntil(() => form.btnSearch.Enabled, 40);

                Assert.True(form.btnSearch.Enabled);
                Assert.True(form.btnClose.Enabled);
                var rows = form.ListView1.Items.Cast<ListViewItem>()
                    .Select(r => r.SubItems[1].Text + " " + r.SubItems[2].Text).OrderBy(r => r);
                Assert.Equal(new[] { "Monitor A 127.0.0.2", "Monitor B 127.0.0.3" }, rows);
                // A finished search leaves the progress bar full.
                Assert.Equal(form.progBarSearch.Maximum, form.progBarSearch.Value);
                Assert.Equal("Please choose a device from the list to import monitor data.", form.lblStartMessage.Text);
            }
        }

        private static frmFindMonitors FormWithOneMonitorSelected()
        {
            var form = new frmFindMonitors();
            form.Show();
            form.agent_Found(null, new DiscoveryEventArgs(new DiscoveryAddress("127.0.0.2", "Monitor A")));
            // The same address reported twice still gives a single row.
            form.agent_Found(null, new DiscoveryEventArgs(new DiscoveryAddress("127.0.0.2", "Monitor A")));
            Assert.Single(form.ListView1.Items);
            form.SelectItem(0, true);
            // Lets the selection events run, so Continue is enabled before the test uses it.
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void ContinueReturnsTheChosenAddress()
        {
            using (var form = FormWithOneMonitorSelected())
            {
                Assert.True(form.btnContinue.Enabled);
                form.btnContinue.PerformClick();
                Assert.Equal("127.0.0.2", form.ipAddress);
                Assert.False(form.Visible);
            }
        }

        [Fact]
        public void QuitReturnsNoAddressEvenWithARowSelected()
        {
            using (var form = FormWithOneMonitorSelected())
            {
                form.btnClose.PerformClick();
                // Quit clears ipAddress even though a row is selected.
                Assert.Equal(string.Empty, form.ipAddress);
                Assert.False(form.Visible);
            }
        }
    }
}
