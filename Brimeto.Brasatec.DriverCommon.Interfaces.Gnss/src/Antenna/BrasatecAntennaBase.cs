using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.Interfaces.Gnss;
using Brimeto.Brasatec.Interfaces.Gnss.Antenna;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.Gnss.Antenna
{
	/// <summary>
	/// Driver developer convenience BRASATEC interface base class.
	/// <para>
	/// This class provides default implementations of asynchronous operations and parameter checks
	/// for developer convenience.
	/// </para>
	/// <para>
	/// It is NOT required to derive from this class in order to successfully implement interactions with a
	/// receiver via BRASATEC. 
	/// </para> 
	/// <para>
	/// It is not permissible for a driver developer to hide/override final methods or virtual methods that have been
	/// marked final here. Assurances may be given that as long as the correct methods are 
	/// overridden/hidden in the derived class, that this will work for all cases. However, when requiring additional 
	/// exception error checks, state checking etc, it is possible that these will not 
	/// function correctly.
	/// </para>
	/// <para>
	/// In situations where the correct methods are hidden/overridden AND the error checking does cause problems, then
	/// please contact dev support to discuss your requirements.
	/// </para>
	/// </summary>
	public abstract class BrasatecAntennaBase : IBrasatecAntenna
	{
		#region Implementation of IBrasatecAntenna

		/// <summary>
		/// Feeds IsSupported, so it must list every type GetAntenna and SetAntenna accept.
		/// </summary>
		public abstract IEnumerable<AntennaType> ListSupportedAntennaTypes();
		public abstract IAntenna GetAntenna(AntennaType type);
		public abstract void SetAntenna(IAntennaExternal antenna);

		#endregion

		#region Implementation of IBrasatecAntennaBeta

		/// <summary>
		/// Runs GetAntenna through AsyncHelper; its result or exception comes back from
		/// EndGetAntenna.
		/// </summary>
		public virtual IAsyncResult BeginGetAntenna(AntennaType type, AsyncCallback asyncCallback, object state)
		{
			return AsyncHelper.BeginMethod<AntennaType, IAntenna>(GetAntenna, type, asyncCallback, state);
		}

		/// <summary>
		/// Passes a null state object.
		/// </summary>
		public virtual IAsyncResult BeginGetAntenna(AntennaType type, AsyncCallback asyncCallback)
		{
			return BeginGetAntenna(type, asyncCallback, null);
		}

		public virtual IAntenna EndGetAntenna(IAsyncResult asyncResult)
		{
			return AsyncHelper.EndMethod<IAntenna>(asyncResult);
		}

		/// <summary>
		/// Only external antennas can be set, which follows from the parameter type.
		/// </summary>
		public virtual IAsyncResult BeginSetAntenna(IAntennaExternal antenna, AsyncCallback asyncCallback, object state)
		{
			return AsyncHelper.BeginMethod<IAntennaExternal>(SetAntenna, antenna, asyncCallback, state);
		}

		public virtual IAsyncResult BeginSetAntenna(IAntennaExternal antenna, AsyncCallback asyncCallback)
		{
			return BeginSetAntenna(antenna, asyncCallback, null);
		}

		/// <summary>
		/// The interface takes any antenna; only an external one can be set, others fail the cast.
		/// </summary>
		void IBrasatecAntenna.SetAntenna(IAntenna antenna)
		{
			SetAntenna((IAntennaExternal)antenna);
		}

		IAsyncResult IBrasatecAntenna.BeginSetAntenna(IAntenna antenna, AsyncCallback asyncCallback, object state)
		{
			return BeginSetAntenna((IAntennaExternal)antenna, asyncCallback, state);
		}

		IAsyncResult IBrasatecAntenna.BeginSetAntenna(IAntenna antenna, AsyncCallback asyncCallback)
		{
			return BeginSetAntenna((IAntennaExternal)antenna, asyncCallback, null);
		}

		public virtual void EndSetAntenna(IAsyncResult asyncResult)
		{
			AsyncHelper.EndMethod(asyncResult);
		}

		/// <summary>
		/// Calls ListSupportedAntennaTypes on every check, so its cost is paid each time.
		/// </summary>
		public virtual bool IsSupported(AntennaType type)
		{
			return ListSupportedAntennaTypes().Contains(type);
		}

		#endregion

		#region Implementation of IBrasatecInterface

		public InterfaceType InterfaceType
		{
			get { return InterfaceTypeGnss.Antenna; }
		}
		#endregion
	}
}
