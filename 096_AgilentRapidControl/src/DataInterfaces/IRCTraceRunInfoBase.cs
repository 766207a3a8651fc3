namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCTraceRunInfoBase Interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("CBE92395-B81A-47d6-A73A-1E0655CD0506")]
    public interface IRCTraceRunInfoBase
    {
        /// <summary>
        /// Acquisition run time in minutes
        /// </summary>
        double RunTime { get; set; }

        /// <summary>
        /// Sampling frequency in Hertz
        /// </summary>
        double SampleFreq { get; set; }

        /// <summary>
        /// Trace name
        /// </summary>
        string TraceName { get; set; }

        /// <summary>
        /// Y-Dimension Title
        /// </summary>
        string YAxisTitle { get; set; }


        /// <summary>YAxisMult property.</summary>
        /// <value>Y-Axis multipier property setter &amp; getter where the value is a double.</value>
        double YAxisMult { get; set; }
    }
}
