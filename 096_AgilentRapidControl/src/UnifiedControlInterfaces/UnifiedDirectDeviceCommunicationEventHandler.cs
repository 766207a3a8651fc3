namespace Agilent.RapidControl.UnifiedControlInterfaces
{
    /// <summary>
    /// UnifiedDirectDeviceCommunicationEventHandler as its callers use it.
    /// </summary>
    public delegate void UnifiedDirectDeviceCommunicationEventHandler(int nDeviceNum, string eventData);
}
