using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Vision.Image;
using Brimeto.Brasatec.Interfaces.Vision.Property;
using CaptureType = Brimeto.Brasatec.Interfaces.Vision.Image.CaptureType;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Vision.Image
{
    /// <summary>
    /// The default implementation of IImagePropertyCapture.
    /// </summary>
    public abstract class ImagePropertyCaptureBase : IImagePropertyCapture
    {
        /// <summary>
        /// Property list that may hold several properties of the same type; the single-result
        /// getters depend on that not happening.
        /// </summary>
        private readonly List<IImageProperty> _properties = new List<IImageProperty>();

        /// <summary>
        /// Initializes a new instance of ImagePropertyCaptureBase.
        /// </summary>
        protected ImagePropertyCaptureBase(IEnumerable<ICameraProperty> cameraProperties)
        {
            // Stamped in UTC when the capture object is built, not when the camera took the image.
            TimeStamp = DateTime.UtcNow;
            // Only camera properties that are also image properties are kept; others are dropped.
            _properties.AddRange(cameraProperties.OfType<IImageProperty>());
        }

        /// <summary>
        /// Adds an image property.
        /// </summary>
        /// <param name="imageProperty">The image property.</param>
        protected void AddProperty(IImageProperty imageProperty)
        {
            _properties.Add(imageProperty);
        }

        #region IImagePropertyCapture Members

        /// <summary>
        /// Gets the time when the image was taken.
        /// </summary>
        /// <value>The time of the image.</value>
        public DateTime TimeStamp { get; private set; }

        /// <summary>
        /// Determines whether an image property of the specified type exists.
        /// </summary>
        /// <param name="type">The image property type.</param>
        /// <returns>True if there is an image property of the specified type, otherwise false.</returns>
        public bool HasProperty(ImagePropertyType type)
        {
            return _properties.Any(p => p.ImagePropertyType == type);
        }

        /// <summary>
        /// Determines whether the image property with the specified type exists
        /// </summary>
        /// <param name="type">The property type. Not null.</param>
        /// <returns>
        /// <c>true</c> if the image property of the given type exists; otherwise, <c>false</c>.
        /// </returns>
        public bool HasProperty<TImageProperty>(ImagePropertyType<TImageProperty> type)
            where TImageProperty : IImageProperty
        {
            return _properties.Any(p => p.ImagePropertyType == type);
        }

        /// <summary>
        /// Determines whether an image property with the given type exists.
        /// </summary>
        public bool HasProperty<TImageProperty>() where TImageProperty : class, IImageProperty
        {
            // Matches the exact runtime type, so a subclass of TImageProperty does not count.
            return _properties.Any(p => p.GetType() == typeof(TImageProperty));
        }

        /// <summary>
        /// Returns the image property with the specified type.
        /// </summary>
        /// <param name="type">The image property type.</param>
        /// <returns>the image property with the specified type, or null if none exists.</returns>
        public IImageProperty GetProperty(ImagePropertyType type)
        {
            // SingleOrDefault throws InvalidOperationException if two properties share the type;
            // returns null when none match.
            return _properties.SingleOrDefault(p => p.ImagePropertyType == type);
        }

        /// <summary>
        /// Gets the image property with the specified type.
        /// </summary>
        /// <param name="type">The property type. Not null.</param>
        /// <returns>
        /// The image property of the given type, or null if none exists.
        /// </returns>
        public TImageProperty GetProperty<TImageProperty>(ImagePropertyType<TImageProperty> type)
            where TImageProperty : class, IImageProperty
        {
            // Also returns null if the match is not a TImageProperty.
            return _properties.SingleOrDefault(p => p.ImagePropertyType == type) as TImageProperty;
        }

        /// <summary>
        /// Gets an image property of a specific type.
        /// </summary>
        /// <typeparam name="TImageProperty">The type of the image property.</typeparam>
        /// <returns>The image property of the given type.</returns>
        public TImageProperty GetProperty<TImageProperty>() where TImageProperty : class, IImageProperty
        {
            // Exact runtime type match; throws if more than one property has that type.
            return _properties.SingleOrDefault(p => p.GetType() == typeof(TImageProperty)) as TImageProperty;
        }

        /// <summary>
        /// Gets the type of the capture.
        /// </summary>
        public virtual CaptureType CaptureType
        {
            // Virtual so image-data captures can report a different capture type.
            get { return CaptureType.Image; }
        }

        #endregion
    }
}
