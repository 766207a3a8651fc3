namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCUVSpectraMonitorTraceDataInfo Interface
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("7D82CC34-4139-4632-9228-67D1EB725BBF")]
    public interface IRCUVSpectraMonitorTraceDataInfo : IRCMonitorTraceDataInfo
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
