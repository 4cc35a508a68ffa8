// Plays the host program: starts two stand-in monitors (Monitor A answers twice), shows Find
// Devices, searches, picks the first row and continues, then shows both progress dialogs advancing.
using System;
using System.Configuration;
using System.Threading;
using System.Windows.Forms;
using lorvaNix;
using RALBEREN.CodeData.Transfer;

static class Program
{
    static void Main()
    {
        var settings = ConfigurationManager.AppSettings;
        using (new StandInMonitor("Monitor A", settings["MonitorA.Address"], DiscoveryFactory.Port, 2))
        using (new StandInMonitor("Monitor B", settings["MonitorB.Address"], DiscoveryFactory.Port))
        {
            var find = new frmFindMonitors();
            var search = (Button)find.Controls.Find("btnSearch", true)[0];
            var list = (ListView)find.Controls.Find("ListView1", true)[0];
            var poll = new System.Windows.Forms.Timer { Interval = 3000 };
            // A disabled search button is taken as a search in progress, so the tick waits for the
            // next one.
            poll.Tick += (s, e) =>
            {
                if (!search.Enabled)
                    return;
                // A row is selected on one tick and Continue is clicked on a later tick, which
                // gives the list time to fill.
                if (list.Items.Count == 0 || list.SelectedItems.Count == 0)
                {
                    foreach (ListViewItem row in list.Items)
                        Console.WriteLine("listed: " + row.SubItems[1].Text + " " + row.SubItems[2].Text);
                    if (list.Items.Count > 0)
                        list.Items[0].Selected = true;
                    return;
                }
                // The timer stops before the click, so a later tick cannot click Continue again
                // while the dialog closes.
                poll.Stop();
                ((Button)find.Controls.Find("btnContinue", true)[0]).PerformClick();
            };
            // The search starts from Shown because ShowDialog blocks until the dialog closes.
            find.Shown += (s, e) => { Console.WriteLine("Searching..."); search.PerformClick(); poll.Start(); };
            find.ShowDialog();
            Console.WriteLine("Continue returned: " + find.ipAddress);
        }

        // Ten steps of 10 and twenty steps of 5 each reach 100%.
        Advance(new frmRalberenCaseProcessingStatus(), f => f.incrementProgress(10), 10);
        Advance(new frmRalberenImageGenerationStatus(), f => f.incrementProgress(5), 20);
    }

    static void Advance<T>(T form, Action<T> step, int steps) where T : Form
    {
        form.Show();
        for (int i = 1; i <= steps; i++)
        {
            step(form);
            Application.DoEvents();
            // DoEvents lets the form repaint before the value is read. Controls[0] must be the
            // progress bar, or the cast throws.
            Console.WriteLine(form.Text + ": " + ((ProgressBar)form.Controls[0]).Value + "%");
            Thread.Sleep(150);
        }
        form.Close();
    }
}
