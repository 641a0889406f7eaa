/*
 * Forms the shared base of a target aiming driver. Derived classes list the supported parameter
 * types, create parameters, and get or set them synchronously. The base class reports the
 * TargetAiming interface type, answers IsSupported by searching the derived list, and wraps the
 * get and set calls in Begin/End pairs through AsyncHelper. Each Begin call must be completed by
 * its matching End call with the IAsyncResult it returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.Observations;
using Brimeto.Brasatec.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming;

namespace Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation.TargetAiming
{
    public abstract class BrasatecTargetAimingBase : IBrasatecTargetAimingBeta
    {
        public Brimeto.Brasatec.InterfaceType InterfaceType
        {
            get { return InterfaceTypeTotalStation.TargetAiming; }
        }

        /// <summary>
        /// IsSupported enumerates this list again on every call.
        /// </summary>
        public abstract IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes();

        public abstract ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType);

        /// <summary>
        /// This is the synchronous operation that BeginSetTargetAimingParameter runs through
        /// AsyncHelper.
        /// </summary>
        public abstract void SetTargetAimingParameter(ITargetAimingParameter parameter);

        /// <summary>
        /// This is the synchronous operation that BeginGetTargetAimingParameter runs, and
        /// EndGetTargetAimingParameter returns its result.
        /// </summary>
        public abstract ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter);

        public virtual bool IsSupported(Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming.TargetAimingParameterType type)
        {
            // This is a linear Contains over the derived list, so a type that the list does not
            // yield returns false.
            return ListSupportedParameterTypes().Contains(type);
        }

        public virtual IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback, object state)
        {
            // AsyncHelper's single-argument void overload runs SetTargetAimingParameter with the
            // given parameter.
            return AsyncHelper.BeginMethod<ITargetAimingParameter>(SetTargetAimingParameter, parameter, callback, state);
        }

        public virtual IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback)
        {
            // This overload passes null as the state object.
            return BeginSetTargetAimingParameter(parameter, callback, null);
        }

        public virtual void EndSetTargetAimingParameter(IAsyncResult asyncResult)
        {
            // The asyncResult must come from BeginSetTargetAimingParameter. This call finishes
            // that operation and returns no value.
            AsyncHelper.EndMethod(asyncResult);
        }

        public virtual IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback, object state)
        {
            // The type arguments are the input parameter type and then the result type, which
            // EndGetTargetAimingParameter later returns.
            return AsyncHelper.BeginMethod<TargetAimingParameterType, ITargetAimingParameter>(GetTargetAimingParameter, parameter, callback, state);
        }

        public virtual IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback)
        {
            // This overload passes null as the state object.
            return BeginGetTargetAimingParameter(parameter, callback, null);
        }

        public virtual ITargetAimingParameter EndGetTargetAimingParameter(IAsyncResult asyncResult)
        {
            // The asyncResult must come from BeginGetTargetAimingParameter so that AsyncHelper can
            // return the typed parameter.
            return AsyncHelper.EndMethod<ITargetAimingParameter>(asyncResult);
        }
    }
}
