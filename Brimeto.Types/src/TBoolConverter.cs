/*
 * Declares an empty subclass of BooleanConverter with a parameterless constructor.
 */
namespace Brimeto.Types
{
  public class TBoolConverter : BooleanConverter
  {
    public TBoolConverter()
    { }
  }
}
