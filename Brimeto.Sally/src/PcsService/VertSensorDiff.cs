/*
 * Wraps a single AngleSensorDiff as the variable with VariableId 800, category 1 and interface id
 * 36, the same layout HorSensorDiff uses under its own id. Serialization is left to the wrapped
 * value's ToBinaryStream, and parsing to Globals.UnPack. Equality compares the wrapped value
 * alone.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;
using Brimeto.Sally.Pcs;

namespace Brimeto.Sally.PcsService {

[Variable]
public class VertSensorDiff : VariableType {

   public const UInt16 VariableId = 800;

   private AngleSensorDiff            value;
     
   public VertSensorDiff () {
   value  = new AngleSensorDiff  ();
   }

   public VertSensorDiff (
   AngleSensorDiff   value
   ) {
      // Stores the given reference directly; Equals and ToBinaryStream call methods on it, so it
      // should not be null.
      this.value  = value;
   }


   public AngleSensorDiff Value {
      get { return value; }
      set { this.value = value; }
   }


   public override UInt16 Variable_Id {
      get { return VariableId; }
   }

   public override UInt16 Category {
        get { return 1; }
   }

   public override byte Func_InterfaceId {
      get { return 36; }
   }




   /// <summary>
   /// Constant hash: consistent with Equals for any field values, at the cost of every instance
   /// sharing one hash bucket.
   /// </summary>
   public override int GetHashCode () {
      return 0;
   }


   public override bool Equals (object obj) {
      
      if (obj == null)
         return false;
      
      if (obj.GetType () == typeof (VertSensorDiff)) {
         VertSensorDiff b = (VertSensorDiff) obj;
         
         if (!value.Equals (b.value))
            return false;
            
          
         return true;
      }
      
      return base.Equals (obj);
   }


   /// <summary>
   /// Both null gives true and a null left operand gives false; any other case goes to Equals,
   /// which rejects a null right operand.
   /// </summary>
   public static bool operator == (VertSensorDiff a, VertSensorDiff b) {
      if (object.ReferenceEquals (a, null) && object.ReferenceEquals (b, null))
         return true;
      
      if (object.ReferenceEquals (a, null))
         return false;
      
      return a.Equals (b);
   }


   public static bool operator != (VertSensorDiff a, VertSensorDiff b) {
      return !(a == b);
   }



   public override void ToBinaryStream (BinaryWriter writer) {
      try {                  
            value.ToBinaryStream (writer);
      } catch (Exception) {
         throw;
      }
   }
   public override void ParseBinaryStream (BinaryReader reader, int count) {
      try { 
            Globals.UnPack (reader, out value);
   
         // Set only after the wrapped value has been read without an exception.
         Parsed = ParsedStatus.Complete;
      } catch (Exception) {
         Parsed = ParsedStatus.Failed;
         throw;
      }
   }
}
}
