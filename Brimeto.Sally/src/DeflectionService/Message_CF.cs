/*
 * Defines a data type holding eleven controller values and a server event carrying a static-data
 * snapshot, each convertible to and from a binary stream. PidControllerState is identified by
 * TypeId 4609, compares by value across all its fields, and serializes them in declaration order.
 * StaticDataEvent_Event is event 1 on interface 41, and it writes and reads its ten fields in one
 * fixed order. In both types, ParseBinaryStream must read the fields in exactly the order
 * ToBinaryStream wrote them, and it sets Parsed to Complete, or to Failed before rethrowing.
 */
using System;
using System.IO;

namespace Brimeto.Sally.DeflectionService
{

    #region Data

    
    /// <summary>
    /// Value type with eight TD64 fields, two TU32 fields and one TD32 field. Each property stores
    /// and returns its field without checks.
    /// </summary>
    [global::Brimeto.Types.DataAttribute]
    public class PidControllerState : global::Brimeto.Types.Devices.DeviceValueType
    {
        /// <summary>
        /// Returned by Type_Id, so that property and this constant always agree.
        /// </summary>
        public const System.UInt16 TypeId = 4609;

        private global::Brimeto.Types.TD64 r;

        private global::Brimeto.Types.TD64 y;

        private global::Brimeto.Types.TD64 e;

        private global::Brimeto.Types.TD64 f;

        private global::Brimeto.Types.TD64 p;

        private global::Brimeto.Types.TD64 i;

        private global::Brimeto.Types.TD64 d;

        private global::Brimeto.Types.TD64 u;

        private global::Brimeto.Types.TU32 n;

        private global::Brimeto.Types.TU32 t;

        private global::Brimeto.Types.TD32 vdrive;

        public PidControllerState()
        {
            // The numeric fields start at explicit zeros, so a default instance serializes to zero
            // values.
            this.r = new global::Brimeto.Types.TD64(0d);
            this.y = new global::Brimeto.Types.TD64(0d);
            this.e = new global::Brimeto.Types.TD64(0d);
            this.f = new global::Brimeto.Types.TD64(0d);
            this.p = new global::Brimeto.Types.TD64(0d);
            this.i = new global::Brimeto.Types.TD64(0d);
            this.d = new global::Brimeto.Types.TD64(0d);
            this.u = new global::Brimeto.Types.TD64(0d);
            this.n = new global::Brimeto.Types.TU32(0u);
            // Unlike n, t uses the parameterless TU32 constructor instead of an explicit 0u, so it
            // starts from whatever value that constructor gives.
            this.t = new global::Brimeto.Types.TU32();
            // vdrive is the only single-precision field, a TD32 starting at 0f.
            this.vdrive = new global::Brimeto.Types.TD32(0f);
        }

        public PidControllerState(global::Brimeto.Types.TD64 r, global::Brimeto.Types.TD64 y, global::Brimeto.Types.TD64 e, global::Brimeto.Types.TD64 f, global::Brimeto.Types.TD64 p, global::Brimeto.Types.TD64 i, global::Brimeto.Types.TD64 d, global::Brimeto.Types.TD64 u, global::Brimeto.Types.TU32 n, global::Brimeto.Types.TU32 t, global::Brimeto.Types.TD32 vdrive)
        {
            // The arguments are stored as given, and their order matches the serialized layout,
            // from r first to vdrive last.
            this.r = r;
            this.y = y;
            this.e = e;
            this.f = f;
            this.p = p;
            this.i = i;
            this.d = d;
            this.u = u;
            this.n = n;
            this.t = t;
            this.vdrive = vdrive;
        }
        
        public global::Brimeto.Types.TD64 R
        {
            set
            { 
                this.r = value;
            }

            get
            {
                return this.r;
            }
        }

        public global::Brimeto.Types.TD64 Y
        {
            set
            { 
                this.y = value;
            }

            get
            {
                return this.y;
            }
        }

        public global::Brimeto.Types.TD64 E
        {
            set
            { 
                this.e = value;
            }

            get
            {
                return this.e;
            }
        }

        public global::Brimeto.Types.TD64 F
        {
            set
            { 
                this.f = value;
            }

            get
            {
                return this.f;
            }
        }

