// Stand-in for the game's server, which is not available here: the console program. It listens on
// 127.0.0.1 (port: --port N, else PRISATRA_SERVER_PORT, else 3000), loads the seed file (--seed FILE,
// default stubs/Server/seed.json) and applies the lines typed on its standard input; it runs until
// it is stopped (Ctrl+C).
using System;
using System.IO;

namespace Prisatra.Server
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var port = int.Parse(Environment.GetEnvironmentVariable("PRISATRA_SERVER_PORT") ?? "3000");
            var seed = "stubs/Server/seed.json";
            for (var i = 0; i + 1 < args.Length; i += 2)
            {
                switch (args[i])
                {
                    case "--port": port = int.Parse(args[i + 1]); break;
                    case "--seed": seed = args[i + 1]; break;
                    default: Console.Error.WriteLine($"unknown option {args[i]}"); return 2;
                }
            }
            var server = new GameServer(port);
            if (File.Exists(seed)) server.LoadSeed(seed);
            else Console.Error.WriteLine($"no seed file {seed}; starting empty");
            server.Start();
            Console.WriteLine($"listening on ws://127.0.0.1:{port}");
            string? line;
            while ((line = Console.ReadLine()) != null)
            {
                if (line.Trim().Length == 0) continue;
                try
                {
                    server.Apply(line);
                    Console.WriteLine("ok");
                }
                catch (Exception e)
                {
                    Console.WriteLine($"error: {e.Message}");
                }
            }
            // Without input (started in the background) it serves until it is stopped.
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }
    }
}
