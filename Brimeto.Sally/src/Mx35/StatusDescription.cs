/*
 * Uint status codes running from MustBoot at 1 to IncorrectValue at 5.
 */
namespace Brimeto.Sally.Mx35
{
    public enum StatusDescription : uint
    {
        MustBoot = 1,
        BootedOnce,
        Working,
        NotWorking,
        IncorrectValue
    }
}
