/*
 * Forwards trace output from the native XNP client library to managed subscribers.
 * SetClientTraceCallbacks converts the two delegates to function pointers and registers them for
 * one link handle. ClearClientTraceCallbacks registers zero pointers instead. The library then
 * asks OnIsTraceActiveCallback whether to trace and hands each record to OnTraceEventCallback,
 * which parses it into a Trace_Event and raises ClientTraceEvent with a ClientTraceEventArgs.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using Trax = Brimeto.Xnp.XnpClient.Interop;


namespace Brimeto.Xnp.Wrapper
{
    public class ClientTraceEventArgs : EventArgs
    {
        #region Constructor...
        public ClientTraceEventArgs(UInt32 traceMask, UInt16 channel, Brimeto.Core.Supervisor.Trace_Event traceEvent)
        {
            TraceMask = traceMask;
            TraceChannel = channel;
            TraceEvent = traceEvent; 
        }
        #endregion

        #region Properties
        private UInt32 TraceMask
        {
            get;
            set;
        }

        private UInt16 TraceChannel
        {
            get;
            set;
        }

        public Core.Supervisor.Trace_Event TraceEvent
        {
            get;
            set;
        }
        #endregion

    }

    public class XnpClientTraceHandler
    {
        #region Member variables...
        public event EventHandler<ClientTraceEventArgs> ClientTraceEvent;
        #endregion

        #region Constructor...
        public XnpClientTraceHandler()
        {
            // Tracing starts enabled, so the active-trace query answers true until a caller turns
            // it off.
            ClientTraceEnabled = true;
        }
        #endregion

        #region Properties
        public bool ClientTraceEnabled
        {
            get;
            set;
        }

        #endregion

        #region Methods...
        public int SetClientTraceCallbacks(uint linkHandle, Trax.XnpClientApi.XnpClientIsTraceActiveCallback isTraceActiveCallback, Trax.XnpClientApi.XnpClientTraceEventCallback traceEventCallback)
        {
            IntPtr traceActiveFuncPtr;
            IntPtr traceEventFuncPtr;

            // If either delegate is null, both pointers are cleared, so a link never gets only one
            // of the two callbacks.
            if ((isTraceActiveCallback == null) || (traceEventCallback == null))
            {
                return ClearClientTraceCallbacks(linkHandle);
            }

            // A pointer from GetFunctionPointerForDelegate does not keep its delegate alive, so
            // the caller must hold references to both delegates for as long as they stay
            // registered.
            traceActiveFuncPtr = Marshal.GetFunctionPointerForDelegate(isTraceActiveCallback);
            traceEventFuncPtr = Marshal.GetFunctionPointerForDelegate(traceEventCallback);

            return Trax.XnpClientApi.SetClientTraceCallbacks(linkHandle, traceActiveFuncPtr, traceEventFuncPtr);
        }

        public int ClearClientTraceCallbacks(uint linkHandle)
        {
            IntPtr traceActiveFuncPtr = IntPtr.Zero;
            IntPtr traceEventFuncPtr = IntPtr.Zero;
            return Trax.XnpClientApi.SetClientTraceCallbacks(linkHandle, traceActiveFuncPtr, traceEventFuncPtr);
        }

        public bool OnIsTraceActiveCallback(uint traceMask, ushort channel)
        {
            // The mask and channel are not consulted, so every trace category on every channel
            // gets the same answer.
            return ClientTraceEnabled;
        }

        public void OnTraceEventCallback(uint traceMask, ushort channel, int traceEventLength, byte[] traceEventBuffer)
        {
            try
            {
                Core.Supervisor.Trace_Event traceEvent = new Core.Supervisor.Trace_Event();
 
                MemoryStream stream = new MemoryStream(traceEventBuffer);
                BinaryReader binReader = new BinaryReader(stream);

                ((Brimeto.Types.Devices.DeviceFuncBase)traceEvent).ParseBinaryStream(binReader, 1);

                // With no subscribers, the parsed event is dropped.
                if (ClientTraceEvent != null)
                    ClientTraceEvent(this, new ClientTraceEventArgs(traceMask, channel, traceEvent));
            }
            catch (Exception ex)
            {
                // Parse or handler failures are caught here and only written to the console, so no
                // exception leaves the callback.
                Console.WriteLine("TraceEventCallback called, Caught exception: {0}", ex.Message);
            }
        }
        #endregion

    }
}
