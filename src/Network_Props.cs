/*
 * Finds stations by UDP. StartDiscover sends a single zero byte to the stored DiscoverAddress, or
 * to the broadcast address when none is stored, and then starts the timer. Received records each
 * answer's sender address once in the station's IPAddresses list and starts the next receive, so
 * answers are gathered until Close disposes the socket.
 */
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;

namespace DR5000
{
    public static class Network_Props
    {
        /// <summary>
        /// Finds stations on the network: a datagram to the discovery address, answered by every
        /// station; the timer's tick ends the search.
        /// </summary>
        public class HLK_Discoverer
        {
            private readonly int port;
            private readonly Timer timer;
            private UdpClient udp;

            public HLK_Discoverer(int port, Timer timer)
            {
                this.port = port;
                this.timer = timer;
            }

            public void StartDiscover()
            {
                // Closing first stops the socket of an earlier search from still receiving
                // answers.
                Close();
                string address = Program.DR5000Key.GetValue("DiscoverAddress") as string;
                udp = new UdpClient { EnableBroadcast = true };
                udp.Send(new byte[] { 0 }, 1, new IPEndPoint(string.IsNullOrEmpty(address) ? System.Net.IPAddress.Broadcast : System.Net.IPAddress.Parse(address), port));
                udp.BeginReceive(Received, udp);
                timer.Start();
            }

            private void Received(System.IAsyncResult result)
            {
                var client = (UdpClient)result.AsyncState;
                var sender = new IPEndPoint(System.Net.IPAddress.Any, 0);
                try
                {
                    // After Close, the pending receive fails. Returning here ends the receive
                    // chain.
                    client.EndReceive(result, ref sender);
                }
                catch (System.Exception e) when (e is System.ObjectDisposedException || e is SocketException) { return; } // closed
                // The list is locked because BeginReceive callbacks run on thread-pool threads.
                lock (CommandStation.Instance.IPAddresses)
                    if (!CommandStation.Instance.IPAddresses.Contains(sender.Address.ToString()))
                        CommandStation.Instance.IPAddresses.Add(sender.Address.ToString());
                client.BeginReceive(Received, client);
            }

            public void Close()
            {
                udp?.Close();
                udp = null;
            }
        }
    }
}
