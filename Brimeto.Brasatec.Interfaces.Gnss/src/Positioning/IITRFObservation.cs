using Brimeto.Brasatec.Interfaces.Gnss.Rtk;
namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// Observation giving the epoch and tectonic plate of a position.
	/// </summary>
	public interface IITRFObservation : IObservation
	{
		double Epoch
		{
			get;
		}

		TectonicPlate TectonicPlate
		{
			get;
		}
	}
}
