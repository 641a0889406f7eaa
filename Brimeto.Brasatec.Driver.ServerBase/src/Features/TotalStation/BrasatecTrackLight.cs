using Brimeto.Brasatec.Interfaces.TotalStation;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    /// <summary>
    /// Track light feature. It is registered only for instruments with a track light; the
    /// interface itself carries no members beyond its type.
    /// </summary>
    internal class BrasatecTrackLight : IBrasatecTrackLight
    {
        public BrasatecTrackLight(TSServerSensorBase sensor)
        {
        }

        public InterfaceType InterfaceType
        {
            get { return InterfaceTypeTotalStation.TrackLight; }
        }
    }
}
