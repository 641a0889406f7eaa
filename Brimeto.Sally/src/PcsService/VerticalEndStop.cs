/*
 * Holds an on flag and two double values, face1 and face2, as the variable with VariableId 9219,
 * category 2 and interface id 36. The serialized form is on, face1, face2 in that order.
 * ToBinaryStream writes it and ParseBinaryStream reads it back in the same order. Equality
 * compares the three fields, and the hash is a constant.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.PcsService {

[Variable]
public class VerticalEndStop : VariableType {

   public const UInt16 VariableId = 9219;

   private TBool       on;
   private TD64        face1;
   private TD64        face2;
     
   /// <summary>
   /// Starts enabled, with face1 at 2.82 and face2 at 4; the other constructor takes all three
   /// values from the caller.
   /// </summary>
   public VerticalEndStop () {
   on  = new TBool  (true);
   face1  = new TD64  (2.82);
   face2  = new TD64  (4);
   }

   public VerticalEndStop (
   TBool   on,
   TD64    face1,
   TD64    face2
   ) {
      this.on  = on;
      this.face1  = face1;
      this.face2  = face2;
   }


   public TBool On {
      get { return on; }
      set { on = value; }
   }

   public TD64 Face1 {
      get { return face1; }
      set { face1 = value; }
   }

   public TD64 Face2 {
      get { return face2; }
      set { face2 = value; }
   }


   public override UInt16 Variable_Id {
      get { return VariableId; }
   }

   public override UInt16 Category {
        get { return 2; }
   }

   public override byte Func_InterfaceId {
      get { return 36; }
   }




   /// <summary>
   /// Returning 0 for all instances satisfies the rule that equal objects hash equally, whatever
   /// the field values are.
   /// </summary>
   public override int GetHashCode () {
      return 0;
   }


   public override bool Equals (object obj) {
      
      if (obj == null)
         return false;
      
      // Only an exact VerticalEndStop is compared field by field; any other type goes to
      // base.Equals.
      if (obj.GetType () == typeof (VerticalEndStop)) {
         VerticalEndStop b = (VerticalEndStop) obj;
         
         if (!on.Equals (b.on))
            return false;
             
         if (!face1.Equals (b.face1))
            return false;
             
         if (!face2.Equals (b.face2))
            return false;
            
          
         return true;
      }
      
      return base.Equals (obj);
   }


   /// <summary>
   /// Two nulls are equal and a null left side is unequal; otherwise Equals decides, which returns
   /// false for a null right side.
   /// </summary>
   public static bool operator == (VerticalEndStop a, VerticalEndStop b) {
      if (object.ReferenceEquals (a, null) && object.ReferenceEquals (b, null))
         return true;
      
      if (object.ReferenceEquals (a, null))
         return false;
      
      return a.Equals (b);
   }


   public static bool operator != (VerticalEndStop a, VerticalEndStop b) {
      return !(a == b);
   }



   public override void ToBinaryStream (BinaryWriter writer) {
      try {                  
            on.ToBinaryStream (writer);
            face1.ToBinaryStream (writer);
            face2.ToBinaryStream (writer);
      } catch (Exception) {
         throw;
      }
   }
   public override void ParseBinaryStream (BinaryReader reader, int count) {
      try { 
            Globals.UnPack (reader, out on);
            Globals.UnPack (reader, out face1);
            Globals.UnPack (reader, out face2);
   
         // Marked Complete only after on, face1 and face2 were all read.
         Parsed = ParsedStatus.Complete;
      } catch (Exception) {
         Parsed = ParsedStatus.Failed;
         throw;
      }
   }
}
}
