/*
 * Lists measurement methods; AntennaPhaseCenter has value 0, so it is the default.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.DataLog
{
	public enum MeasurementMethod
	{
		AntennaPhaseCenter,
		MeasurementMethod0,
		MeasurementMethod1,
		MeasurementMethod2,
		MeasurementMethod3,
		MeasurementMethod4,
		MeasurementMethod5,
		MeasurementMethod6,
		MeasurementMethod7,
		MeasurementMethod8,
		MeasurementMethod9
    }
}
