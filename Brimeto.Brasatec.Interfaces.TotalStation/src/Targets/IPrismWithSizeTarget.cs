/*
 * Adds a readable and settable target size to an advanced prism target.
 */
namespace Brimeto.Brasatec.Interfaces.TotalStation.Targets
{
	public interface IPrismWithSizeTarget : IPrismAdvancedTarget
	{
		double TargetSize
        {
	        get;
	        set;
        }
	}
}
