/*
 * Storage failure exception recording four independent flags: card missing, read-only, file system
 * error and card full. The message comes from a static helper, because the base constructor call
 * runs before any instance state exists.
 */
namespace Brimeto.Brasatec.Interfaces;

using System.Collections.Generic;

public class InternalStorageException : BrasatecException
{
    public InternalStorageException(bool cardMissing, bool cardReadonly, bool fileSystemError, bool cardFull) : base($"Internal storage error ({InternalStorageException.AvailableStorage(cardMissing, cardReadonly, fileSystemError, cardFull)})")
    {
        IsCardReadonly = cardReadonly;
        IsCardMissing = cardMissing;
        IsFileSystemError = fileSystemError;
        IsCardFull = cardFull;
    }

    /// <summary>
    /// Joins one sentence for each set flag with ';' and no space, in the order missing, read-only,
    /// file system, full. Example: missing and full give "Internal storage error (No storage found,
    /// insert SD card!;No storage left, SD card is full!)"; no flags give empty parentheses.
    /// </summary>
    static string AvailableStorage(bool cardMissing, bool cardReadonly, bool fileSystemError, bool cardFull)
    {
        List<string> list;
        list = new List<string>();

        if (cardMissing)
        {
            list.Add("No storage found, insert SD card!");
        }

        if (cardReadonly)
        {
            list.Add("Storage is write protected, unlock SD card!");
        }

        if (fileSystemError)
        {
            list.Add("No storage accessible, file system is undefined or unsupported!");
        }

        if (cardFull)
        {
            list.Add("No storage left, SD card is full!");
        }

        return string.Join(";", list.ToArray());
    }

    public bool IsCardMissing { get; private set; }

    public bool IsCardReadonly { get; private set; }

    public bool IsCardFull { get; private set; }

    public bool IsFileSystemError { get; private set; }
}
