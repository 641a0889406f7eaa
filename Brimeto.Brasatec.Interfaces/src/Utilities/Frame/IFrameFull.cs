namespace Brimeto.Brasatec.Interfaces.Utilities.Frame
{
    public interface IFrameFull : IFrame, IFrameVerticalLimits, IFrameBounds
    {
    }
}
