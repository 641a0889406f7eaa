/*
 * Exposes the static Vision interface type, an InterfaceType<IBrasatecVisionBeta> named "Vision";
 * the protected constructor admits subclasses.
 */
using Brimeto.Brasatec;

namespace Brimeto.Brasatec.Interfaces.Vision
{
    public class InterfaceTypeVision: InterfaceType
    {
        protected InterfaceTypeVision(string name)
            : base(name)
        { }

        public static readonly InterfaceType<IBrasatecVisionBeta> Vision = new InterfaceType<IBrasatecVisionBeta>("Vision");

    }
}
