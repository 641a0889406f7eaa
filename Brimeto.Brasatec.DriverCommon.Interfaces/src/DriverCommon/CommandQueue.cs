using System;
using System.Collections.Generic;

namespace Brimeto.Brasatec.DriverCommon
{
    /// <summary>
    /// Runs enqueued commands in order and remembers those that completed, so that Rollback can
    /// undo them in reverse order. The cancel delegate is polled before each command.
    /// </summary>
    public class CommandQueue
    {
        private readonly Func<bool> _isCancelled;
        private readonly Queue<Command> _pending = new Queue<Command>();
        private readonly Stack<Command> _executed = new Stack<Command>();

        public CommandQueue(Func<bool> isCancelled)
        {
            _isCancelled = isCancelled;
        }

        public void Enqueue(Command command)
        {
            _pending.Enqueue(command);
        }

        /// <summary>
        /// Returns false when the cancel delegate stopped the run; the commands not yet run stay
        /// queued until Rollback. A command that throws is not counted as completed.
        /// </summary>
        public bool Run()
        {
            while (_pending.Count > 0)
            {
                if (_isCancelled())
                {
                    return false;
                }

                Command command = _pending.Dequeue();
                command.Execute();
                _executed.Push(command);
            }

            return true;
        }

        /// <summary>
        /// Drops the commands not yet run, then undoes the completed ones, last first. A command
        /// whose undo throws stays recorded, so a later Rollback tries it again.
        /// </summary>
        public void Rollback()
        {
            _pending.Clear();

            while (_executed.Count > 0)
            {
                _executed.Peek().Rollback();
                _executed.Pop();
            }
        }
    }
}
