/*
 * A plain, mutable description of a file on the receiver: its name, creation time and size as an
 * unsigned 32-bit count.
 */
using System;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.ReceiverFiles;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Files
{
	public class ReceiverFileInfo: IReceiverFileInfo
	{
		public string FileName { get; set; }
		public DateTime Created { get; set; }
		public uint Size { get; set; }
	}
}
