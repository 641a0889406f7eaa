/*
 * Radio configuration that switches forward error correction on or off.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.RadioConfigurationGnss
{
    public interface IRadioConfigurationForwardErrorCorrection : IRadioConfigurationGnss
    {
        bool ErrorCorrectionOn { get; set; }
    }
}
