using System;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using static Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;

namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	/// <summary>
	/// Device Settings business object for the Flexcube device type
	/// </summary>
	public sealed class FlexCubeDeviceSettings : FlexCubeDeviceSettingsType, IFlexCubeDeviceSettings
	{
		#region Fields

		private bool m_lightOnField;

		private ValveSettingsType m_valveLeftField;

		private ValveSettingsType m_valveRightField;

		private PumpSettingsType m_pumpSettingsTypeField;

		#endregion

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="FlexCubeDeviceSettings" /> class.
		/// </summary>
		/// <param name="configuration">The configuration.</param>
		public FlexCubeDeviceSettings(FlexCubeConfig configuration)
			: base(configuration)
		{
			// All three parts are created and registered even when a valve or the pump is not
			// specified, so these properties are non-null after construction. Whether a part is
			// used is decided when reading and writing the serialized form.
			m_valveLeftField = new ValveSettingsType(this);
			m_valveRightField = new ValveSettingsType(this);
			m_pumpSettingsTypeField = new PumpSettingsType(this);
			this.RegisterNestedObject(m_valveLeftField);
			this.RegisterNestedObject(m_valveRightField);
			this.RegisterNestedObject(m_pumpSettingsTypeField);
		}

		#endregion

        #region Properties
		/// <summary>
		/// Gets or sets the lamp on.
		/// </summary>
		/// <value>
		/// <see langword="true" /> if [lamp on]; otherwise, <see langword="false" />.
		/// </value>
		public bool LightOn
		{
			get
			{
				return this.m_lightOnField;
			}
			set
			{
				if (this.m_lightOnField != value)
				{
					this.m_lightOnField = value;
					this.OnPropertyChanged("LightOn");
				}
			}
		}

		/// <summary>
		/// Gets whether left valve is specified for project.
		/// </summary>
		/// <value>true if left valve is present, false if not</value>
		public bool ValveLeftSpecified
		{
			get
			{
				// Whether a valve exists comes from the configuration, not from the settings
				// themselves.
				return Configuration.ValveHeadLeftSpecified;
			}
		}

		/// <summary>
		/// Gets or sets the valve left.
		/// </summary>
		/// <value>The valve left.</value>
		public ValveSettingsType ValveLeft
		{
			get
			{
				return this.m_valveLeftField;
			}
			set
			{
				// Reference comparison: assigning a different object with equal content still
				// raises the change event.
				if (!(object.ReferenceEquals(this.m_valveLeftField, value)))
				{
					this.m_valveLeftField = value;
					this.OnPropertyChanged("ValveLeft");
				}
			}
		}

		/// <summary>
		/// Gets valve left
		/// </summary>
		/// <value>The valve left</value>
		IValveSettingsType IFlexCubeDeviceSettings.ValveLeft
		{
			get
			{
				return m_valveLeftField;
			}
		}

		/// <summary>
		/// Gets whether right valve is specified for project.
		/// </summary>
		/// <value>true if right valve is present, false if not</value>
		public bool ValveRightSpecified
		{
			get
			{
				return Configuration.ValveHeadRightSpecified;
			}
		}
		/// <summary>
		/// Gets or sets the valve right.
		/// </summary>
		/// <value>The valve right.</value>
		public ValveSettingsType ValveRight
		{
			get
			{
				return this.m_valveRightField;
			}
			set
			{
				if (!(object.ReferenceEquals(this.m_valveRightField, value)))
				{
					this.m_valveRightField = value;
					this.OnPropertyChanged("ValveRight");
				}
			}
		}

		/// <summary>
		/// Gets valve right
		/// </summary>
		/// <value>The valve right</value>
		IValveSettingsType IFlexCubeDeviceSettings.ValveRight
		{
			get
			{
				return m_valveRightField;
			}
		}

		/// <summary>
		/// Gets whether pump is specified for project.
		/// </summary>
		/// <value>true if pump is present, false if not</value>
		public bool PumpSpecified
		{
			get
			{
				return Configuration.IsPumpInstalled;
			}
		}
		/// <summary>
		/// Gets or sets the pump.
		/// </summary>
		/// <value>The pump.</value>
		public PumpSettingsType Pump
		{
			get
			{
				return this.m_pumpSettingsTypeField;
			}
			set
			{
				if (!(object.ReferenceEquals(this.m_pumpSettingsTypeField, value)))
				{
					this.m_pumpSettingsTypeField = value;
					this.OnPropertyChanged("Pump");
				}
			}
		}

		/// <summary>
		/// Gets pump
		/// </summary>
		/// <value>The pump</value>
		IPumpSettingsType IFlexCubeDeviceSettings.Pump
		{
			get
			{
				return m_pumpSettingsTypeField;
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
			return new Serializer.FlexCubeDeviceSettings();
		}

		/// <summary>
		/// Called when [copy from].
		/// OnCopyFrom() template method.
		/// </summary>
		/// <param name="src">The source.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			FlexCubeDeviceSettings deviceSettings = (FlexCubeDeviceSettings)src;
			this.LightOn = deviceSettings.LightOn;
			// Copies into the existing parts, so the objects registered in the constructor stay in
			// place.
			this.ValveLeft.CopyFrom(deviceSettings.ValveLeft);
			this.ValveRight.CopyFrom(deviceSettings.ValveRight);
			this.Pump.CopyFrom(deviceSettings.Pump);
		}
		/// <summary>
		/// Called when [copy from serializer].
		/// OnCopyFromSerializer() template method.
		/// </summary>
		/// <param name="serObj">The serialized business object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			Serializer.FlexCubeDeviceSettings deviceSettings = (Serializer.FlexCubeDeviceSettings)serObj;
			LightOn = FromSerBool(deviceSettings.LightOn);
			// Parts not specified in the configuration keep their current values. Their serialized
			// content is not read.
			if(this.ValveLeftSpecified)
			{
				FromSerObject(this.ValveLeft, deviceSettings.ValveLeft);
			}
			if(this.ValveRightSpecified)
			{
				FromSerObject(this.ValveRight, deviceSettings.ValveRight);
			}
			if(this.PumpSpecified)
			{
				FromSerObject(this.Pump, deviceSettings.Pump);
			}
		}
		/// <summary>
		/// Called when [copy to serializer].
		/// OnCopyToSerializer() template method.
		/// </summary>
		/// <param name="serObj">The serialize obj.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.FlexCubeDeviceSettings deviceSettings = (Serializer.FlexCubeDeviceSettings)serObj;
			deviceSettings.LightOn = LightOn;
			// Each part is passed with its configuration flag, matching the checks used when
			// reading it back.
			deviceSettings.ValveLeft = ToSerObject<Serializer.ValveSettingsType>(ValveLeft, this.ValveLeftSpecified);
			deviceSettings.ValveRight = ToSerObject<Serializer.ValveSettingsType>(ValveRight, this.ValveRightSpecified);
			deviceSettings.Pump = ToSerObject<Serializer.PumpSettingsType>(Pump, this.PumpSpecified);
		}
		
		/// <summary>
		/// Checks the position cluster partners of the two valves. It reports an error for a module
		/// selected for both valves, and for this module selected on both sides together with a
		/// partner.
		/// </summary>
		protected override List<BOValidationError> OnValidateDeviceSettings()
		{
			List<BOValidationError> errors = base.OnValidateDeviceSettings();
			
			// if an item appears twice in the selected list -> Validation failed
			// if the flexcube module is selected, but a slave (module) if the slave module is also selected -> validation failed.
			// if the flexcube module is the slave of the selected cluster partner and the flexcube module is partner -> Validation failed.
			LCClusterPartnerType flexcubemodule = null;
			// Builds the identifier of this module as "type:serial". For example, type X and
			// serial Y give "X:Y". It is matched with Contains, so any identifier that includes
			// this text counts as this module.
			string ownModuleID = string.Format("{0}:{1}", Configuration.ModuleType, Configuration.SerialNumber);

			// first find the flexcube module (if)
			foreach (LCClusterPartnerType partner in ValveLeft.PositionClusterPartner.PossiblePositionClusterPartner)
			{
				// Once a selected left entry matches this module, flexcubemodule stays set for all
				// following left entries. It is never reset.
				if (partner.IsSelected == true && partner.ModuleIdentifier.Contains(ownModuleID))
				{
					flexcubemodule = partner;
				}

				// compare the entries in the two valves
				foreach (LCClusterPartnerType rightpartner in ValveRight.PositionClusterPartner.PossiblePositionClusterPartner)
				{
					// Identifiers are compared with ordinal, case-sensitive string equality. A
					// module selected on both sides gets one error on each valve's entry, with the
					// valve names swapped in the message.
					if (rightpartner.ModuleIdentifier == partner.ModuleIdentifier && partner.IsSelected == true && rightpartner.IsSelected == true)
					{
						string validationErrorLeftValve = string.Format(FlexCubeDeviceSettingsResources.Validation_ClusteredTwiceError, FlexCubeDeviceSettingsResources.Property_ValveLeft_PositionClusterPartner, FlexCubeDeviceSettingsResources.Property_ValveRight_PositionClusterPartner, rightpartner.ModuleIdentifier);
						errors.Add(new BOValidationError("DeviceType_DisplayValue", "DeviceType_DisplayValue", null, validationErrorLeftValve, partner, Root));

						string validationErrorRightValve = string.Format(FlexCubeDeviceSettingsResources.Validation_ClusteredTwiceError, FlexCubeDeviceSettingsResources.Property_ValveRight_PositionClusterPartner, FlexCubeDeviceSettingsResources.Property_ValveLeft_PositionClusterPartner, rightpartner.ModuleIdentifier);
						errors.Add(new BOValidationError("DeviceType_DisplayValue", "DeviceType_DisplayValue", null, validationErrorRightValve, rightpartner, Root));

						// This break leaves only the inner loop, so each left entry reports at
						// most one clash. The outer loop continues with the next left entry.
						break;
					}

					// Only checked when the entry is not the same selected module, because that
					// case breaks out above.
					if(rightpartner.IsSelected == true && rightpartner.ModuleIdentifier.Contains(ownModuleID) && flexcubemodule != null)
					{
						// there is a master/slave relation between the left and the right valve
						string validationErrorMasterSlave = string.Format(FlexCubeDeviceSettingsResources.Validation_ClusterMasterSlaveError, rightpartner.ModuleIdentifier, flexcubemodule.ModuleIdentifier);
						// The pair of errors names the two identifiers in both orders, so each
						// involved entry carries its own message.
						errors.Add(new BOValidationError("DeviceType_DisplayValue", "DeviceType_DisplayValue", null, validationErrorMasterSlave, rightpartner, Root));

						validationErrorMasterSlave = string.Format(FlexCubeDeviceSettingsResources.Validation_ClusterMasterSlaveError, flexcubemodule.ModuleIdentifier, rightpartner.ModuleIdentifier);
						errors.Add(new BOValidationError("DeviceType_DisplayValue", "DeviceType_DisplayValue", null, validationErrorMasterSlave, flexcubemodule, Root));

						// This break also leaves only the inner loop, so later left entries can
						// report the same pair again.
						break;
					}
				}
			}
			return errors;
		}
        #endregion
		#region Properties
		/// <summary>
		/// Gets the root object.
		/// </summary>
		/// <value>The root.</value>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public new FlexCubeConfig Configuration
		{
			get
			{
				// Configuration always comes from the FlexCubeConfig passed to the constructor, so
				// this cast holds.
				return (FlexCubeConfig)base.Configuration;
			}
		}

		
		#endregion

		#region Static methods

		/// <summary>
		/// Gets the list of on/off values for the illumination.
		/// </summary>
		/// <returns>List of EnumerationValue with on/off values.</returns>
		/// <remarks>Designer Support</remarks>
		public static List<EnumerationValue> GetIlluminationStringList()
		{
			// On maps to true and Off to false, matching the values of LightOn. The texts come
			// from the pump-state resources.
			var pumpStateMap = new List<EnumerationValue>();

			pumpStateMap.Add(new EnumerationValue(FlexCubeDeviceSettingsResources.Enum_PumpStateEnum_On, true));
			pumpStateMap.Add(new EnumerationValue(FlexCubeDeviceSettingsResources.Enum_PumpStateEnum_Off, false));
			
			return pumpStateMap;
		}
		#endregion
	}
}
