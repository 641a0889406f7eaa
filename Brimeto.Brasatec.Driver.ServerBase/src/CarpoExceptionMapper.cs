/*
 * Converts a CarpoException from the C wrapper into the BrasatecException family used by the
 * BRASATEC interface. The numeric error code is tried first: when it is a defined CarpoErrorCodes
 * value, a switch picks the exception type and every branch returns, so the wrapper error is
 * consulted only for codes outside the enumeration. The wrapper error then picks a type for
 * connection, lock and timeout cases. Anything left over becomes a plain BrasatecException that
 * keeps the original code and wraps the source exception.
 */
using System;
using Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase
{
    /// <summary>
    /// Maps exceptions from the C wrapper to BRASATEC exceptions
    /// </summary>
    static class CarpoExceptionMapper
    {
        /// <summary>
        /// Exception mapper that maps the exceptions thrown by the c wrapper to exceptions used in the BRASATEC interface
        /// </summary>
        /// <param name="exception">The exception to map</param>
        /// <returns>A mapped exception</returns>
        public static BrasatecException MapException(CarpoException exception)
        {
            if (Enum.IsDefined(typeof(CarpoErrorCodes), exception.ErrorCode))
            {
                var error = (CarpoErrorCodes) exception.ErrorCode;

                switch (error)
                {
                    case CarpoErrorCodes.SurveyTools_E_InvalidParameter:
                    case CarpoErrorCodes.SurveyTools_E_SetInstrumentMode:
                        // Parameter and instrument-mode errors become a DriverException that
                        // carries the numeric code instead of the inner exception.
                        return new DriverException(exception.Message, exception.ErrorCode);

                    case CarpoErrorCodes.SurveyTools_E_InstrumentError:
                        return new SensorException(exception.Message, exception);

                    case CarpoErrorCodes.SurveyTools_E_Timeout:
                        return new OperationTimeoutException(exception.Message, exception);

                    case CarpoErrorCodes.SurveyTools_E_Cancelled:
                        // The method returns BrasatecException, so this OperationCanceledException
                        // is a BrasatecException type rather than
                        // System.OperationCanceledException. It is built from the message alone
                        // and carries no inner exception.
                        return new OperationCanceledException(exception.Message);

                    case CarpoErrorCodes.SurveyTools_E_NotConnected:
                    case CarpoErrorCodes.SurveyTools_E_NotConnectedTemporary:
                        {
                            return new NotConnectedException(exception.Message, exception);
                        }
                    case CarpoErrorCodes.SurveyTools_E_NotSupported:
                    case CarpoErrorCodes.SurveyTools_E_SensorUninitialized:
                    case CarpoErrorCodes.SurveyTools_E_OutsideGeoFence:
                        // Unsupported operations, an uninitialized sensor and a position outside
                        // the geofence are all reported to callers as not supported.
                        return new OperationNotSupportedException(exception.Message, exception);

                    case CarpoErrorCodes.SurveyTools_E_Busy:
                        return new SensorBusyException(exception.Message, exception);

                    case CarpoErrorCodes.SurveyTools_E_NotSupportedMode:
                        return new NotSupportedModeException(exception.Message, exception);
						
                    case CarpoErrorCodes.SurveyTools_E_Error:
                        return new BrasatecException(exception.Message, (int) error, exception);                      

                    default:
                        return new BrasatecException(exception.Message, (int)error, exception);
                }
            }

            // Wrapper errors that match none of the cases below fall through to the generic
            // BrasatecException.
            if (exception.WrapperError != CarpoWrapperError.None)
            {
                if (exception.WrapperError == CarpoWrapperError.NotConnected ||
                      exception.WrapperError == CarpoWrapperError.ConnectionLost || 
                      exception.WrapperError == CarpoWrapperError.ConnectionLostTemporary)
                {
                    // The wrapper-error branches use the wrapper error's own message rather than
                    // the exception's message.
                    return new NotConnectedException(exception.WrapperError.Message, exception);
                }
                if (exception.WrapperError == CarpoWrapperError.Locked)
                {
                    return new SensorException (exception.WrapperError.Message, exception);
                }
                if (exception.WrapperError == CarpoWrapperError.Timeout)
                {
                    return new OperationTimeoutException(exception.WrapperError.Message, exception);
                }
            }


            // Reached when the code is undefined and the wrapper error is None or unmatched. The
            // raw ErrorCode is kept unchanged, so callers can still tell these errors apart.
            return new BrasatecException(exception.Message, exception.ErrorCode, exception);
        }
    }
}
