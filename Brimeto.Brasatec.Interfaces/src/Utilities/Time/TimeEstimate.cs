using System;
namespace Brimeto.Brasatec.Interfaces.Utilities.Time
{
    /// <summary>
    /// Basic time estimation of a long running brasatec operation.
    /// </summary>
    public class TimeEstimate : ITimeEstimate
    {
        /// <summary>
        /// The three spans are stored independently. Nothing checks that elapsed plus remaining
        /// equals the predicted duration, or that a span is non-negative.
        /// </summary>
        private TimeSpan timeElapsed;
        private TimeSpan timeRemaining;
        private TimeSpan predictedDuration;
    
        /// <summary>
        ///  Default constructor, creates TimeEstimate with zeroTimeSpans
        /// </summary>
        public TimeEstimate()
        {
            TimeElapsed = TimeSpan.Zero;
            TimeRemaining = TimeSpan.Zero;
            PredictedDuration = TimeSpan.Zero;
        }
    
        /// <summary>
        /// Constructor which takes a predicted value of duration, and sets everything
        /// to zero.
        /// </summary>
        /// <param name="predicted">Predicted value of duration.</param>
        public TimeEstimate(TimeSpan predicted)
        {
            // Elapsed and remaining stay zero even when a prediction is given. Remaining is not
            // derived from the predicted duration.
            TimeElapsed = TimeSpan.Zero;
            TimeRemaining = TimeSpan.Zero;
            PredictedDuration = predicted;
        }
    
        /// <summary>
        /// Constructor that takes values for every parameters.
        /// </summary>
        /// <param name="elapsed">Time that has elapsed so far.</param>
        /// <param name="remaining">Time that is left for the operation to finish.</param>
        /// <param name="predicted">Predicted value of frame duration.</param>
        public TimeEstimate(TimeSpan elapsed, TimeSpan remaining, TimeSpan predicted)
        {
            TimeElapsed = elapsed;
            TimeRemaining = remaining;
            PredictedDuration = predicted;
        }
    
        /// <summary>
        /// How many seconds have elapsed so far.
        /// </summary>
        public TimeSpan TimeElapsed
        {
            // All setters are private, so an estimate is fixed once constructed. A change in
            // progress means building a new instance.
            get { return timeElapsed; }
            private set { timeElapsed = value; }
        }
    
        /// <summary>
        /// How many seconds are remaining until the process is complete.
        /// </summary>
        public TimeSpan TimeRemaining
        {
            get { return timeRemaining; }
            private set { timeRemaining = value; }
        }
    
        /// <summary>
        /// How many seconds the process is predicted to take.
        /// </summary>
        public TimeSpan PredictedDuration
        {
            get { return predictedDuration; }
            private set { predictedDuration = value; }
        }
    }
}
