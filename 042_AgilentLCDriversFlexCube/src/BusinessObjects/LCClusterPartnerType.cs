/*
 * Holds one cluster partner module as a bindable settings part. It stores an active flag, a
 * selected flag, a module type and a serial number. Each value raises a property-changed
 * notification when set. The identifier and the display text are built from the module type and
 * the serial number, so a change to either one also raises notifications for those two derived
 * names. Copies between instances, and to and from the serializer object of the same name, always
 * move the same four members.
 */
using Agilent.DriverBase.DriverBaseBO;
using SerLCClusterPartnerType = Agilent.LCDrivers.FlexCube.Serializer.LCClusterPartnerType;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    using Resources;

    /// <summary>
    /// The position partner type creates these as list elements and reads IsSelected to decide
    /// whether its position is cluster master.
    /// </summary>
    public sealed class LCClusterPartnerType : FlexCubeDeviceSettingsPart, ILCClusterPartnerType
    {
        #region constructor
        /// <summary>Initializes a new instance of the LCClusterPartnerType class.</summary>
        public LCClusterPartnerType(DeviceSettingsBaseType root) : base(root)
        {
        }

        #endregion

        /// <summary>
        /// Every setter in this class stores the value and notifies on each assignment, without
        /// checking whether the value changed.
        /// </summary>
        public bool IsActive
        {
            get { return this.m_isActiveField; }
            set
            {
                this.m_isActiveField = value;
                this.OnPropertyChanged("IsActive");
            }
        }

        public bool IsSelected
        {
            get { return this.m_isSelectedField; }
            set
            {
                this.m_isSelectedField = value;
                this.OnPropertyChanged("IsSelected");
            }
        }

        public string ModuleType
        {
            get { return this.m_moduleTypeField; }
            set
            {
                this.m_moduleTypeField = value;
                this.OnPropertyChanged("ModuleType");
            }
        }

        public string SerialNumber
        {
            get
            {
                return this.m_serialNumberField;
            }
            set
            {
                this.m_serialNumberField = value;
                OnPropertyChanged("SerialNumber");
            }
        }

        ///<summary>Returns the ModuleType and SerialNumber in the same format as signaled by the cluster master.
        ///This method does not fire any events, because it does not write to any propertie!
        ///</summary>
        public string ModuleIdentifier
        {
            // Example: ModuleType "ABC" and SerialNumber "123" give "ABC:123", the shape that
            // AddPossibleModule on the position partner splits back apart. A null part formats as
            // empty text, so two nulls give ":".
            get { return string.Format("{0}:{1}", ModuleType, SerialNumber); }
        }

        public string DeviceType_DisplayValue 
        { 
            get { return RemoteServiceHelper.GetDeviceDisplayText(ModuleType, this.SerialNumber); }
        }

        public string AdditionalInfo
        {
            get
            {
                // Selected and active gives the clustered text, and selected but not active gives
                // the text for a module meant to be clustered. An unselected module gives the
                // not-clustered text whatever IsActive holds.
                if (IsActive && IsSelected)
                    return Resources.FlexCubeDeviceSettingsResources.String_IsClusterdModule;
                else if (IsSelected && !IsActive)
                    return Resources.FlexCubeDeviceSettingsResources.String_IsSupposeToClusterdModule;
                else
                    return Resources.FlexCubeDeviceSettingsResources.String_IsNotClusterdModule;
            }
        }
        #region Serialization

        protected override object CreateSerializerObject()
        {
            return new SerLCClusterPartnerType();

        }


        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The hard cast throws InvalidCastException if src is another business object type.
            var ser = (LCClusterPartnerType)src;
            #region copy simple members

            // Copying goes through the setters, so each member raises its notification, and the
            // last two also re-raise the derived names.
            this.IsActive = ser.IsActive;
            this.IsSelected = ser.IsSelected;
            this.ModuleType = ser.ModuleType;
            this.SerialNumber = ser.SerialNumber;

            #endregion

        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (SerLCClusterPartnerType)serObj;
           
            #region copy simple members
            this.IsActive = ser.IsActive;
            this.IsSelected = ser.IsSelected;
            this.ModuleType = ser.ModuleType;
            this.SerialNumber = ser.SerialNumber;
            #endregion
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            // The same four members go out in the same order as OnCopyFromSerializer reads them,
            // so a round trip keeps them unchanged.
            var ser = (SerLCClusterPartnerType)serObj;

            #region copy simple members
            ser.IsActive = this.IsActive;
            ser.IsSelected = this.IsSelected;
            ser.ModuleType = this.ModuleType;
            ser.SerialNumber = this.SerialNumber;
            #endregion
        }
        #endregion

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // The base notification goes out first. A change to either identity member then
            // re-raises for the two computed properties. Those names match no case here, so the
            // recursion stops after one level.
            switch (propertyName)
            {
                case "ModuleType":
                case "SerialNumber":
                    OnPropertyChanged("ModuleIdentifier");
                    OnPropertyChanged("DeviceType_DisplayValue");
                    break;
            }
        }

        #region fields
        private bool m_isActiveField;
        private bool m_isSelectedField;
        private string m_moduleTypeField;
        private string m_serialNumberField;
        #endregion
    }
}
