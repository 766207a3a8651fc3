namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// The IRCInjectionTypeSampleName adds a SampleName to IRCInjectionType
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    [System.Runtime.InteropServices.Guid("92328171-3087-4513-AA35-EC683728E282")]
    public interface IRCInjectionTypeSampleName : IRCInjectionType
    {
        /// <summary>The sample name</summary>
        string SampleName { get; set; }
    }
}
