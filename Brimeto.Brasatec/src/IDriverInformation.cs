namespace Brimeto.Brasatec;

using System;

/// <summary>
/// Descriptive metadata identifying a driver.
/// </summary>
public interface IDriverInformation
{
    Guid UniqueId { get; }

    string DisplayName { get; }

    string Version { get; }

    string Copyright { get; }

    string LicenseName { get; }
}
