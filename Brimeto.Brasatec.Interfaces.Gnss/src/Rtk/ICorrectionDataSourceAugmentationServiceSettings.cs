/*
 * Augmentation-service correction source with a writable service Name.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
  public interface ICorrectionDataSourceAugmentationServiceSettings : ICorrectionDataSource
  {
    string Name { get; set; }
  }
}
