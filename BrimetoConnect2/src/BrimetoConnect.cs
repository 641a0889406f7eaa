/*
 * Exposes a measuring instrument to COM callers by loading a driver assembly from a path, creating
 * a sensor from it, connecting through a settings dialog, and then reading horizontal and vertical
 * angles and slope distance, either in one call or as a begin/end pair with a callback. It also
 * switches the laser pointer, the tilt compensator and the target type, and formats the
 * instrument's name, model, firmware and serial number. All of this works on the single sensor
 * field, so LoadDriverAndCreateSensor must run first and Connect before any measurement. Most
 * methods return quietly or yield -1 values when no sensor exists, while BeginMeasure, EndMeasure
 * and CancelMeasure have no such check and need a sensor to exist. Errors from the driver library
 * are passed on to the caller rather than handled here.
 */
namespace BrimetoConnect2
{
    using System;
    using System.Runtime.InteropServices;
    using System.Linq;
    using System.Text;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows.Forms;
    using Brimeto.Brasatec;
    using Brimeto.Brasatec.Components.Controls.Connection;
    using Brimeto.Brasatec.Connection;
    using Brimeto.Brasatec.Interfaces.SensorProperties;
    using Brimeto.Brasatec.Interfaces.Tilt;
    using Brimeto.Brasatec.Interfaces.TotalStation.Observations;
    using Brimeto.Brasatec.Interfaces.TotalStation.Targets;

    [ProgId("SELLARIOBrimetoConnect")]
    [ComVisible(true)]
    public partial class BrimetoConnect : IBrimetoConnect
    {
        #region Members

        /// <summary>
        /// The sensor
        /// </summary>
        private ISensor sensor;

        /// <summary>
        /// The connection settings
        /// </summary>
        private ConnectionSettings connectionSettings;
        #endregion // Members

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="BrimetoConnect"/> class.
        /// </summary>
        public BrimetoConnect()
        {            
        }

        #endregion // Constructor

        #region Implementation of IBrimetoConnect

        /// <summary>
        /// Loads the driver.
        /// </summary>
        /// <param name="driverAssemblyPath">The driver assembly path.</param>
        private IDriver LoadDriver(string driverAssemblyPath)
        {
            // Builds a fresh driver manager for each call, registers the assembly loaded from
            // driverAssemblyPath with it, and creates a driver from the listed descriptions; the
            // identity object names the calling application to the manager.
            IDriver driver = null;
            try
            {
                // create an identity for the application (ISV)
                var isvDetails = new Brimeto.Brasatec.DriverManagement.IsvDetails("TPSDK-SELLARIO Floorplans v1.0", "YOUR-ISV-APPLICATION-ID");

                // create a driver manager
                var driverManagerTdm1_0 = new Brimeto.Brasatec.DriverManagement.DriverManager(isvDetails);

                // load the driver(s) from the assembly
                var assembly = Assembly.LoadFrom(driverAssemblyPath);
                driverManagerTdm1_0.RegisterDriverAssembly(assembly);

                // look through drivers and get a description of the driver
                var driverList = driverManagerTdm1_0.ListAvailableDrivers();
                // Only the first listed description is used, so if the assembly holds several
                // drivers the rest are ignored.
                var driverDescription = driverList[0];
                driver = driverManagerTdm1_0.CreateDriver(driverDescription);               
            }
            catch (Exception e)
            {
                // Any failure, from loading the file to creating the driver, reaches the caller,
                // and no driver is returned in that case.
                throw e;
            }

            return driver;
        }

        /// <summary>
        /// Loads the driver and create sensor.
        /// </summary>
        /// <param name="driverAssemblyPath">The driver assembly path.</param>
        public void LoadDriverAndCreateSensor(string driverAssemblyPath)
        {
            try
            {
                // The sensor field is assigned only after both the driver and the sensor have been
                // created, so a failed load leaves any earlier sensor in place.
                var driver = this.LoadDriver(driverAssemblyPath);
                this.sensor = driver.CreateSensor();                
            }
            catch (Exception e)
            {
                throw e;
            }            
        }

