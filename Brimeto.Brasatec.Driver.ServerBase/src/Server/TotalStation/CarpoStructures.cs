/*
 * Value types that hold data exchanged with the Carpo server: measurement results, camera
 * calibration parameters, search results and search progress. They carry public fields only, with
 * no behavior.
 */
using Brimeto.Vce.Geometry;
using System.Runtime.InteropServices;
using Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.Targets;
using Brimeto.Brasatec.DriverCommon;

namespace Brimeto.Brasatec.Driver.ServerBase.Server.TotalStation
{
  #region Measurement structures
  /// <summary>
  /// Measurement results, that are returned from the Carpo server.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes", Justification = "Not needed.")]
  internal struct TSMeasurementResults
  {
    /// <summary>
    /// Fields stay in declaration order. A C# struct defaults to sequential layout, so reordering
    /// them changes the memory layout seen by any marshalling code.
    /// </summary>
    public double m_SD;
    public double m_HA;
    public double m_VA;
    public double m_SDAccuracy;
    public double m_HAAccuracy;
    public double m_VAAccuracy;
    public double m_SDppm;
    public double m_SDStandardDeviation;
    public double m_TiltX;
    public double m_TiltY;
    public double m_CollimationHA;
    public double m_CollimationVA;
    public bool m_PrismCorrection;
    public bool m_InvalidDistanceRange;
    public bool m_InvalidStandardDeviation;
    public bool m_TargetLost;
    public bool m_TiltOutOfRange;
  }

  #endregion

  #region Camera calibration structures

  /// <summary>
  /// Sequential layout is stated explicitly: sixteen doubles followed by two ints, in this exact
  /// order. Any native counterpart must match it field for field.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes", Justification = "Not needed.")]
  [StructLayout(LayoutKind.Sequential)]
  internal struct TSCameraCalibration
  {
    public double X0;
    public double Y0;
    public double CK;
    public double Kappa;
    public double Phi;
    public double Omega;
    public double S0;
    public double C0;
    public double Z0;
    public double I;
    public double K1;
    public double P1;
    public double P2;
    public double R0;
    public double PixelSizeX;
    public double PixelSizeY;
    public int PixelCountX;
    public int PixelCountY;
  }

  #endregion

  #region Search and search target
  /// <summary>
  /// Search target.
  /// </summary>
  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes", Justification = "Not needed.")]
  internal struct TSSearchResults
  {
    public double m_SD;
    public double m_HA;
    public double m_VA;
    public int m_TargetID;
    public int m_TargetNumber;
  }


  [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1815:OverrideEqualsAndOperatorEqualsOnValueTypes", Justification = "Not needed.")]
  internal struct TSSearchProgress
  {
    /// <summary>
    /// Progress is given as a current pass out of total passes and a current step out of total
    /// steps. The two target counters are 64-bit longs, unlike the int counters.
    /// </summary>
    public int m_CurrentPass;
    public int m_TotalPasses;
    public int m_CurrentStep;
    public int m_TotalSteps;
    public long m_PotentialTargets;
    public long m_MeasuredTargets;
  }
  #endregion
}
