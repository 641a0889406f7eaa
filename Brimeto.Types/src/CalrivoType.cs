/*
 * Base for sized value types. The constructor sets a byte size, which TypeSize exposes, and
 * length-prefix reads and writes are forwarded to Globals. Subclasses supply SystemType and may
 * override ParseString, which does nothing here.
 */
using System;
using System.IO;

namespace Brimeto.Types
{
  [DebuggerDisplay("Size = {m_nSizeInBytes}")]
  public abstract class CalrivoType : Brimeto.Types.Devices.DeviceValueType, ICalrivoTypeSerialize
  {

    public abstract Type SystemType { get; }

    protected long m_nSizeInBytes;
    public long TypeSize
    {
      get { return m_nSizeInBytes; }
    }

    protected void WriteLength(int length, System.IO.BinaryWriter writer)
    {
      Globals.WriteLength(length, writer);
    }

    protected int ReadLength(System.IO.BinaryReader reader)
    {
      return Globals.ReadLength(reader);
    }

    protected CalrivoType(long nSizeInBytes)
    {
      m_nSizeInBytes = nSizeInBytes;
    }

    public virtual void ParseString(string sValue)
    { }
  }
}
