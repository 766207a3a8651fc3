/*
 * Describes one allowed valve entry for the cluster: its module type, whether its valve head is
 * exchangeable, and the head id. All three values have private setters, so they change only by
 * copying from another entry or from a serializer object. Each setter raises a change notification
 * only when the value actually differs. HeadIdSpecified is derived from the exchangeable-head
 * flag, so a change to that flag also notifies HeadIdSpecified.
 */
using System;

using Agilent.LCSystem.Emulation;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class PossibleValveType : DeviceCapabilitiesPart, IPossibleValveType
    {
        private string m_moduleType;
        private bool m_supportsExchangeableValveHead;
        private string m_headId;

        public PossibleValveType(PumpValveClusterCapabilities capabilities)
            : base(capabilities)
        { }

        public string ModuleType
        {
            get
            {
                return m_moduleType;
            }
            private set
            {
                if (m_moduleType != value)
                {
                    m_moduleType = value;
                    OnPropertyChanged("ModuleType");
                }
            }
        }
        public bool SupportsExchangeableValveHead
        {
            get
            {
                return m_supportsExchangeableValveHead;
            }
            private set
            {
                if (m_supportsExchangeableValveHead != value)
                {
                    m_supportsExchangeableValveHead = value;
                    OnPropertyChanged("SupportsExchangeableValveHead");
                }
            }
        }
        public string HeadId
        {
            get
            {
                return m_headId;
            }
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
        /// Has no backing field; it mirrors SupportsExchangeableValveHead, so a head id counts as
        /// specified only for entries with an exchangeable head.
        /// </summary>
        public bool HeadIdSpecified
        {
            get
            {
                return SupportsExchangeableValveHead;
            }
        }

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // After the base notification, a change of SupportsExchangeableValveHead raises a
            // second notification for HeadIdSpecified, because that property depends on it.
            switch (propertyName)
            {
                case "SupportsExchangeableValveHead":
                    OnPropertyChanged("HeadIdSpecified");
                    break;
            }
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not a PossibleValveType.
            PossibleValveType _src = (PossibleValveType)src;
            ModuleType = _src.ModuleType;
            SupportsExchangeableValveHead = _src.SupportsExchangeableValveHead;
            HeadId = _src.HeadId;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType _src = (Agilent.LCDrivers.PumpValveCluster.Serializer.PossibleValveType)serObj;
            ModuleType = BusinessObject.FromSerString(_src.ModuleType);
            SupportsExchangeableValveHead = BusinessObject.FromSerBool(_src.SupportsExchangeableValveHead);
            HeadId = BusinessObject.FromSerString(_src.HeadId, String.Empty, HeadIdSpecified);
        }
    }
}
