/*
 * Base of the correction sources; Type holds the CorrectionDataSourceType.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface ICorrectionDataSource
    {
        CorrectionDataSourceType Type { get; }
    }
}
