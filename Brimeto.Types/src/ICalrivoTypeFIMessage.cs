/*
 * Classifies a message as request, response, event or value type and exposes its function id as a
 * single byte.
 */
using System;

namespace Brimeto.Types
{
    public enum CalrivoFIMessageType
    {
        Unknown = 0,
        Request = 1,
        Response = 2,
        Event = 3,
        ValueType = 4
    }

    public interface ICalrivoTypeFIMessage
    {
        CalrivoFIMessageType MessageType { get; }
        
        byte Func_Id { get; }
    }
}
