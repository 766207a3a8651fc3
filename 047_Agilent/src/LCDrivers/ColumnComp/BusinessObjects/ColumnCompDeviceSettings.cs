/*
 * Holds the column compartment's device settings: a power-on temperature control flag, a leak
 * sensor event mode and a nested pressure cluster partner. The settings move between this business
 * object, another instance of it and the serializer object. Both leak sensor enum directions go
 * through the private switch mappers. The pressure cluster partner is read from and written to the
 * serializer only as far as the configuration's capability allows. Validation flags the partner
 * setup when that capability is on, partners are listed, and none of them is selected.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.ColumnComp.Serializer;
using Agilent.LCDrivers.ColumnComp.BusinessObjects.Resources;

namespace Agilent.LCDrivers.ColumnComp.BusinessObjects
{
    public sealed class ColumnCompDeviceSettings : LCDeviceSettingsType, IColumnCompDeviceSettings
    {
       #region Construction

        public ColumnCompDeviceSettings(ColumnCompConfig configuration) : base(configuration) 
		{
            m_pressureClusterPartner = new PressureClusterPartnerType(this);

			RegisterNestedObject(m_pressureClusterPartner);
        }

        #region Private conversion functions

        /// <summary>
        /// Converts the serializer enum to the business enum. Any value other than the two listed
        /// throws, so a new enum member needs a case added here and in the reverse mapper below.
        /// </summary>
        private static LeakSensorEventModeEnum MapLeakSensorEventMode(Serializer.LeakSensorEventModeEnum src)
        {
            switch (src)
            {
                case Serializer.LeakSensorEventModeEnum.LeakErrorEvent: return LeakSensorEventModeEnum.LeakErrorEvent;
                case Serializer.LeakSensorEventModeEnum.CondensationInfoEvent: return LeakSensorEventModeEnum.CondensationInfoEvent;
            }

            throw new Exception("Invalid leak sensor event mode enum");
        }

        /// <summary>
        /// This is the reverse of the mapper above, used when writing to the serializer. It throws
        /// on the same terms.
        /// </summary>
        private static Serializer.LeakSensorEventModeEnum MapLeakSensorEventMode(LeakSensorEventModeEnum src)
        {
            switch (src)
            {
                case LeakSensorEventModeEnum.LeakErrorEvent: return Serializer.LeakSensorEventModeEnum.LeakErrorEvent;
                case LeakSensorEventModeEnum.CondensationInfoEvent: return Serializer.LeakSensorEventModeEnum.CondensationInfoEvent;
            }

            throw new Exception("Invalid leak sensor event mode enum");
        }

        #endregion Private conversion functions

        #endregion Construction

        #region Properties

        /// <summary>
        /// Gets or sets whether AtPowerOn_TurnOnTemperatureControl
        /// </summary>
		public bool AtPowerOn_TurnOnTemperatureControl
        {
			get { return atPowerOn_TurnOnTemperatureControlField; }
            set 
            {
                // Notification is raised only on a real change, so copying an equal value raises
                // no PropertyChanged.
                if (this.atPowerOn_TurnOnTemperatureControlField != value) 
                {
                    this.atPowerOn_TurnOnTemperatureControlField = value;
                    OnPropertyChanged("AtPowerOn_TurnOnTemperatureControl");
                }
            }
        }

        /// <summary>
        /// Gets or sets the leak sensor event mode.
        /// </summary>
        public LeakSensorEventModeEnum LeakSensorEventMode
        {
            get { return leakSensorEventModeField; }
            set 
            {
                if (this.leakSensorEventModeField != value) 
                {
                    this.leakSensorEventModeField = value;
                    OnPropertyChanged("LeakSensorEventMode");
                }
            }
        }

        /// <summary>
        /// Gets whether this settings has the element for storing the pressure cluster partner
        /// </summary>
        public bool PressureClusterPartnerSpecified
        {
            get 
            { 
                // The value is not stored but read from the configuration's capability each time.
                // The cast throws InvalidCastException if Configuration is not a ColumnCompConfig.
                return ((ColumnCompConfig)this.Configuration).DeviceCapability.SupportedColumnCompCapabilities.IsPressureClusterPartnerSupported; 
            }
        }

        IPressureClusterPartner IColumnCompDeviceSettings.PressureClusterPartner
        {
            get { return this.PressureClusterPartner; }
        }

        /// <summary>
        /// Gets the pressure cluster partner.
        /// </summary>
        public PressureClusterPartnerType PressureClusterPartner
        {
            get { return m_pressureClusterPartner; ; }
        }

        #endregion Properties

        #region Private members

        private bool atPowerOn_TurnOnTemperatureControlField;
        private LeakSensorEventModeEnum leakSensorEventModeField;
        private readonly PressureClusterPartnerType m_pressureClusterPartner;

        #endregion Private members

        #region Overrides of BusinessObject

        protected override object CreateSerializerObject()
        {
            return new Serializer.ColumnCompDeviceSettings(); 
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if src is not a ColumnCompDeviceSettings.
            var colCompSettings = (ColumnCompDeviceSettings)src;

            this.AtPowerOn_TurnOnTemperatureControl = colCompSettings.AtPowerOn_TurnOnTemperatureControl;
            this.LeakSensorEventMode = colCompSettings.LeakSensorEventMode;
            // The partner is copied into the existing instance rather than replaced, because the
            // field is readonly and was registered as a nested object in the constructor.
            this.PressureClusterPartner.CopyFrom(colCompSettings.PressureClusterPartner);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var colCompSettings = (Serializer.ColumnCompDeviceSettings)serObj;

            this.AtPowerOn_TurnOnTemperatureControl = FromSerBool(colCompSettings.AtPowerOn_TurnOnTemperatureControl);
            // The serializer value is first mapped, which throws on an unmapped member, and then
            // passed to FromSerEnum.
            this.LeakSensorEventMode = FromSerEnum<LeakSensorEventModeEnum>(MapLeakSensorEventMode(colCompSettings.LeakSensorEventMode));
            // When the capability is off, the serialized partner is ignored and the current
            // partner keeps its content.
            if(PressureClusterPartnerSpecified)
            {
                this.PressureClusterPartner.FromSerializer(colCompSettings.PressureClusterPartner);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            
            var colCompSettings = (Serializer.ColumnCompDeviceSettings)serObj;

            colCompSettings.AtPowerOn_TurnOnTemperatureControl = this.AtPowerOn_TurnOnTemperatureControl;
            colCompSettings.LeakSensorEventMode = MapLeakSensorEventMode(this.LeakSensorEventMode);
            // The same capability flag that gates reading is passed along, so the partner's
            // serialized form follows that capability.
            colCompSettings.PressureClusterPartner = ToSerObject<LCBaseBO.Serializer.PressureClusterPartnerType>((BusinessObject)PressureClusterPartner, this.PressureClusterPartnerSpecified);
        }
         
        protected override List<BOValidationError> OnValidate()
        {
            // The capability here comes through Root.Configuration, not this.Configuration, and
            // the cast assumes a ColumnCompDeviceCapabilityType.
            var colCompDevCap = (ColumnCompDeviceCapabilityType)Root.Configuration.DeviceCapability;
            var result = base.OnValidate();

            if (colCompDevCap.SupportedColumnCompCapabilities.IsPressureClusterPartnerSupported 
                && PressureClusterPartner.PossiblePressureClusterPartnersSpecified)
            {
                // The scan stops at the first selected partner.
                bool isAnyPartnerUsed = false;
                foreach (LCSelectedDeviceType partner in PressureClusterPartner.PossiblePressureClusterPartners)
                {
                    if (partner.IsSelected)
                    {
                        isAnyPartnerUsed = true;
                        break;
                    }
                }

                // An error is raised when the list is empty or no entry is selected. For example,
                // with three unselected partners the loop adds three "IsSelected" errors, one per
                // partner, and then one "Mode" error on the partner object, four in all. With an
                // empty list only the "Mode" error is added.
                if (PressureClusterPartner.PossiblePressureClusterPartners.Count == 0 || !isAnyPartnerUsed)
                {
                    string val;
                    foreach (LCSelectedDeviceType instrument in PressureClusterPartner.PossiblePressureClusterPartners)
                    {
                        // Each error carries the same message. It is formatted from the resource
                        // template with the "use selected" string.
                        val = string.Format(ColumnCompDeviceSettingsResources.Validation_ClusterModeNotAllowedNoPartners, ColumnCompDeviceSettingsResources.String_PressureClusterUseSelected);
                        result.Add(new BOValidationError("IsSelected", "IsSelected", null, val,instrument, Root));
                    }

                    val = string.Format(ColumnCompDeviceSettingsResources.Validation_ClusterModeNotAllowedNoPartners, ColumnCompDeviceSettingsResources.String_PressureClusterUseSelected);
                    result.Add(new BOValidationError("Mode", "Mode", null, val, PressureClusterPartner, Root));
                }
            }

            return result;
        }
        #endregion Overrides of BusinessObject
    }
}
