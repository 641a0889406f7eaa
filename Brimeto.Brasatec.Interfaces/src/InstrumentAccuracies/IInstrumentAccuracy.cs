namespace Brimeto.Brasatec.Interfaces.InstrumentAccuracies
{
    public interface IInstrumentAccuracy
    {
    }
}
