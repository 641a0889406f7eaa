namespace Brimeto.Brasatec.Interfaces.Debug
{
    public interface IDebugProcedureParameter
    {
        string Name { get; }

        string Description { get; }

        System.Type Type { get; }

        object Value { get; set; }
    }
}
