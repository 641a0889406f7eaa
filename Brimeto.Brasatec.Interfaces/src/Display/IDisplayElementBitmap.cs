using System.Drawing;

namespace Brimeto.Brasatec.Interfaces.Display
{
    public interface IDisplayElementBitmap : IDisplayElement
    {
        Size MaxBitmapSize { get; }

        Bitmap Bitmap { get; set; }
    }
}
