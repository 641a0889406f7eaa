/*
 * One radio channel: an id, a frequency and a settable in-use flag.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface IRadioChannel
    {
        int Id { get; }

        double Frequency { get; }

        bool InUse { get; set; }
    }
}
