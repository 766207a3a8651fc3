/*
 * Models one FlexCube valve head as a settings part that owns a pressure cluster partner, a
 * position cluster partner and a flag for whether setting settings is allowed. The constructor
 * creates both partners against the settings root and registers them as nested objects. Copying,
 * serializer reading and serializer writing carry the flag over and hand each partner to its own
 * copy or serializer helpers. Validation adds one rule: when pressure cluster candidates are
 * specified, at least one of them must be selected.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.FlexCube.Serializer;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Settings of a valve head on the FlexCube
    /// </summary>
    public sealed class ValveSettingsType : FlexCubeDeviceSettingsPart, IValveSettingsType, ISetDeviceSettingsAllowed
    {
        #region Private members

        /// <summary>
        /// Owned partner objects. Copying writes into these instances instead of replacing them.
        /// </summary>
        private PressureClusterPartnerType m_pressureClusterPartnerField;

        private PositionClusterPartnerType m_positionClusterPartnerField;

        private bool m_setSettingsAllowedField;

        #endregion Private members

        #region Public constructor

        public ValveSettingsType(FlexCubeDeviceSettings root)
            : base(root)
        {
            // The partners receive the settings root, cast to DeviceSettingsBaseType, rather than
            // this valve part.
            m_pressureClusterPartnerField = new PressureClusterPartnerType((DeviceSettingsBaseType)root);
            m_positionClusterPartnerField = new PositionClusterPartnerType((DeviceSettingsBaseType)root);
            RegisterNestedObject(m_positionClusterPartnerField);
            RegisterNestedObject(m_pressureClusterPartnerField);
        }

        #endregion Public constructor

        #region Public members

        /// <summary>
        /// Gets or sets the backing variable for the PressureClusterPartner property
        /// </summary>
        public PressureClusterPartnerType PressureClusterPartner
        {
            get
            {
                return m_pressureClusterPartnerField;
            }
            set
            {
                if (this.m_pressureClusterPartnerField != value)
                {
                    this.m_pressureClusterPartnerField = value;
                    OnPropertyChanged("PressureClusterPartner");
                }
            }
        }

        /// <summary>
        /// The explicit interface members return the same instances as the public properties, typed
        /// as the interfaces.
        /// </summary>
        IPressureClusterPartner IValveSettingsType.PressureClusterPartner
        {
            get
            {
                return m_pressureClusterPartnerField;
            }
        }

        /// <summary>
        /// Gets or sets the backing variable for the PositionClusterPartner property.
        /// </summary>
        public PositionClusterPartnerType PositionClusterPartner
        {
            get
            {
                return m_positionClusterPartnerField;
            }
            set
            {
                if (this.m_positionClusterPartnerField != value)
                {
                    this.m_positionClusterPartnerField = value;
                    OnPropertyChanged("PositionClusterPartner");
                }
            }
        }

        IPositionClusterPartnerType IValveSettingsType.PositionClusterPartner
        {
            get
            {
                return m_positionClusterPartnerField;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether [SetSettingsAllowed].
        /// </summary>
        public bool SetSettingsAllowed
        {
            get
            {
                return this.m_setSettingsAllowedField;
            }
            set
            {
                if (m_setSettingsAllowedField != value)
                {
                    this.m_setSettingsAllowedField = value;
                    OnPropertyChanged("SetSettingsAllowed");
                }
            }
        }
        #endregion Public members

        #region Protected members
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.ValveSettingsType();
        }

        /// <summary>
        /// Hard cast, so another source type throws InvalidCastException. Each partner is copied
        /// through its own CopyFrom.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ValveSettingsType obj = (ValveSettingsType)src;
            SetSettingsAllowed = obj.SetSettingsAllowed;
            PressureClusterPartner.CopyFrom(obj.PressureClusterPartner);
            PositionClusterPartner.CopyFrom(obj.PositionClusterPartner);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.ValveSettingsType serializedBO = (Agilent.LCDrivers.FlexCube.Serializer.ValveSettingsType)serObj;

            SetSettingsAllowed = FromSerBool(serializedBO.SetSettingsAllowed);
            FromSerObject(PressureClusterPartner, serializedBO.PressureClusterPartner);
            FromSerObject(PositionClusterPartner, serializedBO.PositionClusterPartner);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.ValveSettingsType serializedBO = (Agilent.LCDrivers.FlexCube.Serializer.ValveSettingsType)serObj;

            serializedBO.SetSettingsAllowed = SetSettingsAllowed;
            // The pressure partner is written as the shared LCBaseBO serializer type and the
            // position partner as the FlexCube serializer type. Unlike the root's parts, no
            // specified flag is passed.
            serializedBO.PressureClusterPartner = ToSerObject<Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType>(PressureClusterPartner);
            serializedBO.PositionClusterPartner = ToSerObject<Agilent.LCDrivers.FlexCube.Serializer.PositionClusterPartnerType>(PositionClusterPartner);
        }

        /// <summary>
        /// Base validation runs first over the nested children; the pressure cluster rule is then
        /// applied only when candidates are specified.
        /// </summary>
        protected override List<BOValidationError> OnValidate()
        {
            var validationList = base.OnValidate();

            if (PressureClusterPartner.PossiblePressureClusterPartnersSpecified)
            {
                var isSelected = false;
                // The scan stops at the first selected candidate, since one is enough to pass.
                foreach (var part in PressureClusterPartner.PossiblePressureClusterPartners)
                {
                    if (part.IsSelected)
                    {
                        isSelected = true;
                        break;
                    }
                }

                // For example, three candidates with none selected add three IsSelected errors,
                // one per candidate, plus one Mode error, four in all. An empty list adds only the
                // Mode error, and any selected candidate adds none.
                if (PressureClusterPartner.PossiblePressureClusterPartners.Count == 0 || isSelected == false)
                {
                    foreach (var possiblePressureClusterPartner in PressureClusterPartner.PossiblePressureClusterPartners)
                    {
                        var errorMessage = string.Format(FlexCubeDeviceSettingsResources.Validation_ClusterModeNotAllowedNoPartners, FlexCubeDeviceSettingsResources.String_PressureClusterUseSelected);
                        validationList.Add(
                            new BOValidationError(
                                "IsSelected",
                                "IsSelected",
                                null,
                                errorMessage,
                                possiblePressureClusterPartner,
                                this.Root));
                    }

                    // Same message text as the per-candidate errors, but tied to the Mode property
                    // of the partner object, so the rule is still reported when there are no
                    // candidates to mark.
                    var generalErrorMessage = string.Format(FlexCubeDeviceSettingsResources.Validation_ClusterModeNotAllowedNoPartners, FlexCubeDeviceSettingsResources.String_PressureClusterUseSelected);
                    validationList.Add(
                        new BOValidationError(
                            "Mode",
                            "Mode",
                            null,
                            generalErrorMessage,
                            PressureClusterPartner,
                            this.Root));
                }
            }

            return validationList;
        }

        #endregion Protected members
    }
}
