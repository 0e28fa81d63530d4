// Stand-in for the front-desk server program: FrontDesk.exe [socketPort=8885] [webPort=8886] [dataFile=frontdesk.json beside the exe].
// Each line typed on standard input, "<tag> <text>", goes as one frame to every connected room client.
using System;
using System.Text;
using System.Threading;

namespace FrontDesk
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Console.InputEncoding = Console.OutputEncoding = new UTF8Encoding(false);
            int socketPort = args.Length > 0 ? int.Parse(args[0]) : 8885;
            int webPort = args.Length > 1 ? int.Parse(args[1]) : 8886;
            var server = new FrontDeskServer(socketPort, webPort, args.Length > 2 ? args[2] : null);
            server.Start();
            Console.WriteLine($"front desk: socket port {socketPort}, web port {webPort}; type <tag> <text> to send a frame");
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                int space = line.IndexOf(' ');
                if (byte.TryParse(space < 0 ? line : line.Substring(0, space), out byte tag))
                    server.Send(tag, space < 0 ? "" : line.Substring(space + 1));
                else if (line.Trim() != "")
                    Console.WriteLine("usage: <tag> <text>");
            }
            Thread.Sleep(Timeout.Infinite); // stdin ended (e.g. /dev/null): keep serving until killed
        }
    }
}
