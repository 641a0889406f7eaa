/*
 * Event data for received bytes, holding a buffer and a length that the constructor stores as
 * given, with no check of one against the other.
 */
namespace Brimeto.Brasatec.Connection;

using System;

public class MessageReceivedArgs : EventArgs
{
    private byte[] _bytes;

    private int _length;

    public byte[] Bytes
    {
        get
        {
            return _bytes;
        }
        set
        {
            _bytes = value;
        }
    }

    public int Length
    {
        get
        {
            return _length;
        }
        set
        {
            _length = value;
        }
    }

    public MessageReceivedArgs(byte[] bytes, int length)
    {
        Bytes = bytes;
        Length = length;
    }
}
