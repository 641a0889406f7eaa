using System;
using System.Collections.Generic;
using Brimeto.Brasatec.Interfaces;
using Brimeto.Brasatec.Interfaces.Subscriptions;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Subscriptions
{
    /// <summary>
    /// Base class for <see cref="IBrasatecSubscriptions"/> objects.
    /// </summary>
    public abstract class BrasatecSubscriptionsBase : IBrasatecSubscriptions
    {
        #region IBrasatecInterface implementation

        /// <summary>
        /// This property returns the type of the interface, as a constant from the <see cref="Brimeto.Brasatec.Interfaces.InterfaceType">InterfaceType</see> enum.
        /// </summary>
        public InterfaceType InterfaceType
        {
            // Constant tag that callers use to tell this interface apart from other IBrasatecInterface
            // kinds.
            get { return Brimeto.Brasatec.Interfaces.InterfaceType.Subscriptions; }
        }

        #endregion

        #region IBrasatecSubscriptions implementation

        /// <summary>
        /// Returns a list of supported subscription.
        /// </summary>
        /// <returns>the supported subscriptions.</returns>
        public abstract IEnumerable<SubscriptionType> ListSupportedSubscriptionTypes();

        /// <summary>
        /// Returns true if subscription is active..
        /// </summary>
        /// <param name="subscriptionType">Type of subscription <see cref="SubscriptionType"/>.</param>
        /// <returns>true if subscription is active.</returns>
        public abstract bool HasSubscription(SubscriptionType subscriptionType);

        /// <summary>
        /// Returns subscription of specified type.
        /// </summary>
        /// <param name="subscriptionType">Specifies the subscription to return.</param>
        /// <returns>The subscription of specified type.</returns>
        public abstract ISubscription GetSubscription(SubscriptionType subscriptionType);

        /// <summary>
        /// Returns subscription of specified type.
        /// </summary>
        /// <typeparam name="TSubscription">The type of the subscription to return.</typeparam>
        /// <param name="subscriptionType">The specific subscription to return.</param>
        /// <returns>The subscription of specified type.</returns>
        public virtual TSubscription GetSubscription<TSubscription>(SubscriptionType<TSubscription> subscriptionType) where TSubscription : ISubscription
        {
            // Delegates to the non-generic overload and casts the result. If a driver returns a
            // different ISubscription type for this key, the cast throws InvalidCastException.
            return (TSubscription)GetSubscription((SubscriptionType)subscriptionType);
        }

        /// <summary>
        /// Initiates an asynchronous operation to return subscription of specified type.
        /// </summary>
        /// <typeparam name="TSubscription">The type of the subscription to return.</typeparam>
        /// <param name="subscriptionType">The specific subscription to return.</param>
        /// <param name="callback">The System.AsyncCallback that will be informed when a response has returned.</param>
        /// <param name="state">A user-provided object that distinguishes this particular asynchronous request from other requests.</param>
        /// <returns>The System.IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginGetSubscription<TSubscription>(SubscriptionType<TSubscription> subscriptionType, AsyncCallback callback, object state) where TSubscription : class, ISubscription
        {
            // The class constraint on TSubscription exists because AsyncHelper.EndMethod is called
            // with this type below.
            return AsyncHelper.BeginMethod<SubscriptionType<TSubscription>, TSubscription>(GetSubscription, subscriptionType, callback, state);
        }

        /// <summary>
        /// Initiates an asynchronous operation to return subscription of specified type.
        /// </summary>
        /// <typeparam name="TSubscription">The type of the subscription to return.</typeparam>
        /// <param name="subscriptionType">The specific subscription to return.</param>
        /// <param name="callback">The System.AsyncCallback that will be informed when a response has returned.</param>
        /// <returns>The System.IAsyncResult that represents the asynchronous operation, which could still be pending.</returns>
        public virtual IAsyncResult BeginGetSubscription<TSubscription>(SubscriptionType<TSubscription> subscriptionType, AsyncCallback callback) where TSubscription : class, ISubscription
        {
            // Convenience overload. It passes null as the caller state.
            return BeginGetSubscription(subscriptionType, callback, null);
        }

        /// <summary>
        /// Waits for the pending asynchronous operation to complete and eturns the subscription of specified type. 
        /// </summary>
        /// <typeparam name="TSubscription">The type of the subscription to return.</typeparam>
        /// <param name="asyncResult">The System.IAsyncResult that represents the asynchronous operation, which could still be pending.</param>
        /// <returns>The subscription of specified type.</returns>
        public virtual TSubscription EndGetSubscription<TSubscription>(IAsyncResult asyncResult) where TSubscription : class, ISubscription
        {
            // TSubscription must match the type used in BeginGetSubscription, because the stored
            // result is returned as that type.
            return AsyncHelper.EndMethod<TSubscription>(asyncResult);
        }

        #endregion
    }
}
