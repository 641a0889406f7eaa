namespace Brimeto.Brasatec.Interfaces.Files
{
    public class FileSystemInformation
    {
    }
}
