/*
 * Wraps one pressure setting as a time-table entry. Both constructors create a nested PressureType
 * and register it with the base. Copy and serialization first run the base step and then pass the
 * nested pressure object through the same path. GetParameter turns the pressure mode and values
 * into the entry's display text.
 */
using System.Globalization;
using System.Linq;
using Agilent.DriverBase.DriverBaseBO;
using Serializer = Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Capillary electrophoresis method part type: Change pressure / voltage table value.
    /// </summary>
    public sealed class ChangePressureType : TimeTableEntryBaseType, ITTChangePressure
    {
        #region Data

        /// <summary>
        /// Created once in the constructor and never replaced. Copy and deserialization overwrite
        /// its contents in place, so references to it stay valid.
        /// </summary>
        private readonly PressureType m_pressure;

        #endregion

        /// <summary>
        /// Default Constructor
        /// It's also used by the system when loading methods from disk.
        /// This constructor creates the sub-datatype object - it's responsibility to do this.
        /// </summary>
        /// <param name="root">Root business object</param>
        public ChangePressureType(CEMethod root, DataType type)
            : base(root, type)
        {
            // Create sub-datatype objects here
            m_pressure = new PressureType(root, type);

            // Register sub-datatype objects
            RegisterNestedObject(m_pressure);
        }

        // Used to create lower, upper, full and default configuration.
        public ChangePressureType(CEMethod root, ChangePressureType lower, ChangePressureType upper, ChangePressureType fullDefault, ChangePressureType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Create sub-datatype objects here
            m_pressure = new PressureType(root, lower.Pressure, upper.Pressure, fullDefault.Pressure, defaultData.Pressure);

            // Register sub-datatype objects
            RegisterNestedObject(m_pressure);
        }

        #region Sub types and Nested Business Objects

        /// <summary>
        /// Pressure.
        /// </summary>
        public PressureType Pressure
        {
            get { return m_pressure; }
        }

        #endregion

        #region ITTChangePressure Members

        /// <summary>
        /// Pressure. (from ITTChangePressure)
        /// </summary>
        IPressure ITTChangePressure.Pressure
        {
            // The interface view returns the same nested object, so edits through
            // ITTChangePressure change this entry.
            get { return Pressure; }
        }

        #endregion

        #region BO overrides

        /// <summary>
        /// The base class uses this empty serializer instance as the target that OnCopyToSerializer
        /// fills.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ChangePressureType();
        }

        #region Copy & serialization

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src); // Time + Notes etc. base
            // The cast assumes src is a ChangePressureType. Any other type throws
            // InvalidCastException.
            Pressure.CopyFrom(((ChangePressureType)src).Pressure);
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            // The cast assumes the serializer object is a Serializer.ChangePressureType, such as
            // the one CreateSerializerObject produces.
            BusinessObject.FromSerObject(Pressure, ((Serializer.ChangePressureType)serObj).Pressure);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            ((Serializer.ChangePressureType)serObj).Pressure = ToSerObject<Serializer.PressureType>(Pressure);
        }

        #endregion

        /// <summary>
        /// The branches are tested in order: Off, PressureSet, Flush, PressureSetExternal, and then
        /// a fallback for any other mode. The first match returns.
        /// </summary>
        protected override string GetParameter()
        {
            string displayValueString;
            if (Pressure.PressureMode == PressureModeEnum.Off)
            {
                return Resources.CEMethodResources.Enum_PressureModeEnum_Off;
            }
            if (Pressure.PressureMode == PressureModeEnum.PressureSet)
            {
                // The internal value is formatted with its own format string in the current
                // culture, so decimal separators follow the user's locale.
                displayValueString = Pressure.PressureValue_DisplayValue.ToString(Pressure.PressureValue_FormatString, CultureInfo.CurrentCulture);
                return string.Format(Resources.CEMethodResources.TT_ChangePressure_ParameterInternal,
                                 displayValueString, Pressure.PressureValue_Unit);
            }
            if (Pressure.PressureMode == PressureModeEnum.Flush)
            {
                return Resources.CEMethodResources.TT_ChangePressure_ParameterFlush;
            }
            // if it's any other mode, it's external pressure:
            string applyToString = string.Empty;
            // Only the external branches below use this text. If ExternalPressureMode matches none
            // of the three cases, it stays empty and the format gets an empty placeholder.
            switch (Pressure.ExternalPressureMode)
            {
                case ExternalPressureModeEnum.ApplyToBoth:
                    applyToString = Resources.CEMethodResources.ExternalPressureMode_ToBoth;
                    break;
                case ExternalPressureModeEnum.ApplyToOutlet:
                    applyToString = Resources.CEMethodResources.ExternalPressureMode_ToOutlet;
                    break;
                case ExternalPressureModeEnum.ApplyToInlet:
                    applyToString = Resources.CEMethodResources.ExternalPressureMode_ToInlet;
                    break;
            }
            if (Pressure.PressureMode == PressureModeEnum.PressureSetExternal)
            {
                // For example, PressureSetExternal with ApplyToInlet passes the external display
                // value, the external unit and the inlet text into the external format string.
                displayValueString = Pressure.PressureValueExternal_DisplayValue.ToString(Pressure.PressureValueExternal_FormatString, CultureInfo.CurrentCulture);
                return string.Format(Resources.CEMethodResources.TT_ChangePressure_ParameterExternal,
                                 displayValueString, Pressure.PressureValueExternal_Unit, applyToString);
            }
            else
            // if it's unknown mode:
            {
                // An unrecognized mode reuses the external format with the raw-pressure label in
                // place of the value and an empty unit.
                return string.Format(Resources.CEMethodResources.TT_ChangePressure_ParameterExternal,
                                 Resources.CEMethodResources.Enum_HighPressureValueModeEnum_RawPressure, "", applyToString);
            }
        }

        #endregion
    }
}
