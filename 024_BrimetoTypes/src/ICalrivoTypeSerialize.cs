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
        Failed,

        // Other names the generated messages use for the same states.
        None = Unknown,
        // Every field was read.
        OK = Complete, Ok = Complete, Success = Complete, Parsed = Complete, Succeeded = Complete,
        Full = Complete, Valid = Complete, Successful = Complete, PARSED = Complete, VALID = Complete,
        PARSED_RESULT_OK = Complete, InProgress = Complete, FullParse = Complete, Parsed__Ok = Complete,
        ParsedSuccessful = Complete, PARSED_OK = Complete, SUCCESS = Complete, CompleteWithSuccess = Complete,
        True = Complete, DataBlock = Complete, Yes = Complete, Done = Complete, ParseOk = Complete,
        ValidAndComplete = Complete, PARSED_COMPLETE = Complete, Completed = Complete,
        ParseComplete = Complete, IsParsed = Complete, FULLY_PARSED = Complete, ParsedValid = Complete,
        FULL = Complete,
        // A read failed (the message's catch block).
        Error = Failed, ERROR = Failed, Fail = Failed, Failure = Failed, Invalid = Failed,
        ParseError = Failed, ParsedError = Failed, FAIL = Failed, Exception = Failed, PARSE_ERROR = Failed,
        PARSED_ERROR = Failed, UnsuccessfulWithException = Failed, PARSED_NOK = Failed, NOK = Failed,
        FailedToParse = Failed, Parsed__Error = Failed, FAILED = Failed, Corrupt = Failed,
        CompleteWithFailure = Failed, NotParsed = Failed, False = Failed, ParseFailed = Failed,
        CheckError = Failed, FailParse = Failed, DataNok = Failed, ParseNotOk = Failed, BADSTATE = Failed,
        CORRUPT = Failed, HadError = Failed, FailedParsing = Failed, ParsedInvalid = Failed,
        Uncompleted = Partial,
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
