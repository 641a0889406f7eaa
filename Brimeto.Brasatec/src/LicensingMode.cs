/*
 * Licensing modes, from Undefined through the legacy and current forms of V1 and V2.
 */
namespace Brimeto.Brasatec;

public enum LicensingMode
{
    Undefined,
    V1Legacy,
    V1,
    V2Legacy,
    V2
}
