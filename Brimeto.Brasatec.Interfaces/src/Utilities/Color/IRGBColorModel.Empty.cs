namespace Brimeto.Brasatec.Interfaces.Utilities.Color
{
    /// <summary>
    /// A color is perceived as a light. 
    /// A RGB color model is defined by the RGB model
    /// and extends it with additional parameters.
    /// RGB: Each pixel has three color values specifing 
    /// by the amount of red, green and blue present.
    /// </summary>
    public interface IRGBColorModel: IColor
    {
    }
}
