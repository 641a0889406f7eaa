/*
 * Holds a geoid grid file path and reports the name of the geoid model.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface IVerticalAdjustment
    {
        string GeoidGridFileFullPath { get; set; }

        string GetGeoidModelName();
    }
}
