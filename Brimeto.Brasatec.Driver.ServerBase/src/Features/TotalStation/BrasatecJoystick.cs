/*
 * Drives manual servo turns of the instrument. CreateTurn reads the maximum servo speed from the
 * wrapper and builds a turn object of the requested type. StartJoystick checks the turn and hands
 * it to DoTurnTo, which either sends variable speeds as given or turns a compass preset into unit
 * speed signs, scales them by the preset speed and sends them. TurningState goes Turning then
 * Turned on start and Stopping then Stopped on stop, and falls back to the prior resting state if
 * the wrapper call fails. CarpoExceptions are converted by CarpoExceptionMapper.
 */
using System;
using System.Collections.Generic;

using Brimeto.Brasatec.DriverCommon.Interfaces.Joystick;
using Brimeto.Brasatec.Interfaces.Joystick;

using CE = Brimeto.Brasatec.Driver.ServerBase.Server;

namespace Brimeto.Brasatec.Driver.ServerBase.Features.TotalStation
{
    internal class BrasatecJoystick : BrasatecJoystickBase
    {
        private readonly TSServerSensorBase _sensor;

        public BrasatecJoystick(TSServerSensorBase sensor)
        {
            _sensor = sensor;
        }

        public override IEnumerable<JoystickTurnType> ListSupportedTurnTypes()
        {
            // NOTE:
            // The order in which the turn types are returned is important.
            // The service tools use that to determine which turn type should be
            // selected by default.
            yield return JoystickTurnType.PresetDirection;
            yield return JoystickTurnType.VariableDirection;
        }

        /// <summary>
        /// The IsSupported check comes before any wrapper call, so an unsupported type is rejected
        /// without querying the instrument.
        /// </summary>
        public override IJoystickTurn CreateTurn(JoystickTurnType turnType)
        {
            if (!IsSupported(turnType))
            {
                throw new ArgumentException("Unsupported turn type. Use ListSupportedTurnTypes() to get supported types.", "Turn type");
            }
            
            // The speed limit is read each time a turn is created and is fixed into that turn
            // object.
            double maximumSpeed = _sensor.Wrapper.GetMaxServoSpeed();

            switch (turnType)
            {
                case JoystickTurnType.VariableDirection:
                    return new JoystickTurnVariableDirection(maximumSpeed);
                
                case JoystickTurnType.PresetDirection:
                    return new JoystickTurnPresetDirection(maximumSpeed);
                
                default:
                    // Only reachable if IsSupported accepts a type that this switch does not
                    // handle.
                    throw new ArgumentOutOfRangeException(turnType.ToString());
            }
        }

        public override void StartJoystick(IJoystickTurn turn)
        {
            if (turn == null)
            {
                // The null check comes before ThrowSensorErrors, so a null turn is reported even
                // when the sensor has pending errors.
                throw new ArgumentNullException("turn");
            }

            _sensor.ThrowSensorErrors();

            if (!IsSupported(turn.Type))
            {
                throw new ArgumentException("Unsupported IJoystickTurn.", "turn");
            }
            
            try
            {
                // Turning is set before the command is sent; any exception from DoTurnTo,
                // including a failed cast, resets the state to Stopped.
                TurningState = TurningState.Turning;
                DoTurnTo(turn);
            }
            catch (CE.CarpoException ex)
            {
                TurningState = TurningState.Stopped;
                throw CarpoExceptionMapper.MapException(ex);
            }
            catch
            {
                TurningState = TurningState.Stopped;
                throw;
            }

            TurningState = TurningState.Turned;
        }

        public override void StopJoystick()
        {
            _sensor.ThrowSensorErrors();

            try
            {
                // On failure the state goes back to Turned rather than Stopped, and a state other
                // than Stopped is never left standing in between.
                TurningState = TurningState.Stopping;
                _sensor.Wrapper.StopJoystick();
            }
            catch (CE.CarpoException ex)
            {
                TurningState = TurningState.Turned;
                throw CarpoExceptionMapper.MapException(ex);
            }
            catch
            {
                TurningState = TurningState.Turned;
                throw;
            }

            TurningState = TurningState.Stopped;
        }

        private void DoTurnTo(IJoystickTurn turn)
        {
            switch (turn.Type)
            {
                case JoystickTurnType.PresetDirection:
                {
                    // The cast trusts Type; a turn that reports PresetDirection without
                    // implementing this interface throws InvalidCastException, which
                    // StartJoystick's general catch turns into Stopped.
                    var presetTurn = (IJoystickTurnPresetDirection)turn;

                    double hSpeed;
                    double vSpeed;
                    // The face is queried on every start, so the vertical sign follows the face
                    // the instrument is on at that moment.
                    MapJoystickDirection(presetTurn.Preset, _sensor.Wrapper.IsInstrumentOnFace1(), out hSpeed, out vSpeed);
                    
                    // Example: NorthEast at Speed 0.5 maps to (1, -1) and becomes (0.5, -0.5) on
                    // face 1, and (0.5, 0.5) on face 2 after the vertical flip.
                    hSpeed *= presetTurn.Speed;
                    vSpeed *= presetTurn.Speed;

                    _sensor.Wrapper.StartJoystick(hSpeed, vSpeed);
                } break;

                case JoystickTurnType.VariableDirection:
                {
                    var variableTurn = (IJoystickTurnVariableDirection)turn;
                    // Variable speeds go to the wrapper unscaled and without the face flip, so the
                    // caller supplies them in the instrument's own sign convention.
                    _sensor.Wrapper.StartJoystick(variableTurn.HorizontalSpeed, variableTurn.VerticalSpeed);
                } break;
            }
        }

        /// <summary>
        /// Produces unit signs of -1, 0 or 1 per axis; up is negative vertical and right is
        /// positive horizontal on face 1.
        /// </summary>
        private static void MapJoystickDirection(DirectionPreset preset, bool isOnFace1, out double hSpeed, out double vSpeed)
        {
            switch (preset)
            {
                case DirectionPreset.North: // Up
                    hSpeed = 0.0;
                    vSpeed = -1.0;
                    break;

                case DirectionPreset.NorthEast: // Up-Right
                    hSpeed = 1.0;
                    vSpeed = -1.0;
                    break;

                case DirectionPreset.East: // Right
                    hSpeed = 1.0;
                    vSpeed = 0.0;
                    break;

                case DirectionPreset.SouthEast: // Down-Right
                    hSpeed = 1.0;
                    vSpeed = 1.0;
                    break;

                case DirectionPreset.South: // Down
                    hSpeed = 0.0;
                    vSpeed = 1.0;
                    break;

                case DirectionPreset.SouthWest: // Down-Left
                    hSpeed = -1.0;
                    vSpeed = 1.0;
                    break;

                case DirectionPreset.West: // Left
                    hSpeed = -1.0;
                    vSpeed = 0.0;
                    break;

                case DirectionPreset.NorthWest: // Up-Left
                    hSpeed = -1.0;
                    vSpeed = -1.0;
                    break;

                default:
                    throw new ArgumentOutOfRangeException("preset");
            }

            // Only the vertical sign is inverted off face 1; the horizontal sign is the same on
            // both faces.
            if (!isOnFace1)
            {
                vSpeed = vSpeed * -1.0;
            }
        }
    }
}
