/*
 * A coordinate observation that also records how the ground position was found, and reports itself
 * as GroundCoordinate.
 */
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	public class GroundCoordinateObservation : CoordinateObservation, IGroundCoordinateObservation
	{
		public GroundCoordinateObservation(Coordinates coordinates)
			: base(coordinates)
		{
		}

		/// <summary>
		/// Stores the coordinates through the base constructor, then sets the position type, which
		/// has no setter outside this class.
		/// </summary>
		public GroundCoordinateObservation(Coordinates coordinates, GroundPositionType groundPositionType)
			: base(coordinates)
		{
			GroundPositionType = groundPositionType;
		}

		/// <summary>
		/// How the ground position was obtained; Init unless given to the constructor.
		/// </summary>
		public GroundPositionType GroundPositionType { get; private set; }

		/// <summary>
		/// Overrides the base value, so code that switches on ObservationType tells ground
		/// observations apart from plain coordinate observations.
		/// </summary>
		public override ObservationType ObservationType
		{
			get { return ObservationType.GroundCoordinate;  }
		}
	}
}
