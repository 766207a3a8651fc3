namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCMonitorTraceDataInfo Interface definition.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("59B732AC-65FB-4145-986C-D302F5F6F5CE")]
    public interface IRCMonitorTraceDataInfo
    {
        /// <summary>
        /// Flag to indicate that the stream contains the start time of stream.
        /// </summary>
        /// <value>ContainsStart property getter and setter.</value> 
        bool ContainsStart { get; set; }

        /// <summary>
        /// Index of the X-axis value which relates to a start time of stream data. If this is not zero then the X-axis range needs to be increased to fit the remainder of data in the stream.
        /// </summary>
        /// <value>StartIndex property getter and setter.</value>
        int StartIndex { get; set; }

        /// <summary>
        /// Flag to restart trace acquisition. If True, all previously acquired data will be ignored and trace drawing will restart from X-axis origin.
        /// </summary>
        /// <value>ResetData property getter and setter.</value>
        bool ResetData { get; set; }

        /// <summary>
        /// Trace name
        /// </summary>
        /// <value>TraceName property getter and setter.</value>
        string TraceName { get; set; }

        /// <summary>
        /// Y-Dimension Title
        /// </summary>
        /// <value>YAxisTitle property getter and setter.</value>
        string YAxisTitle { get; set; }

        /// <summary>YAxisMult property.</summary>
        /// <value>Y-Axis multipier property setter &amp; getter where the value is a double.</value>
        double YAxisMult { get; set; }
    }
}
