namespace Brimeto.Brasatec.Interfaces.Utilities.Color
{
    /// <summary>
    /// 
    /// </summary>
    public interface IRGBColorModel : IColor
    {
        /// <summary></summary>
        byte Red { get; set; }

        /// <summary></summary>
        byte Green { get; set; }

        /// <summary></summary>
        byte Blue { get; set; }
    }
}
