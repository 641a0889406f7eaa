/*
 * License formats that a license reports through IApplicationLicense.Type.
 */
namespace Brimeto.Brasatec;

public enum LicenseType
{
    V1,
    V2
}
