namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCUVSpectrumMonitorTraceInfo Interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("B2946C85-7C76-4f9d-A876-041E135A1AD6")]
    public interface IRCUVSpectrumMonitorTraceInfo : IRCTraceInfoBase
    {
        /// <summary>
        /// X-Dimension Title
        /// </summary>
        /// <value>Title of the X axis</value>
        string XAxisTitle { get; set; }

        /// <summary>
        /// X-Axis multipier
        /// </summary>
        /// <value>XAxisMult property.</value>
        double XAxisMult { get; set; }
    }
}
