/*
 * Describes one module that may join a cluster: its module type, its serial number, and flags
 * saying whether it is active and whether it is selected. ModuleIdentifier,
 * DeviceType_DisplayValue and AdditionalInfo are computed from these values. The copy hooks move
 * the four stored values between instances and the serializer type. The OnPropertyChanged override
 * re-raises notifications for the two text properties derived from type and serial whenever either
 * of those changes, so bound views refresh.
 */
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    using System;
    using System.Xml.Serialization;

    using Agilent.DriverBase.DriverBaseBO;

    using Ser = Agilent.LCDrivers.FlexCube.Serializer;

    public sealed class LCClusterPartnerType : FlexCubeDeviceSettingsPart, ILCClusterPartnerType
    {
        private bool m_isActiveField;

        private bool m_isSelectedField;

        private string m_moduleTypeField;

        private string m_serialNumberField;

        public LCClusterPartnerType(DeviceSettingsBaseType root)
            : base(root)
        {
        }

        public bool IsActive
        {
            get
            {
                return m_isActiveField;
            }
            // Unlike the other classes here, these setters raise PropertyChanged on every
            // assignment, even when the value is unchanged.
            set
            {
                m_isActiveField = value;
                this.OnPropertyChanged("IsActive");
            }
        }

        public bool IsSelected
        {
            get
            {
                return m_isSelectedField;
            }
            set
            {
                m_isSelectedField = value;
                this.OnPropertyChanged("IsSelected");
            }
        }

        public string ModuleType
        {
            get
            {
                return m_moduleTypeField;
            }
            set
            {
                m_moduleTypeField = value;
                this.OnPropertyChanged("ModuleType");
            }
        }

        public string SerialNumber
        {
            get
            {
                return m_serialNumberField;
            }
            set
            {
                m_serialNumberField = value;
                this.OnPropertyChanged("SerialNumber");
            }
        }

        public string ModuleIdentifier
        {
            get
            {
                // Example: ModuleType "Pump" and SerialNumber "SN1" give "Pump:SN1". string.Format
                // writes null as empty, so an unset pair gives ":". This is the same format that
                // PositionClusterPartnerType.AddPossibleModule splits back apart.
                return string.Format("{0}:{1}", this.ModuleType, this.SerialNumber);
            }
        }

        protected override object CreateSerializerObject()
        {
            return new Ser.LCClusterPartnerType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not an LCClusterPartnerType.
            LCClusterPartnerType source = (LCClusterPartnerType)src;
            IsActive = source.IsActive;
            IsSelected = source.IsSelected;
            ModuleType = source.ModuleType;
            SerialNumber = source.SerialNumber;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Ser.LCClusterPartnerType data = (Ser.LCClusterPartnerType)serObj;
            IsActive = data.IsActive;
            IsSelected = data.IsSelected;
            ModuleType = data.ModuleType;
            SerialNumber = data.SerialNumber;
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Ser.LCClusterPartnerType data = (Ser.LCClusterPartnerType)serObj;
            data.IsActive = IsActive;
            data.IsSelected = IsSelected;
            data.ModuleType = ModuleType;
            data.SerialNumber = SerialNumber;

        }

        /// <summary>
        /// Gets the Device Type String
        /// </summary>
        public string DeviceType_DisplayValue
        {
            get
            {
                // The display text comes from RemoteServiceHelper, built from the same two values
                // as ModuleIdentifier.
                return RemoteServiceHelper.GetDeviceDisplayText(this.ModuleType, this.SerialNumber);
            }
        }

        /// <summary>
        /// Gets the Additional Infortation.
        /// </summary>
        public string AdditionalInfo
        {
            get
            {
                // There are three outcomes. Selected and active means clustered. Selected but not
                // active means it is supposed to be clustered. Any module that is not selected
                // counts as not clustered, whether it is active or not.
                if (this.IsActive && this.IsSelected)
                {
                    return Agilent.LCDrivers.FlexCube.BusinessObjects.Resources.FlexCubeDeviceSettingsResources.String_IsClusterdModule;
                }

                if (this.IsSelected && !this.IsActive)
                {
                    return Agilent.LCDrivers.FlexCube.BusinessObjects.Resources.FlexCubeDeviceSettingsResources.String_IsSupposeToClusterdModule;
                }

                return Agilent.LCDrivers.FlexCube.BusinessObjects.Resources.FlexCubeDeviceSettingsResources.String_IsNotClusterdModule;
            }
        }
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification for the changed property is raised first, and the derived
            // properties are raised after it.
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "ModuleType":
                case "SerialNumber":
                    // These two calls come back into this override with names that match no case,
                    // so they stop after the base call and do not recurse further.
                    this.OnPropertyChanged("ModuleIdentifier");
                    this.OnPropertyChanged("DeviceType_DisplayValue");
                    break;
            }
        }
    }
}
