/*
 * Inertial navigation modes. Off is 0, so an unset value means Off.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.InertialNavigation
{
  public enum InertialNavigationMode
  {
    Off,
    SurveyPole,
    OffRoadVehicle,
  }
}
