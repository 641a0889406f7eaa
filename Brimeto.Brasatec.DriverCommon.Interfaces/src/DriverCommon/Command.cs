using System;

namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// One step for a CommandQueue: an action and, optionally, the action that undoes it.
    /// </summary>
    public class Command
    {
        private readonly Action _execute;
        private readonly Action _rollback;

        public Command(Action execute)
            : this(execute, null)
        {
        }

        /// <summary>
        /// A null rollback makes the step one that rollback passes over.
        /// </summary>
        public Command(Action execute, Action rollback)
        {
            _execute = execute;
            _rollback = rollback;
        }

        public void Execute()
        {
            _execute();
        }

        public void Rollback()
        {
            if (_rollback != null)
            {
                _rollback();
            }
        }
    }
}
