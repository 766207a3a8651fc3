namespace Agilent.RapidControl.DataInterfaces
{
    /// <summary>
    /// Driver request with an 32-bit integer value.
    /// </summary>
    [System.Runtime.InteropServices.Guid("4BABCDE1-8BF5-40a6-AF79-1519F0D9A226")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsDual)]
    public interface IRCDriverRequestInt32 : IRCDriverRequest
    {
        /// <summary>
        /// Integer value as integer.
        /// </summary>
        int RequestValue { get; set; }
     }
}
