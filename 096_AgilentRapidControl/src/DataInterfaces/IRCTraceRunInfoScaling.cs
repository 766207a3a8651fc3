namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// IRCTraceRunInfoScaling Interface definition.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("C1674783-2D2E-40f8-8CBC-FA12E994701A")]
    public interface IRCTraceRunInfoScaling
    {
        /// <summary>
        /// Trace auto scaling type
        /// </summary>
        /// <value>0-Autoscale on file, 1-min/max specified, 2-min/max beginning of analysis, 3-min/max general</value>
        int TraceScaleType { get; set; }

        /// <summary>
        /// Trace scale range minimum
        /// </summary>
        /// <value>Trace minimum value.</value>
        double TraceMinScaleRange { get; set; }

        /// <summary>
        /// Trace scale range maximum
        /// </summary>
        /// <value>Trace maximum value.</value>
        double TraceMaxScaleRange { get; set; }
    }
}
