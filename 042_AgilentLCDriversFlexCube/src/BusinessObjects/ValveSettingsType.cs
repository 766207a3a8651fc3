using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	/// <summary>
	/// Device settings part that holds all information about valve settings
	/// </summary>
	public sealed class ValveSettingsType : FlexCubeDeviceSettingsPart, IValveSettingsType, ISetDeviceSettingsAllowed
	{
		#region Fields

		private PressureClusterPartnerType m_pressureClusterPartnerField;

		private PositionClusterPartnerType m_positionClusterPartnerField;

		private bool m_setSettingsAllowedField;

		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ValveSettingsType"/> class.
		/// </summary>
		/// <param name="root">The root.</param>
		public ValveSettingsType(FlexCubeDeviceSettings root) : base(root)
		{
			// Both partner objects use the device settings as their root, not this valve.
			m_pressureClusterPartnerField = new PressureClusterPartnerType(root);
			m_positionClusterPartnerField = new PositionClusterPartnerType(root);
			this.RegisterNestedObject(m_positionClusterPartnerField);
			this.RegisterNestedObject(m_pressureClusterPartnerField);
		}
        #endregion

        #region Properties

		/// <summary>
		/// Gets or sets the cluster partner pressure
		/// </summary>
		/// <value> The cluster partner pressure.</value>
		public PressureClusterPartnerType PressureClusterPartner
		{
			get
			{
				return this.m_pressureClusterPartnerField;
			}
			set
			{
				if (!(object.ReferenceEquals(this.m_pressureClusterPartnerField, value)))
				{
					this.m_pressureClusterPartnerField = value;
					this.OnPropertyChanged("PressureClusterPartner");
				}
			}
		}

		/// <summary>
		/// Gets the cluster partner pressure
		/// </summary>
		/// <value>The cluster partner pressure.</value>
		IPressureClusterPartner IValveSettingsType.PressureClusterPartner
		{
			get
			{
				return m_pressureClusterPartnerField;
			}
		}

		/// <summary>
		/// Gets or sets the cluster partner position
		/// </summary>
		/// <value> The cluster partner position.</value>
		public PositionClusterPartnerType PositionClusterPartner
		{
			get
			{
				return this.m_positionClusterPartnerField;
			}
			set
			{
				if (!(object.ReferenceEquals(this.m_positionClusterPartnerField, value)))
				{
					this.m_positionClusterPartnerField = value;
					this.OnPropertyChanged("PositionClusterPartner");
				}
			}
		}

		/// <summary>
		/// Gets position cluster partner
		/// </summary>
		/// <value>The position cluster partner</value>
		IPositionClusterPartnerType IValveSettingsType.PositionClusterPartner
		{
			get
			{
				return m_positionClusterPartnerField;
			}
		}

		/// <summary>
		/// Gets or sets the set settings allowed.
		/// </summary>
		/// <value>The set settings allowed.</value>
		public bool SetSettingsAllowed
		{
			get
			{
				return this.m_setSettingsAllowedField;
			}
			set
			{
				if ((this.m_setSettingsAllowedField != value))
				{
					this.m_setSettingsAllowedField = value;
					this.OnPropertyChanged("SetSettingsAllowed");
				}
			}
		}
        #endregion

		#region Base class overrides

		/// <summary>
		/// Creates the serializer object.
		/// OnCreateSerializerObject() template method.
		/// </summary>
		/// <returns>The serializer object.</returns>
		protected override object CreateSerializerObject()
		{
			return new Serializer.ValveSettingsType();
		}

		/// <summary>
		/// Called when [copy from].
		/// OnCopyFrom() template method.
		/// </summary>
		/// <param name="src">The source.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			ValveSettingsType valveSettings = (ValveSettingsType)src;

			// Copies into the existing partner objects, so the registered nested instances stay in
			// place.
			this.SetSettingsAllowed = valveSettings.SetSettingsAllowed;
			this.PressureClusterPartner.CopyFrom(valveSettings.PressureClusterPartner);
			this.PositionClusterPartner.CopyFrom(valveSettings.PositionClusterPartner);
		}
		/// <summary>
		/// Called when [copy from serializer].
		/// OnCopyFromSerializer() template method.
		/// </summary>
		/// <param name="serObj">The serialized business object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.ValveSettingsType valveSettings = (Serializer.ValveSettingsType)serObj;
			// FromSerBool converts the stored flag before it is assigned.
			this.SetSettingsAllowed = FromSerBool(valveSettings.SetSettingsAllowed);
			FromSerObject(this.PressureClusterPartner, valveSettings.PressureClusterPartner);
			FromSerObject(this.PositionClusterPartner, valveSettings.PositionClusterPartner);
		}
		/// <summary>
		/// Called when [copy to serializer].
		/// OnCopyToSerializer() template method.
		/// </summary>
		/// <param name="serObj">The serialize obj.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.ValveSettingsType valveSettings = (Serializer.ValveSettingsType)serObj;
			valveSettings.SetSettingsAllowed = SetSettingsAllowed;
			// The pressure partner uses the serializer type from LCBaseBO, while the position
			// partner uses this module's serializer type.
			valveSettings.PressureClusterPartner = ToSerObject<LCBaseBO.Serializer.PressureClusterPartnerType>(PressureClusterPartner);
			valveSettings.PositionClusterPartner = ToSerObject<Serializer.PositionClusterPartnerType>(PositionClusterPartner);
		}

		/// <summary>
		/// Called when [validate].
		/// Dispatches to Validate methods of all the nested objects which deliver
		/// type specific validation errors.
		/// </summary>
		protected override List<BOValidationError> OnValidate()
		{
			// Errors from nested partner objects come first; this valve's own pressure-cluster
			// checks follow.
			List<BOValidationError> errors = base.OnValidate();

			// if partners are specified, define the validation conditions.
			if (PressureClusterPartner.PossiblePressureClusterPartnersSpecified)
			{
				// This is set to true when at least one partner is selected. The loop below does
				// not stop at the first selected one.
				bool valveIsAlone = false;

				// check if a partner is selected
				foreach (LCSelectedDeviceType partner in PressureClusterPartner.PossiblePressureClusterPartners)
				{
					if (partner.IsSelected == true)
					{
						valveIsAlone = true;
					}
				}

				// if cluster partners are available but do not fit the selection
				if (PressureClusterPartner.PossiblePressureClusterPartners.Count == 0 || valveIsAlone != true)
				{
					// the selected device type is alone and has partners defined.
					// it is valid if only master/slave is selected
					// no valid: error
					foreach (LCSelectedDeviceType deviceType in PressureClusterPartner.PossiblePressureClusterPartners)
					{
						string validationError = string.Format(FlexCubeDeviceSettingsResources.Validation_ClusterModeNotAllowedNoPartners, FlexCubeDeviceSettingsResources.String_PressureClusterUseSelected);
						// The message is attached to every partner entry, so it shows against each
						// IsSelected option.
						errors.Add(new BOValidationError("IsSelected", "IsSelected", null, validationError, deviceType, Root));
					}
					string validationErrorMode = string.Format(FlexCubeDeviceSettingsResources.Validation_ClusterModeNotAllowedNoPartners, FlexCubeDeviceSettingsResources.String_PressureClusterUseSelected);
					// One further error goes on the Mode property of the pressure partner object
					// itself.
					errors.Add(new BOValidationError("Mode", "Mode", null, validationErrorMode, PressureClusterPartner, Root));
				}
			}
			return errors;
		}
        #endregion
	}
}
