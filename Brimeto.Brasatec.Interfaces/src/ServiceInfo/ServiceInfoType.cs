namespace Brimeto.Brasatec.Interfaces.ServiceInfo
{
    public class ServiceInfoType
    {
        public static readonly ServiceInfoType<IServiceRequiredInfo> ServiceRequired =
            new ServiceInfoType<IServiceRequiredInfo>("Service required");

        public static readonly ServiceInfoType<INextServiceDateInfo> NextServiceDate =
            new ServiceInfoType<INextServiceDateInfo>("Next service date");

        public static readonly ServiceInfoType<IRuntimeInfo> Runtime =
            new ServiceInfoType<IRuntimeInfo>("Runtime");

        public static readonly ServiceInfoType<IRuntimeLeftInfo> RuntimeLeft =
            new ServiceInfoType<IRuntimeLeftInfo>("Runtime left");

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
