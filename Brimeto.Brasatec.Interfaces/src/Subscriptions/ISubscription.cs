using System;

namespace Brimeto.Brasatec.Interfaces.Subscriptions
{
    /// <summary>
    /// 
    /// </summary>
    public interface ISubscription
    {
        /// <summary>
        /// 
        /// </summary>
        SubscriptionType SubscriptionType { get; }

        /// <summary>
        /// 
        /// </summary>
        DateTime Start { get; }

        /// <summary>
        /// 
        /// </summary>
        DateTime End { get; }

        /// <summary>
        /// 
        /// </summary>
        string Option { get; }
    }
}
