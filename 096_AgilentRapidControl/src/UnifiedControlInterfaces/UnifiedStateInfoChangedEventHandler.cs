namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    /// <summary>
    /// UnifiedStateInfoChangedEventHandler as its callers use it.
    /// </summary>
    public delegate void UnifiedStateInfoChangedEventHandler(int nDeviceNum, Agilent.RapidControl.DataInterfaces.IRCBasicStateInfos newStateInfos);
}
