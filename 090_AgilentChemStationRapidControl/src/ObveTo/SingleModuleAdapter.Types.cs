namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal partial class SingleModuleAdapter
    {
        internal enum EApplicationMode
        {
            eOnline,
            eOffline
        }

        internal enum EPerformMethodResolutionReason
        {
            eMethodChanged,
            eConfigChanged
        }

        internal enum EPerformPretreatResolutionReason
        {
            ePretreatChanged,
            eConfigChanged
        }

        private enum EUpdateDeviceStateReason
        {
            eNotSpecified,
            eUpdateAll,
            eRunStateChanged,
            eReadyStateChanged,
            eErrorStateChanged,
            eConnectionStateChanged
        }

        private class DataChangeArgs
        {
        }

        private class BroadcastInfo
        {
        }
    }
}
