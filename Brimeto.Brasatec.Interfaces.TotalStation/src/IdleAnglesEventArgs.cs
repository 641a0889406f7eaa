/*
 * Carries the spherical angles reported by idle angle events and declares the total station's set
 * of typed interface descriptors. IdleAnglesEventArgs stores the angles once in its constructor
 * through a private setter, so handlers can read the angles but never replace them.
 * InterfaceTypeTotalStation exposes one static readonly InterfaceType<T> per capability interface.
 * Each descriptor is built in the static constructor with a name string equal to its field name.
 * Because the runtime runs the static constructor before any static field is read, callers never
 * see these descriptors unassigned.
 */
using System;

using Brimeto.Brasatec;

namespace Brimeto.Brasatec.Interfaces.TotalStation
{
  public class IdleAnglesEventArgs: EventArgs
  {
  /// <summary>
  /// Written only by the constructor, through the private Angles setter; nothing else in the class
  /// changes it afterwards.
  /// </summary>
  private SphericalAngles angles;
    /// <summary>
    /// No check is made on the value, so whatever the caller passes reaches handlers unchanged.
    /// </summary>
    public IdleAnglesEventArgs(SphericalAngles angles)
    {
      this.Angles = angles;
    }

    public SphericalAngles Angles
    {
      get
      {
        return this.angles;
      }
      private set
      {
        this.angles = value;
      }
    }
  }

  public class InterfaceTypeTotalStation : InterfaceType
  {
    public static readonly InterfaceType<Observations.IBrasatecMeasurement> Measurement;
    public static readonly InterfaceType<Observations.IBrasatecMeasurePoints> MeasurePoints;
    public static readonly InterfaceType<Observations.IBrasatecSearchAndMeasure> SearchAndMeasure;
    public static readonly InterfaceType<Observations.IBrasatecTracking> Tracking;
    public static readonly InterfaceType<Search.IBrasatecSearch> Search;
    public static readonly InterfaceType<Search.IBrasatecMultiTargetSearch> MultiTargetSearch;
    public static readonly InterfaceType<Targets.IBrasatecTargets> Target;
    public static readonly InterfaceType<IBrasatecTrackLight> TrackLight;
    public static readonly InterfaceType<IBrasatecReticle> Reticle;
    public static readonly InterfaceType<IBrasatecHorizontalAngleAdjustment> HorizontalAngleAdjustment;
    public static readonly InterfaceType<IBrasatecLaserPlummet> LaserPlummet;
    public static readonly InterfaceType<TargetAiming.IBrasatecTargetAimingBeta> TargetAiming;
    public static readonly InterfaceType<IBrasatecFace> Face;
    public static readonly InterfaceType<IBrasatecIdleAngles> IdleAngles;
    public static readonly InterfaceType<IBrasatecServoFocus> ServoFocus;
    public static readonly InterfaceType<IBrasatecServoFocusAdvanced> ServoFocusAdvanced;
    public static readonly InterfaceType<RadioConfigurationTS.IBrasatecRadioConfigurationTS> RadioConfigurationTS;
    public static readonly InterfaceType<IBrasatecTargetIdScanning> TargetIdScanning;
    public static readonly InterfaceType<Observations.IBrasatecIdleData> IdleData;
    public static readonly InterfaceType<IBrasatecReferenceCircle> ReferenceCircle;
    /// <summary>
    /// Hides the common CorrectionValues entry with the total station's own correction values.
    /// </summary>
    public static new readonly InterfaceType<Corrections.IBrasatecCorrectionValues> CorrectionValues;
    /// <summary>
    /// Protected so that derived descriptor classes can reach the base name constructor; no
    /// instance of this class is created in the code shown.
    /// </summary>
    protected InterfaceTypeTotalStation(string name) : base(name)
    {
    }
    /// <summary>
    /// Each assignment passes a name string matching its field. When adding a descriptor, declare
    /// the field above and assign it here, keeping the name and the field in step.
    /// </summary>
    static InterfaceTypeTotalStation()
    {
      Measurement = new InterfaceType<Observations.IBrasatecMeasurement>("Measurement");
      MeasurePoints = new InterfaceType<Observations.IBrasatecMeasurePoints>("MeasurePoints");
      SearchAndMeasure = new InterfaceType<Observations.IBrasatecSearchAndMeasure>("SearchAndMeasure");
      Tracking = new InterfaceType<Observations.IBrasatecTracking>("Tracking");
      Search = new InterfaceType<Search.IBrasatecSearch>("Search");
      MultiTargetSearch = new InterfaceType<Search.IBrasatecMultiTargetSearch>("MultiTargetSearch");
      Target = new InterfaceType<Targets.IBrasatecTargets>("Target");
      TrackLight = new InterfaceType<IBrasatecTrackLight>("TrackLight");
      Reticle = new InterfaceType<IBrasatecReticle>("Reticle");
      HorizontalAngleAdjustment = new InterfaceType<IBrasatecHorizontalAngleAdjustment>("HorizontalAngleAdjustment");
      LaserPlummet = new InterfaceType<IBrasatecLaserPlummet>("LaserPlummet");
      TargetAiming = new InterfaceType<TargetAiming.IBrasatecTargetAimingBeta>("TargetAiming");
      Face = new InterfaceType<IBrasatecFace>("Face");
      IdleAngles = new InterfaceType<IBrasatecIdleAngles>("IdleAngles");
      ServoFocus = new InterfaceType<IBrasatecServoFocus>("ServoFocus");
      ServoFocusAdvanced = new InterfaceType<IBrasatecServoFocusAdvanced>("ServoFocusAdvanced");
      RadioConfigurationTS = new InterfaceType<RadioConfigurationTS.IBrasatecRadioConfigurationTS>("RadioConfigurationTS");
      TargetIdScanning = new InterfaceType<IBrasatecTargetIdScanning>("TargetIdScanning");
      IdleData = new InterfaceType<Observations.IBrasatecIdleData>("IdleData");
      ReferenceCircle = new InterfaceType<IBrasatecReferenceCircle>("ReferenceCircle");
      // Assigns the hiding field declared in this class, not the inherited one, so code that reads
      // InterfaceType.CorrectionValues still gets the base value.
      CorrectionValues = new InterfaceType<Corrections.IBrasatecCorrectionValues>("CorrectionValues");
    }
  }
}
