using System.IO;
using System.Linq;
using DR5000.Components;
using Xunit;
using static DR5000.Tests.TestUI;

namespace DR5000.Tests
{
    public class CommandStationTests
    {
        private static CommandStation Instance => CommandStation.Instance;

        [Fact]
        public void ConnectingReadsEverySectionIntoTheModel()
        {
            Run(() =>
            {
                // Handle changes the station without reporting, so the model learns these values
                // only from QuerySettings.
                Station.Handle("DR.C:CMD SR 1 PO 0 SD 25");
                Station.Handle("DR.C:DCC SA 99 SS 2 FR 10100");
                Station.Handle("DR.C:DCC PA 16 PR 5 6 7 8 9 10");
                Station.Handle("DR.C:RS CB 0 RD 10 MO 1,2,5");
                Station.Handle("DR.C:S88 CB 512 CC 32");
                Station.Handle("DR.C:XN CB 1024 SC 50 XV 54 XS 18 C0 24 C1 8");
                // Clearing the station number lets the wait end only once XN, read last, has come
                // in with 18.
                Instance.xnet.XnetStation = 0;
                Instance.QuerySettings();
                Assert.True(WaitFor(() => Instance.xnet.XnetStation == 18));

                Assert.True(Instance.cmd.SaveRestoreSlots);
                // SD 25 reads as 2500, a hundredfold.
                Assert.Equal(2500, Instance.cmd.StartupDelay);
                Assert.Contains(Instance.cmd.AddressSteps, a => a.Address == 3 && a.Steps == "28 steps");
                Assert.Equal(1, Instance.dcc.DefaultSpeedSteps);
                // FR 10100 sets the first three refresh flags from its first three digits: on,
                // off, on.
                Assert.True(Instance.dcc.RefreshFL_F4 && !Instance.dcc.RefreshF5_F8 && Instance.dcc.RefreshF9_F12);
                Assert.Equal(new[] { 5, 6, 7, 8, 9, 10 }, new[] { Instance.dcc.SpeedRepeat, Instance.dcc.FL_F4Repeat, Instance.dcc.F5_F8Repeat, Instance.dcc.F9_F12Repeat, Instance.dcc.F13_F20Repeat, Instance.dcc.F21_F28Repeat });
                // RD 10 reads as 100, tenfold.
                Assert.Equal(100, Instance.rsbus.RS_ReportDelay);
                // Module numbers on the line start at 1; the model's start at 0, so 1,2,5 gives
                // 0,1,4.
                Assert.Equal(new[] { 0, 1, 4 }, Instance.rsbus.RS_Contacts.Select(c => c.Mod));
                // Three modules of eight contacts give 24.
                Assert.Equal(24, Instance.rsbus.RS_ContactCount);
                Assert.Equal(512, Instance.ext88.S88FirstContact);
                Assert.Equal(32, Instance.ext88.S88ContactCount);
                Assert.Equal(18, Instance.xnet.XnetStation);
                // C0 24 covers modules 0 to 2; the second bank starts 80 contacts on, so C1 8 is
                // module 10.
                Assert.Equal(new[] { 0, 1, 2, 10 }, Instance.xnet.R_BusContacts.Select(c => c.Mod));
            });
        }

