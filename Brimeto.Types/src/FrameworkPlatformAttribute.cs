using System;

namespace Brimeto.Types
{
    /// <summary>
    /// Target framework option
    /// </summary>
    public enum FrameworkPlatforms
    {
        /// <summary>
        /// Currently there is no framework targeted
        /// </summary>
        None = 0,

        /// <summary>
        /// Framework is targeting the Desktop Framework
        /// </summary>
        DesktopFramework = 1,

        /// <summary>
        /// Framework is targeting Smart devices
        /// </summary>
        CompactFramework = 2,

        /// <summary>
        /// Both is the bitwise union of the two platforms, so value 3 tests positive for either
        /// flag.
        /// </summary>
        Both = DesktopFramework | CompactFramework
    }

    /// <summary>
    /// Only one platform attribute is allowed per assembly; use Both to mark an assembly for the
    /// desktop and compact frameworks together.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    public class FrameworkPlatformAttribute : Attribute
    {
        public FrameworkPlatforms Platform { get; set; }

        public FrameworkPlatformAttribute() { }

        public FrameworkPlatformAttribute(FrameworkPlatforms platform)
        {
            Platform = platform;
        }
    }

}
