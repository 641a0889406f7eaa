// Connects to an XNP instrument over TCP, opens a session, sends one measure request and prints
// the answer. Usage: XnpExample.exe <address> <port>; port 0 starts the stand-in instrument
// (stubs/XnpInstrument) in this process on a free port and connects to it.
using System;
using System.Net;
using Brimeto.Core.CommonTypes;
using MeasureMode = Brimeto.Sally.InstrumentManager.MeasureMode;
using StdDev = Brimeto.Sally.InstrumentManager.StdDev;
using Brimeto.Sally.InstrumentManagerService;
using Brimeto.Sally.Sally;
using Brimeto.Stubs.XnpInstrument;
using Brimeto.Xnp.Wrapper;

namespace XnpExample
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            var address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
            var port = args.Length > 1 ? int.Parse(args[1]) : 0;
            XnpInstrument standIn = null;
            if (port == 0)
            {
                standIn = new XnpInstrument(0);
                port = standIn.Port;
                Console.WriteLine("Stand-in instrument listening on 127.0.0.1:" + port);
            }

            using (var client = new XnpClientHandler("XnpExample"))
            {
                client.ConnectionEvent += (sender, e) => Console.WriteLine("Connection: " + client.ConnectionState);

                // Registers, unlocks the User level and opens the default session.
                var link = new XnpTcpLinkInfo(new IPEndPoint(IPAddress.Any, 0), new IPEndPoint(address, port));
                var info = client.Connect(link, InstrumentAccessLevel.User, (level, seed) => 0, null);
                Console.WriteLine("Connect: {0}, session {1}", info, client.SessionId);
                if (!info.IsOk) return 1;

                IXnpDeviceHandler instrumentManager;
                info = client.SupervisorHandler.RegisterClientToDevice((byte)DeviceType.InstrumentManager, 0, 0, out instrumentManager);
                Console.WriteLine("InstrumentManager: {0} at address {1}", info, instrumentManager == null ? 0 : instrumentManager.Address);
                if (!info.IsOk) return 1;

                var request = new Measure_Request(MeasureMode.Synch, new StdDev(0.0001, 0.001));
                Measure_Response response;
                MeasureComplete_Event measurement;
                info = instrumentManager.SendRequestAndWaitForFiEvent(request, 5000, out response, out measurement);
                Console.WriteLine("Measure: {0}", info);
                if (measurement != null)
                {
                    var data = measurement.MeasureData;
                    Console.WriteLine("  HAngle {0} rad, VAngle {1} rad, distance {2} m ({3})",
                        (double)data.HAngle, (double)data.VAngle, (double)data.Distance, data.DistStatus);
                }

                client.Disconnect();
                if (standIn != null) standIn.Dispose();
                return info.IsOk ? 0 : 1;
            }
        }
    }
}
