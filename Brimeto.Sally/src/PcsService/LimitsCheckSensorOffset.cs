/*
 * Holds four double-valued limits as the variable with VariableId 9217, category 32 and interface
 * id 36: an offset limit and an amplitude limit for each of the horizontal and vertical
 * directions. The default constructor fills them with fixed starting values, and the other
 * constructor takes all four. ToBinaryStream writes horizontal offset, horizontal amplitude,
 * vertical offset and vertical amplitude, and ParseBinaryStream reads them back in that exact
 * order, so this order is the binary layout. Equality compares all four fields in the same order.
 */
using System;
using System.IO;
using Brimeto.Types;
using Brimeto.Types.Devices;


namespace Brimeto.Sally.PcsService {

[Variable]
public class LimitsCheckSensorOffset : VariableType {

   public const UInt16 VariableId = 9217;

   private TD64        maxHorOffset;
   private TD64        maxHorAmplitude;
   private TD64        maxVertOffset;
   private TD64        maxVertAmplitude;
     
   /// <summary>
   /// Defaults: both offset limits are 0.007854 and both amplitude limits are 0.00314, so the
   /// horizontal and vertical pairs start out identical.
   /// </summary>
   public LimitsCheckSensorOffset () {
   maxHorOffset  = new TD64 (0.007854);
   maxHorAmplitude  = new TD64 (0.00314);
   maxVertOffset  = new TD64 (0.007854);
   maxVertAmplitude  = new TD64 (0.00314);
   }

   /// <summary>
   /// Parameters are stored without checks, so the caller decides whether the limits are sensible.
   /// </summary>
   public LimitsCheckSensorOffset (
   TD64   maxHorOffset,
   TD64   maxHorAmplitude,
   TD64   maxVertOffset,
   TD64   maxVertAmplitude
   ) {
      this.maxHorOffset  = maxHorOffset;
      this.maxHorAmplitude  = maxHorAmplitude;
      this.maxVertOffset  = maxVertOffset;
      this.maxVertAmplitude  = maxVertAmplitude;
   }


   public TD64 MaxHorOffset {
      get { return maxHorOffset; }
      set { maxHorOffset = value; }
   }

   public TD64 MaxHorAmplitude {
      get { return maxHorAmplitude; }
      set { maxHorAmplitude = value; }
   }

   public TD64 MaxVertOffset {
      get { return maxVertOffset; }
      set { maxVertOffset = value; }
   }

   public TD64 MaxVertAmplitude {
      get { return maxVertAmplitude; }
      set { maxVertAmplitude = value; }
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
      
      if (obj.GetType () == typeof (LimitsCheckSensorOffset)) {
         LimitsCheckSensorOffset b = (LimitsCheckSensorOffset) obj;
         
         // Stops at the first differing field; for example, a copy that differs only in
         // maxVertAmplitude passes three checks and fails the fourth.
         if (!maxHorOffset.Equals (b.maxHorOffset))
            return false;
             
         if (!maxHorAmplitude.Equals (b.maxHorAmplitude))
            return false;
             
         if (!maxVertOffset.Equals (b.maxVertOffset))
            return false;
             
         if (!maxVertAmplitude.Equals (b.maxVertAmplitude))
            return false;
            
          
         return true;
      }
      
      return base.Equals (obj);
   }


   public static bool operator == (LimitsCheckSensorOffset a, LimitsCheckSensorOffset b) {
      if (object.ReferenceEquals (a, null) && object.ReferenceEquals (b, null))
         return true;
      
      if (object.ReferenceEquals (a, null))
         return false;
      
      return a.Equals (b);
   }


   public static bool operator != (LimitsCheckSensorOffset a, LimitsCheckSensorOffset b) {
      return !(a == b);
   }



   /// <summary>
   /// Each TD64 writes itself in field order; swapping two lines here without swapping the matching
   /// UnPack calls would load each value into the wrong field.
   /// </summary>
   public override void ToBinaryStream (BinaryWriter writer) {
      try {                  
            maxHorOffset.ToBinaryStream (writer);
            maxHorAmplitude.ToBinaryStream (writer);
            maxVertOffset.ToBinaryStream (writer);
            maxVertAmplitude.ToBinaryStream (writer);
      } catch (Exception) {
         throw;
      }
   }
   public override void ParseBinaryStream (BinaryReader reader, int count) {
      try { 
            Globals.UnPack (reader, out maxHorOffset);
            Globals.UnPack (reader, out maxHorAmplitude);
            Globals.UnPack (reader, out maxVertOffset);
            Globals.UnPack (reader, out maxVertAmplitude);
   
         // Only set after all four reads succeed.
         Parsed = ParsedStatus.Complete;
      } catch (Exception) {
         Parsed = ParsedStatus.Failed;
         throw;
      }
   }
}
}
