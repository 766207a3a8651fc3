using System;

using Agilent.LCDrivers.FractionCollector.Serializer;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FractionCollector.BusinessObjects
{
	/// <summary>
	/// Business Object class for Peak Detector status part.
	/// </summary>
	public sealed class PeakDetectorStatusType : StatusPart, IPeakDetectorStatus
	{
		#region Fields

		string m_moduleTypeField;
		string m_serialNumberField;
		#endregion
		#region Constructors

		/// <summary>
		/// Default ctor.
		/// </summary>
		/// <param name="root">Root object.</param>
		public PeakDetectorStatusType(FractionCollectorStatus root)
			: base((StatusBaseType)root)
		{
		}

		/// <summary>
		/// Ctor from default data.
		/// </summary>
		/// <param name="root">Root object.</param>
		/// <param name="defaultData">Default values source.</param>
		public PeakDetectorStatusType(FractionCollectorStatus root, PeakDetectorStatusType defaultData)
			: base((StatusBaseType)root, defaultData)
		{
		}
		#endregion
		#region Public Properties

		/// <summary>
		/// Gets a string containing the module type and serial number.
		/// </summary>
		public string DetectorWithSerialNumber
		{
			// C# concatenation treats null as empty: ModuleType "A" with SerialNumber "B" gives
			// "A:B", and both null gives ":".
			get { return m_moduleTypeField + ":" + m_serialNumberField; }
		}

		/// <summary>
		/// Gets or sets module type.
		/// </summary>
		public string ModuleType
		{
			get
			{
				return m_moduleTypeField;
			}

			set
			{
				// String != compares by value, so assigning an equal string raises no change
				// events.
				if (m_moduleTypeField!= value)
				{
					m_moduleTypeField= value;
					OnPropertyChanged("ModuleType");
					// DetectorWithSerialNumber has no setter of its own, so it must be announced
					// here, or bound displays keep the old combined text.
					OnPropertyChanged("DetectorWithSerialNumber");
				}
			}
		}
		/// <summary>
		/// Gets or sets serial number.
		/// </summary>
		public string SerialNumber
		{
			get
			{
				return m_serialNumberField;
			}

			set
			{
				if (m_serialNumberField!= value)
				{
					m_serialNumberField= value;
					OnPropertyChanged("SerialNumber");
					// The combined text also depends on this value, so it is announced as well.
					OnPropertyChanged("DetectorWithSerialNumber");
				}
			}
		}
		#endregion
		#region BusinessObject overrides

		/// <summary>
		/// Creates an empty ready to de-serialize Serializer object to request De-serialization leve.
		/// </summary>
		/// <returns>New empty serializer object.</returns>
		protected override object CreateSerializerObject()
		{
			// The namespace qualifier is required because the serializer class has the same name
			// as this class.
			return new Serializer.PeakDetectorStatusType();
		}

		/// <summary>
		/// Copy main fields. Called from CopyFrom. Checks arguments before.
		/// </summary>
		/// <param name="src">Source business object.</param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);

			PeakDetectorStatusType se = (PeakDetectorStatusType)src;
			// Assigned through the properties rather than the fields so that change events fire.
			ModuleType = se.ModuleType;
			SerialNumber = se.SerialNumber;
		}

		/// <summary>
		/// Copy main fields from serializer object.
		/// </summary>
		/// <param name="serObj">Serializer object.</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Serializer.PeakDetectorStatusType s = (Serializer.PeakDetectorStatusType)serObj;
			ModuleType  = BusinessObject.FromSerString( s.ModuleType );
			SerialNumber  = BusinessObject.FromSerString( s.SerialNumber );
		}

		/// <summary>
		/// Copy main fields to serializer object.
		/// </summary>
		/// <param name="serObj">Serializer object.</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Serializer.PeakDetectorStatusType s = (Serializer.PeakDetectorStatusType)serObj;
			s.ModuleType = ModuleType;
			s.SerialNumber = SerialNumber;
		}
		#endregion
	}
}
