/*
 * An immutable observation wrapping a Coordinates value; its observation type is Coordinate unless
 * a subclass overrides it.
 */
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Positioning;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Positioning
{
	public class CoordinateObservation : ICoordinateObservation
	{
		public CoordinateObservation(Coordinates coordinates)
		{
			Coordinates = coordinates;
		}

		public Coordinates Coordinates
		{
			get; 
			private set;
		}
		/// <summary>
		/// Virtual so that subclasses such as GroundCoordinateObservation can report their own
		/// observation type.
		/// </summary>
		public virtual ObservationType ObservationType
		{
			get { return ObservationType.Coordinate; }
		}
	}
}
