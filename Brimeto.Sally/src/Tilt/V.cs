/*
 * Wraps two tilt calibration records as device variables on interface 4. Var_TiltFieldCalibration
 * has id 0x0401 and category 0x0008, and Var_TiltFactoryCalibration has id 0x0402 and category
 * 0x0001. Each holds one calibration object, which it writes with that object's ToBinaryStream and
 * reads with Globals.UnPack. Equality is defined by the held calibration: Equals compares it
 * through its own Equals, the == and != operators route through Equals, and GetHashCode returns a
 * constant so that equal instances hash alike.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;

namespace Brimeto.Sally.Tilt
{
    [VariableAttribute()]
    public class Var_TiltFieldCalibration : VariableType
    {
        /// <summary>
        /// VariableId repeats Variable_Id as a const. Its high byte 0x04 equals Func_InterfaceId,
        /// and its low byte is 1 here and 2 for the factory variable.
        /// </summary>
        public const ushort VariableId = 0x0401;
        
       private TiltFieldCalibration calibrationParams = new TiltFieldCalibration();
       
        public Var_TiltFieldCalibration(){}

        public Var_TiltFieldCalibration(TiltFieldCalibration calibrationParams)
        {
            this.calibrationParams = calibrationParams;
        }
        public TiltFieldCalibration CalibrationParams
        {
            get
            {
                return this.calibrationParams;
            }
            set
            {
                this.calibrationParams = value;
            }
        }

        public override ushort Variable_Id { get { return 0x0401; } }
        public override ushort Category { get { return 0x0008; } }
        public override byte Func_InterfaceId { get { return 4; } }
            
         /// <summary>
         /// Every instance returns 0, so two instances that Equals calls equal always share a hash,
         /// even after CalibrationParams is replaced.
         /// </summary>
         public override int GetHashCode()
         {
             return 0;
         }

         public override bool Equals(object obj)
         {
             if (obj == null)
                 return false;

             // Because this is an exact type test, an instance of a derived class is not compared
             // by calibration here but is handed to base.Equals.
             if (obj.GetType() == typeof(Var_TiltFieldCalibration))
             {
                 var ourObj = (Var_TiltFieldCalibration)obj;

                 // Equality rests on the calibration object's own Equals, and no other state of
                 // the variable is compared.
                 if (!this.calibrationParams.Equals(ourObj.calibrationParams))
                     return false;

                 return true;
             }
             else
                 return base.Equals(obj);

         }

         public static bool operator ==(Var_TiltFieldCalibration a, Var_TiltFieldCalibration b)
         {
             // The casts to object force a reference comparison with null, which avoids a
             // recursive call into this operator.
             if ((object)a == null && (object)b == null)
                 return true;

             // If a is null and b is not, the result is false. If only b is null, a.Equals(b)
             // returns false through its null check.
             if ((object)a == null)
                 return false;

             return a.Equals(b);
         }

         public static bool operator !=(Var_TiltFieldCalibration a, Var_TiltFieldCalibration b)
         {
             // This operator is defined as the negation of ==, so both operators share the same
             // null handling.
             return !(a == b);
         }

         public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.calibrationParams.ToBinaryStream(writer);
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
            Globals.UnPack(reader,
                out this.calibrationParams);
                
                // Complete is set only after UnPack has assigned calibrationParams without
                // throwing.
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }

    [VariableAttribute()]
    public class Var_TiltFactoryCalibration : VariableType
    {
        public const ushort VariableId = 0x0402;
        
       /// <summary>
       /// The factory variable follows the same layout as the field variable above and differs only
       /// in its calibration type, VariableId 0x0402 and Category 0x0001.
       /// </summary>
       private TiltFactoryCalibration calibrationParams = new TiltFactoryCalibration();
       
        public Var_TiltFactoryCalibration(){}

        public Var_TiltFactoryCalibration(TiltFactoryCalibration calibrationParams)
        {
            this.calibrationParams = calibrationParams;
        }
        public TiltFactoryCalibration CalibrationParams
        {
            get
            {
                return this.calibrationParams;
            }
            set
            {
                this.calibrationParams = value;
            }
        }

        public override ushort Variable_Id { get { return 0x0402; } }
        public override ushort Category { get { return 0x0001; } }
        public override byte Func_InterfaceId { get { return 4; } }
            
         public override int GetHashCode()
         {
             return 0;
         }

         public override bool Equals(object obj)
         {
             if (obj == null)
                 return false;

             if (obj.GetType() == typeof(Var_TiltFactoryCalibration))
             {
                 var ourObj = (Var_TiltFactoryCalibration)obj;

                 if (!this.calibrationParams.Equals(ourObj.calibrationParams))
                     return false;

                 return true;
             }
             else
                 return base.Equals(obj);

         }

         public static bool operator ==(Var_TiltFactoryCalibration a, Var_TiltFactoryCalibration b)
         {
             if ((object)a == null && (object)b == null)
                 return true;

             if ((object)a == null)
                 return false;

             return a.Equals(b);
         }

         public static bool operator !=(Var_TiltFactoryCalibration a, Var_TiltFactoryCalibration b)
         {
             return !(a == b);
         }

         public override void ToBinaryStream(BinaryWriter writer)
        {
            try
            {
                this.calibrationParams.ToBinaryStream(writer);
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
            Globals.UnPack(reader,
                out this.calibrationParams);
                
                this.Parsed = ParsedStatus.Complete;
            }
            catch (Exception)
            {
                this.Parsed = ParsedStatus.Failed;
                throw;
            }
        }
    }
} //end namespace
