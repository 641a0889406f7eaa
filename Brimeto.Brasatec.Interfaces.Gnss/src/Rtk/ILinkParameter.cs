/*
 * Base for the link parameter interfaces; Type reports which LinkParameterType the object is.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.Rtk
{
    public interface ILinkParameter
    {
        Brimeto.Brasatec.Interfaces.Gnss.Rtk.LinkParameterType Type { get; }
    }
}