        [Fact]
        public void SettingsLinesFollowTheStationsRules()
        {
            Run(() =>
            {
                Instance.HandleLine("Network", "DR.C:XN CB 0 SC 70");
                // A scan cycle of 0 leaves the last cycle, 70, in place.
                Instance.HandleLine("Network", "DR.C:XN SC 0");
                Assert.False(Instance.xnet.R_BusEnabled);
                Assert.Equal(70, Instance.xnet.R_BusScanCycle);

                Instance.HandleLine("Network", "DR.C:RS CB 0 MO 3");
                // An RS line without MO leaves no modules.
                Instance.HandleLine("Network", "DR.C:RS CB 0");
                Assert.Empty(Instance.rsbus.RS_Contacts);

                int read = 0;
                System.Action counted = () => read++;
                Instance.AddressStepRead += counted;
                Instance.HandleLine("Network", "DR.C:CMD AS 500=3");
                Instance.HandleLine("Network", "DR.C:CMD AS 20=1");
                Instance.HandleLine("Network", "DR.C:CMD AS 500=0");
                Instance.AddressStepRead -= counted;
                // Each AS line raises the event once, even one that replaces an address.
                Assert.Equal(3, read);
                var steps = Instance.cmd.AddressSteps.Where(a => a.Address == 20 || a.Address == 500).ToList();
                // AS 500=0 replaces 500=3 rather than adding a row, and rows run by address, 20
                // before 500.
                Assert.Equal(new[] { 20, 500 }, steps.Select(a => a.Address));
                Assert.Equal(new[] { "14 steps", "Auto steps" }, steps.Select(a => a.Steps));
            });
        }

        [Fact]
        public void FeedbackTurnoutAndStatusLinesRaiseTheirEvents()
        {
            Run(() =>
            {
                string feedback = null, turnout = null;
                CommandStation.FeedbackEventHandler onFeedback = (sender, contact, state, bus, address, polarity) => feedback = $"{sender} {contact} {state} {bus} {address} {polarity}";
                CommandStation.TurnoutEventHandler onTurnout = (sender, number, state, output) => turnout = $"{sender} {number} {state} {output}";
                Instance.FeedbackChanged += onFeedback;
                Instance.TurnoutChanged += onTurnout;
                Station.Play("DR.F:3000 1 lnet 376 -");
                Station.Play("DR.T: 7 /*");
                Station.Play("DR.S:TC 1250 TT 35.5 CT 47.25");
                // CPU_Temp is the last field of the last line sent, so the feedback and turnout
                // lines before it have been handled.
                Assert.True(WaitFor(() => Instance.CPU_Temp == 47.25m));
                Instance.HandleLine("USB", "DR.T:8 |");
                Instance.FeedbackChanged -= onFeedback;
                Instance.TurnoutChanged -= onTurnout;

                Assert.Equal("Network 3000 On lnet 376 -", feedback);
                Assert.Equal("USB 8 Closed Off", turnout);
                Assert.Equal(1250m, Instance.Track_Current);
                Assert.Equal(35.5m, Instance.Track_Temp);
                // The log keeps the line as received, with its space after the colon.
                Assert.Contains("<- [Network] DR.T: 7 /*", Log);
            });
        }

        [Fact]
        public void ALineItCannotReadIsOnlyLogged()
        {
            Run(() =>
            {
                int first = Instance.ext88.S88FirstContact;
                foreach (var line in new[] { "DR.X:1", "DR.C:S88 CB many", "DR.T: 3 x", "DR.F:1 2 bus 1 +", "DR.C:XN EN 2" })
                {
                    Instance.HandleLine("Network", line);
                    Assert.StartsWith("!! cannot read " + line, Log.Last());
                }
                Assert.Equal(first, Instance.ext88.S88FirstContact);
                // A line that fails must not leave the model reading.
                Assert.False(Instance.Reading);
            });
        }

        [Fact]
        public void RSBusContactsAreThoseOfThePresentModules()
        {
            var rs = new RSBus { RS_FirstContact = 100 };
            rs.RS_Modules = Enumerable.Range(0, 128).Select(slot => slot == 1 || slot == 127).ToArray();
            // Slots 1 and 127 hold 108 to 115 and 1116 to 1123; 99, 116 and 1124 lie outside.
            Assert.Equal(new[] { false, true, true, false, true, true, false }, new[] { 99, 108, 115, 116, 100 + 127 * 8, 100 + 128 * 8 - 1, 100 + 128 * 8 }.Select(rs.ContainsContact));
            // Slot 0 is absent, so even the first contact is outside.
            Assert.False(rs.ContainsContact(100));
            Assert.Equal(16, rs.RS_ContactCount);
        }

