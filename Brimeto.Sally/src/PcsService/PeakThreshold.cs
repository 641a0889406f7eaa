/*
 * Holds one TU8 as the variable with VariableId 785, category 1 and interface id 36, with a
 * default of 100. It serializes by writing that single value and reads it back through
 * Globals.UnPack. Equality compares the stored value, and the hash is a constant.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.PcsService {

[Variable]
public class PeakThreshold : VariableType {

   public const UInt16 VariableId = 785;

   private TU8         value;
     
   public PeakThreshold () {
   // The default of 100 applies only through this constructor; the other constructor stores
   // whatever value it is given.
   value  = new TU8 (100);
   }

   public PeakThreshold (
   TU8   value
   ) {
      this.value  = value;
   }


   public TU8 Value {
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
   /// A constant hash keeps equal instances hashing equally no matter how Value is later
   /// reassigned.
   /// </summary>
   public override int GetHashCode () {
      return 0;
   }


   public override bool Equals (object obj) {
      
      if (obj == null)
         return false;
      
      // Exact-type check: an instance of a derived type is handed to base.Equals rather than
      // compared by value.
      if (obj.GetType () == typeof (PeakThreshold)) {
         PeakThreshold b = (PeakThreshold) obj;
         
         if (!value.Equals (b.value))
            return false;
            
          
         return true;
      }
      
      return base.Equals (obj);
   }


   public static bool operator == (PeakThreshold a, PeakThreshold b) {
      if (object.ReferenceEquals (a, null) && object.ReferenceEquals (b, null))
         return true;
      
      if (object.ReferenceEquals (a, null))
         return false;
      
      return a.Equals (b);
   }


   public static bool operator != (PeakThreshold a, PeakThreshold b) {
      return !(a == b);
   }



   public override void ToBinaryStream (BinaryWriter writer) {
      try {                  
            value.ToBinaryStream (writer);
      } catch (Exception) {
         throw;
      }
   }
   /// <summary>
   /// On a failed read, Parsed is Failed and the exception propagates.
   /// </summary>
   public override void ParseBinaryStream (BinaryReader reader, int count) {
      try { 
            Globals.UnPack (reader, out value);
   
         // Marks success only after the single value was read without an exception.
         Parsed = ParsedStatus.Complete;
      } catch (Exception) {
         Parsed = ParsedStatus.Failed;
         throw;
      }
   }
}
}
