/*
 * Holds a command that pumps a set volume: a required double Volume and an optional double Flow,
 * with FlowSpecified marking whether Flow is present. Property setters store a value and, for most
 * properties, raise a change notification only when the value actually differs. Unit, format
 * string and input mask strings for both values sit alongside them, but the copy overrides leave
 * them alone. OnCopyFrom copies between instances, while OnCopyFromSerializer and
 * OnCopyToSerializer move the three data values to and from the serializer class of the same name,
 * each after calling its base method.
 */
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.FlexCube.Serializer
{
    public partial class FlexCubeCommand_PumpOnForVolume
    {
    }
}


namespace Agilent.LCDrivers.FlexCube.BusinessObjects
{
    /// <summary>
    /// Class for BusinessObject with members and methods
    /// that are independent from ePsigma data structure.
    /// </summary>
    public sealed class FlexCubeCommand_PumpOnForVolume : CommandBaseType
    {
        /// <summary>
        /// Volume and Flow are both doubles; only Flow has a companion flag, m_flowFieldSpecified,
        /// because only Flow is optional when serialized.
        /// </summary>
        private double m_volumeField;
        private double m_flowField;
        private bool m_flowFieldSpecified;
        /// <summary>
        /// These strings are display and entry metadata for Volume and Flow; none of them is
        /// touched by the copy methods below.
        /// </summary>
        private string m_volumeUnitField;
        private string m_volumeFormatStringField;
        private string m_volumeInputMaskField;
        private string m_flowUnitField;
        private string m_flowFormatStringField;
        private string m_flowInputMaskField;

        /// <summary>
        /// Constructor for FlexCubeCommand_PumpOnForVolume.
        /// </summary>
        /// <param name="configuration">Reference to configuration object root.</param>
        public FlexCubeCommand_PumpOnForVolume(FlexCubeConfig configuration)
            : base(configuration)
        {
            // Called only after the base constructor has completed, so any state the base prepared
            // from the configuration is already available.
            SetupUnits();
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Volume_Unit
        {
            get
            {
                return m_volumeUnitField;
            }

            set
            {
                // The inequality guard makes repeated assignment of the same string silent: no
                // PropertyChanged is raised unless the value really changes.
                if (m_volumeUnitField != value)
                {
                    m_volumeUnitField = value;
                    OnPropertyChanged(nameof(Volume_Unit));
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Volume_FormatString
        {
            get
            {
                return m_volumeFormatStringField;
            }

            set
            {
                if (m_volumeFormatStringField != value)
                {
                    m_volumeFormatStringField = value;
                    OnPropertyChanged(nameof(Volume_FormatString));
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Volume_InputMask
        {
            get
            {
                return m_volumeInputMaskField;
            }

            set
            {
                // Unlike Flow_InputMask below, this mask setter raises a notification when its
                // value changes.
                if (m_volumeInputMaskField != value)
                {
                    m_volumeInputMaskField = value;
                    OnPropertyChanged(nameof(Volume_InputMask));
                }
            }
        }

        /// <summary>
        /// Required value of the command; OnCopyToSerializer writes it every time, whatever the
        /// state of FlowSpecified.
        /// </summary>
        public double Volume
        {
            get
            {
                return m_volumeField;
            }
            set
            {
                if (m_volumeField != value)
                {
                    m_volumeField = value;

                    OnPropertyChanged(nameof(Volume));
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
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
                // Only stores the value; no property-change notification is raised for the Flow
                // input mask.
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
        /// Tells whether Flow carries a value: OnCopyToSerializer writes Flow only when it is true,
        /// and OnCopyFromSerializer copies it from the serializer unchanged.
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
            // Creates the matching serializer instance; both serializer copy methods cast to this
            // exact type, so changing it here breaks those casts.
            return new Serializer.FlexCubeCommand_PumpOnForVolume();
        }

        // Function to copy data from POCO object required by CopyFrom (business object).
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Call base class
            base.OnCopyFrom(src);

            // A source of another type makes this cast throw, after the base copy has already run.
            FlexCubeCommand_PumpOnForVolume srcObj = (FlexCubeCommand_PumpOnForVolume)src;

            Volume = srcObj.Volume;
            Flow = srcObj.Flow;
            // Flow is set before FlowSpecified, so handlers of the Flow notification still observe
            // the old flag.
            FlowSpecified = srcObj.FlowSpecified;
        }

        // Function to copy data from serializer object required by BusinessObject.FromSerObject().
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Call base class
            base.OnCopyFromSerializer(serObj);

            Serializer.FlexCubeCommand_PumpOnForVolume strSerObj = (Serializer.FlexCubeCommand_PumpOnForVolume)serObj;

            // Volume is read with no Specified flag because it is always present, whereas Flow
            // below passes its flag to the helper.
            Volume = (double)BusinessObject.FromSerDouble(strSerObj.Volume);
            Flow = (double)BusinessObject.FromSerDouble(strSerObj.Flow, strSerObj.FlowSpecified);
            // The flag is stored as read so the business object reports the same presence of Flow
            // as the serialized data.
            FlowSpecified = strSerObj.FlowSpecified;

        }

        // Function to copy data to serializer object required by BusinessObject.ToSerObject().
        // Implemented to back reference Configuration_Type from POCO classes.
        protected override void OnCopyToSerializer(object serObj)
        {
            // Call base class
            base.OnCopyToSerializer(serObj);

            // The argument must be the type returned by CreateSerializerObject; any other object
            // fails here.
            Serializer.FlexCubeCommand_PumpOnForVolume tgtSerObj = (Serializer.FlexCubeCommand_PumpOnForVolume)serObj;

            // Required values
            tgtSerObj.Volume = (double)Volume;
            // Optional values
            if (FlowSpecified)
            {
                // Skipped when FlowSpecified is false, leaving the serializer's own Flow and
                // FlowSpecified as they were; the flag is only ever set to true together with a
                // written Flow.
                tgtSerObj.Flow = (double)Flow;
                tgtSerObj.FlowSpecified = true;
            }
        }
    }
}
