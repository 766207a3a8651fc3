/*
 * Defines two FlexCube pump settings parts: one holds a pumped volume, the other an on-time in
 * whole units, and each carries unit, format string and input mask text for display. Both set
 * their value to the allowed minimum on construction, copy it between instances and to and from
 * the matching generated serializer type, and add a validation error when it falls outside a fixed
 * inclusive range. Each exposes Root typed as FlexCubeDeviceSettings, the settings root it was
 * created against.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using System.Collections.Generic;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Settings for running the pump for a given volume on the FlexCube
    /// </summary>
    public sealed class PumpOnForVolumeSettingsType : FlexCubeDeviceSettingsPart, IPumpOnForVolumeSettingsType
    {
        /// <summary>
        /// Inclusive bounds used by OnValidate; MIN_VOLUME is also the start value assigned in the
        /// constructor.
        /// </summary>
        private const double MIN_VOLUME = 0.01;
        private const double MAX_VOLUME = 100;

        #region Private members
        /// <summary>
        /// Holds 0.0 until the constructor assigns MIN_VOLUME.
        /// </summary>
        private double m_volumeField;

        /// <summary>
        /// Unit text that is inserted into the range error message; the code here does no unit
        /// conversion with it.
        /// </summary>
        private string m_volumeUnitField;

        private string m_volumeFormatStringField;

        private string m_volumeInputMaskField;
        #endregion Private members

        public PumpOnForVolumeSettingsType(FlexCubeDeviceSettings root) : base(root)
        {
            SetupUnits();
            // This changes the field from 0.0 to 0.01, so a Volume change notification is already
            // raised during construction.
            Volume = MIN_VOLUME;
        }

        #region Public members

        /// <summary>
        /// Gets or sets the backing variable for the Volume property.
        /// </summary>
        public double Volume
        {
            get
            {
                return m_volumeField;
            }
            set
            {
                // Compared with !=, so any different double raises a notification, even one that
                // differs only beyond the displayed precision.
                if (m_volumeField != value)
                {
                    m_volumeField = value;
                    OnPropertyChanged("Volume");
                }
            }
        }

        /// <summary>
        /// Gets the display name of the Volume-property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Volume_DisplayValue
        {
            get
            {
                // The same resource text also serves as the field name in the range error message.
                return FlexCubeDeviceSettingsResources.Property_Pump_PumpOnForVolume_Volume;
            }
        }

        /// <summary>
        /// Gets or sets the backing variable for the Volume-Unit property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Volume_Unit
        {
            get
            {
                return m_volumeUnitField;
            }
            set
            {
                if (m_volumeUnitField != value)
                {
                    m_volumeUnitField = value;
                    OnPropertyChanged("Volume_Unit");
                }
            }
        }

        /// <summary>
        /// The format string and input mask are kept for display only; this part does not copy,
        /// serialize or validate them.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Volume_FormatString
        {
            get
            {
                return m_volumeFormatStringField;
            }
            set
            {
                if (m_volumeFormatStringField != value)
                {
                    m_volumeFormatStringField = value;
                    OnPropertyChanged("Volume_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Volume_InputMask
        {
            get
            {
                return m_volumeInputMaskField;
            }
            set
            {
                if (m_volumeInputMaskField != value)
                {
                    m_volumeInputMaskField = value;
                    OnPropertyChanged("Volume_InputMask");
                }
            }
        }

        #endregion Public members

        #region Protected methods

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.PumpOnForVolumeSettingsType();
        }

        /// <summary>
        /// Copies only Volume; this instance keeps its own unit, format string and input mask. The
        /// hard cast throws InvalidCastException for any other source type.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpOnForVolumeSettingsType obj = (PumpOnForVolumeSettingsType)src;
            Volume = obj.Volume;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.PumpOnForVolumeSettingsType serializedObject = (Agilent.LCDrivers.FlexCube.Serializer.PumpOnForVolumeSettingsType)serObj;
            // Only Volume is read back; the display texts are not held in the serializer object.
            Volume = FromSerDouble(serializedObject.Volume);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.PumpOnForVolumeSettingsType serializedObject = (Agilent.LCDrivers.FlexCube.Serializer.PumpOnForVolumeSettingsType)serObj;
            serializedObject.Volume = Volume;
        }

        /// <summary>
        /// The range check runs after the base has validated any nested children. For example, 0.01
        /// and 100 pass, while 0.005 and 100.5 each add one error. The message receives the
        /// property name, the value, both bounds and Volume_Unit, in that order.
        /// </summary>
        protected override List< BOValidationError > OnValidate( )
        {
            List< BOValidationError > validationList = base.OnValidate( );

            // Check Volume
            if (Volume > MAX_VOLUME ||
                Volume < MIN_VOLUME)
            {
                string sError = string.Format(
                    FlexCubeDeviceSettingsResources.Validation_ErrorEntryLimit,
                    FlexCubeDeviceSettingsResources.Property_Pump_PumpOnForVolume_Volume,
                    Volume, MIN_VOLUME, MAX_VOLUME, Volume_Unit);

                // The error names Volume as its property and this part as its object, with Root as
                // the settings root.
                validationList.Add( new BOValidationError(
                                        "Volume",
                                        "Volume",
                                        null,
                                        sError,
                                        this,
                         this.Root));
            }

            return validationList;
        }
        #endregion Protected methods
        #region Settings Part methods
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FlexCubeDeviceSettings Root
        {
            get
            {
                // Hides the base Root with a hard cast; the constructor accepts only
                // FlexCubeDeviceSettings and passes it to the base as root.
                return (FlexCubeDeviceSettings)base.Root;
            }
        }
        #endregion Settings Part methods

    }
    /// <summary>
    /// Settings for running the pump for a given time on the FlexCube
    /// </summary>
    public sealed class PumpOnForTimeSettingsType : FlexCubeDeviceSettingsPart, IPumpOnForTimeSettingsType
    {
        /// <summary>
        /// Inclusive integer bounds for OnTime; MIN_ONTIME is also the start value.
        /// </summary>
        private const int MIN_ONTIME = 1;
        private const int MAX_ONTIME = 1000;

        #region Private members
        private int m_onTimeField;

        private string m_onTimeUnitField;

        private string m_onTimeFormatStringField;

        private string m_onTimeInputMaskField;
        #endregion Private members

        public PumpOnForTimeSettingsType(FlexCubeDeviceSettings root) : base(root)
        {
            SetupUnits();
            // This changes the field from 0 to 1, raising an OnTime change notification during
            // construction.
            OnTime = MIN_ONTIME;
        }

        #region Public members

        /// <summary>
        /// Gets or sets the backing variable for the OnTime property.
        /// </summary>
        public int OnTime
        {
            get
            {
                return m_onTimeField;
            }
            set
            {
                if (m_onTimeField != value)
                {
                    m_onTimeField = value;
                    OnPropertyChanged("OnTime");
                }
            }
        }

        /// <summary>
        /// Gets the display name of the OnTime-property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string OnTime_DisplayValue
        {
            get
            {
                return FlexCubeDeviceSettingsResources.Property_Pump_PumpOnForTime_OnTime;
            }
        }

        /// <summary>
        /// Gets or sets the backing variable for the OnTime-Unit property.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string OnTime_Unit
        {
            get
            {
                return m_onTimeUnitField;
            }
            set
            {
                if (m_onTimeUnitField != value)
                {
                    m_onTimeUnitField = value;
                    OnPropertyChanged("OnTime_Unit");
                }
            }
        }

        /// <summary>
        /// Kept for display only, like the unit text; it is not copied, serialized or validated
        /// here.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string OnTime_FormatString
        {
            get
            {
                return m_onTimeFormatStringField;
            }
            set
            {
                if (m_onTimeFormatStringField != value)
                {
                    m_onTimeFormatStringField = value;
                    OnPropertyChanged("OnTime_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string OnTime_InputMask
        {
            get
            {
                return m_onTimeInputMaskField;
            }
            set
            {
                if (m_onTimeInputMaskField != value)
                {
                    m_onTimeInputMaskField = value;
                    OnPropertyChanged("OnTime_InputMask");
                }
            }
        }
        #endregion Public members

        #region Protected methods

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.PumpOnForTimeSettingsType();
        }

        /// <summary>
        /// Copies only OnTime; the display texts are left unchanged. Any source type other than
        /// PumpOnForTimeSettingsType fails the cast.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpOnForTimeSettingsType obj = (PumpOnForTimeSettingsType)src;
            OnTime = obj.OnTime;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.PumpOnForTimeSettingsType serializedObject = (Agilent.LCDrivers.FlexCube.Serializer.PumpOnForTimeSettingsType)serObj;
            // Only the integer OnTime is read back; the display texts are not part of the
            // serialized object.
            OnTime = FromSerInt(serializedObject.OnTime);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.PumpOnForTimeSettingsType serializedObject = (Agilent.LCDrivers.FlexCube.Serializer.PumpOnForTimeSettingsType)serObj;
            serializedObject.OnTime = OnTime;
        }

        /// <summary>
        /// For example, 1 and 1000 pass, while 0 and 1001 each add one error. The message uses the
        /// same resource as the volume check, filled with the OnTime display name, value, bounds
        /// and OnTime_Unit.
        /// </summary>
        protected override List< BOValidationError > OnValidate( )
        {
            List< BOValidationError > validationList = base.OnValidate( );

            // Check OnTime
            if (OnTime > MAX_ONTIME ||
                OnTime < MIN_ONTIME)
            {
                string sError = string.Format(
                    FlexCubeDeviceSettingsResources.Validation_ErrorEntryLimit,
                    FlexCubeDeviceSettingsResources.Property_Pump_PumpOnForTime_OnTime,
                    OnTime,
                    MIN_ONTIME,
                    MAX_ONTIME,
                    OnTime_Unit);

                validationList.Add( new BOValidationError(
                                        "OnTime",
                                        "OnTime",
                                        null,
                                        sError,
                                        this,
                         this.Root));
            }

            return validationList;
        }
        #endregion Protected methods
        #region Settings Part methods
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FlexCubeDeviceSettings Root
        {
            get
            {
                // Same typed Root as the volume part, obtained by a hard cast of the base Root.
                return (FlexCubeDeviceSettings)base.Root;
            }
        }
        #endregion Settings Part methods
    }
}
