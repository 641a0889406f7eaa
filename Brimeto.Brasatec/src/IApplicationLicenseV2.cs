/*
 * Second license contract adding an encrypted license per application, an account id, a
 * file-change event and two callback providers.
 */
namespace Brimeto.Brasatec;

using System;

public interface IApplicationLicenseV2 : IApplicationLicense
{
    string GetEncryptedLicense(string applicationId);

    string BrimetoId { get; }

    event EventHandler LicenseFileChangedNotification;

    Func<string> GetCorrectionUserSettings { get; }

    Func<string, string> SyncGeoidFile { get; }
}
