namespace Brimeto.Brasatec.Interfaces.HaLowConfiguration
{
    /// <summary>Interface for halow parameter.</summary>
    public interface IHaLowParameter
    {
        /// <summary>Type of the halow parameter.</summary>
        HaLowParameterType Type { get; }
    }

    /// <summary>Interface for halow parameter channel.</summary>
    public interface IHaLowParameterChannel : IHaLowParameter
    {
        /// <summary>List supported channels.</summary>
        /// <returns>An enumerator that allows foreach to be used to process list supported channels in this collection.</returns>
        System.Collections.Generic.IEnumerable<Channel> ListSupportedChannels();

        /// <summary>Determines if we can supported.</summary>
        /// <param name="channel">The channel.</param>
        /// <returns>True if supported, false if not.</returns>
        bool IsSupported(Channel channel);

        /// <summary>Gets or sets the channel.</summary>
        /// <value>The channel.</value>
        Channel Channel { get; set; }
    }

    /// <summary>Interface for halow parameter encryption.</summary>
    public interface IHaLowParameterEncryption : IHaLowParameter
    {
        /// <summary>List supported encryptions.</summary>
        /// <returns>An enumerator that allows foreach to be used to process list supported encryptions in this collection.</returns>
        System.Collections.Generic.IEnumerable<EncryptionType> ListSupportedEncryptions();

        /// <summary>Determines if we can supported.</summary>
        /// <param name="encryption">The encryption.</param>
        /// <returns>True if supported, false if not.</returns>
        bool IsSupported(EncryptionType encryption);

        /// <summary>Gets or sets the encryption.</summary>
        /// <value>The encryption.</value>
        EncryptionType Encryption { get; set; }

        /// <summary>Gets or sets the key.</summary>
        /// <value>The key.</value>
        string Key { get; set; }
    }

    /// <summary>
    /// Holds the regulatory domain setting. Check IsSupported or ListSupportedRegulatoryDomains
    /// before assigning Domain, in the same way the channel and encryption parameters offer their
    /// own support checks. A default HaLowRegulatoryDomain value is WorldWide, because its numeric
    /// value is zero, so an uninitialized field silently selects it. The encryption Key and the
    /// SSID are plain strings on sibling interfaces; any rules on their length or format are left
    /// to the implementation, and none are enforced here. The generic CreateHaLowParameter overload
    /// takes a typed HaLowParameterType so that callers receive the matching parameter interface
    /// without casting. Parameters are produced by CreateHaLowParameter and then applied through
    /// SetHaLowSettings, in either its blocking or its Begin and End form.
    /// </summary>
    public interface IHaLowParameterRegulatoryDomain : IHaLowParameter
    {
        /// <summary>Gets or sets the domain.</summary>
        /// <value>The domain.</value>
        HaLowRegulatoryDomain Domain { get; set; }

        /// <summary>List supported regulatory domains.</summary>
        /// <returns>An enumerator that allows foreach to be used to process list supported regulatory domains in this collection.</returns>
        System.Collections.Generic.IEnumerable<HaLowRegulatoryDomain> ListSupportedRegulatoryDomains();

        /// <summary>Determines if we can supported.</summary>
        /// <param name="domain">The domain.</param>
        /// <returns>True if supported, false if not.</returns>
        bool IsSupported(HaLowRegulatoryDomain domain);
    }

    /// <summary>Interface for halow parameter SSID.</summary>
    public interface IHaLowParameterSSID : IHaLowParameter
    {
        /// <summary>Gets or sets the SSID.</summary>
        /// <value>The SSID.</value>
        string SSID { get; set; }
    }

    /// <summary>Interface for halow parameter tx power.</summary>
    public interface IHaLowParameterTxPower : IHaLowParameter
    {
        /// <summary>Gets or sets the transmit power.</summary>
        /// <value>The transmit power.</value>
        uint TxPower { get; set; }
    }

    /// <summary>Interface for BRASATEC halow configuration.</summary>
    public interface IBrasatecHaLowConfiguration : IBrasatecInterface
    {
        /// <summary>List supported halow parameter types.</summary>
        /// <returns>An enumerator that allows foreach to be used to process list supported halow parameter types in this collection.</returns>
        System.Collections.Generic.IEnumerable<HaLowParameterType> ListSupportedHaLowParameterTypes();

        /// <summary>Determines if we can supported.</summary>
        /// <param name="HaLowParameterType">Type of the halow parameter.</param>
        /// <returns>True if supported, false if not.</returns>
        bool IsSupported(HaLowParameterType HaLowParameterType);

        /// <summary>Creates a halow parameter.</summary>
        /// <param name="parameterType">Type of the parameter.</param>
        /// <returns>The new halow parameter.</returns>
        IHaLowParameter CreateHaLowParameter(HaLowParameterType parameterType);

        /// <summary>Creates a halow parameter.</summary>
        /// <typeparam name="THaLowParameter">Type of the halow parameter.</typeparam>
        /// <param name="parameterType">Type of the parameter.</param>
        /// <returns>The new halow parameter.</returns>
        THaLowParameter CreateHaLowParameter<THaLowParameter>(HaLowParameterType<THaLowParameter> parameterType) where THaLowParameter : IHaLowParameter;

        /// <summary>Sets a halow settings.</summary>
        /// <param name="settings">Options for controlling the operation.</param>
        void SetHaLowSettings(HaLowSettings settings);

        /// <summary>Begins a halow settings.</summary>
        /// <param name="settings">Options for controlling the operation.</param>
        /// <param name="callback">The callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>An IAsyncResult.</returns>
        System.IAsyncResult BeginSetHaLowSettings(HaLowSettings settings, System.AsyncCallback callback, object state);

        /// <summary>Begins a halow settings.</summary>
        /// <param name="settings">Options for controlling the operation.</param>
        /// <param name="callback">The callback.</param>
        /// <returns>An IAsyncResult.</returns>
        System.IAsyncResult BeginSetHaLowSettings(HaLowSettings settings, System.AsyncCallback callback);

        /// <summary>Ends a halow settings.</summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        void EndSetHaLowSettings(System.IAsyncResult asyncResult);

        /// <summary>Gets the halow settings.</summary>
        /// <returns>The halow settings.</returns>
        HaLowSettings GetHaLowSettings();

        /// <summary>Begins a halow settings.</summary>
        /// <param name="asyncCallback">The asynchronous callback.</param>
        /// <param name="state">The state.</param>
        /// <returns>An IAsyncResult.</returns>
        System.IAsyncResult BeginGetHaLowSettings(System.AsyncCallback asyncCallback, object state);

        /// <summary>Begins a halow settings.</summary>
        /// <param name="asyncCallback">The asynchronous callback.</param>
        /// <returns>An IAsyncResult.</returns>
        System.IAsyncResult BeginGetHaLowSettings(System.AsyncCallback asyncCallback);

        /// <summary>Ends a halow settings.</summary>
        /// <param name="asyncResult">A reference to the outstanding asynchronous I/O request.</param>
        /// <returns>A HaLowSettings.</returns>
        HaLowSettings EndGetHaLowSettings(System.IAsyncResult asyncResult);
    }
}
