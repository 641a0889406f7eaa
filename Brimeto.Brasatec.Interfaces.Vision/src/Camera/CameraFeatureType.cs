/*
 * Type tokens for camera features. The non-generic base holds one static instance per feature
 * kind, each a CameraFeatureType<T> that carries the feature interface as T. The generic subclass
 * only stores a display name and returns it from ToString.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Vision.Camera
{
    /// <summary>
    /// Type of ICameraFeature
    /// </summary>
    public class CameraFeatureType
    {
        public static readonly CameraFeatureType<ICameraFeatureBasic> Basic = new CameraFeatureType<ICameraFeatureBasic>("Basic");
        public static readonly CameraFeatureType<ICameraFeatureImage> Image = new CameraFeatureType<ICameraFeatureImage>("Image");
        /// <summary>
        /// The field is named Panoramic, but its ToString returns "Panorama".
        /// </summary>
        public static readonly CameraFeatureType<ICameraFeaturePanorama> Panoramic = new CameraFeatureType<ICameraFeaturePanorama>("Panorama");
        public static readonly CameraFeatureType<ICameraFeatureVideo> Video = new CameraFeatureType<ICameraFeatureVideo>("Video");
        public static readonly CameraFeatureType<ICameraFeatureFocus> Focus = new CameraFeatureType<ICameraFeatureFocus>("Focus");
    }

    /// <summary>
    /// Type of an ICameraFeature of a specified type
    /// </summary>
    /// <typeparam name="TCameraFeature">Type of the ICameraFeature</typeparam>
    public class CameraFeatureType<TCameraFeature>: CameraFeatureType
        where TCameraFeature: ICameraFeature
    {
        private readonly string _name;

        public CameraFeatureType(string name)
        {
            _name = name;
        }

        public override string ToString()
        {
            return _name;
        }
    }
}
