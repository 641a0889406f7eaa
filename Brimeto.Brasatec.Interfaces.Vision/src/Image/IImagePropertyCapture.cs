using System;
using Brimeto.Brasatec.Interfaces.Vision.Property;

namespace Brimeto.Brasatec.Interfaces.Vision.Image
{
    /// <summary>
    /// A capture carrying the image properties recorded with it.
    /// </summary>
    public interface IImagePropertyCapture : ICapture
    {
        DateTime TimeStamp { get; }
        bool HasProperty(ImagePropertyType type);
        bool HasProperty<TImageProperty>(ImagePropertyType<TImageProperty> type) where TImageProperty : IImageProperty;
        bool HasProperty<TImageProperty>() where TImageProperty : class, IImageProperty;
        IImageProperty GetProperty(ImagePropertyType type);
        TImageProperty GetProperty<TImageProperty>(ImagePropertyType<TImageProperty> type) where TImageProperty : class, IImageProperty;
        TImageProperty GetProperty<TImageProperty>() where TImageProperty : class, IImageProperty;
    }
}
