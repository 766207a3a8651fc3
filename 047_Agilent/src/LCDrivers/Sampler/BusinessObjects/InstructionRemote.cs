using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Pretreatment: Remote instruction.
    /// </summary>
    public sealed class InstructionRemote :
        PretreatmentInstrBaseType,
        IPTRemote
    {
        /// <summary>
        /// Define member variable for 'Line' attribute.
        /// </summary>
        private RemoteLineEnum m_line;                            // Line

        /// <summary>
        /// Define member variable for 'Duration' attribute.
        /// </summary>
        private int m_duration;                                // Duration

        /// <summary>
        /// Define member variable for 'Level' attribute.
        /// </summary>
        private bool m_level;                                // Level

        /// <summary>
        /// Unit, format string and input mask are held on this object only. Neither OnCopyFrom nor
        /// the serializer methods in this class carry them.
        /// </summary>
        private string m_durationUnit;
        private string m_durationFormatString;
        private string m_durationInputMask;

        /// <summary>
        /// Create object with default values.
        /// </summary>
        /// <param name="root">The root object of the commands tree.</param>
        /// <param name="type"> The type of the data this object can hold.</param>
        public InstructionRemote(SamplerPretreatment root, PretreatmentPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Create object with limits, fulldefault, and default values.
        /// </summary>
        public InstructionRemote(SamplerPretreatment root, InstructionRemote lower, InstructionRemote upper,
                               InstructionRemote fullDefault, InstructionRemote defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
        }

        /// <summary>
        /// Gets or sets the acutal 'Line' value.
        /// </summary>
        /// <value>
        /// The actual 'Line' value.
        /// </value>
        public RemoteLineEnum Line
        {
            get
            {
                return m_line;
            }
            set
            {
                if (m_line != value)
                {
                    m_line = value;
                    OnPropertyChanged("Line");
                }
            }
        }

        /// <summary>
        /// Gets or sets the acutal 'Duration' value.
        /// </summary>
        /// <value>
        /// The actual 'Duration' value.
        /// </value>
        public int Duration
        {
            get
            {
                return m_duration;
            }
            set
            {
                // Only a real change of the integer raises the event. No range check is made here,
                // so zero or negative durations are accepted.
                if (m_duration != value)
                {
                    m_duration = value;
                    OnPropertyChanged("Duration");
                }
            }
        }

        /// <summary>
        /// Gets or sets the acutal 'Level' value.
        /// </summary>
        /// <value>
        /// The actual 'Level' value.
        /// </value>
        public bool Level
        {
            get
            {
                return m_level;
            }
            set
            {
                if (m_level != value)
                {
                    m_level = value;
                    OnPropertyChanged("Level");
                }
            }
        }

        /// <summary>
        /// A unit of the Duration
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Duration_Unit
        {
            get
            {
                return m_durationUnit;
            }
            set
            {
                if (m_durationUnit != value)
                {
                    m_durationUnit = value;
                    OnPropertyChanged("Duration_Unit");
                }
            }
        }

        /// <summary>
        /// Format string for the Duration
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_FormatString
        {
            get
            {
                return m_durationFormatString;
            }
            set
            {
                if (m_durationFormatString != value)
                {
                    m_durationFormatString = value;
                    OnPropertyChanged("Duration_FormatString");
                }
            }
        }

        /// <summary>
        /// Input Mask for the Duration
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Duration_InputMask
        {
            get
            {
                return m_durationInputMask;
            }
            set
            {
                if (m_durationInputMask != value)
                {
                    m_durationInputMask = value;
                    OnPropertyChanged("Duration_InputMask");
                }
            }
        }

        /// <summary>   
        /// When overriden in derived classes create derived serializer object and return him.
        /// </summary>
        /// <returns> The created serializer object. </returns>
        protected override object CreateSerializerObject()
        {
            // Must return the type that the serializer copy methods cast serObj to. Any other type
            // makes those casts throw InvalidCastException.
            return new Serializer.InstructionRemote();
        }

        #region LUN
        /// <summary>
        /// Copy instruction specific business object data from src to destination object.
        /// Overrides standard CopyFrom method.
        /// </summary>
        /// <param name="src">Source object that will be copied.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            // The source must be an InstructionRemote, otherwise this cast throws
            // InvalidCastException.
            InstructionRemote obj = (InstructionRemote)src;
            Line = obj.Line;
            Level = obj.Level;
            // Only Line, Level and Duration are copied. Duration_Unit, Duration_FormatString and
            // Duration_InputMask keep this object's own values.
            Duration = obj.Duration;
        }
        #endregion // LUN
        #region Serializer handling

        /// <summary>
        /// Copy instruction specific business object data from serializer to business object.
        /// Overrides standard CopyFromSerializer method.
        /// </summary>
        /// <param name="serObj">Serializer type object.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // MapRemoteLine turns the stored line into RemoteLineEnum, and OnCopyToSerializer uses
            // the reverse mapping. Both must stay in step for a save and load to return the same
            // line.
            Line = PretreatmentHelper.MapRemoteLine(((Serializer.InstructionRemote)serObj).Line);
            Level = ((Serializer.InstructionRemote)serObj).Level;
            // The duration is taken as stored, with no range check here.
            Duration = ((Serializer.InstructionRemote)serObj).Duration;
        }

        /// <summary>
        /// Copy instruction specific business object data from business object to serializer.
        /// Overrides standard CopyToSerializer  method.
        /// </summary>
        /// <param name="serObj">Serializer type object.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            // Copy prepared value from it's temporary presentation
            ((Serializer.InstructionRemote)serObj).Line = PretreatmentHelper.MapRemoteLine(Line);
            ((Serializer.InstructionRemote)serObj).Level = Level;
            ((Serializer.InstructionRemote)serObj).Duration = Duration;
        }
        #endregion

        /// <summary>
        /// Formats parameter.
        /// </summary>
        /// <returns>Formatted parameter</returns>
        protected override string GetParameter()
        {
            // Starts empty, so a Line value with no case below gives an empty line name instead of
            // failing.
            string remoteLine = "";

            switch (Line)
            {
                case RemoteLineEnum.RemoteLine_Prepare:
                    remoteLine = SamplerPretreatmentResources.String_RemoteLine_Prepare;
                    break;
                case RemoteLineEnum.RemoteLine_Start:
                    remoteLine = SamplerPretreatmentResources.String_RemoteLine_Start;
                    break;
                case RemoteLineEnum.RemoteLine_Shutdown:
                    remoteLine = SamplerPretreatmentResources.String_RemoteLine_Shutdown;
                    break;
                case RemoteLineEnum.RemoteLine_Unimplemented:
                    remoteLine = SamplerPretreatmentResources.String_RemoteLine_Unimplemented;
                    break;
                case RemoteLineEnum.RemoteLine_PowerOn:
                    remoteLine = SamplerPretreatmentResources.String_RemoteLine_Ready;
                    break;
                case RemoteLineEnum.RemoteLine_NotReady:
                    remoteLine = SamplerPretreatmentResources.String_RemoteLine_NotReady;
                    break;
                case RemoteLineEnum.RemoteLine_Stop:
                    remoteLine = SamplerPretreatmentResources.String_RemoteLine_Stop;
                    break;
                case RemoteLineEnum.RemoteLine_StartRequest:
                    remoteLine = SamplerPretreatmentResources.String_RemoteLine_StartRequest;
                    break;
            }

            // Only the line name is passed, as {0}. Level and Duration do not appear in this text,
            // so steps differing only in those display alike.
            return string.Format(
                SamplerPretreatmentResources.PT_InstructionRemote_Parameter,
                remoteLine
                );
        }
    }
}
