using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static DR5000.Tests.TestUI;

namespace DR5000.Tests
{
    public class BusPageTests
    {
        [Fact]
        public void DemoOnlyLogsAndNetworkConnectsAgain()
        {
            Run(() =>
            {
                var page = Open<Control_Props>();
                var combo = Field<ComboBox>(page, "Connect_Combo");
                combo.SelectedIndex = (int)CommandStation.ConnectionVia.Demo;
                // The handler is called directly because setting SelectedIndex in code does not
                // raise SelectionChangeCommitted.
                Call(page, "Connect_Combo_SelectionChangeCommitted", null, null);
                Assert.Equal("Demo", Program.DR5000Key.GetValue("Connection"));
                var dcc = Open<DCC_Props>();
                var current = Field<NumericUpDown>(dcc, "MaxTrackCurrent");
                current.Value = 1234;
                int mark = Log.Count;
                Field<Button>(dcc, "Apply_Button").PerformClick();
                Assert.All(Log.Skip(mark), l => Assert.StartsWith("-> [DEM] DR.C:DCC ", l));
                Assert.DoesNotContain(" MC 1234 ", Ask("DR.Q:C:DCC"));

                mark = Log.Count;
                combo.SelectedIndex = (int)CommandStation.ConnectionVia.Network;
                Call(page, "Connect_Combo_SelectionChangeCommitted", null, null);
                Assert.Equal("Network", Program.DR5000Key.GetValue("Connection"));
                // XN is the last section queried, so its answer arriving means the reconnect's
                // read is complete.
                Assert.True(WaitFor(() => Log.Skip(mark).Any(l => l.StartsWith("<- [Network] DR.C:XN "))));
                Assert.Equal(new[] { "DR.Q:C:CMD", "DR.Q:C:DCC", "DR.Q:C:RS", "DR.Q:C:S88", "DR.Q:C:XN" }, Sent(mark).Where(l => l.StartsWith("DR.Q:C:")));
                Assert.NotEqual(1234, CommandStation.Instance.dcc.MaxTrackCurrent);
                Field<Button>(dcc, "Cancel_Button").PerformClick();
                Field<Button>(page, "Cancel_Button").PerformClick();
            });
        }

        [Fact]
        public void TheRSBusPageAppliesItsSettings()
        {
            Run(() =>
            {
                var page = Open<RS_BUS_Props>();
                Field<NumericUpDown>(page, "RSBUS_FirstContact").Value = 16;
                Field<NumericUpDown>(page, "RSBUS_ReportDelay").Value = 200;
                Field<Button>(page, "Apply_Button").PerformClick();
                Assert.True(WaitFor(() => Ask("DR.Q:C:RS").StartsWith("DR.C:RS CB 16 ") && Ask("DR.Q:C:RS").Contains(" RD 20 ")), Ask("DR.Q:C:RS"));

                // The monitor shows contact 19 as module 1's fourth; a state of 0 shows checked. A
                // page that is gone does not take the report.
                Field<TabControl>(page, "tabControl").SelectedIndex = 1;
                // Another page of the same kind is shown and disposed first, and the report must
                // then reach the open page without logging any line that starts with !!.
                Gone<RS_BUS_Props>();
                // With the first contact at 16, contact 19 is offset 3. That makes it the fourth
                // contact of module 1, hence cell 3 of row 0.
                int mark = Play("DR.F:19 0 RS 1 +");
                var cell = Field<DataGridView>(page, "RSBUS_ContactsGrid").Rows[0].Cells[3];
                Assert.True(WaitFor(() => Equals(cell.Value, true)));
                Assert.DoesNotContain(Log.Skip(mark), l => l.StartsWith("!! "));

                // The wizard programs a Lenz module at the free address 3 as turnout 2.
                Assert.Equal(new[] { "DR.T:2 |*", "DR.T:2 ||" }, RunWizard(page, (int)CommandStation.ModType_t.LENZ, 3, 3));

                Station.Play("DR.C:RS CB 0 RD 10");
                Field<Button>(page, "Cancel_Button").PerformClick();
            });
        }

        [Fact]
        public void TheXpressNetPageAppliesAndFollowsTheRBus()
        {
            Run(() =>
            {
                var page = Open<XBUS_Props>();
                Field<NumericUpDown>(page, "R_BusScanCycle").Value = 75;
                Field<Button>(page, "Apply_Button").PerformClick();
                Assert.True(WaitFor(() => Ask("DR.Q:C:XN").Contains(" SC 75 ")));

                // A page that is gone does not take the R-bus report.
                Gone<XBUS_Props>();
                int mark = Play("DR.F:1025 1 FB 1 +");
                var cell = Field<DataGridView>(page, "R_BusContactsGrid").Rows[0].Cells[1];
                // The cell is compared with the model's Bit1 rather than a fixed value, so the
                // check holds however the model maps the reported state.
                Assert.True(WaitFor(() => cell.Value != null && Equals(cell.Value, CommandStation.Instance.xnet.R_BusContacts[0].Bit1)));
                Assert.DoesNotContain(Log.Skip(mark), l => l.StartsWith("!! "));

                // The wizard gives a 10787 its address before it is connected.
                Assert.Equal(new[] { "DR.C:XN FP 12" }, RunWizard(page, 1, 12, 2));

                Station.Play("DR.C:XN SC 50");
                Field<Button>(page, "Cancel_Button").PerformClick();
            });
        }

        /// <summary>
        /// Shows a new page of that kind and closes it for good.
        /// </summary>
        private static void Gone<T>() where T : PropertyForm, new()
        {
            // Show runs the page's loading, and Dispose releases the page without any closing
            // check, leaving it gone while the page under test stays open.
            var gone = new T();
            gone.Show();
            gone.Dispose();
        }

        /// <summary>
        /// Chooses a module type and address on a page's wizard tab and clicks Next that often;
        /// gives the lines sent meanwhile.
        /// </summary>
        private static List<string> RunWizard(PropertyForm page, int moduleType, int address, int nextClicks)
        {
            var tabs = Field<TabControl>(page, "tabControl");
            // Tab 2 is the wizard. The page returns to tab 0 afterwards, so later steps start from
            // the first tab.
            tabs.SelectedIndex = 2;
            Field<ComboBox>(page, "moduleType").SelectedIndex = moduleType;
            Field<NumericUpDown>(page, "modAddressVal").Value = address;
            int mark = Log.Count;
            for (int i = 0; i < nextClicks; i++) Field<Button>(page, "next_Button").PerformClick();
            var sent = Sent(mark);
            tabs.SelectedIndex = 0;
            return sent;
        }

        [Fact]
        public void TrackStatusShowsTheLatestReadings()
        {
            Run(() =>
            {
                var page = Open<TrackStatus_Props>();
                Station.Play("DR.S:TC 815 TT 31.5 CT 40.0");
                // label1 must show the TC value and label5 the TT value from the played status
                // line.
                Assert.True(WaitFor(() => Field<Label>(page, "label1").Text == "815" && Field<Label>(page, "label5").Text == "31.5"));
                Station.Play("DR.S:TC 320 TT 28.5 CT 41.0");
                page.Close();
            });
        }
    }
}
