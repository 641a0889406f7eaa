/*
 * Link through which a caller pushes raw correction bytes, either a whole array or a given length,
 * and resets them.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface ILinkParameterExternalCorrectionDataSettings : Brimeto.Brasatec.Interfaces.Gnss.Rtk.ILinkParameter
    {
        void InputCorrectionData(byte[] data);

        void InputCorrectionData(byte[] data, uint length);

        void ResetCorrectionData();
    }
}
