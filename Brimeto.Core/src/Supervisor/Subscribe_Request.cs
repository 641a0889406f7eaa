using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Core.Supervisor
{
	/// <summary>
	/// Subscribes the client to (or unsubscribes it from) supervisor events: Subscription is a SubscriptionType, or SubscriptionFlag bits.
	/// </summary>
	[Request]
	public class Subscribe_Request : DeviceRequest<Subscribe_Request>
	{
		public const byte Id = 1;

		private SubscriptionCommand command;
		private TU8 subscription;
		private TU8 deviceType;
		private TU16 deviceAddress;
		private TU32 traceMask;

		public Subscribe_Request()
		{
			subscription = new TU8();
			deviceType = new TU8();
			deviceAddress = new TU16();
			traceMask = new TU32();
		}

		/// <summary>
		/// Subscribes or unsubscribes one set of events; the device and trace fields stay 0.
		/// </summary>
		public Subscribe_Request(SubscriptionCommand command, byte subscription)
			: this(command, subscription, 0, 0, 0)
		{
		}

		public Subscribe_Request(SubscriptionCommand command, TU8 subscription, TU8 deviceType, TU16 deviceAddress, TU32 traceMask)
		{
			this.command = command;
			this.subscription = subscription;
			this.deviceType = deviceType;
			this.deviceAddress = deviceAddress;
			this.traceMask = traceMask;
		}

		public SubscriptionCommand Command
		{
			get { return command; }
			set { command = value; }
		}

		public TU8 Subscription
		{
			get { return subscription; }
			set { subscription = value; }
		}

		public TU8 DeviceType
		{
			get { return deviceType; }
			set { deviceType = value; }
		}

		public TU16 DeviceAddress
		{
			get { return deviceAddress; }
			set { deviceAddress = value; }
		}

		public TU32 TraceMask
		{
			get { return traceMask; }
			set { traceMask = value; }
		}

		public override bool IsInternal
		{
			get { return false; }
		}

		public override byte Func_Id
		{
			get { return Id; }
		}

		public override string Func_Name
		{
			get { return "Subscribe"; }
		}

		public override byte Func_InterfaceId
		{
			get { return 255; }
		}

		public override TU16 DefaultTimeOut
		{
			get { return 3; }
		}

		/// <summary>
		/// Wire order: command, subscription, deviceType, deviceAddress, traceMask.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				CalrivoSerializeRoot.WriteEnum<SubscriptionCommand>(command, writer);
				subscription.ToBinaryStream(writer);
				deviceType.ToBinaryStream(writer);
				deviceAddress.ToBinaryStream(writer);
				traceMask.ToBinaryStream(writer);
			}
			catch (Exception)
			{
				throw;
			}
		}

		public override void ParseBinaryStream(BinaryReader reader, int count)
		{
			try
			{
				command = (SubscriptionCommand)CalrivoSerializeRoot.ReadEnum<SubscriptionCommand>(reader);
				Globals.UnPack(reader, out subscription);
				Globals.UnPack(reader, out deviceType);
				Globals.UnPack(reader, out deviceAddress);
				Globals.UnPack(reader, out traceMask);
				Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
	}
}
