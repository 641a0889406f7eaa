/*
 * A base class for NMEA output. Drivers list their supported ports, create settings for a port and
 * apply them synchronously, and the base adds the null check, the support test, a typed settings
 * factory and the Begin/End wrappers. BeginConfigureNmeaOutput hands ConfigureNmeaOutput and its
 * settings to AsyncHelper.BeginMethod, and EndConfigureNmeaOutput finishes the call through
 * AsyncHelper.EndMethod.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.NMEAOutput;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.NMEA
{
	public abstract class BrasatecNmeaOutputBetaBase : IBrasatecNmeaOutputBeta
	{
		#region Implementation of IBrasatecNmeaOutput

		public virtual event EventHandler<NmeaOutputEventArgs> NmeaOutputEvent;

		public abstract IEnumerable<NmeaDevicePort> ListSupportedNmeaDevicePort();

		public virtual bool IsSupported(NmeaDevicePort nmeaOutputType)
		{
			// A null port throws before the driver's list is read.
			if (nmeaOutputType == null) throw new ArgumentNullException("nmeaOutputType");

			return ListSupportedNmeaDevicePort().Contains(nmeaOutputType);
		}

		public abstract void ConfigureNmeaOutput(INmeaOutputSettings outputSettings);

		public abstract INmeaOutputSettings CreateNmeaOutputSettings(NmeaDevicePort nmeaDevicePort);

		public virtual IAsyncResult BeginConfigureNmeaOutput(INmeaOutputSettings nmeaOutputSettings,
		                                                     AsyncCallback asyncCallback, object state)
		{
			// The settings object is passed through unchanged, so ConfigureNmeaOutput sees the
			// caller's instance.
			return AsyncHelper.BeginMethod<INmeaOutputSettings>(ConfigureNmeaOutput, nmeaOutputSettings, asyncCallback,
			                                                    state);
		}

		public virtual IAsyncResult BeginConfigureNmeaOutput(INmeaOutputSettings nmeaOutputSettings,
		                                                     AsyncCallback asyncCallback)
		{
			return BeginConfigureNmeaOutput(nmeaOutputSettings, asyncCallback, null);
		}

		public virtual TNmeaOutputSetting CreateNmeaOutputSettings<TNmeaOutputSetting>(
			NmeaDevicePort<TNmeaOutputSetting> nmeaOutputType) where TNmeaOutputSetting : INmeaOutputSettings
		{
			// Casting the port to the non-generic type selects the abstract overload. If the
			// driver returns settings of another type, the cast of the result throws
			// InvalidCastException.
			return (TNmeaOutputSetting) CreateNmeaOutputSettings((NmeaDevicePort) nmeaOutputType);
		}

		public virtual void EndConfigureNmeaOutput(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}
		#endregion

		#region Implementation of IBrasatecInterface

		public InterfaceType InterfaceType
		{
			get { return InterfaceTypeGnss.NmeaOutputBeta; }
		}

		#endregion
	}
}
