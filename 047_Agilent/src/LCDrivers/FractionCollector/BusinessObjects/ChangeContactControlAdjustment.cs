using System;
using Agilent.DriverBase.DriverBaseBO;
using Resrcs = Agilent.LCDrivers.FractionCollector.BusinessObjects.Resources.FractionCollectorMethodResources;
using Ser = Agilent.LCDrivers.FractionCollector.Serializer;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// Represents a timetable entry to change the contact control adjustment value.
	/// </summary>
	/// 
	public sealed class ChangeContactControlAdjustment : TimeTableEntryBaseType, ITTChangeContactControlAdjustment
	{
		#region member fields for properties
		private double m_contactControlAdjustmentField;

		private string m_contactControlAdjustmentUnit;

		private string m_contactControlAdjustmentFormatString;

		private string m_contactControlAdjustmentInputMask;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates an instance of the object
		/// </summary>
		/// 
		public ChangeContactControlAdjustment(FractionCollectorMethod root, MethodPart.DataType type)
			: base(root, type)
		{
		}

		/// <summary>
		/// deep copy Constructor
		/// </summary>
		public ChangeContactControlAdjustment(FractionCollectorMethod root,
			ChangeContactControlAdjustment lower, ChangeContactControlAdjustment upper, ChangeContactControlAdjustment fullDefault, ChangeContactControlAdjustment defaultData)
			: base(root, lower, upper, fullDefault, defaultData)
		{
		}

		#endregion Constructors

		#region Properties

		/// <summary>
		/// The contact control adjustment value.
		/// Type: double
		/// </summary>
		/// 
		public double ContactControlAdjustment
		{
			get
			{
				return m_contactControlAdjustmentField;
			}
			set
			{
			    // The setter raises PropertyChanged only when the value actually differs. Because
			    // NaN != NaN is true, assigning NaN raises the event every time, even when the
			    // field already holds NaN.
			    if (m_contactControlAdjustmentField != value)
				{
					m_contactControlAdjustmentField = value;
					OnPropertyChanged("ContactControlAdjustment");
				}
			}
		}
		/// <summary>
		/// The Unit
		/// </summary>
		/// 
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string ContactControlAdjustment_Unit
		{
			get { return m_contactControlAdjustmentUnit; }
			set
			{
			    if (m_contactControlAdjustmentUnit != value)
				{
					m_contactControlAdjustmentUnit = value;
					OnPropertyChanged("ContactControlAdjustment_Unit");
				}
			}
		}
		/// <summary>
		/// Format string for editing the value
		/// </summary>
		/// 
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string ContactControlAdjustment_FormatString
		{
			get { return m_contactControlAdjustmentFormatString; }
			set
			{
			    if (m_contactControlAdjustmentFormatString != value)
				{
					m_contactControlAdjustmentFormatString = value;
					OnPropertyChanged("ContactControlAdjustment_FormatString");
				}
			}
		}
		/// <summary>
		/// String containing input mask for editing the value
		/// </summary>
		/// 
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string ContactControlAdjustment_InputMask
		{
			get { return m_contactControlAdjustmentInputMask; }
			set
			{
			    if (m_contactControlAdjustmentInputMask != value)
				{
					m_contactControlAdjustmentInputMask = value;
					OnPropertyChanged("ContactControlAdjustment_InputMask");
				}
			}
		}

		#endregion Properties


		#region Overrides
		/// <summary>
		/// Create a instance of the serializer object.
		/// </summary>
		/// <returns></returns>
		/// 
		protected override Object CreateSerializerObject()
		{
			return new Ser.ChangeContactControlAdjustment();	    
		}

		/// <summary>
		/// Copy Properties for the inherited class.
		/// </summary>
		/// 
		protected override void OnCopyFrom(IBusinessObject src)
		{
		    // The base class copies its own state first. The cast throws InvalidCastException if
		    // src is not a ChangeContactControlAdjustment.
		    base.OnCopyFrom(src);

			// The unit, format string and input mask are copied here along with the value. The
			// serializer methods below carry only the value, so these three strings are not set by
			// deserialization.
			this.ContactControlAdjustment = ((ChangeContactControlAdjustment)src).ContactControlAdjustment;
			this.ContactControlAdjustment_Unit = ((ChangeContactControlAdjustment)src).ContactControlAdjustment_Unit;
			this.ContactControlAdjustment_FormatString = ((ChangeContactControlAdjustment)src).ContactControlAdjustment_FormatString;
			this.ContactControlAdjustment_InputMask = ((ChangeContactControlAdjustment)src).ContactControlAdjustment_InputMask;

		}

		/// <summary>
		/// Copy Properties from the serializer for inherited data.
		/// </summary>
		/// <exclude/>
		/// 
		protected override void OnCopyFromSerializer(Object serObj)
		{
			base.OnCopyFromSerializer(serObj);
		    // Only the numeric value is read back from the serialized form. The unit, format
		    // string and input mask keep whatever they held before.
		    ContactControlAdjustment = BusinessObject.FromSerDouble(((Ser.ChangeContactControlAdjustment) serObj).ContactControlAdjustment);
		}

		/// <summary>
		/// Copy Properties to the serilaizer for inherited data.
		/// </summary>
		/// 
		protected override void OnCopyToSerializer(Object serObj)
		{
		    // Base data is written first, then this entry's value. The cast requires serObj to be
		    // a Ser.ChangeContactControlAdjustment.
		    base.OnCopyToSerializer(serObj);
			((Ser.ChangeContactControlAdjustment)serObj).ContactControlAdjustment = ContactControlAdjustment;

		}

		/// <summary>
		/// Returns parameter of the time table entry.
		/// </summary>
		/// 
		protected override string GetParameter()
		{
			// The string.Format overload without a provider uses the current culture, so the
			// decimal separator depends on the machine's locale.
			return string.Format(Resrcs.TT_ChangeContactControlAdjustment_Parameter, ContactControlAdjustment);
		}

		#endregion

	}
	//END OF CLASS
}
//END OF FILE
