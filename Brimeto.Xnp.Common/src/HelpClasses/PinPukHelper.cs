/*
 * Callback for PIN/PUK status checks. The two low-tries statuses throw NotImplementedException,
 * and every other status returns an empty product code whatever triesRemaining is.
 */
using System;
using Brimeto.Core.SupervisorManagement;


namespace Brimeto.Xnp.Common.HelpClasses
{
    static public class PinPukHelper
    {
        static public string PinPukThrowIfLockedCallback(PinPukStatus pinPukStatus, byte triesRemaining)
        {
            string productCode = string.Empty;
            switch (pinPukStatus)
            {
                case PinPukStatus.PinDevicePinLo:
                case PinPukStatus.PinDevicePukLo:
                    throw new NotImplementedException("PIN/PUK not implemented yet...");
                default:
                    return productCode;
            }
        }

    }
}
