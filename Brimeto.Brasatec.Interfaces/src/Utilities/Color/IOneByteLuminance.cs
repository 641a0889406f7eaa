namespace Brimeto.Brasatec.Interfaces.Utilities.Color
{
    /// <summary>
    /// 
    /// </summary>
    public interface IOneByteLuminance : ILuminance
    {
        /// <summary></summary>
        byte Luminance { get; }
    }
}
