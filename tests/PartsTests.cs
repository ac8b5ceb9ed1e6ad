using System.Linq;
using System.Windows.Forms;
using Xunit;
using static DR5000.Tests.TestUI;

namespace DR5000.Tests
{
    public class PartsTests
    {
        [Fact]
        public void MovingTheDriveSliderSendsTheLocosSpeed()
        {
            Run(() =>
            {
                var page = Open<Control_Props>();
                Call(page, "DoDriveButton_Click", null, null);
                var drive = Control_Props.drivers.Last();
                var panel = Field<Drive_Panel>(drive, "drive_Panel");
                panel.locoAddress.Value = 42;
                Assert.Equal("42", Program.DR5000Key.GetValue("Drive/Address"));
                Assert.EndsWith("42", drive.Text);

                // Sent(mark) yields only the lines sent after this point, so earlier lines from
                // opening the page and setting the address are not compared.
                int mark = Log.Count;
                Field<SpeedSlider>(panel, "speed").Value = 64;
                drive.Close();
                // Closing the drive sends speed 0 for the same address after the slider's 64, in
                // that order.
                Assert.Equal(new[] { "DR.L: 42 64 F", "DR.L: 42 0 F" }, Sent(mark));
                Assert.DoesNotContain(drive, Control_Props.drivers);
                Field<Button>(page, "Cancel_Button").PerformClick();
            });
        }

        [Fact]
        public void ASwitchboardSendsItsTurnoutsAndFollowsTheirReports()
        {
            Run(() =>
            {
                var page = Open<Control_Props>();
                Call(page, "DoSwitchButton_Click", null, null);
                var board = Control_Props.switchboards.Last();
                Field<NumericUpDown>(board, "firstTurnout").Value = 11;
                // Index 1 carries the first turnout, so with 11 first, index 7 is 11 + 7 - 1 = 17.
                Assert.Equal(17m, board.Turnouts[7].Turnout);

                int mark = Log.Count;
                Call(board.Turnouts[1], "Throw_Button_MouseDown", null, null);
                Assert.Equal(new[] { "DR.T: 11 /*" }, Sent(mark));
                // The state is polled with WaitFor because it may update after the send returns.
                Assert.True(WaitFor(() => board.Turnouts[1].State == ThrownClosed.Thrown && board.Turnouts[1].Output == OnOff.On));
                Assert.Equal(ThrownClosed.Closed, board.Turnouts[0].State);

                // A "||" report for turnout 11 brings the thrown turnout back to closed.
                Station.Play("DR.T: 11 ||");
                Assert.True(WaitFor(() => board.Turnouts[1].State == ThrownClosed.Closed));
                board.Close();
                Assert.DoesNotContain(board, Control_Props.switchboards);

                // A closed switchboard's turnouts no longer follow the reports.
                Play("DR.T: 11 /*");
                Assert.Equal(ThrownClosed.Closed, board.Turnouts[1].State);
                Field<Button>(page, "Cancel_Button").PerformClick();
            });
        }

        [Fact]
        public void TheLogListsEveryLineWrittenAndRead()
        {
            Run(() =>
            {
                var log = Field<Logging_Props>(Open<Control_Props>(), "log");
                CommandStation.Instance.WriteCOMPort("DR.Q:C:S88", "[DEM]");
                // The written line is already the last log entry when WriteCOMPort returns, while
                // the reply shows up later with the "<- [Network] " prefix.
                Assert.Equal("-> [DEM] DR.Q:C:S88", log.Lines.Items[log.Lines.Items.Count - 1]);
                Assert.True(WaitFor(() => log.Lines.Items.Contains("<- [Network] " + Ask("DR.Q:C:S88"))));
                Field<Button>(Application.OpenForms["Control_Props"], "Cancel_Button").PerformClick();
            });
        }

        [Fact]
        public void AScriptSendsItsLinesInOrder()
        {
            Run(() =>
            {
                var script = new Script_Panel();
                // The blank line and the leading spaces must not produce lines of their own, and
                // the rest keep their order.
                script.Script.Text = "DR.Q:C:XN\r\n\r\n  DR.T: 3 |*\r\nDR.Q:C:RS";
                int mark = Log.Count;
                script.Run.PerformClick();
                Assert.Equal(new[] { "DR.Q:C:XN", "DR.T: 3 |*", "DR.Q:C:RS" }, Sent(mark));
            });
        }
    }
}
