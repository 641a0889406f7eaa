/*
 * Configures the receiver's NMEA sentence output and lists the ports it can stream to. A caller
 * gets a settings object for a supported port from CreateNmeaOutputSettings, fills in rates, baud
 * rate and parity, and passes it to ConfigureNmeaOutput. That method translates each field through
 * the private Map methods and sends one configuration call per sentence type to the sensor's
 * Wrapper. A value a Map method does not recognise raises a plain Exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EvreMex;
using Brimeto.Brasatec.Driver.ServerBase.Server;
using Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.NMEA;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput;
using CarpoException = Brimeto.Brasatec.Driver.ServerBase.Server.CarpoException;
using NmeaOutputSettings = Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.NMEA.OutputSettings;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
  internal class BrasatecNmeaOutputBeta : BrasatecNmeaOutputBetaBase
  {
    private readonly GnssServerSensorBase _sensor;

    public BrasatecNmeaOutputBeta(GnssServerSensorBase sensor)
    {
      _sensor = sensor;
    }

    public override void ConfigureNmeaOutput(INmeaOutputSettings baseOutputSettings)
    {
      _sensor.ThrowSensorErrors();

      if (baseOutputSettings == null)
        throw new ArgumentNullException("baseOutputSettings");

      // The cast throws InvalidCastException unless the settings object is an NmeaOutputSettings,
      // such as one built by CreateNmeaOutputSettings.
      var outputSettings = (NmeaOutputSettings)baseOutputSettings;

      // Bluetooth ports ignore the requested line settings: parity and baud rate are forced to
      // None and 9600. For example, a request for even parity at 115200 on BluetoothTwo is sent as
      // no parity at 9600.
      if (outputSettings.DevicePort == NmeaDevicePort.BluetoothOne ||
          outputSettings.DevicePort == NmeaDevicePort.BluetoothTwo ||
          outputSettings.DevicePort == NmeaDevicePort.BluetoothThree)
      {
        outputSettings.Parity = Parity.None;
        outputSettings.Baudrate = 9600;
      }

      try
      {
        // GGA, GST and GSV are configured in turn with the same port, baud rate and parity, but
        // each with its own rate. The calls are separate, so if the GSV call fails, the GGA and
        // GST settings already sent remain in effect.
        _sensor.Wrapper.ConfigureNmeaOutput(NMEAMessages.NMEA_MSG_GGA,
                                            MapOutputRateToNmeaOutputRate(outputSettings.GGAOutputRate),
                                            MapPort(outputSettings.DevicePort), outputSettings.Baudrate,
                                            MapParityToGpsParity(outputSettings.Parity));

        _sensor.Wrapper.ConfigureNmeaOutput(NMEAMessages.NMEA_MSG_GST,
                                            MapOutputRateToNmeaOutputRate(outputSettings.GSTOutputRate),
                                            MapPort(outputSettings.DevicePort), outputSettings.Baudrate,
                                            MapParityToGpsParity(outputSettings.Parity));

        _sensor.Wrapper.ConfigureNmeaOutput(NMEAMessages.NMEA_MSG_GSV,
                                            MapOutputRateToNmeaOutputRate(outputSettings.GSVOutputRate),
                                            MapPort(outputSettings.DevicePort), outputSettings.Baudrate,
                                            MapParityToGpsParity(outputSettings.Parity));
      }
      catch (CarpoException carpoException)
      {
        // Error code 1036 becomes a plain Exception instead of a mapped driver exception. Every
        // other device error goes through CarpoExceptionMapper.
        if (carpoException.ErrorCode == 1036)
        {
          throw new Exception();
        }
        throw CarpoExceptionMapper.MapException(carpoException);
      }
    }

    public override INmeaOutputSettings CreateNmeaOutputSettings(NmeaDevicePort nmeaDevicePort)
    {
      // Checks run in this order: pending sensor errors, a null port, then support as decided by
      // IsSupported. Only then is a new settings object built for the port.
      _sensor.ThrowSensorErrors();

      if (nmeaDevicePort == null)
        throw new ArgumentNullException("nmeaDevicePort");

      if (!IsSupported(nmeaDevicePort))
        throw new NotSupportedException(string.Format("{0} is not supported", nmeaDevicePort));

      var nmeaOutputSettings = new NmeaOutputSettings(nmeaDevicePort);

      return nmeaOutputSettings;
    }

    /// <summary>
    /// Translates the public output rate into the device rate one value at a time. An OutputRate
    /// with no matching branch ends in a plain Exception.
    /// </summary>
    private static NMEAOutputRate MapOutputRateToNmeaOutputRate(OutputRate outputRate)
    {
      if (outputRate == OutputRate.Never)
        return NMEAOutputRate.NMEA_OUTPUT_RATE_NEVER;

      if (outputRate == OutputRate.OnceOnReceipt)
        return NMEAOutputRate.NMEA_OUTPUT_RATE_ON_RECEIPT;

      if (outputRate == OutputRate.OncePer10Seconds)
        return NMEAOutputRate.NMEA_OUTPUT_RATE_1PER_10_SEC;

      if (outputRate == OutputRate.OncePer5Seconds)
        return NMEAOutputRate.NMEA_OUTPUT_RATE_1PER_5_SEC;

      if (outputRate == OutputRate.Once10SecondsPer20Minutes)
        return NMEAOutputRate.NMEA_OUTPUT_RATE_1PER_10_SEC_PER_20_MIN;

      if (outputRate == OutputRate.OncePerMinute)
        return NMEAOutputRate.NMEA_OUTPUT_RATE_1PER_MIN;

      if (outputRate == OutputRate.OncePerSecond)
        return NMEAOutputRate.NMEA_OUTPUT_RATE_1PER_SEC;

      if (outputRate == OutputRate.OncePer10Minutes)
        return NMEAOutputRate.NMEA_OUTPUT_RATE_1PER_10_MIN;

      if (outputRate == OutputRate.MaximumRate)
        return NMEAOutputRate.NMEA_OUTPUT_RATE_MAX;

      if (outputRate == OutputRate.OncePerEpoch)
        return NMEAOutputRate.NMEA_OUTPUT_RATE_ON_EPOCH;

      if (outputRate == OutputRate.FiveTimesPerSecond)
        return NMEAOutputRate.NMEA_OUTPUT_RATE_5_PER_SEC;

      if (outputRate == OutputRate.TwoTimesPerSecond)
        return NMEAOutputRate.NMEA_OUTPUT_RATE_2_PER_SEC;

      if (outputRate == OutputRate.FourTimesPerSecond)
        return NMEAOutputRate.NMEA_OUTPUT_RATE_4_PER_SEC;

      if (outputRate == OutputRate.EveryMinuteEpochChange)
        return NMEAOutputRate.NMEA_OUTPUT_RATE_EVERY_MIN_OF_EPOCH_CHANGE;

      throw new Exception();
    }

    /// <summary>
    /// Only the three Bluetooth ports and the two serial ports are mapped. Any other port raises a
    /// plain Exception.
    /// </summary>
    private static NMEAPorts MapPort(NmeaDevicePort type)
    {
      if (type == NmeaDevicePort.BluetoothOne)
        return NMEAPorts.NMEA_PORT_BT_1;

      if (type == NmeaDevicePort.BluetoothTwo)
        return NMEAPorts.NMEA_PORT_BT_2;

      if (type == NmeaDevicePort.BluetoothThree)
        return NMEAPorts.NMEA_PORT_BT_3;

      if (type == NmeaDevicePort.SerialOne)
        return NMEAPorts.NMEA_PORT_SERIAL_1;

      if (type == NmeaDevicePort.SerialTwo)
        return NMEAPorts.NMEA_PORT_SERIAL_2;

      throw new Exception();
    }

    /// <summary>
    /// Maps None, Odd and Even. Any other parity raises a plain Exception, which
    /// ConfigureNmeaOutput does not catch, since it catches only CarpoException.
    /// </summary>
    private static GPSParity MapParityToGpsParity(Parity parity)
    {
      if (parity == Parity.None)
        return GPSParity.GPS_PARITY_NONE;

      if (parity == Parity.Odd)
        return GPSParity.GPS_PARITY_ODD;

      if (parity == Parity.Even)
        return GPSParity.GPS_PARITY_EVEN;

      throw new Exception();
    }

    /// <summary>
    /// Builds the port list from the port numbers the device reports. Bluetooth numbers 1 to 3 and
    /// serial numbers 1 to 2 become the matching ports, Bluetooth first, and any other number is
    /// ignored. As an iterator, both device queries run only when enumeration starts. For example,
    /// reported Bluetooth {2} and serial {1, 4} yield BluetoothTwo, then SerialOne.
    /// </summary>
    public override IEnumerable<NmeaDevicePort> ListSupportedNmeaDevicePort()
    {
      var btPorts = _sensor.Wrapper.GetNmeaDevicePortBT().ToList();
      var sPorts = _sensor.Wrapper.GetNmeaDevicePortSerial().ToList();

      if (btPorts.Contains(1))
        yield return NmeaDevicePort.BluetoothOne;
      if (btPorts.Contains(2))
        yield return NmeaDevicePort.BluetoothTwo;
      if (btPorts.Contains(3))
        yield return NmeaDevicePort.BluetoothThree;
      if (sPorts.Contains(1))
        yield return NmeaDevicePort.SerialOne;
      if (sPorts.Contains(2))
        yield return NmeaDevicePort.SerialTwo;
    }
  }
}
