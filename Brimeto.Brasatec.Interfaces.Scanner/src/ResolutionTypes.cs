/*
 * Represents kinds of scan resolution as shared static instances, and compares them by their Name
 * string.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.Scanner
{
    public class ResolutionTypes : IScanResolutionType
    {
        public static readonly ResolutionTypes Angular = new ResolutionTypes("Angular resolution");
        public static readonly ResolutionTypes Spatial = new ResolutionTypes("Spatial resolution");
        public static readonly ResolutionTypes PresetAngles = new ResolutionTypes("Pre-defined angular resolution");
        public static readonly ResolutionTypes PresetSpatials = new ResolutionTypes("Pre-defined spatial resolution");
        public static readonly ResolutionTypes TimeBased = new ResolutionTypes("Time based resolution");

        public ResolutionTypes(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }
        public override bool Equals(object obj)
        {
            // Requires the exact same runtime type, so an object of another IScanResolutionType
            // implementation never equals this one, even with the same Name.
            if ((obj == null) || !GetType().Equals(obj.GetType()))
            {
                return false;
            }
            else
            {
                return Name.Equals(((IScanResolutionType)obj).Name);
            }
        }
        /// <summary>
        /// Hashes the Name so that instances which are equal by name land in the same hash bucket.
        /// </summary>
        public override int GetHashCode()
        {
            return Name.GetHashCode();
        }
    }
}
