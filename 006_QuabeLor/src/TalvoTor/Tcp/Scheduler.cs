using System;
using System.Timers;

namespace QuabeLor.TalvoTor.Tcp
{
    /// <summary>
    /// Runs Action repeatedly on a timer, with OnFailOrFalse as the fallback; one run never
    /// overlaps the next.
    /// </summary>
    public class Scheduler : IDisposable
    {

        #region "Milisecounds"
        /// <summary>
        /// The time in miliseconds between events
        /// </summary>
        public Int32 Milisecounds { get; set; }

        #endregion

        #region "Action"

        /// <summary>
        /// The action to be executed when the time is reached.
        /// </summary>
        public Func<Boolean> Action { get; set; }

        #endregion

        #region "OnFailOrFalse"
        
        /// <summary>
        /// The action executed if the 'Action' fails or if it returns false.
        /// </summary>
        public Sub OnFailOrFalse { get; set; }

        #endregion

        /// <summary>
        /// Start's the scheduler
        /// </summary>
        public void Start()
        {
            Stopping = false;
            // A zero or negative value keeps the interval the timer already has.
            if (Milisecounds > 0) timer.Interval = Milisecounds;
            timer.Start();
        }

        /// <summary>
        /// Stop's the scheduler
        /// </summary>
        public void Stop()
        {
            Stopping = true;
            timer.Stop();
        }

        /// <summary>
        /// Set by Stop so that an Elapsed handler already running does not restart the timer once
        /// it finishes.
        /// </summary>
        private Boolean Stopping = false;

        #region "Timer"

        private System.Timers.Timer timer = new Timer();

        #endregion

        public Scheduler()
        {
            timer.Elapsed += (sender, e) =>
            {
                // Stopping first means the interval counts from the end of one run, so a slow
                // Action cannot start a second run alongside itself.
                timer.Stop();
                try
                {
                    // A false return and a thrown exception both lead to the fallback, which is
                    // itself run through Execute.Try.
                    if (!Action.Invoke()) Execute.Try(OnFailOrFalse);
                }
                catch
                {
                    Execute.Try(OnFailOrFalse);
                }
                if (!Stopping) timer.Start();
            };
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }

    }
}
