namespace Brimeto.Brasatec.Interfaces.Debug
{
    public enum WellKnownDebugProcedure
    {
        OccupySensor,
        ReleaseSensor
    }
}
