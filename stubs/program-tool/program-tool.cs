// Plain stand-in for the device flashing tool (mingw/program-tool.exe): reads the firmware file in chunks and reports progress.
using System;
using System.IO;
using System.Threading;

namespace ProgramTool
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: program-tool <port> <baud> <file>");
                return 2;
            }
            string file = args[2];
            if (!File.Exists(file))
            {
                Console.Error.WriteLine("file not found: " + file);
                return 1;
            }
            Console.WriteLine("port " + args[0] + " baud " + args[1] + " file " + file);
            using (var fs = File.OpenRead(file))
            {
                long total = Math.Max(fs.Length, 1), done = 0;
                byte[] chunk = new byte[4096];
                int n, last = -1;
                while ((n = fs.Read(chunk, 0, chunk.Length)) > 0)
                {
                    done += n;
                    int pct = (int)(done * 100 / total);
                    if (pct != last) Console.WriteLine("progress:" + pct);
                    last = pct;
                    Thread.Sleep(20);
                }
                if (last != 100) Console.WriteLine("progress:100");
            }
            Console.WriteLine("done " + file);
            return 0;
        }
    }
}
