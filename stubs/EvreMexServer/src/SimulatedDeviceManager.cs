// Stand-in for the native EvreMex device server, written from the calls 016 (DriverServerBase) makes.
// A plain stand-in that lets the project's code run, not a rebuild of the device.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Threading;

namespace EvreMex
{
    /// <summary>
    /// Loads simulated devices: a total station for LoadTotalStationByInterface and a GNSS
    /// receiver for LoadGNSSByInterface, each configured from the caller's connection arguments.
    /// All devices of the process share one table of open links, so a second device on a link
    /// that is already connected is refused with PortBusy, as a real port would be.
    /// </summary>
    public class SimulatedDeviceManager : DeviceManager
    {
        private static readonly Dictionary<string, object> OpenLinks = new Dictionary<string, object>();

        public object LoadTotalStationByInterface(ref Guid riid, TSType Type, TSLinklayer LL, byte RadioChannel, byte NetworkID, string SN, string PIN, byte Port, int Baudrate, int Databits, TSParity Parity, int Stopbits, string DeviceServerIP, int DeviceServerPort, string ActiveDevice, string LogFile, string LogFilePath)
        {
            var device = new SimulatedTotalStation(Type, LL, LinkKey(LL.ToString(), Port.ToString(), DeviceServerIP, DeviceServerPort.ToString(), RadioChannel + "/" + NetworkID), SN);
            return Query(device, riid);
        }

        public object LoadGNSSByInterface(ref Guid riid, GNSSType Type, int LinkLayer, string Port, int Baudrate, int Databits, string Parity, int Stopbits, bool Wireless, string LogFile, string LogFilePath)
        {
            var device = new SimulatedGnssReceiver(LinkKey("GNSS" + LinkLayer, Port));
            return Query(device, riid);
        }

        /// <summary>
        /// Marks the link as open for device; false when another device holds it.
        /// </summary>
        internal static bool OpenLink(string key, object device)
        {
            lock (OpenLinks)
            {
                object holder;
                if (OpenLinks.TryGetValue(key, out holder) && holder != device)
                {
                    return false;
                }

                OpenLinks[key] = device;
                return true;
            }
        }

        internal static void CloseLink(string key, object device)
        {
            lock (OpenLinks)
            {
                object holder;
                if (OpenLinks.TryGetValue(key, out holder) && holder == device)
                {
                    OpenLinks.Remove(key);
                }
            }
        }

        /// <summary>
        /// Opening the link and waking the device take a moment, reported 0..100 in steps of 25;
        /// the caller may cancel, which closes the link again and throws Cancelled.
        /// </summary>
        internal static void WakeLink(string key, object device, _IProgressReport callback)
        {
            for (int progress = 0; progress <= 100; progress += 25)
            {
                if (callback != null && !callback.OnProgressReport(progress))
                {
                    CloseLink(key, device);
                    throw StandInError.Make(StandInError.Cancelled, "Connect cancelled");
                }

                Thread.Sleep(40);
            }
        }

        private static string LinkKey(params string[] parts)
        {
            return string.Join("|", parts);
        }

        /// <summary>
        /// Answers the interface asked for by riid, as QueryInterface would.
        /// </summary>
        private static object Query(object device, Guid riid)
        {
            foreach (Type type in device.GetType().GetInterfaces())
            {
                if (type.GUID == riid)
                {
                    return device;
                }
            }

            throw new COMException("The simulated device does not implement the interface " + riid, unchecked((int)0x80004002));
        }
    }
}
