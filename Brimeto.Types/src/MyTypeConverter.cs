/*
 * Converter classes that answer false to every capability query and throw
 * InvalidOperationException for every conversion, creation or property request. The methods are
 * declared virtual rather than override, so they hide the TypeConverter members with the same
 * signatures. Only calls made through a MyTypeConverter or BrimetoConverter reference reach them,
 * while code holding a plain TypeConverter reference gets the base class behaviour.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.ComponentModel.Design.Serialization;


namespace Brimeto.Types
{
  internal class MyTypeConverter : TypeConverter
  {
    #region Methods

    public virtual bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
    {
      return false;
    }

    public virtual bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
    {
      return false;
    }

    public virtual object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
    {
      throw new InvalidOperationException("Not Supported on this platform");
    }

    public virtual object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
    {
      throw new InvalidOperationException("Not Supported on this platform");
    }

    public virtual object CreateInstance(ITypeDescriptorContext context, System.Collections.IDictionary propertyValues)
    {
      throw new InvalidOperationException("Not Supported on this platform");
    }

    public virtual bool GetCreateInstanceSupported(ITypeDescriptorContext context)
    {
      return false;
    }

    public virtual PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object value, Attribute[] attributes)
    {
      throw new InvalidOperationException("Not Supported on this platform");
    }

    public virtual bool GetPropertiesSupported(ITypeDescriptorContext context)
    {
      return false;
    }

    public virtual StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
    {
      throw new InvalidOperationException("Not Supported on this platform");
    }

    public virtual bool GetStandardValuesExclusive(ITypeDescriptorContext context)
    {
      return false;
    }

    public virtual bool GetStandardValuesSupported(ITypeDescriptorContext context)
    {
      return false;
    }

    /// <summary>
    /// Reports every value, including null, as invalid.
    /// </summary>
    public virtual bool IsValid(ITypeDescriptorContext context, object value)
    {
      return false;
    }

    #endregion

    /// <summary>
    /// Empty nested class that hides TypeConverter.StandardValuesCollection inside this class, so
    /// GetStandardValues here is declared to return this type.
    /// </summary>
    public class StandardValuesCollection
    { }
  }

  /// <summary>
  /// Adds nothing to MyTypeConverter; TArray and the string types name it in their TypeConverter
  /// attributes.
  /// </summary>
  internal class BrimetoConverter : MyTypeConverter
  {}
}
