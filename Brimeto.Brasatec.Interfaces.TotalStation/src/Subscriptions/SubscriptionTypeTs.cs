/*
 * Adds an Instrument subscription descriptor, created by its field initializer before the field is
 * first read.
 */
using Brimeto.Brasatec.Interfaces.Subscriptions;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Subscriptions
{
  public class SubscriptionTypeTs : SubscriptionType
  {
    protected SubscriptionTypeTs(string name)
      : base(name)
    {
    }
    public static SubscriptionType<ISubscription> Instrument = new SubscriptionType<ISubscription>("Instrument");
  }
}
