using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	/// <summary>
	/// The same coordinates, reported as a ground coordinate observation.
	/// </summary>
	public class GroundCoordinateObservation : CoordinateObservation, IGroundCoordinateObservation
	{
		public GroundCoordinateObservation(Coordinates coordinates)
			: base(coordinates)
		{
		}

		public override ObservationType ObservationType
		{
			get { return ObservationType.GroundCoordinate;  }
		}
	}
}
