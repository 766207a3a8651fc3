/*
 * Holds a CE pressure setting: a mode, an internal and an external pressure value, and a mode
 * telling where external pressure is applied, copied to and from the serializer PressureType.
 * Which values count as present depends only on PressureMode. PressureSet marks the internal
 * value, PressureSetExternal marks the external value and the external mode, and
 * PressureExternalRaw marks only the external mode. Values, display values, units, formats and
 * input masks come from two value helpers, which are told when the configuration changes. Reading
 * from the serializer sets the mode first and then the other fields, with or without fallback to
 * FullDefault depending on ContainsInfrastructureData.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.Serializer;
using System;
using System.Linq;

namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>
    /// Controlss what the pump should do and encapsulates pressure value.
    /// </summary>
    /// <serializationSubstitute>Agilent.LCDrivers.CE.Serializer.PressureType</serializationSubstitute>
    public sealed partial class PressureType : MethodPart, IPressure
    {
        //private members
        private PressureModeEnum m_pressureMode;
        /// <summary>
        /// Where external pressure is applied; it is only marked as specified for the two external
        /// pressure modes.
        /// </summary>
        private ExternalPressureModeEnum m_externalPressureModeEnum;

        /// <summary>
        /// Backs PressureValue and its display value, unit, format string and input mask; every one
        /// of those properties dereferences it without a null check.
        /// </summary>
        private PressureValueHelperMilliBar m_pressureValueHelper;
        /// <summary>
        /// Backs the external pressure value and its display value, unit, format string and input
        /// mask, in the same way as the internal helper.
        /// </summary>
        private PressureValueHelperBar m_externalPressureValueHelper;

        /// <summary>
        /// Maps the serializer to the business object in case of ExternalPressureModeEnum
        /// </summary>
        private static Agilent.LCDrivers.CE.BusinessObjects.ExternalPressureModeEnum MapExtPressureInstrMode(Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum src)
        {
            // Translation is by member name; a value outside the three listed members, such as an
            // integer cast to the enum, throws a plain Exception naming that value.
            switch (src)
            {
                case Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum.ApplyToInlet: return Agilent.LCDrivers.CE.BusinessObjects.ExternalPressureModeEnum.ApplyToInlet;
                case Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum.ApplyToOutlet: return Agilent.LCDrivers.CE.BusinessObjects.ExternalPressureModeEnum.ApplyToOutlet;
                case Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum.ApplyToBoth: return Agilent.LCDrivers.CE.BusinessObjects.ExternalPressureModeEnum.ApplyToBoth;
                default: throw new Exception(string.Format("Invalid enum {0}", src.ToString()));
            }
        }

        /// <summary>
        /// Maps the business object to the serializer in case of ExternalPressureModeEnum
        /// </summary>
        private static Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum MapExtPressureInstrMode(Agilent.LCDrivers.CE.BusinessObjects.ExternalPressureModeEnum src)
        {
            // Inverse of the mapping above and with the same three members, so a business value
            // can round-trip through the serializer unchanged.
            switch (src)
            {
                case Agilent.LCDrivers.CE.BusinessObjects.ExternalPressureModeEnum.ApplyToInlet: return Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum.ApplyToInlet;
                case Agilent.LCDrivers.CE.BusinessObjects.ExternalPressureModeEnum.ApplyToOutlet: return Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum.ApplyToOutlet;
                case Agilent.LCDrivers.CE.BusinessObjects.ExternalPressureModeEnum.ApplyToBoth: return Agilent.LCDrivers.CE.Serializer.ExternalPressureModeEnum.ApplyToBoth;
                default: throw new Exception(string.Format("Invalid enum {0}", src.ToString()));
            }
        }

        /// <summary>
        /// Maps the serializer to the business object in case of PressureModeEnum
        /// </summary>
        private static PressureModeEnum MapPressureMode(Agilent.LCDrivers.CE.Serializer.PressureModeEnum src)
        {
            // Only the five listed modes are accepted; any other serializer value throws before
            // the mode is assigned.
            switch (src)
            {
                case Agilent.LCDrivers.CE.Serializer.PressureModeEnum.Off: return PressureModeEnum.Off;
                case Agilent.LCDrivers.CE.Serializer.PressureModeEnum.PressureSet: return PressureModeEnum.PressureSet;
                case Agilent.LCDrivers.CE.Serializer.PressureModeEnum.Flush: return PressureModeEnum.Flush;
                case Agilent.LCDrivers.CE.Serializer.PressureModeEnum.PressureSetExternal: return PressureModeEnum.PressureSetExternal;
                case Agilent.LCDrivers.CE.Serializer.PressureModeEnum.PressureExternalRaw: return PressureModeEnum.PressureExternalRaw;
                default: throw new Exception("invalid PressureModeEnum");
            }
        }

        /// <summary>
        /// Maps the business object to the serializer in case of PressureModeEnum
        /// </summary>
        private static Agilent.LCDrivers.CE.Serializer.PressureModeEnum MapPressureMode(PressureModeEnum src)
        {
            // Inverse of the mapping above, used when writing the mode to the serializer.
            switch (src)
            {
                case PressureModeEnum.Off: return Agilent.LCDrivers.CE.Serializer.PressureModeEnum.Off;
                case PressureModeEnum.PressureSet: return Agilent.LCDrivers.CE.Serializer.PressureModeEnum.PressureSet;
                case PressureModeEnum.Flush: return Agilent.LCDrivers.CE.Serializer.PressureModeEnum.Flush;
                case PressureModeEnum.PressureSetExternal: return Agilent.LCDrivers.CE.Serializer.PressureModeEnum.PressureSetExternal;
                case PressureModeEnum.PressureExternalRaw: return Agilent.LCDrivers.CE.Serializer.PressureModeEnum.PressureExternalRaw;
                default: throw new Exception("invalid PressureModeEnum");
            }
        }

        /// <summary>
        /// Init runs after the base constructor has stored the root and the data kind.
        /// </summary>
        public PressureType(CEMethod root, MethodPart.DataType type) : base(root, type) { Init(); }
        /// <summary>
        /// Links this object to its limit and default counterparts; FullDefault supplies the
        /// fallback values in OnCopyFromSerializer.
        /// </summary>
        public PressureType(CEMethod root, PressureType lower, PressureType upper, PressureType fullDefault, PressureType defaultData) : base(root, lower, upper, fullDefault, defaultData) { Init(); }

        /// <summary>
        /// Callback when configuration has changed
        /// </summary>
        protected override void OnConfigChange()
        {
            // The base handling runs first, then both helpers are notified. A further value helper
            // would need the same call here.
            base.OnConfigChange();
            m_pressureValueHelper.NotifyConfigChanged();
            m_externalPressureValueHelper.NotifyConfigChanged();
        }

        #region public properties

        /// <summary>
        /// Controls what the pump should do.
        /// </summary>
        public PressureModeEnum PressureMode { get { return m_pressureMode; } set { if (m_pressureMode != value) { m_pressureMode = value; OnPropertyChanged("PressureMode"); } } }

        /// <summary>Value of the requested pressure [bar]</summary>
        public double PressureValue { get { return m_pressureValueHelper.Value; } set { m_pressureValueHelper.Value = value; } }
        /// <summary>Value of the requested pressure [milli bar]</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public double PressureValue_DisplayValue { get { return m_pressureValueHelper.DisplayValue; } set { m_pressureValueHelper.DisplayValue = value; } }
        /// <summary>
        /// For example, with the mode Off, Flush, PressureSetExternal or PressureExternalRaw this
        /// is false, and that false is what OnCopyToSerializer writes to the serializer flag.
        /// </summary>
        public bool PressureValueSpecified { get { return (PressureMode == PressureModeEnum.PressureSet); } }

        /// <summary>
        /// Value of the external pressure, read from and written to the bar helper.
        /// </summary>
        public double PressureValueExternal { get { return m_externalPressureValueHelper.Value; } set { m_externalPressureValueHelper.Value = value; } }
        public double PressureValueExternal_DisplayValue { get { return m_externalPressureValueHelper.DisplayValue; } set { m_externalPressureValueHelper.DisplayValue = value; } }
        /// <summary>
        /// True only for PressureSetExternal, so PressureExternalRaw carries no external value.
        /// </summary>
        public bool PressureValueExternalSpecified { get { return (PressureMode == PressureModeEnum.PressureSetExternal); } }
        
        /// <summary>
        /// The setter is empty, so assigning has no effect and reads always return the helper's
        /// current unit.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PressureValue_Unit { get { return m_pressureValueHelper.Unit; } set { } } //needed for undo/redo serialization to work
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PressureValue_FormatString { get { return m_pressureValueHelper.FormatString; } set { } } 
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PressureValue_InputMask { get { return m_pressureValueHelper.InputMask; } set { } } 

        /// <summary>
        /// Same pattern as the internal unit, format and mask: reads come from the external helper
        /// and assignments change nothing.
        /// </summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PressureValueExternal_Unit { get { return m_externalPressureValueHelper.Unit; } set { } } //needed for undo/redo serialization to work
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PressureValueExternal_FormatString { get { return m_externalPressureValueHelper.FormatString; } set { } } 
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string PressureValueExternal_InputMask { get { return m_externalPressureValueHelper.InputMask; } set { } } 
        


        /// <summary>
        /// How external pressure shall be applied to binary pump.
        /// </summary>
        public ExternalPressureModeEnum ExternalPressureMode { get { return m_externalPressureModeEnum; } set { if (m_externalPressureModeEnum != value) { m_externalPressureModeEnum = value; OnPropertyChanged("ExternalPressureMode"); } } }
        /// <summary>
        /// Both external modes mark the application mode, so PressureExternalRaw still tells the
        /// serializer where to apply pressure.
        /// </summary>
        public bool ExternalPressureModeSpecified { get { return (PressureMode == PressureModeEnum.PressureSetExternal) || (PressureMode == PressureModeEnum.PressureExternalRaw); } }


        #endregion
        //protected methods
        
        /// <summary>
        /// Callback when PropertyChanged occured
        /// </summary>
        /// <param name="propertyName"></param>
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification is raised before the derived ones, so listeners see the mode
            // change first.
            base.OnPropertyChanged(propertyName);
            // The three Specified flags are computed from PressureMode and have no setters, so
            // only a mode change can alter them. The nested calls below re-enter this override
            // with other names and therefore do not recurse further.
            if (propertyName == "PressureMode")
            {
                OnPropertyChanged("PressureValueSpecified");
                OnPropertyChanged("PressureValueExternalSpecified");
                OnPropertyChanged("ExternalPressureModeSpecified");
            }
        }
        
        /// <summary>
        /// Creates the serializer.
        /// </summary>
        protected override object CreateSerializerObject(){return new Agilent.LCDrivers.CE.Serializer.PressureType();}
        /// <summary>
        /// Copies all the instance data from another Object.
        /// </summary>
        /// <param name="src">Object to copy from.</param>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Throws InvalidCastException when src is not a PressureType.
            PressureType obj = (PressureType) src;
            // The mode is copied first, so the derived flags already match the source when the
            // values arrive.
            PressureMode = obj.PressureMode;
            // Values are copied whatever the mode, so a value the mode does not mark as specified
            // is still carried over.
            PressureValue = obj.PressureValue;
            PressureValueExternal = obj.PressureValueExternal;
            ExternalPressureMode = obj.ExternalPressureMode;
            // These setters are empty, so these six assignments leave this object's helpers
            // unchanged.
            PressureValue_Unit = obj.PressureValue_Unit;
            PressureValue_FormatString = obj.PressureValue_FormatString;
            PressureValue_InputMask = obj.PressureValue_InputMask;
            PressureValueExternal_Unit = obj.PressureValueExternal_Unit;
            PressureValueExternal_FormatString = obj.PressureValueExternal_FormatString;
            PressureValueExternal_InputMask = obj.PressureValueExternal_InputMask;
        }
        /// <summary>
        /// Copies the instance data from the serializer object.
        /// </summary>
        /// <param name="serObj">Serializer object to read the data from.</param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.PressureType pressure = (Agilent.LCDrivers.CE.Serializer.PressureType)serObj;
            // The mode is read before anything else because the Specified flags used in the else
            // branch are derived from it.
            PressureMode = FromSerEnum<PressureModeEnum>(MapPressureMode(pressure.PressureMode));
            // With infrastructure data, each value is taken from the serializer with only its own
            // specified flag and no default to fall back on.
            if (ContainsInfrastructureData)
            {
                PressureValue = FromSerDouble(pressure.PressureValue, pressure.PressureValueSpecified);
                PressureValueExternal = FromSerDouble(pressure.PressureValueExternal, pressure.PressureValueExternalSpecified);
                // The mapping runs before FromSerEnum sees the specified flag, so an unlisted
                // serializer value throws even when the field is marked as not specified.
                ExternalPressureMode = FromSerEnum<ExternalPressureModeEnum>(MapExtPressureInstrMode(pressure.ExternalPressureMode), pressure.ExternalPressureModeSpecified);
            }
            else
            {
                // Besides the serialized value and flag, FromSerDouble receives the FullDefault
                // value and this object's flag derived from the just-read mode. For example, when
                // an incoming mode Off has been read, PressureValueSpecified is false at this
                // point.
                PressureValue = FromSerDouble(pressure.PressureValue, pressure.PressureValueSpecified, ((PressureType)FullDefault).PressureValue, PressureValueSpecified);
                PressureValueExternal = FromSerDouble(pressure.PressureValueExternal, pressure.PressureValueExternalSpecified, ((PressureType)FullDefault).PressureValueExternal, PressureValueExternalSpecified);
                // FullDefault is cast to PressureType, so the linked default must be of this type
                // whenever this branch runs.
                ExternalPressureMode = FromSerEnum<ExternalPressureModeEnum>(MapExtPressureInstrMode(pressure.ExternalPressureMode), pressure.ExternalPressureModeSpecified, ((PressureType)FullDefault).ExternalPressureMode, ExternalPressureModeSpecified);
            }
        }

        /// <summary>
        /// Copies the instance data to the serializer object.
        /// </summary>
        /// <param name="serObj">Serializer object to write the data to.</param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Agilent.LCDrivers.CE.Serializer.PressureType pressure = (Agilent.LCDrivers.CE.Serializer.PressureType)serObj;
            // Writing an unlisted mode throws here before any value is written.
            pressure.PressureMode = MapPressureMode(PressureMode);
            // Each flag is derived from the mode. For example, PressureSetExternal gives false
            // here and true for both external flags, while Off or Flush gives false for all three.
            pressure.PressureValueSpecified = PressureValueSpecified;
            // The value is written even when its flag is false; the flag marks whether it counts.
            pressure.PressureValue = PressureValue;
            pressure.PressureValueExternalSpecified = PressureValueExternalSpecified;
            pressure.PressureValueExternal = PressureValueExternal;
            pressure.ExternalPressureModeSpecified = ExternalPressureModeSpecified;
            // The external mode is always mapped, so an unlisted value throws even when
            // ExternalPressureModeSpecified is false.
            pressure.ExternalPressureMode = MapExtPressureInstrMode(ExternalPressureMode);
        }
    }
}
