// Starts the SQL Server stand-in by hand: dotnet run --project stubs/SqlServerStandIn -- PORT DATABASE...
using System;
using System.Linq;
using System.Threading;
using SqlServerStandIn;

var databases = args.Skip(1).ToArray();
using (var server = new StandInServer(int.Parse(args[0]), databases))
{
    Console.WriteLine("SQL Server stand-in on 127.0.0.1,{0} holding: {1}", server.Port, string.Join(", ", databases));
    Thread.Sleep(Timeout.Infinite);
}
