/*
 * Holds the power setting of a CE method as a business object: a numeric value plus unit, format
 * string and input mask strings. Each setter raises a change notification only when the new value
 * differs. Copying from another PowerType transfers all four properties, while conversion to and
 * from the serializer object carries only the numeric value. No defaults or configuration
 * dependence are computed in this class.
 */
namespace Agilent.LCDrivers.CE.BusinessObjects
{
	using Agilent.LCDrivers.CE.Serializer;
	using DriverBase=Agilent.DriverBase.DriverBaseBO;
	using System.Xml.Serialization;

	/// <summary> one power type for CE BO module </summary>
	public sealed class PowerType : DriverBase.MethodPart, IPower
	{
		public PowerType(CEMethod root, DriverBase.MethodPart.DataType type)
			:base(root, type)
		{
		}

		/// <summary>
		/// Hands the lower, upper, full default and default instances to the base class; nothing
		/// else is set up here.
		/// </summary>
		public PowerType(CEMethod root,
			PowerType lower,
			PowerType upper,
			PowerType fullDefault,
			PowerType defaultData)
			:base(root, lower, upper, fullDefault, defaultData)
		{
		}

		#region backing fields of BO first order properties


		private double m_powerValue;

		private string m_powerValueUnit;

		private string m_powerValueFormatString;

		private string m_powerValueInputMask;

		#endregion


		#region BO first order properties


		public double PowerValue
		{
			get
			{
				return m_powerValue;
			}
			set
			{
				// Compared with !=, so assigning NaN always counts as a change and raises the
				// notification again, since NaN never equals itself.
				if (m_powerValue != value)
				{
					m_powerValue = value;
					OnPropertyChanged("PowerValue");
				}
			}
		}
		/// <summary>
		/// Display strings: these skip limit checks, stay out of reports and are not serialized.
		/// </summary>
		[DriverBase.NoLimitCheck(true)]
		[DriverBase.IncludeIntoReport(false)]
		public string PowerValue_Unit
		{
			get
			{
				return m_powerValueUnit;
			}
			set
			{
				if (m_powerValueUnit != value)
				{
					m_powerValueUnit = value;
					OnPropertyChanged("PowerValue_Unit");
				}
			}
		}
		[DriverBase.NoLimitCheck(true)]
		[DriverBase.IncludeIntoReport(false)]
		public string PowerValue_FormatString
		{
			get
			{
				return m_powerValueFormatString;
			}
			set
			{
				if (m_powerValueFormatString != value)
				{
					m_powerValueFormatString = value;
					OnPropertyChanged("PowerValue_FormatString");
				}
			}
		}
		[DriverBase.NoLimitCheck(true)]
		[DriverBase.IncludeIntoReport(false)]
		public string PowerValue_InputMask
		{
			get
			{
				return m_powerValueInputMask;
			}
			set
			{
				if (m_powerValueInputMask != value)
				{
					m_powerValueInputMask = value;
					OnPropertyChanged("PowerValue_InputMask");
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
			return new Agilent.LCDrivers.CE.Serializer.PowerType();
		}
	
		/// <summary> copy from another BO of the same type </summary>
		protected override void OnCopyFrom(DriverBase.IBusinessObject src) 
		{
			base.OnCopyFrom (src);

			// src must be a PowerType. The public setters are used, so unchanged properties raise
			// no notification.
			PowerType csrc = src as PowerType;
			this.PowerValue = csrc.PowerValue;
			this.PowerValue_Unit = csrc.PowerValue_Unit;
			this.PowerValue_FormatString = csrc.PowerValue_FormatString;
			this.PowerValue_InputMask = csrc.PowerValue_InputMask;
		}
		/// <summary> conversion from serializable type to BO: copy from serializable type </summary>
		protected override void OnCopyFromSerializer(object serObj) 
		{
			base.OnCopyFromSerializer (serObj);
			
			Agilent.LCDrivers.CE.Serializer.PowerType s = serObj as Agilent.LCDrivers.CE.Serializer.PowerType; 
			// Only the value is read; the three strings stay as they were.
			this.PowerValue = DriverBase.BusinessObject.FromSerDouble(s.PowerValue);
		}
		/// <summary> conversion from BO to serializable type: copy to serializable type </summary>
		protected override void OnCopyToSerializer(object serObj) 
		{
			base.OnCopyToSerializer (serObj);

			Agilent.LCDrivers.CE.Serializer.PowerType d = serObj as Agilent.LCDrivers.CE.Serializer.PowerType;
			// Writes only the numeric value; unit, format string and input mask are not part of
			// the serializer object here.
			d.PowerValue= this.PowerValue;
		} 

		#endregion
	}
}
