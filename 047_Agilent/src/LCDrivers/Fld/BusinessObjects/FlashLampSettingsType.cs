using System;
using System.Windows.Forms;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
	/// <summary>
	/// BO for FlashLampSettingsType section "FlashLampSettings".
	/// </summary>
	public sealed class FlashLampSettingsType : MethodPart, IFlashLampSettings
    {
        #region members
        #region members of the FlashLampOnOnlyDuringAnalysis property
        /// <summary>
		/// Storage place for properties FlashLampOnOnlyDuringAnalysis.
		/// </summary>
		private bool m_flashLampOnOnlyDuringAnalysis;

        #endregion
        #region members of the IsFlashLampRequired property
        /// <summary>
		/// Storage place for properties IsFlashLampRequired.
		/// </summary>
		private bool m_isFlashLampRequired;

        #endregion
        #region members of the FlashLampEconomyModeOn property
        /// <summary>
		/// Storage place for properties FlashLampEconomyModeOn.
		/// </summary>
		private bool m_flashLampEconomyModeOn;

        #endregion
        #region members of the LampEnergyReferenceModeOn property
        /// <summary>
		/// Storage place for properties LampEnergyReferenceModeOn.
		/// </summary>
		private bool m_lampEnergyReferenceModeOn;

        #endregion
        #endregion //members

        /// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="root">Root method.</param>
		/// <param name="type">Type of this object</param>
		public FlashLampSettingsType(FldMethod root, DataType type)
            : base(root, type)
		{
		}

		/// <summary>
		/// Constructor for full equipped BusinessObject. It contains lower and upper 
		/// limits and default and full defauld data as well.
		/// </summary>
		/// <param name="root">Root method.</param>
		/// <param name="lower">Lower limit BO</param>
		/// <param name="upper">Upper limit BO</param>
		/// <param name="fullDefault">Full default BO</param>
		/// <param name="defaultData">Default BO</param>
		public FlashLampSettingsType(FldMethod root, FlashLampSettingsType lower, FlashLampSettingsType upper, 
                                               FlashLampSettingsType fullDefault, FlashLampSettingsType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
		{
		}

		#region Public Interface Members
        #region FlashLampOnOnlyDuringAnalysis property
        /// <summary>
		/// Gets or sets values from FlashLampOnOnlyDuringAnalysis. It is a Boolean.
		/// </summary>
		public bool FlashLampOnOnlyDuringAnalysis
		{
			get
			{
				return m_flashLampOnOnlyDuringAnalysis;
			}
			set
            {
				// Only a real change raises the event, so copying an identical source produces no
				// notification for this flag.
				if (m_flashLampOnOnlyDuringAnalysis != value)
				{
					m_flashLampOnOnlyDuringAnalysis = value;
					// The event name must equal the property name. It is a literal the compiler
					// does not check.
					OnPropertyChanged("FlashLampOnOnlyDuringAnalysis");
				}
			}
		}

        #endregion
        #region IsFlashLampRequired property
        /// <summary>
		/// Gets or sets values from IsFlashLampRequired. It is a Boolean.
		/// </summary>
		public bool IsFlashLampRequired
		{
			get
			{
				return m_isFlashLampRequired;
			}
			set
            {
				if (m_isFlashLampRequired != value)
				{
					m_isFlashLampRequired = value;
					OnPropertyChanged("IsFlashLampRequired");
				}
			}
		}

        #endregion
        #region FlashLampEconomyModeOn property
        /// <summary>
		/// Gets or sets values from FlashLampEconomyModeOn. It is a Boolean.
		/// </summary>
		public bool FlashLampEconomyModeOn
		{
			get
			{
				return m_flashLampEconomyModeOn;
			}
			set
            {
				if (m_flashLampEconomyModeOn != value)
				{
					m_flashLampEconomyModeOn = value;
					OnPropertyChanged("FlashLampEconomyModeOn");
				}
			}
		}

        #endregion
        #region LampEnergyReferenceModeOn property
        /// <summary>
		/// Gets or sets values from LampEnergyReferenceModeOn. It is a Boolean.
		/// </summary>
		public bool LampEnergyReferenceModeOn
		{
			get
			{
				return m_lampEnergyReferenceModeOn;
			}
			set
            {
				if (m_lampEnergyReferenceModeOn != value)
				{
					m_lampEnergyReferenceModeOn = value;
					OnPropertyChanged("LampEnergyReferenceModeOn");
				}
			}
		}
        #endregion
		#endregion 

		#region Clone stuff
		/// <summary>
		/// Creates an instance of the FlashLampSettingsType serializer object.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			// The serializer overrides below cast to this type, so the object they receive must be
			// of it.
			return new Serializer.FlashLampSettingsType();
		}


		/// <summary>
		/// Copies the src BO into this object.
		/// </summary>
		/// <param name="src">Source</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// Base state is copied before the cast, so a source of the wrong type throws after the
			// base part has already changed.
			base.OnCopyFrom(src);

			FlashLampSettingsType srcBO = (FlashLampSettingsType)src;
            // Flags are assigned one at a time, each with its own event. A listener on the first
            // flag still sees the other three unchanged.
            FlashLampOnOnlyDuringAnalysis = srcBO.FlashLampOnOnlyDuringAnalysis;
            IsFlashLampRequired = srcBO.IsFlashLampRequired;
            FlashLampEconomyModeOn = srcBO.FlashLampEconomyModeOn;
            LampEnergyReferenceModeOn = srcBO.LampEnergyReferenceModeOn;
		}

		/// <summary>
		/// Copies an serializer object into this object.
		/// </summary>
		/// <param name="serObj">Serializer object</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// A serializer object of another type throws InvalidCastException here, after
			// base.OnCopyFromSerializer has already run.
			Serializer.FlashLampSettingsType ser = (Serializer.FlashLampSettingsType)serObj;
            // Every flag goes through FromSerBool when read, but OnCopyToSerializer assigns it
            // directly when written.
            FlashLampOnOnlyDuringAnalysis = FromSerBool(ser.FlashLampOnOnlyDuringAnalysis );
            IsFlashLampRequired = FromSerBool(ser.IsFlashLampRequired );
            FlashLampEconomyModeOn = FromSerBool(ser.FlashLampEconomyModeOn );
            LampEnergyReferenceModeOn = FromSerBool(ser.LampEnergyReferenceModeOn );
		}

		/// <summary>
		/// Copies this object into a serializer object.
		/// </summary>
		/// <param name="serObj">Serializer Object</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);

			// All four flags are written here, so every flag of this part survives a round trip
			// through the serializer.
			Serializer.FlashLampSettingsType ser = (Serializer.FlashLampSettingsType)serObj;
            ser.FlashLampOnOnlyDuringAnalysis = FlashLampOnOnlyDuringAnalysis;
            ser.IsFlashLampRequired = IsFlashLampRequired;
            ser.FlashLampEconomyModeOn = FlashLampEconomyModeOn;
            ser.LampEnergyReferenceModeOn = LampEnergyReferenceModeOn;
        }


		#endregion
	}
}
