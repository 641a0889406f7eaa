/*
 * Copies each byte of an array into a new TU8 array of the same length, using the implicit
 * byte-to-TU8 conversion.
 */
using System;

namespace Brimeto.Types
{
  public class Converter
  {
    public class ArrayTU8
    {
      public static TU8[] FromByte(byte[] values)
      {
        TU8[] vals = new TU8[values.Length];
        for (int i = 0; i < values.Length; i ++)
        {
          vals[i] = values[i];
        }
        return vals;
      }
    }
  }
}
