using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    using Serializer = Agilent.LCDrivers.Sampler.Serializer;
    using ApplicationCustomization = Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomization;
    
	/// <summary>
	///  Business object to hold injection diagnostic measurement data for this device.
	/// </summary>
	public sealed class InjectionDiagType : Agilent.DriverBase.DriverBaseBO.DiagPart, IInjectionDiag
	{
	    #region Data Members

		#region Field Declarations
		
		private string PositionField;
		
		private double VolumeField;
		
		private int leftTrayTypeField;
		
		private int rightTrayTypeField;
		
		private PlateDiagType plateField;
		
		private string Volume_UnitField;
		
		private string Volume_FormatStringField;
		
		private string Volume_InputMaskField;
		#endregion
		#region Default Data Declarations
		#endregion
        #endregion
        #region Constructors
		/// <summary>
        /// Constructor of business object.
        /// </summary>
        /// <param name="root">Reference to the business object owning this instance of
        /// InjectionDiagType. If the InjectionDiagType business object instance is
        /// its own owner, <tt>null</tt> must be assigned to the referece.</param>
		public InjectionDiagType(SamplerDiag root)
            : base(root)
		{
			// The plate is built with the same root as this object, so it shares the owning diag
			// and its configuration; registering it lets the base class treat it as a nested
			// child.
			plateField = new PlateDiagType(root);
			RegisterNestedObject(plateField);
		}
		
		/// <summary>
        /// Constructor of business object.
        /// </summary>
        /// <param name="root">Reference to the business object owning this instance of
        /// InjectionDiagType. If the InjectionDiagType business object instance is
        /// its own owner, <tt>null</tt> must be assigned to the referece.</param>
		/// <param name="defaultValue">Reference to the InjectionDiagType containing
		/// the default values.</param>
		public InjectionDiagType(SamplerDiag root, InjectionDiagType defaultValue)
			: base(root, defaultValue)
		{
			// The plate takes its defaults from the default injection's plate, so defaultValue
			// must not be null here.
			plateField = new PlateDiagType(root, defaultValue.Plate);
			RegisterNestedObject(plateField);
		}
        #endregion
        #region Properties

        #region Parameters

		/// <summary> 
        /// Gets or Sets the Position
		/// </summary> 
		public String Position
		{
			get
			{
				return PositionField;
			}
			set
			{
				// Only a real change raises a notification, so assigning the same text twice fires
				// nothing.
				if (PositionField != value)
				{
					PositionField = value;
					OnPropertyChanged("Position");
				}
			}
		}
		#endregion
		#region Observations
		
		/// <summary> 
        /// Gets or Sets the Volume
		/// </summary> 
		public double Volume
		{
			get
			{
				return VolumeField;
			}
			set
			{
				if (VolumeField != value)
				{
					VolumeField = value;
					OnPropertyChanged("Volume");
				}
			}
		}

        /// <summary> 
        /// Gets or Sets the leftTrayType
        /// </summary> 
        public int LeftTrayType
        {
            get
            {
                return leftTrayTypeField;
            }
            set
            {
                if (leftTrayTypeField != value)
                {
                    leftTrayTypeField = value;
                    OnPropertyChanged("LeftTrayType");
                }
            }
        }

        /// <summary> 
        /// Gets whether leftTrayTypeField is to be persisted depending on app customization settings
        /// </summary> 
        public bool LeftTrayTypeSpecified
        {
            get
            {
                // The tray types are written to the saved setup only when the customization
                // setting asks for wellplate details as diagnostic items; the values are still
                // held either way.
                return ApplicationCustomization.Settings.ShowWellplateInformationAsDiagItems;
            }
        }

        /// <summary> 
        /// Gets or Sets the rightTrayType
        /// </summary> 
        public int RightTrayType
        {
            get
            {
                return rightTrayTypeField;
            }
            set
            {
                if (rightTrayTypeField != value)
                {
                    rightTrayTypeField = value;
                    OnPropertyChanged("RightTrayType");
                }
            }
        }

        /// <summary> 
        /// Gets whether rightTrayTypeField is to be persisted depending on app customization settings
        /// </summary> 
        public bool RightTrayTypeSpecified
        {
            get
            {
                return ApplicationCustomization.Settings.ShowWellplateInformationAsDiagItems;
            }
        }

        /// <summary> 
        /// Gets the Plate
        /// </summary> 
		public PlateDiagType Plate
		{
			get
			{
				return plateField;
			}
		}
        /// <summary>
        /// The interface view returns the same plate instance as the public property.
        /// </summary>
        IPlateDiag IInjectionDiag.Plate
        {
            get
            {
                return plateField;
            }
        }

        /// <summary> 
        /// Gets whether plateField is to be persisted depending on app customization settings
        /// </summary> 
        public bool PlateSpecified
        {
            get
            {
                // Same switch as the tray types, so plate details are persisted together with them
                // or not at all.
                return ApplicationCustomization.Settings.ShowWellplateInformationAsDiagItems;
            }
        }
		#endregion
		#endregion
		
        #region Signals / Traces Units, Format Strings and Input Masks

		/// <summary>
		/// Gets or Sets the units of measurement of the properties Volume.
		/// </summary>			
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Volume_Unit
		{
			get
			{
                return Volume_UnitField;
			}
			set
			{
				if (Volume_UnitField != value)
				{
                    Volume_UnitField = value;
					OnPropertyChanged("Volume_Unit");		
				}
			}
		}

		/// <summary>
		/// Gets or Sets the format string of the properties Volume.
		/// </summary>			
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Volume_FormatString
		{
			get
			{
                return Volume_FormatStringField;
			}
			set
			{
				if (Volume_FormatStringField != value)
				{
                    Volume_FormatStringField = value;
					OnPropertyChanged("Volume_FormatString");		
				}
			}
		}

		/// <summary>
		/// Gets or Sets the input mask for the properties Volume (i.e. for input masks for user input of signal or symbol type). 
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Volume_InputMask
		{
			get
			{
                return Volume_InputMaskField;
			}
			set
			{
				if (Volume_InputMaskField != value)
				{
					Volume_InputMaskField = value;
					OnPropertyChanged("Volume_InputMask");		
				}
			}
		}
		#endregion
        #region UI Getter / Setter Properties

        /// <summary>
		/// Gets or sets the position as displayable text
		/// </summary>
		[NoLimitCheck(true)]
		public string UIPosition
		{
			get
			{
				// Null and empty positions pass through unchanged, because only a filled position
				// is converted to display text.
				return Position != null && Position != String.Empty ? SamplerConfig.IntermediateToLocationsString(Position) : Position;
			}
			set
			{
                // Null clears the position directly instead of being converted, so the converter
                // never sees null.
                if (value != null)
                {
                    Position = SamplerConfig.LocationsStringToIntermediate(value);
                }
                else
                {
                    Position = null;
                }
			}
		}
        #endregion
        #region Notify Changed

        /// <summary>
        /// Position changes also announce UIPosition, because the display text is derived from
        /// Position and bound views would otherwise show the old text.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "Position")
                OnPropertyChanged("UIPosition");
        }
        #endregion
        #region Business Object Functions
        protected override object CreateSerializerObject()
        {
            return new Serializer.InjectionDiagType();
        }

        protected override void OnCopyFrom(Agilent.DriverBase.DriverBaseBO.IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast assumes the source is the same type and throws an invalid cast exception
            // for anything else.
            InjectionDiagType srcInjectionDiag = (InjectionDiagType)src;
			Position = srcInjectionDiag.Position;
			Volume = srcInjectionDiag.Volume;
			LeftTrayType = srcInjectionDiag.LeftTrayType;
			RightTrayType = srcInjectionDiag.RightTrayType;
			// The plate is copied into the existing instance rather than replaced, so its
			// registration as a nested object stays valid.
			Plate.CopyFrom(srcInjectionDiag.Plate);
        }
        #endregion        
        #region Persistence Funtions
		protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.InjectionDiagType src = (Serializer.InjectionDiagType)serObj;
			// The position is converted from the serialized string form before it reaches the
			// property.
			Position = SamplerDiag.FromSerString(src.Position);
			Volume = src.Volume;
			LeftTrayType = src.LeftTrayType;
			RightTrayType = src.RightTrayType;
			// The plate is read back only when PlateSpecified holds; otherwise the default
			// injection's plate supplies the values, so Default must be an InjectionDiagType.
			FromSerObject(Plate, src.Plate, ((InjectionDiagType)Default).Plate, PlateSpecified);
        }

        // This function is automatically called before saving this object to GetSetup.
        // This allows the user to add custom code like quering device state and converting it
        // to business object state, or filling signal data that is to big to fit into a pofstring to the outgoing setup data.
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.InjectionDiagType dest = (Serializer.InjectionDiagType)serObj;
			// The position is converted into the serialized string form, the reverse of the load
			// step.
			dest.Position = SamplerDiag.ToSerString(Position);
			dest.Volume = Volume;
			dest.LeftTrayType = LeftTrayType;
			dest.RightTrayType = RightTrayType;
			// When PlateSpecified is false the plate is left out of the saved setup.
			dest.Plate = ToSerObject<Agilent.LCDrivers.Sampler.Serializer.PlateDiagType>(Plate, PlateSpecified);
        }
        #endregion

    }
}
