using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Value helper for the maximum flow sensor volume for display purpose.
    /// </summary>
    internal sealed class MaxFlowSensorVolumeValueHelperMl : DisplayValueHelper
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="config">
        /// Configuration.
        /// </param>
        /// <param name="host">
        /// Host.
        /// </param>
        /// <param name="propertyName">
        /// Name of the property.
        /// </param>
        public MaxFlowSensorVolumeValueHelperMl(IConfiguration config, IBusinessObjectWithUnits host, string propertyName)
            : base(config, host, propertyName)
        {
            // Empty.
        }

        #region Overrides
        /// <summary>
        /// Uses the display unit of the first supported sensor type that matches the configured
        /// sensor version. If none matches it falls back to ml/min.
        /// </summary>
        protected override UnitEnum GetDisplayUnit()
        {
            foreach (SupportedFlowSensorType flowsensorType in ((PumpConfig)Configuration).DeviceCapability.SupportedPumpCapabilities.SupportedFlowSensorTypes)
            {
                if (((PumpConfig)Configuration).FlowSensorVersion == flowsensorType.FlowSensorType)
                {
                    return flowsensorType.DisplayUnit;
                }
            }
            return UnitEnum.Flow_ml_min;
        }
        #endregion
    }

    /// <summary>
    /// Value helper for the mixer volume for display purpose.
    /// </summary>
    internal sealed class MixerVolumeValueHelper : DisplayValueHelper
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="config">
        /// Configuration.
        /// </param>
        /// <param name="host">
        /// Host.
        /// </param>
        /// <param name="propertyName">
        /// Name of the property.
        /// </param>
        public MixerVolumeValueHelper(IConfiguration config, IBusinessObjectWithUnits host, string propertyName)
            : base(config, host, propertyName)
        {
            // Empty.
        }

        #region Overrides
        protected override UnitEnum GetDisplayUnit()
        {
            if (((PumpConfig)Configuration).SelectedMixerVolumeIdentifierSpecified)
            {
                foreach (PredefinedVolumeType type in ((PumpConfig)Configuration).DeviceCapability.SupportedPumpCapabilities.PredefinedMixerVolumeTypes)
                {
                    // Unlike the Helper lookups, this comparison is ordinal and case-sensitive, so
                    // an identifier differing only in case falls back to ml.
                    if (((PumpConfig)Configuration).SelectedMixerVolumeIdentifier == type.PredefinedVolumeIdentifier)
                    {
                        return type.DisplayUnit;
                    }
                }
            }
            return UnitEnum.Volume_ml;
        }

        #endregion
    }

    /// <summary>
    /// Value helper for the filter volume for display purpose.
    /// </summary>
    internal sealed class FilterVolumeValueHelper : DisplayValueHelper
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="config">
        /// Configuration.
        /// </param>
        /// <param name="host">
        /// Host.
        /// </param>
        /// <param name="propertyName">
        /// Name of the property.
        /// </param>
        public FilterVolumeValueHelper(IConfiguration config, IBusinessObjectWithUnits host, string propertyName)
            : base(config, host, propertyName)
        {
            // Empty.
        }

        #region Overrides
        protected override UnitEnum GetDisplayUnit()
        {
            if (((PumpConfig)Configuration).SelectedFilterVolumeIdentifierSpecified)
            {
                foreach (PredefinedVolumeType type in ((PumpConfig)Configuration).DeviceCapability.SupportedPumpCapabilities.PredefinedFilterVolumeTypes)
                {
                    if (((PumpConfig)Configuration).SelectedFilterVolumeIdentifier == type.PredefinedVolumeIdentifier)
                    {
                        return type.DisplayUnit;
                    }
                }
            }
            return UnitEnum.Volume_ml;
        }
        #endregion
    }

    /// <summary>
    /// Value helper for the primary flow for display purpose.
    /// </summary>
    internal sealed class PrimaryFlowValueHelper : DisplayValueHelper
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="config">
        /// Configuration.
        /// </param>
        /// <param name="host">
        /// Host.
        /// </param>
        /// <param name="propertyName">
        /// Name of the property.
        /// </param>
        public PrimaryFlowValueHelper(IConfiguration config, IMethod method, IBusinessObjectWithUnits host, string propertyName)
            : base(config, host, propertyName)
        {
            // The method is kept because the primary flow selection lives in the method, not in
            // the configuration. It must be a PumpMethod or the cast will throw.
            m_method = method;
        }

        #region Overrides
        protected override UnitEnum GetDisplayUnit()
        {
            // Both the flow rate and the identifier must be specified. Otherwise, or if no entry
            // matches, ml/min is used.
            if (((PumpMethod)m_method).PrimaryFlowRateSpecified
                && ((PumpMethod)m_method).SelectedPrimaryFlowVolumeIdentifierSpecified)
            {
                foreach (PredefinedVolumeType type in ((PumpConfig)Configuration).DeviceCapability.SupportedPumpCapabilities.PredefinedPrimaryFlowVolumeTypes)
                {
                    if (((PumpMethod)m_method).SelectedPrimaryFlowVolumeIdentifier == type.PredefinedVolumeIdentifier)
                    {
                        return type.DisplayUnit;
                    }
                }
            }
            return UnitEnum.Flow_ml_min;
        }

        #endregion

        /// <summary>
        /// Local storage.
        /// </summary>
        private IMethod m_method;
    }
}
