namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// Driver request with a string value
    /// </summary>
    [System.Runtime.InteropServices.Guid("2B3BA6BC-9B7F-490a-B35B-BF890B966253")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCDriverRequestString : IRCDriverRequest
    {
        /// <summary>
        /// String value property
        /// </summary>
        string RequestValue { get; set; }
     }
}
