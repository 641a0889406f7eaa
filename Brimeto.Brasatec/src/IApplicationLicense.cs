/*
 * License contract that gives its type and ids and answers whether a sensor model or an advanced
 * feature set is allowed.
 */
namespace Brimeto.Brasatec;

using Brimeto;
using Brimeto.Brasatec;
using System;

public interface IApplicationLicense
{
    LicenseType Type { get; }

    string ApplicationId { get; }

    string HostSerialNumber { get; }

    bool IsSensorDriverAllowed(string sensorModel);

    bool IsGNSSAdvancedAllowed();

    bool IsTotalStationAdvancedAllowed();
}
