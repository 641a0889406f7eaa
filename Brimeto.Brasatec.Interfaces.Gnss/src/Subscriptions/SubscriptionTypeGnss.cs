using Brimeto.Brasatec.Interfaces.Subscriptions;

namespace Brimeto.Brasatec.Interfaces.Gnss.Subscriptions
{
  /// <summary>
  /// Catalogue of subscription types specific to the GNSS receiver (correction services).
  /// </summary>
  public class SubscriptionTypeGnss : SubscriptionType
  {
    protected SubscriptionTypeGnss(string name)
      : base(name)
    {
    }
    public static SubscriptionType<ISubscription> xFill = new SubscriptionType<ISubscription>("xFill");
    public static SubscriptionType<ISubscription> RTX = new SubscriptionType<ISubscription>("RTX");
    public static SubscriptionType<ISubscription> RTXFast = new SubscriptionType<ISubscription>("RTXFast");
    public static SubscriptionType<ISubscription> RangePointRTX = new SubscriptionType<ISubscription>("RangePointRTX");
    public static SubscriptionType<ISubscription> ViewPointRTX = new SubscriptionType<ISubscription>("ViewPointRTX");
  }
}
