// Stand-in for the chat service (the PHP SOAP server services/chatv4/server.php), not the real
// thing. Command line: ChatServer.exe <port> [seedPath]
using System;
using System.IO;
using System.Threading;

namespace ChatServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port) || port < 0 || port > 65535)
            {
                Console.Error.WriteLine("usage: ChatServer.exe <port> [seedPath]");
                return 2;
            }
            string seedPath = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json");

            var host = new ChatServerHost(seedPath);
            host.Start(port);
            Console.WriteLine("ChatServer listening on http://127.0.0.1:" + host.Port + "/");
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
