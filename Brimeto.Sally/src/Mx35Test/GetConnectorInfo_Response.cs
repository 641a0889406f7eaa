/*
 * Carries the connector reported by the device as a single ConnectorType value. Unlike the
 * messages built from TU and TArray fields, this value is written and read through
 * CalrivoSerializeRoot's enum helpers rather than through Globals.UnPack. Parsing completes after
 * that one read.
 */
using System;
using System.ComponentModel;

using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Mx35Test
{
	[Response]
	public class GetConnectorInfo_Response : DeviceResponse<GetConnectorInfo_Response>
	{
		public const byte Id = 30;

		private ConnectorType connector;

		#region class constructors
		public GetConnectorInfo_Response()
		{
			// A fresh response reports UnknownConnector until it is parsed or the property is set.
			connector = ConnectorType.UnknownConnector;
		}

		public GetConnectorInfo_Response(
			ConnectorType connector)
		{
			this.connector = connector;
		}
		#endregion

		#region class properties
		public ConnectorType Connector
		{
			get { return this.connector; }
			set { this.connector = value; }
		}
		#endregion

		#region superclass overrides
		[DefaultValue(false)]
		public override bool IsInternal { get { return false; } }
		public override byte Func_Id { get { return GetConnectorInfo_Response.Id; } }
		public override string Func_Name { get { return "GetConnectorInfo"; } }
		public override byte Func_InterfaceId { get { return 47; } }
		public override TU16 DefaultTimeOut { get { return (TU16)0; } }

		public override void ToBinaryStream(System.IO.BinaryWriter writer)
		{
			try {
				// The enum is written with CalrivoSerializeRoot, not with a wire-type ToBinaryStream.
				// The parse side must use the matching ReadEnum.
				CalrivoSerializeRoot.WriteEnum<ConnectorType>(connector, writer);

			} catch (Exception) {
				throw;
			}
		}

		public override void ParseBinaryStream(System.IO.BinaryReader reader, int count)
		{
			try {
				// connector is assigned only after ReadEnum returns, so a failed read leaves the
				// previous value in place while Parsed becomes Failed.
				connector = (ConnectorType)CalrivoSerializeRoot.ReadEnum<ConnectorType>(reader);

				Parsed = ParsedStatus.Complete;
			} catch (Exception) {
				Parsed = ParsedStatus.Failed;
				throw;
			}
		}
		#endregion
	}
}
