/*
 * Wireless networking function ids and related value types: radio bands, authentication and
 * encryption kinds, network and key types, interface states, when changes apply, and regulatory
 * domains.
 */
using System;
using Brimeto.Types;

namespace Brimeto.Core.WirelessNetworking
{
	#region FUNCTIONS

	/// <summary>
	/// TestInfrastructureNetwork is 241, outside the 1–15 run of the other ids.
	/// </summary>
	public enum FunctionId : byte
	{
		WirelessScan = 1
		,SetUserCredentials = 2
		,InstallCertificate = 3
		,TestInfrastructureNetwork = 241
		,GetNetworkInfo = 4
		,SetNetworkInfo = 5
		,SetChannelRange = 6
		,GetChannelRange = 7
		,GetUser = 8
		,GetInterfaceState = 9
		,GetCirronetNetworkConfiguration = 10
		,SetCirronetNetworkConfiguration = 11
		,ApplyWirelessChanges = 12
		,SetActiveRadio = 13
		,GetActiveRadio = 14
		,RevertWirelessChanges = 15
	}

	#endregion

	#region ENUM TYPES

	/// <summary>
	/// Radio_frequency_t.
	/// </summary>
	[FlagsAttribute]
	public enum RadioFrequency : byte
	{
		Invalid = 0,
		/// <summary>
		/// The bands are bits, so both together make 3.
		/// </summary>
		TwoFourGigaHertz = 1,
		FiveGigaHertz = 2,
	}

	/// <summary>
	/// Authentication_mode_t.
	/// </summary>
	public enum AuthenticationMode : byte
	{
		Invalid = 0,
		Open = 1,
		Shared = 2,
		/// <summary>
		/// 3 is not assigned.
		/// </summary>
		WpaEnterprise = 4,
		Wpa2Enterprise = 5,
		WpaPersonal = 6,
		Wpa2Personal = 7,
	}

	/// <summary>
	/// Encryption_type_t.
	/// </summary>
	public enum EncryptionType : byte
	{
		Invalid = 0,
		/// <summary>
		/// None is 1 and Invalid is 0, so a zeroed field reads as Invalid, not None.
		/// </summary>
		None = 1,
		Wep = 2,
		Tkip = 3,
		Aes = 4,
	}

	/// <summary>
	/// Dot_network_type_t.
	/// </summary>
	public enum NetworkType : byte
	{
		Invalid = 0,
		Client = 1,
		Infrastructure = 2,
		Adhoc = 3,
	}

	/// <summary>
	/// Key_phrase_type_t.
	/// </summary>
	public enum KeyPhraseType : uint
	{
		Invalid = 0,
		Text = 1,
		Hex = 2,
	}

	/// <summary>
	/// Interface_state_t.
	/// </summary>
	public enum InterfaceState : uint
	{
		/// <summary>
		/// NotReady is zero, so it is also the default value of this type.
		/// </summary>
		NotReady = 0,
		Connected = 1,
		AdhocNetworkFormed = 2,
		Disconnecting = 3,
		Disconnected = 4,
		Associating = 5,
		Discovering = 6,
		Authenticating = 7,
	}
	
	/// <summary>
	/// Apply_changes_timeframe_t.
	/// </summary>
	public enum ApplyChangesTimeframe : uint
	{
		/// <summary>
		/// As with WorldWide below, the zero value is the default when nothing is set.
		/// </summary>
		Immediate = 0,
		CurrentConnectionClose = 1,
	}

	/// <summary>
	/// Regulatory_domain_t.
	/// </summary>
	public enum RegulatoryDomain : uint
	{
		WorldWide = 0,
		Fcc = 1,
		Eu = 2,
		Japan = 3,
	}




	#endregion
}
