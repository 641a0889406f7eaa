namespace Brimeto.Sally.ActuatorsTest
{
    /// <summary>
    /// The motor (or LED) a Move request drives. Zero names none.
    /// </summary>
    public enum MotorTest : byte
    {
        NoMotor = 0,
    }
}
