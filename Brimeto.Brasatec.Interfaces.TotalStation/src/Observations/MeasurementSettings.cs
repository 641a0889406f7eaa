using System.Collections.Generic;
using System.Linq;

namespace Brimeto.Brasatec.Interfaces.TotalStation.Observations
{
  /// <summary>
  ///   Settings for a measurement task.
  /// </summary>
  public class MeasurementSettings
  {
  private MeasurementType measurementType;
  private readonly IEnumerable<IMeasurementParameter> measurementParameters = Enumerable.Empty<IMeasurementParameter>();
    /// <summary>
    ///   Initializes a new object of the MeasurementSettings class
    /// </summary>
    /// <param name="measurementType">The <see cref="MeasurementType">type</see> of measurement to be performed.</param>
    public MeasurementSettings(MeasurementType measurementType)
    {
      MeasurementType = measurementType;
    }

    /// <summary>
    ///   Initializes a new object of the MeasurementSettings class
    /// </summary>
    /// <param name="measurementType">The <see cref="MeasurementType">type</see> of measurement to be performed.</param>
    /// <param name="parameters">List of additional parameters for a measurement task.</param>
    public MeasurementSettings(MeasurementType measurementType, IEnumerable<IMeasurementParameter> parameters) : this(measurementType)
    {
      // The exception carries the name "Parameters", which differs in case from the actual
      // argument name.
      if (parameters == null)
      {
        throw new System.ArgumentNullException("Parameters");
      }
      // The sequence is copied once, so a lazy source is enumerated only a single time and later
      // changes to it are not seen.
      IMeasurementParameter[] parameterArray = parameters.ToArray();

      // The parameter types must be unique: two parameters of the same Type throw, while an empty
      // list is accepted.
      if (parameterArray.Select(p => p.Type).Distinct().Count() != parameterArray.Count())
      {
        throw new System.ArgumentException("Only one parameter per IMeasurementParameterType allowed.", "parameters");
      }

      this.measurementParameters = parameterArray;
    }

    /// <summary>
    ///   Gets or sets the measurement type.
    /// </summary>
    /// <value>The measurement type.</value>
    public MeasurementType MeasurementType
    {
      get
      {
        return this.measurementType;
      }
      private set
      {
        this.measurementType = value;
      }
    }

    /// <summary>
    ///   Gets the measurement parameters.
    /// </summary>
    /// <value>The measurement parameters.</value>
    public IEnumerable<IMeasurementParameter> MeasurementParameters
    {
      get
      {
        return this.measurementParameters;
      }
    }
  }
}
