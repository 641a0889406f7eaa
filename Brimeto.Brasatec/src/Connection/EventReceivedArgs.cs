/*
 * Event data carrying two unsigned values, an event and its status; ISerialCommunicator exposes a
 * handler of this type as EventReceived.
 */
namespace Brimeto.Brasatec.Connection;

using System;

public class EventReceivedArgs : EventArgs
{
    private uint _event;

    private uint _eventStat;

    public uint Event
    {
        get
        {
            return _event;
        }
        set
        {
            _event = value;
        }
    }

    public uint EventStat
    {
        get
        {
            return _eventStat;
        }
        set
        {
            _eventStat = value;
        }
    }

    public EventReceivedArgs(uint ev, uint stat)
    {
        Event = ev;
        EventStat = stat;
    }
}
