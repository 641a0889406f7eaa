using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.Interfaces.TotalStation.TargetAiming
{
	/// <summary>
	///   Standard BRASATEC interface definition for the target aiming family of sensors.  </summary>
	/// <remarks>
	///   This is an advanced feature only available on newer instruments.
	///   It is recommended to check if the all required parameters are supported with either
	///   <see cref="ListSupportedParameterTypes"/> or <see cref="IsSupported"/> before use.
	/// </remarks>
	public interface IBrasatecTargetAimingBeta : IBrasatecInterface
	{
		/// <summary>
		///   Get the list of supported parameter types.
		/// </summary>
		/// <returns>List of supported parameter types.</returns>
		IEnumerable<TargetAimingParameterType> ListSupportedParameterTypes();
		/// <summary>
		///   Check if a specific parameter type is supported.
		/// </summary>
		/// <returns><c>true</c> if the type is supported, <c>false</c> otherwise.</returns>
		bool IsSupported(TargetAimingParameterType type);
		/// <summary>
		///   Create a parameter based from the specified target aiming parameter type.
		/// </summary>
		/// <param name="parameterType">Target aiming parameter type.</param>
		/// <returns>The new target aiming parameter created, this parameter is not set with the instrument.</returns>
		ITargetAimingParameter CreateParameter(TargetAimingParameterType parameterType);
		/// <summary>
		///   Set a parameter to the instrument.
		/// </summary>
		/// <param name="parameter">The parameter to be set to the instrument.</param>
		/// <remarks>
		///   Setting parameters directly can have unintended consequences.  It is recommended to use the supplied
		///   methods for enabling and setting target aiming parameters where applicable.
		/// </remarks>
		void SetTargetAimingParameter(ITargetAimingParameter parameter);
		/// <summary>
		/// Begins an asynchronous request to set a parameter to the instrument.
		/// </summary>
		/// <param name="parameter">The parameter to be set to the instrument.</param>
		/// <param name="callback">An optional asynchronous callback, to be called when the set operation is complete.</param>
		/// <param name="state">A user-provided object that distinguishes this particular asynchronous read request from other requests.</param>
		/// <returns>A handle for the open asynchronous set request.</returns>
		/// <remarks>
		///   Setting parameters directly can have unintended consequences.  It is recommended to use the supplied
		///   methods for enabling and setting target aiming parameters where applicable.
		/// </remarks>
		IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback, object state);
		/// <summary>
		/// Begins an asynchronous request to set a parameter to the instrument.
		/// </summary>
		/// <param name="parameter">The parameter to be set to the instrument.</param>
		/// <param name="callback">An optional asynchronous callback, to be called when the set operation is complete.</param>
		/// <returns>A handle for the open asynchronous set request.</returns>
		/// <remarks>
		///   Setting parameters directly can have unintended consequences.  It is recommended to use the supplied
		///   methods for enabling and setting target aiming parameters where applicable.
		/// </remarks>
		IAsyncResult BeginSetTargetAimingParameter(ITargetAimingParameter parameter, AsyncCallback callback);
		/// <summary>
		/// Waits for pending asynchronous set target aiming parameter request to finish.
		/// </summary>
		/// <param name="asyncResult">The reference to the pending asynchronous set target aiming parameter request to finish.</param>
		void EndSetTargetAimingParameter(IAsyncResult asyncResult);
		/// <summary>
		///   Get a target aiming parameter from the instrument.
		/// </summary>
		/// <param name="parameter">The target aiming parameter to query.</param>
		/// <returns>The requested target aiming parameter.</returns>
		ITargetAimingParameter GetTargetAimingParameter(TargetAimingParameterType parameter);
		/// <summary>
		///   Begins an asynchronous request for a target aiming parameter from the
		///   instrument.
		/// </summary>
		/// <param name="parameter">The target aiming parameter to query.</param>
		/// <param name="callback">An optional asynchronous callback, to be called when the read operation is complete.</param>
		/// <param name="state">A user-provided object that distinguishes this particular asynchronous read request from other requests.</param>
		/// <returns>A <see cref="IAsyncResult"/> that represents a handle for the asynchronous read.</returns>
		IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback, object state);
		/// <summary>
		/// Begins an asynchronous request for a target aiming parameter from the
		/// instrument.
		/// </summary>
		/// <param name="parameter">The target aiming parameter to query.</param>
		/// <param name="callback">An optional asynchronous callback, to be called when the read operation is complete.</param>
		/// <returns>A <see cref="IAsyncResult"/> that represents a handle for the asynchronous read.</returns>
		IAsyncResult BeginGetTargetAimingParameter(TargetAimingParameterType parameter, AsyncCallback callback);
		/// <summary>
		/// Waits for pending request for a target aiming parameter to finish.
		/// </summary>
		/// <param name="asyncResult">The handle for the asynchronous request for a target aiming parameter.</param>
		/// <returns>The requested target aiming parameter.</returns>
		ITargetAimingParameter EndGetTargetAimingParameter(IAsyncResult asyncResult);
	}
}
