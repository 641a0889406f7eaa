namespace Brimeto.Brasatec.Interfaces.Utilities.Color
{
    public interface IColor
    {
    }
}
