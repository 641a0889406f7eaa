/*
 * Declares an empty TypeConverter subclass whose only member is a parameterless constructor.
 */
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;


namespace Brimeto.Types
{
  public class BooleanConverter : TypeConverter
  {
    public BooleanConverter()
    { }
  }
}
