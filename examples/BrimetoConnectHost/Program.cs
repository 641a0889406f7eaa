// Does the COM host's part for BrimetoConnect (027): creates it, calls its methods as the command
// line says and prints what comes back. Usage:
//   BrimetoConnectHost.exe <driver-assembly> <connection-type>[:<port>] [call[=arg] ...]
// connection-type is a ConnectionType name or number (for CreateConnectionSettings). Calls:
//   Test=N Connect IsConnected Disconnect Measure MeasureDistance BeginMeasure BeginMeasureDistance
//   CancelMeasure SetLaser=on|off SetTargetType=N SetTiltCompensation=on|off GetBatteryLevel
//   GetInstrumentName
// LoadDriverAndCreateSensor goes through DriverManager and its licence check; without a licence
// it refuses, and this program prints that refusal.
using System;
using System.Threading;
using Brimeto.Brasatec.Connection;
using BrimetoConnect2;

namespace BrimetoConnectHost
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("Usage: BrimetoConnectHost.exe <driver-assembly> <connection-type>[:<port>] [call[=arg] ...]");
                return 1;
            }

            var connect = new BrimetoConnect();
            Console.WriteLine("Test(41) = " + connect.Test(41));
            try
            {
                connect.LoadDriverAndCreateSensor(args[0]);
                Console.WriteLine("LoadDriverAndCreateSensor: sensor created");

                var connection = args[1].Split(':');
                var type = (int)(ConnectionType)Enum.Parse(typeof(ConnectionType), connection[0]);
                connect.CreateConnectionSettings(type, connection.Length > 1 ? int.Parse(connection[1]) : 0);
                Console.WriteLine("CreateConnectionSettings({0}): done", type);
            }
            catch (Exception e)
            {
                Console.WriteLine("Refused: {0}: {1}", e.GetType().FullName, e.Message);
                return 2;
            }

            for (var i = 2; i < args.Length; i++)
            {
                var call = args[i].Split('=');
                var arg = call.Length > 1 ? call[1] : null;
                try
                {
                    Console.WriteLine("{0}: {1}", args[i], Call(connect, call[0], arg));
                }
                catch (Exception e)
                {
                    Console.WriteLine("{0}: {1}: {2}", args[i], e.GetType().FullName, e.Message);
                }
            }

            return 0;
        }

        private static object Call(BrimetoConnect connect, string name, string arg)
        {
            double ha, va, sd;
            switch (name)
            {
                case "Test": return connect.Test(int.Parse(arg));
                case "Connect": connect.Connect(); return "returned, IsConnected " + connect.IsConnected();
                case "IsConnected": return connect.IsConnected();
                case "Disconnect": connect.Disconnect(); return "done";
                case "Measure": connect.Measure(out ha, out va); return string.Format("ha {0} va {1}", ha, va);
                case "MeasureDistance": connect.Measure(out ha, out va, out sd); return string.Format("ha {0} va {1} sd {2}", ha, va, sd);
                case "BeginMeasure":
                case "BeginMeasureDistance":
                    var done = new ManualResetEvent(false);
                    IAsyncResult result = null;
                    connect.BeginMeasure(ar => { result = ar; done.Set(); }, name == "BeginMeasureDistance");
                    done.WaitOne();
                    connect.EndMeasure(result, out ha, out va, out sd);
                    return string.Format("ha {0} va {1} sd {2}", ha, va, sd);
                case "CancelMeasure": connect.CancelMeasure(); return "done";
                case "SetLaser": connect.SetLaser(arg == "on"); return "done";
                case "SetTargetType": connect.SetTargetType(int.Parse(arg)); return "done";
                case "SetTiltCompensation": connect.SetTiltCompensation(arg == "on"); return "done";
                case "GetBatteryLevel": return connect.GetBatteryLevel();
                case "GetInstrumentName": return Environment.NewLine + connect.GetInstrumentName();
                default: throw new ArgumentException("Unknown call " + name);
            }
        }
    }
}
