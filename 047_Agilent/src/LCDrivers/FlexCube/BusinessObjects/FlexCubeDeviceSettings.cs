/*
 * Holds the FlexCube device settings root: a light flag, two valve-head parts and a pump part.
 * Each part is created against this root and registered as a nested object. The parts are copied
 * between instances, read from and written to the generated serializer object, and checked during
 * validation. Which parts are read from storage depends on the FlexCubeConfig passed to the
 * constructor, which the Configuration property exposes. Validation adds cross-checks between the
 * left and right valves' position cluster partner selections on top of the base checks.
 */
using System.Collections.Generic;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
using Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.LCDrivers.LCBaseBO;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Describes a generated device object "DeviceSettings" which can be stored / retrieved by a Device Storage object
    /// </summary>
    public sealed class FlexCubeDeviceSettings : FlexCubeDeviceSettingsType, IFlexCubeDeviceSettings, ILCDeviceSettings
    {
        #region Private members
        /// <summary>
        /// Backing field for LightOn. It starts false and is read from and written to the
        /// serializer as a plain bool.
        /// </summary>
        private bool m_lightOnField;

        /// <summary>
        /// The valve and pump part instances are created once in the constructor. OnCopyFrom and
        /// OnCopyFromSerializer write into these existing instances instead of replacing them.
        /// </summary>
        private ValveSettingsType m_valveLeftField;

        private ValveSettingsType m_valveRightField;

        private PumpSettingsType m_pumpSettingsTypeField;
        #endregion Private members

        public FlexCubeDeviceSettings(FlexCubeConfig configuration) : base(configuration)
        {
            // Each part gets this object as its root, so a part's Root refers back to these
            // settings and, through them, to Configuration.
            m_valveLeftField = new ValveSettingsType(this);
            m_valveRightField = new ValveSettingsType(this);
            m_pumpSettingsTypeField = new PumpSettingsType(this);
            // Registering the three parts makes the base class track them as nested objects of
            // this root.
            RegisterNestedObject(m_valveLeftField);
            RegisterNestedObject(m_valveRightField);
            RegisterNestedObject(m_pumpSettingsTypeField);
        }

        #region Public members

        /// <summary>
        /// Gets or sets the backing variable lightOnField.
        /// </summary>
        /// <value><c>true</c> if LightOn; otherwise, <c>false</c>.</value>
        public bool LightOn
        {
            get
            {
                return m_lightOnField;
            }
            set
            {
                // PropertyChanged is raised only on a real change, so assigning the current value,
                // as a copy may do, raises no notification.
                if (m_lightOnField != value)
                {
                    m_lightOnField = value;
                    OnPropertyChanged("LightOn");
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether [ValveLeft specified].
        /// </summary>
        /// <value><c>true</c> if [Valve Left specified]; otherwise, <c>false</c>.</value>
        public bool ValveLeftSpecified
        {
            get
            {
                // Taken from the configuration rather than stored here. It reflects whether a left
                // valve head is configured and decides whether ValveLeft is read from a serialized
                // object.
                return Configuration.ValveHeadLeftSpecified;
            }
        }

        /// <summary>
        /// Gets or sets the backing variable ValveLeftField.
        /// </summary>
        /// <value>The Valve Left.</value>
        public ValveSettingsType ValveLeft
        {
            get
            {
                return m_valveLeftField;
            }
            set
            {
                if (m_valveLeftField != value)
                {
                    m_valveLeftField = value;
                    OnPropertyChanged("ValveLeft");
                }
            }
        }

        /// <summary>
        /// This explicit interface member returns the same instance as ValveLeft, typed as
        /// IValveSettingsType for callers working through IFlexCubeDeviceSettings.
        /// </summary>
        IValveSettingsType IFlexCubeDeviceSettings.ValveLeft
        {
            get
            {
                return m_valveLeftField;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [ValveRight specified].
        /// </summary>
        /// <value><c>true</c> if [Valve Right specified]; otherwise, <c>false</c>.</value>
        public bool ValveRightSpecified
        {
            get
            {
                // Same rule as ValveLeftSpecified, for the right valve head; it gates reading
                // ValveRight.
                return Configuration.ValveHeadRightSpecified;
            }
        }

        /// <summary>
        /// Gets or sets the backing variable ValveRightField.
        /// </summary>
        /// <value>The Valve Right.</value>
        public ValveSettingsType ValveRight
        {
            get
            {
                return m_valveRightField;
            }
            set
            {
                if (m_valveRightField != value)
                {
                    m_valveRightField = value;
                    OnPropertyChanged("ValveRight");
                }
            }
        }

        IValveSettingsType IFlexCubeDeviceSettings.ValveRight
        {
            get
            {
                return m_valveRightField;
            }
        }

        /// <summary>
        /// Gets a value indicating whether [Pump specified].
        /// </summary>
        /// <value><c>true</c> if [Pump specified]; otherwise, <c>false</c>.</value>
        public bool PumpSpecified
        {
            get
            {
                // Pump presence comes from IsPumpInstalled in the configuration and gates reading
                // Pump from a serialized object.
                return Configuration.IsPumpInstalled;
            }
        }

        /// <summary>
        /// Gets or sets the backing variable pumpSettingsTypeField.
        /// </summary>
        /// <value>The Pump.</value>
        public PumpSettingsType Pump
        {
            get
            {
                return m_pumpSettingsTypeField;
            }
            set
            {
                if (m_pumpSettingsTypeField != value)
                {
                    m_pumpSettingsTypeField = value;
                    OnPropertyChanged("Pump");
                }
            }
        }

        IPumpSettingsType IFlexCubeDeviceSettings.Pump
        {
            get
            {
                return m_pumpSettingsTypeField;
            }
        }

        #endregion Public members

        #region Protected methods

        protected override object CreateSerializerObject()
        {
            // Fully qualified because the plain name FlexCubeDeviceSettings resolves to this
            // business class, not to the serializer type.
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings();
        }

        /// <summary>
        /// Copies state from another FlexCubeDeviceSettings; the hard cast throws
        /// InvalidCastException for any other type. Each nested part is copied through its own
        /// CopyFrom into the existing instance, so the registered objects stay in place.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            FlexCubeDeviceSettings obj = (FlexCubeDeviceSettings)src;
            LightOn = obj.LightOn;
            ValveLeft.CopyFrom(obj.ValveLeft);
            ValveRight.CopyFrom(obj.ValveRight);
            Pump.CopyFrom(obj.Pump);
        }

        /// <summary>
        /// Reads persisted values. A part whose hardware the configuration does not list is skipped
        /// and keeps the values it got at construction. For example, with IsPumpInstalled false the
        /// serialized Pump is ignored.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings serializedObject = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings)serObj;
            LightOn = FromSerBool(serializedObject.LightOn);

            if (ValveLeftSpecified)
            {
                FromSerObject(ValveLeft, serializedObject.ValveLeft);
            }

            if (ValveRightSpecified)
            {
                FromSerObject(ValveRight, serializedObject.ValveRight);
            }

            if (PumpSpecified)
            {
                FromSerObject(Pump, serializedObject.Pump);
            }
        }

        /// <summary>
        /// Writes current values into the serializer object. Each part goes to ToSerObject with the
        /// same specified flag that guards reading, so writing and reading follow the same
        /// configuration.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings serializedObject = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings)serObj;
            serializedObject.LightOn = LightOn;
            serializedObject.ValveLeft = ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.ValveSettingsType>(ValveLeft, ValveLeftSpecified);
            serializedObject.ValveRight = ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.ValveSettingsType>(ValveRight, ValveRightSpecified);
            serializedObject.Pump = ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.PumpSettingsType>(Pump, PumpSpecified);
        }

        /// <summary>
        /// Adds position cluster partner checks to the base validation. The left valve's candidates
        /// form the outer loop and the right valve's candidates the inner loop. A left entry that
        /// is selected and whose ModuleIdentifier contains this module's key is remembered as
        /// thisBoxPartner; if several match, the last one wins.
        /// </summary>
        protected override List<BOValidationError> OnValidateDeviceSettings()
        {
            var validationList = base.OnValidateDeviceSettings();

            // This box's key. For example, ModuleType T and SerialNumber S1 give "T:S1".
            // Identifiers are matched against it with Contains, so a longer identifier that
            // includes the key also matches.
            var currentModule = string.Format("{0}:{1}", Configuration.ModuleType, Configuration.SerialNumber);

            // Get a clusterPartner available for the current box
            LCClusterPartnerType thisBoxPartner = null;

            // Check if the left and right valves use the same Position ClusterPartner modules
            foreach (var possPositionPartner in this.ValveLeft.PositionClusterPartner.PossiblePositionClusterPartner)
            {
                if (possPositionPartner.IsSelected && possPositionPartner.ModuleIdentifier.Contains(currentModule))
                {
                    thisBoxPartner = possPositionPartner;
                }

                // Each inner pass stops at the first error pair it reports, but the outer loop
                // goes on, so one call can report several pairs.
                foreach (var possPressurePartner in this.ValveRight.PositionClusterPartner.PossiblePositionClusterPartner)
                {
                    // First case: the same module is selected as a partner for both valves. For
                    // example, if left and right both have "T:S2" selected, one error is attached
                    // to each side's entry, with the two property names swapped in the second
                    // message.
                    if (possPressurePartner.ModuleIdentifier == possPositionPartner.ModuleIdentifier &&
                        possPositionPartner.IsSelected && possPressurePartner.IsSelected)
                    {
                        var errorMessage = string.Format(FlexCubeDeviceSettingsResources.Validation_ClusteredTwiceError, FlexCubeDeviceSettingsResources.Property_ValveLeft_PositionClusterPartner, FlexCubeDeviceSettingsResources.Property_ValveRight_PositionClusterPartner, possPressurePartner.ModuleIdentifier);

                        validationList.Add(
                            new BOValidationError(
                                "DeviceType_DisplayValue",
                                "DeviceType_DisplayValue",
                                null,
                                errorMessage,
                                possPositionPartner,
                                this.Root));

                        errorMessage = string.Format(FlexCubeDeviceSettingsResources.Validation_ClusteredTwiceError, FlexCubeDeviceSettingsResources.Property_ValveRight_PositionClusterPartner, FlexCubeDeviceSettingsResources.Property_ValveLeft_PositionClusterPartner, possPressurePartner.ModuleIdentifier);
                        validationList.Add(
                           new BOValidationError(
                               "DeviceType_DisplayValue",
                               "DeviceType_DisplayValue",
                               null,
                               errorMessage,
                               possPressurePartner,
                               this.Root));
                        break;
                    }
                    else if (possPressurePartner.IsSelected &&
                        possPressurePartner.ModuleIdentifier.Contains(currentModule) &&
                        thisBoxPartner != null)
                    {
                        // Second case: the right valve selects an entry containing this box's key
                        // while the left valve has already selected one. thisBoxPartner only holds
                        // left entries processed so far, including the current one, so this check
                        // depends on list order.
                        var errorMessage = string.Format(FlexCubeDeviceSettingsResources.Validation_ClusterMasterSlaveError, possPressurePartner.ModuleIdentifier, thisBoxPartner.ModuleIdentifier);

                        validationList.Add(
                            new BOValidationError(
                                "DeviceType_DisplayValue",
                                "DeviceType_DisplayValue",
                                null,
                                errorMessage,
                                possPressurePartner,
                                this.Root));

                        // The second message swaps the two identifiers and is attached to
                        // thisBoxPartner, so both valves' entries are marked.
                        errorMessage = string.Format(FlexCubeDeviceSettingsResources.Validation_ClusterMasterSlaveError, thisBoxPartner.ModuleIdentifier, possPressurePartner.ModuleIdentifier);
                        validationList.Add(
                            new BOValidationError(
                                "DeviceType_DisplayValue",
                                "DeviceType_DisplayValue",
                                null,
                                errorMessage,
                                thisBoxPartner,
                                this.Root));

                        break;
                    }
                }
            }

            return validationList;
        }

        #endregion Protected methods

        #region Device Settings part methods
        /// <summary>
        /// Gets the configuration of the FlexCube device.
        /// </summary>
        /// <value>The configuration.</value>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new FlexCubeConfig Configuration
        {
            get
            {
                // Hides the base Configuration with a hard cast to FlexCubeConfig; a configuration
                // of any other type would throw InvalidCastException here.
                return (FlexCubeConfig)base.Configuration;
            }
        }
        #endregion Device Settings part methods

        #region Public Static Methods
        /// <summary>
        /// Builds a new two-entry list on each call, pairing the On resource text with true and the
        /// Off resource text with false, so changes one caller makes to the list never reach
        /// another caller.
        /// </summary>
        public static List<EnumerationValue> GetIlluminationStringList()
        {
            List<EnumerationValue> list = new List<EnumerationValue>();
            list.Add(new EnumerationValue(FlexCubeDeviceSettingsResources.Enum_PumpStateEnum_On, true));
            list.Add(new EnumerationValue(FlexCubeDeviceSettingsResources.Enum_PumpStateEnum_Off, false));
            return list;
        }
        #endregion Public Static Methods
    }
}
