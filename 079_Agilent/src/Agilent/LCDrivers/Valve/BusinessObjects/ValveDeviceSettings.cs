using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// This object holds all the device settings pertaining
    /// to the Valve
    /// </summary>
    [SuppressMessage("Microsoft.Naming", "CA1710:IdentifiersShouldHaveCorrectSuffix")]
    public sealed partial class ValveDeviceSettings :LCDeviceSettingsType, IValveDeviceSettings
    {
        private readonly PressureClusterPartnerType m_pressureClusterPartner;

        public ValveDeviceSettings(ValveConfig configuration)
            : base(configuration)
        {
            // The partner object is always created, even when the valve does not support pressure
            // clusters; the Specified flag decides whether it is serialized.
            m_pressureClusterPartner = new PressureClusterPartnerType(this);
            RegisterNestedObject(m_pressureClusterPartner);
        }

        /// <summary>The valve configuration these settings belong to.</summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new ValveConfig Configuration
        {
            get { return (ValveConfig)base.Configuration; }
        }

        /// <summary>
        /// Indication if to include PressureClusterPartner in serializer object.
        /// </summary>
        public bool PressureClusterPartnerSpecified
        {
            // This flag is derived from the capabilities, not stored, so it changes whenever the
            // configuration's capability data changes. It requires Configuration to be a
            // ValveConfig with a device capability loaded.
            get { return Configuration.DeviceCapability.SupportedValveCapabilities.IsPressureClusterPartnerSupported; }
        }

        /// <summary>
        /// Get the PressurePartners for this device, if supported.
        /// </summary>
        IPressureClusterPartner IValveDeviceSettings.PressureClusterPartner
        {
            get { return PressureClusterPartner; }
        }

        /// <summary>
        /// Get the PressurePartners for this device, if supported.
        /// </summary>
        public PressureClusterPartnerType PressureClusterPartner
        {
            get { return m_pressureClusterPartner; }
        }

        /// <summary>
        /// Create serializer object in the derived class.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ValveDeviceSettings();
        }

        #region BusinessObject Overrides

        /// <summary>Copies the data from the given object to this object.</summary>
        /// <param name="src">The source object.</param>
        /// <remarks>CopyFrom ensures that IsInEdit is handled
        /// and also checks the type of the object.</remarks>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var from = (ValveDeviceSettings)src;
            PressureClusterPartner.CopyFrom(from.PressureClusterPartner);
        }

        /// <summary>Copies data from the serializer object to this
        /// business object.
        /// </summary>
        /// <param name="serObj">The serializer object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var src = (Serializer.ValveDeviceSettings)serObj;
            // Partner data from the serializer is ignored when the valve does not support pressure
            // clusters, so the partner object keeps its previous values.
            if (PressureClusterPartnerSpecified)
            {
                PressureClusterPartner.FromSerializer(src.PressureClusterPartner);
            }
        }

        /// <summary>Copies the data from the business object to the serializer object.
        /// </summary>
        /// <param name="serObj">The serializer object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var dest = (Serializer.ValveDeviceSettings)serObj;
            // When the flag is false, the partner object is not included in the serializer object.
            dest.PressureClusterPartner = ToSerObject<LCBaseBO.Serializer.PressureClusterPartnerType>(PressureClusterPartner, PressureClusterPartnerSpecified);
        }

        /// <summary>
        /// called when the object should validate itself.
        /// </summary>
        protected override List<BOValidationError> OnValidate()
        {
            // The cast assumes the configuration's device capability is a
            // ValveDeviceCapabilityType; anything else throws.
            var root = (ValveDeviceCapabilityType)Root.Configuration.DeviceCapability;
            List<BOValidationError> retVal = base.OnValidate();
            // Validation applies only when clusters are supported and a list of possible partners
            // is specified.
            if (root.SupportedValveCapabilities.IsPressureClusterPartnerSupported && PressureClusterPartner.PossiblePressureClusterPartnersSpecified)
            {
                bool atLeastOneSelected = false;
                foreach (LCSelectedDeviceType device in PressureClusterPartner.PossiblePressureClusterPartners)
                {
                    if (device.IsSelected)
                    {
                        atLeastOneSelected = true;
                        break;
                    }
                }
                // An empty list or a list with nothing selected fails validation. With an empty
                // list, only the "Mode" error below is added.
                if (PressureClusterPartner.PossiblePressureClusterPartners.Count == 0 || !atLeastOneSelected)
                {
                    string msg;
                    // Each unselected candidate gets its own error on IsSelected, so a bound UI
                    // can mark every row.
                    foreach (LCSelectedDeviceType device in PressureClusterPartner.PossiblePressureClusterPartners)
                    {
                        msg = string.Format(Resources.ValveConfigResources.Validation_ClusterModeNotAllowedNoPartners, Resources.ValveConfigResources.String_PressureClusterUseSelected);
                        retVal.Add(new BOValidationError("IsSelected", "IsSelected", null, msg, device, Root));
                    }
                    msg = string.Format(Resources.ValveConfigResources.Validation_ClusterModeNotAllowedNoPartners, Resources.ValveConfigResources.String_PressureClusterUseSelected);
                    // One error is always added on the partner object's Mode, whether or not any
                    // candidates exist.
                    retVal.Add(new BOValidationError("Mode", "Mode", null, msg, PressureClusterPartner, Root));
                }
            }
            return retVal;
        }
        #endregion
    }
}
