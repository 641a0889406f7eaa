/*
 * Defines the abstract hierarchy for device functions exchanged as messages. A shared base holds
 * an owner object and static identity: id, name, interface id and message type. Request and
 * response branches add a default timeout, and event branches add an origin. Each generic branch
 * fixes MessageType, and the event branches also fix Origin, so concrete subclasses supply only
 * identity and payload. Payloads move through ParseBinaryStream and ToBinaryStream, which do
 * nothing unless overridden, and the static UnPack helpers build an instance of T and have it read
 * from a reader.
 */
namespace Brimeto.Types.Devices
{
    using System;
    using System.ComponentModel;
    using System.IO;

    public abstract class DeviceFuncBase :
        CalrivoSerializeRoot, ICalrivoTypeSerialize, ICalrivoTypeFIMessage
    {
        /// <summary>
        /// Opaque owner reference, set by the one-argument constructor or through Func_Owner;
        /// nothing in this hierarchy reads it beyond that getter.
        /// </summary>
        protected object owner;

        public DeviceFuncBase()
        {
            ;
        }

        public DeviceFuncBase(object owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// Browsable(false) hides the member from property grids; DefaultValue is metadata only and
        /// gives the abstract property no value.
        /// </summary>
        [Browsable( false )]
        [DefaultValue( false )]
        public abstract bool IsInternal { get; }

        [Browsable( false )]
        [Category( "Static" )]
        public abstract CalrivoFIMessageType MessageType { get; }

        [Category( "Static" )]
        public abstract byte Func_Id { get; }

        [Category( "Static" )]
        public abstract string Func_Name { get; }

        [Category( "Static" )]
        public abstract byte Func_InterfaceId { get; }

        [Browsable( false )]
        public object Func_Owner
        {
            get { return owner; }
            set { owner = value; }
        }

        public override string ToString()
        {
            return this.GetType().Name;
        }

        /// <summary>
        /// Nulls are checked by reference before Equals is called, so a null left operand is never
        /// dereferenced: null == null is true, and x == null or null == x is false; otherwise
        /// Equals(object) decides.
        /// </summary>
        public static bool operator ==(DeviceFuncBase a, DeviceFuncBase b)
        {
            if (ReferenceEquals(a, null))
            {
                return ReferenceEquals(b, null);
            }

            if (ReferenceEquals(b, null))
            {
                return false;
            }

            return a.Equals(b);
        }

        public static bool operator !=(DeviceFuncBase a, DeviceFuncBase b)
        {
            return !(a == b);
        }

        /// <summary>
        /// Returns 0 for every instance unless a subclass overrides it, so equal objects always
        /// share a hash and all instances land in one bucket of a hash-based collection.
        /// </summary>
        public override int GetHashCode()
        {
            return 0;
        }

        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        /// <summary>
        /// No-op by default, and derived types that carry a payload override it; Globals.UnPack
        /// calls ParseBinaryStream with a count of 1.
        /// </summary>
        public virtual void ParseBinaryStream( BinaryReader reader, int count )
        {
        }

        public virtual void ToBinaryStream( BinaryWriter writer )
        {
        }
    }

    public abstract class DeviceMethodBase : DeviceFuncBase
    {
        protected DeviceMethodBase()
        {
        }

        public abstract TU16 DefaultTimeOut { get; }
    }

    public abstract class DeviceRequest<T> : DeviceMethodBase, IRequestData, IFunctionBase
    {
        [Browsable( false )]
        public override CalrivoFIMessageType MessageType
        {
            get { return CalrivoFIMessageType.Request; }
        }

        /// <summary>
        /// Requests unpack through CalrivoSerializeRoot.UnPack&lt;T&gt;, whereas the response and
        /// event classes below use Globals.UnPack, which default-constructs T and lets it parse
        /// itself.
        /// </summary>
        public static T UnPack( BinaryReader reader )
        {
            return CalrivoSerializeRoot.UnPack<T>( reader );
        }
    }

    public abstract class DeviceResponse<T> : DeviceMethodBase, IResponseData, IFunctionBase
    {
        public DeviceResponse()
        {
        }

        #region Properties

        [Browsable( false )]
        public override CalrivoFIMessageType MessageType
        {
            get { return CalrivoFIMessageType.Response; }
        }

        public static T UnPack( BinaryReader reader )
        {
            T retval;
            Globals.UnPack( reader, out retval );
            return retval;
        }

        #endregion
    }

    public abstract class DeviceEvent : DeviceFuncBase, IEventData, IFunctionBase
    {
        protected DeviceEvent()
        {
        }

        public abstract CalrivoOriginSource Origin { get; }
    }

    public abstract class DeviceEventFromClient<T> : DeviceEvent
    {
        #region Properties

        [Browsable( false )]
        public override CalrivoFIMessageType MessageType
        {
            get { return CalrivoFIMessageType.Event; }
        }

        public override CalrivoOriginSource Origin
        {
            get { return CalrivoOriginSource.Client; }
        }

        public static T UnPack( BinaryReader reader )
        {
            T retval;
            Globals.UnPack( reader, out retval );
            return retval;
        }

        #endregion
    }

    public abstract class DeviceEventFromServer<T> : DeviceEvent
    {
        #region Properties

        [Browsable( false )]
        public override CalrivoFIMessageType MessageType
        {
            get { return CalrivoFIMessageType.Event; }
        }

        public override CalrivoOriginSource Origin
        {
            get { return CalrivoOriginSource.Server; }
        }

        public static T UnPack( BinaryReader reader )
        {
            T retval;
            Globals.UnPack( reader, out retval );
            return retval;
        }

        #endregion
    }
}
