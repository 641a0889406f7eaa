/*
 * Holds four unsigned 32-bit limits as the variable with VariableId 9218, category 32 and
 * interface id 36: a minimum signal and a maximum Std value for each of the horizontal and
 * vertical directions. ToBinaryStream writes minHorSignal, maxHorStd, minVertSignal and maxVertStd
 * in that order. ParseBinaryStream reads the same sequence, so the field order is the binary
 * layout. Equality checks all four fields.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.PcsService {

[Variable]
public class SignalLimits : VariableType {

   public const UInt16 VariableId = 9218;

   private TU32        minHorSignal;
   private TU32        maxHorStd;
   private TU32        minVertSignal;
   private TU32        maxVertStd;
     
   public SignalLimits () {
   // Defaults pair up per direction: both minimum signals are 1800 and both maximum Std values are
   // 45.
   minHorSignal  = new TU32 (1800);
   maxHorStd  = new TU32 (45);
   minVertSignal  = new TU32 (1800);
   maxVertStd  = new TU32 (45);
   }

   /// <summary>
   /// Nothing here ties a minimum to a maximum; any four values are stored as given.
   /// </summary>
   public SignalLimits (
   TU32   minHorSignal,
   TU32   maxHorStd,
   TU32   minVertSignal,
   TU32   maxVertStd
   ) {
      this.minHorSignal  = minHorSignal;
      this.maxHorStd  = maxHorStd;
      this.minVertSignal  = minVertSignal;
      this.maxVertStd  = maxVertStd;
   }


   public TU32 MinHorSignal {
      get { return minHorSignal; }
      set { minHorSignal = value; }
   }

   public TU32 MaxHorStd {
      get { return maxHorStd; }
      set { maxHorStd = value; }
   }

   public TU32 MinVertSignal {
      get { return minVertSignal; }
      set { minVertSignal = value; }
   }

   public TU32 MaxVertStd {
      get { return maxVertStd; }
      set { maxVertStd = value; }
   }


   public override UInt16 Variable_Id {
      get { return VariableId; }
   }

   public override UInt16 Category {
        get { return 32; }
   }

   public override byte Func_InterfaceId {
      get { return 36; }
   }




   public override int GetHashCode () {
      return 0;
   }


   public override bool Equals (object obj) {
      
      if (obj == null)
         return false;
      
      if (obj.GetType () == typeof (SignalLimits)) {
         SignalLimits b = (SignalLimits) obj;
         
         // Returns false at the first differing field, so later fields are not compared once one
         // differs.
         if (!minHorSignal.Equals (b.minHorSignal))
            return false;
             
         if (!maxHorStd.Equals (b.maxHorStd))
            return false;
             
         if (!minVertSignal.Equals (b.minVertSignal))
            return false;
             
         if (!maxVertStd.Equals (b.maxVertStd))
            return false;
            
          
         return true;
      }
      
      return base.Equals (obj);
   }


   /// <summary>
   /// Two nulls are equal and a null left side is unequal to anything else; otherwise Equals
   /// decides, which returns false for a null right side.
   /// </summary>
   public static bool operator == (SignalLimits a, SignalLimits b) {
      if (object.ReferenceEquals (a, null) && object.ReferenceEquals (b, null))
         return true;
      
      if (object.ReferenceEquals (a, null))
         return false;
      
      return a.Equals (b);
   }


   public static bool operator != (SignalLimits a, SignalLimits b) {
      return !(a == b);
   }



   public override void ToBinaryStream (BinaryWriter writer) {
      try {                  
            minHorSignal.ToBinaryStream (writer);
            maxHorStd.ToBinaryStream (writer);
            minVertSignal.ToBinaryStream (writer);
            maxVertStd.ToBinaryStream (writer);
      } catch (Exception) {
         throw;
      }
   }
   public override void ParseBinaryStream (BinaryReader reader, int count) {
      try { 
            // Reads in the order ToBinaryStream writes: minHorSignal, maxHorStd, minVertSignal,
            // maxVertStd.
            Globals.UnPack (reader, out minHorSignal);
            Globals.UnPack (reader, out maxHorStd);
            Globals.UnPack (reader, out minVertSignal);
            Globals.UnPack (reader, out maxVertStd);
   
         // Reached only after all four reads succeed; a throw in any of them leaves Parsed as
         // Failed instead.
         Parsed = ParsedStatus.Complete;
      } catch (Exception) {
         Parsed = ParsedStatus.Failed;
         throw;
      }
   }
}
}
