/*
 * Mutable pair of X and Y tilt readings; both start at zero.
 */
namespace Brimeto.Brasatec.Interfaces.Gnss.ElectronicBubble
{
	public class TiltValues
	{
		public double X
		{
			get;
			set;
		}

		public double Y
		{
			get;
			set;
		}

		public TiltValues()
		{
		}
	}
}
