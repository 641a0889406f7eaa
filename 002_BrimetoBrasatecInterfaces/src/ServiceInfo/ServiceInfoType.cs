namespace Brimeto.Brasatec.Interfaces.ServiceInfo
{
    public class ServiceInfoType
    {
        private readonly string name;

        protected ServiceInfoType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
