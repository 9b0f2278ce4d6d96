using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Android;
using Android.App;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ninetyBallBingo.Tests
{
    /// <summary>
    /// The app on a stand-in device, started as its start command starts it.
    /// </summary>
    public sealed class Phone : IDisposable
    {
        public readonly Device Device;
        public readonly StringWriter Screen = new StringWriter();
        /// <summary>
        /// Only set by Open; phones that never open a screen leave it null, so Dispose does nothing
        /// for them.
        /// </summary>
        public Activity Opened;

        static Phone()
        {
            // Runs once, before the first Phone, so every app's broadcasts go to loopback and
            // reach the other phone on this machine.
            Environment.SetEnvironmentVariable("BINGO_BROADCAST", "127.0.0.1");
        }

        public Phone()
        {
            Device = new Device(typeof(Selection).Assembly, Screen);
            Device.Start();
        }

        public static Phone Caller()
        {
            var phone = new Phone();
            // Open records the screen this tap opens, so Dispose can press back on it.
            phone.Open("tap btnGeneratorDevice");
            return phone;
        }

        public static Phone Player(string name)
        {
            var phone = new Phone();
            // The name must be typed before the ticket screen opens, because that screen takes it
            // when it starts.
            phone.Do("type playerName " + name);
            phone.Open("tap btnTicketDevice");
            return phone;
        }

        public void Do(string command) => Device.Command(command);
        public string Shows(string id) => Device.Shows(id);
        /// <summary>
        /// Only the surrounding quotes are trimmed, so text with a suffix such as " disabled" makes
        /// int.Parse throw.
        /// </summary>
        public int Number(string id) => int.Parse(Shows(id).Trim('"'));

        /// <summary>The number in each cell of a ticket's row that shows one, keyed by column.</summary>
        public Dictionary<int, int> Row(int ticket, int row)
        {
            var numbers = new Dictionary<int, int>();
            // Cell ids read "tt{ticket}r{row}c{col}" for columns 1 to 9, and an empty shown text
            // means a blank cell that is left out.
            for (int col = 1; col < 10; col++)
                if (Shows("tt" + ticket + "r" + row + "c" + col) != "")
                    numbers[col] = Number("tt" + ticket + "r" + row + "c" + col);
            return numbers;
        }

        /// <summary>Leaves the screen with its back key.</summary>
        public void Dispose()
        {
            Opened?.OnBackPressed();
            // Clearing Opened makes a second Dispose do nothing.
            Opened = null;
        }

        void Open(string command)
        {
            Do(command);
            Opened = Device.Top;
        }

        public static bool Until(Func<bool> condition, double seconds = 5)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            // The condition is checked before the deadline, so a true condition passes even with a
            // zero timeout. It is polled every 20 ms; false comes back only once the time has
            // passed.
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Thread.Sleep(20);
            }
            return true;
        }

        /// <summary>Whether no socket holds the UDP port, as another app binding it would find.</summary>
        public static bool Free(int port)
        {
            using (var socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
            {
                // With address reuse off, Bind fails while any other socket holds the port.
                socket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                try
                {
                    socket.Bind(new System.Net.IPEndPoint(System.Net.IPAddress.Any, port));
                    return true;
                }
                catch (SocketException)
                {
                    return false;
                }
            }
        }

        public static void Send(int port, string packet)
        {
            using (var client = new UdpClient())
                client.Send(Encoding.ASCII.GetBytes(packet), packet.Length, "127.0.0.1", port);
        }

        /// <summary>The first packet within five seconds that arrives on the client and holds the text.</summary>
        public static string Receive(UdpClient client, string text)
        {
            // A blocking Receive cannot be stopped by Until, so this timeout makes it throw a
            // SocketException after five seconds with no packet.
            client.Client.ReceiveTimeout = 5000;
            var from = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0);
            string packet = null;
            // Packets without the text are read and thrown away; the deadline is checked only
            // between packets.
            Assert.True(Until(() => (packet = Encoding.ASCII.GetString(client.Receive(ref from))).Contains(text)));
            return packet;
        }
    }
}
