/*
 * Holds a TBool, a TU32 and a TS32 as the data type with TypeId 29729, one field for each of these
 * types. ToBinaryStream serializes them in the order vbool, vu32, vs32, and ParseBinaryStream
 * reads the same order back with Globals.UnPack. Equality checks the three fields in that order,
 * and the hash is a constant.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.PcsTest {

[Data]
public class VarAreaTypes : DeviceValueType {

   public const UInt16 TypeId = 29729;

   private TBool       vbool;
   private TU32        vu32;
   private TS32        vs32;
     
   /// <summary>
   /// Each field comes from its type's parameterless constructor; no explicit defaults are given
   /// here.
   /// </summary>
   public VarAreaTypes () {
   vbool  = new TBool ();
   vu32  = new TU32 ();
   vs32  = new TS32 ();
   }

   public VarAreaTypes (
   TBool   vbool,
   TU32    vu32,
   TS32    vs32
   ) {
      this.vbool  = vbool;
      this.vu32  = vu32;
      this.vs32  = vs32;
   }


   public TBool Vbool {
      get { return vbool; }
      set { vbool = value; }
   }

   public TU32 Vu32 {
      get { return vu32; }
      set { vu32 = value; }
   }

   public TS32 Vs32 {
      get { return vs32; }
      set { vs32 = value; }
   }


   public override UInt16 Type_Id {
      get { return TypeId; }
   }



   /// <summary>
   /// Constant hash, so equal instances always hash alike no matter how the fields are reassigned.
   /// </summary>
   public override int GetHashCode () {
      return 0;
   }


   public override bool Equals (object obj) {
      
      if (obj == null)
         return false;
      
      // Only an exact VarAreaTypes is compared by fields, stopping at the first mismatch; other
      // types go to base.Equals.
      if (obj.GetType () == typeof (VarAreaTypes)) {
         VarAreaTypes b = (VarAreaTypes) obj;
         
         if (!vbool.Equals (b.vbool))
            return false;
             
         if (!vu32.Equals (b.vu32))
            return false;
             
         if (!vs32.Equals (b.vs32))
            return false;
            
          
         return true;
      }
      
      return base.Equals (obj);
   }


   /// <summary>
   /// Both null gives true and a null left operand gives false; the remaining cases go to Equals,
   /// which returns false for a null right operand.
   /// </summary>
   public static bool operator == (VarAreaTypes a, VarAreaTypes b) {
      if (object.ReferenceEquals (a, null) && object.ReferenceEquals (b, null))
         return true;
      
      if (object.ReferenceEquals (a, null))
         return false;
      
      return a.Equals (b);
   }


   public static bool operator != (VarAreaTypes a, VarAreaTypes b) {
      return !(a == b);
   }





   /// <summary>
   /// Write order vbool, vu32, vs32 must match the UnPack order in ParseBinaryStream, or values
   /// land in the wrong fields.
   /// </summary>
   public override void ToBinaryStream (BinaryWriter writer) {
      try {                  
            vbool.ToBinaryStream (writer);
            vu32.ToBinaryStream (writer);
            vs32.ToBinaryStream (writer);
      } catch (Exception) {
         throw;
      }
   }
   public override void ParseBinaryStream (BinaryReader reader, int count) {
      try { 
            Globals.UnPack (reader, out vbool);
            Globals.UnPack (reader, out vu32);
            Globals.UnPack (reader, out vs32);
   
         // Set only after all three fields were read; a throw before this leaves Parsed as Failed
         // and propagates.
         Parsed = ParsedStatus.Complete;
      } catch (Exception) {
         Parsed = ParsedStatus.Failed;
         throw;
      }
   }
}
}
