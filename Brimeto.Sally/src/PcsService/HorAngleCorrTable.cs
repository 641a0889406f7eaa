/*
 * Holds a variable made of a TBool flag and a TArray of TS32 values, identified by VariableId 798
 * with category 1 and interface id 36, and moves it to and from a binary stream. ToBinaryStream
 * writes on and then corrValue. ParseBinaryStream reads them back in that same order through
 * Globals.UnPack, so the two methods must change together. Equality compares both fields, while
 * the hash is a constant.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.PcsService {

[Variable]
public class HorAngleCorrTable : VariableType {

   public const UInt16 VariableId = 798;

   private TBool          on;
   private TArray<TS32>   corrValue;
     
   public HorAngleCorrTable () {
   on  = new TBool ();
   corrValue  = new TArray<TS32> ();
   }

   public HorAngleCorrTable (
   TBool          on,
   TArray<TS32>   corrValue
   ) {
      this.on  = on;
      this.corrValue  = corrValue;
   }


   public TBool On {
      get { return on; }
      set { on = value; }
   }

   /// <summary>
   /// The field is a TArray&lt;TS32&gt; but the property is typed TS32[], so get and set compile
   /// only through conversions between those two types that TArray supplies.
   /// </summary>
   public TS32 [] CorrValue {
      get { return corrValue; }
      set { corrValue = value; }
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
   /// Every instance hashes to 0, which keeps the hash consistent with the field-based Equals even
   /// when fields are reassigned; hashed collections then place all instances in one bucket.
   /// </summary>
   public override int GetHashCode () {
      return 0;
   }


   public override bool Equals (object obj) {
      
      if (obj == null)
         return false;
      
      // Matches the exact runtime type only, so an instance of a derived type falls through to
      // base.Equals instead of the field comparison.
      if (obj.GetType () == typeof (HorAngleCorrTable)) {
         HorAngleCorrTable b = (HorAngleCorrTable) obj;
         
         if (!on.Equals (b.on))
            return false;
             
         if (!corrValue.Equals (b.corrValue))
            return false;
            
          
         return true;
      }
      
      return base.Equals (obj);
   }


   public static bool operator == (HorAngleCorrTable a, HorAngleCorrTable b) {
      if (object.ReferenceEquals (a, null) && object.ReferenceEquals (b, null))
         return true;
      
      if (object.ReferenceEquals (a, null))
         return false;
      
      return a.Equals (b);
   }


   public static bool operator != (HorAngleCorrTable a, HorAngleCorrTable b) {
      return !(a == b);
   }



   public override void ToBinaryStream (BinaryWriter writer) {
      try {                  
            on.ToBinaryStream (writer);
            corrValue.ToBinaryStream (writer);
      } catch (Exception) {
         throw;
      }
   }
   public override void ParseBinaryStream (BinaryReader reader, int count) {
      try { 
            Globals.UnPack (reader, out on);
            Globals.UnPack (reader, out corrValue);
   
         // Set only after both fields were read, so a value marked Complete holds a full record.
         Parsed = ParsedStatus.Complete;
      } catch (Exception) {
         Parsed = ParsedStatus.Failed;
         throw;
      }
   }
}
}
