/*
 * Holds one flow sensor solvent calibration as part of a pump method: an integer id, a name, a
 * description and eleven correction values for 0 to 100 percent in steps of ten, each paired with
 * display-only format, input mask and unit strings. The values come in through the two
 * SetFSSCParameters overloads. The first takes all fourteen values as arguments and is reached
 * directly, from OnCopyFrom with another instance and from OnCopyFromSerializer with the
 * serializer object. The second looks the values up by id in the predefined list returned by a
 * service resolved through the root's configuration. OnCopyToSerializer writes the same fourteen
 * values back out. None of these paths carries the format, mask and unit strings; those are
 * changed through their own setters and feed only the DisplayValue getters.
 */
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    using System;
    using Agilent.DriverBase.DriverBaseBO;
    using Agilent.LCDrivers.Pump.Serializer;

    /// <summary>
    /// Sealed method part for a single calibration record. The value properties have private
    /// setters, so outside code can't assign them directly; the public way in is the
    /// SetFSSCParameters overloads, and each change is announced with OnPropertyChanged under the
    /// value property's name.
    /// </summary>
    public sealed class MethodFlowSensorSolventCalibrationDefinitionType : MethodPart, IMethodFlowSensorSolventCalibrationTypeDefinition
    {

        #region private members
        /// <summary>
        /// Calibration id. SetFSSCParameters(int) compares it against the predefined entries, and
        /// that lookup runs only for ids of zero or below.
        /// </summary>
        private  int m_flowSensorSolventCalibrationID;
        /// <summary>
        /// Name and description are stored as given; a null passed to the fourteen-argument
        /// overload is kept as null.
        /// </summary>
        private  string m_flowSensorSolventCalibrationName;
        private  string m_flowSensorSolventCalibrationDescription;
        /// <summary>
        /// Eleven correction values, one for each 10 percent step from 0 to 100. Every path shown
        /// here that fills them sets all eleven together in one SetFSSCParameters call.
        /// </summary>
        private  double m_correctionValue_0_Percent;
        private  double m_correctionValue_10_Percent;
        private  double m_correctionValue_20_Percent;
        private  double m_correctionValue_30_Percent;
        private  double m_correctionValue_40_Percent;
        private  double m_correctionValue_50_Percent;
        private  double m_correctionValue_60_Percent;
        private  double m_correctionValue_70_Percent;
        private  double m_correctionValue_80_Percent;
        private  double m_correctionValue_90_Percent;
        private  double m_correctionValue_100_Percent;
        #endregion

        #region Transient members
        /// <summary>
        /// Format strings handed to double.ToString by the matching DisplayValue getters; a null
        /// format gives the general numeric format.
        /// </summary>
        private string m_correctionValue_0_Percent_FormatString;
        private string m_correctionValue_10_Percent_FormatString;
        private string m_correctionValue_20_Percent_FormatString;
        private string m_correctionValue_30_Percent_FormatString;
        private string m_correctionValue_40_Percent_FormatString;
        private string m_correctionValue_50_Percent_FormatString;
        private string m_correctionValue_60_Percent_FormatString;
        private string m_correctionValue_70_Percent_FormatString;
        private string m_correctionValue_80_Percent_FormatString;
        private string m_correctionValue_90_Percent_FormatString;
        private string m_correctionValue_100_Percent_FormatString;
        /// <summary>
        /// Input masks for editing each correction value. The class only stores them and raises
        /// change notifications; it never applies them itself.
        /// </summary>
        private string m_correctionValue_0_Percent_InputMask;
        private string m_correctionValue_10_Percent_InputMask;
        private string m_correctionValue_20_Percent_InputMask;
        private string m_correctionValue_30_Percent_InputMask;
        private string m_correctionValue_40_Percent_InputMask;
        private string m_correctionValue_50_Percent_InputMask;
        private string m_correctionValue_60_Percent_InputMask;
        private string m_correctionValue_70_Percent_InputMask;
        private string m_correctionValue_80_Percent_InputMask;
        private string m_correctionValue_90_Percent_InputMask;
        private string m_correctionValue_100_Percent_InputMask;
        /// <summary>
        /// Unit labels per correction value, stored and announced like the masks and never combined
        /// with the number by the DisplayValue getters.
        /// </summary>
        private string m_correctionValue_0_Percent_Unit;
        private string m_correctionValue_10_Percent_Unit;
        private string m_correctionValue_20_Percent_Unit;
        private string m_correctionValue_30_Percent_Unit;
        private string m_correctionValue_40_Percent_Unit;
        private string m_correctionValue_50_Percent_Unit;
        private string m_correctionValue_60_Percent_Unit;
        private string m_correctionValue_70_Percent_Unit;
        private string m_correctionValue_80_Percent_Unit;
        private string m_correctionValue_90_Percent_Unit;
        private string m_correctionValue_100_Percent_Unit;
        #endregion

        /// <summary>
        /// Constructor for a non root instance.
        /// </summary>
        /// <param name="root">A reference to the root object.</param>
        /// <param name="type">The type of this instance: upper / lower/ default / full default.</param>
        public MethodFlowSensorSolventCalibrationDefinitionType(PumpMethod root, DataType type)
          : base(root, type)
        {
        }

        /// <summary>
        /// Constructor that creates an instance with limits.
        /// </summary>
        /// <param name="root">A reference to the root object.</param>
        /// <param name="lower">The lower limit object.</param>
        /// <param name="upper">The upper limit object.</param>
        /// <param name="fullDefault">The full default object.</param>
        /// <param name="defaultValue">The default value object.</param>
        public MethodFlowSensorSolventCalibrationDefinitionType(PumpMethod root, MethodFlowSensorSolventCalibrationDefinitionType lower, MethodFlowSensorSolventCalibrationDefinitionType upper, MethodFlowSensorSolventCalibrationDefinitionType fullDefault, MethodFlowSensorSolventCalibrationDefinitionType defaultValue)
          : base(root, lower, upper, fullDefault, defaultValue)
        {
        }

        #region userDefined
        /// <summary>
        /// Gets the id of the flow sensor solvent calibration.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public int FlowSensorSolventCalibrationID
        {
            // Plain read of the stored id; before any SetFSSCParameters call or copy it is 0, the
            // default for an int field.
            get { return m_flowSensorSolventCalibrationID; }
            // The private setter raises the change event only when the value differs.
            // SetFSSCParameters bypasses it by writing the field and notifying unconditionally.
            private set { if (value != m_flowSensorSolventCalibrationID) { m_flowSensorSolventCalibrationID = value; OnPropertyChanged("FlowSensorSolventCalibrationID"); ; } }
        }

        /// <summary>
        /// Gets or sets the solvent calibration name.
        /// </summary>
        [IncludeIntoReport(true)]
        [NoLimitCheck(false)]
        public string FlowSensorSolventCalibrationName
        {
            // Returns the stored name, which is null until a SetFSSCParameters call or a copy
            // supplies one.
            get { return m_flowSensorSolventCalibrationName; }
            // String inequality compares contents, not references, so assigning an equal string
            // held in a different object raises no change event.
            private set { if (value != m_flowSensorSolventCalibrationName) { m_flowSensorSolventCalibrationName = value; OnPropertyChanged("FlowSensorSolventCalibrationName"); ; } }
        }

        /// <summary>
        /// Gets or sets the description.
        /// </summary>
        [NoLimitCheck(false)]
        [IncludeIntoReport(true)]
        public string FlowSensorSolventCalibrationDescription
        {
            // The description travels through copies and serialization alongside the name; nothing
            // here checks its length or content.
            get { return m_flowSensorSolventCalibrationDescription; }
            // Same contents-based check as the name setter: null over null raises nothing, while
            // null over an empty string does, since null and empty compare unequal.
            private set { if (value != m_flowSensorSolventCalibrationDescription) { m_flowSensorSolventCalibrationDescription = value; OnPropertyChanged("FlowSensorSolventCalibrationDescription"); ; } }
        }

        /// <summary>
        /// Gets or sets the correction Value_0_Percent.
        /// </summary>
        [NoLimitCheck(false)]
        [IncludeIntoReport(true)]
        public double CorrectionValue_0_Percent
        {
            // Correction value for the 0 percent point. Before any fill it reads 0.0, the double
            // field default, so a freshly constructed instance reports all eleven points as zero.
            get { return m_correctionValue_0_Percent; }
            // Double inequality: assigning NaN always counts as a change because NaN never equals
            // itself, whereas 0.0 over -0.0 counts as no change because the two compare equal.
            private set { if (value != m_correctionValue_0_Percent) { m_correctionValue_0_Percent = value; OnPropertyChanged("CorrectionValue_0_Percent"); ; } }
        }

        /// <summary>
        /// Gets or sets the correction Value_10_Percent.
        /// </summary>
        [NoLimitCheck(false)]
        [IncludeIntoReport(true)]
        public double CorrectionValue_10_Percent
        {
            // The 10 percent point. Like every value getter it returns the raw double; the
            // formatted text comes from CorrectionValue_10_Percent_DisplayValue.
            get { return m_correctionValue_10_Percent; }
            // Change detection is exact, so 0.1 + 0.2 assigned over 0.3 raises an event because
            // the two doubles differ in their last bits.
            private set { if (value != m_correctionValue_10_Percent) { m_correctionValue_10_Percent = value; OnPropertyChanged("CorrectionValue_10_Percent"); ; } }
        }

        /// <summary>
        /// Gets or sets the correction Value_20_Percent.
        /// </summary>
        [NoLimitCheck(false)]
        [IncludeIntoReport(true)]
        public double CorrectionValue_20_Percent
        {
            // The 20 percent point. Reading it has no side effects and never consults the service
            // or the root.
            get { return m_correctionValue_20_Percent; }
            // A repeated identical assignment is a no-op, so writing back an unchanged value
            // triggers no extra notification.
            private set { if (value != m_correctionValue_20_Percent) { m_correctionValue_20_Percent = value; OnPropertyChanged("CorrectionValue_20_Percent"); ; } }
        }

        /// <summary>
        /// Gets or sets the correction Value_30_Percent.
        /// </summary>
        [NoLimitCheck(false)]
        [IncludeIntoReport(true)]
        public double CorrectionValue_30_Percent
        {
            // The 30 percent point. Each point's getter and setter are independent, so a change to
            // one raises an event for that point alone.
            get { return m_correctionValue_30_Percent; }
            private set { if (value != m_correctionValue_30_Percent) { m_correctionValue_30_Percent = value; OnPropertyChanged("CorrectionValue_30_Percent"); ; } }
        }

        /// <summary>
        /// Gets or sets the correction Value_40_Percent.
        /// </summary>
        [NoLimitCheck(false)]
        [IncludeIntoReport(true)]
        public double CorrectionValue_40_Percent
        {
            // The 40 percent point. Like every value property it carries NoLimitCheck(false) and
            // IncludeIntoReport(true); the DisplayValue and formatting properties carry the
            // opposite flags.
            get { return m_correctionValue_40_Percent; }
            private set { if (value != m_correctionValue_40_Percent) { m_correctionValue_40_Percent = value; OnPropertyChanged("CorrectionValue_40_Percent"); ; } }
        }

        /// <summary>
        /// Gets or sets the correction Value_50_Percent.
        /// </summary>
        [NoLimitCheck(false)]
        [IncludeIntoReport(true)]
        public double CorrectionValue_50_Percent
        {
            // The 50 percent midpoint is stored on its own. Nothing in this class derives it from
            // its neighbours or checks it against them, so the eleven values need not be ordered
            // or monotonic.
            get { return m_correctionValue_50_Percent; }
            private set { if (value != m_correctionValue_50_Percent) { m_correctionValue_50_Percent = value; OnPropertyChanged("CorrectionValue_50_Percent"); ; } }
        }

        /// <summary>
        /// Gets or sets the correction Value_60_Percent.
        /// </summary>
        [NoLimitCheck(false)]
        [IncludeIntoReport(true)]
        public double CorrectionValue_60_Percent
        {
            // The 60 percent point, read by OnCopyToSerializer and, on the source object, by
            // OnCopyFrom.
            get { return m_correctionValue_60_Percent; }
            private set { if (value != m_correctionValue_60_Percent) { m_correctionValue_60_Percent = value; OnPropertyChanged("CorrectionValue_60_Percent"); ; } }
        }

        /// <summary>
        /// Gets or sets the correction Value_70_Percent.
        /// </summary>
        [NoLimitCheck(false)]
        [IncludeIntoReport(true)]
        public double CorrectionValue_70_Percent
        {
            // The 70 percent point. There is no range clamp, so negative or very large corrections
            // are stored as given.
            get { return m_correctionValue_70_Percent; }
            private set { if (value != m_correctionValue_70_Percent) { m_correctionValue_70_Percent = value; OnPropertyChanged("CorrectionValue_70_Percent"); ; } }
        }

        /// <summary>
        /// Gets or sets the correction Value_80_Percent.
        /// </summary>
        [NoLimitCheck(false)]
        [IncludeIntoReport(true)]
        public double CorrectionValue_80_Percent
        {
            // The 80 percent point. An infinite value is accepted and compares equal to itself, so
            // reassigning it raises no event.
            get { return m_correctionValue_80_Percent; }
            private set { if (value != m_correctionValue_80_Percent) { m_correctionValue_80_Percent = value; OnPropertyChanged("CorrectionValue_80_Percent"); ; } }
        }

        /// <summary>
        /// Gets or sets the correction Value_90_Percent.
        /// </summary>
        [NoLimitCheck(false)]
        [IncludeIntoReport(true)]
        public double CorrectionValue_90_Percent
        {
            // The 90 percent point, holding whatever the last SetFSSCParameters call wrote,
            // whichever path made that call.
            get { return m_correctionValue_90_Percent; }
            private set { if (value != m_correctionValue_90_Percent) { m_correctionValue_90_Percent = value; OnPropertyChanged("CorrectionValue_90_Percent"); ; } }
        }

        /// <summary>
        /// Gets or sets the correction Value_100_Percent.
        /// </summary>
        [NoLimitCheck(false)]
        [IncludeIntoReport(true)]
        public double CorrectionValue_100_Percent
        {
            // The 100 percent point closes the eleven-point set. The copy, serializer and lookup
            // paths list the values in the same 0-to-100 order, so adding a point means changing
            // the fields, properties, SetFSSCParameters signature and all of its callers together.
            get { return m_correctionValue_100_Percent; }
            private set { if (value != m_correctionValue_100_Percent) { m_correctionValue_100_Percent = value; OnPropertyChanged("CorrectionValue_100_Percent"); ; } }
        }

        /// <summary>
        /// Gets a formatted string of the CorrectionValue_0_Percent.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_0_Percent_DisplayValue
        {

            // Formats the raw field with the current culture using
            // CorrectionValue_0_Percent_FormatString. With format "F2", 1.5 gives "1.50" where the
            // decimal separator is a dot; with a null format it gives "1.5"; a format the double
            // formatter rejects throws FormatException on read.
            get { return m_correctionValue_0_Percent.ToString(CorrectionValue_0_Percent_FormatString); }
        }

        /// <summary>
        /// Gets a formatted string of the CorrectionValue_10_Percent.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_10_Percent_DisplayValue
        {

            // Recomputed on every read. Nothing in this class raises a change notification under a
            // DisplayValue name, even when the value or its format changes.
            get { return m_correctionValue_10_Percent.ToString(CorrectionValue_10_Percent_FormatString); }
        }

        /// <summary>
        /// Gets a formatted string of the CorrectionValue_20_Percent.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_20_Percent_DisplayValue
        {

            // Reads the field directly rather than the property; since the getter has no logic,
            // the result is the same.
            get { return m_correctionValue_20_Percent.ToString(CorrectionValue_20_Percent_FormatString); }
        }

        /// <summary>
        /// Gets a formatted string of the CorrectionValue_30_Percent.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_30_Percent_DisplayValue
        {

            // Formatting follows the current culture, so a 30 percent value of 1.5 with format
            // "0.0" reads "1.5" or "1,5" depending on the thread's culture.
            get { return m_correctionValue_30_Percent.ToString(CorrectionValue_30_Percent_FormatString); }
        }

        /// <summary>
        /// Gets a formatted string of the CorrectionValue_40_Percent.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_40_Percent_DisplayValue
        {

            // Reading this never changes state and can be repeated freely; the result changes
            // whenever the 40 percent value or its format changes.
            get { return m_correctionValue_40_Percent.ToString(CorrectionValue_40_Percent_FormatString); }
        }

        /// <summary>
        /// Gets a formatted string of the CorrectionValue_50_Percent.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_50_Percent_DisplayValue
        {

            // A 50 percent value of 12.345 with format "0.0" reads "12.3". The stored double keeps
            // full precision, so the rounding affects only the text.
            get { return m_correctionValue_50_Percent.ToString(CorrectionValue_50_Percent_FormatString); }
        }

        /// <summary>
        /// Gets a formatted string of the CorrectionValue_60_Percent.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_60_Percent_DisplayValue
        {

            // A sectioned custom format such as "0.00;-0.00" formats positive and negative values
            // separately, which matters because correction values are not held to one sign.
            get { return m_correctionValue_60_Percent.ToString(CorrectionValue_60_Percent_FormatString); }
        }

        /// <summary>
        /// Gets a formatted string of the CorrectionValue_70_Percent.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_70_Percent_DisplayValue
        {

            // With format "E2", a 70 percent value of 1234.5 reads "1.23E+003".
            get { return m_correctionValue_70_Percent.ToString(CorrectionValue_70_Percent_FormatString); }
        }

        /// <summary>
        /// Gets a formatted string of the CorrectionValue_80_Percent.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_80_Percent_DisplayValue
        {

            // A NaN value formats as the culture's NaN symbol, whatever the format string.
            get { return m_correctionValue_80_Percent.ToString(CorrectionValue_80_Percent_FormatString); }
        }

        /// <summary>
        /// Gets a formatted string of the CorrectionValue_90_Percent.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_90_Percent_DisplayValue
        {

            // With format "P0" the value is multiplied by 100 for display, so 0.05 reads as 5
            // percent with a culture-specific percent sign; the stored value is unchanged.
            get { return m_correctionValue_90_Percent.ToString(CorrectionValue_90_Percent_FormatString); }
        }

        /// <summary>
        /// Gets a formatted string of the CorrectionValue_100_Percent.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_100_Percent_DisplayValue
        {

            // With format "0.000", a 100 percent value of 2 yields "2.000". The unit is not
            // appended, so a caller wanting it must add CorrectionValue_100_Percent_Unit itself.
            get { return m_correctionValue_100_Percent.ToString(CorrectionValue_100_Percent_FormatString); }
        }

        /// <summary>
        /// Gets or sets a formatted string of the CorrectionValue_0_Percent.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_0_Percent_FormatString
        {
            get
            {
                return this.m_correctionValue_0_Percent_FormatString;
            }
            set
            {
                // Ordinary string comparison, so assigning the same format again is ignored. A
                // change alters the next DisplayValue read but raises nothing under the
                // DisplayValue property's name.
                if (this.m_correctionValue_0_Percent_FormatString != value)
                {
                    m_correctionValue_0_Percent_FormatString = value;
                    this.OnPropertyChanged("CorrectionValue_0_Percent_FormatString ");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_0_ input mask.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_0_Percent_InputMask
        {
            get
            {
                return this.m_correctionValue_0_Percent_InputMask;
            }
            set
            {
                // Mask changes are stored and announced; nothing here checks the mask against the
                // format string or the current value.
                if (this.m_correctionValue_0_Percent_InputMask != value)
                {
                    m_correctionValue_0_Percent_InputMask = value;
                    this.OnPropertyChanged("CorrectionValue_0_Percent_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_0_Percent unit.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_0_Percent_Unit
        {
            get
            {
                return this.m_correctionValue_0_Percent_Unit;
            }
            set
            {
                // The unit is kept as free text beside the value; changing it doesn't convert or
                // rescale the correction value.
                if (this.m_correctionValue_0_Percent_Unit != value)
                {
                    m_correctionValue_0_Percent_Unit = value;
                    this.OnPropertyChanged("CorrectionValue_0_Percent_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets a formatted string of the CorrectionValue_10_Percent.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_10_Percent_FormatString
        {
            get
            {
                return this.m_correctionValue_10_Percent_FormatString;
            }
            set
            {
                // Same pattern as the 0 percent format: assigning the value it already holds
                // raises nothing.
                if (this.m_correctionValue_10_Percent_FormatString != value)
                {
                    m_correctionValue_10_Percent_FormatString = value;
                    this.OnPropertyChanged("CorrectionValue_10_Percent_FormatString ");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_10_ input mask.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_10_Percent_InputMask
        {
            get
            {
                return this.m_correctionValue_10_Percent_InputMask;
            }
            set
            {
                if (this.m_correctionValue_10_Percent_InputMask != value)
                {
                    m_correctionValue_10_Percent_InputMask = value;
                    this.OnPropertyChanged("CorrectionValue_10_Percent_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_10_Percent unit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_10_Percent_Unit
        {
            get
            {
                return this.m_correctionValue_10_Percent_Unit;
            }
            set
            {
                // Unit text for the 10 percent point; an equal string produces no event.
                if (this.m_correctionValue_10_Percent_Unit != value)
                {
                    m_correctionValue_10_Percent_Unit = value;
                    this.OnPropertyChanged("CorrectionValue_10_Percent_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets a formatted string of the CorrectionValue_20_Percent.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_20_Percent_FormatString
        {
            get
            {
                return this.m_correctionValue_20_Percent_FormatString;
            }
            set
            {
                // Each percent step has its own format, so the 20 percent point can show more
                // decimals than its neighbours; the setters don't keep the eleven formats in step.
                if (this.m_correctionValue_20_Percent_FormatString != value)
                {
                    m_correctionValue_20_Percent_FormatString = value;
                    this.OnPropertyChanged("CorrectionValue_20_Percent_FormatString ");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_20_ input mask.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_20_Percent_InputMask
        {
            get
            {
                return this.m_correctionValue_20_Percent_InputMask;
            }
            set
            {
                if (this.m_correctionValue_20_Percent_InputMask != value)
                {
                    m_correctionValue_20_Percent_InputMask = value;
                    this.OnPropertyChanged("CorrectionValue_20_Percent_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_20_Percent unit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_20_Percent_Unit
        {
            get
            {
                return this.m_correctionValue_20_Percent_Unit;
            }
            set
            {
                if (this.m_correctionValue_20_Percent_Unit != value)
                {
                    m_correctionValue_20_Percent_Unit = value;
                    this.OnPropertyChanged("CorrectionValue_20_Percent_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets a formatted string of the CorrectionValue_30_Percent.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_30_Percent_FormatString
        {
            get
            {
                return this.m_correctionValue_30_Percent_FormatString;
            }
            set
            {
                // A format wider than the input mask is accepted; the two are stored
                // independently.
                if (this.m_correctionValue_30_Percent_FormatString != value)
                {
                    m_correctionValue_30_Percent_FormatString = value;
                    this.OnPropertyChanged("CorrectionValue_30_Percent_FormatString ");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_30_ input mask.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_30_Percent_InputMask
        {
            get
            {
                return this.m_correctionValue_30_Percent_InputMask;
            }
            set
            {
                if (this.m_correctionValue_30_Percent_InputMask != value)
                {
                    m_correctionValue_30_Percent_InputMask = value;
                    this.OnPropertyChanged("CorrectionValue_30_Percent_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_30_Percent unit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_30_Percent_Unit
        {
            get
            {
                return this.m_correctionValue_30_Percent_Unit;
            }
            set
            {
                // Units are per point too, and the code doesn't require them to match across
                // points.
                if (this.m_correctionValue_30_Percent_Unit != value)
                {
                    m_correctionValue_30_Percent_Unit = value;
                    this.OnPropertyChanged("CorrectionValue_30_Percent_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets a formatted string of the CorrectionValue_40_Percent.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_40_Percent_FormatString
        {
            get
            {
                return this.m_correctionValue_40_Percent_FormatString;
            }
            set
            {
                if (this.m_correctionValue_40_Percent_FormatString != value)
                {
                    m_correctionValue_40_Percent_FormatString = value;
                    this.OnPropertyChanged("CorrectionValue_40_Percent_FormatString ");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_40_ input mask.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_40_Percent_InputMask
        {
            get
            {
                return this.m_correctionValue_40_Percent_InputMask;
            }
            set
            {
                // Assigning null clears the mask. Null and empty compare as different, so
                // switching between them raises a change.
                if (this.m_correctionValue_40_Percent_InputMask != value)
                {
                    m_correctionValue_40_Percent_InputMask = value;
                    this.OnPropertyChanged("CorrectionValue_40_Percent_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_40_Percent unit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_40_Percent_Unit
        {
            get
            {
                return this.m_correctionValue_40_Percent_Unit;
            }
            set
            {
                if (this.m_correctionValue_40_Percent_Unit != value)
                {
                    m_correctionValue_40_Percent_Unit = value;
                    this.OnPropertyChanged("CorrectionValue_40_Percent_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets a formatted string of the CorrectionValue_50_Percent.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_50_Percent_FormatString
        {
            get
            {
                return this.m_correctionValue_50_Percent_FormatString;
            }
            set
            {
                // Changing this format affects only CorrectionValue_50_Percent_DisplayValue.
                // OnCopyToSerializer writes the raw property values, so its output is unaffected.
                if (this.m_correctionValue_50_Percent_FormatString != value)
                {
                    m_correctionValue_50_Percent_FormatString = value;
                    this.OnPropertyChanged("CorrectionValue_50_Percent_FormatString ");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_50_ input mask.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_50_Percent_InputMask
        {
            get
            {
                return this.m_correctionValue_50_Percent_InputMask;
            }
            set
            {
                if (this.m_correctionValue_50_Percent_InputMask != value)
                {
                    m_correctionValue_50_Percent_InputMask = value;
                    this.OnPropertyChanged("CorrectionValue_50_Percent_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_50_Percent unit.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_50_Percent_Unit
        {
            get
            {
                return this.m_correctionValue_50_Percent_Unit;
            }
            set
            {
                // The 50 percent unit. Like the other transient strings, its field has no
                // initializer and starts as null.
                if (this.m_correctionValue_50_Percent_Unit != value)
                {
                    m_correctionValue_50_Percent_Unit = value;
                    this.OnPropertyChanged("CorrectionValue_50_Percent_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets a formatted string of the CorrectionValue_60_Percent.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_60_Percent_FormatString
        {
            get
            {
                return this.m_correctionValue_60_Percent_FormatString;
            }
            set
            {
                // The 60 percent format. OnCopyFrom in this class doesn't pass it along, so a copy
                // leaves the target's format as it was as far as this override goes.
                if (this.m_correctionValue_60_Percent_FormatString != value)
                {
                    m_correctionValue_60_Percent_FormatString = value;
                    this.OnPropertyChanged("CorrectionValue_60_Percent_FormatString ");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_60_ input mask.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_60_Percent_InputMask
        {
            get
            {
                return this.m_correctionValue_60_Percent_InputMask;
            }
            set
            {
                if (this.m_correctionValue_60_Percent_InputMask != value)
                {
                    m_correctionValue_60_Percent_InputMask = value;
                    this.OnPropertyChanged("CorrectionValue_60_Percent_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_60_Percent unit.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_60_Percent_Unit
        {
            get
            {
                return this.m_correctionValue_60_Percent_Unit;
            }
            set
            {
                // The 60 percent unit follows the same change-only notification rule as every
                // transient setter here.
                if (this.m_correctionValue_60_Percent_Unit != value)
                {
                    m_correctionValue_60_Percent_Unit = value;
                    this.OnPropertyChanged("CorrectionValue_60_Percent_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets a formatted string of the CorrectionValue_70_Percent.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_70_Percent_FormatString
        {
            get
            {
                return this.m_correctionValue_70_Percent_FormatString;
            }
            set
            {
                if (this.m_correctionValue_70_Percent_FormatString != value)
                {
                    m_correctionValue_70_Percent_FormatString = value;
                    this.OnPropertyChanged("CorrectionValue_70_Percent_FormatString ");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_70_ input mask.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_70_Percent_InputMask
        {
            get
            {
                return this.m_correctionValue_70_Percent_InputMask;
            }
            set
            {
                if (this.m_correctionValue_70_Percent_InputMask != value)
                {
                    m_correctionValue_70_Percent_InputMask = value;
                    this.OnPropertyChanged("CorrectionValue_70_Percent_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_70_Percent unit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_70_Percent_Unit
        {
            get
            {
                return this.m_correctionValue_70_Percent_Unit;
            }
            set
            {
                // The 70 percent unit. Changing it alters no other property and triggers no
                // recalculation.
                if (this.m_correctionValue_70_Percent_Unit != value)
                {
                    m_correctionValue_70_Percent_Unit = value;
                    this.OnPropertyChanged("CorrectionValue_70_Percent_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets a formatted string of the CorrectionValue_80_Percent.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_80_Percent_FormatString
        {
            get
            {
                return this.m_correctionValue_80_Percent_FormatString;
            }
            set
            {
                // The 80 percent format. It takes effect on the next read of
                // CorrectionValue_80_Percent_DisplayValue, because that text is not cached.
                if (this.m_correctionValue_80_Percent_FormatString != value)
                {
                    m_correctionValue_80_Percent_FormatString = value;
                    this.OnPropertyChanged("CorrectionValue_80_Percent_FormatString ");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_80_ input mask.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_80_Percent_InputMask
        {
            get
            {
                return this.m_correctionValue_80_Percent_InputMask;
            }
            set
            {
                if (this.m_correctionValue_80_Percent_InputMask != value)
                {
                    m_correctionValue_80_Percent_InputMask = value;
                    this.OnPropertyChanged("CorrectionValue_80_Percent_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_80_Percent unit.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_80_Percent_Unit
        {
            get
            {
                return this.m_correctionValue_80_Percent_Unit;
            }
            set
            {
                if (this.m_correctionValue_80_Percent_Unit != value)
                {
                    m_correctionValue_80_Percent_Unit = value;
                    this.OnPropertyChanged("CorrectionValue_80_Percent_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets a formatted string of the CorrectionValue_90_Percent.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_90_Percent_FormatString
        {
            get
            {
                return this.m_correctionValue_90_Percent_FormatString;
            }
            set
            {
                // The 90 percent format. A value equal to the stored one, including null over
                // null, is ignored.
                if (this.m_correctionValue_90_Percent_FormatString != value)
                {
                    m_correctionValue_90_Percent_FormatString = value;
                    this.OnPropertyChanged("CorrectionValue_90_Percent_FormatString ");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_90_ input mask.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_90_Percent_InputMask
        {
            get
            {
                return this.m_correctionValue_90_Percent_InputMask;
            }
            set
            {
                // String inequality is ordinal, so masks that differ only in letter case count as
                // different and raise a change.
                if (this.m_correctionValue_90_Percent_InputMask != value)
                {
                    m_correctionValue_90_Percent_InputMask = value;
                    this.OnPropertyChanged("CorrectionValue_90_Percent_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_90_Percent unit.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_90_Percent_Unit
        {
            get
            {
                return this.m_correctionValue_90_Percent_Unit;
            }
            set
            {
                if (this.m_correctionValue_90_Percent_Unit != value)
                {
                    m_correctionValue_90_Percent_Unit = value;
                    this.OnPropertyChanged("CorrectionValue_90_Percent_Unit");
                }
            }
        }

        /// <summary>
        /// Gets or sets a formatted string of the CorrectionValue_100_Percent.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_100_Percent_FormatString
        {
            get
            {
                return this.m_correctionValue_100_Percent_FormatString;
            }
            set
            {
                // The 100 percent format. As with every point, a format the double formatter
                // rejects is accepted here and fails only when the display value is read.
                if (this.m_correctionValue_100_Percent_FormatString != value)
                {
                    m_correctionValue_100_Percent_FormatString = value;
                    this.OnPropertyChanged("CorrectionValue_100_Percent_FormatString ");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_100_ input mask.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CorrectionValue_100_Percent_InputMask
        {
            get
            {
                return this.m_correctionValue_100_Percent_InputMask;
            }
            set
            {
                if (this.m_correctionValue_100_Percent_InputMask != value)
                {
                    m_correctionValue_100_Percent_InputMask = value;
                    this.OnPropertyChanged("CorrectionValue_100_Percent_InputMask");
                }
            }
        }

        /// <summary>
        /// Gets or sets the CorrectionValue_100_Percent unit.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string CorrectionValue_100_Percent_Unit
        {
            get
            {
                return this.m_correctionValue_100_Percent_Unit;
            }
            set
            {
                // The 100 percent unit, the last of the thirty-three transient strings; none of
                // them appears in OnCopyToSerializer's output.
                if (this.m_correctionValue_100_Percent_Unit != value)
                {
                    m_correctionValue_100_Percent_Unit = value;
                    this.OnPropertyChanged("CorrectionValue_100_Percent_Unit");
                }
            }
        }

        #endregion // userDefined

        /// <summary>
        /// Gets the reference to the flow sensor solvent calibration service.
        /// </summary>
        private IFlowSensorSolventCalibrationService FlowSensorSolventCalibrationDefinitionsService
        {
            // Resolves the service lazily on first use from Root.Configuration.ServiceProvider and
            // caches it in m_flowSensorSolventDefinitionsService. Only SetFSSCParameters(int)
            // reads it, so instances filled by other paths never touch the provider.
            get
            {
                // The null test makes the lookup happen once. If the provider returns null, the
                // field stays null and the next read asks again.
                if (m_flowSensorSolventDefinitionsService == null)
                {
                    // The explicit cast throws InvalidCastException if the provider returns an
                    // object of another type; a null result passes the cast unchanged.
                    m_flowSensorSolventDefinitionsService = (IFlowSensorSolventCalibrationService)Root.Configuration.ServiceProvider.GetService(typeof(IFlowSensorSolventCalibrationService));
                }
                return m_flowSensorSolventDefinitionsService;
            }
        }

        #region IMethodDataAdapter implementation

        /// <summary>
        /// Creates a new instance of the corresponding serializer class..
        /// </summary>
        /// <returns>The newly created object.</returns>
        protected override object CreateSerializerObject()
        {
            // Returns a fresh serializer object. Its type must match the casts in
            // OnCopyFromSerializer and OnCopyToSerializer, which both assume
            // MethodFlowSensorSolventCalibrationType.
            return new MethodFlowSensorSolventCalibrationType();
        }

        /// <summary>
        /// Implements the copy operation for business object.
        /// </summary>
        /// <param name="src">The business object to copy from.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base state is copied first, then the fourteen calibration values. This override
            // doesn't carry over src's format, mask and unit strings.
            base.OnCopyFrom(src);
            // Hard cast that runs after the base copy. A src of any other type throws
            // InvalidCastException, leaving the base state copied but the calibration values
            // untouched.
            MethodFlowSensorSolventCalibrationDefinitionType s = (MethodFlowSensorSolventCalibrationDefinitionType)src;
            // Going through SetFSSCParameters raises all fourteen change notifications, even when
            // src holds the same values as this object.
            SetFSSCParameters(s.FlowSensorSolventCalibrationID,
            s.FlowSensorSolventCalibrationName,
            s.FlowSensorSolventCalibrationDescription,
            s.CorrectionValue_0_Percent,
            s.CorrectionValue_10_Percent,
            s.CorrectionValue_20_Percent,
            s.CorrectionValue_30_Percent,
            s.CorrectionValue_40_Percent,
            s.CorrectionValue_50_Percent,
            s.CorrectionValue_60_Percent,
            s.CorrectionValue_70_Percent,
            s.CorrectionValue_80_Percent,
            s.CorrectionValue_90_Percent,
            s.CorrectionValue_100_Percent
            );
        }

        /// <summary>
        /// Initializes the business object instance from the given serializer object.
        /// </summary>
        /// <param name="serObj">The method serializer object to initialize from.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // Base first, then the cast. A serializer object of a different type throws
            // InvalidCastException after the base part has been applied.
            base.OnCopyFromSerializer(serObj);
            MethodFlowSensorSolventCalibrationType serFSSCDef = (MethodFlowSensorSolventCalibrationType)serObj;

            // Each serializer field goes through the BusinessObject conversion helper for its
            // type, and then the fourteen results are applied together in one SetFSSCParameters
            // call.
            SetFSSCParameters(BusinessObject.FromSerInt(serFSSCDef.FlowSensorSolventCalibrationID),
                              BusinessObject.FromSerString(serFSSCDef.FlowSensorSolventCalibrationName),
                              BusinessObject.FromSerString(serFSSCDef.FlowSensorSolventCalibrationDescription),
                              BusinessObject.FromSerDouble(serFSSCDef.CorrectionValue_0_Percent),
                              BusinessObject.FromSerDouble(serFSSCDef.CorrectionValue_10_Percent),
                              BusinessObject.FromSerDouble(serFSSCDef.CorrectionValue_20_Percent),
                              BusinessObject.FromSerDouble(serFSSCDef.CorrectionValue_30_Percent),
                              BusinessObject.FromSerDouble(serFSSCDef.CorrectionValue_40_Percent),
                              BusinessObject.FromSerDouble(serFSSCDef.CorrectionValue_50_Percent),
                              BusinessObject.FromSerDouble(serFSSCDef.CorrectionValue_60_Percent),
                              BusinessObject.FromSerDouble(serFSSCDef.CorrectionValue_70_Percent),
                              BusinessObject.FromSerDouble(serFSSCDef.CorrectionValue_80_Percent),
                              BusinessObject.FromSerDouble(serFSSCDef.CorrectionValue_90_Percent),
                              BusinessObject.FromSerDouble(serFSSCDef.CorrectionValue_100_Percent)
                        );
        }

        /// <summary>
        /// Initializes the given serializer object from the business object instance.
        /// </summary>
        /// <param name="serObj">The method serializer object to initialize.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            // Writes the values through the public getters in the same order OnCopyFromSerializer
            // reads them, so the two overrides cover the same fourteen values; format, mask and
            // unit strings are not written.
            base.OnCopyToSerializer(serObj);
            MethodFlowSensorSolventCalibrationType serFSSCDef = (MethodFlowSensorSolventCalibrationType)serObj;
            // The id is written as is, with no lookup, so an id that matches no predefined entry
            // still serializes.
            serFSSCDef.FlowSensorSolventCalibrationID = FlowSensorSolventCalibrationID;
            serFSSCDef.FlowSensorSolventCalibrationName = FlowSensorSolventCalibrationName;
            serFSSCDef.FlowSensorSolventCalibrationDescription = FlowSensorSolventCalibrationDescription;
            serFSSCDef.CorrectionValue_0_Percent = CorrectionValue_0_Percent;
            serFSSCDef.CorrectionValue_10_Percent = CorrectionValue_10_Percent;
            serFSSCDef.CorrectionValue_20_Percent = CorrectionValue_20_Percent;
            serFSSCDef.CorrectionValue_30_Percent = CorrectionValue_30_Percent;
            serFSSCDef.CorrectionValue_40_Percent = CorrectionValue_40_Percent;
            serFSSCDef.CorrectionValue_50_Percent = CorrectionValue_50_Percent;
            serFSSCDef.CorrectionValue_60_Percent = CorrectionValue_60_Percent;
            serFSSCDef.CorrectionValue_70_Percent = CorrectionValue_70_Percent;
            serFSSCDef.CorrectionValue_80_Percent = CorrectionValue_80_Percent;
            serFSSCDef.CorrectionValue_90_Percent = CorrectionValue_90_Percent;
            serFSSCDef.CorrectionValue_100_Percent = CorrectionValue_100_Percent;
        }
        #endregion

        /// <summary>
        /// This function should be the preferred way to provide the service with fss data.
        /// It fills all private members of the meth class instance.
        /// </summary>
        /// <param name="nID">The id of the calibration definition.</param>
        /// <param name="strName">The name of the calibration definition.</param>
        /// <param name="strDescription">The description of the calibration definition.</param>
        /// <param name="dPercent0">The correction value at 0%.</param>
        /// <param name="dPercent10">The correction value at 10%.</param>
        /// <param name="dPercent20">The correction value at 20%.</param>
        /// <param name="dPercent30">The correction value at 30%.</param>
        /// <param name="dPercent40">The correction value at 40%.</param>
        /// <param name="dPercent50">The correction value at 50%.</param>
        /// <param name="dPercent60">The correction value at 60%.</param>
        /// <param name="dPercent70">The correction value at 70%.</param>
        /// <param name="dPercent80">The correction value at 80%.</param>
        /// <param name="dPercent90">The correction value at 90%.</param>
        /// <param name="dPercent100">The correction value at 100%.</param>
        public void SetFSSCParameters(int nID,
                                      string strName,
                                      string strDescription,
                                      double dPercent0,
                                      double dPercent10,
                                      double dPercent20,
                                      double dPercent30,
                                      double dPercent40,
                                      double dPercent50,
                                      double dPercent60,
                                      double dPercent70,
                                      double dPercent80,
                                      double dPercent90,
                                      double dPercent100)
        {
            // All fields are assigned before any notification, so a handler reacting to the first
            // event already sees the complete new set rather than a mix of old and new points.
            m_flowSensorSolventCalibrationID = nID;
            m_flowSensorSolventCalibrationName = strName;
            m_flowSensorSolventCalibrationDescription = strDescription;
            m_correctionValue_0_Percent = dPercent0;
            m_correctionValue_10_Percent = dPercent10;
            m_correctionValue_20_Percent = dPercent20;
            m_correctionValue_30_Percent = dPercent30;
            m_correctionValue_40_Percent = dPercent40;
            m_correctionValue_50_Percent = dPercent50;
            m_correctionValue_60_Percent = dPercent60;
            m_correctionValue_70_Percent = dPercent70;
            m_correctionValue_80_Percent = dPercent80;
            m_correctionValue_90_Percent = dPercent90;
            m_correctionValue_100_Percent = dPercent100;
            // Notifications go out for all fourteen properties unconditionally, unlike the private
            // setters, so listeners hear about them even when the values are unchanged; the
            // DisplayValue properties get no event of their own.
            OnPropertyChanged("FlowSensorSolventCalibrationID");
            OnPropertyChanged("FlowSensorSolventCalibrationName");
            OnPropertyChanged("FlowSensorSolventCalibrationDescription");
            OnPropertyChanged("CorrectionValue_0_Percent");
            OnPropertyChanged("CorrectionValue_10_Percent");
            OnPropertyChanged("CorrectionValue_20_Percent");
            OnPropertyChanged("CorrectionValue_30_Percent");
            OnPropertyChanged("CorrectionValue_40_Percent");
            OnPropertyChanged("CorrectionValue_50_Percent");
            OnPropertyChanged("CorrectionValue_60_Percent");
            OnPropertyChanged("CorrectionValue_70_Percent");
            OnPropertyChanged("CorrectionValue_80_Percent");
            OnPropertyChanged("CorrectionValue_90_Percent");
            OnPropertyChanged("CorrectionValue_100_Percent");
        }

        /// <summary>
        /// Fills all private members of the class instance from the predefined
        /// flow sensor solvent calibration with the given id.
        /// </summary>
        /// <param name="nID">The id of the calibration definition.</param>
        public void SetFSSCParameters(int nID)
        {
            // Records whether the loop matched; after the break it is the only signal of success.
            bool bFound = false;

            // Positive ids are rejected before the service is touched, so only zero and negative
            // ids are searched. For example, nID = 3 throws here, while nID = -2 goes on to the
            // lookup.
            if (nID > 0)
            {
                throw new Exception("The given ID os not a predefined Flow Sensor Solvent Calibration: " + nID);
            }

            // Linear scan over the predefined array from the service. A null service, definitions
            // object or array surfaces here as NullReferenceException rather than the not-found
            // exception.
            foreach (FlowSensorSolventCalibrationDefinitionType fssd in FlowSensorSolventCalibrationDefinitionsService.FlowSensorSolventCalibrationDefinitions.FlowSensorSolventCalibrationArray)
            {
                // The first match wins; because of the break, later entries with the same id are
                // ignored.
                if (fssd.FlowSensorSolventCalibrationID == nID)
                {
                    // Copies the matched entry's fourteen values through the full overload, so a
                    // lookup by id produces the same state and notifications as passing them
                    // directly. For nID = -2 and an entry with id -2, this object ends with id -2
                    // and that entry's name, description and eleven values.
                    SetFSSCParameters(fssd.FlowSensorSolventCalibrationID,
                        fssd.FlowSensorSolventCalibrationName,
                        fssd.FlowSensorSolventCalibrationDescription,
                        fssd.CorrectionValue_0_Percent,
                        fssd.CorrectionValue_10_Percent,
                        fssd.CorrectionValue_20_Percent,
                        fssd.CorrectionValue_30_Percent,
                        fssd.CorrectionValue_40_Percent,
                        fssd.CorrectionValue_50_Percent,
                        fssd.CorrectionValue_60_Percent,
                        fssd.CorrectionValue_70_Percent,
                        fssd.CorrectionValue_80_Percent,
                        fssd.CorrectionValue_90_Percent,
                        fssd.CorrectionValue_100_Percent
                        );
                    bFound = true;
                    break;
                }
            }
            // Reached with bFound false when the array is empty or holds no entry with the id. The
            // thrown type is plain System.Exception, so a caller has to catch Exception to handle
            // it.
            if (!bFound)
            {
                throw new Exception("The given ID os not a predefined Flow Sensor Solvent Calibration: " + nID);
            }
        }

        /// <summary>
        /// Cache for the service resolved by FlowSensorSolventCalibrationDefinitionsService. It is
        /// null until the first lookup returns a non-null service, and no code in the class resets
        /// it afterwards.
        /// </summary>
        private IFlowSensorSolventCalibrationService m_flowSensorSolventDefinitionsService;
    }
}
