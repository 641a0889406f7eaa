namespace Brimeto.Brasatec.Interfaces.Diagnostics
{
    /// <summary>
    /// Interface for diagnostics.
    /// </summary>
    /// <version>Standard v1.3.</version>
    public interface IBrasatecDiagnostics:ITrackerAdapter
    {
    }
}
