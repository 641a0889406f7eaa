/*
 * Installs an option code on the GNSS sensor: the code is checked for null and empty, sensor
 * errors are raised, and the string is sent to the wrapper.
 */
namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
    using System;
    using DriverCommon.Interfaces.Gnss;
    using Server;

    /// <summary>
    /// GNSS option code class for the <see cref="Driver.ServerBase" />.
    /// </summary>
    internal class BrasatecOptionCode : BrasatecOptionCodeBase
    {
        private readonly GnssServerSensorBase _sensor;

        public BrasatecOptionCode(GnssServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        public override void InstallOptionCode(string code)
        {
            if (code == null)
            {
                throw new ArgumentNullException("Code");
            }

            // Only the exact empty string is rejected here; whitespace-only codes reach the
            // wrapper.
            if (code == string.Empty)
            {
                throw new ArgumentException("Parameter must not be an empty string.", "Code");
            }

            _sensor.ThrowSensorErrors();

            try
            {
                _sensor.Wrapper.SetOptionCode(code);
            }
            catch(CarpoException exception)
            {
                // Error 1036 is reported as a BrasatecException carrying the code and the original
                // exception; every other wrapper error goes through CarpoExceptionMapper.
                const int unknownCode = 1036;
                if (exception.ErrorCode == unknownCode)
                {
                    throw new BrasatecException("Option code unknown.", exception.ErrorCode, exception);
                }
            	throw CarpoExceptionMapper.MapException(exception);
            }
        }
    }
}
