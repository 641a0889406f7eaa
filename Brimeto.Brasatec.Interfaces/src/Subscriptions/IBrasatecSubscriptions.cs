using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Subscriptions
{
    /// <summary>
    /// 
    /// </summary>
    public interface IBrasatecSubscriptions : IBrasatecInterface
    {
        /// <summary>
        /// Retrieves list of available subscription type values.
        /// </summary>
        IEnumerable<SubscriptionType> ListSupportedSubscriptionTypes();

        /// <summary>
        /// 
        /// </summary>
        bool HasSubscription(SubscriptionType subscriptionType);

        /// <summary>
        /// Retrieves the instantiated attributes of a subscription type.
        /// </summary>
        /// <param name="subscriptionType"></param>
        /// <returns>Instantiated attributes of a subscription type.</returns>
        ISubscription GetSubscription(SubscriptionType subscriptionType);

        /// <summary>
        /// Retrieves the instantiated attributes of a subscription type.
        /// </summary>
        /// <param name="subscriptionType"></param>
        /// <returns>Instantiated attributes of a subscription type.</returns>
        TSubscription GetSubscription<TSubscription>(SubscriptionType<TSubscription> subscriptionType) where TSubscription : ISubscription;

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginGetSubscription<TSubscription>(SubscriptionType<TSubscription> subscriptionType, AsyncCallback callback, object state) where TSubscription : class, ISubscription;

        /// <summary>
        /// 
        /// </summary>
        IAsyncResult BeginGetSubscription<TSubscription>(SubscriptionType<TSubscription> subscriptionType, AsyncCallback callback) where TSubscription : class, ISubscription;

        /// <summary>
        /// 
        /// </summary>
        TSubscription EndGetSubscription<TSubscription>(IAsyncResult asyncResult) where TSubscription : class, ISubscription;
    }
}
