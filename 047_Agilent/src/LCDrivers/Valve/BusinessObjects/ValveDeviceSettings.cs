/*
 * Valve settings part that adds a single nested PressureClusterPartnerType to the base LC
 * settings. Whether that partner takes part in serialization is decided by the device capability:
 * PressureClusterPartnerSpecified reads IsPressureClusterPartnerSupported from the configuration's
 * capabilities, and both serializer directions consult it. Copying from another settings object
 * always copies the partner, whatever the capability says. Validation adds errors when the
 * capability is supported, the partner's possible-partner list is specified, and that list is
 * either empty or has no selected entry.
 */
using System.Collections.Generic;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Serializer = Agilent.LCDrivers.Valve.Serializer;
using Agilent.LCDrivers.Valve.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Valve.BusinessObjects
{
    /// <summary>
    /// Setting part
    /// </summary>
    public sealed class ValveDeviceSettings : LCDeviceSettingsType, IValveDeviceSettings
    {
        private readonly PressureClusterPartnerType m_pressureClusterPartner;

        public ValveDeviceSettings(ValveConfig configuration) 
            : base (configuration)
        {
            // The partner is created once with this settings object as its parent and registered
            // as a nested object of the base.
            m_pressureClusterPartner = new PressureClusterPartnerType(this);
            RegisterNestedObject(m_pressureClusterPartner);
        }


        public bool PressureClusterPartnerSpecified
        {
            get
            {
                // The cast assumes Configuration is a ValveConfig. The value is computed on every
                // read, so it follows changes to the capability and has no setter of its own.
                var dc = ((ValveConfig)Configuration).DeviceCapability;
                return dc.SupportedValveCapabilities.IsPressureClusterPartnerSupported;
            }
        }

        IPressureClusterPartner IValveDeviceSettings.PressureClusterPartner
        {
            get { return PressureClusterPartner; }
        }





        public PressureClusterPartnerType PressureClusterPartner
        {
            get { return m_pressureClusterPartner; }
        }

        protected override object CreateSerializerObject()
        {
            return new Serializer.ValveDeviceSettings();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var srcT = (ValveDeviceSettings)src;
            // The partner is copied unconditionally here, unlike the serializer paths below.
            PressureClusterPartner.CopyFrom(srcT.PressureClusterPartner);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var p_serType = (Serializer.ValveDeviceSettings)serObj;
            // When the capability is unsupported, the serialized partner is ignored and the
            // existing partner keeps its current values.
            if (PressureClusterPartnerSpecified)
            {
                PressureClusterPartner.FromSerializer(p_serType.PressureClusterPartner);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var serType = (Serializer.ValveDeviceSettings)serObj;
            // ToSerObject receives the capability flag along with the partner. The target type is
            // the LCBaseBO serializer type rather than a valve-specific one.
            serType.PressureClusterPartner = ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType>(PressureClusterPartner, PressureClusterPartnerSpecified);
       }



        /// <summary>
        /// Validate XML content. This function performs a "deep" validation. The root check sends a message to the view to check validation of all child businessobjects etc.
        /// This way a total validation (all containments and directions) of the business object can be performed.
        /// </summary>
        protected override System.Collections.Generic.List<BOValidationError> OnValidate()
        {
            // The capability is read through Root.Configuration here, not through Configuration as
            // in PressureClusterPartnerSpecified. The cast throws if it is not a
            // ValveDeviceCapabilityType.
            var cap = (ValveDeviceCapabilityType)Root.Configuration.DeviceCapability;
            List<BOValidationError> result = base.OnValidate();

            // No errors are added when the capability is unsupported or when the possible-partner
            // list is not specified.
            if (cap.SupportedValveCapabilities.IsPressureClusterPartnerSupported && PressureClusterPartner.PossiblePressureClusterPartnersSpecified)
            {
                // Stays false until a selected entry is found, and the loop stops at the first
                // one.
                bool oneSelected = false;
                foreach (LCSelectedDeviceType dev in PressureClusterPartner.PossiblePressureClusterPartners)
                {
                    if (dev.IsSelected)
                    {
                        oneSelected = true;
                        break;
                    }
                }
                // With three possible partners and none selected, three IsSelected errors plus one
                // Mode error are added, four in total. With an empty list the loop below adds
                // nothing, and only the Mode error is added.
                if (PressureClusterPartner.PossiblePressureClusterPartners.Count == 0 || !oneSelected)
                {
                    foreach (LCSelectedDeviceType dev in PressureClusterPartner.PossiblePressureClusterPartners)
                    {
                        string errorMessage = string.Format(ValveConfigResources.Validation_ClusterModeNotAllowedNoPartners, 
                            ValveConfigResources.String_PressureClusterUseSelected);
                        // Each error names IsSelected as its property and points at the individual
                        // device entry, with Root as the owning object.
                        result.Add(new BOValidationError("IsSelected", "IsSelected", null, errorMessage, dev, Root));
                    }
                    string errorMessageP = string.Format(ValveConfigResources.Validation_ClusterModeNotAllowedNoPartners,
                            ValveConfigResources.String_PressureClusterUseSelected);
                    // This error is attached to the partner object itself under the Mode property,
                    // using the same message text.
                    result.Add(new BOValidationError("Mode", "Mode", null, errorMessageP, PressureClusterPartner, Root));
                }
            }

            // The list contains the base errors first, followed by any partner errors added above.
            return result;
        }

    }


}
