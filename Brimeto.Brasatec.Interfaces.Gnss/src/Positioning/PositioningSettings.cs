/*
 * Ordered, growable collection of positioning parameters, filled through either constructor and
 * Add, and exposed to readers as an enumerable.
 */
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.Gnss.Positioning
{
	public class PositioningSettings
	{
		private readonly List<IPositioningParameter> _parameters = new List<IPositioningParameter>();

		public IEnumerable<IPositioningParameter> Parameters
		{
			get
			{
				// Returns the internal list itself rather than a copy, so callers see parameters
				// added later through Add.
				return _parameters;
			}
		}

		public PositioningSettings()
		{
		}

		public PositioningSettings(IEnumerable<IPositioningParameter> positioningParameters)
		{
			_parameters.AddRange(positioningParameters);
		}

		public void Add(IPositioningParameter positioningParameter)
		{
			_parameters.Add(positioningParameter);
		}
	}
}
