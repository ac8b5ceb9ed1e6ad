// A stand-in for the DR5000 command station, which this machine lacks: it keeps the station's
// settings, contacts and turnouts, and speaks its line protocol (../shared/protocol.md) over TCP
// port 8080, answering discovery datagrams on UDP port 5002.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace DR5000.Stub
{
    public class Station
    {
        // Each section is a list of lines, each line its KEY value pairs in order.
        private readonly Dictionary<string, List<List<string[]>>> sections = new Dictionary<string, List<List<string[]>>>
        {
            ["CMD"] = Lines("SR 1 PO 0 SD 25"),
            ["DCC"] = Lines("TP 0 AP 0 RC 1 MC 2500 SD 25", "SA 99 SS 1 FR 11100", "TB 1 TR 8 TN 100 TX 500 TL 0", "PA 16 PR 4 4 4 4 4 4"),
            ["RS"] = Lines("CB 0 RO 1 RD 10 EN 1 TI 0 MO 1,2,5"),
            ["S88"] = Lines("CB 512 CC 32"),
            ["XN"] = Lines("CB 1024 RO 1 RD 10 SC 50 EN 1 TI 0 BM 64 FF 64 BL 1 XV 54 XS 0 C0 24 C1 8"),
        };
        private readonly SortedDictionary<int, int> addressSteps = new SortedDictionary<int, int> { [3] = 2, [1234] = 3 };
        private readonly Dictionary<int, bool> contacts = new Dictionary<int, bool> { [2] = true, [513] = true, [1025] = true };
        private readonly Dictionary<int, string> turnouts = new Dictionary<int, string>();
        private readonly List<StreamWriter> clients = new List<StreamWriter>();
        private string status = "TC 320 TT 28.5 CT 41.0";
        private TcpListener listener;
        private UdpClient discovery;
        private Timer statusTimer;

        private static List<List<string[]>> Lines(params string[] lines)
        {
            return lines.Select(Pairs).ToList();
        }

        /// <summary>
        /// The KEY value pairs of a line; PR is followed by six counts.
        /// </summary>
        private static List<string[]> Pairs(string text)
        {
            var words = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            var pairs = new List<string[]>();
            for (int i = 0; i + 1 < words.Length; i += 2)
            {
                int length = words[i] == "PR" ? Math.Min(6, words.Length - i - 1) : 1;
                pairs.Add(new[] { words[i], string.Join(" ", words, i + 1, length) });
                i += length - 1;
            }
            return pairs;
        }

        public void Start(IPAddress address)
        {
            listener = new TcpListener(address, 8080);
            listener.Start();
            new Thread(Accept) { IsBackground = true }.Start();
            discovery = new UdpClient(new IPEndPoint(address, 5002));
            new Thread(Discover) { IsBackground = true }.Start();
            statusTimer = new Timer(_ => Send("DR.S:" + status), null, 1000, 1000);
        }

        public void Stop()
        {
            statusTimer?.Dispose();
            listener?.Stop();
            discovery?.Close();
            lock (clients)
            {
                foreach (var client in clients) client.BaseStream.Close();
                clients.Clear();
            }
        }

        private void Discover()
        {
            try
            {
                while (true)
                {
                    var sender = new IPEndPoint(IPAddress.Any, 0);
                    discovery.Receive(ref sender);
                    discovery.Send(new byte[] { (byte)'D', (byte)'R' }, 2, sender);
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException) { } // stopped
        }

        private void Accept()
        {
            try
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)) { IsBackground = true }.Start();
                }
            }
            catch (Exception e) when (e is SocketException || e is ObjectDisposedException) { } // stopped
        }

        private void Serve(TcpClient client)
        {
            var stream = client.GetStream();
            var writer = new StreamWriter(stream, Encoding.ASCII) { NewLine = "\r\n", AutoFlush = true };
            lock (clients) clients.Add(writer);
            try
            {
                var reader = new StreamReader(stream, Encoding.ASCII);
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    IEnumerable<string> answers;
                    // A station ignores a line it cannot read and goes on serving.
                    try { answers = Handle(line.Trim()); }
                    catch (Exception e)
                    {
                        Console.WriteLine("cannot read " + line + ": " + e.Message);
                        continue;
                    }
                    foreach (var answer in answers)
                        lock (clients) writer.WriteLine(answer);
                }
            }
            catch (IOException) { } // the program went away
            lock (clients) clients.Remove(writer);
            client.Close();
        }

        /// <summary>
        /// Sends a line to every connected program, as the station reports by itself.
        /// </summary>
        public void Send(string line)
        {
            lock (clients)
                foreach (var client in clients.ToArray())
                {
                    try { client.WriteLine(line); }
                    catch (IOException) { clients.Remove(client); }
                }
        }

        /// <summary>
        /// A line typed on the console plays the layout: it changes the station and is reported
        /// to the program.
        /// </summary>
        public void Play(string line)
        {
            if (line.StartsWith("DR.C:") || line.StartsWith("DR.T:")) Handle(line).ToList();
            else if (line.StartsWith("DR.F:"))
            {
                var f = line.Substring(5).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                lock (contacts) contacts[int.Parse(f[0])] = f[1] == "1";
            }
            else if (line.StartsWith("DR.S:")) status = line.Substring(5).Trim();
            else return;
            Send(line);
        }

        /// <summary>
        /// Applies a line from the program and gives the station's answers.
        /// </summary>
        public IEnumerable<string> Handle(string line)
        {
            lock (sections)
            {
                if (line.StartsWith("DR.C:"))
                {
                    var words = line.Substring(5).Split(new[] { ' ' }, 2);
                    if (words.Length == 2 && sections.ContainsKey(words[0])) Set(words[0], words[1]);
                }
                else if (line.StartsWith("DR.Q:C:") && sections.ContainsKey(line.Substring(7)))
                    return Query(line.Substring(7));
                else if (line.StartsWith("DR.Q:F:"))
                {
                    var range = line.Substring(7).Split(':');
                    return Enumerable.Range(int.Parse(range[0]), int.Parse(range[1]) - int.Parse(range[0])).Select(Contact).ToList();
                }
                else if (line.StartsWith("DR.T:"))
                {
                    var t = line.Substring(5).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    turnouts[int.Parse(t[0])] = t[1];
                    return new[] { "DR.T: " + t[0] + " " + t[1] };
                }
                return new string[0];
            }
        }

        private void Set(string section, string text)
        {
            foreach (var pair in Pairs(text))
            {
                if (section == "CMD" && pair[0] == "AS")
                {
                    var steps = pair[1].Split('=');
                    addressSteps[int.Parse(steps[0])] = int.Parse(steps[1]);
                    continue;
                }
                var line = sections[section].FirstOrDefault(l => l.Any(p => p[0] == pair[0]));
                if (line != null) line.First(p => p[0] == pair[0])[1] = pair[1];
                else if (section == "RS" && pair[0] == "MO") sections["RS"][0].Add(pair);
            }
        }

        private List<string> Query(string section)
        {
            var answers = sections[section].Select(l => "DR.C:" + section + " " + string.Join(" ", l.Select(p => p[0] + " " + p[1]))).ToList();
            if (section == "CMD") answers.AddRange(addressSteps.Select(a => "DR.C:CMD AS " + a.Key + "=" + a.Value));
            return answers;
        }

        private int Value(string section, string key)
        {
            var pair = sections[section].SelectMany(l => l).FirstOrDefault(p => p[0] == key);
            return pair == null ? 0 : int.Parse(pair[1]);
        }

        /// <summary>
        /// The state line of one contact, with the bus and module that hold it.
        /// </summary>
        private string Contact(int contact)
        {
            string bus = "lnet";
            int module = contact / 8 + 1;
            int s88 = Value("S88", "CB"), rs = Value("RS", "CB"), fb = Value("XN", "CB");
            var rsModules = sections["RS"][0].Where(p => p[0] == "MO").SelectMany(p => p[1].Split(',')).Select(int.Parse);
            if (contact >= s88 && contact < s88 + Value("S88", "CC")) { bus = "s88"; module = (contact - s88) / 8 + 1; }
            else if (contact >= rs && rsModules.Contains((contact - rs) / 8 + 1)) { bus = "RS"; module = (contact - rs) / 8 + 1; }
            else if (contact >= fb && (contact - fb < Value("XN", "C0") || (contact - fb >= 80 && contact - fb < 80 + Value("XN", "C1"))))
            {
                bus = "FB";
                module = (contact - fb) / 8 + 1;
            }
            bool state;
            lock (contacts) contacts.TryGetValue(contact, out state);
            return "DR.F:" + contact + " " + (state ? 1 : 0) + " " + bus + " " + module + " " + (state ? '+' : '-');
        }
    }
}
