// Stand-in for a serial-to-network module, answering the program's network search probe on this
// machine. It listens on UDP 127.0.0.1:65535 and answers each "X" probe, to its sender, with
// "A<MAC>/<port>*<seven filler characters><user>/<device>", the values taken from the command line.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace NetModule
{
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("usage: NetModule.exe MAC PORT USER DEVICE");
                return 1;
            }

            int port = int.Parse(args[1]);
            string reply = "A" + args[0] + "/" + port.ToString("D4") + "*0000000" + args[2] + "/" + args[3];
            byte[] replyBytes = Encoding.ASCII.GetBytes(reply);

            Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
            socket.Bind(new IPEndPoint(IPAddress.Loopback, 65535));

            byte[] buffer = new byte[1000];
            while (true)
            {
                EndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                int n = socket.ReceiveFrom(buffer, ref sender);
                if (n == 1 && buffer[0] == (byte)'X')
                {
                    socket.SendTo(replyBytes, sender);
                    Console.WriteLine("answered " + sender);
                    Console.Out.Flush();
                }
            }
        }
    }
}
