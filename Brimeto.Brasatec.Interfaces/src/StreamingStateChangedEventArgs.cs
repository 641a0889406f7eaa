using System;
namespace Brimeto.Brasatec.Interfaces 
{
    /// <summary>
    /// Class describing the input data from the StreamingStateChanged Event.
    /// Can be inherited for specific mode change eventArgs aswell.
    /// </summary>
    public class StreamingStateChangedEventArgs : EventArgs
    {
        /// <summary>
        /// The setter is private to this class, so derived event args cannot change the state
        /// either. The value is fixed once the event is raised.
        /// </summary>
        private StreamingState streamingState;

        /// <summary>
        /// public constructor
        /// </summary>
        /// <param name="streamingstate">new StreamingState</param>
        public StreamingStateChangedEventArgs(StreamingState streamingstate)
        {
            StreamingState = streamingstate;
        }

        /// <summary>
        /// Property containing the new StreamingState.
        /// </summary>
        public StreamingState StreamingState
        {
            get { return streamingState; }
            private set { streamingState = value; }
        }
    }
}
