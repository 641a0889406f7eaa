namespace Brimeto.Brasatec.Interfaces.HaLowConfiguration
{
    public class HaLowParameterType
    {
        public static readonly HaLowParameterType<IHaLowParameterChannel> Channel =
            new HaLowParameterType<IHaLowParameterChannel>("Channel");

        public static readonly HaLowParameterType<IHaLowParameterSSID> SSID =
            new HaLowParameterType<IHaLowParameterSSID>("SSID");

        public static readonly HaLowParameterType<IHaLowParameterEncryption> Encryption =
            new HaLowParameterType<IHaLowParameterEncryption>("Encryption");

        public static readonly HaLowParameterType<IHaLowParameterRegulatoryDomain> RegulatoryDomain =
            new HaLowParameterType<IHaLowParameterRegulatoryDomain>("RegulatoryDomain");

        public static readonly HaLowParameterType<IHaLowParameterTxPower> TxPower =
            new HaLowParameterType<IHaLowParameterTxPower>("TxPower");

        private readonly string name;

        protected HaLowParameterType(string name)
        {
            this.name = name;
        }

        public override string ToString()
        {
            return name;
        }
    }
}
