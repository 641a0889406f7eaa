namespace Brimeto.Brasatec.Interfaces.InstrumentEdmRange
{
    public interface IInstrumentEdmRange
    {
    }
}