        public global::Brimeto.Types.TD64 P
        {
            set
            { 
                this.p = value;
            }

            get
            {
                return this.p;
            }
        }

        public global::Brimeto.Types.TD64 I
        {
            set
            { 
                this.i = value;
            }

            get
            {
                return this.i;
            }
        }

        public global::Brimeto.Types.TD64 D
        {
            set
            { 
                this.d = value;
            }

            get
            {
                return this.d;
            }
        }

        public global::Brimeto.Types.TD64 U
        {
            set
            { 
                this.u = value;
            }

            get
            {
                return this.u;
            }
        }

        public global::Brimeto.Types.TU32 N
        {
            set
            { 
                this.n = value;
            }

            get
            {
                return this.n;
            }
        }

        public global::Brimeto.Types.TU32 T
        {
            set
            { 
                this.t = value;
            }

            get
            {
                return this.t;
            }
        }

        public global::Brimeto.Types.TD32 Vdrive
        {
            set
            { 
                this.vdrive = value;
            }

            get
            {
                return this.vdrive;
            }
        }

        /// <summary>
        /// Returns the TypeId constant instead of repeating the literal.
        /// </summary>
        public override System.UInt16 Type_Id
        {
            get
            {
                return PidControllerState.TypeId;
            }
        }

        /// <summary>
        /// GetHashCode overridden
        /// </summary>
        public override System.Int32 GetHashCode()
        {
            // Every instance hashes to 0, so instances that Equals treats as equal always share a
            // hash code.
            return 0;
        }

        /// <summary>
        /// Equals overridden
        /// </summary>
        public override System.Boolean Equals(object obj)
        {
            // Null is never equal. This also settles operator == when only its right side is null.
            if (obj == null)
            {
                return false;
            }

            // Requires an exact type match. Instances of derived types skip the field checks and
            // go to base.Equals.
            if (obj.GetType() == typeof(PidControllerState))
            {
                PidControllerState value = (PidControllerState)obj;
                // Runs eleven checks in declaration order, and the first unequal field ends the
                // comparison with false. For example, states that differ only in vdrive pass ten
                // checks and fail the last.
                if (!r.Equals(value.r))
                {
                   return false;
                }

                if (!y.Equals(value.y))
                {
                   return false;
                }

                if (!e.Equals(value.e))
                {
                   return false;
                }

                if (!f.Equals(value.f))
                {
                   return false;
                }

                if (!p.Equals(value.p))
                {
                   return false;
                }

                if (!i.Equals(value.i))
                {
                   return false;
                }

                if (!d.Equals(value.d))
                {
                   return false;
                }

                if (!u.Equals(value.u))
                {
                   return false;
                }

                if (!n.Equals(value.n))
                {
                   return false;
                }

                if (!t.Equals(value.t))
                {
                   return false;
                }

                if (!vdrive.Equals(value.vdrive))
                {
                   return false;
                }

                return true;
            }

            // Reached only for objects that are not exactly PidControllerState. The answer comes
            // from DeviceValueType's Equals.
            return base.Equals(obj);
        }

        /// <summary>
        /// Overridden compare operator 
        /// </summary>
        public static System.Boolean operator == (PidControllerState a, PidControllerState b)
        {
            // Casting to object makes these null checks compare references, instead of calling
            // this operator again.
            if (((object)a == null) && ((object)b == null))
            {
                return true;
            }

            // Here a is null and b is not, so the result is false.
            if ((object)a == null)
            {
                return false;
            }

            return a.Equals(b);
        }

        /// <summary>
        /// Overridden compare operator 
        /// </summary>
        public static System.Boolean operator != (PidControllerState a, PidControllerState b)
        {
            // Defined as the negation of ==, so the two operators always give opposite answers for
            // the same pair.
            return !(a == b);
        }

        /// <summary>
        /// convert as a stream of byte
        /// </summary>
        /// <param name="writer">writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            
               // The write order is r, y, e, f, p, i, d, u, n, t, vdrive. ParseBinaryStream must
               // read the same types in this sequence.
               r.ToBinaryStream(writer);

               y.ToBinaryStream(writer);

               e.ToBinaryStream(writer);

               f.ToBinaryStream(writer);

               p.ToBinaryStream(writer);

               i.ToBinaryStream(writer);

