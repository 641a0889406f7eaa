/*
 * Defines an attribute that can be placed only on classes and stores a Type given at declaration.
 * The stored Type can be read back through reflection.
 */
using System;

namespace Brimeto.Brasatec
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class SensorDriverAttribute : Attribute
    {
        public SensorDriverAttribute(Type driverInformation)
        {
            DriverInformation = driverInformation;
        }

        public Type DriverInformation { get; private set; }
    }
}
