/*
 * Defines the Move request and response pair for interface 70, function 1. The request carries a
 * MotorTest selector and two 16-bit values, period and steps; the response carries nothing. Each
 * type writes its fields in ToBinaryStream and reads them back in the same order in
 * ParseBinaryStream. Parsing sets Parsed to Complete after a full read, or to Failed before
 * rethrowing.
 */
using System;
using System.ComponentModel;
using System.IO;

using Brimeto.Types;
using Brimeto.Types.Devices;

using Brimeto.Core.CommonDiagnostics;

namespace Brimeto.Sally.ActuatorsTest
{
	#region Requests, Responses, Events and Variables

	/// <summary>
	/// could be used for motors and LEDs
	/// </summary>
	[Request]
	public class Move_Request : DeviceRequest<Move_Request>
	{
		/// <summary>
		/// Id and Func_Id both hold 1, and Move_Response repeats that pair with interface 70;
		/// change them together so a request and its response keep one function number.
		/// </summary>
		public const byte Id = 1;
		//==============================================================================

		private MotorTest motorTest;
		private TU16 period;
		private TU16 steps;

		public Move_Request()
		{
			// The default instance uses NoMotor and default-constructed 16-bit values, so every
			// field is assigned before any serialization call.
			motorTest = MotorTest.NoMotor;
			period = new TU16();
			steps = new TU16();
		}

		public Move_Request(MotorTest motorTest, TU16 period, TU16 steps)
		{
			this.motorTest = motorTest;
			this.period = period;
			this.steps = steps;
		}

		public MotorTest MotorTest
		{
			get
			{
				return this.motorTest;
			}

			set
			{
				this.motorTest = value;
			}
		}

		public TU16 Period
		{
			get
			{
				return this.period;
			}

			set
			{
				this.period = value;
			}
		}

		public TU16 Steps
		{
			get
			{
				return this.steps;
			}

			set
			{
				this.steps = value;
			}
		}

		#region ICalrivoJaus_Func Members

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id
		{
			get
			{
				return 1;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "Move";
			}
		}

		public override byte Func_InterfaceId
		{
			get
			{
				return 70;
			}
		}

		public override TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		#endregion

		#region ICalrivoSerialize Members
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
				// The fields go out as the motor enum, then period, then steps. ParseBinaryStream
				// reads them back positionally in this same order, so reordering one side alone
				// misaligns every later field.
				CalrivoSerializeRoot.WriteEnum<MotorTest>(this.motorTest, writer);
				this.period.ToBinaryStream(writer);
				this.steps.ToBinaryStream(writer);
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
				this.motorTest = (MotorTest)CalrivoSerializeRoot.ReadEnum<MotorTest>(reader);
				Globals.UnPack<TU16>(reader, out this.period);
				Globals.UnPack<TU16>(reader, out this.steps);

				// This is reached only when all three reads succeed. A failing read skips it, sets
				// Failed in the handler and rethrows the original exception.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
		//==============================================================================		
	}

	[Response]
	public class Move_Response : DeviceResponse<Move_Response>
	{
		public const byte Id = 1;
		//==============================================================================

		public Move_Response()
		{
		}

		#region ICalrivoJaus_Func Members

		[DefaultValue(false)]
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public override byte Func_Id
		{
			get
			{
				return 1;
			}
		}

		public override string Func_Name
		{
			get
			{
				return "Move";
			}
		}

		public override byte Func_InterfaceId
		{
			get
			{
				return 70;
			}
		}

		public override TU16 DefaultTimeOut
		{
			get
			{
				return 0;
			}
		}

		#endregion

		#region ICalrivoSerialize Members
		/// <summary>
		/// Move_Response has no payload, so nothing is written.
		/// </summary>
		public override void ToBinaryStream(BinaryWriter writer)
		{
			try
			{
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
				// With no fields to read, parsing is marked Complete at once.
				this.Parsed = ParsedStatus.Complete;
			}
			catch (Exception)
			{
				this.Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
		//==============================================================================		
	}

	#endregion // Requests, Responses, Events and Variables
}
