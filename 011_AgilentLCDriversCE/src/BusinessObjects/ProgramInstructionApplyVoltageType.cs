using System;
using System.Collections.Generic;
using System.Globalization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverLibrary;
using Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects {

/// <summary>
/// The Business Object Class for Apply Voltage program instruction.
/// </summary>
public sealed class ProgramInstructionApplyVoltageType : CEProgramInstructionBaseType, IProgramInstructionApplyVoltage {
    /// <summary>
    /// Upper limit typed as this class (the method migration reads the limit values from it).
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public new ProgramInstructionApplyVoltageType UpperLimit { get { return (ProgramInstructionApplyVoltageType)base.UpperLimit; } }

#region Fields
    private double m_duration;
    private double m_voltage;
    private double m_current;
    private double m_power;
    private readonly VialType m_inletVial;
    private readonly VialType m_outletVial;
    private string m_durationUnit;
    private string m_durationFormatString;
    private string m_durationInputMask;
    private string m_voltageUnit;
    private string m_voltageFormatString;
    private string m_voltageInputMask;
    private string m_currentUnit;
    private string m_currentFormatString;
    private string m_currentInputMask;
    private string m_powerUnit;
    private string m_powerFormatString;
    private string m_powerInputMask;

    private bool m_isMSInstalled;
#endregion Fields

#region Private Methods
    /// <summary>
    /// Reads the config flag before adapting limits, because AdaptLimitsAndDefault picks the
    /// current value from IsMSInstalled; reversing the order would use the previous flag, which is
    /// false on first construction.
    /// </summary>
    private void Init() {
        // Init volatiles
        UpdateConfigBackingFields();

        AdaptLimitsAndDefault();
    }
#endregion Private Methods

#region Constructors
    /// <summary>
    /// Builds a plain object of the given data type; only Tight and Loose types get a current value
    /// from AdaptLimitsAndDefault.
    /// </summary>
    public ProgramInstructionApplyVoltageType(CEMethod root, CEProgramType program, MethodPart.DataType type)
            : base(root, program, type) {
        // Instantiate properties
        m_inletVial = new VialType(root, type);
        m_outletVial = new VialType(root, type);

        // Register managed properties
        RegisterNestedObject(m_inletVial);
        RegisterNestedObject(m_outletVial);

        // Runs last, after the vials are registered, so the whole object is in place when config
        // is read.
        Init();
    }

    /// <summary>
    /// Builds a value object tied to its lower, upper, full-default and default counterparts; each
    /// vial is built from the matching vials of those four, so all four must be non-null and carry
    /// vials.
    /// </summary>
    public ProgramInstructionApplyVoltageType(CEMethod root, CEProgramType program, ProgramInstructionApplyVoltageType lower, ProgramInstructionApplyVoltageType upper, ProgramInstructionApplyVoltageType fullDefault, ProgramInstructionApplyVoltageType defaultData)
            : base(root, program, lower, upper, fullDefault, defaultData) {
        // Instantiate properties
        m_inletVial = new VialType(root, lower.InletVial, upper.InletVial, fullDefault.InletVial, defaultData.InletVial);
        m_outletVial = new VialType(root, lower.OutletVial, upper.OutletVial, fullDefault.OutletVial, defaultData.OutletVial);

        // Register managed properties
        RegisterNestedObject(m_inletVial);
        RegisterNestedObject(m_outletVial);

        Init();
    }
#endregion Constructors

#region Config Dependency
    /// <summary>Updates the values which are 'backed' by config properties.</summary>
    private void UpdateConfigBackingFields() {
        // Only the MS flag is cached from configuration; it decides the current set in
        // AdaptLimitsAndDefault.
        IsMSInstalled = Root.Configuration.IsMSInstalled;
    }
    /// <summary>Backing field for <see cref="ProgramInstructionApplyVoltageType.IsMSInstalled"/>.</summary>
    private bool IsMSInstalled {
        get { return m_isMSInstalled; }
        set {
            // Assigns only on change and raises no property notification, so a config change alone
            // does not update dependent values or the UI.
            if (value != m_isMSInstalled) {
                m_isMSInstalled = value;
            }
        }
    }

    /// <summary>Called when config changes</summary>
    protected override void OnConfigChange() {
        base.OnConfigChange();
        // Refreshes the cached flag only; the current value changes when the object is adapted to
        // config, not on every config change.
        UpdateConfigBackingFields();
    }
    /// <summary>Called when object is adapted to config.</summary>
    protected override void OnAdaptToConfig() {
        base.OnAdaptToConfig();
        // Re-applies the current value for Tight and Loose data so it follows the installed MS
        // detector.
        AdaptLimitsAndDefault();
    }
#endregion Config Dependency

#region Properties
    /// <summary>
    /// Duration of the operation.
    /// </summary>
    public double Duration {
        get { return m_duration; }
        set {
            if (m_duration != value) {
                m_duration = value;
                OnPropertyChanged("Duration");
            }
        }
    }

    /// <summary>
    /// Gets / sets the Voltage value.
    /// </summary>
    public double Voltage {
        get { return m_voltage; }
        set {
            if (m_voltage != value) {
                m_voltage = value;
                OnPropertyChanged("Voltage");
            }
        }
    }

    /// <summary>
    /// Gets / sets the Current value. 
    /// Without MS the limit is 300 µA.
    /// With MS the limit is 50 µA.
    /// </summary>
    public double Current {
        // Any value is accepted here; setting the same value raises no change notification.
        get { return m_current; }
        set {
            if (m_current != value) {
                m_current = value;
                OnPropertyChanged("Current");
            }
        }
    }

    /// <summary>
    /// Gets / sets the Power value. 
    /// </summary>
    public double Power {
        get { return m_power; }
        set {
            if (m_power != value) {
                m_power = value;
                OnPropertyChanged("Power");
            }
        }
    }

    /// <summary>
    /// Gets a reference to the Inlet vial.
    /// </summary>
    public VialType InletVial { get { return m_inletVial; } }
    IVial IProgramInstructionApplyVoltage.InletVial { get { return InletVial; } }

    /// <summary>
    /// Gets a reference to the Outlet vial.
    /// </summary>
    public VialType OutletVial { get { return m_outletVial; } }
    IVial IProgramInstructionApplyVoltage.OutletVial { get { return OutletVial; } }

    /// <summary>
    /// Gets / Sets the Units for Duration measure.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Duration_Unit {
        get { return m_durationUnit; }
        set {
            if (m_durationUnit != value) {
                m_durationUnit = value;
                OnPropertyChanged("Duration_Unit");
            }
        }
    }

    /// <summary>
    /// Gets / sets Format string that can be used in formatting values. Eg. add (x.yz).
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Duration_FormatString {
        get { return m_durationFormatString; }
        set {
            if (m_durationFormatString != value) {
                m_durationFormatString = value;
                OnPropertyChanged("Duration_FormatString");
            }
        }
    }

    /// <summary>
    /// Gets / sets the input mask. This is used to format the value properly in maz time measure
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Duration_InputMask {
        get { return m_durationInputMask; }
        set {
            if (m_durationInputMask != value) {
                m_durationInputMask = value;
                OnPropertyChanged("Duration_InputMask");
            }
        }
    }

    /// <summary>
    /// Gets / Sets the Units for Voltage measure.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Voltage_Unit {
        get { return m_voltageUnit; }
        set {
            if (m_voltageUnit != value) {
                m_voltageUnit = value;
                OnPropertyChanged("Voltage_Unit");
            }
        }
    }

    /// <summary>
    /// Gets / sets Format string that can be used in formatting values. Eg. add (x.yz).
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Voltage_FormatString {
        get { return m_voltageFormatString; }
        set {
            if (m_voltageFormatString != value) {
                m_voltageFormatString = value;
                OnPropertyChanged("Voltage_FormatString");
            }
        }
    }

    /// <summary>
    /// Gets / sets the input mask. This is used to format the value properly in maz time measure
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Voltage_InputMask {
        get { return m_voltageInputMask; }
        set {
            if (m_voltageInputMask != value) {
                m_voltageInputMask = value;
                OnPropertyChanged("Voltage_InputMask");
            }
        }
    }

    /// <summary>
    /// Gets / Sets the Units for Current measure.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Current_Unit {
        get { return m_currentUnit; }
        set {
            if (m_currentUnit != value) {
                m_currentUnit = value;
                OnPropertyChanged("Current_Unit");
            }
        }
    }

    /// <summary>
    /// Gets / sets Format string that can be used in formatting values. Eg. add (x.yz).
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Current_FormatString {
        get { return m_currentFormatString; }
        set {
            if (m_currentFormatString != value) {
                m_currentFormatString = value;
                OnPropertyChanged("Current_FormatString");
            }
        }
    }

    /// <summary>
    /// Gets / sets the input mask. This is used to format the value properly in maz time measure
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Current_InputMask {
        get { return m_currentInputMask; }
        set {
            if (m_currentInputMask != value) {
                m_currentInputMask = value;
                OnPropertyChanged("Current_InputMask");
            }
        }
    }

    /// <summary>
    /// Gets / Sets the Units for Power measure.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Power_Unit {
        get { return m_powerUnit; }
        set {
            if (m_powerUnit != value) {
                m_powerUnit = value;
                OnPropertyChanged("Power_Unit");
            }
        }
    }

    /// <summary>
    /// Gets / sets Format string that can be used in formatting values. Eg. add (x.yz).
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Power_FormatString {
        get { return m_powerFormatString; }
        set {
            if (m_powerFormatString != value) {
                m_powerFormatString = value;
                OnPropertyChanged("Power_FormatString");
            }
        }
    }

    /// <summary>
    /// Gets / sets the input mask. This is used to format the value properly in maz time measure
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Power_InputMask {
        get { return m_powerInputMask; }
        set {
            if (m_powerInputMask != value) {
                m_powerInputMask = value;
                OnPropertyChanged("Power_InputMask");
            }
        }
    }
