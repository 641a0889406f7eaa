/*
 * Two logging states. Active is 0, so default(LogActivityState) is Active.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
  public enum LogActivityState
  {
    Active,
    Inactive
  }
}
