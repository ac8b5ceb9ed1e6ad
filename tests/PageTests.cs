using System.Linq;
using System.Windows.Forms;
using Xunit;
using static DR5000.Tests.TestUI;

namespace DR5000.Tests
{
    public class PageTests
    {
        [Fact]
        public void TheMainWindowOpensEachPageAndClosingOnlyHidesIt()
        {
            Run(() =>
            {
                var buttons = Main.Controls[0].Controls.Cast<Button>().ToList();
                Assert.Equal(new[] { "Control", "DCC", "RS-bus", "XpressNet", "Power", "Track status" }, buttons.Select(b => b.Text));
                foreach (var button in buttons)
                {
                    button.PerformClick();
                    CommandStation.Delay(100);
                    // Each page is named after its button; Last picks the one just opened.
                    var page = Application.OpenForms.OfType<PropertyForm>().Last(f => f.Name == button.Name);
                    Assert.True(page.Visible);
                    Assert.False(page.IsDirty);
                    page.Close();
                    CommandStation.Delay(50);
                    Assert.False(page.Visible);
                    // Closing only hides the page, so it can be shown again.
                    Assert.False(page.IsDisposed);
                }
            });
        }

        [Fact]
        public void ApplySendsThePagesSettingsAndCancelAsksTheStationAgain()
        {
            Run(() =>
            {
                var page = Open<DCC_Props>();
                var current = Field<NumericUpDown>(page, "MaxTrackCurrent");
                Assert.True(WaitFor(() => current.Value == CommandStation.Instance.dcc.MaxTrackCurrent));
                // The new value always differs from the current one, so the page turns dirty.
                current.Value = current.Value == 1500 ? 1600 : 1500;
                Assert.True(page.IsDirty);

                int mark = Log.Count;
                Field<Button>(page, "Apply_Button").PerformClick();
                Assert.False(page.IsDirty);
                // Apply sends one line for each of the four DCC lines.
                Assert.Equal(4, Sent(mark).Count(l => l.StartsWith("DR.C:DCC ")));
                Assert.True(WaitFor(() => Ask("DR.Q:C:DCC").Contains(" MC " + current.Value + " ")));

                mark = Log.Count;
                current.Value = 2000;
                Field<Button>(page, "Cancel_Button").PerformClick();
                // Cancel sends no settings, only a query of the DCC section.
                Assert.Equal(new[] { "DR.Q:C:DCC" }, Sent(mark));
                Assert.False(page.Visible);
                Assert.False(page.IsDirty);

                // A page that is gone no longer follows the station's DCC settings.
                var gone = new DCC_Props();
                gone.Dispose();
                bool railCom = CommandStation.Instance.dcc.RailComCutout;
                // The flipped value is reported to the program; the disposed page's box must keep
                // the old one.
                Station.Play("DR.C:DCC RC " + (railCom ? 0 : 1));
                Assert.True(WaitFor(() => CommandStation.Instance.dcc.RailComCutout != railCom));
                Assert.Equal(railCom, Field<CheckBox>(gone, "RailComCutout").Checked);
                // Puts back the station's RailCom setting.
                Station.Play("DR.C:DCC RC " + (railCom ? 1 : 0));
            });
        }

        [Fact]
        public void OnlyTheUsersEditsMakeAPageDirty()
        {
            Run(() =>
            {
                var page = Open<RS_BUS_Props>();
                Assert.False(page.IsDirty);

                // A value the station reports comes in through the binding.
                Station.Play("DR.C:RS RD 30");
                Station.Play("DR.C:RS CB 8");
                // CB is reported after RD, so once it shows, both have come in.
                Assert.True(WaitFor(() => Field<NumericUpDown>(page, "RSBUS_FirstContact").Value == 8));
                Assert.False(page.IsDirty);

                // The wizard's controls are tagged NotDirty.
                Field<ComboBox>(page, "moduleType").SelectedIndex = 1;
                Assert.False(page.IsDirty);

                Field<CheckBox>(page, "LDTTiming").Checked ^= true;
                Assert.True(page.IsDirty);
                // A user's edit reaches the model at once, before Apply.
                Assert.Equal(Field<CheckBox>(page, "LDTTiming").Checked, CommandStation.Instance.rsbus.RS_Timing);
                // Puts back the first contact so Cancel reads the station's starting value.
                Station.Play("DR.C:RS CB 0");
                Field<System.Windows.Forms.Button>(page, "Cancel_Button").PerformClick();
            });
        }
        [Fact]
        public void ARowAddedToTheSpeedStepsGridReachesTheStationAndCancelShowsTheStationsRows()
        {
            Run(() =>
            {
                var page = Open<Control_Props>();
                Field<TabControl>(page, "ControlTabs").SelectedIndex = 1;
                var grid = Field<DataGridView>(page, "AddressStepGrid");
                grid.CurrentCell = grid[0, grid.NewRowIndex];
                grid.EditingControl.Text = "abc";
                Call(grid, "ProcessDialogKey", Keys.Enter);
                // Enter on a value that is not a number leaves the row with this error.
                Assert.Equal("Enter an address from 1 to 9999.", grid.CurrentRow.ErrorText);
                grid.EditingControl.Text = "77";
                Call(grid, "ProcessDialogKey", Keys.Tab);
                CommandStation.Delay(100);
                // Tab on a valid address moves to the steps column.
                Assert.Equal(1, grid.CurrentCell.ColumnIndex);
                ((ComboBox)grid.EditingControl).SelectedIndex = 1;
                grid.CurrentCell = grid[0, grid.NewRowIndex];
                grid.EditingControl.Text = "55";
                // This row gets no steps choice.
                Call(grid, "ProcessDialogKey", Keys.Enter);
                CommandStation.Delay(100);
                // Moving to an existing row ends the edit of the new one before Apply.
                grid.CurrentCell = grid[0, 0];

                int mark = Log.Count;
                Field<Button>(page, "Apply_Button").PerformClick();
                // Each row goes out as its address and the index of its steps text.
                var rows = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => "DR.C:CMD AS " + r.Cells[0].Value + "=" + System.Array.IndexOf(CMD.StepTexts, r.Cells[1].Value));
                Assert.Equal(rows, Sent(mark).Where(l => l.StartsWith("DR.C:CMD AS ")));
                Assert.True(WaitFor(() => Ask("DR.Q:C:CMD").Contains("DR.C:CMD AS 77=1")));
                mark = Log.Count;
                CommandStation.Instance.QuerySettings();
                Assert.True(WaitFor(() => Log.Skip(mark).Any(l => l.StartsWith("<- [Network] DR.C:XN "))));
                var shown = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value).ToList();
                // Reading again must not add rows for addresses already shown.
                Assert.Equal(shown.Distinct(), shown);

                // Added only on the station, so only Cancel's query can show it.
                Station.Handle("DR.C:CMD AS 5=3");
                Field<Button>(page, "Cancel_Button").PerformClick();
                // The first answer line is the SR line; the rest are AS lines, and Substring(12)
                // removes "DR.C:CMD AS ".
                var station = Ask("DR.Q:C:CMD").Split('\n').Skip(1).Select(l => l.Substring(12).Split('=')[0]);
                // The grid must show exactly the station's addresses, in the station's order.
                Assert.True(WaitFor(() => grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[0].Value.ToString()).SequenceEqual(station)));
            });
        }
    }
}
