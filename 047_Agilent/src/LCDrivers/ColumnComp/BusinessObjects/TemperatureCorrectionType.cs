/*
 * Holds a temperature correction as a linear value and an offset, each with its own unit, format
 * string and input mask. Every setter stores a new value and raises a property-changed
 * notification only when the value actually differs. Copying from another instance transfers all
 * eight values. The serializer round trip carries only the two numbers, so units, formats and
 * masks keep whatever the object already holds.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;



namespace Agilent.LCDrivers.ColumnComp.BusinessObjects {
    public sealed class TemperatureCorrectionType : MethodPart, ITemperatureCorrection {
        /// <summary>
        /// Numeric correction values; these are the only fields read from and written to the
        /// serializer object.
        /// </summary>
        private double m_linear;
        private double m_offset;
        /// <summary>
        /// Display metadata for the two numbers; these six strings are copied between business
        /// objects but never touched by the serializer methods.
        /// </summary>
        private string m_linearUnit;
        private string m_linearFormatString;
        private string m_linearInputMask;
        private string m_offsetUnit;
        private string m_offsetFormatString;
        private string m_offsetInputMask;
        public TemperatureCorrectionType(ColumnCompMethod root, DataType type) : base(root, type) { }
        /// <summary>
        /// Creates a correction linked to its lower-limit, upper-limit, full-default and default
        /// counterparts, which are handed to the MethodPart base.
        /// </summary>
        public TemperatureCorrectionType(ColumnCompMethod root, TemperatureCorrectionType lower, TemperatureCorrectionType upper, TemperatureCorrectionType fullDefault, TemperatureCorrectionType defaultData)
            : base(root, lower, upper, fullDefault, defaultData) { }
        /// <summary>
        /// The setter uses a plain != test, so assigning NaN raises a notification every time,
        /// because NaN never equals itself.
        /// </summary>
        public double Linear {
            get { return this.m_linear; }
            set {
                if (this.m_linear != value) {
                    this.m_linear = value;
                    OnPropertyChanged(nameof(Linear));
                }
            }
        }
        public double Offset {
            get { return this.m_offset; }
            set {
                if (this.m_offset != value) {
                    this.m_offset = value;
                    OnPropertyChanged(nameof(Offset));
                }
            }
        }
        /// <summary>
        /// String setters compare by value, so assigning an equal string, or null over null, raises
        /// no notification.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Linear_Unit {
            get { return this.m_linearUnit; }
            set {
                if (this.m_linearUnit != value) {
                    this.m_linearUnit = value;
                    OnPropertyChanged(nameof(Linear_Unit));
                }
            }
        }
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Linear_FormatString {
            get { return this.m_linearFormatString; }
            set {
                if (this.m_linearFormatString != value) {
                    this.m_linearFormatString = value;
                    OnPropertyChanged(nameof(Linear_FormatString));
                }
            }
        }
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Linear_InputMask {
            get { return this.m_linearInputMask; }
            set {
                if (this.m_linearInputMask != value) {
                    this.m_linearInputMask = value;
                    OnPropertyChanged(nameof(Linear_InputMask));
                }
            }
        }
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Offset_Unit {
            get { return this.m_offsetUnit; }
            set {
                if (this.m_offsetUnit != value) {
                    this.m_offsetUnit = value;
                    OnPropertyChanged(nameof(Offset_Unit));
                }
            }
        }
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Offset_FormatString {
            get { return this.m_offsetFormatString; }
            set {
                if (this.m_offsetFormatString != value) {
                    this.m_offsetFormatString = value;
                    OnPropertyChanged(nameof(Offset_FormatString));
                }
            }
        }
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public string Offset_InputMask {
            get { return this.m_offsetInputMask; }
            set {
                if (this.m_offsetInputMask != value) {
                    this.m_offsetInputMask = value;
                    OnPropertyChanged(nameof(Offset_InputMask));
                }
            }
        }
        /// <summary>
        /// Returns a new Serializer.TemperatureCorrectionType, the type that both serializer copy
        /// methods below cast their argument to.
        /// </summary>
        protected override object CreateSerializerObject() {
            return new Serializer.TemperatureCorrectionType();
        }
        /// <summary>
        /// Runs the base copy first and then casts src, so a source of another type throws
        /// InvalidCastException after the base part has already been copied. Assigning through the
        /// properties raises one notification for each value that changes.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src) {
            base.OnCopyFrom(src);
            TemperatureCorrectionType o = (TemperatureCorrectionType)src;
            this.Linear = o.Linear;
            this.Offset = o.Offset;
            this.Linear_Unit = o.Linear_Unit;
            this.Linear_FormatString = o.Linear_FormatString;
            this.Linear_InputMask = o.Linear_InputMask;
            this.Offset_Unit = o.Offset_Unit;
            this.Offset_FormatString = o.Offset_FormatString;
            this.Offset_InputMask = o.Offset_InputMask;
        }
        /// <summary>
        /// Reads only Linear and Offset, each converted by FromSerDouble; the six display strings
        /// are left unchanged.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj) {
            base.OnCopyFromSerializer(serObj);
            Serializer.TemperatureCorrectionType so = (Serializer.TemperatureCorrectionType)serObj;
            this.Linear = FromSerDouble(so.Linear);
            this.Offset = FromSerDouble(so.Offset);
        }
        /// <summary>
        /// Writes Linear and Offset straight into the serializer object, without the conversion
        /// helper used when reading.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj) {
            base.OnCopyToSerializer(serObj);
            Serializer.TemperatureCorrectionType so = (Serializer.TemperatureCorrectionType)serObj;
            so.Linear = this.Linear;
            so.Offset = this.Offset;
        }
    }
}