               d.ToBinaryStream(writer);

               u.ToBinaryStream(writer);

               n.ToBinaryStream(writer);

               t.ToBinaryStream(writer);

               // vdrive is written last and is the only TD32 field, so a reader must treat the
               // final value as that type.
               vdrive.ToBinaryStream(writer);

            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// convert from a stream of byte
        /// </summary>
        /// <param name="reader">reader</param>
        /// <param name="count">count</param>
        public override void ParseBinaryStream(BinaryReader reader, Int32 count)
        {
            try
            {
            

                // Reads back in the write order. If a read throws, the fields read before it keep
                // their new values, the remaining fields keep their old ones, and Parsed becomes
                // Failed.
                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TD64>(reader, out r);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TD64>(reader, out y);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TD64>(reader, out e);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TD64>(reader, out f);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TD64>(reader, out p);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TD64>(reader, out i);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TD64>(reader, out d);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TD64>(reader, out u);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TU32>(reader, out n);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TU32>(reader, out t);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TD32>(reader, out vdrive);        

                // Set only after all eleven reads have returned.
                Parsed = global::Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                Parsed = global::Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }    
    }
    #endregion

    #region Events
    
    /// <summary>
    /// Event sent from the server, with function id 1 on interface 41. It holds ten fields and does
    /// not override DefaultTimeOut or Equals.
    /// </summary>
    [global::Brimeto.Types.DeviceEventAttribute]
    public class StaticDataEvent_Event : global::Brimeto.Types.Devices.DeviceEventFromServer<StaticDataEvent_Event>
    {
        /// <summary>
        /// Must equal the literal returned by Func_Id.
        /// </summary>
        public const byte Id = 1;

        private global::Brimeto.Types.TS16 coarse;

        private global::Brimeto.Types.TS32 fine;

        private global::Brimeto.Types.TS32 fineReference;

        private global::Brimeto.Types.TS32 fineError;

        private global::Brimeto.Types.TD64 uMotor;

        private global::Brimeto.Types.TS32 fineInternalReference;

        private global::Brimeto.Types.TBool index;

        private global::Brimeto.Types.TBool gindex;

        private global::Brimeto.Types.TBool coarseA;

        private global::Brimeto.Types.TBool coarseB;

        public StaticDataEvent_Event()
        {
            // Each field starts from its type's parameterless constructor. PidControllerState
            // instead passes explicit zeros.
            this.coarse = new global::Brimeto.Types.TS16();
            this.fine = new global::Brimeto.Types.TS32();
            this.fineReference = new global::Brimeto.Types.TS32();
            this.fineError = new global::Brimeto.Types.TS32();
            this.uMotor = new global::Brimeto.Types.TD64();
            this.fineInternalReference = new global::Brimeto.Types.TS32();
            this.index = new global::Brimeto.Types.TBool();
            this.gindex = new global::Brimeto.Types.TBool();
            this.coarseA = new global::Brimeto.Types.TBool();
            this.coarseB = new global::Brimeto.Types.TBool();
        }

        public StaticDataEvent_Event(global::Brimeto.Types.TS16 coarse, global::Brimeto.Types.TS32 fine, global::Brimeto.Types.TS32 fineReference, global::Brimeto.Types.TS32 fineError, global::Brimeto.Types.TD64 uMotor, global::Brimeto.Types.TS32 fineInternalReference, global::Brimeto.Types.TBool index, global::Brimeto.Types.TBool gindex, global::Brimeto.Types.TBool coarseA, global::Brimeto.Types.TBool coarseB)
        {
            // Stores the arguments as given, in the same order as the serialized layout.
            this.coarse = coarse;
            this.fine = fine;
            this.fineReference = fineReference;
            this.fineError = fineError;
            this.uMotor = uMotor;
            this.fineInternalReference = fineInternalReference;
            this.index = index;
            this.gindex = gindex;
            this.coarseA = coarseA;
            this.coarseB = coarseB;
        }
        
        public global::Brimeto.Types.TS16 Coarse
        {
            set
            { 
                this.coarse = value;
            }

            get
            {
                return this.coarse;
            }
        }

        public global::Brimeto.Types.TS32 Fine
        {
            set
            { 
                this.fine = value;
            }

            get
            {
                return this.fine;
            }
        }

