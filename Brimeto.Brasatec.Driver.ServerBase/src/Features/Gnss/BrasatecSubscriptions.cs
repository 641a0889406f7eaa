/*
 * Reports which GNSS correction-service subscriptions the receiver supports and the licensed
 * period of each, using flags and date strings read from the wrapper's capabilities.
 * ListSupportedSubscriptionTypes decides which types to offer. GetSubscription turns one type's
 * start and expiry strings into a Subscription through FormatDate. HasSubscription is true only
 * when GetSubscription returns one. A type that is offered can still have no subscription, when
 * its expiry is missing or marked as not licensed.
 */
namespace Brimeto.Brasatec.Driver.ServerBase.Features.Gnss
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using DriverCommon;
    using DriverCommon.Interfaces.Subscriptions;
    using Server;

    using Brimeto.Brasatec.Interfaces.Gnss;
    using Brimeto.Brasatec.Interfaces.Subscriptions;

    using Subscriptions = Brimeto.Brasatec.Interfaces.Gnss.Subscriptions;

    internal class BrasatecSubscriptions : BrasatecSubscriptionsBase
    {
        #region members

        /// <summary>
        /// Sensor whose wrapper supplies the support flags and licence dates; every query reads
        /// them live and nothing is cached here.
        /// </summary>
        private readonly GnssServerSensorBase _sensor;

        #endregion
        #region constructors

        public BrasatecSubscriptions(GnssServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        #endregion

        /// <summary>
        /// This is a lazy iterator, so the wrapper flags are checked each time the sequence is
        /// enumerated, not when the method is called. RangePoint and ViewPoint RTX are offered only
        /// when RTX is supported and the receiver lacks HD GNSS support, so an HD receiver lists
        /// just RTX and RTXFast.
        /// </summary>
        public override IEnumerable<SubscriptionType> ListSupportedSubscriptionTypes()
        {
            if( _sensor.Wrapper.IsXFillSupported() )
            {
                yield return Subscriptions.SubscriptionTypeGnss.xFill;
            }

            if( _sensor.Wrapper.IsRtxSupported() )
            {
                yield return Subscriptions.SubscriptionTypeGnss.RTX;
                yield return Subscriptions.SubscriptionTypeGnss.RTXFast;

                if( !(_sensor.Wrapper.Capabilities.RTK_HDGnssSupported) )
                {
                    yield return Subscriptions.SubscriptionTypeGnss.RangePointRTX;
                    yield return Subscriptions.SubscriptionTypeGnss.ViewPointRTX;
                }
            }
        }

        /// <summary>
        /// HasSubscription inherits GetSubscription's behaviour: sensor errors and an unhandled
        /// type throw instead of yielding false.
        /// </summary>
        public override bool HasSubscription(SubscriptionType subscriptionType)
        {
            return ( GetSubscription( subscriptionType ) != null );
        }

        public override ISubscription GetSubscription(SubscriptionType subscriptionType)
        {
            // Sensor errors are raised before any capability is read.
            _sensor.ThrowSensorErrors();

            if( subscriptionType == Subscriptions.SubscriptionTypeGnss.xFill )
            {
                return FormatDate( subscriptionType,
                    _sensor.Wrapper.Capabilities.RTX_XFillStartDate,
                    _sensor.Wrapper.Capabilities.RTX_XFillExpirationDate );
            }
            
            if( subscriptionType == Subscriptions.SubscriptionTypeGnss.RTX )
            {
                return FormatDate( subscriptionType,
                    _sensor.Wrapper.Capabilities.RTX_StartDate,
                    _sensor.Wrapper.Capabilities.RTX_ExpirationDate );
            }

            if( subscriptionType == Subscriptions.SubscriptionTypeGnss.RTXFast )
            {
                return FormatDate( subscriptionType,
                    _sensor.Wrapper.Capabilities.RTXFast_StartDate,
                    _sensor.Wrapper.Capabilities.RTXFast_ExpirationDate );
            }

            if( subscriptionType == Subscriptions.SubscriptionTypeGnss.RangePointRTX )
            {
                return FormatDate( subscriptionType,
                    _sensor.Wrapper.Capabilities.RangePointRTX_StartDate,
                    _sensor.Wrapper.Capabilities.RangePointRTX_ExpirationDate );
            }

            if( subscriptionType == Subscriptions.SubscriptionTypeGnss.ViewPointRTX )
            {
                return FormatDate( subscriptionType,
                    _sensor.Wrapper.Capabilities.ViewPointRTX_StartDate,
                    _sensor.Wrapper.Capabilities.ViewPointRTX_ExpirationDate );
            }

            // Any type other than the five handled above throws. The five are answered even when
            // ListSupportedSubscriptionTypes would not offer them.
            throw new NotSupportedException( "Subscription type is not supported" );
        }

        private ISubscription FormatDate( SubscriptionType type, string start, string expire )
        {
            // No expiry means no subscription; returning null here makes HasSubscription false.
            if( String.IsNullOrEmpty( expire ) || expire == "NotLicensed" )
            {
                return null;
            }

            if( String.IsNullOrEmpty( start ) || start == "NotLicensed" )
            {
                // A missing start does not block the subscription; a fixed default start is used
                // instead, so only the expiry has to be present.
                start = "01/01/2015";
            }

            // Both strings must be a two-digit day, a two-digit month and a four-digit year
            // separated by slashes. Any other form makes ParseExact throw a FormatException, which
            // reaches the caller unmapped.
            DateTime convertedStart = DateTime.ParseExact( start, "dd/MM/yyyy", CultureInfo.InvariantCulture );
            DateTime convertedExpire = DateTime.ParseExact( expire, "dd/MM/yyyy", CultureInfo.InvariantCulture );

            return new Subscription( type, convertedStart, convertedExpire );
        }
    }
}
