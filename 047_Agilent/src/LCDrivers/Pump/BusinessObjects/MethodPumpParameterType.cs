/*
 * Holds one set of pump values: a pressure plus up to two compressibility values, each with a flag
 * telling whether it was specified, along with display strings for format, input mask and unit.
 * Pressure is not stored here; it lives in a pressure helper that is created when the object is
 * constructed, tied to the method configuration, and notified again whenever that configuration
 * changes. Every setter raises a property-changed notification only when its value actually
 * changes. The overridden OnPropertyChanged also raises a notification for the first
 * compressibility label whenever the second compressibility's specified flag changes. Values and
 * flags are copied from another instance, a serializer object, or a shared parameter description.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	using System.Xml.Serialization;
	using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
	using Agilent.DriverBase.DriverBaseBO;
	
	/// <summary>
	/// combines the type of single values like pressure and compressibility
	/// </summary>
	public sealed class MethodPumpParameterType : MethodPart, IMethodPumpParameterType
	{
		#region helper objects
		/// <summary>
		/// Holds the pressure value and supplies its display value, format string, input mask and
		/// unit. It is created in Init, so it is set after either constructor finishes.
		/// </summary>
		private PressureValueHelperBar m_pressureHelper;
		#endregion

		#region initialisation
		/// <summary>
		/// Both constructors call this after the base constructor has run, because the helper reads
		/// Root.Configuration.
		/// </summary>
		private void Init()
		{
			// The helper is given this object and the name "Pressure" to know which property it
			// serves.
			m_pressureHelper = new PressureValueHelperBar(Root.Configuration, this, "Pressure");
			// Passes this object's OnPropertyChanged to the helper as its callback for change
			// notifications.
			m_pressureHelper.Init(new DisplayValueHelper.PropertyChangedDelegate(OnPropertyChanged));
		}
		#endregion

		#region constructors

		/// <summary>
		/// constructor for a normal method object
		/// </summary>
		/// <param name="root"></param>
		/// <param name="type"></param>
		public MethodPumpParameterType(
			PumpMethod root,
			DataType type) : base(root, type)
		{
			// Init runs after the base constructor, so the helper exists before any property is
			// read.
			Init();
		}
		
		/// <summary>
		/// constructor for a method object with additional full default, default, lower a, upper limit value
		/// </summary>
		/// <param name="root"></param>
		/// <param name="lower"></param>
		/// <param name="upper"></param>
		/// <param name="fullDefault"></param>
		/// <param name="defaultValue"></param>
		public MethodPumpParameterType(
			PumpMethod root,
			MethodPumpParameterType lower,
			MethodPumpParameterType upper,
			MethodPumpParameterType fullDefault,
			MethodPumpParameterType defaultValue) : base(root, lower, upper, fullDefault, defaultValue)
		{
			// The limit objects passed to the base are not used here; the pressure helper is
			// created the same way as in the other constructor.
			Init();
		}
		#endregion

		#region properties

		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Pressure"/>
		/// </summary>
		public double Pressure
		{
			// Reads and writes go straight through to the helper; this class keeps no pressure
			// field of its own.
			get { return m_pressureHelper.Value; }
			set { m_pressureHelper.Value = value; }
		}
		
		// -------------------------------------------------------------------
		private bool m_pressureSpecified;
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.PressureSpecified"/>
		/// </summary>
		public bool PressureSpecified
		{
			get { return m_pressureSpecified; }
			// The specified flags have private setters, so they change only through this class's
			// copy methods, never by outside assignment.
			private set
			{
				// Notifies only on an actual change, so copying an equal flag raises no event.
				if (m_pressureSpecified != value)
				{
					m_pressureSpecified = value;
					OnPropertyChanged("PressureSpecified");
				}
			}
		}
		
		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Pressure_DisplayValue"/>
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public double Pressure_DisplayValue
		{
			// Shares its value with Pressure through the same helper, so setting either one goes
			// through that helper.
			get { return m_pressureHelper.DisplayValue; }
			set { m_pressureHelper.DisplayValue = value; }
		}
		
		// -------------------------------------------------------------------
		private double m_compressibility1;
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Compressibility1"/>
		/// </summary>
		public double Compressibility1
		{
			get { return m_compressibility1; }
			set
			{
				// The exact comparison means NaN never equals itself, so assigning NaN raises a
				// notification every time.
				if (m_compressibility1 != value)
				{
					m_compressibility1 = value;
					OnPropertyChanged("Compressibility1");
				}
			}
		}
		
		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Compressibility1Label"/>
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Compressibility1Label
		{
			get
			{
				// The label depends only on whether the second compressibility is specified: with
				// it specified the first value gets its own label, otherwise the generic
				// compressibility text is used.
				if (Compressibility2Specified)
				{
					return PumpMethodResources.Property_CompressA_CompressibilityValueSet;
				}
				else
				{
					return PumpMethodResources.String_Compressibility;
				}
			}
		}
		
		// -------------------------------------------------------------------
		private bool m_compressibility1Specified;
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Compressibility1Specified"/>
		/// </summary>
		public bool Compressibility1Specified
		{
			get { return m_compressibility1Specified; }
			// Changing this flag also affects Compressibility1Label through the OnPropertyChanged
			// override.
			private set
			{
				if (m_compressibility1Specified != value)
				{
					m_compressibility1Specified = value;
					OnPropertyChanged("Compressibility1Specified");
				}
			}
		}
		
		// -------------------------------------------------------------------
		private double m_compressibility2;
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Compressibility2"/>
		/// </summary>
		public double Compressibility2
		{
			get { return m_compressibility2; }
			set
			{
				// Same pattern as Compressibility1: store and notify only when the new value
				// differs.
				if (m_compressibility2 != value)
				{
					m_compressibility2 = value;
					OnPropertyChanged("Compressibility2");
				}
			}
		}
		
		// -------------------------------------------------------------------
		private bool m_compressibility2Specified;
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Compressibility2Specified"/>
		/// </summary>
		public bool Compressibility2Specified
		{
			get { return m_compressibility2Specified; }
			private set
			{
				if (m_compressibility2Specified != value)
				{
					m_compressibility2Specified = value;
					OnPropertyChanged("Compressibility2Specified");
				}
			}
		}
		
		// -------------------------------------------------------------------
		private string m_compressibility1_FormatString;
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Compressibility1_FormatString"/>
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Compressibility1_FormatString
		{
			get { return m_compressibility1_FormatString; }
			set
			{
				// String comparison is by value, so assigning an equal string raises no
				// notification; a change from null to an empty string does.
				if (m_compressibility1_FormatString != value)
				{
					m_compressibility1_FormatString = value;
					OnPropertyChanged("Compressibility1_FormatString");
				}
			}
		}
		
		// -------------------------------------------------------------------
		private string m_compressibility1_InputMask;
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Compressibility1_InputMask"/>
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Compressibility1_InputMask
		{
			get { return m_compressibility1_InputMask; }
			set
			{
				if (m_compressibility1_InputMask != value)
				{
					m_compressibility1_InputMask = value;
					OnPropertyChanged("Compressibility1_InputMask");
				}
			}
		}
		
		// -------------------------------------------------------------------
		private string m_compressibility1_Unit;
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Compressibility1_Unit"/>
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Compressibility1_Unit
		{
			get { return m_compressibility1_Unit; }
			set
			{
				if (m_compressibility1_Unit != value)
				{
					m_compressibility1_Unit = value;
					OnPropertyChanged("Compressibility1_Unit");
				}
			}
		}
		
		// -------------------------------------------------------------------
		private string m_compressibility2_FormatString;
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Compressibility2_FormatString"/>
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Compressibility2_FormatString
		{
			get { return m_compressibility2_FormatString; }
			set
			{
				if (m_compressibility2_FormatString != value)
				{
					m_compressibility2_FormatString = value;
					OnPropertyChanged("Compressibility2_FormatString");
				}
			}
		}
		
		// -------------------------------------------------------------------
		private string m_compressibility2_InputMask;
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Compressibility2_InputMask"/>
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Compressibility2_InputMask
		{
			get { return m_compressibility2_InputMask; }
			set
			{
				if (m_compressibility2_InputMask != value)
				{
					m_compressibility2_InputMask = value;
					OnPropertyChanged("Compressibility2_InputMask");
				}
			}
		}
		
		// -------------------------------------------------------------------
		private string m_compressibility2_Unit;
		/// <summary>
		///  see <see cref="IMethodPumpParameterType.Compressibility2_Unit"/>
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Compressibility2_Unit
		{
			get { return m_compressibility2_Unit; }
			set
			{
				if (m_compressibility2_Unit != value)
				{
					m_compressibility2_Unit = value;
					OnPropertyChanged("Compressibility2_Unit");
				}
			}
		}
		
		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Pressure_FormatString"/>
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Pressure_FormatString
		{
			// The format string is read from the pressure helper, and the setter discards whatever
			// value is given.
			get { return m_pressureHelper.FormatString; }
			set { }
		}
		
		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Pressure_InputMask"/>
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Pressure_InputMask
		{
			get { return m_pressureHelper.InputMask; }
			set { }
		}
		
		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="IMethodPumpParameterType.Pressure_Unit"/>
		/// </summary>
		[IncludeIntoReport(false)]
		[NoLimitCheck(true)]
		public string Pressure_Unit
		{
			get { return m_pressureHelper.Unit; }
			set { }
		}

		#endregion

		#region overriden
		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="MethodPart.CreateSerializerObject"/>
		/// </summary> 
		protected override object CreateSerializerObject()
		{
			// Gives the base class the serializer type that the two serializer overrides below
			// cast to.
			return new Serializer.PumpParameterType();
		}

		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="MethodPart.OnCopyFrom"/>
		/// </summary> 
		protected override void OnCopyFrom(IBusinessObject src)
		{
			// Base state first, then the values of this class.
			base.OnCopyFrom(src);

			// A source of another type throws InvalidCastException here.
			MethodPumpParameterType s = (MethodPumpParameterType)src;
			// Each assignment goes through the property setter, so only the values that differ
			// from the source raise notifications.
			Compressibility1 = s.Compressibility1;
			Compressibility1Specified = s.Compressibility1Specified;
			Compressibility2 = s.Compressibility2;
			Compressibility2Specified = s.Compressibility2Specified;
			Pressure = s.Pressure;
			PressureSpecified = s.PressureSpecified;
			
			// The display strings are copied after the values, so they come from the source as
			// well.
			Compressibility1_FormatString = s.Compressibility1_FormatString;
			Compressibility1_InputMask = s.Compressibility1_InputMask;
			Compressibility1_Unit = s.Compressibility1_Unit;
			Compressibility2_FormatString = s.Compressibility2_FormatString;
			Compressibility2_InputMask = s.Compressibility2_InputMask;
			Compressibility2_Unit = s.Compressibility2_Unit;
			Pressure_FormatString = s.Pressure_FormatString;
			Pressure_InputMask = s.Pressure_InputMask;
			Pressure_Unit = s.Pressure_Unit;
		}

		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="MethodPart.OnCopyFromSerializer"/>
		/// </summary> 
		protected override void OnCopyFromSerializer(object serObj)
		{
			// Only values and specified flags are read from the serializer object; the format,
			// mask and unit strings keep their current values.
			base.OnCopyFromSerializer(serObj);

			// Must be the object type created by CreateSerializerObject, or this cast fails.
			Serializer.PumpParameterType p = (Serializer.PumpParameterType)serObj;
			// FromSerDouble converts each serialized number before it is assigned through the
			// setter.
			Compressibility1 = FromSerDouble(p.Compressibility1);
			Compressibility1Specified = p.Compressibility1Specified;
			Compressibility2 = FromSerDouble(p.Compressibility2);
			Compressibility2Specified = p.Compressibility2Specified;
			Pressure = FromSerDouble(p.Pressure);
			// The specified flags are taken as stored, independent of the value next to them.
			PressureSpecified = p.PressureSpecified;
		}

		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="MethodPart.OnCopyToSerializer"/>
		/// </summary> 
		protected override void OnCopyToSerializer(object serObj)
		{
			// Base values are written first, then this class's six members.
			base.OnCopyToSerializer(serObj);

			Serializer.PumpParameterType p = (Serializer.PumpParameterType)serObj;
			// Values are written directly, without a helper like FromSerDouble on this side.
			p.Compressibility1 = Compressibility1;
			p.Compressibility1Specified = Compressibility1Specified;
			p.Compressibility2 = Compressibility2;
			p.Compressibility2Specified = Compressibility2Specified;
			p.Pressure = Pressure;
			p.PressureSpecified = PressureSpecified;
		}

		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="MethodPart.OnPropertyChanged"/>
		/// </summary> 
		protected override void OnPropertyChanged(string propertyName)
		{
			// The base notification is raised first, then any dependent property is announced.
			base.OnPropertyChanged(propertyName);

			// in case the compressibility 2 is changed to/from specified,
			// the label of compressibility 1 is changed as well
			if (propertyName == "Compressibility2Specified")
			{
				// This re-enters the override with a different name, so it raises one extra
				// notification and stops there. Example: Compressibility2Specified changes from
				// false to true, and listeners get Compressibility2Specified followed by
				// Compressibility1Label.
				OnPropertyChanged("Compressibility1Label");
			}
		}

		// -------------------------------------------------------------------
		/// <summary>
		/// see <see cref="MethodPart.OnConfigChange"/>
		/// </summary> 
		protected override void OnConfigChange()
		{
			// The base reacts to the configuration change first, then the helper is told so it can
			// update its pressure representation.
			base.OnConfigChange();
			
			// notify the config change on the object
			m_pressureHelper.NotifyConfigChanged();
		}
		#endregion


		// ---------------------------------------------------------------------
		internal void CopyFromDescriptions(Agilent.DriverBase.SharedObjects.PumpParameterType pumpParameterType)
		{
			// Copies the three values and their flags from a shared description object, in the
			// same order as OnCopyFrom.
			Compressibility1 = pumpParameterType.Compressibility1;
			Compressibility1Specified = pumpParameterType.Compressibility1Specified;
			Compressibility2 = pumpParameterType.Compressibility2;
			Compressibility2Specified = pumpParameterType.Compressibility2Specified;
			Pressure = pumpParameterType.Pressure;
			PressureSpecified = pumpParameterType.PressureSpecified;
			// Called last, after every value and flag has been set.
			SetupUnits();
		}
	}

}