        [Fact]
        public void S88ContactsRunFromTheFirstForTheCount()
        {
            var s88 = new S88 { S88FirstContact = 10, S88ContactCount = 16 };
            // Sixteen contacts from 10 run to 25.
            Assert.Equal(new[] { false, true, true, false }, new[] { 9, 10, 25, 26 }.Select(s88.ContainsContact));
        }

        [Fact]
        public void RBusContactsLieInTwoBanks()
        {
            var xnet = new XNET { R_BusFirstContact = 8 };
            xnet.SetContactCounts(12, 8);
            // The first bank runs 8 to 19; the second starts 80 on, at 88, and runs to 95.
            Assert.Equal(new[] { false, true, true, false, false, true, true, false }, new[] { 7, 8, 19, 20, 87, 88, 95, 96 }.Select(xnet.ContainsContact));
            // Twelve contacts span modules 0 and 1.
            Assert.Equal(new[] { 0, 1, 10 }, xnet.R_BusContacts.Select(c => c.Mod));
            Assert.Equal(20, xnet.R_BusContactCount);
        }

        [Fact]
        public void ExportThenImportRestoresTheStationsSettings()
        {
            Run(() =>
            {
                string file = Path.GetTempFileName();
                Station.Handle("DR.C:S88 CB 40 CC 8");
                Instance.QuerySettings();
                Assert.True(WaitFor(() => Instance.ext88.S88FirstContact == 40));
                Instance.WriteCOMPort("DR.C:S88 CB 40 CC 16", "[DEM]");
                Assert.True(Instance.DR5000.ExportSettings(false, file));
                // The file must hold CC 16 as written, not the CC 8 read back.
                Assert.Contains("DR.C:S88 CB 40 CC 16", File.ReadAllLines(file));

                // Changing the station first shows that the import, not the old state, brings back
                // 40 and 16.
                Station.Handle("DR.C:S88 CB 200 CC 8");
                Assert.True(Instance.DR5000.ImportSettings(false, file));
                Assert.True(WaitFor(() => Ask("DR.Q:C:S88") == "DR.C:S88 CB 40 CC 16"));

                // A folder that does not exist gives false from both rather than an exception.
                Assert.False(Instance.DR5000.ExportSettings(false, "/nonexistent/settings.dr5000"));
                Assert.False(Instance.DR5000.ImportSettings(false, "/nonexistent/settings.dr5000"));
                File.Delete(file);
            });
        }

        [Fact]
        public void DiscoveryFindsTheStationOnThisMachine()
        {
            Run(() =>
            {
                Instance.IPAddresses.Clear();
                var timer = new System.Windows.Forms.Timer { Interval = 1000 };
                var discoverer = new Network_Props.HLK_Discoverer(5002, timer);
                // A close before starting must not stop a later start.
                discoverer.Close();
                discoverer.StartDiscover();
                Assert.True(timer.Enabled);
                Assert.True(WaitFor(() => Instance.IPAddresses.Count != 0));
                discoverer.Close();
                Assert.Equal(new[] { "127.0.0.1" }, Instance.IPAddresses);
            });
        }

        [Fact]
        public void ALinkThatCannotOpenIsLoggedAndANewAddressReconnects()
        {
            Run(() =>
            {
                Instance.IPAddress = "127.0.0.2";
                // Setting the address opens the link before it returns, so the failure is already
                // the last line logged.
                Assert.StartsWith("!! Network:", Log.Last());
                int mark = Log.Count;
                Instance.WriteCOMPort("DR.Q:C:S88", "[DEM]");
                // A line written while the link is down is logged as not sent rather than thrown.
                Assert.StartsWith("!! Network: not sent", Log.Last());

                Instance.IPAddress = "127.0.0.1";
                // A new address reconnects and reads every section again, ending with XN.
                Assert.True(WaitFor(() => Log.Skip(mark).Contains("<- [Network] " + Ask("DR.Q:C:XN"))));
            });
        }
    }
}
