/*
 * Base-station correction source with Coordinates, Name, Code and a short StationIndex, plus the
 * inherited data format.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
  public interface ICorrectionDataSourceBaseSettings : ICorrectionDataSourceAdvanced, ICorrectionDataSource
  {
    Coordinates Coordinates { get; set; }

    string Name { get; set; }

    string Code { get; set; }

    short StationIndex { get; set; }
  }
}
