using System;
using Brimeto.Brasatec.Interfaces.Subscriptions;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Subscriptions
{
    /// <summary>
    /// This class defines the basic information of a subscription. 
    /// </summary>
    public class Subscription : ISubscription
    {
        /// <summary>
        /// Initializes a new instance of the Subscription class.
        /// This initializes the <see cref="SubscriptionType"/>, 
        /// <see cref="Start"/> and <see cref="End"/> properties.
        /// </summary>
        /// <param name="subscriptionType">Type of subscription <see cref="SubscriptionType"/>.</param>
        /// <param name="start">Start date of the subscription.</param>
        /// <param name="end">End date of the subscription.</param>
        public Subscription(SubscriptionType subscriptionType, DateTime start, DateTime end)
        {
            // The values are stored without checking order, so an End earlier than Start is kept
            // as given.
            End = end;
            Start = start;
            SubscriptionType = subscriptionType;
        }

        #region ISubscription implementation

        /// <summary>
        /// Gets subscription type.
        /// </summary>
        public SubscriptionType SubscriptionType { get; private set; }

        /// <summary>
        /// Gets start date of the subscription.
        /// </summary>
        public DateTime Start { get; private set; }

        /// <summary>
        /// Gets end date of the subscription.
        /// </summary>
        public DateTime End { get; private set; }

        public string Option { get; set; }

        #endregion
    }
}
