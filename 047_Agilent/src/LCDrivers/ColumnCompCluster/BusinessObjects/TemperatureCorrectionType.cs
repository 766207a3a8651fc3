using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.ColumnComp.BusinessObjects;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;

namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
    /// <summary>
    /// Defines a Thermocompensation method part.
    /// 
    /// </summary>
    public sealed class TemperatureCorrectionType : MethodPart, ITemperatureCorrection
    {
        #region Private Members
        private double m_linear;
        private double m_offset;
        private string m_linearUnit;
        private string m_linearFormatString;
        private string m_linearInputMask;
        private string m_offsetUnit;
        private string m_offsetFormatString;
        private string m_offsetInputMask;
        #endregion Private Members

        #region Constructor
        ///<summary>
        /// Create a Thermocompensation method part with the selected data type.
        ///</summary>
        ///<param name="root">the ColumnCompCluster method</param>
        /// <param name="type">Type of the data (Data, default, limits, ...)</param>
        public TemperatureCorrectionType(ColumnCompClusterMethod root, DataType type)
            : base(root, type)
        {
        }

        ///<summary>
        /// Create a Thermocompensation method part with all data types.
        ///</summary>
        ///<param name="root">the ColumnCompCluster method</param>
        /// <param name="lower">Lower Limit</param>
        /// <param name="upper">Upper Limit</param>
        /// <param name="fullDefault">Full default for reset operations</param>
        /// <param name="defaultData">Actual default, only a hint for the Report</param>
        public TemperatureCorrectionType(ColumnCompClusterMethod root, TemperatureCorrectionType lower, TemperatureCorrectionType upper, TemperatureCorrectionType fullDefault, TemperatureCorrectionType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }
        #endregion Constructor
      
        #region Thermocompensation parameters
        /// <summary>
        /// The value for a linear correction 
        /// 
        /// </summary>
        public double Linear
		{
			get
			{
				return m_linear;
			}
			set
			{
				// A NaN value never compares equal, so assigning NaN always stores it and always
				// raises the event, even when the field already holds NaN.
				if(m_linear != value)
				{
					m_linear = value;
					OnPropertyChanged("Linear");
				}
			}
		}
      
        /// <summary>
        /// The offset value to be added after any multiplication with a linear temperature factor occured. 
        /// 
        /// </summary>
        public double Offset
		{
			get
			{
				return m_offset;
			}
			set
			{
				if(m_offset != value)
				{
					m_offset = value;
					OnPropertyChanged("Offset");
				}
			}
		}
      
      
        /// <summary>
        /// The Unit property of the 'Linear' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Linear_Unit
		{
			get
			{
				return m_linearUnit;
			}
			set
			{
				// String comparison is by value. Assigning an equal string, or null over null,
				// raises no event.
				if(m_linearUnit != value)
				{
					m_linearUnit = value;
					OnPropertyChanged("Linear_Unit");
				}
			}
		} 
      
        /// <summary>
        /// The FormatString proproty of the 'Linear' property
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Linear_FormatString
		{
			get
			{
				return m_linearFormatString;
			}
			set
			{
				if(m_linearFormatString != value)
				{
					m_linearFormatString = value;
					OnPropertyChanged("Linear_FormatString");
				}
			}
		} 
      
        /// <summary>
        /// The InputMask property of the 'Linear' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Linear_InputMask
		{
			get
			{
				return m_linearInputMask;
			}
			set
			{
				if(m_linearInputMask != value)
				{
					m_linearInputMask = value;
					OnPropertyChanged("Linear_InputMask");
				}
			}
		} 
      
        /// <summary>
        /// The Unit property of the 'Offset' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Offset_Unit
		{
			get
			{
				return m_offsetUnit;
			}
			set
			{
				if(m_offsetUnit != value)
				{
					m_offsetUnit = value;
					OnPropertyChanged("Offset_Unit");
				}
			}
		} 
      
        /// <summary>
        /// The FormatString proproty of the 'Offset' property
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Offset_FormatString
		{
			get
			{
				return m_offsetFormatString;
			}
			set
			{
				if(m_offsetFormatString != value)
				{
					m_offsetFormatString = value;
					OnPropertyChanged("Offset_FormatString");
				}
			}
		} 
      
        /// <summary>
        /// The InputMask property of the 'Offset' property
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Offset_InputMask
		{
			get
			{
				return m_offsetInputMask;
			}
			set
			{
				if(m_offsetInputMask != value)
				{
					m_offsetInputMask = value;
					OnPropertyChanged("Offset_InputMask");
				}
			}
		} 
    #endregion Thermocompensation parameters

    #region Framework overrides
    /// <summary>
    /// Only neccessary for devices which support serialisation/ramps.
    /// </summary>
    protected override object CreateSerializerObject()
    {
      // The serializer class has the same name as this class, so the name must stay fully
      // qualified. Without the qualification it would resolve to this business object.
      return new ColumnCompCluster.Serializer.TemperatureCorrectionType();
    }

      protected override void OnCopyFrom(IBusinessObject src)
      {
          // Base data is copied first, and then the eight own fields are copied. Each setter
          // raises PropertyChanged only for fields whose value actually differs.
          base.OnCopyFrom(src);

          // The cast throws InvalidCastException when src is any other business object type.
          var temp = (TemperatureCorrectionType)src;

          this.Linear = temp.Linear;
                    
          this.Offset = temp.Offset;
                    
          this.Linear_Unit = temp.Linear_Unit;
                    
          this.Linear_FormatString = temp.Linear_FormatString;
                    
          this.Linear_InputMask = temp.Linear_InputMask;
                    
          this.Offset_Unit = temp.Offset_Unit;
                    
          this.Offset_FormatString = temp.Offset_FormatString;
                    
          this.Offset_InputMask = temp.Offset_InputMask;
                    
      }

      protected override void OnCopyFromSerializer(object serObj)
      {
          base.OnCopyFromSerializer(serObj);
          // The cast throws InvalidCastException if serObj is not the serializer type created by
          // CreateSerializerObject.
          var serTemp = (ColumnCompCluster.Serializer.TemperatureCorrectionType)serObj;
          // Only Linear and Offset are read from storage form. The unit, format string and input
          // mask keep whatever values they already held, so set them through another path (such as
          // CopyFromColumnComp) before use.
          this.Linear = FromSerDouble(serTemp.Linear);
          this.Offset = FromSerDouble(serTemp.Offset);
      }

      protected override void OnCopyToSerializer(object serObj)
      {
          base.OnCopyToSerializer(serObj);
          var serTemp = (ColumnCompCluster.Serializer.TemperatureCorrectionType)serObj;
          // Storage form receives only the two numeric values. The unit, format and mask strings
          // are not written here.
          serTemp.Linear = this.Linear;
          serTemp.Offset = this.Offset;
      }
      #endregion Framework overrides

        #region Worker functions
        /// <summary>
        /// Copy the values of the method to an existing ColumnComp method part of another driver.
        /// 
        /// </summary>
        /// <param name="temperatureCorrectionType">external ColumnComp method part which receives data from local instance.</param>
        internal void CopyToColumnComp(ColumnComp.BusinessObjects.TemperatureCorrectionType temperatureCorrectionType)
        {
            // All eight fields are copied, including the unit, format string and input mask. This
            // is unlike the storage-form copy, which carries only Linear and Offset.
            temperatureCorrectionType.Linear = this.Linear;
            temperatureCorrectionType.Linear_FormatString = this.Linear_FormatString;
            temperatureCorrectionType.Linear_InputMask = this.Linear_InputMask;
            temperatureCorrectionType.Linear_Unit = this.Linear_Unit;
            temperatureCorrectionType.Offset = this.Offset;
            temperatureCorrectionType.Offset_FormatString = this.Offset_FormatString;
            temperatureCorrectionType.Offset_InputMask = this.Offset_InputMask;
            temperatureCorrectionType.Offset_Unit = this.Offset_Unit;
        }

        /// <summary>
        /// Copy the values of an existing ColumnComp method part of another driver to the local method part.
        /// 
        /// 
        /// </summary>
        /// <param name="source">External ColumnComp method part which sends data to local instance.</param>
        internal void CopyFromColumnComp(ColumnComp.BusinessObjects.TemperatureCorrectionType source)
        {
            this.Linear = source.Linear;
            this.Offset = source.Offset;
            this.Linear_Unit = source.Linear_Unit;
            this.Linear_FormatString = source.Linear_FormatString;
            this.Linear_InputMask = source.Linear_InputMask;
            this.Offset_Unit = source.Offset_Unit;
            this.Offset_FormatString = source.Offset_FormatString;
            this.Offset_InputMask = source.Offset_InputMask;
        }
        #endregion Worker functions

        #region AdaptToConfig support
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // Only parts that carry infrastructure data are handed to the possible ColumnComp
            // methods. TypeOfData is passed so the matching data type (for example a limit or a
            // default) is updated there.
            if (this.ContainsInfrastructureData)
            {
                // Root must be a ColumnCompClusterMethod, or the cast throws.
                var colCompMethods = ((ColumnCompClusterMethod)Root).PossibleColumnCompMethods;
                colCompMethods.SetTemperatureCorrectionType ( this, this.TypeOfData );
            }
        }
        #endregion AdaptToConfig support

        #region Input checks
        //This function only has to be implemented when Specific Limitchecks are needed.
        internal void DoSpecificLimitCheck(IValidationContext context, List<BOValidationError> errors, ColumnComp.BusinessObjects.IColumnCompMethod lowerLimits, ColumnComp.BusinessObjects.IColumnCompMethod upperLimits)
        {
            // Both values are checked independently, so one call can append zero, one or two
            // errors. The list is only appended to and never cleared. Both limit methods must have
            // a non-null TemperatureCorrection.
            if (!ColumnCompClusterMethod.IsInsideLimitsDouble(Linear, lowerLimits.TemperatureCorrection.Linear, upperLimits.TemperatureCorrection.Linear))
            {
                // The unit shown in the error is taken from the lower limit, not from this part.
                errors.Add(ColumnCompClusterMethod.CreateValidationError("Linear", Linear, lowerLimits.TemperatureCorrection.Linear, upperLimits.TemperatureCorrection.Linear, lowerLimits.TemperatureCorrection.Linear_Unit, this, Root));
            }
            if (!ColumnCompClusterMethod.IsInsideLimitsDouble(Offset, lowerLimits.TemperatureCorrection.Offset, upperLimits.TemperatureCorrection.Offset))
            {
                // The Offset error also takes its unit from the lower limit, in the same way as
                // the Linear error.
                errors.Add(ColumnCompClusterMethod.CreateValidationError("Offset", Offset, lowerLimits.TemperatureCorrection.Offset, upperLimits.TemperatureCorrection.Offset, lowerLimits.TemperatureCorrection.Offset_Unit, this, Root));
            }
        }
        #endregion Input checks

    }
}
