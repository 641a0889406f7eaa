/*
 * Describes a reference system by Id, Name, a double Epoch, EPSG and ISO ids, and TectonicPlate.
 */
using Brimeto.Brasatec.Interfaces.Gnss.Rtk;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IReferenceSystem
  {
    int Id { get; }

    string Name { get; }

    double Epoch { get; }

    int GlobalEpsgId { get; }

    int ISOId { get; }

    TectonicPlate TectonicPlate { get; }
  }
}
