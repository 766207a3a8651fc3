using Agilent.DriverBase.DriverBaseBO;
using Pump = Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// Business object for driver constrain <code>EmulationTargetSampler</code>.
    /// </summary>
    public sealed class PumpSubConfigEmulationTargetSampler : ConfigPart, IPumpSubConfigEmulationTargetSampler
    {
        /// <summary>
        /// Holds the settings of the sampler being emulated: module type, syringe and seat values,
        /// plus display metadata for those two values.
        /// </summary>
        private string m_moduleType;
        private double m_syringe;
        private double m_seat;
        private string m_syringeFormatString;
        private string m_syringeInputMask;
        private string m_syringeUnit;
        private string m_seatFormatString;
        private string m_seatInputMask;
        private string m_seatUnit;

        /// <summary>
        /// Constructor of a part object
        /// </summary>
        /// <param name="isInfrastructure">Is this object be used to configure driver infrastructure?</param>
        /// <param name="root">Root configuration object</param>
        /// <param name="defaultData">Default part or null</param>
        public PumpSubConfigEmulationTargetSampler(bool isInfrastructure,
            PumpValveClusterConfig root, PumpSubConfigEmulationTargetSampler defaultData)
            : base(isInfrastructure, root, defaultData)
        {
        }

        /// <summary>
        /// See base class description.
        /// </summary>
        public string Type
        {
            get { return m_moduleType; }
            set
            {
                if (value != m_moduleType)
                {
                    m_moduleType = value;
                    OnPropertyChanged("Type");
                }
            }
        }

        /// <summary>
        /// See base class description.
        /// </summary>
        public double Syringe
        {
            get { return m_syringe; }
            set
            {
                // Exact double comparison, so even the smallest difference counts as a change and
                // raises a notification. NaN never equals itself, so assigning NaN raises one
                // every time.
                if (value != m_syringe)
                {
                    m_syringe = value;
                    OnPropertyChanged("Syringe");
                }
            }
        }

        /// <summary>
        /// See base class description.
        /// </summary>
        public double Seat
        {
            get { return m_seat; }
            set
            {
                if (value != m_seat)
                {
                    m_seat = value;
                    OnPropertyChanged("Seat");
                }
            }
        }

        #region IPumpSubConfigEmulationTargetSampler Members
        /// <summary>
        /// See base class description.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Syringe_FormatString
        {
            get { return m_syringeFormatString; }
            set
            {
                if (value != m_syringeFormatString)
                {
                    m_syringeFormatString = value;
                    OnPropertyChanged("Syringe_FormatString");
                }
            }
        }

        /// <summary>
        /// See base class description.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Syringe_InputMask
        {
            get { return m_syringeInputMask; }
            set
            {
                if (value != m_syringeInputMask)
                {
                    m_syringeInputMask = value;
                    OnPropertyChanged("Syringe_InputMask");
                }
            }
        }

        /// <summary>
        /// See base class description.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Syringe_Unit
        {
            get { return m_syringeUnit; }
            set
            {
                if (value != m_syringeUnit)
                {
                    m_syringeUnit = value;
                    OnPropertyChanged("Syringe_Unit");
                }
            }
        }

        /// <summary>
        /// See base class description.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Seat_FormatString
        {
            get { return m_seatFormatString; }
            set
            {
                if (value != m_seatFormatString)
                {
                    m_seatFormatString = value;
                    OnPropertyChanged("Seat_FormatString");
                }
            }
        }

        /// <summary>
        /// See base class description.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Seat_InputMask
        {
            get { return m_seatInputMask; }
            set
            {
                if (value != m_seatInputMask)
                {
                    m_seatInputMask = value;
                    OnPropertyChanged("Seat_InputMask");
                }
            }
        }

        /// <summary>
        /// See base class description.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Seat_Unit
        {
            get { return m_seatUnit; }
            set
            {
                if (value != m_seatUnit)
                {
                    m_seatUnit = value;
                    OnPropertyChanged("Seat_Unit");
                }
            }
        }

        #endregion

        #region ISerializable & ISynchronize Members

        /// <summary>
        /// Creates a placeholder serializer object for the element's children.
        /// </summary>
        /// <returns>A new instance of an element serializer object</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.EmulationTargetSamplerType();
        }

        /// <summary>
        /// Do real copying of the business object state.
        /// </summary>
        /// <param name="src">A business object as the copy source. 
        /// <para>The source's type is guaranteed as same as the current object.</para></param>
        /// <remarks>
        /// Inherited <see cref="ConfigBaseType" /> objects must handle its own data member copying. 
        /// Always be sure to call the base's method from the derived method as the first action. 
        /// </remarks>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpSubConfigEmulationTargetSampler source = (PumpSubConfigEmulationTargetSampler) src;
            // Unlike the serializer and pump-config copies, this copy also carries Type together
            // with all six format, mask and unit strings.
            Type = source.Type;
            Syringe = source.Syringe;
            Seat = source.Seat;

            Syringe_FormatString = source.Syringe_FormatString;
            Syringe_InputMask = source.Syringe_InputMask;
            Syringe_Unit = source.Syringe_Unit;
            Seat_FormatString = source.Seat_FormatString;
            Seat_InputMask = source.Seat_InputMask;
            Seat_Unit = source.Seat_Unit;
        }


        /// <summary>
        /// Do business object state copying from the serializer structure.
        /// </summary>
        /// <param name="serObj">Serializer structure as the copy source. 
        /// <para>The source's type is guaranteed as the same source as the one used in <see cref="CreateSerializerObject" />.</para></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.EmulationTargetSamplerType source = (Serializer.EmulationTargetSamplerType) serObj;

            // Only Type, Syringe and Seat come from the XML. The format, input mask and unit
            // strings keep whatever they held before.
            Type = FromSerString(source.Type);
            Syringe = source.Syringe;
            Seat = source.Seat;
        }

        /// <summary>
        /// Do serializer structure state copying from the business object.
        /// </summary>
        /// <param name="serObj">Serializer structure as the copy source. 
        /// <para>The source's type is guaranteed as the same source as the one used in <see cref="CreateSerializerObject" />.</para></param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.EmulationTargetSamplerType dest = (Serializer.EmulationTargetSamplerType) serObj;

            // The format, mask and unit strings are not written out, so they never persist through
            // the serializer object.
            dest.Type = ToSerString(Type);
            dest.Syringe = Syringe;
            dest.Seat = Seat;
        }

        #endregion

        /// <summary>
        /// Copies one parts members values to the one of the pump config.
        /// </summary>
        /// <param name="dest">Destination part</param>
        internal void CopyToSubConfig(Pump::EmulationTargetSampler dest)
        {
            // Type is not passed to the pump configuration; only the seat and syringe values and
            // their display metadata are copied.
            dest.Seat = Seat;
            dest.Seat_FormatString = Seat_FormatString;
            dest.Seat_InputMask = Seat_InputMask;
            dest.Seat_Unit = Seat_Unit;

            dest.Syringe = Syringe;
            dest.Syringe_FormatString = Syringe_FormatString;
            dest.Syringe_InputMask = Syringe_InputMask;
            dest.Syringe_Unit = Syringe_Unit;
        }

        /// <summary>
        /// Copies one parts members values from the one of the pump config.
        /// </summary>
        /// <param name="source"></param>
        internal void CopyFromSubConfig(Pump::EmulationTargetSampler source)
        {
            // Type stays as it is here, because the pump configuration's sampler gives no value
            // for it.
            Seat = source.Seat;
            Seat_FormatString = source.Seat_FormatString;
            Seat_InputMask = source.Seat_InputMask;
            Seat_Unit = source.Seat_Unit;

            Syringe = source.Syringe;
            Syringe_FormatString = source.Syringe_FormatString;
            Syringe_InputMask = source.Syringe_InputMask;
            Syringe_Unit = source.Syringe_Unit;
        }
    }
}
