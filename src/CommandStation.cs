/*
 * Keeps one link to the station, over a serial port or TCP, writes command lines to it and reads
 * the answers on a background thread, which hands each line back to the creating thread through a
 * hidden control's BeginInvoke. HandleLine sorts lines by prefix. Settings lines update the cmd,
 * dcc, rsbus, ext88 and xnet models and are stored in ReportedSettings; feedback and turnout lines
 * raise events; status lines set the measured values. Setting ConnectVia runs Disconnect and then
 * Connect, so a new link replaces the old one. Every line written or read passes through Logged
 * first.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DR5000.Components;

namespace DR5000
{
    /// <summary>
    /// The link to the station: it writes the pages' lines, reads the station's answers in the
    /// background, keeps the settings they report and raises the events the pages follow. Lines
    /// are handled on the thread that created the station, so the handlers may touch controls.
    /// </summary>
    public class CommandStation : Model
    {
        /// <summary>
        /// Demo opens no link: Connect returns without querying, and WriteCOMPort only logs.
        /// </summary>
        public enum ConnectionVia { USB, Network, Demo }

        public enum ModType_t { LENZ, LDT }

        public delegate void TurnoutEventHandler(string sender, int turnout, ThrownClosed state, OnOff output);
        public delegate void FeedbackEventHandler(string sender, int feedback, OnOff state, ContactSet.BUS_t bus, int address, char polarity);
        public delegate void DCCEventHandler();

        /// <summary>
        /// The constructor creates the hidden control's handle, so read lines are handled on the
        /// thread that runs this initializer.
        /// </summary>
        public static readonly CommandStation Instance = new CommandStation();

        public event TurnoutEventHandler TurnoutChanged;
        public event FeedbackEventHandler FeedbackChanged;
        public event DCCEventHandler DCCChanged;
        /// <summary>
        /// Raised after each CMD line with an AS key has updated cmd.AddressSteps.
        /// </summary>
        public event Action AddressStepRead;
        /// <summary>
        /// Every line written to or read from the station, marked with its direction and tag.
        /// </summary>
        public event Action<string> Logged;

        /// <summary>
        /// Filled by ReadSettings, one model per section: cmd from CMD, dcc from DCC, rsbus from
        /// RS, ext88 from S88 and xnet from XN.
        /// </summary>
        public CMD cmd = new CMD();
        public DCC dcc = new DCC();
        public RSBus rsbus = new RSBus();
        public S88 ext88 = new S88();
        public XNET xnet = new XNET();
        public SettingsFile DR5000 = new SettingsFile();
        /// <summary>
        /// The stations that discovery found.
        /// </summary>
        public List<string> IPAddresses = new List<string>();
        /// <summary>
        /// The settings lines the station last reported, one for each section's line.
        /// </summary>
        public readonly Dictionary<string, string> ReportedSettings = new Dictionary<string, string>();

        /// <summary>
        /// QuerySettings asks for these in this order; ReadSettings accepts exactly these names and
        /// throws for any other.
        /// </summary>
        private static readonly string[] Sections = { "CMD", "DCC", "RS", "S88", "XN" };
        /// <summary>
        /// Used only to post read lines to its own thread with BeginInvoke.
        /// </summary>
        private readonly Control ui = new Control();
        private ConnectionVia connectVia;
        private string comPortName, ipAddress;
        private decimal track_Current, track_Temp, cpu_Temp;
        /// <summary>
        /// link is the stream that lines are written to; linkOwner is the SerialPort or TcpClient
        /// that Disconnect disposes, which closes the stream the reading thread reads.
        /// </summary>
        private Stream link;
        private IDisposable linkOwner;

        private CommandStation()
        {
            // The handle ties the control to this thread, where the read lines are handled.
            _ = ui.Handle;
            // A missing or unknown value leaves connectVia at its default, USB, because TryParse
            // sets its out value to the default when it fails.
            Enum.TryParse(Program.DR5000Key.GetValue("Connection") as string, out connectVia);
            ipAddress = Program.DR5000Key.GetValue("IPAddress") as string;
            // Without a stored port, the first port the system lists is used, or null if there is
            // none.
            comPortName = Program.DR5000Key.GetValue("COMPort") as string ?? SerialPort.GetPortNames().FirstOrDefault();
        }

        /// <summary>
        /// True while a line from the station is handled.
        /// </summary>
        public bool Reading { get; private set; }

        /// <summary>
        /// Setting this reconnects even when the value is unchanged.
        /// </summary>
        public ConnectionVia ConnectVia
        {
            get { return connectVia; }
            set
            {
                // The old link is closed before the new kind is opened.
                Disconnect();
                connectVia = value;
                Connect();
            }
        }

        public string COMPortName
        {
            get { return comPortName; }
            // Only stores the name; the port is used at the next Connect.
            set { Set(ref comPortName, value); }
        }

        public string IPAddress
        {
            get { return ipAddress; }
            set
            {
                // The same address returns early, so no reconnect happens.
                if (ipAddress == value) return;
                Set(ref ipAddress, value);
                // Reconnects only while the network link is in use; otherwise the address waits
                // for a later Connect.
                if (connectVia == ConnectionVia.Network) ConnectVia = ConnectionVia.Network;
            }
        }

        /// <summary>
        /// Set from DR.S status lines in HandleLine.
        /// </summary>
        public decimal Track_Current { get { return track_Current; } set { Set(ref track_Current, value); } }
        public decimal Track_Temp { get { return track_Temp; } set { Set(ref track_Temp, value); } }
        public decimal CPU_Temp { get { return cpu_Temp; } set { Set(ref cpu_Temp, value); } }

        /// <summary>
        /// Opens the link that ConnectVia names and asks for all settings. A link that cannot open
        /// is only logged.
        /// </summary>
        public void Connect()
        {
            try
            {
                switch (connectVia)
                {
                    case ConnectionVia.USB:
                        // 115200 baud, 8 data bits, no parity, one stop bit.
                        var port = new SerialPort(comPortName, 115200, Parity.None, 8, StopBits.One);
                        // linkOwner is set before opening, so a port or client that fails to open
                        // is still disposed by Disconnect in the catch.
                        linkOwner = port;
                        port.Open();
                        Open(port.BaseStream, "USB");
                        break;
                    case ConnectionVia.Network:
                        var client = new TcpClient();
                        linkOwner = client;
                        // Waits up to 3 s for port 8080. A refused connection makes Wait throw an
                        // AggregateException, and GetBaseException below logs its inner message.
                        if (!client.ConnectAsync(ipAddress, 8080).Wait(3000)) throw new TimeoutException("no answer from " + ipAddress);
                        Open(client.GetStream(), "Network");
                        break;
                    default:
                        return;
                }
                // Runs only after a link has opened, so all sections are asked for at once.
                QuerySettings();
            }
            catch (Exception e)
            {
                Disconnect();
                Logged?.Invoke("!! " + connectVia + ": " + e.GetBaseException().Message);
            }
        }

        public void Disconnect()
        {
            // link is cleared first, so WriteCOMPort reports "not connected" instead of writing to
            // a disposed stream.
            link = null;
            linkOwner?.Dispose();
            linkOwner = null;
        }

        /// <summary>
        /// Asks the station for the settings of every section.
        /// </summary>
        public void QuerySettings()
        {
            // For example "DR.Q:C:CMD"; the tag only shows in the log.
            foreach (var section in Sections) WriteCOMPort("DR.Q:C:" + section, "[DEM]");
        }

        /// <summary>
        /// Starts the reader for a freshly opened stream; name becomes the sender in HandleLine and
        /// the events.
        /// </summary>
        private void Open(Stream stream, string name)
        {
            link = stream;
            // ReadLine ends a line at CR, LF or CR LF, so the station's CRLF endings give one line
            // each.
            var reader = new StreamReader(stream, Encoding.ASCII);
            new Thread(() =>
            {
                try
                {
                    string line;
                    while ((line = reader.ReadLine()) != null)
                    {
                        // line is declared outside the loop and changes on the next read, so each
                        // posted handler needs its own copy.
                        string read = line;
                        // BeginInvoke does not wait, so the thread keeps reading while the lines
                        // are handled in order on the control's thread.
                        ui.BeginInvoke((Action)(() => HandleLine(name, read)));
                    }
                }
                catch (Exception) { } // the link was closed
            }) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Sends a line to the station; in Demo it only goes to the log, marked with demoTag.
        /// </summary>
        public void WriteCOMPort(string text, string demoTag)
        {
            // Logged before the Demo check, so Demo writes still show in the log.
            Logged?.Invoke("-> " + demoTag + " " + text);
            if (connectVia == ConnectionVia.Demo) return;
            if (link == null)
            {
                Logged?.Invoke("!! " + connectVia + ": not sent, not connected");
                return;
            }
            try
            {
                // CR LF is appended, so "DR.Q:C:CMD" goes out as 12 bytes; characters outside
                // ASCII become '?'.
                byte[] bytes = Encoding.ASCII.GetBytes(text + "\r\n");
                link.Write(bytes, 0, bytes.Length);
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException || e is InvalidOperationException)
            {
                Logged?.Invoke("!! " + connectVia + ": not sent, " + e.Message);
            }
        }

        /// <summary>
        /// Waits that long while the windows keep working.
        /// </summary>
        public static void Delay(int ms)
        {
            // The loop runs at least once, even for 0 or a negative ms. Delay(100) runs about 20
            // rounds of 5 ms, and each round handles the lines posted by the reader.
            var end = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            } while (DateTime.Now < end);
        }

        /// <summary>
        /// Handles one line from the station; a line it cannot read is only logged.
        /// </summary>
        public void HandleLine(string sender, string line)
        {
            // Logged before parsing, so lines that cannot be read also appear.
            Logged?.Invoke("<- [" + sender + "] " + line);
            // Stays true while the models' setters raise PropertyChanged for this line; finally
            // resets it even when parsing fails.
            Reading = true;
            try
            {
                if (line.StartsWith("DR.C:")) ReadSettings(line);
                else if (line.StartsWith("DR.F:")) ReadFeedback(sender, line.Substring(5));
                else if (line.StartsWith("DR.T:")) ReadTurnout(sender, line.Substring(5));
                else if (line.StartsWith("DR.S:"))
                {
                    // For example "DR.S: TC 1.25 TT 31 CT 40" gives Track_Current 1.25. The
                    // invariant culture keeps '.' as the decimal sign on any locale. A missing key
                    // throws and is logged, and values set before it stay.
                    var values = Pairs(line.Substring(5));
                    Track_Current = decimal.Parse(values["TC"], CultureInfo.InvariantCulture);
                    Track_Temp = decimal.Parse(values["TT"], CultureInfo.InvariantCulture);
                    CPU_Temp = decimal.Parse(values["CT"], CultureInfo.InvariantCulture);
                }
                else throw new FormatException("unknown line");
            }
            catch (Exception e)
            {
                Logged?.Invoke("!! cannot read " + line + ": " + e.Message);
            }
            finally
            {
                Reading = false;
            }
        }

        private void ReadFeedback(string sender, string text)
        {
            // contact state bus address polarity
            var f = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Enum.Parse needs the word to be a BUS_t member name; it is case-sensitive.
            var bus = (ContactSet.BUS_t)Enum.Parse(typeof(ContactSet.BUS_t), f[2]);
            // Fewer than five words throws IndexOutOfRangeException, which HandleLine logs; only
            // the first character of the fifth word is passed.
            FeedbackChanged?.Invoke(sender, int.Parse(f[0]), Flag(f[1]) ? OnOff.On : OnOff.Off, bus, int.Parse(f[3]), f[4][0]);
        }

        private void ReadTurnout(string sender, string text)
        {
            // n pq: p is '/' thrown or '|' closed, q is '*' with the output on
            var t = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (t[1][0] != '/' && t[1][0] != '|') throw new FormatException("no turnout state");
            TurnoutChanged?.Invoke(sender, int.Parse(t[0]), t[1][0] == '/' ? ThrownClosed.Thrown : ThrownClosed.Closed, t[1].Length > 1 && t[1][1] == '*' ? OnOff.On : OnOff.Off);
        }

        private void ReadSettings(string line)
        {
            // "DR.C:CMD AS 3=2" splits into "CMD" and "AS 3=2"; a line with only the section
            // throws on words[1].
            string[] words = line.Substring(5).Split(new[] { ' ' }, 2, StringSplitOptions.RemoveEmptyEntries);
            var v = Pairs(words[1]);
            string key = words[0] + " " + v.Keys.First();
            switch (words[0])
            {
                case "CMD":
                    if (v.ContainsKey("AS"))
                    {
                        var steps = v["AS"].Split('=');
                        // Each address has its own key, for example "CMD AS 3", so the reports for
                        // different addresses do not overwrite one another.
                        key += " " + steps[0];
                        // Address 3 gets StepTexts[2], "28 steps"; a step value above 3 throws.
                        cmd.SetAddressSteps(int.Parse(steps[0]), int.Parse(steps[1]));
                        AddressStepRead?.Invoke();
                        // An AS line carries no other CMD settings, but it is still stored in
                        // ReportedSettings.
                        break;
                    }
                    Read(v, "SR", s => cmd.SaveRestoreSlots = Flag(s));
                    Read(v, "PO", s => cmd.PowerOnAtStartup = Flag(s));
                    // The station counts tenths of a second: 5 becomes 500 ms.
                    Read(v, "SD", s => cmd.StartupDelay = int.Parse(s) * 100);
                    break;
                case "DCC":
                    Read(v, "TP", s => dcc.TrackPolarity = int.Parse(s));
                    Read(v, "AP", s => dcc.AutoPolarity = Flag(s));
                    Read(v, "RC", s => dcc.RailComCutout = Flag(s));
                    Read(v, "MC", s => dcc.MaxTrackCurrent = int.Parse(s));
                    Read(v, "SD", s => dcc.ShortCircuitDelay = int.Parse(s));
                    Read(v, "SA", s => dcc.LastShortAddress = int.Parse(s));
                    // The station counts from 1 and the combo from 0: 1 becomes 0.
                    Read(v, "SS", s => dcc.DefaultSpeedSteps = int.Parse(s) - 1);
                    Read(v, "FR", s =>
                    {
                        // One digit for each group, in this order; a text shorter than five throws
                        // after the earlier flags are set.
                        dcc.RefreshFL_F4 = s[0] == '1';
                        dcc.RefreshF5_F8 = s[1] == '1';
                        dcc.RefreshF9_F12 = s[2] == '1';
                        dcc.RefreshF13_F20 = s[3] == '1';
                        dcc.RefreshF21_F28 = s[4] == '1';
                    });
                    Read(v, "TB", s => dcc.FirstTurnoutModule = int.Parse(s));
                    Read(v, "TR", s => dcc.TurnoutRepeat = int.Parse(s));
                    Read(v, "TN", s => dcc.MinTurnoutOnTime = int.Parse(s));
                    Read(v, "TX", s => dcc.MaxTurnoutOnTime = int.Parse(s));
                    Read(v, "TL", s => dcc.LDT_Decoders = Flag(s));
                    Read(v, "PA", s => dcc.PreambleBits = int.Parse(s));
                    Read(v, "PR", s =>
                    {
                        // Pairs has joined the six counts with single spaces.
                        var counts = s.Split(' ').Select(int.Parse).ToArray();
                        dcc.SpeedRepeat = counts[0];
                        dcc.FL_F4Repeat = counts[1];
                        dcc.F5_F8Repeat = counts[2];
                        dcc.F9_F12Repeat = counts[3];
                        dcc.F13_F20Repeat = counts[4];
                        dcc.F21_F28Repeat = counts[5];
                    });
                    // Raised after every DCC line, even one with no known key.
                    DCCChanged?.Invoke();
                    break;
                case "RS":
                    Read(v, "CB", s => rsbus.RS_FirstContact = int.Parse(s));
                    Read(v, "RO", s => rsbus.RS_ReportAfterPowerOn = Flag(s));
                    // The station counts hundredths of a second: 10 becomes 100 ms.
                    Read(v, "RD", s => rsbus.RS_ReportDelay = int.Parse(s) * 10);
                    Read(v, "EN", s => rsbus.RS_Enabled = Flag(s));
                    Read(v, "TI", s => rsbus.RS_Timing = Flag(s));
                    // MO lists the addresses of the modules present and is left out when there are none.
                    var modules = new bool[128];
                    // Addresses count from 1: "MO 1,5" sets modules[0] and modules[4]; 0 or above
                    // 128 throws. A new array is built for each line, so a line without MO clears
                    // all modules.
                    Read(v, "MO", s => { foreach (var address in s.Split(',')) modules[int.Parse(address) - 1] = true; });
                    rsbus.RS_Modules = modules;
                    break;
                case "S88":
                    Read(v, "CB", s => ext88.S88FirstContact = int.Parse(s));
                    Read(v, "CC", s => ext88.S88ContactCount = int.Parse(s));
                    break;
                case "XN":
                    Read(v, "CB", s => xnet.R_BusFirstContact = int.Parse(s));
                    Read(v, "RO", s => xnet.R_BusReportAfterPowerOn = Flag(s));
                    Read(v, "RD", s => xnet.R_BusReportDelay = int.Parse(s) * 10);
                    // A scan cycle of 0 means scanning is off; the cycle itself is kept.
                    Read(v, "SC", s =>
                    {
                        // Any text other than "0" turns scanning on and is parsed as the cycle.
                        xnet.R_BusEnabled = s != "0";
                        if (s != "0") xnet.R_BusScanCycle = int.Parse(s);
                    });
                    Read(v, "EN", s => xnet.XnetEnabled = Flag(s));
                    Read(v, "TI", s => xnet.InvertTurnouts = Flag(s));
                    Read(v, "BM", s => xnet.FeedbackBaseModule = int.Parse(s));
                    Read(v, "FF", s => xnet.FeedbackFromModule = int.Parse(s));
                    Read(v, "BL", s => xnet.BroadcastLocoInfo = Flag(s));
                    Read(v, "XV", s => xnet.XnetVersion = int.Parse(s));
                    Read(v, "XS", s => xnet.XnetStation = int.Parse(s));
                    // Applied only when both bank counts are present.
                    if (v.ContainsKey("C0") && v.ContainsKey("C1")) xnet.SetContactCounts(int.Parse(v["C0"]), int.Parse(v["C1"]));
                    break;
                default:
                    // An unknown section throws before the line is stored.
                    throw new FormatException("unknown section");
            }
            // Stored only after every value was read, replacing the last line with the same key.
            ReportedSettings[key] = line;
        }

        /// <summary>
        /// The KEY value pairs of a line; PR is followed by six counts.
        /// </summary>
        private static Dictionary<string, string> Pairs(string text)
        {
            // Keys and values alternate: "TP 1 PR 4 4 4 4 4 4 AP 0" gives TP "1", PR "4 4 4 4 4 4"
            // and AP "0". A later duplicate key overwrites an earlier one.
            var words = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var pairs = new Dictionary<string, string>();
            for (int i = 0; i < words.Length; i += 2)
            {
                if (words[i] == "PR")
                {
                    // Fewer than six words after PR throws ArgumentOutOfRangeException.
                    pairs["PR"] = string.Join(" ", words, i + 1, 6);
                    // Together with the loop's step of 2 this skips PR and its six counts, 7 words
                    // in all.
                    i += 5;
                }
                else pairs[words[i]] = words[i + 1];
            }
            return pairs;
        }

        private static void Read(Dictionary<string, string> values, string key, Action<string> set)
        {
            // A missing key leaves the model's value untouched.
            if (values.TryGetValue(key, out string value)) set(value);
        }

        private static bool Flag(string value)
        {
            // Anything but "0" or "1" throws, so HandleLine logs the line and the values after it
            // are not read.
            if (value != "0" && value != "1") throw new FormatException("not a flag: " + value);
            return value == "1";
        }
    }
}
