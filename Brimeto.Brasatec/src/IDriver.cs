/*
 * Driver contract: describes itself, exposes its license, creates and removes sensors, and is
 * disposable.
 */
namespace Brimeto.Brasatec;

using System;

public interface IDriver : IDisposable
{
    IDriverInformation Information { get; }

    IApplicationLicense License { get; }

    ISensor CreateSensor();

    void RemoveSensor(ISensor sensor);
}
