/*
 * Holds the voltage setting of a CE method as a business object: a numeric value plus unit, format
 * string and input mask strings. Each setter raises a change notification only when the new value
 * differs. Copying from another VoltageType transfers all four properties. Conversion to and from
 * the serializer object carries only the numeric value. No defaults or configuration dependence
 * are computed in this class.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using Agilent.LCDrivers.CE.Serializer;
	using DriverBase=Agilent.DriverBase.DriverBaseBO;
	using System.Xml.Serialization;

	/// <summary> one voltage type for CE BO module </summary>
	public sealed class VoltageType : DriverBase.MethodPart, IVoltage
	{
		public VoltageType(CEMethod root, DriverBase.MethodPart.DataType type)
			:base(root, type)
		{
		}

		public VoltageType(CEMethod root,
			VoltageType lower,
			VoltageType upper,
			VoltageType fullDefault,
			VoltageType defaultData)
			:base(root, lower, upper, fullDefault, defaultData)
		{
		}

		#region backing fields of BO first order properties


		/// <summary>
		/// The m_current* fields back the VoltageValue properties, despite their names.
		/// </summary>
		private double m_currentValue;

		private string m_currentValueUnit;

		private string m_currentValueFormatString;

		private string m_currentValueInputMask;

		#endregion


		#region BO first order properties


		public double VoltageValue
		{
			get
			{
				return m_currentValue;
			}
			set
			{
				// Compared with !=, so assigning NaN always counts as a change, because NaN never
				// equals itself.
				if (m_currentValue != value)
				{
					m_currentValue = value;
					OnPropertyChanged("VoltageValue");
				}
			}
		}
		/// <summary>
		/// Display strings: these skip limit checks, stay out of reports and are not serialized.
		/// </summary>
		[DriverBase.NoLimitCheck(true)]
		[DriverBase.IncludeIntoReport(false)]
		public string VoltageValue_Unit
		{
			get
			{
				return m_currentValueUnit;
			}
			set
			{
				if (m_currentValueUnit != value)
				{
					m_currentValueUnit = value;
					OnPropertyChanged("VoltageValue_Unit");
				}
			}
		}
		[DriverBase.NoLimitCheck(true)]
		[DriverBase.IncludeIntoReport(false)]
		public string VoltageValue_FormatString
		{
			get
			{
				return m_currentValueFormatString;
			}
			set
			{
				if (m_currentValueFormatString != value)
				{
					m_currentValueFormatString = value;
					OnPropertyChanged("VoltageValue_FormatString");
				}
			}
		}
		[DriverBase.NoLimitCheck(true)]
		[DriverBase.IncludeIntoReport(false)]
		public string VoltageValue_InputMask
		{
			get
			{
				return m_currentValueInputMask;
			}
			set
			{
				if (m_currentValueInputMask != value)
				{
					m_currentValueInputMask = value;
					OnPropertyChanged("VoltageValue_InputMask");
				}
			}
		}

		#endregion

		#region serializer type mapping


		/// <summary>
		/// creates the serializer object
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.CE.Serializer.VoltageType();
		}
	
		/// <summary> copy from another BO of the same type </summary>
		protected override void OnCopyFrom(DriverBase.IBusinessObject src) 
		{
			base.OnCopyFrom (src);

			// src must be a VoltageType. Copying through the setters means only properties that
			// actually differ raise notifications.
			VoltageType csrc = src as VoltageType;
			this.VoltageValue = csrc.VoltageValue;
			this.VoltageValue_Unit = csrc.VoltageValue_Unit;
			this.VoltageValue_FormatString = csrc.VoltageValue_FormatString;
			this.VoltageValue_InputMask = csrc.VoltageValue_InputMask;
		}
		/// <summary> conversion from serializable type to BO: copy from serializable type </summary>
		protected override void OnCopyFromSerializer(object serObj) 
		{
			base.OnCopyFromSerializer (serObj);
			
			Agilent.LCDrivers.CE.Serializer.VoltageType s = serObj as Agilent.LCDrivers.CE.Serializer.VoltageType; 
			// Only the value is read; the unit, format string and input mask keep their current
			// contents.
			this.VoltageValue = DriverBase.BusinessObject.FromSerDouble(s.VoltageValue);
		}
		/// <summary> conversion from BO to serializable type: copy to serializable type </summary>
		protected override void OnCopyToSerializer(object serObj) 
		{
			base.OnCopyToSerializer (serObj);

			Agilent.LCDrivers.CE.Serializer.VoltageType d = serObj as Agilent.LCDrivers.CE.Serializer.VoltageType;
			// Writes only the numeric value to the serializer object.
			d.VoltageValue= this.VoltageValue;
		} 

		#endregion
	}
}
