// Stand-in for the networked DC power-supply units (DORBETRA units), for running and testing the
// program without devices. Starts one UnitStub per "address:channels" argument and runs until
// stopped (Ctrl+C or kill).
//
//   mono DorbetraUnitStub.exe 127.0.0.2:1 127.0.0.3:3 [--port N]

using System;
using System.Collections.Generic;
using System.Threading;

namespace DorbetraUnitStub
{
    static class Program
    {
        static int Main(string[] args)
        {
            int port = UnitStub.DefaultPort;
            List<string> specs = new List<string>();
            for (int i = 0; i < args.Length; i++) {
                if (args[i] == "--port" && i + 1 < args.Length)
                    port = int.Parse(args[++i]);
                else
                    specs.Add(args[i]);
            }
            if (specs.Count == 0) {
                Console.Error.WriteLine("usage: DorbetraUnitStub <address>[:<channels 1-3>] ... [--port N]");
                return 1;
            }

            List<UnitStub> units = new List<UnitStub>();
            foreach (string s in specs) {
                string[] a = s.Split(':');
                UnitStub u = new UnitStub(a[0], (1 < a.Length) ? int.Parse(a[1]) : 1, port);
                u.Start();
                units.Add(u);
                Console.WriteLine("unit {0}:{1}  {2} ch  {3}  {4}", u.Address, u.Port, u.Channels, u.Model, u.Serial);
            }

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (o, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();
            foreach (UnitStub u in units)
                u.Stop();
            return 0;
        }
    }
}
