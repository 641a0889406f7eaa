namespace Brimeto.Brasatec.Interfaces.Utilities.Point
{
    public interface I3DPoint
    {
    }
}
