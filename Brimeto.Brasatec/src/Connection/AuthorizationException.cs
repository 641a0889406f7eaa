/*
 * Authorization failure exception that records PIN and PUK lock and wrong-code flags plus a retry
 * count, and folds them into Message. A RetriesLeft of -1 means no count is known and keeps the
 * count out of the text.
 */
namespace Brimeto.Brasatec.Connection;


public class AuthorizationException : BrasatecException
{
    /// <summary>
    /// No flags are set here, so Message adds nothing after the base text.
    /// </summary>
    public AuthorizationException(string message, int errorCode) : base(message, errorCode)
    {
        RetriesLeft = -1;
    }

    public AuthorizationException(string message, int errorCode, int retriesLeft, bool isPinLocked, bool isPinWrong, bool isPukLocked, bool isPukWrong) : base(message, errorCode)
    {
        RetriesLeft = retriesLeft;
        IsPukLocked = isPukLocked;
        IsPinWrong = isPinWrong;
        IsPukWrong = isPukWrong;
        IsPinLocked = isPinLocked;
    }

    public AuthorizationException(string message, int errorCode, bool isPinLocked, bool isPinWrong, bool isPukLocked, bool isPukWrong) : base(message, errorCode)
    {
        RetriesLeft = -1;
        IsPukWrong = isPukWrong;
        IsPinWrong = isPinWrong;
        IsPukLocked = isPukLocked;
        IsPinLocked = isPinLocked;
    }

    /// <summary>
    /// Builds the text by appending each set flag in a fixed order, then the retry count. Example:
    /// IsPinWrong with RetriesLeft 2 gives "&lt;base&gt;, PIN is wrong, 2 Retries left."
    /// </summary>
    public override string Message
    {
        get
        {
            string details;
            // Appending to a null string treats it as empty, so the first set flag starts the
            // text.
            details = null;

            if (IsPinLocked)
            {
                details += "Instrument is locked via PIN, ";
            }

            if (IsPinWrong)
            {
                details += "PIN is wrong, ";
            }

            if (IsPukLocked)
            {
                details += "Instrument is locked via PUK, ";
            }

            if (IsPukWrong)
            {
                details += "PUK is wrong, ";
            }

            if (RetriesLeft != -1)
            {
                details += string.Format("{0} Retries left.", RetriesLeft);
            }

            return string.Format("{0}, {1}", base.Message, details);
        }
    }

    public int RetriesLeft { get; private set; }

    public bool IsPinLocked { get; private set; }

    public bool IsPinWrong { get; private set; }

    public bool IsPukLocked { get; private set; }

    public bool IsPukWrong { get; private set; }
}
