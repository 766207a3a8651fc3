/*
 * Defines four command business objects, each a CommandBaseType holding one instruction's
 * parameters: a command string, a boolean State, a Volume with an optional Flow, and an integer
 * OnTime with an optional Flow. Every class pairs with a same-named type in the Serializer
 * namespace. CreateSerializerObject supplies an empty instance, OnCopyToSerializer fills it from
 * the properties, and OnCopyFromSerializer reads one back. OnCopyFrom copies values between two
 * business objects of the same class. Each override calls its base version first, so fields kept
 * by CommandBaseType are handled before the class's own.
 */
namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
	using System.Xml.Serialization;

	using Agilent.LCDrivers.FlexCube;
	using Agilent.LCDrivers.FlexCube.Serializer;
	using System.Resources;
	using Agilent.LCDrivers.FlexCube.BusinessObjects.Resources;
	using Agilent.LCDrivers.FlexCube.LCConfig;
	using Agilent.DriverBase.DriverBaseBO;
	using Agilent.LCDrivers.LCBaseBO;
	using Agilent.LCDrivers.LCBaseBO.LCGeneralBO;

	/// <summary>
	/// Carries a single string, Command, to and from its serializer counterpart; its constructor
	/// accepts any LCConfigBaseType, while the other three classes require a FlexCubeConfig.
	/// </summary>
	public sealed class FlexCubeCommand_SimpleInstruction : CommandBaseType
	{
		private string m_commandField;

		#region Construction

		public FlexCubeCommand_SimpleInstruction(LCConfigBaseType configuration)
			: base(configuration)
		{
		}

		#endregion

		#region Properties

		public string Command
		{
			get { return m_commandField; }
			set
			{
				// String != compares by value, so assigning an equal string raises no change
				// event, while going from null to an empty string (or back) counts as a change.
				if (m_commandField != value)
				{
					m_commandField = value;
					OnPropertyChanged("Command");
				}
			}
		}

		#endregion

		#region Serialization

		/// <summary>
		/// Returns a fresh serializer object of the matching type, which OnCopyToSerializer then
		/// fills.
		/// </summary>
		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_SimpleInstruction();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			// The direct cast throws InvalidCastException if src is any other business object
			// type, so both objects must be of this class.
			FlexCubeCommand_SimpleInstruction srcBO = (FlexCubeCommand_SimpleInstruction)src;
			Command = srcBO.Command;

		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			// The cast expects serObj to be the matching serializer type, as produced by
			// CreateSerializerObject; any other type throws InvalidCastException.
			Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_SimpleInstruction command = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_SimpleInstruction)serObj;
		    Command = FromSerString(command.Command);
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_SimpleInstruction command = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_SimpleInstruction)serObj;
			command.Command = FromSerString(Command);

		}
		#endregion Serialization
	}

	public sealed class FlexCubeCommand_SwitchLight : CommandBaseType
	{
		private bool m_State;

		#region Construction

		public FlexCubeCommand_SwitchLight(FlexCubeConfig configuration)
			: base(configuration)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Same change-only rule as the other setters: assigning the current value raises nothing,
		/// so toggling false to true raises exactly one "State" event.
		/// </summary>
		public bool State
		{
			get { return m_State; }
			set
			{
				if (m_State != value)
				{
					m_State = value;
					OnPropertyChanged("State");
				}
			}
		}

		#endregion

		#region Serialization

		protected override object CreateSerializerObject()
		{
			return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_SwitchLight();
		}

		protected override void OnCopyFrom(IBusinessObject src)
		{
			base.OnCopyFrom(src);
			FlexCubeCommand_SwitchLight bo = (FlexCubeCommand_SwitchLight)src;
			State = bo.State;
		}

		protected override void OnCopyFromSerializer(object serObj)
		{
			base.OnCopyFromSerializer(serObj);
			Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_SwitchLight command = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_SwitchLight)serObj;
		    // State is copied straight across with no FromSer conversion, unlike the Command
		    // string in the class above.
		    State = command.State;
		}

		protected override void OnCopyToSerializer(object serObj)
		{
			base.OnCopyToSerializer(serObj);
			Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_SwitchLight command = (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_SwitchLight)serObj;
			command.State = State;

		}
		#endregion Serialization

	}

    /// <summary>
    /// Holds a Volume and an optional Flow, where FlowSpecified marks whether Flow carries a value;
    /// the unit, format-string and input-mask properties are marked NoLimitCheck and
    /// IncludeIntoReport(false), and none of the copy or serialization steps below touch them.
    /// </summary>
    public sealed class FlexCubeCommand_PumpOnForVolume : CommandBaseType
    {
        private double m_volumeField;
        private double m_flowField;
        /// <summary>
        /// Companion flag for m_flowField: when false, Flow is not written to the serializer
        /// object, whatever number the field holds.
        /// </summary>
        private bool m_flowFieldSpecified;

        private string m_volumeUnitField;
        private string m_volumeFormatStringField;
        private string m_volumeInputMaskField;

        private string m_flowUnitField;
        private string m_flowFormatStringField;
        private string m_flowInputMaskField;

        #region Construction
        public FlexCubeCommand_PumpOnForVolume(FlexCubeConfig configuration)
            : base(configuration)
        {
            SetupUnits();
        }
        #endregion

        #region Properties

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Volume_Unit
        {
            get { return m_volumeUnitField; }

            set
            {
                if (m_volumeUnitField != value)
                {
                    m_volumeUnitField = value;
                    OnPropertyChanged("Volume_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Volume_FormatString
        {
            get { return m_volumeFormatStringField; }

            set
            {
                if (m_volumeFormatStringField != value)
                {
                    m_volumeFormatStringField = value;
                    OnPropertyChanged("Volume_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Volume_InputMask
        {
            get { return m_volumeInputMaskField; }

            set
            {
                if (m_volumeInputMaskField != value)
                {
                    m_volumeInputMaskField = value;
                    OnPropertyChanged("Volume_InputMask");
                }
            }
        }

        public double Volume
        {
            get { return m_volumeField; }

            set
            {
                // Exact double comparison: any difference, however small, raises the change event,
                // and because NaN compares unequal to itself, assigning NaN raises it every time.
                if (m_volumeField != value)
                {
                    m_volumeField = value;
                    OnPropertyChanged("Volume");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_Unit
        {
            get { return m_flowUnitField; }

            set
            {
                if (m_flowUnitField != value)
                {
                    m_flowUnitField = value;
                    OnPropertyChanged("Flow_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get { return m_flowFormatStringField; }

            set
            {
                if (m_flowFormatStringField != value)
                {
                    m_flowFormatStringField = value;
                    OnPropertyChanged("Flow_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_InputMask
        {
            get { return m_flowInputMaskField; }

            set
            {
                if (m_flowInputMaskField != value)
                {
                    m_flowInputMaskField = value;
                }
            }
        }

        public double Flow
        {
            get { return m_flowField; }
            set
            {
                if (m_flowField != value)
                {
                    m_flowField = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        /// <summary>
        /// Changing the flag raises its own event but leaves the stored Flow number untouched, so
        /// clearing and resetting it brings the old Flow back.
        /// </summary>
        public bool FlowSpecified
        {
            get { return m_flowFieldSpecified; }
            set
            {
                if (m_flowFieldSpecified != value)
                {
                    m_flowFieldSpecified = value;
                    OnPropertyChanged("FlowSpecified");
                }
            }
        }

        #endregion

        #region Serialization

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_PumpOnForVolume();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Copies Volume, Flow and FlowSpecified only; this object's unit, format and mask
            // strings keep their own values.
            FlexCubeCommand_PumpOnForVolume command = (FlexCubeCommand_PumpOnForVolume)src;
            Volume = command.Volume;
            Flow = command.Flow;
            FlowSpecified = command.FlowSpecified;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_PumpOnForVolume command =
                (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_PumpOnForVolume)serObj;
            Volume = FromSerDouble(command.Volume);
            // The serializer's specified flag decides the result of FromSerDouble; FlowSpecified
            // itself is taken from it as well.
            Flow = FromSerDouble(command.Flow, command.FlowSpecified);
            // Flow is assigned before FlowSpecified, so a listener on the Flow change event still
            // sees the previous FlowSpecified value.
            FlowSpecified = command.FlowSpecified;

        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_PumpOnForVolume command =
                (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_PumpOnForVolume)serObj;
            // Volume is always written; only Flow depends on the flag.
            command.Volume = Volume;
            command.FlowSpecified = FlowSpecified;

            // With FlowSpecified false, command.Flow keeps whatever the serializer object already
            // held, and the false flag written above is what OnCopyFromSerializer later passes to
            // FromSerDouble.
            if (FlowSpecified)
            {
                command.Flow = Flow;
            }            

        }
        #endregion SerializeBO
 
    }

    /// <summary>
    /// Same shape as the volume command, but with an integer OnTime in place of Volume; Flow and
    /// FlowSpecified follow the same optional-value rule.
    /// </summary>
    public sealed class FlexCubeCommand_PumpOnForTime : CommandBaseType
    {
        private int m_onTmeField;
        private double m_flowField;
        private bool m_flowFieldSpecified;

        private string m_onTimeUnitField;
        private string m_onTimeFormatStringField;
        private string m_onTimeInputMaskField;

       
        private string m_flowUnitField;
        private string m_flowFormatStringField;
        private string m_flowInputMaskField;

        #region Construction
        public FlexCubeCommand_PumpOnForTime(FlexCubeConfig configuration)
            : base(configuration)
        {
            SetupUnits();
        }
        #endregion

        #region Properties

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string OnTime_Unit
        {
            get { return m_onTimeUnitField; }

            set
            {
                if (m_onTimeUnitField != value)
                {
                    m_onTimeUnitField = value;
                    OnPropertyChanged("OnTime_Unit");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string OnTime_FormatString
        {
            get { return m_onTimeFormatStringField; }

            set
            {
                if (m_onTimeFormatStringField != value)
                {
                    m_onTimeFormatStringField = value;
                    OnPropertyChanged("OnTime_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string OnTime_InputMask
        {
            get { return m_onTimeInputMaskField; }

            set
            {
                if (m_onTimeInputMaskField != value)
                {
                    m_onTimeInputMaskField = value;
                }
            }
        }

        /// <summary>
        /// Integer valued, so the serializer side is read with FromSerInt rather than
        /// FromSerDouble.
        /// </summary>
        public int OnTime
        {
            get { return m_onTmeField; }

            set
            {
                if (m_onTmeField != value)
                {
                    m_onTmeField = value;
                    OnPropertyChanged("OnTime");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get { return m_flowUnitField; }

            set
            {
                if (m_flowUnitField != value)
                {
                    m_flowUnitField = value;
                    OnPropertyChanged("Flow_Unit");
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_FormatString
        {
            get { return m_flowFormatStringField; }

            set
            {
                if (m_flowFormatStringField != value)
                {
                    m_flowFormatStringField = value;
                    OnPropertyChanged("Flow_FormatString");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_InputMask
        {
            get { return m_flowInputMaskField; }

            set
            {
                if (m_flowInputMaskField != value)
                {
                    m_flowInputMaskField = value;
                }
            }
        }

        public double Flow
        {
            get { return m_flowField; }
            set
            {
                if (m_flowField != value)
                {
                    m_flowField = value;
                    OnPropertyChanged("Flow");
                }
            }
        }

        public bool FlowSpecified
        {
            get { return m_flowFieldSpecified; }
            set
            {
                if (m_flowFieldSpecified != value)
                {
                    m_flowFieldSpecified = value;
                    OnPropertyChanged("FlowSpecified");
                }
            }
        }

        #endregion

        #region Serialization

        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_PumpOnForTime();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // As in the other classes, a src of another type fails this cast with
            // InvalidCastException.
            FlexCubeCommand_PumpOnForTime command = (FlexCubeCommand_PumpOnForTime)src;
            OnTime = command.OnTime;
            Flow = command.Flow;
            FlowSpecified = command.FlowSpecified;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_PumpOnForTime command =
                (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_PumpOnForTime)serObj;
            OnTime = FromSerInt(command.OnTime);
            // The flag travels with Flow into FromSerDouble and is then stored in FlowSpecified,
            // again after Flow.
            Flow = FromSerDouble(command.Flow, command.FlowSpecified);
            FlowSpecified = command.FlowSpecified;

        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_PumpOnForTime command =
                (Agilent.LCDrivers.FlexCube.Serializer.FlexCubeCommand_PumpOnForTime)serObj;            
            command.OnTime = OnTime;
            command.FlowSpecified = FlowSpecified;

            // Only a specified flow is written; otherwise command.Flow keeps the serializer
            // object's existing value.
            if (FlowSpecified)
            {
                command.Flow = Flow;
            }
        }
        #endregion SerializeBO

    }
}
