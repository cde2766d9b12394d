using System;

namespace Aardvark
{
    /// <summary>
    /// One static timer serves the whole program, so only one interval can be measured at a time.
    /// </summary>
    static class Stopwatch
    {
        private static DateTime startTime;
        public static DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }
        private static DateTime endTime;
        public static DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        /// <summary>
        /// Sets start and end time to the same values.
        /// The two values must be set to the same time while the stopwatch is 
        /// not started, so that the startTime and endTime properties can be compared
        /// to see if the stopwatch is currently active.  It may not ever be the case
        /// that startTime == endTime when there is an active stopwatch (or else
        /// the measured length of time will always be 0), so it is safe to use startTime == endTime
        /// as an indicator that the stopwatch is currently not started.
        /// </summary>
        public static void Start()
        {
            // DateTime.Now is local time, so a clock change between Start and Stop shifts the
            // result by that amount.
            startTime = endTime = DateTime.Now;
        }

        /// <summary>
        /// Sets the endTime to the current time, storing the stopwatch's measured
        /// length of time.
        /// </summary>
        public static void Stop()
        {
            // Calling Stop without Start measures from DateTime.MinValue, giving a very large
            // span. Calling it again moves the end point.
            endTime = DateTime.Now;
        }

        /// <summary>
        /// Calculates the difference between the start time and end times.
        /// If endTime is before startTime, this should return a negative TimeSpan.
        /// If startTime == endTime (Start() is called but not Stop()), this
        /// will return 0.
        /// </summary>
        /// <returns>The TimeSpan between startTime and endTime</returns>
        public static TimeSpan GetTime()
        {
            return endTime - startTime;
        }
    }
}
