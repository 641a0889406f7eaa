using System;

namespace Brimeto.Types
{
    /// <summary>
    /// Versioning attribute that utilizes a tag and a number to group associated (and versioned)
    /// protocols together.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = false)]
    public class VersionTagAttribute : Attribute
    {
        /// <summary>
        /// The version tag
        /// </summary>
        public string Tag { get; protected set; }
        /// <summary>
        /// The version number
        /// </summary>
        public int Number { get; protected set; }

        /// <summary>
        /// Version Tag Attribute constructor
        /// </summary>
        /// <param name="tag">
        /// A tag joining protocols together
        /// </param>
        /// <param name="number">
        /// The version of protocol
        /// </param>
        public VersionTagAttribute(string tag, int number)
        {
            // An assembly can carry just one VersionTag, while it may reference many versions
            // through ReferenceVersionTagAttribute.
            this.Tag = tag;
            this.Number = number;
        }
    }
    /// <summary>
    /// Versioning attribute that utilizes a tag and a number to group associated (and versioned)
    /// protocols together.
    /// </summary>
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public class ReferenceVersionTagAttribute : Attribute
    {
        /// <summary>
        /// Convience method to convert a reference version
        /// </summary>
        public VersionTagAttribute VersionTag
        {
            // Returns a new attribute on every read, so two reads are never the same reference.
            get { return new VersionTagAttribute(this.Tag, this.Number); }
        }

        /// <summary>
        /// The version tag
        /// </summary>
        public string Tag { get; protected set; }

        /// <summary>
        /// The version number
        /// </summary>
        public int Number { get; protected set; }

        /// <summary>
        /// Version Tag Attribute constructor
        /// </summary>
        /// <param name="tag">
        /// A tag joining protocols together
        /// </param>
        /// <param name="number">
        /// The version of protocol
        /// </param>
        public ReferenceVersionTagAttribute(string tag, int number)
        {
            this.Tag = tag;
            this.Number = number;
        }

        /// <summary>
        /// Copies tag and number from an existing version tag; a null argument throws
        /// NullReferenceException.
        /// </summary>
        public ReferenceVersionTagAttribute(VersionTagAttribute versionTag)
        {
            this.Tag = versionTag.Tag;
            this.Number = versionTag.Number;
        } 
    }

}
