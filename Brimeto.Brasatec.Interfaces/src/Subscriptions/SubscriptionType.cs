/*
 * A named base for subscription types: it keeps the name given to its protected constructor and
 * returns it from ToString.
 */
namespace Brimeto.Brasatec.Interfaces.Subscriptions
{
    public class SubscriptionType
    {
        private readonly string name;

        protected SubscriptionType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
