/*
 * Holds five diagnostic time readings (lamp on, lamp burn, PMT exposure, excitation and emission
 * motor rotation) as a business object built on DiagPart. Each reading also has a unit, format
 * string and input mask string. Every setter stores a value and raises OnPropertyChanged only when
 * the new value differs from the stored one. OnCopyFrom copies all twenty values from another
 * instance through those setters. The serializer hooks move only the five doubles, and each hook
 * runs its base version first.
 */
using Agilent.LCDrivers.Fld;
using Agilent.LCDrivers.Fld.BusinessObjects;
using BusinessObjectClass = Agilent.LCDrivers.Fld.BusinessObjects.RunStartStopType;

using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
	/// <summary>
	/// Class of business object RunStartStopType
	/// </summary>
	public sealed class RunStartStopType : DiagPart, IRunStartStop
	{
		#region Fields

		/// <summary>
		/// Backing fields for the five numeric readings; these are the only values the serializer
		/// hooks read or write.
		/// </summary>
		private double lampOnTimeField;
		private double lampBurnTimeField;
		private double pmtExposureTimeField;
		private double excitationMotorRotationTimeField;
		private double emissionMotorRotationTimeField;
		/// <summary>
		/// Each string field belongs to one reading; its property carries NoLimitCheck(true) and
		/// IncludeIntoReport(false), which the double properties do not.
		/// </summary>
		private string lampOnTime_UnitField;
		private string lampOnTime_FormatStringField;
		private string lampOnTime_InputMaskField;
		private string lampBurnTime_UnitField;
		private string lampBurnTime_FormatStringField;
		private string lampBurnTime_InputMaskField;
		private string pmtExposureTime_UnitField;
		private string pmtExposureTime_FormatStringField;
		private string pmtExposureTime_InputMaskField;
		private string excitationMotorRotationTime_UnitField;
		private string excitationMotorRotationTime_FormatStringField;
		private string excitationMotorRotationTime_InputMaskField;
		private string emissionMotorRotationTime_UnitField;
		private string emissionMotorRotationTime_FormatStringField;
		private string emissionMotorRotationTime_InputMaskField;

		#endregion

		#region Constructor, Destructor

		/// <summary>
		/// Constructor of business object
		/// </summary>
		/// <param name="root">Root business object</param>
		public RunStartStopType(FldDiag root) : base(root) {}

		/// <summary>
		/// Constructor of business object
		/// </summary>
		/// <param name="root">Root business object</param>
		public RunStartStopType(FldDiag root, RunStartStopType defaultData) : base(root, defaultData) {}

		#endregion

		#region Properties

		/// <summary>
		/// Property LampOnTime
		/// </summary>
		public double LampOnTime
		{
			// Reading and writing through the property rather than the field matters, because only
			// the setter raises the change notification.
			get { return this.lampOnTimeField; }
			set
			{
				// The inequality test keeps listeners quiet on redundant writes: setting 5.0 over
				// 5.0 does nothing. NaN never equals itself, so assigning NaN over a stored NaN
				// still passes the test and raises the event again each time.
				if (this.lampOnTimeField != value)
				{
					this.lampOnTimeField = value;
					// The name passed here must match the property name exactly; renaming the
					// property without this literal would leave listeners waiting for a name that
					// is never raised.
					OnPropertyChanged("LampOnTime");
				}
			}
		}

		/// <summary>
		/// Property LampBurnTime
		/// </summary>
		public double LampBurnTime
		{
			// Same guarded-setter pattern as LampOnTime, with its own backing field and
			// notification name.
			get { return this.lampBurnTimeField; }
			set
			{
				if (this.lampBurnTimeField != value)
				{
					this.lampBurnTimeField = value;
					OnPropertyChanged("LampBurnTime");
				}
			}
		}

		/// <summary>
		/// Property PMTExposureTime
		/// </summary>
		public double PMTExposureTime
		{
			get { return this.pmtExposureTimeField; }
			set
			{
				// Comparing doubles exactly means that a value differing only in the last bit,
				// e.g. 0.1+0.2 against 0.3, counts as a change and notifies.
				if (this.pmtExposureTimeField != value)
				{
					this.pmtExposureTimeField = value;
					OnPropertyChanged("PMTExposureTime");
				}
			}
		}

		/// <summary>
		/// Property ExcitationMotorRotationTime
		/// </summary>
		public double ExcitationMotorRotationTime
		{
			get { return this.excitationMotorRotationTimeField; }
			set
			{
				// Excitation and emission motor times are independent fields; changing one never
				// raises notification for the other.
				if (this.excitationMotorRotationTimeField != value)
				{
					this.excitationMotorRotationTimeField = value;
					OnPropertyChanged("ExcitationMotorRotationTime");
				}
			}
		}

		/// <summary>
		/// Property EmissionMotorRotationTime
		/// </summary>
		public double EmissionMotorRotationTime
		{
			get { return this.emissionMotorRotationTimeField; }
			set
			{
				if (this.emissionMotorRotationTimeField != value)
				{
					this.emissionMotorRotationTimeField = value;
					OnPropertyChanged("EmissionMotorRotationTime");
				}
			}
		}

		/// <summary>
		/// Property LampOnTime_Unit
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string LampOnTime_Unit
		{
			get { return this.lampOnTime_UnitField; }
			set
			{
				// For strings, != compares content, so assigning an equal string from another
				// instance stays silent. null to null is silent, while null to "" or "" to null
				// counts as a change and notifies.
				if (this.lampOnTime_UnitField != value)
				{
					this.lampOnTime_UnitField = value;
					OnPropertyChanged("LampOnTime_Unit");
				}
			}
		}

		/// <summary>
		/// Property LampOnTime_FormatString
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string LampOnTime_FormatString
		{
			// The two attributes appear in a different order on some properties than on others; C#
			// attaches attributes regardless of order, so the properties behave alike.
			get { return this.lampOnTime_FormatStringField; }
			set
			{
				if (this.lampOnTime_FormatStringField != value)
				{
					this.lampOnTime_FormatStringField = value;
					OnPropertyChanged("LampOnTime_FormatString");
				}
			}
		}

		/// <summary>
		/// Property LampOnTime_InputMask
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string LampOnTime_InputMask
		{
			get { return this.lampOnTime_InputMaskField; }
			set
			{
				if (this.lampOnTime_InputMaskField != value)
				{
					this.lampOnTime_InputMaskField = value;
					OnPropertyChanged("LampOnTime_InputMask");
				}
			}
		}

		/// <summary>
		/// Property LampBurnTime_Unit
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string LampBurnTime_Unit
		{
			get { return this.lampBurnTime_UnitField; }
			set
			{
				// Like every string setter here, there is no null or format check; any string,
				// including null, is stored as given.
				if (this.lampBurnTime_UnitField != value)
				{
					this.lampBurnTime_UnitField = value;
					OnPropertyChanged("LampBurnTime_Unit");
				}
			}
		}

		/// <summary>
		/// Property LampBurnTime_FormatString
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string LampBurnTime_FormatString
		{
			get { return this.lampBurnTime_FormatStringField; }
			set
			{
				if (this.lampBurnTime_FormatStringField != value)
				{
					this.lampBurnTime_FormatStringField = value;
					OnPropertyChanged("LampBurnTime_FormatString");
				}
			}
		}

		/// <summary>
		/// Property LampBurnTime_InputMask
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string LampBurnTime_InputMask
		{
			get { return this.lampBurnTime_InputMaskField; }
			set
			{
				if (this.lampBurnTime_InputMaskField != value)
				{
					this.lampBurnTime_InputMaskField = value;
					OnPropertyChanged("LampBurnTime_InputMask");
				}
			}
		}

		/// <summary>
		/// Property PMTExposureTime_Unit
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string PMTExposureTime_Unit
		{
			get { return this.pmtExposureTime_UnitField; }
			set
			{
				// The PMT exposure unit, format and mask follow the same rules as the lamp triples
				// and are not written by OnCopyToSerializer.
				if (this.pmtExposureTime_UnitField != value)
				{
					this.pmtExposureTime_UnitField = value;
					OnPropertyChanged("PMTExposureTime_Unit");
				}
			}
		}

		/// <summary>
		/// Property PMTExposureTime_FormatString
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string PMTExposureTime_FormatString
		{
			get { return this.pmtExposureTime_FormatStringField; }
			set
			{
				if (this.pmtExposureTime_FormatStringField != value)
				{
					this.pmtExposureTime_FormatStringField = value;
					OnPropertyChanged("PMTExposureTime_FormatString");
				}
			}
		}

		/// <summary>
		/// Property PMTExposureTime_InputMask
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string PMTExposureTime_InputMask
		{
			get { return this.pmtExposureTime_InputMaskField; }
			set
			{
				if (this.pmtExposureTime_InputMaskField != value)
				{
					this.pmtExposureTime_InputMaskField = value;
					OnPropertyChanged("PMTExposureTime_InputMask");
				}
			}
		}

		/// <summary>
		/// Property ExcitationMotorRotationTime_Unit
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string ExcitationMotorRotationTime_Unit
		{
			get { return this.excitationMotorRotationTime_UnitField; }
			set
			{
				// The string properties have no counterpart in OnCopyFromSerializer, so after a
				// load they keep whatever value they held before.
				if (this.excitationMotorRotationTime_UnitField != value)
				{
					this.excitationMotorRotationTime_UnitField = value;
					OnPropertyChanged("ExcitationMotorRotationTime_Unit");
				}
			}
		}

		/// <summary>
		/// Property ExcitationMotorRotationTime_FormatString
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string ExcitationMotorRotationTime_FormatString
		{
			get { return this.excitationMotorRotationTime_FormatStringField; }
			set
			{
				if (this.excitationMotorRotationTime_FormatStringField != value)
				{
					this.excitationMotorRotationTime_FormatStringField = value;
					OnPropertyChanged("ExcitationMotorRotationTime_FormatString");
				}
			}
		}

		/// <summary>
		/// Property ExcitationMotorRotationTime_InputMask
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string ExcitationMotorRotationTime_InputMask
		{
			get { return this.excitationMotorRotationTime_InputMaskField; }
			set
			{
				if (this.excitationMotorRotationTime_InputMaskField != value)
				{
					this.excitationMotorRotationTime_InputMaskField = value;
					OnPropertyChanged("ExcitationMotorRotationTime_InputMask");
				}
			}
		}

		/// <summary>
		/// Property EmissionMotorRotationTime_Unit
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string EmissionMotorRotationTime_Unit
		{
			get { return this.emissionMotorRotationTime_UnitField; }
			set
			{
				// The emission triple is the last of the five; adding a sixth reading means adding
				// its field, property, OnCopyFrom lines and serializer lines together.
				if (this.emissionMotorRotationTime_UnitField != value)
				{
					this.emissionMotorRotationTime_UnitField = value;
					OnPropertyChanged("EmissionMotorRotationTime_Unit");
				}
			}
		}

		/// <summary>
		/// Property EmissionMotorRotationTime_FormatString
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string EmissionMotorRotationTime_FormatString
		{
			get { return this.emissionMotorRotationTime_FormatStringField; }
			set
			{
				if (this.emissionMotorRotationTime_FormatStringField != value)
				{
					this.emissionMotorRotationTime_FormatStringField = value;
					OnPropertyChanged("EmissionMotorRotationTime_FormatString");
				}
			}
		}

		/// <summary>
		/// Property EmissionMotorRotationTime_InputMask
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string EmissionMotorRotationTime_InputMask
		{
			get { return this.emissionMotorRotationTime_InputMaskField; }
			set
			{
				if (this.emissionMotorRotationTime_InputMaskField != value)
				{
					this.emissionMotorRotationTime_InputMaskField = value;
					OnPropertyChanged("EmissionMotorRotationTime_InputMask");
				}
			}
		}

		#endregion

		#region Serializer

		/// <summary>
		/// Helper method performs data serializer creation.
		/// </summary>
		/// <returns>Instance of serializer.</returns>
		protected override object CreateSerializerObject()
		{
			// The object created here must be a Serializer.RunStartStopType, because
			// OnCopyFromSerializer and OnCopyToSerializer cast to exactly that type.
			return new Serializer.RunStartStopType();
		}

		/// <summary>
		/// Copies data from src business object
		/// </summary>
		/// <param name="src"></param>
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// The base copy runs first, so DiagPart state is in place before the fields of this
			// type are overwritten.
			base.OnCopyFrom(src);

			// A src of another business object type makes this cast throw InvalidCastException. A
			// null src casts to null and then fails with NullReferenceException on the first
			// property read.
			RunStartStopType bo = (RunStartStopType)src;

			// Copying goes through the setters, so only values that actually differ raise
			// notifications. For example, if only LampBurnTime differs between the two objects,
			// one event fires, for "LampBurnTime".
			this.LampOnTime = bo.LampOnTime;
			this.LampOnTime_Unit = bo.LampOnTime_Unit;
			this.LampOnTime_FormatString = bo.LampOnTime_FormatString;
			this.LampOnTime_InputMask = bo.LampOnTime_InputMask;
			this.LampBurnTime = bo.LampBurnTime;
			this.LampBurnTime_Unit = bo.LampBurnTime_Unit;
			this.LampBurnTime_FormatString = bo.LampBurnTime_FormatString;
			this.LampBurnTime_InputMask = bo.LampBurnTime_InputMask;
			this.PMTExposureTime = bo.PMTExposureTime;
			this.PMTExposureTime_Unit = bo.PMTExposureTime_Unit;
			this.PMTExposureTime_FormatString = bo.PMTExposureTime_FormatString;
			this.PMTExposureTime_InputMask = bo.PMTExposureTime_InputMask;
			this.ExcitationMotorRotationTime = bo.ExcitationMotorRotationTime;
			this.ExcitationMotorRotationTime_Unit = bo.ExcitationMotorRotationTime_Unit;
			this.ExcitationMotorRotationTime_FormatString = bo.ExcitationMotorRotationTime_FormatString;
			this.ExcitationMotorRotationTime_InputMask = bo.ExcitationMotorRotationTime_InputMask;
			this.EmissionMotorRotationTime = bo.EmissionMotorRotationTime;
			this.EmissionMotorRotationTime_Unit = bo.EmissionMotorRotationTime_Unit;
			this.EmissionMotorRotationTime_FormatString = bo.EmissionMotorRotationTime_FormatString;
			// All twenty properties are copied, strings included; this is the only path in the
			// class that transfers the unit, format and mask strings.
			this.EmissionMotorRotationTime_InputMask = bo.EmissionMotorRotationTime_InputMask;
		}

		/// <summary>
		/// Copies data from serializer object to business object
		/// </summary>
		/// <param name="serObj">Serializer object</param>
		protected override void OnCopyFromSerializer(object serObj)
		{
			// The base runs before the cast, so state shared with DiagPart is loaded before the
			// five readings.
			base.OnCopyFromSerializer(serObj);

			// An object that is not the matching serializer type makes this cast throw
			// InvalidCastException before any reading is changed.
			Serializer.RunStartStopType ser = (Serializer.RunStartStopType)serObj;

			// Each serialized value passes through BusinessObject.FromSerDouble and then through
			// the setter, so a loaded reading that equals the current one raises no notification.
			this.LampOnTime = BusinessObject.FromSerDouble(ser.LampOnTime);
			this.LampBurnTime = BusinessObject.FromSerDouble(ser.LampBurnTime);
			this.PMTExposureTime = BusinessObject.FromSerDouble(ser.PMTExposureTime);
			this.ExcitationMotorRotationTime = BusinessObject.FromSerDouble(ser.ExcitationMotorRotationTime);
			this.EmissionMotorRotationTime = BusinessObject.FromSerDouble(ser.EmissionMotorRotationTime);
		}

		/// <summary>
		/// Copies data from business object to serializer object
		/// </summary>
		/// <param name="serObj">Serializer object</param>
		protected override void OnCopyToSerializer(object serObj)
		{
			// Base state is written first, then the five readings of this type.
			base.OnCopyToSerializer(serObj);

			// This cast needs the same serializer type that CreateSerializerObject returns.
			Serializer.RunStartStopType ser = (Serializer.RunStartStopType)serObj;

			// The doubles are assigned as they are, with no conversion step matching FromSerDouble
			// on the load side.
			ser.LampOnTime = this.LampOnTime;
			ser.LampBurnTime = this.LampBurnTime;
			ser.PMTExposureTime = this.PMTExposureTime;
			ser.ExcitationMotorRotationTime = this.ExcitationMotorRotationTime;
			// Only five values go out; the fifteen unit, format and mask strings are left out of
			// the serializer object.
			ser.EmissionMotorRotationTime = this.EmissionMotorRotationTime;
		}

		#endregion
	}
}
