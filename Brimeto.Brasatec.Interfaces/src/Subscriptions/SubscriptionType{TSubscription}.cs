namespace Brimeto.Brasatec.Interfaces.Subscriptions
{
    /// <summary>
    /// A type of subscription for a certain type of data.
    /// </summary>
    public class SubscriptionType<TSubscription> : SubscriptionType
        where TSubscription : ISubscription
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SubscriptionType"/> class with one particular value.
        /// </summary>
        /// <param name="name">The name of the SubscriptionType.</param>
        public SubscriptionType(string name)
            : base(name)
        {
        }
    }
}
