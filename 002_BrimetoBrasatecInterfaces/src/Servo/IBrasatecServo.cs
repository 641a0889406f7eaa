namespace Brimeto.Brasatec.Interfaces.Servo
{
    public interface IBrasatecServo : IBrasatecInterface
    {
    }
}
