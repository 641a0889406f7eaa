/*
 * Per-port NMEA output settings. DevicePort names the port, and each OutputRate property sets one
 * sentence type's rate. The default, 0, is Off (alias Never).
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput
{
  public interface INmeaOutputSettings
  {
    NmeaDevicePort DevicePort { get; set; }

    OutputRate GGAOutputRate { get; set; }

    OutputRate GSTOutputRate { get; set; }

    OutputRate GSVOutputRate { get; set; }

    OutputRate RMCOutputRate { get; set; }

    OutputRate GGKOutputRate { get; set; }

    OutputRate VTGOutputRate { get; set; }

    OutputRate ZDAOutputRate { get; set; }

    OutputRate GLLOutputRate { get; set; }

    OutputRate GNSOutputRate { get; set; }

    OutputRate GSAOutputRate { get; set; }
  }
}
