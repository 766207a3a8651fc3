using System;

namespace Agilent.TimeGraphEditor.Interface
{
    /// <summary>
    /// Units used for displaying the time on horizontal axis.
    /// </summary>
    [Serializable]
    public enum TimeUnit
    {
        /// <summary>
        /// use minutes
        /// </summary>
        Minutes,
        /// <summary>
        /// use seconds
        /// </summary>
        Seconds,
        minutes = Minutes, Minute = Minutes
    }
}
