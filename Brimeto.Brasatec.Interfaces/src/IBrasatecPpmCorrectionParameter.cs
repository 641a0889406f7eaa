namespace Brimeto.Brasatec.Interfaces
{
    public interface IBrasatecPpmCorrectionParameter : IBrasatecInterface
    {
        double CarrierWaveLength { get; }

        double RefractiveIndex { get; }
    }
}
