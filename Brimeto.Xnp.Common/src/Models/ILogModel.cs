/*
 * Log sink contract: FileTransferDevice assigns LogString once per message, and change events are
 * declared for observers.
 */
using System;

using Brimeto.Xnp.Common.HelpClasses;


namespace Brimeto.Xnp.Common.Models
{
    public interface ILogModel
    {

        LogMessage StatusString { get; set; }

        LogMessage LogString { get; set; }


        event EventHandler StatusStringChanged;
        event EventHandler LogStringChanged;
    }
}
