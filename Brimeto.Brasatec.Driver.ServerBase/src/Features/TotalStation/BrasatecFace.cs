/*
 * Reports which face the instrument is on and switches faces through the sensor wrapper, raising
 * pending sensor errors first and converting CarpoExceptions with CarpoExceptionMapper.
 */
using Brimeto.Brasatec.DriverCommon.Interfaces.TotalStation;
using Brimeto.Brasatec.Interfaces.TotalStation;

using CE = Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecFace : BrasatecFaceBase
    {
        private readonly TSServerSensorBase _sensor;

        public BrasatecFace(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        public override InstrumentFace GetFace()
        {
            _sensor.ThrowSensorErrors();
            
            try
            {
                // The wrapper gives a yes or no for face 1, so any answer other than face 1 is
                // reported as Face2.
                return _sensor.Wrapper.IsInstrumentOnFace1() ? InstrumentFace.Face1 : InstrumentFace.Face2;
            }
            catch (CE.CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }

        public override void ChangeFace()
        {
            _sensor.ThrowSensorErrors();

            try
            {
                // Both calls share one try, so a failure in the reset means the face change is
                // never sent.
                _sensor.Wrapper.ResetLockState();
                _sensor.Wrapper.ChangeFace();
            }
            catch (CE.CarpoException ex)
            {
                throw CarpoExceptionMapper.MapException(ex);
            }
        }

        /// <summary>
        /// This is a fixed list that does not ask the wrapper, with Face1 first; as an iterator it
        /// runs only when enumerated.
        /// </summary>
        public override System.Collections.Generic.IEnumerable<InstrumentFace> ListSupportedInstrumentFaces()
        {
            yield return InstrumentFace.Face1;
            yield return InstrumentFace.Face2;
        }
    }
}
