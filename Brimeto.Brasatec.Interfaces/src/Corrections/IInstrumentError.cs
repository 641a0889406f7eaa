namespace Brimeto.Brasatec.Interfaces.Corrections
{
    public interface IInstrumentError
    {
    }
}
