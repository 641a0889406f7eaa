/*
 * Holds one FPGA action register bit as a number, a name and a RegisterBitStatus, and moves it to
 * and from a binary stream. ToBinaryStream and ParseBinaryStream must walk the three fields in the
 * same order. ParseBinaryStream records its outcome in Parsed. Equality compares the fields one by
 * one, and the == and != operators route through Equals.
 */
namespace Brimeto.Sally.EdmTest
{
  using System;
  using System.IO;
  using Brimeto.Types;
  using Brimeto.Types.Devices;
  using Brimeto.Core.CommonTypes;
  using Brimeto.Core;
  using Brimeto.Sally.Mx35Test;

  /// <summary>
  /// Data structure for FPGA ActionRegister bit information.
  /// </summary>
  [Data]
  public class FpgaActionRegisterBit : DeviceValueType
  {
    public const ushort TypeId = 1750; 

    private TU8 number;
    private TStringA name;
    private RegisterBitStatus status;

    /// <summary>
    /// Starts with empty wrapper values and Cleared status, so ToBinaryStream and Equals have an
    /// object to call on for every field of a default instance.
    /// </summary>
    public FpgaActionRegisterBit()
    {
      number = new TU8();
      name = new TStringA();
      status = RegisterBitStatus.Cleared;
    }

    public FpgaActionRegisterBit(TU8 number, TStringA name, RegisterBitStatus status)
    {
          this.number = number;
          this.name = name;
          this.status = status;
    }


    public TU8 Number
    {
      get { return number; }
      set { number = value; }
    }
    public TStringA Name
    {
      get { return name; }
      set { name = value; }
    }
    public RegisterBitStatus Status
    {
      get { return status; }
      set { status = value; }
    }

    public override UInt16 Type_Id
    {
      get { return TypeId; }
    }

    /// <summary>
    /// Every instance returns 0, so equal objects always share a hash code, even after the setters
    /// change fields that Equals compares.
    /// </summary>
    public override int GetHashCode()
    {
      return 0;
    }

    public override bool Equals(object obj)
    {
      if (obj == null)
        return false;
      // Only an exact FpgaActionRegisterBit matches here; a subclass or any other type is left to
      // base.Equals.
      if(obj.GetType() == typeof(FpgaActionRegisterBit))
      {
        FpgaActionRegisterBit o = (FpgaActionRegisterBit)obj;
          if (!number.Equals(o.number))
            return false;
          if (!name.Equals(o.name))
            return false;
          if (!status.Equals(o.status))
            return false;
        return true;
      }
      else
        return base.Equals(obj);
    }
    
    public static bool operator ==(FpgaActionRegisterBit a, FpgaActionRegisterBit b)
    {
      // Two nulls are equal and a null left side never equals an object; a null right side reaches
      // Equals, which returns false for null.
      if ((object)a == null && (object)b == null)
        return true;
      if ((object)a == null)
        return false;
      return a.Equals(b);
    }

    public static bool operator !=(FpgaActionRegisterBit a, FpgaActionRegisterBit b)
    {
      return !(a == b);
    }

    /// <summary>
    /// The order is number, name, then status. The enum goes through CalrivoSerializeRoot, so
    /// ParseBinaryStream reads it with ReadEnum at the same position.
    /// </summary>
    public override void ToBinaryStream(BinaryWriter writer)
    {
      try
      {
        number.ToBinaryStream(writer);
        name.ToBinaryStream(writer);
        CalrivoSerializeRoot.WriteEnum<RegisterBitStatus>(status, writer);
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
        reader.UnPack(out number);
        reader.UnPack(out name);
        status = (RegisterBitStatus)CalrivoSerializeRoot.ReadEnum<RegisterBitStatus>(reader);
        // Parsed becomes Complete only after all three fields are read; any exception sets it to
        // Failed and is rethrown to the caller.
        Parsed = ParsedStatus.Complete;
      }
      catch (Exception)
      {
        Parsed = ParsedStatus.Failed;
        throw;
      }
    }

  }
}
