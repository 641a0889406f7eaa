/*
 * One settings class serves both serial and Bluetooth NMEA output, so it has serial fields such as
 * baud rate and parity whatever the port. Each sentence rate and the serial fields start at their
 * default values until they are set.
 */
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.NMEA
{
	public class OutputSettings : INmeaSerialOutputSettings, INmeaBluetoothOutputSettings
	{
		public OutputSettings(NmeaDevicePort port)
		{
			_devicePort = port;
		}

		/// <summary>
		/// Starts as the port given to the constructor; the virtual setter can later point the same
		/// settings at another port.
		/// </summary>
		private NmeaDevicePort _devicePort;

		public virtual NmeaDevicePort DevicePort
		{
			get { return _devicePort; }
			set { _devicePort = value; }
		}

		public virtual OutputRate GGAOutputRate { get; set; }
		public virtual OutputRate GSTOutputRate { get; set; }
		public virtual OutputRate GSVOutputRate { get; set; }
		public virtual OutputRate RMCOutputRate { get; set; }
		public virtual OutputRate GGKOutputRate { get; set; }
		public virtual OutputRate VTGOutputRate { get; set; }
		public virtual OutputRate ZDAOutputRate { get; set; }
		public virtual OutputRate GLLOutputRate { get; set; }
		public virtual OutputRate GNSOutputRate { get; set; }
		public virtual OutputRate GSAOutputRate { get; set; }

		public virtual int Baudrate { get; set; }
		public virtual Parity Parity { get; set; }
	}	
}
