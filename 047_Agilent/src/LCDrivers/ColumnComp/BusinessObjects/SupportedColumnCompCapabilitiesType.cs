/*
 * Holds the feature flags a column compartment reports, each a boolean whose setter raises a
 * change event only when the value actually flips. Two counts are derived from the flags rather
 * than stored: the number of temperature controls and the number of column ID tags. The
 * OnPropertyChanged override chains notifications, so listeners of a derived count hear about it
 * when an input flag changes. Flags are filled either from another instance or from the serializer
 * type, all ten in the same order both ways.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.ColumnComp.Serializer;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    #region Supported Column Compartment Capabilities Type [ Device Capabilities ]
    public sealed class SupportedColumnCompCapabilitiesType : DeviceCapabilitiesPart,
                                                            ISupportedColumnCompCapabilities
    {
        #region Data Members
        /// <summary>
        /// Drives NumberOfTemperatureControlsSupported and, through it,
        /// NumberOfColumnIdTagsSupported; RunStartStopType also listens for its change.
        /// </summary>
        private bool m_isRightTemperatureControlSupported;
        private bool m_isColumnSwitchingValveSupported;
        private bool m_isNotReadyLimitSupported;
        private bool m_isRemoteTemperatureControlSupported;
        private bool m_isTemperatureCorrectionSupported;
        private bool m_isCoolingSupported;
        /// <summary>
        /// Together with the temperature control count, this decides NumberOfColumnIdTagsSupported.
        /// </summary>
        private bool m_isColumnIdTagSupported;
        private bool m_isColumnSwitchingValveTagSupported;
        private bool m_isDoorStatusCheckSupported;
        private bool m_isPressureClusterPartnerSupported;
        #endregion
        /// <summary>
        /// All flags start false, so a fresh instance reports one temperature control and zero
        /// column ID tags until values are copied in.
        /// </summary>
        public SupportedColumnCompCapabilitiesType(ColumnCompDeviceCapabilities root)
            : base(root)
        {

        }
        /// <summary>
        /// The private setter means changes come only from the copy overrides, which trigger the
        /// cascade handled in OnPropertyChanged.
        /// </summary>
        public bool IsRightTemperatureControlSupported
        {
            get { return m_isRightTemperatureControlSupported; }
            private set
            {
                if (m_isRightTemperatureControlSupported != value)
                {
                    m_isRightTemperatureControlSupported = value;
                    OnPropertyChanged("IsRightTemperatureControlSupported");
                }
            }
        }
        /// <summary>
        /// The left control is always counted: with right temperature control false the result is
        /// 1, and with it true the result is 2.
        /// </summary>
        public int NumberOfTemperatureControlsSupported
        {
            get
            {
                // When this is false, RunStartStopType also marks its right temperature as
                // unspecified.
                if (m_isRightTemperatureControlSupported == false)
                {
                    // Only Left Temperature
                    return 1;
                }
                else
                {
                    // Both left and Right Temperature Controls
                    return 2;
                }
            }
        }

        /// <summary>
        /// The remaining flags have no derived values; each raises only its own event.
        /// </summary>
        public bool IsColumnSwitchingValveSupported
        {
            get { return m_isColumnSwitchingValveSupported; }
            private set
            {
                if (m_isColumnSwitchingValveSupported != value)
                {
                    m_isColumnSwitchingValveSupported = value;
                    OnPropertyChanged("IsColumnSwitchingValveSupported");
                }
            }
        }
        public bool IsNotReadyLimitSupported
        {
            get { return m_isNotReadyLimitSupported; }
            private set
            {
                if (m_isNotReadyLimitSupported != value)
                {
                    m_isNotReadyLimitSupported = value;
                    OnPropertyChanged("IsNotReadyLimitSupported");
                }
            }
        }
        public bool IsRemoteTemperatureControlSupported
        {
            get { return m_isRemoteTemperatureControlSupported; }
            private set
            {
                if (m_isRemoteTemperatureControlSupported != value)
                {
                    m_isRemoteTemperatureControlSupported = value;
                    OnPropertyChanged("IsRemoteTemperatureControlSupported");
                }
            }
        }
        public bool IsTemperatureCorrectionSupported
        {
            get { return m_isTemperatureCorrectionSupported; }
            private set
            {
                if (m_isTemperatureCorrectionSupported != value)
                {
                    m_isTemperatureCorrectionSupported = value;
                    OnPropertyChanged("IsTemperatureCorrectionSupported");
                }
            }
        }
        public bool IsCoolingSupported
        {
            get { return m_isCoolingSupported; }
            private set
            {
                if (m_isCoolingSupported != value)
                {
                    m_isCoolingSupported = value;
                    OnPropertyChanged("IsCoolingSupported");
                }
            }
        }
        public bool IsColumnIdTagSupported
        {
            get { return m_isColumnIdTagSupported; }
            private set
            {
                if (m_isColumnIdTagSupported != value)
                {
                    m_isColumnIdTagSupported = value;
                    OnPropertyChanged("IsColumnIdTagSupported");
                }
            }
        }
        /// <summary>
        /// One tag per temperature control when tags are supported. Tags and right control both
        /// true give 2; tags true and right control false give 1; tags false give 0 whatever the
        /// controls.
        /// </summary>
        public int NumberOfColumnIdTagsSupported
        {
            get
            {
                if (!m_isColumnIdTagSupported)
                {
                    return 0;
                }
                // Reuses the temperature count, so the tag count can never exceed it.
                return NumberOfTemperatureControlsSupported;
            }
        }
        public bool IsColumnSwitchingValveTagSupported
        {
            get { return m_isColumnSwitchingValveTagSupported; }
            // Unlike the other flags, this setter is public, so code outside the copy methods can
            // change it; it still raises its event only on a real change.
            set
            {
                if (m_isColumnSwitchingValveTagSupported != value)
                {
                    m_isColumnSwitchingValveTagSupported = value;
                    OnPropertyChanged("IsColumnSwitchingValveTagSupported");
                }
            }
        }
        public bool IsDoorStatusCheckSupported
        {
            get { return m_isDoorStatusCheckSupported; }
            private set
            {
                if (m_isDoorStatusCheckSupported != value)
                {
                    m_isDoorStatusCheckSupported = value;
                    OnPropertyChanged("IsDoorStatusCheckSupported");
                }
            }
        }
        public bool IsPressureClusterPartnerSupported
        {
            get { return m_isPressureClusterPartnerSupported; }
            private set
            {
                if (m_isPressureClusterPartnerSupported != value)
                {
                    m_isPressureClusterPartnerSupported = value;
                    OnPropertyChanged("IsPressureClusterPartnerSupported");
                }
            }
        }
        /// <summary>
        /// The base event is raised first, then the switch raises dependent names by calling this
        /// override again, so one change can cascade.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                // For example, IsRightTemperatureControlSupported going from false to true raises
                // that name, then NumberOfTemperatureControlsSupported, then
                // NumberOfColumnIdTagsSupported: three events in that order.
                case "IsRightTemperatureControlSupported":
                    {
                        OnPropertyChanged("NumberOfTemperatureControlsSupported");
                        break;
                    }
                // Raised even when the tag count does not change, for example when it stays 0
                // because tags are unsupported.
                case "NumberOfTemperatureControlsSupported":
                    {
                        OnPropertyChanged("NumberOfColumnIdTagsSupported");
                        break;
                    }
                // Raises the derived name directly, because the tag count depends on this flag
                // without going through the temperature count.
                case "IsColumnIdTagSupported":
                    {
                        OnPropertyChanged("NumberOfColumnIdTagsSupported");
                        break;
                    }
            }
        }
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be a SupportedColumnCompCapabilitiesType or the cast throws.
            SupportedColumnCompCapabilitiesType srcSupportedColumnCompCapabilities =
                (SupportedColumnCompCapabilitiesType)src;

            // Setting each flag through its property raises events only for flags that differ,
            // including the chained count events.
            IsRightTemperatureControlSupported = srcSupportedColumnCompCapabilities.IsRightTemperatureControlSupported;
            IsColumnSwitchingValveSupported = srcSupportedColumnCompCapabilities.IsColumnSwitchingValveSupported;
            IsNotReadyLimitSupported = srcSupportedColumnCompCapabilities.IsNotReadyLimitSupported;
            IsRemoteTemperatureControlSupported = srcSupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported;
            IsTemperatureCorrectionSupported = srcSupportedColumnCompCapabilities.IsTemperatureCorrectionSupported;
            IsCoolingSupported = srcSupportedColumnCompCapabilities.IsCoolingSupported;
            IsColumnIdTagSupported = srcSupportedColumnCompCapabilities.IsColumnIdTagSupported;
            IsColumnSwitchingValveTagSupported = srcSupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported;
            IsDoorStatusCheckSupported = srcSupportedColumnCompCapabilities.IsDoorStatusCheckSupported;
            IsPressureClusterPartnerSupported = srcSupportedColumnCompCapabilities.IsPressureClusterPartnerSupported;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The same cast rule applies to the serializer type.
            Ser.SupportedColumnCompCapabilitiesType serSupportedColumnCompCapabilities =
                (Ser.SupportedColumnCompCapabilitiesType)serObj;

            // Each field passes through the shared FromSerBool helper before assignment; the order
            // matches OnCopyFrom, so chained events follow the same sequence.
            IsRightTemperatureControlSupported = BusinessObject.FromSerBool(serSupportedColumnCompCapabilities.IsRightTemperatureControlSupported);
            IsColumnSwitchingValveSupported = BusinessObject.FromSerBool(serSupportedColumnCompCapabilities.IsColumnSwitchingValveSupported);
            IsNotReadyLimitSupported = BusinessObject.FromSerBool(serSupportedColumnCompCapabilities.IsNotReadyLimitSupported);
            IsRemoteTemperatureControlSupported = BusinessObject.FromSerBool(serSupportedColumnCompCapabilities.IsRemoteTemperatureControlSupported);
            IsTemperatureCorrectionSupported = BusinessObject.FromSerBool(serSupportedColumnCompCapabilities.IsTemperatureCorrectionSupported);
            IsCoolingSupported = BusinessObject.FromSerBool(serSupportedColumnCompCapabilities.IsCoolingSupported);
            IsColumnIdTagSupported = BusinessObject.FromSerBool(serSupportedColumnCompCapabilities.IsColumnIdTagSupported);
            IsColumnSwitchingValveTagSupported = BusinessObject.FromSerBool(serSupportedColumnCompCapabilities.IsColumnSwitchingValveTagSupported);
            IsDoorStatusCheckSupported = BusinessObject.FromSerBool(serSupportedColumnCompCapabilities.IsDoorStatusCheckSupported);
            IsPressureClusterPartnerSupported = BusinessObject.FromSerBool(serSupportedColumnCompCapabilities.IsPressureClusterPartnerSupported);
        }
    }

    #endregion
}
