/*
 * Holds a command that runs a pump for a set time: an integer OnTime and an optional double Flow,
 * with FlowSpecified marking whether Flow carries a value. Each value setter raises a
 * property-change notification only when the new value differs from the stored one. The unit,
 * format string and input mask strings sit beside the two values, but none of the copy overrides
 * here reads or writes them. Data moves between instances through OnCopyFrom, and to and from the
 * serializer class of the same name through OnCopyFromSerializer and OnCopyToSerializer. Each of
 * these calls its base method first.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.Serializer
{
    public partial class FlexCubeCommand_PumpOnForTime
    {
    }
}


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Class for BusinessObject with members and methods
    /// that are independent from ePsigma data structure.
    /// </summary>
    public sealed class FlexCubeCommand_PumpOnForTime : CommandBaseType
    {
        /// <summary>
        /// OnTime is stored as a whole number, while Flow is a double paired with
        /// m_flowFieldSpecified, which records whether Flow is present at all.
        /// </summary>
        private int m_onTmeField;
        private double m_flowField;
        private bool m_flowFieldSpecified;
        /// <summary>
        /// These strings describe how OnTime and Flow are shown and entered; they live only on this
        /// object and are not carried over by the copy methods below.
        /// </summary>
        private string m_onTimeUnitField;
        private string m_onTimeFormatStringField;
        private string m_onTimeInputMaskField;
        private string m_flowUnitField;
        private string m_flowFormatStringField;
        private string m_flowInputMaskField;

        /// <summary>
        /// Constructor for FlexCubeCommand_PumpOnForTime.
        /// </summary>
        /// <param name="configuration">Reference to configuration object root.</param>
        public FlexCubeCommand_PumpOnForTime(FlexCubeConfig configuration)
            : base(configuration)
        {
            // Runs after the base constructor has finished, so whatever the base set up from the
            // configuration is already in place when it is called.
            SetupUnits();
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string OnTime_Unit
        {
            get
            {
                return m_onTimeUnitField;
            }

            set
            {
                // This is the setter pattern used throughout: assigning an equal value returns
                // without a notification, so copying identical data raises no PropertyChanged
                // events.
                if (m_onTimeUnitField != value)
                {
                    m_onTimeUnitField = value;
                    OnPropertyChanged(nameof(OnTime_Unit));
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string OnTime_FormatString
        {
            get
            {
                return m_onTimeFormatStringField;
            }

            set
            {
                if (m_onTimeFormatStringField != value)
                {
                    m_onTimeFormatStringField = value;
                    OnPropertyChanged(nameof(OnTime_FormatString));
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string OnTime_InputMask
        {
            get
            {
                return m_onTimeInputMaskField;
            }

            set
            {
                // Unlike the unit and format string setters, this setter only stores the value and
                // raises no property-change notification.
                if (m_onTimeInputMaskField != value)
                {
                    m_onTimeInputMaskField = value;
                }
            }
        }

        /// <summary>
        /// OnTime is the required value of this command; OnCopyToSerializer writes it
        /// unconditionally.
        /// </summary>
        public int OnTime
        {
            get
            {
                return m_onTmeField;
            }
            set
            {
                if (m_onTmeField != value)
                {
                    m_onTmeField = value;

                    OnPropertyChanged(nameof(OnTime));
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Flow_Unit
        {
            get
            {
                return m_flowUnitField;
            }

            set
            {
                if (m_flowUnitField != value)
                {
                    m_flowUnitField = value;
                    OnPropertyChanged(nameof(Flow_Unit));
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_FormatString
        {
            get
            {
                return m_flowFormatStringField;
            }

            set
            {
                if (m_flowFormatStringField != value)
                {
                    m_flowFormatStringField = value;
                    OnPropertyChanged(nameof(Flow_FormatString));
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Flow_InputMask
        {
            get
            {
                return m_flowInputMaskField;
            }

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
            get
            {
                return m_flowField;
            }
            set
            {
                if (m_flowField != value)
                {
                    m_flowField = value;

                    OnPropertyChanged(nameof(Flow));
                }
            }
        }

        /// <summary>
        /// Gates the optional Flow: OnCopyToSerializer writes Flow only while this is true, and
        /// OnCopyFromSerializer takes it straight from the serializer object.
        /// </summary>
        public bool FlowSpecified
        {
            get
            {
                return m_flowFieldSpecified;
            }
            set
            {
                if (m_flowFieldSpecified != value)
                {
                    m_flowFieldSpecified = value;

                    OnPropertyChanged(nameof(FlowSpecified));
                }
            }
        }



        // Function to create an instance of the according serializer.
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override object CreateSerializerObject()
        {
            // Returns a new serializer instance; the copy overrides cast their argument to this
            // same type, so the two must stay in step or the casts throw.
            return new Serializer.FlexCubeCommand_PumpOnForTime();
        }

        // Function to copy data from POCO object required by CopyFrom (business object).
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Call base class
            base.OnCopyFrom(src);

            // Direct cast: a source of any other type throws InvalidCastException after the base
            // copy has run but before any field here is copied.
            FlexCubeCommand_PumpOnForTime srcObj = (FlexCubeCommand_PumpOnForTime)src;

            OnTime = srcObj.OnTime;
            Flow = srcObj.Flow;
            // Flow is assigned before FlowSpecified, so a listener reacting to the Flow
            // notification still sees the previous flag.
            FlowSpecified = srcObj.FlowSpecified;
        }

        // Function to copy data from serializer object required by BusinessObject.FromSerObject().
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Call base class
            base.OnCopyFromSerializer(serObj);

            Serializer.FlexCubeCommand_PumpOnForTime strSerObj = (Serializer.FlexCubeCommand_PumpOnForTime)serObj;

            // FlowSpecified from the serializer is passed to the helper together with Flow, and is
            // then stored unchanged so the flag read back matches the source data.
            OnTime = BusinessObject.FromSerInt(strSerObj.OnTime);
            Flow = (double)BusinessObject.FromSerDouble(strSerObj.Flow, strSerObj.FlowSpecified);
            FlowSpecified = strSerObj.FlowSpecified;
        }

        // Function to copy data to serializer object required by BusinessObject.ToSerObject().
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyToSerializer(object serObj)
        {
            // Call base class
            base.OnCopyToSerializer(serObj);

            // The serializer object must be the type created by CreateSerializerObject; any other
            // type fails this cast.
            Serializer.FlexCubeCommand_PumpOnForTime tgtSerObj = (Serializer.FlexCubeCommand_PumpOnForTime)serObj;

            // Required values
            tgtSerObj.OnTime = OnTime;
            // Optional values
            if (FlowSpecified)
            {
                // When FlowSpecified is false this block is skipped, so the serializer keeps
                // whatever Flow and FlowSpecified it already held; the flag is set to true only
                // together with a written Flow.
                tgtSerObj.Flow = (double)Flow;
                tgtSerObj.FlowSpecified = true;
            }
        }
    }
}
