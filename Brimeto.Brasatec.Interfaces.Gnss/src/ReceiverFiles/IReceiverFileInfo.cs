/*
 * File entry with a name, a creation time and Size as UInt32, which holds at most 4,294,967,295.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles
{
    public interface IReceiverFileInfo
    {
        string FileName { get; set; }

        DateTime Created { get; set; }

        UInt32 Size { get; set; }
    }
}
