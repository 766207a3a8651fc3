using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Pretreatment: WaitFor instruction.
    /// </summary>
    public sealed class InstructionWaitFor :
        PretreatmentInstrBaseType,
        IPTWaitFor
    {
        /// <summary>
        /// Define member variable for 'Line' attribute.
        /// </summary>
        private RemoteLineEnum m_line;                            // Line

        /// <summary>
        /// Define member variable for 'Level' attribute.
        /// </summary>
        private bool m_level;                                // Level

        /// <summary>
        /// Define member variable for 'Timeout' attribute.
        /// </summary>
        private double m_timeout;                                // Timeout

        /// <summary>
        /// Unit, format string and input mask are held on this object only. Neither OnCopyFrom nor
        /// the serializer methods in this class carry them.
        /// </summary>
        private string m_timeoutUnit;
        private string m_timeoutFormatString;
        private string m_timeoutInputMask;

        /// <summary>
        /// Create object with default values.
        /// </summary>
        /// <param name="root"> Root object of the commands tree.</param>
        /// <param name="type"> The type of the data this object can hold.</param>
        public InstructionWaitFor(SamplerPretreatment root, PretreatmentPart.DataType type)
            : base(root, type)
        {
        }

        /// <summary>
        /// Create object with limits, fulldefault, and default values.
        /// </summary>
        public InstructionWaitFor(SamplerPretreatment root, InstructionWaitFor lower, InstructionWaitFor upper,
                               InstructionWaitFor fullDefault, InstructionWaitFor defaultData)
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
        /// Gets or sets the acutal 'Timeout' value.
        /// </summary>
        /// <value>
        /// The actual 'Timeout' value.
        /// </value>
        public double Timeout
        {
            get
            {
                return m_timeout;
            }
            set
            {
                // This is an exact double comparison, so even a tiny difference counts as a
                // change. NaN never equals itself, so setting NaN raises the event every time.
                if (m_timeout != value)
                {
                    m_timeout = value;
                    OnPropertyChanged("Timeout");
                }
            }
        }

        /// <summary>
        /// Gets or sets the acutal 'Timeout_Unit' value.
        /// </summary>
        /// <value>
        /// The actual 'Timeout_Unit' value.
        /// </value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Timeout_Unit
        {
            get
            {
                return m_timeoutUnit;
            }
            set
            {
                if (m_timeoutUnit != value)
                {
                    m_timeoutUnit = value;
                    OnPropertyChanged("Timeout_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the acutal 'Timeout_FormatString' value.
        /// </summary>
        /// <value>
        /// The actual 'Timeout_FormatString' value.
        /// </value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Timeout_FormatString
        {
            get
            {
                return m_timeoutFormatString;
            }
            set
            {
                if (m_timeoutFormatString != value)
                {
                    m_timeoutFormatString = value;
                    OnPropertyChanged("Timeout_FormatString");
                }
            }
        }

        /// <summary>
        /// Gets or sets the acutal 'Timeout_InputMask' value.
        /// </summary>
        /// <value>
        /// The actual 'Timeout_InputMask' value.
        /// </value>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Timeout_InputMask
        {
            get
            {
                return m_timeoutInputMask;
            }
            set
            {
                if (m_timeoutInputMask != value)
                {
                    m_timeoutInputMask = value;
                    OnPropertyChanged("Timeout_InputMask");
                }
            }
        }

        /// <summary>   
        /// When overriden in derived classes create derived serializer object and return him.
        /// </summary>
        /// <returns> The created serializer object. </returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.InstructionWaitFor();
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

            // The source must be an InstructionWaitFor, otherwise this cast throws
            // InvalidCastException.
            InstructionWaitFor obj = (InstructionWaitFor)src;
            Line = obj.Line;
            Level = obj.Level;
            // Only Line, Level and Timeout are copied. Timeout_Unit, Timeout_FormatString and
            // Timeout_InputMask keep this object's own values.
            Timeout = obj.Timeout;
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
            Line = PretreatmentHelper.MapRemoteLine(((Serializer.InstructionWaitFor)serObj).Line);
            Level = ((Serializer.InstructionWaitFor)serObj).Level;
            // The timeout is taken as stored, with no range check here.
            Timeout = ((Serializer.InstructionWaitFor)serObj).Timeout;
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
            ((Serializer.InstructionWaitFor)serObj).Line = PretreatmentHelper.MapRemoteLine(Line);
            ((Serializer.InstructionWaitFor)serObj).Level = Level;
            ((Serializer.InstructionWaitFor)serObj).Timeout = Timeout;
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

            // Zero, negative and NaN timeouts all take the no-timeout form, since each fails this
            // test.
            if (Timeout > 0)
            {
                // The placeholders are {0} line name, {1} timeout and {2} unit. For example, a
                // timeout of 2.5 fills {1} with "2.5" under the current culture. A null unit
                // prints as empty.
                return string.Format(
                    SamplerPretreatmentResources.PT_InstructionWaitFor_Parameter_Timeout,
                    remoteLine,
                    Timeout,
                    Timeout_Unit
                    );
            }

            // Only the line name is passed, as {0}. Level appears in neither form, so steps
            // differing only in level display alike.
            return string.Format(
                SamplerPretreatmentResources.PT_InstructionWaitFor_Parameter_NoTimeout,
                remoteLine
                );
        }
    }
}
