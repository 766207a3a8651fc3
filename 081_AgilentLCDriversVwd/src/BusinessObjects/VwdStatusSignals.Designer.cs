namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
    /// <summary />
    public sealed partial class VwdStatusSignals : IVwdStatusSignals
    {
        private SignalStatusType signalField;

        /// <summary />
        public SignalStatusType Signal
        {
            get { return signalField; }
        }
        ISignalStatus IVwdStatusSignals.Signal
        {
            get { return Signal; }
        }
    }
}