        /// <summary>
        /// Connects.
        /// </summary>
        public void Connect()
        {
            try
            {
                // The dialog is built around the current sensor, and the null-sensor check only
                // runs after the dialog closes with OK.
                var connectionSettingsDialog = new ConnectionSettingsDialog(this.sensor);
                var dialogResult = connectionSettingsDialog.ShowDialog();
                // Cancelling or closing the dialog returns without connecting and without touching
                // the sensor field.
                if (dialogResult != DialogResult.OK)
                {
                    return;
                }

                var connectionParameters = connectionSettingsDialog.ConnectionParameters;
                // The settings come from the connection type and parameters the user picked in the
                // dialog.
                var sensorSettings = new ConnectionSettings(connectionSettingsDialog.ConnectionType, connectionParameters);

                if (this.sensor == null)
                {
                    throw new ArgumentNullException("Sensor is null");
                }

                if (sensorSettings == null)
                {
                    throw new ArgumentNullException("Connection Setting is null");
                }

                // connect to the sensor
                this.sensor.Connect(sensorSettings);
            }
            catch (Exception e)
            {
                // Any failure here, including a failed sensor.Connect, drops the sensor reference,
                // so LoadDriverAndCreateSensor must be called again before the next Connect.
                this.sensor = null;
                throw e;
            }
        }

        /// <summary>
        /// Create connection settings.
        /// </summary>
        /// <param name="connectionType">Type of the connection.</param>
        /// <param name="port">The port.</param>
        public void CreateConnectionSettings(int connectionType, int port)
        {
            try
            {
                var connectionParameters = new List<IConnectionParameter>();

                // create the connection settings
                this.connectionSettings = null;
                // The integer is cast straight to the enum; a value matching no named member still
                // reaches the default branch below.
                var type = (ConnectionType)connectionType;
                switch (type)
                {
                    case ConnectionType.DirectConnect:
                        {
                            this.connectionSettings = new ConnectionSettings(type);
                            break;
                        }

                    case ConnectionType.Bluetooth:
                        {
                            // This branch and the wireless one ask the sensor for a parameter
                            // object, so they need a sensor to exist, while DirectConnect and the
                            // default branch do not touch it.
                            var bluetoothSettings = (IConnectionParameterBluetoothSettings)this.sensor.CreateConnectionParameter(ConnectionParameterType.Bluetooth);
                            bluetoothSettings.Port = port;
                            connectionParameters.Add(bluetoothSettings);
                            this.connectionSettings = new ConnectionSettings(type, connectionParameters.AsEnumerable());
                            break;
                        }

                    case ConnectionType.WirelessSocketClient:
                        {
                            // The wireless socket client uses a Bluetooth socket parameter as
                            // created by the sensor; the port argument is applied only in the
                            // Bluetooth branch.
                            var wirelesssocketSettings = (IConnectionParameterBluetoothSocketSettings)this.sensor.CreateConnectionParameter(ConnectionParameterType.BluetoothSocket);
                            connectionParameters.Add(wirelesssocketSettings);
                            this.connectionSettings = new ConnectionSettings(type, connectionParameters.AsEnumerable());
                            break;
                        }

                    // Any other type, including out-of-range integers, gets settings without
                    // parameters, the same as DirectConnect.
                    default:
                        {
                            this.connectionSettings = new ConnectionSettings(type);
                            break;
                        }
                }
            }
            catch (Exception e)
            {
                this.connectionSettings = null;
                throw e;
            }
        }

