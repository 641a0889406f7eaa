/*
 * Exposes the GNSS sensor's antenna: which antenna kinds the device supports, the current internal
 * or external antenna, and writing an external antenna's type and serial number. Each query or
 * write goes through the shared sensor's Wrapper after raising pending sensor errors. Device
 * exceptions from reads and writes are converted by CarpoExceptionMapper.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Antenna;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
  internal class BrasatecAntenna : BrasatecAntennaBase
  {
    private readonly GnssServerSensorBase _sensor;

    public BrasatecAntenna(GnssServerSensorBase sensor)
    {
      _sensor = sensor;
    }

    /// <summary>
    /// This is an iterator, so the sensor error check and both support queries run only when the
    /// caller enumerates, not when the method is called. An empty sequence means neither antenna is
    /// supported.
    /// </summary>
    public override IEnumerable<AntennaType> ListSupportedAntennaTypes()
    {
      _sensor.ThrowSensorErrors();

      if (_sensor.Wrapper.SupportInternalAntenna())
        yield return AntennaType.Internal;

      if (_sensor.Wrapper.SupportExternalAntenna())
        yield return AntennaType.External;
    }

    public override IAntenna GetAntenna(AntennaType type)
    {
      if (!IsSupported(type))
        throw new ArgumentException("Given antenna type is not supported.", "type");

      _sensor.ThrowSensorErrors();

      try
      {
        switch (type)
        {
          // The internal antenna reports its built-in type, while the external one reports the
          // type most recently written, as by SetAntenna. Both read the same serial number.
          case AntennaType.Internal:
            return new AntennaInternal(_sensor.Wrapper.GetInternalAntennaType(), _sensor.Wrapper.GetAntennaSerialNumber());
          case AntennaType.External:
            return new AntennaExternal(_sensor.Wrapper.GetAntennaTypeLastSet(), _sensor.Wrapper.GetAntennaSerialNumber());
          default:
            throw new ArgumentException("Unknown antenna type.", "type");
        }
      }
      catch (CarpoException carpoException)
      {
        throw CarpoExceptionMapper.MapException(carpoException);
      }
    }

    public override void SetAntenna(IAntennaExternal antenna)
    {
      if (antenna == null)
        throw new ArgumentNullException("Antenna");

      _sensor.ThrowSensorErrors();

      try
      {
        // The type is written before the serial number, so if the second call fails the new type
        // stays on the device.
        _sensor.Wrapper.SetAntennaType(antenna.ID);
        _sensor.Wrapper.SetAntennaSerialNumber(antenna.SerialNumber);
      }
      catch (CarpoException carpoException)
      {
        throw CarpoExceptionMapper.MapException(carpoException);
      }
    }
  }
}
