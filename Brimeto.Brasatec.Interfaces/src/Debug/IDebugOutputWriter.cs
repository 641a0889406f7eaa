namespace Brimeto.Brasatec.Interfaces.Debug
{
    public interface IDebugOutputWriter
    {
        void Write(string message);

        void WriteLine(string message);
    }
}