        /// <summary>
        /// Disconnects this instance.
        /// </summary>
        public void Disconnect()
        {
            // check if the sensor exists
            if (this.sensor == null)
            {
                // Without a sensor there is nothing to disconnect. After a disconnect the sensor
                // reference is kept, so IsConnected reads its state and a later Connect can reuse
                // it.
                return;
            }

            try
            {
                // disconnect from the sensor
                this.sensor.Disconnect();                
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Determines whether this instance is connected.
        /// </summary>
        /// <returns>true if connected</returns>
        public bool IsConnected()
        {
            // check if the sensor exists
            return (this.sensor != null && this.sensor.ConnectionState == ConnectionState.Connected);
        }

        /// <summary>
        /// Measures the specified ha.
        /// </summary>
        /// <param name="ha">The ha.</param>
        /// <param name="va">The va.</param>
        public void Measure(out double ha, out double va)
        {
            // -1 marks "no value": callers receive it when no sensor exists, when the measurement
            // returns no container, or when the container has no angle observation.
            ha = va = -1;

            // check if the sensor exists
            if (this.sensor == null)
            {
                return;
            }

            try
            {
                // Requests angles only, so no distance is measured.
                var settings = new MeasurementSettings(MeasurementType.Angles);

                // get the IBrasatecMeasurement interface
                var brasatecMeasurement = sensor.GetInterface<IBrasatecMeasurement>();

                // make the measurement
                var observationContainer = brasatecMeasurement.Measure(settings);

                // process the measured angles
                if (observationContainer != null)
                {
                    // The observation is read only after checking that it is present, so a result
                    // without angles leaves both outputs at -1.
                    if (observationContainer.HasObservation<IAngleObservation>())
                    {
                        var angleobs = observationContainer.GetObservation<IAngleObservation>();
                        ha = angleobs.Angles.HorizontalAngle;
                        va = angleobs.Angles.VerticalAngle;                                              
                    }
                }
            }
            catch (NotConnectedException e)
            {
                // All three catch clauses rethrow, so not-connected and busy errors reach the
                // caller just as any other error does.
                throw e;
            }
            catch (SensorBusyException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Measures the specified ha.
        /// </summary>
        /// <param name="ha">The ha.</param>
        /// <param name="va">The va.</param>
        /// <param name="sd">The sd.</param>
        public void Measure(out double ha, out double va, out double sd)
        {
            // All three outputs start at -1 and are filled independently. For example, a result
            // with angles but no distance observation gives real ha and va with sd still -1.
            ha = va = sd = -1;

            // check if the sensor exists
            if (this.sensor == null)
            {
                return;
            }

            try
            {
                // Requests angles and distance together in one measurement.
                var settings = new MeasurementSettings(MeasurementType.AnglesDistances);

                // get the IBrasatecMeasurement interface
                var brasatecMeasurement = sensor.GetInterface<IBrasatecMeasurement>();

                // make the measurement
                var observationContainer = brasatecMeasurement.Measure(settings);

                // process the measured angles
                if (observationContainer != null)
                {
                    if (observationContainer.HasObservation<IAngleObservation>())
                    {
                        var angleobs = observationContainer.GetObservation<IAngleObservation>();                        
                        ha = angleobs.Angles.HorizontalAngle;
                        va = angleobs.Angles.VerticalAngle;                        
                    }

                    // The distance is read separately from the angles, so a distance without
                    // angles sets only sd.
                    if (observationContainer.HasObservation<IDistanceObservation>())
                    {
                        var distObs = observationContainer.GetObservation<IDistanceObservation>();                        
                        sd = distObs.SlopeDistance;
                    }
                }
            }
            catch (NotConnectedException e)
            {
                throw e;
            }
            catch (SensorBusyException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Begins the measure.
        /// </summary>
        /// <param name="endMeasureCallback">The end measure callback.</param>
        public void BeginMeasure(AsyncCallback endMeasureCallback, bool distance)
        {
            // Starts a measurement without waiting for it. The measurement interface is passed as
            // the async state, and the callback is expected to hand its IAsyncResult to
            // EndMeasure. When distance is true, angles and distance are measured; when it is
            // false, only angles are.
            var brasatecMeasurement = sensor.GetInterface<IBrasatecMeasurement>();         
            MeasurementType type = distance ? MeasurementType.AnglesDistances : MeasurementType.Angles;
            var measurementSettings = new MeasurementSettings(type);
            brasatecMeasurement.BeginMeasure(measurementSettings, endMeasureCallback, brasatecMeasurement);            
        }

        /// <summary>
        /// Ends the measure.
        /// </summary>
        /// <param name="ar">The ar.</param>
        /// <param name="ha">The ha.</param>
        /// <param name="va">The va.</param>
        /// <param name="sd">The sd.</param>
        public void EndMeasure(IAsyncResult ar, out double ha, out double va, out double sd)
        {
            // Completes a measurement started by BeginMeasure, using the interface fetched again
            // from the sensor. The outputs follow the same -1 convention as Measure.
            ha = va = sd = -1;            
            var brasatecMeasurement = sensor.GetInterface<IBrasatecMeasurement>();            
            var observationContainer = brasatecMeasurement.EndMeasure(ar);

            if (observationContainer.HasObservation<IAngleObservation>())
            {
                var angleObs = observationContainer.GetObservation<IAngleObservation>();                
                ha = angleObs.Angles.HorizontalAngle;
                va = angleObs.Angles.VerticalAngle;
            }

            if (observationContainer.HasObservation<IDistanceObservation>())
            {
                var distObs = observationContainer.GetObservation<IDistanceObservation>();                
                sd = distObs.SlopeDistance;
            }
        }

        /// <summary>
        /// Cancels the measure.
        /// </summary>
        public void CancelMeasure()
        {
            // Cancels the measurement in progress through the sensor's measurement interface, so a
            // sensor must exist.
            var brasatecMeasurement = sensor.GetInterface<IBrasatecMeasurement>();            
            brasatecMeasurement.CancelMeasure();
        }

        /// <summary>
        /// Sets the laser.
        /// </summary>
        /// <param name="on">if set to <c>true</c> [on].</param>
        public void SetLaser(bool on)
        {
            // check if the sensor exists
            if (this.sensor == null)
            {
                return;
            }

            try
            {
                var targetInterface = this.sensor.GetInterface<IBrasatecTargets>();
                
                // The laser pointer is a setting of direct reflex targets. If the active target is
                // of another kind, the target type is switched first and then re-read, so even
                // turning the laser off leaves a direct reflex target active.
                var target = targetInterface.GetTarget();
                // if target is diff than a registeredtarget
                if (!(target is IDirectReflexTarget))
                {
                    this.SetTargetType((int)TargetType.DirectReflex);
                    target = targetInterface.GetTarget();
                }

                ((IDirectReflexTarget)target).UseLaserPointer = on;
                // The changed flag is written back to the sensor with SetTarget after being set on
                // the target object.
                targetInterface.SetTarget(target);
            }
            catch (NotConnectedException e)
            {
                throw e;
            }
            catch (SensorBusyException e)
            {
                throw e;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sets the tilt compensation.
        /// </summary>
        /// <param name="enable">if set to <c>true</c> [enable].</param>
        public void SetTiltCompensation(bool enable)
        {
            // check if the sensor exists
            if (this.sensor == null)
            {
                return;
            }

            try
            {
                // Sensors whose tilt state is NotSupported are skipped, so the call returns
                // without error and changes nothing.
                if (this.sensor.GetInterface<IBrasatecTilt>().GetTilt().State != TiltState.NotSupported)
                {
                    var compensator = this.sensor.GetInterface<IBrasatecTiltCompensator>();
                    if (enable)
                    {
                        compensator.EnableCompensator();
                    }
                    else
                    {
                        compensator.DisableCompensator();
                    }
                }                
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Sets the type of the target.
        /// </summary>
        /// <param name="type">The type.</param>
        public void SetTargetType(int type)
        {
            // check if the sensor exists
            if (this.sensor == null)
            {
                return;
            }

            try
            {
                var targetsInterface = sensor.GetInterface<IBrasatecTargets>();
                // The integer is cast to TargetType, and a new target of that type is created and
                // made active through SetTarget. SetLaser also relies on this when it switches to
                // a direct reflex target.
                var target = targetsInterface.CreateTarget((TargetType)type);
                targetsInterface.SetTarget(target);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Gets the name of the instrument.
        /// </summary>
        /// <returns>instrument name</returns>
        public string GetInstrumentName()
        {
            // Returns an empty string when there is no sensor or no properties interface.
            // Otherwise it returns one line for each property present, in the order Name, Model,
            // Firmware, Serial Number. For example, a sensor reporting only a name and a serial
            // number yields two lines, each ending with Environment.NewLine from AppendLine.
            if (this.sensor == null)
            {
                return string.Empty;
            }
            
            StringBuilder builder = new StringBuilder();
            try
            {
                var sensorProperties = this.sensor.GetInterface<IBrasatecSensorProperties>();
                if (sensorProperties == null)
                {
                    return string.Empty;
                }

                var instrument = sensorProperties.GetProperty<ISensorNameProperty>();
                if (instrument != null)
                {
                    builder.AppendLine("Name: " + instrument.Value);
                }
                
                var model = sensorProperties.GetProperty<ISensorModelProperty>();
                if (model != null)
                {
                    builder.AppendLine("Model: " + model.Value);
                }

                var firmware = sensorProperties.GetProperty<ISensorFirmwareProperty>();
                if (firmware != null)
                {
                    builder.AppendLine("Firmware: " + firmware.Value);
                }

                var serialNumber = sensorProperties.GetProperty<ISensorSerialNumberProperty>();
                if (serialNumber != null)
                {
                    builder.AppendLine("Serial Number: " + serialNumber.Value);
                }
            }
            catch (Exception e)
            {
                throw e;
            }

            return builder.ToString();
        }

        /// <summary>
        /// Testing method
        /// </summary>
        /// <param name="param">parameter</param>
        /// <returns>the parameter plus one</returns>
        public int Test(int param)
        {
            // Adds one, so 41 gives 42; in C#'s default unchecked context, int.MaxValue wraps
            // around to int.MinValue.
            return param + 1;
        }
        #endregion // Implementation of IBrimetoConnect
    }
}