        public global::Brimeto.Types.TS32 FineReference
        {
            set
            { 
                this.fineReference = value;
            }

            get
            {
                return this.fineReference;
            }
        }

        public global::Brimeto.Types.TS32 FineError
        {
            set
            { 
                this.fineError = value;
            }

            get
            {
                return this.fineError;
            }
        }

        public global::Brimeto.Types.TD64 UMotor
        {
            set
            { 
                this.uMotor = value;
            }

            get
            {
                return this.uMotor;
            }
        }

        public global::Brimeto.Types.TS32 FineInternalReference
        {
            set
            { 
                this.fineInternalReference = value;
            }

            get
            {
                return this.fineInternalReference;
            }
        }

        public global::Brimeto.Types.TBool Index
        {
            set
            { 
                this.index = value;
            }

            get
            {
                return this.index;
            }
        }

        public global::Brimeto.Types.TBool Gindex
        {
            set
            { 
                this.gindex = value;
            }

            get
            {
                return this.gindex;
            }
        }

        public global::Brimeto.Types.TBool CoarseA
        {
            set
            { 
                this.coarseA = value;
            }

            get
            {
                return this.coarseA;
            }
        }

        public global::Brimeto.Types.TBool CoarseB
        {
            set
            { 
                this.coarseB = value;
            }

            get
            {
                return this.coarseB;
            }
        }

        public override System.Byte Func_Id
        {
            get
            {
                // Hard-coded to 1, matching the Id constant.
                return 1;
            }
        }

        [global::System.ComponentModel.DefaultValueAttribute(false)]
        public override global::System.Boolean IsInternal
        {
            get
            {
                return false;
            }
        }     
        
        public override global::System.String Func_Name
        {
            get
            {
                return "StaticDataEvent";
            }
        }

        public override global::System.Byte Func_InterfaceId
        {
            get
            {
                // Interface 41, unlike the interface 17 used by the messages in
                // MeasureClasses.CF.cs.
                return 41;
            }
        }


        /// <summary>
        /// convert as a stream of byte
        /// </summary>
        /// <param name="writer">writer</param>
        public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
            
               // The numeric fields are written first, in the order coarse, fine, fineReference,
               // fineError, uMotor, fineInternalReference, and ParseBinaryStream reads them in the
               // same order.
               coarse.ToBinaryStream(writer);

               fine.ToBinaryStream(writer);

               fineReference.ToBinaryStream(writer);

               fineError.ToBinaryStream(writer);

               uMotor.ToBinaryStream(writer);

               fineInternalReference.ToBinaryStream(writer);

               // The four TBool flags follow the numeric fields, in the order index, gindex,
               // coarseA, coarseB.
               index.ToBinaryStream(writer);

               gindex.ToBinaryStream(writer);

               coarseA.ToBinaryStream(writer);

               coarseB.ToBinaryStream(writer);

            }
            catch (System.Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// convert from a stream of byte
        /// </summary>
        /// <param name="reader">reader</param>
        /// <param name="count">count</param>
        public override void ParseBinaryStream(BinaryReader reader, System.Int32 count)
        {
            try
            {
            
                // Reads the fields back in the write order, one UnPack per field, each into the
                // matching field through its out parameter.
                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TS16>(reader, out coarse);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TS32>(reader, out fine);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TS32>(reader, out fineReference);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TS32>(reader, out fineError);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TD64>(reader, out uMotor);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TS32>(reader, out fineInternalReference);        

                // The flag reads come after all six numeric reads. Reordering them here or in
                // ToBinaryStream would assign bytes to the wrong fields.
                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TBool>(reader, out index);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TBool>(reader, out gindex);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TBool>(reader, out coarseA);        

                global::Brimeto.Types.Globals.UnPack<global::Brimeto.Types.TBool>(reader, out coarseB);        

                // Complete is recorded only after all ten reads have returned.
                Parsed = global::Brimeto.Types.ParsedStatus.Complete;
            }
            catch (System.Exception)
            {
                // If a read fails part way, the fields read before it hold new values while the
                // later fields keep their old ones. Parsed marks the instance as Failed before the
                // exception propagates.
                Parsed = global::Brimeto.Types.ParsedStatus.Failed;
                throw;
            }
        }    
    }
    #endregion
}