#endregion Properties

#region IBusinessObject implementation
    /// <summary>
    /// For default and full default data the current becomes 50 with MS installed and 300 without,
    /// overwriting any value set earlier; other data types keep their current untouched.
    /// </summary>
    private void AdaptLimitsAndDefault() {
        switch (TypeOfData) {
            case MethodPart.DataType.Default:
            case MethodPart.DataType.FullDefault:
                Current = IsMSInstalled ? 50 : 300;
                break;
            default:
                break;
        }
    }
        
    /// <summary>
    /// Called during serialization to create an object that
    /// gets serialized.
    /// </summary>
    /// <returns>Object to be serialized.</returns>
    protected override object CreateSerializerObject() {
        return new Serializer.ProgramInstructionApplyVoltageType();
    }

    /// <summary>
    /// Called when business object values shall be copied to
    /// a new business object with the same type.
    /// </summary>
    /// <param name="src">Business object to be copied from.</param>
    protected override void OnCopyFrom(IBusinessObject src) {
        base.OnCopyFrom(src);

        // The cast throws if the source is a different instruction type; callers must pass an
        // object of this same class.
        ProgramInstructionApplyVoltageType o = (ProgramInstructionApplyVoltageType)src;
        Duration = o.Duration;
        // Vials are copied into the existing readonly instances, keeping their registration as
        // nested objects.
        InletVial.CopyFrom(o.InletVial);
        OutletVial.CopyFrom(o.OutletVial);
        Voltage = o.Voltage;
        Current = o.Current;
        Power = o.Power;
        // Units, format strings and input masks are copied here but are not written to the
        // serializer object, so they survive a copy but not a save and load.
        Duration_FormatString = o.Duration_FormatString;
        Duration_InputMask = o.Duration_InputMask;
        Duration_Unit = o.Duration_Unit;
        Voltage_FormatString = o.Voltage_FormatString;
        Voltage_InputMask = o.Voltage_InputMask;
        Voltage_Unit = o.Voltage_Unit;
        Current_FormatString = o.Current_FormatString;
        Current_InputMask = o.Current_InputMask;
        Current_Unit = o.Current_Unit;
        Power_FormatString = o.Power_FormatString;
        Power_InputMask = o.Power_InputMask;
        Power_Unit = o.Power_Unit;
    }

    /// <summary>
    /// Called from "CopyFromSerializer" to do specific copying
    /// form the serializer object back to the business object.
    /// </summary>
    /// <param name="serObj">Serializer object obtained from serializer.</param>
    protected override void OnCopyFromSerializer(object serObj) {
        base.OnCopyFromSerializer(serObj);
        Serializer.ProgramInstructionApplyVoltageType o = (Serializer.ProgramInstructionApplyVoltageType)serObj;
        // Reads the same four numbers and two vials written by OnCopyToSerializer; the display
        // strings stay as they were.
        Duration = FromSerDouble(o.Duration);
        FromSerObject(InletVial, o.InletVial);
        FromSerObject(OutletVial, o.OutletVial);
        Voltage = FromSerDouble(o.Voltage);
        Current = FromSerDouble(o.Current);
        Power = FromSerDouble(o.Power);
    }

    /// <summary>
    /// Called from CopyToSerializer to copy piece by piece
    /// to serializer object.
    /// </summary>
    /// <param name="serObj">Serializer object to be populated.</param>
    protected override void OnCopyToSerializer(object serObj) {
        base.OnCopyToSerializer(serObj);
        Serializer.ProgramInstructionApplyVoltageType o = (Serializer.ProgramInstructionApplyVoltageType)serObj;
        o.Duration = Duration;
        o.InletVial = ToSerObject<Serializer.VialType>(InletVial, true);
        o.OutletVial = ToSerObject<Serializer.VialType>(OutletVial, true);
        o.Voltage = Voltage;
        o.Current = Current;
        o.Power = Power;
    }

    /// <summary>
    /// Called by <see cref="MethodPart.Parameter" /> to get the parameter.
    /// </summary>
    /// <returns></returns>
    protected override string GetParameter() {
        List<Object> lst = new List<object>();
        // Values are formatted in the current UI culture, so the text changes with locale; for
        // example 1.5 with format "0.00" reads "1,50" under a comma-decimal culture.
        string cu = Voltage.ToString(Voltage_FormatString, CultureInfo.CurrentCulture);
        string tm = Current.ToString(Current_FormatString, CultureInfo.CurrentCulture);
        string p = Power.ToString(Power_FormatString, CultureInfo.CurrentCulture);
        string d = Duration.ToString(Duration_FormatString, CultureInfo.CurrentCulture);

        // The order fixes the placeholder indexes of PI_ApplyVoltage_Parameter: voltage value and
        // unit, current value and unit, power value and unit, duration value and unit, inlet vial
        // name, outlet vial name, as {0} to {9}.
        lst.Add(cu);
        lst.Add(Voltage_Unit);
        lst.Add(tm);
        lst.Add(Current_Unit);
        lst.Add(p);
        lst.Add(Power_Unit);
        lst.Add(d);
        lst.Add(Duration_Unit);
        lst.Add(VialResolver.GetVialName(InletVial.Vialnumber));
        lst.Add(VialResolver.GetVialName(OutletVial.Vialnumber));

        // Throws if the resource text refers to an index above 9.
        return string.Format(Resources.CEMethodResources.PI_ApplyVoltage_Parameter, lst.ToArray());
    }
#endregion IBusinessObject implementation
}
}
