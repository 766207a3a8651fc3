using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
	#region RunStartStopType
	/// <summary>
	/// Pressure and flow values at run start or run stop.
	/// </summary>
	public sealed class RunStartStopType : DiagPart, IRunStartStop
	{
		#region Fields
		/// <summary>
		/// The pressure is stored in the standard unit. Pressure_DisplayValue converts it to the
		/// configured unit when read and converts it back when set.
		/// </summary>
		private double pressureField;
		private double flowField;
		#endregion

		#region Creation
		/// <summary>
		/// Creates the object for the specified diagnosis root.
		/// </summary>
		/// <param name="root">The diagnosis root.</param>
		public RunStartStopType (PumpValveClusterDiag root) : base (root)
		{ }

		/// <summary>
		/// Creates the object for the specified diagnosis root with default data.
		/// </summary>
		/// <param name="root">The diagnosis root.</param>
		/// <param name="defaultData">The default data.</param>
		public RunStartStopType (PumpValveClusterDiag root, RunStartStopType defaultData) : base(root, defaultData)
		{ }
		#endregion

		#region IRunStartStop Members
		/// <summary>
		/// Gets and sets the pressure in the current unit.
		/// </summary>
		public double Pressure
		{
			get
			{
				return pressureField;
			}
			set
			{
				if (pressureField != value)
				{
					pressureField = value;
					OnPropertyChanged("Pressure");
				}
			}
		}

		/// <summary>
		/// Gets and sets the flow in the flow unit.
		/// </summary>
		public double Flow
		{
			get
			{
				return flowField;
			}
			set
			{
				if (flowField != value)
				{
					flowField = value;
					OnPropertyChanged("Flow");
				}
			}
		}

		/// <summary>
		/// Gets the pressure in the current pressure unit.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public double Pressure_DisplayValue
		{
			get
			{
				// The conversion uses the root configuration, so the displayed value changes when
				// the configured pressure unit changes, even though the stored value stays the
				// same.
				return ConversionHelper.PressureStandardToConfiguredUnit( Pressure, (PumpValveClusterConfig)Root.Configuration );
			}
			set
			{
				// A value entered in the configured unit is stored in the standard unit. Setting
				// it goes through Pressure, which raises the change notifications.
				Pressure = ConversionHelper.PressureConfiguredUnitToStandard( value, (PumpValveClusterConfig)Root.Configuration );
			}
		}

		/// <summary>
		/// Gets the current pressure unit.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Pressure_Unit
		{
			get
			{
			    return ConversionHelper.GetConfiguredPressureUnit((PumpValveClusterConfig) Root.Configuration);
			}
            // The empty setter lets copy and binding code assign this property without error. The
            // unit always comes from the configuration.
            set { }
		}

        /// <summary>
        /// Gets current pressure format string.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Pressure_FormatString
        {
            get
            {
                // The format is derived from the configuration and the "Pressure" property, so it
                // is never stored.
                return ConversionHelper.GetConfiguredPressureUnitFormat(this, "Pressure", (PumpValveClusterConfig)Root.Configuration);
            }
            set { }
        }

        /// <summary>
        /// Gets the current pressure input mask.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Pressure_InputMask
        {
            get
            {
                return ConversionHelper.GetConfiguredPressureUnitInputMask(this, "Pressure", (PumpValveClusterConfig)Root.Configuration);
            } 
            set { }
        }

        private string flow_UnitField;
		/// <summary>
		/// Gets the current flow unit.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Flow_Unit
		{
			// Unlike the pressure members, the flow unit, format and mask are stored values that
			// callers must set.
			get
			{
				return flow_UnitField;
			}
			set
			{
				if (flow_UnitField != value)
				{
					flow_UnitField = value;
					OnPropertyChanged("Flow_Unit");
				}
			}
		}

		private string flow_FormatStringField;
		/// <summary>
		/// Gets current flow format string.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Flow_FormatString
		{
			get
			{
				return flow_FormatStringField;
			}
			set
			{
				if (flow_FormatStringField != value)
				{
					flow_FormatStringField = value;
					OnPropertyChanged("Flow_FormatString");
				}
			}
		}

		private string flow_InputMaskField;
		/// <summary>
		/// Gets the current flow input mask.
		/// </summary>
		[NoLimitCheck(true)]
		[IncludeIntoReport(false)]
		public string Flow_InputMask
		{
			get
			{
				return flow_InputMaskField;
			}
			set
			{
				if (flow_InputMaskField != value)
				{
					flow_InputMaskField = value;
					OnPropertyChanged("Flow_InputMask");
				}
			}
		}
		#endregion

		#region OnPropertyChanged
		/// <summary>
		/// Raises the PropertyChanged event.
		/// </summary>
		///
		/// <param name="propertyName">Name of the property.</param>
		protected override void OnPropertyChanged(string propertyName)
		{
			base.OnPropertyChanged(propertyName);
			// Any change to Pressure also changes the derived display value, so a second
			// notification is raised for that value. Without it, bound views would show a stale
			// display value.
			if (propertyName == "Pressure")
			{
				OnPropertyChanged("Pressure_DisplayValue");
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Creates the serializer object.
		/// </summary>
		///
		/// <returns>
		/// The serializer object.
		/// </returns>
		protected override object CreateSerializerObject ()
		{
			return new Serializer.RunStartStopType ();
		}

		/// <summary>
		/// Copies this object from the specified source.
		/// </summary>
		///
		/// <param name="src">The source object.</param>
		protected override void OnCopyFrom (IBusinessObject src)
		{
			base.OnCopyFrom (src);

			var source = (RunStartStopType) src;

			Pressure = source.Pressure ;
            // These assignments reach empty setters, so they have no effect. The pressure unit,
            // format and mask always follow the configuration of this object's root.
            Pressure_Unit = source.Pressure_Unit;
            Pressure_FormatString = source.Pressure_FormatString;
            Pressure_InputMask = source.Pressure_InputMask;
            Flow = source.Flow;
            Flow_Unit = source.Flow_Unit;
            Flow_FormatString = source.Flow_FormatString;
            Flow_InputMask = source.Flow_InputMask;
        }

		/// <summary>
		/// Copies the serializer object back to this object.
		/// </summary>
		///
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyFromSerializer (object serObj)
		{
			base.OnCopyFromSerializer(serObj);

			var ser = (Serializer.RunStartStopType) serObj;

			// Only pressure and flow go through the serializer. The unit, format and mask strings
			// are not read here.
			this.Pressure = BusinessObject.FromSerDouble(ser.Pressure);
			this.Flow = BusinessObject.FromSerDouble(ser.Flow);
		}
		/// <summary>
		/// Copies this object to its serializer object.
		/// </summary>
		///
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyToSerializer (object serObj)
		{
			base.OnCopyToSerializer(serObj);

			var ser = (Serializer.RunStartStopType) serObj;

			ser.Pressure = this.Pressure;
			ser.Flow = this.Flow;
		}
		#endregion
	}
	#endregion

	#region PumpValveClusterDiag
	/// <summary>
	/// Diagnosis values of the pump valve cluster.
	/// </summary>
	public sealed class PumpValveClusterDiag : LCDiagBaseType, IPumpValveClusterDiag
	{
		#region Fields
		private RunStartStopType runStartField;
		private RunStartStopType runStopField;
		#endregion

		#region Creation
		/// <summary>
		/// Creates the diagnosis object for the specified configuration.
		/// </summary>
		/// <param name="configuration">The configuration.</param>
		public PumpValveClusterDiag (PumpValveClusterConfig configuration)
			: base (configuration)
		{
			//Create the instances
			runStartField = new RunStartStopType (this);
			// Run start and run stop use separate instances, so each keeps its own pressure and
			// flow values.
			runStopField = new RunStartStopType (this);

			//Register the nested objects
			RegisterNestedObject (runStartField);
			RegisterNestedObject (runStopField);
		}

		/// <summary>
		/// Creates the diagnosis object for the specified configuration with default data.
		/// </summary>
		/// <param name="configuration">The configuration.</param>
		/// <param name="defaultData">The default data.</param>
		public PumpValveClusterDiag (PumpValveClusterConfig configuration, PumpValveClusterDiag defaultData)
			: base (configuration, defaultData)
		{
			//Create the instances
			runStartField = new RunStartStopType (this);
			// The nested parts are not given defaultData. Their defaults are supplied at read time
			// from Default in OnCopyFromSerializer.
			runStopField = new RunStartStopType (this);

			//Register the nested objects
			RegisterNestedObject (runStartField);
			RegisterNestedObject (runStopField);
		}

		#endregion

		#region IPumpValveClusterDiag Members
		/// <summary>
		/// Gets the limits of the pump when the pump runs
		/// </summary>
		public RunStartStopType RunStart
		{
			get
			{
				return runStartField;
			}
		}
		IRunStartStop IPumpValveClusterDiag.RunStart
		{
			get { return RunStart; }
		}

		private bool m_runStartValid;
		/// <summary>
		/// Gets a value indicating whether the attribute "RunStart" limits can be read.
		/// </summary>
		public bool RunStartSpecified
		{
			get { return m_runStartValid; }
			// The setter is private. The flag changes only through NotifyRunStart, NotifyRunStop
			// and the copy methods.
			private set
			{
				if (m_runStartValid != value)
				{
					m_runStartValid = value;
					OnPropertyChanged("RunStartSpecified");
				}
			}
		}

		/// <summary>
		/// Gets the limits of the pump when the pump runs
		/// </summary>
		public RunStartStopType RunStop
		{
			get
			{
				return runStopField;
			}
		}
		IRunStartStop IPumpValveClusterDiag.RunStop
		{
			get { return RunStop; }
		}

		private bool m_runStopValid;
		/// <summary>
		/// Gets a value indicating whether the attribute "RunStop" limits can be read..
		/// </summary>
		public bool RunStopSpecified
		{
			get { return m_runStopValid; }
			private set
			{
				if (m_runStopValid != value)
				{
					m_runStopValid = value;
					OnPropertyChanged("RunStopSpecified");
				}
			}
		}

		/// <summary>
		/// Notify that the run was started.
		/// </summary>
		public void NotifyRunStart()
		{
			// A new run clears the stop data's validity before it marks the start as valid, so the
			// stop values from an earlier run are never reported with the new start values.
			RunStopSpecified = false;
			RunStartSpecified = true;
		}

		/// <summary>
		/// Notify that the run was stopped.
		/// </summary>
		public void NotifyRunStop()
		{
			// The start flag is left unchanged, so after a stop both start and stop are marked
			// valid.
			RunStopSpecified = true;
		}
		#endregion

		#region Methods
		/// <summary>
		/// Creates the serializer object.
		/// </summary>
		///
		/// <returns>
		/// The serializer object.
		/// </returns>
		protected override object CreateSerializerObject ()
		{
			return new Serializer.PumpValveClusterDiag ();
		}

		/// <summary>
		/// Copies this object from the specified source.
		/// </summary>
		///
		/// <param name="src">The source object.</param>
		protected override void OnCopyFrom (IBusinessObject src)
		{
			base.OnCopyFrom (src);

			var source = (PumpValveClusterDiag)src;

			// The flags are copied before the values, so listeners notified of the flags see them
			// in the same state as the source.
			RunStartSpecified = source.RunStartSpecified;
			RunStopSpecified = source.RunStopSpecified;
			RunStart.CopyFrom(source.RunStart);
			RunStop.CopyFrom(source.RunStop);
		}

		/// <summary>
		/// Copies the serializer object back to this object.
		/// </summary>
		///
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyFromSerializer (object serObj)
		{
			base.OnCopyFromSerializer (serObj);

			var ser = (Serializer.PumpValveClusterDiag) serObj;
			// An element missing from the XML means the value was not captured, so its flag is
			// cleared instead of treating the value as zero.
			RunStartSpecified = ser.RunStart != null;
			RunStopSpecified = ser.RunStop != null;
			// When the element is absent, the value comes from the run start entry of the Default
			// object. Default must therefore be a PumpValveClusterDiag, or the cast throws.
			BusinessObject.FromSerObject (RunStart, ser.RunStart, ((PumpValveClusterDiag)Default).RunStart, RunStartSpecified);
			BusinessObject.FromSerObject (RunStop, ser.RunStop, ((PumpValveClusterDiag)Default).RunStop, RunStopSpecified);
		}
		/// <summary>
		/// Copies this object to its serializer object.
		/// </summary>
		///
		/// <param name="serObj">The serializer object.</param>
		protected override void OnCopyToSerializer (object serObj)
		{
			base.OnCopyToSerializer (serObj);

			var ser = (Serializer.PumpValveClusterDiag) serObj;

			// Each value is written only while its flag is set, so an unset run start or run stop
			// is left out of the XML.
			ser.RunStart = BusinessObject.ToSerObject<Serializer.RunStartStopType> (RunStart, RunStartSpecified);
			ser.RunStop = BusinessObject.ToSerObject<Serializer.RunStartStopType> (RunStop, RunStopSpecified);
		}
		#endregion
	}
	#endregion
}
