using Brimeto.Brasatec.Interfaces.Vision.Crosshair;
using Brimeto.Brasatec.Interfaces.Vision.Measure;

namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    /// <summary>
    /// Incremental steps through fixed zoom levels; Variable allows any level.
    /// </summary>
    public enum ZoomType
    {
        Incremental,
        Variable
    }
}
