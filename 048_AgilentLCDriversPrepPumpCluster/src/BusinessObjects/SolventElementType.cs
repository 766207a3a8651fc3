/*
 * Holds one solvent element of a method: a solvent name, a percentage and a pump channel, plus
 * display strings (format, input mask, unit) for the percentage. Each setter stores the value and
 * raises a property-changed notification only when the value actually differs. Values move between
 * three forms: another instance of this class (OnCopyFrom), the serializer class of the same name
 * (CreateSerializerObject with OnCopyToSerializer and OnCopyFromSerializer), and a
 * MethodSolventElementType sub-method element. Only name, percentage and channel are copied in
 * this class; the three display strings are set solely through their own setters.
 */
using Agilent.LCDrivers.Pump.BusinessObjects;
using Agilent.LCDrivers.PrepPumpCluster.Serializer;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
    /// <summary>Business object of one isocratic solvent-element</summary>
    public sealed class SolventElementType : MethodPart, ISolventElement
    {
        #region member variables

        /// <summary>
        /// Backing fields for the properties below; m_pumpChannel can be changed only inside the
        /// assembly, because PumpChannel has an internal setter.
        /// </summary>
        string m_solventName;
        double m_percentage;
        string m_percentageInputMask;
        string m_percentageFormatString;
        int m_pumpChannel;
        string m_percentageUnit;

        #endregion


        #region constructor

        /// <summary>
        /// SolventElementType constructor for use in business objects
        /// </summary>
        public SolventElementType(PrepPumpClusterMethod root, MethodPart.DataType type)
            : base(root, type)
        { }

        /// <summary>
        /// Hands the four reference instances to the MethodPart base unchanged; the solvent fields
        /// keep their defaults (null name, 0 percentage, channel 0).
        /// </summary>
        public SolventElementType(PrepPumpClusterMethod root, SolventElementType lower, SolventElementType upper, SolventElementType fullDefault, SolventElementType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        { }

        /// <summary>
        /// Chains to the two-argument constructor first, then sets the channel; a channel of 0
        /// matches the field default, so no notification is raised for it.
        /// </summary>
        public SolventElementType(PrepPumpClusterMethod root, MethodPart.DataType type, int pumpChannel)
            : this(root, type)
        {
            PumpChannel = pumpChannel;
        }


        public SolventElementType(PrepPumpClusterMethod root, SolventElementType lower, SolventElementType upper,
                     SolventElementType fullDefault, SolventElementType defaultValue, int pumpChannel)
            : this(root, lower, upper, fullDefault, defaultValue)
        {
            PumpChannel = pumpChannel;
        }

        #endregion


        #region methods

        /// <summary>
        /// CopyToSubMethod
        /// </summary>
        internal void CopyToSubMethod(MethodSolventElementType methodSolventElement)
        {
            // Marks the sub-method element as used before filling it, so copying always enables it
            // there. The name goes into Channel1UserName whatever PumpChannel holds, and the
            // channel itself is not transferred.
            methodSolventElement.Used = true;
            methodSolventElement.Percentage = this.Percentage;
            methodSolventElement.Channel1UserName = this.SolventName;
        }


        /// <summary>
        /// CopyFromSubMethod
        /// </summary>
        internal void CopyFromSubMethod(MethodSolventElementType methodSolventElement)
        {
            // Reads back the same two values; Used is not read, and PumpChannel keeps its current
            // value.
            this.Percentage = methodSolventElement.Percentage;
            this.SolventName = methodSolventElement.Channel1UserName;
        }

        #endregion

        #region properties

        /// <summary>
        /// PumpChannel
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public int PumpChannel
        {
            get { return m_pumpChannel; }
            internal set
            {
                if (m_pumpChannel != value)
                {
                    m_pumpChannel = value;
                    OnPropertyChanged("PumpChannel");
                }
            }
        }


        /// <summary>
        /// PumpChannel_DisplayValue
        /// </summary>
        public string PumpChannel_DisplayValue
        {
            // Recomputed on every read from the stored index via
            // PrepPumpClusterMethod.IndexToChannel, so it follows PumpChannel without its own
            // notification.
            get { return PrepPumpClusterMethod.IndexToChannel(m_pumpChannel); }
        }


        /// <summary>
        /// SolventName
        /// </summary>
        public string SolventName
        {
            get { return m_solventName; }
            set
            {
                // C# string inequality compares contents, so assigning an equal but separate
                // string raises no event.
                if (m_solventName != value)
                {
                    m_solventName = value;
                    OnPropertyChanged("SolventName");
                }
            }
        }


        /// <summary>
        /// Percentage
        /// </summary>
        public double Percentage
        {
            get { return m_percentage; }
            set
            {
                // Exact double comparison: 50.0 then 50.0 raises nothing, but NaN never equals
                // itself, so assigning NaN raises the event on every assignment.
                if (m_percentage != value)
                {
                    m_percentage = value;
                    OnPropertyChanged("Percentage");
                }
            }
        }


        /// <summary>
        /// FormatString for Percentage
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Percentage_FormatString
        {
            get { return m_percentageFormatString; }
            set
            {
                if (m_percentageFormatString != value)
                {
                    m_percentageFormatString = value;
                    OnPropertyChanged("Percentage_FormatString");
                }
            }
        }
        /// <summary>
        /// Inputmask for the UI for Percentage
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Percentage_InputMask
        {
            get { return m_percentageInputMask; }
            set
            {
                if (m_percentageInputMask != value)
                {
                    m_percentageInputMask = value;
                    OnPropertyChanged("Percentage_InputMask");
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Percentage_Unit
        {
            get { return m_percentageUnit; }

            set
            {
                if (m_percentageUnit != value)
                {
                    m_percentageUnit = value;
                    OnPropertyChanged("Percentage_Unit");
                }
            }
        }

        #endregion

        #region implementation of overrides

        /// <summary>
        /// Supplies the serializer counterpart that the two serializer overrides below cast their
        /// object to.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType();
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // The cast throws InvalidCastException if the source is a different business object
            // type.
            SolventElementType typedSrc = (SolventElementType)src;

            // Assigning through the setters raises a change notification only for each value that
            // differs from the source.
            this.PumpChannel = typedSrc.PumpChannel;
            this.SolventName = typedSrc.SolventName;
            this.Percentage = typedSrc.Percentage;
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType typedSrc = (Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType)serObj;

            // Each value passes through the base class FromSer conversion helpers before its
            // setter runs.
            this.PumpChannel = FromSerInt(typedSrc.PumpChannel);
            this.SolventName = FromSerString(typedSrc.SolventName);
            this.Percentage = FromSerDouble(typedSrc.Percentage);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType typedTrg = (Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType)serObj;

            typedTrg.SolventName = ToSerString(this.SolventName);
            // Only the name goes through a ToSer helper; percentage and channel are written to the
            // serializer object as they are.
            typedTrg.Percentage = this.Percentage;
            typedTrg.PumpChannel = this.PumpChannel;
        }

        #endregion

    }
}
