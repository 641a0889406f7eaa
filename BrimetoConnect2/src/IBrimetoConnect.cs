namespace BrimetoConnect2
{
    using System;
    using System.Runtime.InteropServices;    

    /// <summary>
    /// This is the contract COM hosts see. Early-bound clients depend on the order of members, so
    /// add new members at the end and do not reorder existing ones. COM has no overloading, so the
    /// type library exporter gives the second Measure a decorated name such as Measure_2, and hosts
    /// must call it by that name. The int parameters of CreateConnectionSettings and SetTargetType
    /// carry the numeric values of the SDK's ConnectionType and TargetType enums.
    /// </summary>
    [ComVisible(true)]
    public interface IBrimetoConnect
    {        
        #region Interface Methods

        /// <summary>
        /// Testing method
        /// </summary>
        /// <param name="param">parameter</param>
        /// <returns>return a value</returns>
        int Test(int param);

        /// <summary>
        /// Loads the driver and create sensor.
        /// </summary>
        /// <param name="driverAssemblyPath">The driver assembly path.</param>
        void LoadDriverAndCreateSensor(string driverAssemblyPath);

        /// <summary>
        /// Create connection settings.
        /// </summary>
        /// <param name="connectionType">Type of the connection.</param>
        /// <param name="port">The port.</param>
        void CreateConnectionSettings(int connectionType, int port);

        /// <summary>
        /// Connects this instance.
        /// </summary>
        void Connect();

        /// <summary>
        /// Disconnects this instance.
        /// </summary>
        void Disconnect();

        /// <summary>
        /// Determines whether this instance is connected.
        /// </summary>
        /// <returns>true if connected</returns>
        bool IsConnected();

        /// <summary>
        /// Measures the specified ha.
        /// </summary>
        /// <param name="ha">The ha.</param>
        /// <param name="va">The va.</param>
        /// <param name="sd">The sd.</param>
        void Measure(out double ha, out double va, out double sd);

        /// <summary>
        /// Measures the specified ha.
        /// </summary>
        /// <param name="ha">The ha.</param>
        /// <param name="va">The va.</param>
        void Measure(out double ha, out double va);

        /// <summary>
        /// Sets the laser.
        /// </summary>
        /// <param name="on">if set to <c>true</c> [on].</param>
        void SetLaser(bool on);

        /// <summary>
        /// Sets the tilt compensation.
        /// </summary>
        /// <param name="enable">if set to <c>true</c> [enable].</param>
        void SetTiltCompensation(bool enable);

        /// <summary>
        /// Sets the type of the target.
        /// </summary>
        /// <param name="type">The type.</param>
        void SetTargetType(int type);        

        /// <summary>
        /// Gets the battery level.
        /// </summary>
        /// <returns>battery level</returns>
        int GetBatteryLevel();

        /// <summary>
        /// Gets the name of the instrument.
        /// </summary>
        /// <returns>instrument name</returns>
        string GetInstrumentName();

        /// <summary>
        /// Begins the measure.
        /// </summary>
        /// <param name="endMeasureCallback">The end measure callback.</param>
        /// <param name="distance">if set to <c>true</c> [distance].</param>
        void BeginMeasure(AsyncCallback endMeasureCallback, bool distance);

        /// <summary>
        /// Ends the measure.
        /// </summary>
        /// <param name="ar">The ar.</param>
        /// <param name="ha">The ha.</param>
        /// <param name="va">The va.</param>
        /// <param name="sd">The sd.</param>
        void EndMeasure(IAsyncResult ar, out double ha, out double va, out double sd);

        /// <summary>
        /// Cancels the measure.
        /// </summary>
        void CancelMeasure();
        #endregion // Interface Methods
    }
}
