/*
 * Holds two integer analog-output settings, AnalogZero and AnalogAtt, as a method part. Each
 * integer has display-only companion strings for its unit, format string and input mask. Every
 * setter raises OnPropertyChanged only when the value actually changes, so assigning the same
 * value again is silent. Values move between instances through OnCopyFrom, and to and from the
 * generated serializer object through OnCopyFromSerializer and OnCopyToSerializer, each calling
 * the base version first. Only the two integers cross the serializer boundary; the companion
 * strings travel only through OnCopyFrom.
 */
using System;

using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO;


namespace Agilent.LCDrivers.LCBaseBO
{
    public sealed class AnalogOutputType : MethodPart, IAnalogOutput
    {
        #region Private Data Members

        /// <summary>
        /// Raw values behind AnalogZero and AnalogAtt; they stay 0 until a setter or a copy method
        /// assigns them.
        /// </summary>
        private Int32 m_analogZero;
        private Int32 m_analogAtt;

		/// <summary>
		/// Presentation metadata for the two integers; these stay null until assigned, and the
		/// serializer methods never read or write them.
		/// </summary>
		private string m_analogZeroUnit;
        private string m_analogZeroFormatString;
        private string m_analogZeroInputMask;

		private string m_analogAttUnit;
        private string m_analogAttFormatString;
        private string m_analogAttInputMask;

        #endregion

        public AnalogOutputType(LCMethodBaseType root, MethodPart.DataType type) 
        : base(root, type) {}

        public AnalogOutputType(LCMethodBaseType root, AnalogOutputType lower, AnalogOutputType upper, AnalogOutputType fullDefault, AnalogOutputType defaultData) 
        : base(root, lower, upper, fullDefault, defaultData) {}

        /// <summary>
        /// The setter compares before assigning, so copying an equal value raises no AnalogZero
        /// change notification; AnalogAtt follows the same rule.
        /// </summary>
        public Int32 AnalogZero
        {
            get { return m_analogZero; }
            set { if (value != m_analogZero) { m_analogZero = value; OnPropertyChanged("AnalogZero"); } }
        }

        public Int32 AnalogAtt
        {
            get { return m_analogAtt; }
            set { if (value != m_analogAtt) { m_analogAtt = value; OnPropertyChanged("AnalogAtt"); } }
        }

        /// <summary>
        /// These attributes keep the string out of reports and out of limit checking, and every
        /// metadata property below carries the same pair.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string AnalogZero_Unit
        {
            get { return m_analogZeroUnit; }
            set { if (m_analogZeroUnit != value) { m_analogZeroUnit = value; OnPropertyChanged("AnalogZero_Unit"); } }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string AnalogZero_FormatString
        {
            get { return m_analogZeroFormatString; }
            set { if (m_analogZeroFormatString != value) { m_analogZeroFormatString = value; OnPropertyChanged("AnalogZero_FormatString"); } }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string AnalogZero_InputMask
        {
            get { return m_analogZeroInputMask; }
            set { if (m_analogZeroInputMask != value) { m_analogZeroInputMask = value; OnPropertyChanged("AnalogZero_InputMask"); } }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string AnalogAtt_Unit
        {
            get { return m_analogAttUnit; }
            set { if (m_analogAttUnit != value) { m_analogAttUnit = value; OnPropertyChanged("AnalogAtt_Unit"); } }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string AnalogAtt_FormatString
        {
            get { return m_analogAttFormatString; }
            set { if (m_analogAttFormatString != value) { m_analogAttFormatString = value; OnPropertyChanged("AnalogAtt_FormatString"); } }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string AnalogAtt_InputMask
        {
            get { return m_analogAttInputMask; }
            set { if (m_analogAttInputMask != value) { m_analogAttInputMask = value; OnPropertyChanged("AnalogAtt_InputMask"); } }
        }
        /// <summary>
        /// Supplies the serializer-side counterpart; the fully qualified name separates it from
        /// this class, which has the same name.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType();
        }

        /// <summary>
        /// Casts src directly, so any other IBusinessObject type throws InvalidCastException, and
        /// by then base.OnCopyFrom has already run.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            AnalogOutputType s = (AnalogOutputType)src;

            this.AnalogZero = s.AnalogZero;
            this.AnalogAtt = s.AnalogAtt;

            // The metadata strings are copied here even though serialization drops them, so an
            // in-memory copy keeps the display settings.
            this.AnalogZero_InputMask = s.AnalogZero_InputMask;
            this.AnalogZero_FormatString = s.AnalogZero_FormatString;
            this.AnalogZero_Unit = s.AnalogZero_Unit;

            this.AnalogAtt_InputMask = s.AnalogAtt_InputMask;
            this.AnalogAtt_FormatString = s.AnalogAtt_FormatString;
            this.AnalogAtt_Unit = s.AnalogAtt_Unit;
        }

        /// <summary>
        /// Reads only the two integers, passing each through FromSerInt; the metadata strings on
        /// this object keep their current values.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType s = (Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType)serObj;

            this.AnalogZero = FromSerInt(s.AnalogZero);
            this.AnalogAtt = FromSerInt(s.AnalogAtt);
        }

        /// <summary>
        /// Writes the two integers straight across; the cast throws unless serObj is the serializer
        /// AnalogOutputType.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType s = (Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType)serObj;

            s.AnalogZero = this.AnalogZero;
            s.AnalogAtt = this.AnalogAtt;
        }

        /// <summary>
        /// Hides the base Default with a typed view: the cast returns null when the base does and
        /// throws if the base default is of another type.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public new AnalogOutputType Default      
        {
            get { return (AnalogOutputType)base.Default; }
        }
    }
}
