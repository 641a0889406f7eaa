using System;
namespace Brimeto.Types
{
    // Provides the ability to parse values from an input string, mostly for ease of use in dealing
    // with Type properties
    public interface ICalrivoTypeParseString
    {
        // Parse from an input string
        void ParseString(String value);
    }
}
