/*
 * Holds a temperature control setting made of a standby control mode, a setpoint, and three
 * display strings for unit, format and input mask. The setpoint only applies when the mode is
 * TemperatureSet; TemperatureSpecified reports this, and the OnPropertyChanged override announces
 * it again whenever the mode changes. Two internal methods translate to and from the ColumnComp
 * TemperatureControlType, each setting the mode first so the setpoint copy can test the newly set
 * mode. The CopyFrom and serializer overrides move the mode and setpoint, but only CopyFrom also
 * carries the display strings. The serializer read treats the setpoint differently depending on
 * whether the object holds infrastructure data.
 */
using System;
using Agilent.LCDrivers.ColumnCompCluster.Serializer;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.ColumnCompCluster.BusinessObjects
{
	public sealed class TemperatureControlType: MethodPart, ITemperatureControl
	{

        #region Implementation

  

        /// <summary>
        /// Copies all tempperature control values to the provided object.
        /// </summary>
        /// <param name="destTemperatureControl">Object to copy this object's values to.</param>
        internal void CopyToColumnComp(Agilent.LCDrivers.ColumnComp.BusinessObjects.TemperatureControlType destTemperatureControl)
        {
            // Example: TemperatureSet maps to the ColumnComp TemperatureSet; any value outside the
            // two named modes throws a plain Exception before the destination is changed.
            switch (this.TemperatureControlMode)
            {
                case StandByTemperatureControlModeEnum.NotControlled:
                    destTemperatureControl.TemperatureControlMode = ColumnComp.BusinessObjects.TemperatureControlModeEnum.NotControlled;
                    break;
                case StandByTemperatureControlModeEnum.TemperatureSet:
                    destTemperatureControl.TemperatureControlMode = ColumnComp.BusinessObjects.TemperatureControlModeEnum.TemperatureSet;
                    break;
                default:
                    throw new Exception("Invalid StandByTemperatureControlModeEnum");
            }
            // Uses the destination's own TemperatureSpecified after its mode was set just above;
            // the setpoint is copied only when that flag is true, and otherwise the destination
            // keeps its previous temperature.
            if (destTemperatureControl.TemperatureSpecified)
            {
                destTemperatureControl.Temperature = this.Temperature;
            }
        }

        /// <summary>
        /// Copies all tempperature control values from the provided object.
        /// </summary>
        /// <param name="sourceTemperatureControl">Object to copy this object's values from.</param>
        internal void CopyFromColumnComp(Agilent.LCDrivers.ColumnComp.BusinessObjects.TemperatureControlType sourceTemperatureControl)
        {
            // Unlike the opposite direction, unknown source modes do not throw: everything other
            // than TemperatureSet falls through to NotControlled.
            switch (sourceTemperatureControl.TemperatureControlMode)
            {
                case ColumnComp.BusinessObjects.TemperatureControlModeEnum.TemperatureSet:
                    this.TemperatureControlMode = StandByTemperatureControlModeEnum.TemperatureSet;
                    break;
                case ColumnComp.BusinessObjects.TemperatureControlModeEnum.NotControlled:
                default:
                    this.TemperatureControlMode = StandByTemperatureControlModeEnum.NotControlled;
                    break;
            }
            // Reads this object's flag after the mode was set above, so the source temperature is
            // taken only for TemperatureSet and the current setpoint stays as it is otherwise.
            if (TemperatureSpecified)
            {
                this.Temperature = sourceTemperatureControl.Temperature;
            }
        }

        #endregion



        #region Public

        #region Interface ITimeTableEntry


        #region Interface ITemperatureControl

        /// <summary>
        /// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ITemperatureControl"/>
        /// </summary>
        public TemperatureControlType(ColumnCompClusterMethod root, DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ITemperatureControl"/>
        /// </summary>
        public TemperatureControlType(ColumnCompClusterMethod root, TemperatureControlType lower, TemperatureControlType upper, TemperatureControlType fullDefault, TemperatureControlType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }


		private StandByTemperatureControlModeEnum m_temperatureControlMode;
		/// <summary>
		/// Kept even when the mode is NotControlled; TemperatureSpecified, not this value, tells
		/// whether it applies.
		/// </summary>
		private double m_temperature;

        /// <summary>
        /// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ITemperatureControl"/>
        /// </summary>
        public StandByTemperatureControlModeEnum TemperatureControlMode
        {
            get
            {
                return m_temperatureControlMode;
            }
            set
            {
                if (m_temperatureControlMode != value)
                {
                    m_temperatureControlMode = value;
                    OnPropertyChanged("TemperatureControlMode");
                }
            }
        }


		/// <summary>
		/// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ITemperatureControl"/>
		/// </summary>
		public double Temperature
		{
			get
			{
				return  m_temperature;
			}
			set
			{
				// Exact double comparison, so any different value, however small the difference,
				// raises a change notice.
				if (m_temperature != value)
				{
					m_temperature = value;
					OnPropertyChanged("Temperature");
				}
			}
		}

        /// <summary>
        /// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ITemperatureControl.TemperatureSpecified"/>
        /// </summary>
        public bool TemperatureSpecified
        {
            get
            {
                // Derived from the mode with no field of its own; its change notice comes from the
                // override below.
                return TemperatureControlMode == StandByTemperatureControlModeEnum.TemperatureSet;
            }
        }


		/// <summary>
		/// These display strings have no initializer and read as null until set; the serializer
		/// methods here neither read nor write them.
		/// </summary>
		private string m_temperatureUnit;
		private string m_temperatureFormatString;
		private string m_temperatureInputMask;

		/// <summary>
		/// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ITemperatureControl.Temperature_Unit"/>
		/// </summary>
		[IncludeIntoReportAttribute(false)]
		[NoLimitCheckAttribute(true)]
		public string Temperature_Unit
		{
			get
			{
				return  m_temperatureUnit;
			}
			set
			{
				if (m_temperatureUnit != value)
				{
					m_temperatureUnit = value;
					OnPropertyChanged("Temperature_Unit");
				}
			}
		}

		/// <summary>
		/// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ITemperatureControl.Temperature_FormatString"/>
		/// </summary>
		[NoLimitCheckAttribute(true)]
		[IncludeIntoReportAttribute(false)]
		public string Temperature_FormatString
		{
			get
			{
				return  m_temperatureFormatString;
			}
			set
			{
				if (m_temperatureFormatString != value)
				{
					m_temperatureFormatString = value;
					OnPropertyChanged("Temperature_FormatString");
				}
			}
		}

		/// <summary>
		/// <see cref="Agilent.LCDrivers.ColumnCompCluster.BusinessObjects.ITemperatureControl.Temperature_InputMask"/>
		/// </summary>
		[IncludeIntoReportAttribute(false)]
		[NoLimitCheckAttribute(true)]
		public string Temperature_InputMask
		{
			get
			{
				return  m_temperatureInputMask;
			}
			set
			{
				if (m_temperatureInputMask != value)
				{
					m_temperatureInputMask = value;
					OnPropertyChanged("Temperature_InputMask");
				}
			}
		}

        #endregion // Inteface ITemperatureControl

        #endregion // Interface ITimeTableEntry

        #region Interface IMethodPart

        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            
            // A mode change raises TemperatureSpecified right after the base notice for
            // TemperatureControlMode; Temperature and the display strings raise only their own
            // names.
            if (propertyName == "TemperatureControlMode")
            {
                OnPropertyChanged("TemperatureSpecified");
            }
        }

        #endregion

        #endregion // Public

        #region Virtual

        #region Handling BusinessObject's
        
        #region Serializing

        protected override object CreateSerializerObject()
        {
            return new Serializer.TemperatureControlType();
        }

        #endregion // Serializing

        #region CopyFrom() implementation

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The cast throws InvalidCastException for any source that is not a
            // TemperatureControlType.
            TemperatureControlType source = (TemperatureControlType)src;

            // Populate own members from src
            TemperatureControlMode = source.TemperatureControlMode;
            // The mode is set before Temperature, so listeners see TemperatureSpecified change
            // before the new setpoint arrives.
            Temperature = source.Temperature;

            // Populate Report-Only Members
            Temperature_Unit = source.Temperature_Unit;
            // The unit, format and mask strings are carried only by CopyFrom, never by the
            // serializer methods below.
            Temperature_FormatString = source.Temperature_FormatString;
            Temperature_InputMask = source.Temperature_InputMask;
        }
        #endregion // CopyFrom() implementation

        #region Serialize() implementation

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // Populate own members from serObj
            Serializer.TemperatureControlType serializerCols = (Serializer.TemperatureControlType)serObj;
            // The serializer mode is translated by a helper on ColumnCompTemperatureControlType
            // before the enum read; it is set first so TemperatureSpecified in the else branch
            // reflects the serialized mode.
            TemperatureControlMode = FromSerEnum<StandByTemperatureControlModeEnum>(ColumnCompTemperatureControlType.MapTemperatureControlModeSerializer(serializerCols.TemperatureControlMode));
            // With infrastructure data, the setpoint is read from the serialized value and its
            // flag alone; otherwise the full-default temperature and this object's
            // TemperatureSpecified are passed as well.
            if (ContainsInfrastructureData)
            {
                Temperature = BusinessObject.FromSerDouble(serializerCols.Temperature, serializerCols.TemperatureSpecified);
            }
            else
            {
                // FullDefault is cast to this type here, so it must be a TemperatureControlType or
                // the cast throws.
                Temperature = BusinessObject.FromSerDouble(serializerCols.Temperature, serializerCols.TemperatureSpecified, ((TemperatureControlType)FullDefault).Temperature, TemperatureSpecified);
            }
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // Populate serializer members for Business Object
            Serializer.TemperatureControlType serObjCols = (Serializer.TemperatureControlType)serObj;

            // Uses the same helper name as the read path, here given the business mode to produce
            // the serializer mode.
            serObjCols.TemperatureControlMode = ColumnCompTemperatureControlType.MapTemperatureControlModeSerializer(this.TemperatureControlMode);

            // The flag follows the mode while the temperature is written regardless, so a
            // NotControlled entry still carries its last setpoint with the flag false.
            serObjCols.TemperatureSpecified = this.TemperatureSpecified;
            serObjCols.Temperature = this.Temperature;
        }

        #endregion // Serialize()  implementation

        #endregion // Handling BusinessObjects

        #endregion // Virtual
	}
}
