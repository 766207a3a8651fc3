/*
 * Holds one named entry of a quick-mix composition as a bindable status part: a name, its
 * percentage, and the format string, input mask and unit used to show that percentage. Each setter
 * raises a change notification only when the value differs. OnCopyFromSerializer and
 * OnCopyToSerializer move only Name and Percentage, while OnCopyFrom copies all five properties
 * from another instance.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using SerializerQuickMixCompositionsStatusType = Agilent.LCDrivers.Pump.Serializer.QuickMixCompositionsStatusType;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	public sealed class QuickMixCompositionsStatus : StatusPart, IQuickMixCompositionsStatus
	{
		#region Public Properties

		public QuickMixCompositionsStatus(PumpStatus root) : base(root)
		{
		}

		public QuickMixCompositionsStatus(PumpStatus root, QuickMixCompositionsStatus defaultData) : base(root)
		{
		}

		/// <summary>
		/// String != compares contents, so assigning an equal string held in a different object
		/// raises nothing; a change from null to empty does notify.
		/// </summary>
		public String Name { get { return m_name; } set { if (value != m_name) { m_name = value; OnPropertyChanged("Name"); } } }
		private String m_name;

		/// <summary>
		/// A NaN assignment always notifies, because NaN compares unequal to itself.
		/// </summary>
		public Double Percentage { get { return m_percentage; } set { if (value != m_percentage) { m_percentage = value; OnPropertyChanged("Percentage"); } } }
		private Double m_percentage;
		public String Percentage_FormatString { get { return m_percentage_FormatString; } set { if (value != m_percentage_FormatString) { m_percentage_FormatString = value; OnPropertyChanged("Percentage_FormatString"); } } }
		private String m_percentage_FormatString;

		public String Percentage_InputMask { get { return m_percentage_InputMask; } set { if (value != m_percentage_InputMask) { m_percentage_InputMask = value; OnPropertyChanged("Percentage_InputMask"); } } }
		private String m_percentage_InputMask;

		public String Percentage_Unit
		{
			get { return m_percentage_Unit; } set
			{
				if (value != m_percentage_Unit) { m_percentage_Unit = value; OnPropertyChanged("Percentage_Unit"); }
			}
		}
		private String m_percentage_Unit;
		#endregion

		#region Overrides

		protected override Object CreateSerializerObject()
		{
			return new SerializerQuickMixCompositionsStatusType();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// Precondition: src must be a QuickMixCompositionsStatus, otherwise realSrc is null
			// and the first read throws.
			QuickMixCompositionsStatus realSrc = src as QuickMixCompositionsStatus;
			// copy back values
			Name = realSrc.Name;
			Percentage = realSrc.Percentage;
			Percentage_FormatString = realSrc.Percentage_FormatString;
			Percentage_InputMask = realSrc.Percentage_InputMask;
			Percentage_Unit = realSrc.Percentage_Unit;
		}
		
		protected override void OnCopyFromSerializer(Object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// Name passes through FromSerString while Percentage is assigned as is; the format
			// string, input mask and unit are not carried by the serializer object and keep their
			// current values.
			SerializerQuickMixCompositionsStatusType realSrc = serObj as SerializerQuickMixCompositionsStatusType;
			// copy back values
			Name = FromSerString(realSrc.Name);
			Percentage = realSrc.Percentage;
		}

		protected override void OnCopyToSerializer(Object serObj)
		{
			base.OnCopyToSerializer(serObj);
			SerializerQuickMixCompositionsStatusType realTarget = serObj as SerializerQuickMixCompositionsStatusType;
			// Only Name and Percentage reach the serializer object; Name is converted with
			// ToSerString.
			realTarget.Name = ToSerString(this.Name);
			realTarget.Percentage = this.Percentage;
		}
		#endregion
	}
}
