/*
 * Correction source that also sets a CorrectionDataFormat chosen from
 * ListSupportedCorrectionDataFormats.
 */
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
  public interface ICorrectionDataSourceAdvanced : ICorrectionDataSource
  {
    IEnumerable<CorrectionDataFormat> ListSupportedCorrectionDataFormats();

    CorrectionDataFormat DataFormat { get; set; }
  }
}
