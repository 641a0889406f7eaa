namespace Brimeto.Brasatec.Interfaces.HaLowConfiguration
{
    public class HaLowParameterType<THaLowParameter> : HaLowParameterType
        where THaLowParameter : IHaLowParameter
    {
        public HaLowParameterType(string name) : base(name)
        {
        }
    }
}
