/*
 * Represents a pair of TU16 values, position and intence, as the data type with TypeId 39375, and
 * converts it to and from a binary stream. Unlike the PcsService variables, it derives from
 * DeviceValueType and carries only a type id, with no category or interface id. Fields are written
 * as position then intence and read back in that same order.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.PcsTest {

[Data]
public class PeakFromFpga : DeviceValueType {

   public const UInt16 TypeId = 39375;

   private TU16        position;
   private TU16        intence;
     
   /// <summary>
   /// Both fields start from the parameterless TU16 constructor, so their starting value is
   /// whatever TU16 sets.
   /// </summary>
   public PeakFromFpga () {
   position  = new TU16 ();
   intence  = new TU16 ();
   }

   public PeakFromFpga (
   TU16   position,
   TU16   intence
   ) {
      this.position  = position;
      this.intence  = intence;
   }


   public TU16 Position {
      get { return position; }
      set { position = value; }
   }

   public TU16 Intence {
      get { return intence; }
      set { intence = value; }
   }


   public override UInt16 Type_Id {
      get { return TypeId; }
   }




   /// <summary>
   /// Every instance hashes to 0, consistent with the field-based Equals even after Position or
   /// Intence change.
   /// </summary>
   public override int GetHashCode () {
      return 0;
   }


   public override bool Equals (object obj) {
      
      if (obj == null)
         return false;
      
      // Exact-type match; a derived type is passed to base.Equals instead.
      if (obj.GetType () == typeof (PeakFromFpga)) {
         PeakFromFpga b = (PeakFromFpga) obj;
         
         if (!position.Equals (b.position))
            return false;
             
         if (!intence.Equals (b.intence))
            return false;
            
          
         return true;
      }
      
      return base.Equals (obj);
   }


   /// <summary>
   /// Both null gives true and a null left side gives false; otherwise Equals decides, and it
   /// rejects a null right side.
   /// </summary>
   public static bool operator == (PeakFromFpga a, PeakFromFpga b) {
      if (object.ReferenceEquals (a, null) && object.ReferenceEquals (b, null))
         return true;
      
      if (object.ReferenceEquals (a, null))
         return false;
      
      return a.Equals (b);
   }


   public static bool operator != (PeakFromFpga a, PeakFromFpga b) {
      return !(a == b);
   }



   public override void ToBinaryStream (BinaryWriter writer) {
      try {                  
            position.ToBinaryStream (writer);
            intence.ToBinaryStream (writer);
      } catch (Exception) {
         throw;
      }
   }
   /// <summary>
   /// Reads position and then intence, mirroring ToBinaryStream. Parsed becomes Complete only when
   /// both reads succeed; otherwise it becomes Failed and the exception is rethrown.
   /// </summary>
   public override void ParseBinaryStream (BinaryReader reader, int count) {
      try { 
            Globals.UnPack (reader, out position);
            Globals.UnPack (reader, out intence);
   
         Parsed = ParsedStatus.Complete;
      } catch (Exception) {
         Parsed = ParsedStatus.Failed;
         throw;
      }
   }
}
}
