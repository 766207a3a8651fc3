/*
 * Describes one valve type the cluster can hold: its module type, whether it takes an exchangeable
 * valve head, and the head id. The setters are private, so values arrive only by copying from
 * another instance or from a serializer object. HeadIdSpecified follows
 * SupportsExchangeableValveHead, and the OnPropertyChanged override raises a change for it
 * whenever that flag changes.
 */
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class PossibleValveType : DeviceCapabilitiesPart, IPossibleValveType
    {
        private string m_moduleType;
        public string ModuleType
        {
            get { return m_moduleType; }
            private set
            {
                if (m_moduleType != value)
                {
                    m_moduleType = value;
                    OnPropertyChanged("ModuleType");
                }
            }
        }

        private bool m_supportsExchangeableValveHead;
        public bool SupportsExchangeableValveHead
        {
            get { return m_supportsExchangeableValveHead; }
            private set
            {
                if (m_supportsExchangeableValveHead != value)
                {
                    m_supportsExchangeableValveHead = value;
                    OnPropertyChanged("SupportsExchangeableValveHead");
                }
            }
        }

        private string m_headId;
        public string HeadId
        {
            get { return m_headId; }
            private set
            {
                if (m_headId != value)
                {
                    m_headId = value;
                    OnPropertyChanged("HeadId");
                }
            }
        }

        /// <summary>
        /// Derived, not stored: it is true exactly when the type supports an exchangeable head.
        /// </summary>
        public bool HeadIdSpecified
        {
            get { return this.SupportsExchangeableValveHead; }
        }

        public PossibleValveType(PumpValveClusterCapabilities capabilities)
            : base(capabilities)
        {
        }

        #region PropertyChange

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "SupportsExchangeableValveHead":
                    // The nested call passes "HeadIdSpecified", which matches no case, so the
                    // recursion stops after one level.
                    OnPropertyChanged("HeadIdSpecified");
                    break;
            }
        }

        #endregion

        #region Copy

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException for any other source type; HeadId is copied
            // whether or not the head is exchangeable.
            PossibleValveType srcBusinessObject = (PossibleValveType)src;

            this.ModuleType = srcBusinessObject.ModuleType;
            this.SupportsExchangeableValveHead = srcBusinessObject.SupportsExchangeableValveHead;
            this.HeadId = srcBusinessObject.HeadId;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType srcObject = (Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType)serObj;

            this.ModuleType = FromSerString(srcObject.ModuleType);
            this.SupportsExchangeableValveHead = FromSerBool(srcObject.SupportsExchangeableValveHead);
            // This line reads HeadIdSpecified, which the line above has just set from the
            // serialized flag, so that flag must be read first. The empty string and the flag are
            // passed to the FromSerString overload as given.
            this.HeadId = FromSerString(srcObject.HeadId, string.Empty, this.HeadIdSpecified);
        }

        #endregion
    }
}
