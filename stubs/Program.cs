// Starts the stand-in for the DR5000 command station: mono DR5000Station.exe [local address].
// A line typed on standard input plays the layout (see Station.Play).
using System;
using System.Net;

namespace DR5000.Stub
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
            var station = new Station();
            station.Start(address);
            Console.WriteLine("DR5000 stand-in on " + address + ": TCP 8080, discovery UDP 5002. Type DR.C:, DR.F:, DR.T: or DR.S: lines to play the layout.");
            string line;
            while ((line = Console.ReadLine()) != null)
                station.Play(line.Trim());
            // Without a console (started in the background) it serves until it is ended.
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
