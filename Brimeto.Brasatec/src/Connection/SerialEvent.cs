/*
 * Serial line event kinds: none, break, and the CTS, DSR, DCD and RING signals.
 */
namespace Brimeto.Brasatec.Connection;

public enum SerialEvent
{
    NONE,
    BREAK,
    CTS,
    DSR,
    DCD,
    RING
}
