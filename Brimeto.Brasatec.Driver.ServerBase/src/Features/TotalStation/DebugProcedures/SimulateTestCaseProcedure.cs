/*
 * A debug procedure with one integer parameter, Test, exposed through Parameters so a caller can
 * set it before Execute, which passes the value to the sensor wrapper's SimulateTestCase.
 */
using System;
using System.Collections.Generic;
using Brimeto.Brasatec.DriverCommon.Interfaces.Debug;
using Brimeto.Brasatec.Interfaces.Debug;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation.DebugProcedures
{
  /// <summary>
  /// Can be used to simulate a test case
  /// </summary>
  class SimulateTestCaseProcedure : DebugProcedure
  {
    private readonly TSServerSensorBase _sensor;

    private readonly DebugProcedureParameter<int> _testParameter = new DebugProcedureParameter<int>("Test", "Number of the test case as defined in OrionIM.h");

    public SimulateTestCaseProcedure(TSServerSensorBase sensor) : base("SimulateTestCase", "Can be used to simulate a test case as defined in OrionIM.h")
    {
      _sensor = sensor;
    }

    public override IEnumerable<IDebugProcedureParameter> Parameters
    {
      get
      {
        yield return _testParameter;
      }
    }

    public override void Execute(IDebugOutputWriter outputWriter)
    {
      // Convert.ToInt32 turns the parameter's Value into an int; a value it cannot convert throws
      // before the wrapper is called.
      var test = Convert.ToInt32(_testParameter.Value);
      _sensor.Wrapper.SimulateTestCase(test);
    }
  }
}
