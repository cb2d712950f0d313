// Stand-in for the printer's Wi-Fi module, a device this machine lacks: it speaks the module's
// side of the UDP protocol that the program uses on port 48899.
//   "HF-A11ASSISTHREAD"  -> "IP,MAC,NAME"; then "+ok" starts command mode.
//   "AT+NAME=value\r"    -> keeps the value, "+ok"      "AT+NAME\r" -> "+ok=" and the value
//   "AT+WAMAC\r"         -> "+ok=" and its own MAC       "AT+RELD\r" -> "+ok=rebooting", factory settings back
//   "AT+CFGTF\r"         -> current settings become the factory ones, "+ok"
//   "AT+Q\r"             -> command mode ends, no answer unknown command -> "+ERR=-2"
// Usage: WiFiModule [address] [port]   (default 127.0.0.1 48899); prints each line it receives.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace WiFiModule
{
    public class WiFiModule
    {
        public const string Discovery = "HF-A11ASSISTHREAD";

        /// <summary>Commands the module knows.</summary>
        public readonly HashSet<string> Known = new HashSet<string>
        {
            "WMODE", "WAP", "WAKEY", "LANN", "WADHCP", "NETP", "WSSSID", "WSKEY", "WANN", "WSMAC", "WAMAC", "TCPTO", "MAXSK",
            "SOCKB", "TCPTOB", "WSDNS", "WALKIND", "UART", "UARTF", "RELD", "CFGTF", "Q", "W",
        };
        public readonly List<string> Received = new List<string>();
        public readonly string Mac;
        private readonly Dictionary<string, string> settings = new Dictionary<string, string>();
        private Dictionary<string, string> factory = new Dictionary<string, string>();
        private readonly UdpClient socket;
        private readonly Thread listener;
        private volatile bool stopped;
        private bool commandMode;

        public WiFiModule(string address = "127.0.0.1", int port = 48899)
        {
            socket = new UdpClient(new IPEndPoint(IPAddress.Parse(address), port));
            // Receive wakes up this often to see whether Stop was called.
            socket.Client.ReceiveTimeout = 100;
            byte[] mac = new byte[6];
            new Random().NextBytes(mac);
            Mac = BitConverter.ToString(mac).Replace("-", "");
            listener = new Thread(Listen);
            listener.IsBackground = true;
            listener.Start();
        }

        public string[] Lines
        {
            get { lock (Received) return Received.ToArray(); }
        }

        /// <summary>Stops answering and frees the port once the listener has ended (closing
        /// the socket under a blocked Receive does not take effect at once under Mono).</summary>
        public void Stop()
        {
            stopped = true;
            listener.Join();
            socket.Close();
        }

        private void Listen()
        {
            while (!stopped)
            {
                IPEndPoint peer = new IPEndPoint(IPAddress.Any, 0);
                byte[] data;
                try
                {
                    data = socket.Receive(ref peer);
                }
                catch (SocketException)
                {
                    continue;
                }
                string line = Encoding.ASCII.GetString(data).TrimEnd('\r', '\n');
                Console.WriteLine(line);
                lock (Received) Received.Add(line);
                string answer = Answer(line);
                if (answer != null)
                {
                    byte[] bytes = Encoding.ASCII.GetBytes(answer);
                    socket.Send(bytes, bytes.Length, peer);
                }
            }
        }

        private string Answer(string line)
        {
            if (line == Discovery)
                return ((IPEndPoint)socket.Client.LocalEndPoint).Address + "," + Mac + ",WiFiModule";
            if (line == "+ok")
            {
                commandMode = true;
                return null;
            }
            if (!commandMode || !line.StartsWith("AT+"))
                return null;

            int equals = line.IndexOf('=');
            string name = equals < 0 ? line.Substring(3) : line.Substring(3, equals - 3);
            if (!Known.Contains(name))
                return "+ERR=-2";
            if (equals >= 0)
            {
                settings[name] = line.Substring(equals + 1);
                return "+ok";
            }
            switch (name)
            {
                case "WAMAC":
                    return "+ok=" + Mac;
                case "RELD":
                    settings.Clear();
                    foreach (KeyValuePair<string, string> setting in factory) settings[setting.Key] = setting.Value;
                    return "+ok=rebooting";
                case "CFGTF":
                    factory = new Dictionary<string, string>(settings);
                    return "+ok";
                case "Q":
                    commandMode = false;
                    return null;
                case "W":
                    return "+ok";
                default:
                    string value;
                    settings.TryGetValue(name, out value);
                    return "+ok=" + value;
            }
        }

        public static void Main(string[] args)
        {
            string address = args.Length > 0 ? args[0] : "127.0.0.1";
            int port = args.Length > 1 ? int.Parse(args[1]) : 48899;
            new WiFiModule(address, port);
            Console.WriteLine("Wi-Fi module stand-in on " + address + ":" + port);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
