/*
 * A debug procedure that sends Trace output to the supplied output writer while the sensor's
 * target interface prints its debug info. A nested TraceListener passes Write and WriteLine
 * straight to the writer. Execute registers that listener, casts the target interface to
 * BrasatecTargets and calls PrintDebugInfo, then unregisters the listener.
 */
using System.Diagnostics;

using Brimeto.Brasatec.DriverCommon.Interfaces.Debug;
using Brimeto.Brasatec.Interfaces.Debug;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.DebugProcedures
{
  /// <summary>
  /// Prints debug info about the current target
  /// </summary>
  class PrintTargetDebugInfo : DebugProcedure
  {
    private readonly TSServerSensorBase _sensor;

    public PrintTargetDebugInfo(TSServerSensorBase sensor) :
      base("PrintTargetDebugInfo", "Prints debug info about the current target")
    {
      _sensor = sensor;
    }

    internal class DebugOutputWriterTraceListener : TraceListener
    {
      private readonly IDebugOutputWriter _outputWriter;

      public DebugOutputWriterTraceListener(IDebugOutputWriter outputWriter)
      {
        _outputWriter = outputWriter;
      }

      public override void Write(string message)
      {
        _outputWriter.Write(message);
      }

      public override void WriteLine(string message)
      {
        _outputWriter.WriteLine(message);
      }
    }

    public override void Execute(IDebugOutputWriter outputWriter)
    {
      using (var outputResponder = new DebugOutputWriterTraceListener(outputWriter))
      {
        // Trace.Listeners is process-wide, so while this listener is registered, Trace output from
        // any thread also reaches this writer.
        Trace.Listeners.Add(outputResponder);

        var targets = _sensor.GetInterface<IBrasatecTargets>(InterfaceTypeTotalStation.Target);
        // The cast throws if the target interface is not an BrasatecTargets instance.
        var brasatecTargets = (BrasatecTargets) targets;
        brasatecTargets.PrintDebugInfo();

        Trace.Listeners.Remove(outputResponder);
      }
    }
  }
}
