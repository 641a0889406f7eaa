namespace Brimeto.Types
{
    // The parsing status of a message or it's contents
    public enum ParsedStatus
    {
        /// <summary>
        /// Unknown is the default value, the state before any parsing.
        /// </summary>
        Unknown,
        Complete,
        Partial,
        Failed
    }

    // Provides the ability serialize and unserialize binary streams, and a notification as to
    // whether the binary serialized okay or not
    public interface ICalrivoTypeSerialize
    {
        /// <summary>
        /// Complete is set once a value has been read from the binary stream.
        /// </summary>
        ParsedStatus Parsed
        {
            get;
        }

        bool ParsedOk
        {
            get;
        }

        // Deseralize it back
        void ParseBinaryStream(System.IO.BinaryReader reader, int count);

        // Serialize and put into a binary array
        void ToBinaryStream(System.IO.BinaryWriter writer);

    }
}
