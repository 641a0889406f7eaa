/*
 * Root of the observation interfaces here; ObservationType identifies each instance's kind.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
  public interface IObservation
  {
    ObservationType ObservationType { get; }
  }
}
