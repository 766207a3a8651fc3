using System;

using Agilent.DriverBase.DriverBaseBO;

using Serializer = Agilent.LCDrivers.Pump.Serializer.CompressibilityType;
using CompressibilityModeEnumSerializer = Agilent.LCDrivers.Pump.Serializer.CompressibilityModeEnum;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	/// <summary>
	/// The liquid compressibility used in the pump to calculate the stroke
	/// </summary>
	public sealed class CompressibilityType : MethodPart, ICompressibility
	{
		#region Fields
		
		CompressibilityModeEnum m_compressibilityMode;
		
		double m_compressibilityValueSet;
		string m_compressibilityValueSetUnit;
		string m_compressibilityValueSetFormatString;
		string m_compressibilityValueSetInputMask;
		string m_compressibilityValueSetFirmwareFormatString;
		
		#endregion
    
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="root">Root of this business object (must not be null)</param>
    /// <param name="type">There type of method part</param>
    public CompressibilityType(PumpMethod root, MethodPart.DataType type)
      : base(root, type)
    {
    }
    
    /// <summary>
    /// Constructor to create the full default, lower and upper instances
    /// </summary>
    public CompressibilityType(PumpMethod root,
				      		   CompressibilityType lower, CompressibilityType upper,
				      		   CompressibilityType fullDefault, CompressibilityType defaultValue)
      : base(root, lower, upper, fullDefault, defaultValue)
    {
    }
		
    #region Private static methods

		/// <summary>
		/// Map the given compressibility mode
		/// </summary>
		/// <param name="src">Source object to be mapped</param>
		/// <returns>The mapped mode</returns>
		private static CompressibilityModeEnum MapCompressibilityMode(CompressibilityModeEnumSerializer src)
		{
			// Both mapping directions must cover the same three modes; a mode added to only one
			// enum reaches the default branch and throws.
			switch (src)
			{
				case CompressibilityModeEnumSerializer.AutomaticCompensation: 
					return CompressibilityModeEnum.AutomaticCompensation;
				case CompressibilityModeEnumSerializer.CompressibilityValueSet: 
					return CompressibilityModeEnum.CompressibilityValueSet;
				case CompressibilityModeEnumSerializer.NoCompensation: 
					return CompressibilityModeEnum.NoCompensation;
				default:
       		throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
			}
		}
		
		/// <summary>
		/// Map the given compressibility mode
		/// </summary>
		/// <param name="src">Source object to be mapped</param>
		/// <returns>The mapped mode</returns>
		private static CompressibilityModeEnumSerializer MapCompressibilityMode(CompressibilityModeEnum src)
		{
			// This is the reverse of the mapping above and must be kept in step with it, or
			// writing to the serializer throws for the new mode.
			switch (src)
			{
				case CompressibilityModeEnum.AutomaticCompensation: 
					return CompressibilityModeEnumSerializer.AutomaticCompensation;
				case CompressibilityModeEnum.CompressibilityValueSet: 
					return CompressibilityModeEnumSerializer.CompressibilityValueSet;
				case CompressibilityModeEnum.NoCompensation: 
					return CompressibilityModeEnumSerializer.NoCompensation;
				default:
       		throw new ArgumentException(string.Format("Unknown unit enum {0} used", src));
			}
		}
		
		#endregion
		
    #region Properties

		/// <summary>
		/// The liquid compressibility used in the pump 
		/// </summary>
		public CompressibilityModeEnum CompressibilityMode
		{
			get { return m_compressibilityMode; }
			set
			{
				if (m_compressibilityMode != value)
				{
					m_compressibilityMode = value;
					OnPropertyChanged("CompressibilityMode");
				}
			}
		}

		/// <summary>
		/// The liquid compressibility used in the pump 
		/// </summary>
		public double CompressibilityValueSet
		{
			get { return m_compressibilityValueSet; }
			set
			{
				// Doubles are compared exactly, so a NaN value never equals itself and raises the
				// event on every assignment.
				if (m_compressibilityValueSet != value)
				{
					m_compressibilityValueSet = value;
					OnPropertyChanged("CompressibilityValueSet");
				}
			}
		}
		
		/// <summary>
		/// Defines if the CompressibilityValueSet value should be specified in the pump method or the pump will compensate automatically
		/// </summary>
		public bool CompressibilityValueSetSpecified
		{
			// A value counts as specified only in the CompressibilityValueSet mode; automatic and
			// no compensation both leave it unspecified.
			get { return (CompressibilityMode == CompressibilityModeEnum.CompressibilityValueSet); }
		}
		
		/// <summary>
		/// Unit of the CompressibilityValueSet
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String CompressibilityValueSet_Unit
		{
			get { return m_compressibilityValueSetUnit; }
			set
			{
				if (m_compressibilityValueSetUnit != value)
				{
					m_compressibilityValueSetUnit = value;
					OnPropertyChanged("CompressibilityValueSet_Unit");
				}
			}
		}
		
		/// <summary>
		/// Format string which should be used to display the CompressibilityValueSet value
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String CompressibilityValueSet_FormatString
		{
			get { return m_compressibilityValueSetFormatString; }
			set
			{
				if (m_compressibilityValueSetFormatString != value)
				{
					m_compressibilityValueSetFormatString = value;
					OnPropertyChanged("CompressibilityValueSet_FormatString");
				}
			}
		}
		
		/// <summary>
		/// Format string which must be used to send the CompressibilityValueSet value to the firmware
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String CompressibilityValueSet_FirmwareFormatString
		{
			get { return m_compressibilityValueSetFirmwareFormatString; }
			set
			{
				if (m_compressibilityValueSetFirmwareFormatString != value)
				{
					m_compressibilityValueSetFirmwareFormatString = value;
					OnPropertyChanged("CompressibilityValueSet_FirmwareFormatString");
				}
			}
		}

		/// <summary>
		/// Contains the format which must be used to enter the CompressibilityValueSet value.
		/// This value depends on the display unit that is used.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public String CompressibilityValueSet_InputMask
		{
			get { return m_compressibilityValueSetInputMask; }
			set
			{
				if (m_compressibilityValueSetInputMask != value)
				{
					m_compressibilityValueSetInputMask = value;
					OnPropertyChanged("CompressibilityValueSet_InputMask");
				}
			}
		}		
		
		#endregion
		
    //###########################################################

    #region Overridden from BusinessObject

		/// <summary>
		/// Event handler for property changed event
		/// </summary>
		///
		/// <param name="propertyName">Name of the changed property</param>
		protected override void OnPropertyChanged(string propertyName)
		{
		
			base.OnPropertyChanged(propertyName);
			
			// CompressibilityValueSetSpecified depends only on the mode, so its change is raised
			// here whenever the mode changes.
			if (propertyName =="CompressibilityMode")
			{
				OnPropertyChanged("CompressibilityValueSetSpecified");
			}
		}
		
		#endregion	

    #region Implementation of Abstract members

		/// <summary>
		/// Method that is used to create an instance of the matching
		/// serializer object
		/// </summary>
		///
		/// <returns>A new serializer instance</returns>
		protected override Object CreateSerializerObject()
		{
      return new Serializer();
		}

		/// <summary>
		/// Copy the content of one business object to this one
		/// </summary>
		///
		/// <param name="src">The business object that should be copied</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			// The mode is copied before the value, so the derived Specified flag is current when
			// the value changes.
			this.CompressibilityMode = ((CompressibilityType)src).CompressibilityMode;
			this.CompressibilityValueSet = ((CompressibilityType)src).CompressibilityValueSet;

			this.CompressibilityValueSet_FormatString = ((CompressibilityType)src).CompressibilityValueSet_FormatString;
			this.CompressibilityValueSet_InputMask = ((CompressibilityType)src).CompressibilityValueSet_InputMask;
			this.CompressibilityValueSet_Unit = ((CompressibilityType)src).CompressibilityValueSet_Unit;
			// This line reads the source's field directly rather than its property; both hold the
			// same string because the getter returns the field unchanged.
			this.CompressibilityValueSet_FirmwareFormatString = ((CompressibilityType)src).m_compressibilityValueSetFirmwareFormatString;
		}

		/// <summary>
		/// Define all member variables from the given de-serializer object.<br>
		/// If the business object is configuration data then the non existing
		/// values should be taken from the business object. If it is method data
		/// then the non existing values should be taken from the full default one
		/// because they are set in configuration data.
		/// </summary>
		///
		/// <param name="serObj">Serializer object</param>
		protected override void OnCopyFromSerializer(Object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			// Now copy all other members

			this.CompressibilityMode = BusinessObject.FromSerEnum<CompressibilityModeEnum>(MapCompressibilityMode(((Serializer)serObj).CompressibilityMode));
			
			// Configuration data takes the value from the serializer alone, while method data may
			// fall back to the value of the Default instance.
			if (this.ContainsInfrastructureData)
			{
  			  this.CompressibilityValueSet = FromSerDouble(((Serializer)serObj).CompressibilityValueSet,
				((Serializer)serObj).CompressibilityValueSetSpecified);
			}
			else
			{
			  // CompressibilityValueSetSpecified is read after CompressibilityMode has just been
			  // set from the serializer, so it reflects the mode being loaded.
			  this.CompressibilityValueSet = FromSerDouble(((Serializer)serObj).CompressibilityValueSet,
				((Serializer)serObj).CompressibilityValueSetSpecified,
				((CompressibilityType)this.Default).CompressibilityValueSet, 
				this.CompressibilityValueSetSpecified);
			}

		}

		/// <summary>
		/// Define all serializer members from the given object.
		/// </summary>
		///
		/// <param name="serObj">Serializer object</param>
		protected override void OnCopyToSerializer(Object serObj)
		{
			// Base members are written first, then the mode and the value together with its
			// Specified flag.
			base.OnCopyToSerializer(serObj);

			((Serializer)serObj).CompressibilityMode = MapCompressibilityMode(this.CompressibilityMode);
			((Serializer)serObj).CompressibilityValueSetSpecified = this.CompressibilityValueSetSpecified;
			((Serializer)serObj).CompressibilityValueSet = this.CompressibilityValueSet;

		}
		
		#endregion
	}
}
