/*
 * Holds the status reported by a CE instrument as a change-notifying business object:
 * temperatures, pressures, three system-state enumerations, two mode flags, a list of per-position
 * filled flags, and eight nested info objects that the constructors create once and register with
 * the base class. Data moves in two ways. OnCopyFrom copies another CEStatus into this one.
 * OnCopyFromSerializer and OnCopyToSerializer exchange values with a Serializer.CEStatus,
 * translating the state enumerations through paired Map overloads that throw on unnamed values.
 * Pressure display values, units, formats and masks are computed from the root CEConfig on each
 * read, while the temperature unit, format and mask are stored strings.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;
using Agilent.LCDrivers.CE.BusinessObjects.Resources;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.CE.Serializer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
   
namespace Agilent.LCDrivers.CE.BusinessObjects
{
    /// <summary>Business object representing the structural content of the SOAP element Status from the CE instrument plug-in XML.</summary> 
    public sealed partial class CEStatus
         : LCStatusBaseType, ICEStatus
    {
        /// <summary>Create a default instance of CEStatus containing default values.</summary>
        public CEStatus( CEConfig configuration ) 
          : base(configuration) 
        {
            // Each nested object gets this instance as its first argument. Each one is created
            // before its RegisterNestedObject call below, because registration takes the field's
            // current reference; reversing the order would register null.
            voltageInfoField = new VoltageInfoType(this);
            currentInfoField = new CurrentInfoType(this);
            powerInfoField = new PowerInfoType(this);
            executionStateField = new ExecutionStateType(this);
            actionExecutionInfoField = new ActionExecutionInfoType(this);
            inletVialField = new VialInfoType(this);
            outletVialField = new VialInfoType(this);
            replenishVialField = new VialInfoType(this);
            // The registration order matches the copying constructor. No method here reassigns
            // these fields afterwards, so the registered references stay the ones the property
            // getters return.
            RegisterNestedObject(voltageInfoField);
            RegisterNestedObject(currentInfoField);
            RegisterNestedObject(powerInfoField);
            RegisterNestedObject(executionStateField);
            RegisterNestedObject(actionExecutionInfoField);
            RegisterNestedObject(inletVialField);
            RegisterNestedObject(outletVialField);
            RegisterNestedObject(replenishVialField);
            // The vial filled-state list is registered here and in the copying constructor.
            RegisterNestedScalarList(vialPositionsFilledStateField);
        }

        /// <summary>Create an instance of CEStatus containing values same as defaultData.</summary>
        public CEStatus( CEConfig configuration, CEStatus defaultData ) 
          : base(configuration, defaultData) 
        {
            // defaultData is dereferenced for each nested object, so it must not be null. Each new
            // nested object is built from the matching sub-object of defaultData, with this
            // instance as its parent. The scalar and enumeration fields are not assigned in this
            // body.
            voltageInfoField = new VoltageInfoType(this, defaultData.VoltageInfo);
            currentInfoField = new CurrentInfoType(this, defaultData.CurrentInfo);
            powerInfoField = new PowerInfoType(this, defaultData.PowerInfo);
            executionStateField = new ExecutionStateType(this, defaultData.ExecutionState);
            actionExecutionInfoField = new ActionExecutionInfoType(this, defaultData.ActionExecutionInfo);
            inletVialField = new VialInfoType(this, defaultData.InletVial);
            outletVialField = new VialInfoType(this, defaultData.OutletVial);
            replenishVialField = new VialInfoType(this, defaultData.ReplenishVial);
            // This is the same registration sequence as the default constructor, so both
            // construction paths end with the same set of nested objects registered in the same
            // order.
            RegisterNestedObject(voltageInfoField);
            RegisterNestedObject(currentInfoField);
            RegisterNestedObject(powerInfoField);
            RegisterNestedObject(executionStateField);
            RegisterNestedObject(actionExecutionInfoField);
            RegisterNestedObject(inletVialField);
            RegisterNestedObject(outletVialField);
            RegisterNestedObject(replenishVialField);
            // vialPositionsFilledStateField is already non-null here, because C# runs field
            // initializers before the base constructor call. The list registered is the same
            // readonly instance that the copy methods later pass to ListHelper.
            RegisterNestedScalarList(vialPositionsFilledStateField);
        }

        /// <summary>Return a List of EnumerationValue, containing localized strings and raw values from the schema enumeration type ReplenishSystemStateEnum</summary>
        public static List<EnumerationValue> GetReplenishSystemStateStringList()
        {
            // Builds a new list on every call, pairing each localized resource string with its
            // enumeration value. Callers can change the returned list without affecting other
            // callers. Entries appear in the order written here: Off, EmptyVial, FillVial.
            return new List<EnumerationValue>
            {
               new EnumerationValue(CEStatusResources.Enum_ReplenishSystemStateEnum_Off, ReplenishSystemStateEnum.Off),
               new EnumerationValue(CEStatusResources.Enum_ReplenishSystemStateEnum_EmptyVial, ReplenishSystemStateEnum.EmptyVial),
               new EnumerationValue(CEStatusResources.Enum_ReplenishSystemStateEnum_FillVial, ReplenishSystemStateEnum.FillVial)
            } ;
        }

        /// <summary>Return a List of EnumerationValue, containing localized strings and raw values from the schema enumeration type PressureSystemStateEnum</summary>
        public static List<EnumerationValue> GetPressureSystemStateStringList()
        {
            // Follows the same pattern as the replenish list, with six entries starting at Off.
            // The order written here is the order in which a consumer iterating the list sees
            // them.
            return new List<EnumerationValue>
            {
               new EnumerationValue(CEStatusResources.Enum_PressureSystemStateEnum_Off, PressureSystemStateEnum.Off),
               new EnumerationValue(CEStatusResources.Enum_PressureSystemStateEnum_InternalPressureInlet, PressureSystemStateEnum.InternalPressureInlet),
               new EnumerationValue(CEStatusResources.Enum_PressureSystemStateEnum_InternalHighPressureInlet, PressureSystemStateEnum.InternalHighPressureInlet),
               new EnumerationValue(CEStatusResources.Enum_PressureSystemStateEnum_ExternalPressureInlet, PressureSystemStateEnum.ExternalPressureInlet),
               new EnumerationValue(CEStatusResources.Enum_PressureSystemStateEnum_ExternalPressureOutlet, PressureSystemStateEnum.ExternalPressureOutlet),
               new EnumerationValue(CEStatusResources.Enum_PressureSystemStateEnum_ExternalPressureInletOutlet, PressureSystemStateEnum.ExternalPressureInletOutlet)
            } ;
        }

        /// <summary>Return a List of EnumerationValue, containing localized strings and raw values from the schema enumeration type HighVoltageSystemStateEnum</summary>
        public static List<EnumerationValue> GetHighVoltageSystemStateStringList()
        {
            // Has two entries, Inactive before Active. A fresh list is returned on each call.
            return new List<EnumerationValue>
            {
               new EnumerationValue(CEStatusResources.Enum_HighVoltageSystemStateEnum_Inactive, HighVoltageSystemStateEnum.Inactive),
               new EnumerationValue(CEStatusResources.Enum_HighVoltageSystemStateEnum_Active, HighVoltageSystemStateEnum.Active)
            } ;
        }

        /// <summary>
        /// Converts the serializer enumeration into the business enumeration by matching member
        /// names, not numeric values. The two types can therefore differ in underlying numbers or
        /// declaration order without breaking the mapping. OnCopyFromSerializer uses this
        /// direction.
        /// </summary>
        private static ReplenishSystemStateEnum MapReplenishSystemStateEnum(
            Serializer.ReplenishSystemStateEnum src)
        {
            // Each named member maps to the member of the same name in the other type. A member
            // added to either enum needs a new case here and in the reverse overload.
            switch (src)
            {
				case Serializer.ReplenishSystemStateEnum.EmptyVial:
                    return ReplenishSystemStateEnum.EmptyVial;

				case Serializer.ReplenishSystemStateEnum.FillVial:
                    return ReplenishSystemStateEnum.FillVial;

				case Serializer.ReplenishSystemStateEnum.Off:
                    return ReplenishSystemStateEnum.Off;

                // A C# enum variable can hold any value of its underlying type. A cast such as
                // (Serializer.ReplenishSystemStateEnum)99 reaches this branch and throws, rather
                // than producing some business value.
                default:
                    throw new Exception("wrong enum value in MapReplenishSystemStateEnum");

            }
        }

         /// <summary>
         /// This reverse overload is chosen by the parameter type and converts a business value to
         /// a serializer value for OnCopyToSerializer. Together with the overload above, it
         /// round-trips each member unchanged, for example FillVial to Serializer FillVial and back
         /// to FillVial.
         /// </summary>
         private static Serializer.ReplenishSystemStateEnum MapReplenishSystemStateEnum(
            ReplenishSystemStateEnum src)
        {
            switch (src)
            {
				case ReplenishSystemStateEnum.EmptyVial:
                    return Serializer.ReplenishSystemStateEnum.EmptyVial;

				case ReplenishSystemStateEnum.FillVial:
                    return Serializer.ReplenishSystemStateEnum.FillVial;

				case ReplenishSystemStateEnum.Off:
                    return Serializer.ReplenishSystemStateEnum.Off;

                // This throw stops OnCopyToSerializer part-way. By then the doubles, vials, info
                // objects and mode flags have already been written to the serializer object.
                default:
                    throw new Exception("wrong enum value in MapReplenishSystemStateEnum");

            }
        }

        /// <summary>
        /// Maps all six pressure-system states by name from the serializer type to the business
        /// type. The cases are listed alphabetically; their order has no effect on the result.
        /// </summary>
        private static PressureSystemStateEnum MapPressureSystemStateEnum(
            Serializer.PressureSystemStateEnum src)
        {
            switch (src)
            {
				case Serializer.PressureSystemStateEnum.ExternalPressureInlet:
                    return PressureSystemStateEnum.ExternalPressureInlet;

				case Serializer.PressureSystemStateEnum.ExternalPressureInletOutlet:
                    return PressureSystemStateEnum.ExternalPressureInletOutlet;

				case Serializer.PressureSystemStateEnum.ExternalPressureOutlet:
                    return PressureSystemStateEnum.ExternalPressureOutlet;

				case Serializer.PressureSystemStateEnum.InternalHighPressureInlet:
                    return PressureSystemStateEnum.InternalHighPressureInlet;

				case Serializer.PressureSystemStateEnum.InternalPressureInlet:
                    return PressureSystemStateEnum.InternalPressureInlet;

				case Serializer.PressureSystemStateEnum.Off:
                    return PressureSystemStateEnum.Off;

                // An unnamed value throws here. During OnCopyFromSerializer, this happens after
                // the doubles, vials, info objects, mode flags and replenish state have already
                // been assigned.
                default:
                    throw new Exception("wrong enum value in MapPressureSystemStateEnum");

            }
        }

         /// <summary>
         /// Converts pressure states from the business type to the serializer type, name for name
         /// with the overload above.
         /// </summary>
         private static Serializer.PressureSystemStateEnum MapPressureSystemStateEnum(
            PressureSystemStateEnum src)
        {
            switch (src)
            {
				case PressureSystemStateEnum.ExternalPressureInlet:
                    return Serializer.PressureSystemStateEnum.ExternalPressureInlet;

				case PressureSystemStateEnum.ExternalPressureInletOutlet:
                    return Serializer.PressureSystemStateEnum.ExternalPressureInletOutlet;

				case PressureSystemStateEnum.ExternalPressureOutlet:
                    return Serializer.PressureSystemStateEnum.ExternalPressureOutlet;

				case PressureSystemStateEnum.InternalHighPressureInlet:
                    return Serializer.PressureSystemStateEnum.InternalHighPressureInlet;

				case PressureSystemStateEnum.InternalPressureInlet:
                    return Serializer.PressureSystemStateEnum.InternalPressureInlet;

				case PressureSystemStateEnum.Off:
                    return Serializer.PressureSystemStateEnum.Off;

                // Throwing here stops OnCopyToSerializer before the high-voltage state and the
                // filled-state list are written.
                default:
                    throw new Exception("wrong enum value in MapPressureSystemStateEnum");

            }
        }

        /// <summary>
        /// Maps the two high-voltage states from the serializer type to the business type. It runs
        /// last among the enumeration conversions in OnCopyFromSerializer.
        /// </summary>
        private static HighVoltageSystemStateEnum MapHighVoltageSystemStateEnum(
            Serializer.HighVoltageSystemStateEnum src)
        {
            switch (src)
            {
				case Serializer.HighVoltageSystemStateEnum.Active:
                    return HighVoltageSystemStateEnum.Active;

				case Serializer.HighVoltageSystemStateEnum.Inactive:
                    return HighVoltageSystemStateEnum.Inactive;

                // Any value other than Active or Inactive throws here. The filled-state list is
                // then never read, because its copy follows this mapping.
                default:
                    throw new Exception("wrong enum value in MapHighVoltageSystemStateEnum");

            }
        }

         /// <summary>
         /// Converts the high-voltage state from the business type to the serializer type for
         /// OnCopyToSerializer. The cases pair Active with Active and Inactive with Inactive.
         /// </summary>
         private static Serializer.HighVoltageSystemStateEnum MapHighVoltageSystemStateEnum(
            HighVoltageSystemStateEnum src)
        {
            switch (src)
            {
				case HighVoltageSystemStateEnum.Active:
                    return Serializer.HighVoltageSystemStateEnum.Active;

				case HighVoltageSystemStateEnum.Inactive:
                    return Serializer.HighVoltageSystemStateEnum.Inactive;

                default:
                    throw new Exception("wrong enum value in MapHighVoltageSystemStateEnum");

            }
        }

        #region instance fields
         
        /// <summary>
        /// The temperatures and pressures are stored as plain doubles. For the two pressures, this
        /// stored number is what the _DisplayValue getters pass to ConversionHelper's
        /// standard-to-configured conversion.
        /// </summary>
        private double cassetteTemperatureField;         
        private double trayTemperatureField;         
        private double internalPressureField;         
        private double externalPressureField;         
        /// <summary>
        /// The three vial objects exist from construction on. Whether each one counts is tracked
        /// separately by the matching Specified flag below. OnCopyFromSerializer sets that flag
        /// from a null check, and OnCopyToSerializer hands it over together with the vial.
        /// </summary>
        private VialInfoType inletVialField;         
        private VialInfoType outletVialField;         
        private VialInfoType replenishVialField;         
        /// <summary>
        /// These flags start at false by field default, so the vials count as absent until
        /// something sets the flags.
        /// </summary>
        private bool inletVialSpecifiedField;         
        private bool outletVialSpecifiedField;         
        private bool replenishVialSpecifiedField;         
        /// <summary>
        /// The five info objects have no Specified flag. They are always read from and written to
        /// the serializer.
        /// </summary>
        private VoltageInfoType voltageInfoField;         
        private CurrentInfoType currentInfoField;         
        private PowerInfoType powerInfoField;         
        private ExecutionStateType executionStateField;         
        private ActionExecutionInfoType actionExecutionInfoField;         
        /// <summary>
        /// The three state enumerations are held in business form. They go through the Map
        /// overloads only when crossing to or from the serializer.
        /// </summary>
        private ReplenishSystemStateEnum replenishSystemStateField;         
        private PressureSystemStateEnum pressureSystemStateField;         
        private HighVoltageSystemStateEnum highVoltageSystemStateField;         
        private bool isSystemInCassetteChangeModeField;         
        private bool isSystemInBottleChangeModeField;
        /// <summary>
        /// Unit, format and mask strings are stored only for the two temperatures. Their pressure
        /// counterparts have no backing field and are computed from the configuration on each read.
        /// </summary>
        private string cassetteTemperature_UnitField;
        private string cassetteTemperature_FormatStringField;
        private string cassetteTemperature_InputMaskField;
        private string trayTemperature_UnitField;
        private string trayTemperature_FormatStringField;
        private string trayTemperature_InputMaskField;         
        /// <summary>
        /// This field is readonly, so the list instance never changes. Copies target this instance
        /// through ListHelper instead of swapping the list, which keeps handlers subscribed to this
        /// BindingList attached.
        /// </summary>
        private readonly BindingList <bool>vialPositionsFilledStateField = new BindingList <bool>();
        #endregion instance fields 
        
        #region instance properties
        
        /// <summary>Get or set the value of the property CassetteTemperature.</summary>
        public double CassetteTemperature 
        {
            get 
            {
                return cassetteTemperatureField;
            }
            set 
            { 
                // The inequality test suppresses notifications for repeated values: setting 25.0
                // when 25.0 is stored raises nothing. NaN never equals itself in C#, so assigning
                // NaN raises the notification every time, even when NaN is already stored.
                if (this.cassetteTemperatureField != value)
                {
                    this.cassetteTemperatureField = value;
                    OnPropertyChanged("CassetteTemperature");
                }
            }
        }
        
        /// <summary>Get or set the value of the property TrayTemperature.</summary>
        public double TrayTemperature 
        {
            get 
            {
                return trayTemperatureField;
            }
            set 
            { 
                // This uses the same change test as CassetteTemperature; only a differing value
                // reaches OnPropertyChanged.
                if (this.trayTemperatureField != value)
                {
                    this.trayTemperatureField = value;
                    OnPropertyChanged("TrayTemperature");
                }
            }
        }
        
        /// <summary>Get or set the value of the property InternalPressure.</summary>
        public double InternalPressure 
        {
            get 
            {
                return internalPressureField;
            }
            set 
            { 
                if (this.internalPressureField != value)
                {
                    this.internalPressureField = value;
                    // The overridden OnPropertyChanged also raises InternalPressure_DisplayValue,
                    // so bound display values refresh whenever the stored pressure changes.
                    OnPropertyChanged("InternalPressure");
                }
            }
        }

        /// <summary>
        /// Exposes InternalPressure in the unit chosen by the root configuration. Nothing is stored
        /// here, so each read converts again and reflects the configuration at that moment.
        /// </summary>
        public double InternalPressure_DisplayValue 
        {
            get 
            {
                // Root.Configuration must be a CEConfig, or this cast throws InvalidCastException.
                // The same cast appears in every configuration-based property of this class.
                return ConversionHelper.PressureStandardToConfiguredUnit( this, "InternalPressure", this.InternalPressure, (CEConfig)this.Root.Configuration );
            }
            set 
            { 
                // Converts the value back and assigns it through the InternalPressure setter, so
                // the change test and both notifications come from there. An input that converts
                // to the number already stored raises nothing.
                this.InternalPressure = ConversionHelper.PressureConfiguredUnitToStandard( this, "InternalPressure", value, (CEConfig)this.Root.Configuration );
            }
        }
        
        /// <summary>Get or set the value of the property ExternalPressure.</summary>
        public double ExternalPressure 
        {
            get 
            {
                return externalPressureField;
            }
            set 
            { 
                if (this.externalPressureField != value)
                {
                    this.externalPressureField = value;
                    OnPropertyChanged("ExternalPressure");
                }
            }
        }

        /// <summary>
        /// Applies the same conversion pair as InternalPressure_DisplayValue, but to
        /// ExternalPressure.
        /// </summary>
        public double ExternalPressure_DisplayValue 
        {
            get 
            {
                return ConversionHelper.PressureStandardToConfiguredUnit( this, "ExternalPressure", this.ExternalPressure, (CEConfig)this.Root.Configuration );
            }
            set 
            { 
                // The value is routed through the ExternalPressure setter, so OnPropertyChanged
                // also raises ExternalPressure_DisplayValue.
                this.ExternalPressure = ConversionHelper.PressureConfiguredUnitToStandard( this, "ExternalPressure", value, (CEConfig)this.Root.Configuration );
            }
        }

        /// <summary>Get the value of the property InletVial.</summary>
        public VialInfoType InletVial 
        {
            // This property is read-only. The vial is the object created in the constructor, so
            // callers change its contents instead of replacing it.
            get 
            {
                return inletVialField;
            }
        }
        
        /// <summary>Explicit implementation for the interface. See the InletVial property for details.</summary>
        IVialInfo ICEStatus.InletVial 
        {
            get 
            {
                // Returns the same object as the public property, typed as the interface.
                return InletVial;
            }
        }

        /// <summary>Gets or sets a boolean value telling whether the field InletVial exists, resp. has a value.</summary> 
        public bool InletVialSpecified
        {
            get 
            {
                return this.inletVialSpecifiedField;
            }
            set 
            { 
                // Only the flag changes here. The vial's content is left as it is, so clearing the
                // flag and setting it again finds the earlier data still in place.
                if (this.inletVialSpecifiedField != value)
                {
                    this.inletVialSpecifiedField = value;                 
                    OnPropertyChanged("InletVialSpecified");
                }
            }
        }
        
        /// <summary>Explicit implementation for the interface. See the InletVialSpecified property for details.</summary>
        bool ICEStatus.InletVialSpecified 
        {
            get 
            {
                return InletVialSpecified;
            }
            set 
            {
                // Delegates to the public setter, so interface callers get the same change test
                // and notification.
                InletVialSpecified = value;
            }
        }
        
        /// <summary>Get the value of the property OutletVial.</summary>
        public VialInfoType OutletVial 
        {
            get 
            {
                return outletVialField;
            }
        }
        
        /// <summary>Explicit implementation for the interface. See the OutletVial property for details.</summary>
        IVialInfo ICEStatus.OutletVial 
        {
            get 
            {
                return OutletVial;
            }
        }

        /// <summary>Gets or sets a boolean value telling whether the field OutletVial exists, resp. has a value.</summary> 
        public bool OutletVialSpecified
        {
            get 
            {
                return this.outletVialSpecifiedField;
            }
            set 
            { 
                // This works like InletVialSpecified: the flag changes and the vial's content
                // stays untouched.
                if (this.outletVialSpecifiedField != value)
                {
                    this.outletVialSpecifiedField = value;                 
                    OnPropertyChanged("OutletVialSpecified");
                }
            }
        }
        
        /// <summary>Explicit implementation for the interface. See the OutletVialSpecified property for details.</summary>
        bool ICEStatus.OutletVialSpecified 
        {
            get 
            {
                return OutletVialSpecified;
            }
            set 
            {
                OutletVialSpecified = value;
            }
        }
        
        /// <summary>Get the value of the property ReplenishVial.</summary>
        public VialInfoType ReplenishVial 
        {
            get 
            {
                return replenishVialField;
            }
        }
        
        /// <summary>Explicit implementation for the interface. See the ReplenishVial property for details.</summary>
        IVialInfo ICEStatus.ReplenishVial 
        {
            get 
            {
                return ReplenishVial;
            }
        }

        /// <summary>Gets or sets a boolean value telling whether the field ReplenishVial exists, resp. has a value.</summary> 
        public bool ReplenishVialSpecified
        {
            get 
            {
                return this.replenishVialSpecifiedField;
            }
            set 
            { 
                // This works like InletVialSpecified: the flag changes and the vial's content
                // stays untouched.
                if (this.replenishVialSpecifiedField != value)
                {
                    this.replenishVialSpecifiedField = value;                 
                    OnPropertyChanged("ReplenishVialSpecified");
                }
            }
        }
        
        /// <summary>Explicit implementation for the interface. See the ReplenishVialSpecified property for details.</summary>
        bool ICEStatus.ReplenishVialSpecified 
        {
            get 
            {
                return ReplenishVialSpecified;
            }
            set 
            {
                ReplenishVialSpecified = value;
            }
        }
        
        /// <summary>Get the value of the property VoltageInfo.</summary>
        public VoltageInfoType VoltageInfo 
        {
            get 
            {
                // The info objects below have getters only. Each returns the instance registered
                // in the constructor.
                return voltageInfoField;
            }
        }
        
        /// <summary>Explicit implementation for the interface. See the VoltageInfo property for details.</summary>
        IVoltageInfo ICEStatus.VoltageInfo 
        {
            get 
            {
                return VoltageInfo;
            }
        }
        
        /// <summary>Get the value of the property CurrentInfo.</summary>
        public CurrentInfoType CurrentInfo 
        {
            get 
            {
                return currentInfoField;
            }
        }
        
        /// <summary>Explicit implementation for the interface. See the CurrentInfo property for details.</summary>
        ICurrentInfo ICEStatus.CurrentInfo 
        {
            get 
            {
                return CurrentInfo;
            }
        }
        
        /// <summary>Get the value of the property PowerInfo.</summary>
        public PowerInfoType PowerInfo 
        {
            get 
            {
                return powerInfoField;
            }
        }
        
        /// <summary>Explicit implementation for the interface. See the PowerInfo property for details.</summary>
        IPowerInfo ICEStatus.PowerInfo 
        {
            get 
            {
                return PowerInfo;
            }
        }
        
        /// <summary>Get the value of the property ExecutionState.</summary>
        public ExecutionStateType ExecutionState 
        {
            get 
            {
                return executionStateField;
            }
        }
        
        /// <summary>Explicit implementation for the interface. See the ExecutionState property for details.</summary>
        IExecutionState ICEStatus.ExecutionState 
        {
            get 
            {
                return ExecutionState;
            }
        }
        
        /// <summary>Get the value of the property ActionExecutionInfo.</summary>
        public ActionExecutionInfoType ActionExecutionInfo 
        {
            get 
            {
                return actionExecutionInfoField;
            }
        }
        
        /// <summary>Explicit implementation for the interface. See the ActionExecutionInfo property for details.</summary>
        IActionExecutionInfo ICEStatus.ActionExecutionInfo 
        {
            get 
            {
                // Returns the field directly rather than the property. Both refer to the same
                // object, so the result is identical.
                return actionExecutionInfoField;
            }
        }
        
        /// <summary>Get or set the value of the property IsSystemInCassetteChangeMode.</summary>
        public bool IsSystemInCassetteChangeMode 
        {
            get 
            {
                return isSystemInCassetteChangeModeField;
            }
            set 
            { 
                // A repeated true or false raises nothing; only an actual flip notifies.
                if (this.isSystemInCassetteChangeModeField != value)
                {
                    this.isSystemInCassetteChangeModeField = value;
                    OnPropertyChanged("IsSystemInCassetteChangeMode");
                }
            }
        }
        
        /// <summary>Get or set the value of the property IsSystemInBottleChangeMode.</summary>
        public bool IsSystemInBottleChangeMode 
        {
            get 
            {
                return isSystemInBottleChangeModeField;
            }
            set 
            { 
                if (this.isSystemInBottleChangeModeField != value)
                {
                    this.isSystemInBottleChangeModeField = value;
                    OnPropertyChanged("IsSystemInBottleChangeMode");
                }
            }
        }
        
        /// <summary>Get or set the value of the property ReplenishSystemState.</summary>
        public ReplenishSystemStateEnum ReplenishSystemState 
        {
            get 
            {
                return replenishSystemStateField;
            }
            set 
            { 
                // Enum comparison uses the underlying value. The setter accepts any value,
                // including one the Map overloads would later reject when serializing.
                if (this.replenishSystemStateField != value)
                {
                    this.replenishSystemStateField = value;
                    OnPropertyChanged("ReplenishSystemState");
                }
            }
        }
        
        /// <summary>Get or set the value of the property PressureSystemState.</summary>
        public PressureSystemStateEnum PressureSystemState 
        {
            get 
            {
                return pressureSystemStateField;
            }
            set 
            { 
                if (this.pressureSystemStateField != value)
                {
                    this.pressureSystemStateField = value;
                    OnPropertyChanged("PressureSystemState");
                }
            }
        }
        
        /// <summary>Get or set the value of the property HighVoltageSystemState.</summary>
        public HighVoltageSystemStateEnum HighVoltageSystemState 
        {
            get 
            {
                return highVoltageSystemStateField;
            }
            set 
            { 
                // Like the other state setters, this accepts any value; only serialization through
                // the Map overloads rejects unnamed ones.
                if (this.highVoltageSystemStateField != value)
                {
                    this.highVoltageSystemStateField = value;
                    OnPropertyChanged("HighVoltageSystemState");
                }
            }
        }
        
        /// <summary>Get the value of the property VialPositionFilledStates.</summary>
        public BindingList <bool> VialPositionFilledStates
         {
            get
            {
                // Returns the live list. Callers can add, remove or change entries directly, and
                // those changes raise BindingList's own events, not OnPropertyChanged.
                return vialPositionsFilledStateField;
            }
        }
        
        /// <summary>Explicit implementation for the interface. See the VialPositionFilledStates property for details.</summary>
        IEnumerable <bool> ICEStatus.VialPositionFilledStates 
         {
            get
            {
                // The iterator yields elements lazily from the live list, so callers see its
                // contents at enumeration time and cannot cast the result back to the BindingList.
                // Changing the list while an enumeration is in progress makes the next step throw
                // InvalidOperationException.
                foreach ( var field in VialPositionFilledStates)
                {
                	yield return field;
                }
            }
        }
        #endregion instance properties
        #region instance properties with DFC
        
        /// <summary>Get or set the value of the property CassetteTemperature_Unit.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CassetteTemperature_Unit 
        {
            get 
            {
                return cassetteTemperature_UnitField;
            }
            set 
            { 
                // C# compares strings by value. null and the empty string count as different, so
                // switching between them raises a notification.
                if (this.cassetteTemperature_UnitField != value)
                {
                    this.cassetteTemperature_UnitField = value;
                    OnPropertyChanged("CassetteTemperature_Unit");
                }
            }
        }
        
        /// <summary>Get or set the value of the property CassetteTemperature_FormatString.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CassetteTemperature_FormatString 
        {
            get 
            {
                return cassetteTemperature_FormatStringField;
            }
            set 
            { 
                if (this.cassetteTemperature_FormatStringField != value)
                {
                    this.cassetteTemperature_FormatStringField = value;
                    OnPropertyChanged("CassetteTemperature_FormatString");
                }
            }
        }
        
        /// <summary>Get or set the value of the property CassetteTemperature_InputMask.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string CassetteTemperature_InputMask 
        {
            get 
            {
                return cassetteTemperature_InputMaskField;
            }
            set 
            { 
                if (this.cassetteTemperature_InputMaskField != value)
                {
                    this.cassetteTemperature_InputMaskField = value;
                    OnPropertyChanged("CassetteTemperature_InputMask");
                }
            }
        }
        
        /// <summary>Get or set the value of the property TrayTemperature_Unit.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string TrayTemperature_Unit 
        {
            get 
            {
                return trayTemperature_UnitField;
            }
            set 
            { 
                if (this.trayTemperature_UnitField != value)
                {
                    this.trayTemperature_UnitField = value;
                    OnPropertyChanged("TrayTemperature_Unit");
                }
            }
        }
        
        /// <summary>Get or set the value of the property TrayTemperature_FormatString.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string TrayTemperature_FormatString 
        {
            get 
            {
                return trayTemperature_FormatStringField;
            }
            set 
            { 
                if (this.trayTemperature_FormatStringField != value)
                {
                    this.trayTemperature_FormatStringField = value;
                    OnPropertyChanged("TrayTemperature_FormatString");
                }
            }
        }
        
        /// <summary>Get or set the value of the property TrayTemperature_InputMask.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string TrayTemperature_InputMask 
        {
            get 
            {
                return trayTemperature_InputMaskField;
            }
            set 
            { 
                if (this.trayTemperature_InputMaskField != value)
                {
                    this.trayTemperature_InputMaskField = value;
                    OnPropertyChanged("TrayTemperature_InputMask");
                }
            }
        }

        /// <summary>Get or set the value of the property InternalPressure_Unit.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string InternalPressure_Unit 
        {
            get 
            {
                // Read from the configuration on every call; with no backing field, the result
                // always follows the current CEConfig.
                return ConversionHelper.GetConfiguredPressureUnit( this, "InternalPressure", (CEConfig)this.Root.Configuration );
            }
            // The setter discards the value. Assignments such as those in OnCopyFrom leave the
            // result unchanged and raise no notification.
            set 
            {
            }
        }

        /// <summary>Get or set the value of the property InternalPressure_FormatString.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string InternalPressure_FormatString 
        {
            get 
            {
                // The format is derived from the configuration like the unit above, and its setter
                // likewise ignores assignments.
                return ConversionHelper.GetConfiguredPressureUnitFormat( this, "InternalPressure", (CEConfig)this.Root.Configuration );
            }
            set 
            {
            }
        }

        /// <summary>Get or set the value of the property InternalPressure_InputMask.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string InternalPressure_InputMask 
        {
            get 
            {
                // The input mask is also computed per read from the configuration, for the
                // InternalPressure property name.
                return ConversionHelper.GetConfiguredPressureUnitInputMask( this, "InternalPressure", (CEConfig)this.Root.Configuration );
            }
            set 
            {
            }
        }

        /// <summary>Get or set the value of the property ExternalPressure_Unit.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ExternalPressure_Unit 
        {
            get 
            {
                // This is the same configuration lookup as InternalPressure_Unit, keyed by the
                // ExternalPressure property name.
                return ConversionHelper.GetConfiguredPressureUnit( this, "ExternalPressure", (CEConfig)this.Root.Configuration );
            }
            set 
            {
            }
        }

        /// <summary>Get or set the value of the property ExternalPressure_FormatString.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ExternalPressure_FormatString 
        {
            get 
            {
                // The ExternalPressure format is computed on each read; assignments are ignored by
                // the empty setter.
                return ConversionHelper.GetConfiguredPressureUnitFormat( this, "ExternalPressure", (CEConfig)this.Root.Configuration );
            }
            set 
            {
            }
        }

        /// <summary>Get or set the value of the property ExternalPressure_InputMask.</summary>
        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string ExternalPressure_InputMask 
        {
            get 
            {
                // The ExternalPressure input mask follows the configuration in the same way.
                return ConversionHelper.GetConfiguredPressureUnitInputMask( this, "ExternalPressure", (CEConfig)this.Root.Configuration );
            }
            set 
            {
            }
        }
        #endregion instance properties with DFC

        #region DFC notification related code generation for standalone properties
        /// <summary>Raise the PropertyChanged event. Is called when the value of a property is changed.</summary> 
        protected override void OnPropertyChanged(string propertyName)
        {
            // The base notification goes out first, then the display-value one. The nested call
            // re-enters this override with a name that matches neither branch, so it stops after
            // one extra notification. For example, setting InternalPressure raises
            // InternalPressure and then InternalPressure_DisplayValue.
            base.OnPropertyChanged(propertyName);
            if (propertyName == "InternalPressure") {
                OnPropertyChanged("InternalPressure_DisplayValue");
            } else if (propertyName == "ExternalPressure") {
                OnPropertyChanged("ExternalPressure_DisplayValue");
            }
        }
      #endregion
      
        #region serialization/deserialization methods
        /// <summary>Create an object of a serializer class that is able to hold the content of this business object instance.</summary>
        protected override object CreateSerializerObject()
        {
            // Each call produces a separate, newly constructed Serializer.CEStatus.
            return new Serializer.CEStatus();
        }
        
        /// <summary>Copy all values from the other object into self.</summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            // Base values are copied first. src must be a CEStatus, or the cast on the next line
            // throws InvalidCastException.
            base.OnCopyFrom(src);
            CEStatus other = (CEStatus) src;
            this.CassetteTemperature = other.CassetteTemperature;
            this.TrayTemperature = other.TrayTemperature;
            this.InternalPressure = other.InternalPressure;
            this.ExternalPressure = other.ExternalPressure;
            // Nested objects are copied into rather than replaced, keeping the instances
            // registered in the constructor. Each vial's content is copied before its Specified
            // flag, so the new content is in place by the time the flag's notification fires.
            this.InletVial.CopyFrom(other.InletVial);
            this.InletVialSpecified = other.InletVialSpecified;
            this.OutletVial.CopyFrom(other.OutletVial);
            this.OutletVialSpecified = other.OutletVialSpecified;
            this.ReplenishVial.CopyFrom(other.ReplenishVial);
            this.ReplenishVialSpecified = other.ReplenishVialSpecified;
            // The five info objects are copied unconditionally, matching their lack of Specified
            // flags.
            this.VoltageInfo.CopyFrom(other.VoltageInfo);
            this.CurrentInfo.CopyFrom(other.CurrentInfo);
            this.PowerInfo.CopyFrom(other.PowerInfo);
            this.ExecutionState.CopyFrom(other.ExecutionState);
            this.ActionExecutionInfo.CopyFrom(other.ActionExecutionInfo);
            // Each assignment goes through its setter, so only properties whose value actually
            // differs raise notifications.
            this.CassetteTemperature_Unit = other.CassetteTemperature_Unit;
            this.CassetteTemperature_FormatString = other.CassetteTemperature_FormatString;
            this.CassetteTemperature_InputMask = other.CassetteTemperature_InputMask;
            this.TrayTemperature_Unit = other.TrayTemperature_Unit;
            this.TrayTemperature_FormatString = other.TrayTemperature_FormatString;
            this.TrayTemperature_InputMask = other.TrayTemperature_InputMask;
            // These six pressure assignments reach empty setters and have no effect. This object's
            // pressure unit, format and mask still come from its own configuration.
            this.InternalPressure_Unit = other.InternalPressure_Unit;
            this.InternalPressure_FormatString = other.InternalPressure_FormatString;
            this.InternalPressure_InputMask = other.InternalPressure_InputMask;
            this.ExternalPressure_Unit = other.ExternalPressure_Unit;
            this.ExternalPressure_FormatString = other.ExternalPressure_FormatString;
            this.ExternalPressure_InputMask = other.ExternalPressure_InputMask;
            this.IsSystemInBottleChangeMode = other.IsSystemInBottleChangeMode;
            this.IsSystemInCassetteChangeMode = other.IsSystemInCassetteChangeMode;
            // Enumeration values are copied directly, without the Map overloads, because both
            // sides use the business types.
            this.ReplenishSystemState = other.ReplenishSystemState;
            this.PressureSystemState = other.PressureSystemState;
            this.HighVoltageSystemState = other.HighVoltageSystemState;
            // The readonly list is passed as the target, so its instance and any subscribers stay
            // the same.
            ListHelper.Copy(this.VialPositionFilledStates, other.VialPositionFilledStates ); 
        }
        
        /// <summary>Copy all values from the serializer object into self.</summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            // The base part is read first. The cast then throws InvalidCastException if serObj is
            // of another type.
            base.OnCopyFromSerializer(serObj);
            Serializer.CEStatus ser = (Serializer.CEStatus)serObj;
            // Each serializer double passes through FromSerDouble before reaching the setter's
            // change test.
            CassetteTemperature = BusinessObject.FromSerDouble(ser.CassetteTemperature);
            TrayTemperature = BusinessObject.FromSerDouble(ser.TrayTemperature);
            InternalPressure = BusinessObject.FromSerDouble(ser.InternalPressure);
            ExternalPressure = BusinessObject.FromSerDouble(ser.ExternalPressure);
            // Presence comes from a null check. When ser.InletVial is null, InletVialSpecified
            // becomes false, FromSerializer is skipped, and InletVial keeps its previous contents.
            InletVialSpecified = (ser.InletVial != null);
            if (InletVialSpecified) {
                InletVial.FromSerializer(ser.InletVial);
            }
            // The outlet and replenish vials follow the same pattern: the flag is set first, and
            // the content is read only when present.
            OutletVialSpecified = (ser.OutletVial != null);
            if (OutletVialSpecified) {
                OutletVial.FromSerializer(ser.OutletVial);
            }
            ReplenishVialSpecified = (ser.ReplenishVial != null);
            if (ReplenishVialSpecified) {
                ReplenishVial.FromSerializer(ser.ReplenishVial);
            }
            // The info objects are read without a null check; each serializer counterpart is
            // passed straight to FromSerializer.
            VoltageInfo.FromSerializer(ser.VoltageInfo);
            CurrentInfo.FromSerializer(ser.CurrentInfo);
            PowerInfo.FromSerializer(ser.PowerInfo);
            ExecutionState.FromSerializer(ser.ExecutionState);
            ActionExecutionInfo.FromSerializer(ser.ActionExecutionInfo);
            // The bools go through FromSerBool before their setters.
            IsSystemInBottleChangeMode = BusinessObject.FromSerBool(ser.IsSystemInBottleChangeMode);
            IsSystemInCassetteChangeMode = BusinessObject.FromSerBool(ser.IsSystemInCassetteChangeMode);
            // Each state is mapped by name first and then passed through FromSerEnum. An unnamed
            // serializer value throws inside the Map call, after every earlier assignment in this
            // method has taken effect. serObj is cast again here and refers to the same object as
            // ser.
            ReplenishSystemState = BusinessObject.FromSerEnum<ReplenishSystemStateEnum>(MapReplenishSystemStateEnum( ((Serializer.CEStatus)serObj).ReplenishSystemState) );
            PressureSystemState = BusinessObject.FromSerEnum<PressureSystemStateEnum>(MapPressureSystemStateEnum( ((Serializer.CEStatus)serObj).PressureSystemState) );
            HighVoltageSystemState = BusinessObject.FromSerEnum<HighVoltageSystemStateEnum>(MapHighVoltageSystemStateEnum( ((Serializer.CEStatus)serObj).HighVoltageSystemState) );
            // The filled-state list is copied last, into the existing readonly instance.
            ListHelper.Copy(this.VialPositionFilledStates, ser.VialPositionFilledStates ); 
        }
        
        /// <summary>Copy all values from self into the serializer object.</summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The base part is written first. The cast that follows throws for any type other than
            // Serializer.CEStatus.
            base.OnCopyToSerializer(serObj);
            Serializer.CEStatus ser = (Serializer.CEStatus)serObj;
            // Values are written as stored, not in the configured display unit that the
            // _DisplayValue properties produce.
            ser.CassetteTemperature = CassetteTemperature;
            ser.TrayTemperature = TrayTemperature;
            ser.InternalPressure = InternalPressure;
            ser.ExternalPressure = ExternalPressure;
            // ToSerObject receives each vial together with its Specified flag. The vial object
            // itself always exists, so the flag is the only presence information passed.
            ser.InletVial = BusinessObject.ToSerObject<Serializer.VialInfoType>(InletVial, InletVialSpecified);
            ser.OutletVial = BusinessObject.ToSerObject<Serializer.VialInfoType>(OutletVial, OutletVialSpecified);
            ser.ReplenishVial = BusinessObject.ToSerObject<Serializer.VialInfoType>(ReplenishVial, ReplenishVialSpecified);
            // The info objects use the ToSerObject call without a flag.
            ser.VoltageInfo = BusinessObject.ToSerObject<Serializer.VoltageInfoType>(VoltageInfo);
            ser.CurrentInfo = BusinessObject.ToSerObject<Serializer.CurrentInfoType>(CurrentInfo);
            ser.PowerInfo = BusinessObject.ToSerObject<Serializer.PowerInfoType>(PowerInfo);
            ser.ExecutionState = BusinessObject.ToSerObject<Serializer.ExecutionStateType>(ExecutionState);
            ser.ActionExecutionInfo = BusinessObject.ToSerObject<Serializer.ActionExecutionInfoType>(ActionExecutionInfo);
            // The mode flags are written directly; the state enumerations that follow pass through
            // the Map overloads.
            ser.IsSystemInBottleChangeMode = IsSystemInBottleChangeMode;
            ser.IsSystemInCassetteChangeMode = IsSystemInCassetteChangeMode;
            ((Serializer.CEStatus)serObj).ReplenishSystemState = MapReplenishSystemStateEnum(ReplenishSystemState);
            ((Serializer.CEStatus)serObj).PressureSystemState = MapPressureSystemStateEnum(PressureSystemState);
            ((Serializer.CEStatus)serObj).HighVoltageSystemState = MapHighVoltageSystemStateEnum(HighVoltageSystemState);
            // The list is converted through ListHelper.CopyToSerializer, and the result replaces
            // ser.VialPositionFilledStates. The unit, format and mask strings are never written to
            // the serializer object.
            ser.VialPositionFilledStates = ListHelper.CopyToSerializer(VialPositionFilledStates);
        }
        #endregion serialization/deserialization methods
    }
}
