namespace Brimeto.Brasatec.Interfaces.Power
{
    public interface IPowerSource
    {
        string Name { get; }
    }
}
