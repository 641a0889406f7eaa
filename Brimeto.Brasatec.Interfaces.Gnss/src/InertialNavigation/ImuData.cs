/*
 * Immutable snapshot of seven motion readings: yaw, pitch, roll and four tilt figures, all fixed
 * by the constructor and exposed through getter-only properties.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.InertialNavigation
{
	public class ImuData
	{
		private readonly double _yaw;

		private readonly double _pitch;

		private readonly double _roll;

		private readonly double _tiltX;

		private readonly double _tiltY;

		private readonly double _tilt;

		private readonly double _tiltDistance;

		public double Yaw
		{
			get
			{
				return _yaw;
			}
		}

		public double Pitch
		{
			get
			{
				return _pitch;
			}
		}

		public double Roll
		{
			get
			{
				return _roll;
			}
		}

		public double TiltX
		{
			get
			{
				return _tiltX;
			}
		}

		public double TiltY
		{
			get
			{
				return _tiltY;
			}
		}

		public double Tilt
		{
			get
			{
				return _tilt;
			}
		}

		public double TiltDistance
		{
			get
			{
				return _tiltDistance;
			}
		}

		/// <summary>
		/// Stores each argument unchanged with no range checks; Tilt and TiltDistance are not
		/// computed from the other values here, so callers supply them already consistent.
		/// </summary>
		public ImuData(double yaw, double pitch, double roll, double tiltX, double tiltY, double tilt, double tiltDistance)
		{
			_yaw = yaw;
			_pitch = pitch;
			_roll = roll;
			_tiltX = tiltX;
			_tiltY = tiltY;
			_tilt = tilt;
			_tiltDistance = tiltDistance;
		}
	}
}
