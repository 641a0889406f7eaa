/*
 * Offers a fixed set of four debug procedures built around the sensor and runs them on request.
 * The constructor builds the list once. Listing returns that same list, and the well-known lookups
 * pick entries from it by concrete type. ExecuteProcedure runs a procedure against the writer last
 * passed to SetOutputWriter and wraps any failure in a DebugProcedureException.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Brimeto.Brasatec.DriverCommon.Interfaces.Debug;
using Brimeto.Brasatec.Interfaces.Debug;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecDebugProcedures : BrasatecDebugProceduresBase
    {
        private readonly TSServerSensorBase _sensor;
        private readonly List<IDebugProcedure> _procedures;
        /// <summary>
        /// Stays null until SetOutputWriter is called, and ExecuteProcedure passes it on unchanged,
        /// so running a procedure first hands it a null writer.
        /// </summary>
        private IDebugOutputWriter _outputWriter;

        public BrasatecDebugProcedures(TSServerSensorBase sensor)
        {
            _sensor = sensor;
            _procedures = new List<IDebugProcedure> {
                new DebugProcedures.PrintTargetDebugInfo(_sensor),
                new DebugProcedures.SimulateTestCaseProcedure(_sensor),
                new DebugProcedures.OccupySensorProcedure(_sensor),
                new DebugProcedures.ReleaseSensorProcedure(_sensor)
            };
        }

        public override IEnumerable<IDebugProcedure> ListSupportedProcedures()
        {
            // Returns the list instance itself rather than a copy.
            return _procedures;
        }

        public override IDebugProcedure GetWellKnownProcedure(WellKnownDebugProcedure wellKnownDebugProcedure)
        {
            switch (wellKnownDebugProcedure)
            {
                case WellKnownDebugProcedure.OccupySensor:
                    // Single throws if there are zero matches or more than one; the constructor
                    // adds exactly one instance of each procedure type.
                    return _procedures.Single(p => p is DebugProcedures.OccupySensorProcedure);

                case WellKnownDebugProcedure.ReleaseSensor:
                    return _procedures.Single(p => p is DebugProcedures.ReleaseSensorProcedure);

                default:
                    // Any other enum value has no well-known procedure and yields null rather than
                    // an exception.
                    return null;
            }
        }

        public override void SetOutputWriter(IDebugOutputWriter outputWriter)
        {
            _outputWriter = outputWriter;
        }

        public override void ExecuteProcedure(IDebugProcedure procedure)
        {
            if (procedure == null)
            {
                throw new ArgumentNullException("Procedure");
            }
            
            // Only procedures derived from DebugProcedure can run, because Execute is defined
            // there; any other IDebugProcedure gets an ArgumentException.
            var defaultProcedure = procedure as DebugProcedure;
            if (defaultProcedure == null)
            {
                throw new ArgumentException();
            }
            
            try
            {
                defaultProcedure.Execute(_outputWriter);
            }
            catch (Exception ex)
            {
                // Every exception, including mapped sensor exceptions, is wrapped here, and the
                // original is kept as the inner exception.
                throw new DebugProcedureException(string.Format("An exception occurred while executing procedure '{0}'.", procedure.Name), ex);
            }
        }
    }
}
