// Stand-in for the flight controller: runs the device on the cable end given as its argument.
using System;
using System.IO;
using System.Linq;

namespace FlightController
{
    static class Program
    {
        static void Main(string[] args)
        {
            using (var link = new FileStream(args[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1))
            {
                var device = new Device(link, Console.Out);
                Console.WriteLine("identification words: " + string.Join(" ", device.WGA_Code.Select(w => w.ToString("X"))));
                device.Run();
            }
        }
    }
}
