using System;
using System.Collections.Generic;
using System.Globalization;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.CE.Serializer;

namespace Agilent.LCDrivers.CE.BusinessObjects {
/// <summary>
/// The Business Object Class for Apply Pressure program instruction.
/// </summary>
public sealed partial class ProgramInstructionApplyPressureType : CEProgramInstructionBaseType, IProgramInstructionApplyPressure {
#region Fields
    private double m_duration;
    private PressureValueHelperMilliBar m_pressureValueHelper;
    private readonly VialType m_inletVial;
    private readonly VialType m_outletVial;
    private string m_durationUnit;
    private string m_durationFormatString;
    private string m_durationInputMask;
#endregion Fields

#region Constructors
    public ProgramInstructionApplyPressureType(CEMethod root, CEProgramType program, MethodPart.DataType type)
            : base(root, program, type) {
        // Instantiate properties
        m_inletVial = new VialType(root, type);
        m_outletVial = new VialType(root, type);

        // Register managed properties
        RegisterNestedObject(m_inletVial);
        RegisterNestedObject(m_outletVial);

        // Init is defined in another part of this partial class.
        Init();
    }

    public ProgramInstructionApplyPressureType(CEMethod root, CEProgramType program, ProgramInstructionApplyPressureType lower, ProgramInstructionApplyPressureType upper, ProgramInstructionApplyPressureType fullDefault, ProgramInstructionApplyPressureType defaultData)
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

#region Private Methods
    /// <summary>Called when config changes</summary>
    protected override void OnConfigChange() {
        base.OnConfigChange();
        // Lets the helper update its display unit, format and mask when configuration changes,
        // after the base handling has run.
        m_pressureValueHelper.NotifyConfigChanged();
    }
#endregion Private Methods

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
    /// Gets / sets the Pressure. 
    /// </summary>
    public double Pressure {
        // The stored pressure, as opposed to the display value; copying and serialization use this
        // one.
        get { return m_pressureValueHelper.Value; }
        set { m_pressureValueHelper.Value = value; }
    }

    /// <summary>
    /// Gets / sets the Pressure in display units. 
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public double Pressure_DisplayValue {
        // The same pressure in display units; changes to Pressure also notify this name in
        // OnPropertyChanged.
        get { return m_pressureValueHelper.DisplayValue; }
        set { m_pressureValueHelper.DisplayValue = value; }
    }

    /// <summary>
    /// Gets a reference to the Inlet vial.
    /// </summary>
    public VialType InletVial { get { return m_inletVial; } }
    IVial IProgramInstructionApplyPressure.InletVial { get { return InletVial; } }

    /// <summary>
    /// Gets a reference to the Outlet vial.
    /// </summary>
    public VialType OutletVial { get { return m_outletVial; } }
    IVial IProgramInstructionApplyPressure.OutletVial { get { return OutletVial; } }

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
    /// Gets / Sets the Units for Pressure measure.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Pressure_Unit {
        get { return m_pressureValueHelper.Unit; }
        // Setter does nothing: unit, format and mask come from the pressure helper, so the
        // assignments in OnCopyFrom keep the values that helper already has.
        set { }
    }

    /// <summary>
    /// Gets / sets Format string that can be used in formatting values. Eg. add (x.yz).
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Pressure_FormatString {
        get { return m_pressureValueHelper.FormatString; }
        set { }
    }

    /// <summary>
    /// Gets / sets the input mask. This is used to format the value properly in maz time measure
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Pressure_InputMask {
        get { return m_pressureValueHelper.InputMask; }
        set { }
    }
#endregion Properties

#region IBusinessObject implementation

    /// <summary>
    /// Called during serialization to create an object that
    /// gets serialized.
    /// </summary>
    /// <returns>Object to be serialized.</returns>
    protected override object CreateSerializerObject() {
        return new Serializer.ProgramInstructionApplyPressureType();
    }

    /// <summary>
    /// Called when business object values shall be copied to
    /// a new business object with the same type.
    /// </summary>
    /// <param name="src">Business object to be copied from.</param>
    protected override void OnCopyFrom(IBusinessObject src) {
        base.OnCopyFrom(src);

        ProgramInstructionApplyPressureType o = (ProgramInstructionApplyPressureType)src;
        Duration = o.Duration;
        InletVial.CopyFrom(o.InletVial);
        OutletVial.CopyFrom(o.OutletVial);
        // Only the stored pressure is copied; the display value follows from the helper's units.
        Pressure = o.Pressure;
        Duration_FormatString = o.Duration_FormatString;
        Duration_InputMask = o.Duration_InputMask;
        Duration_Unit = o.Duration_Unit;
        Pressure_FormatString = o.Pressure_FormatString;
        Pressure_InputMask = o.Pressure_InputMask;
        Pressure_Unit = o.Pressure_Unit;
    }

    /// <summary>
    /// Called on when a property value has been changed.
    /// <see cref="BusinessObject.OnPropertyChanged"/>
    /// </summary>
    /// <param name="propertyName">Name of property that has changed.</param>
    /// <seealso cref="BusinessObject.OnPropertyChanged"/>
    protected override void OnPropertyChanged(string propertyName) {
        base.OnPropertyChanged(propertyName);

        // make sure the display value gets notified in all cases
        if (propertyName == "Pressure") {
            OnPropertyChanged("Pressure_DisplayValue");
        }
    }

    /// <summary>
    /// Called from "CopyFromSerializer" to do specific copying
    /// form the serializer object back to the business object.
    /// </summary>
    /// <param name="serObj">Serializer object obtained from serializer.</param>
    protected override void OnCopyFromSerializer(object serObj) {
        base.OnCopyFromSerializer(serObj);
        Serializer.ProgramInstructionApplyPressureType o = (Serializer.ProgramInstructionApplyPressureType)serObj;
        Duration = FromSerDouble(o.Duration);
        FromSerObject(InletVial, o.InletVial);
        FromSerObject(OutletVial, o.OutletVial);

        // Set last, after the vials; raises Pressure and Pressure_DisplayValue notifications if
        // the value differs.
        Pressure = FromSerDouble(o.Pressure);
    }

    /// <summary>
    /// Called from CopyToSerializer to copy piece by piece
    /// to serializer object.
    /// </summary>
    /// <param name="serObj">Serializer object to be populated.</param>
    protected override void OnCopyToSerializer(object serObj) {
        base.OnCopyToSerializer(serObj);
        Serializer.ProgramInstructionApplyPressureType o = (Serializer.ProgramInstructionApplyPressureType)serObj;
        o.Duration = Duration;
        o.InletVial = ToSerObject<Serializer.VialType>(InletVial, true);
        o.OutletVial = ToSerObject<Serializer.VialType>(OutletVial, true);

        o.Pressure = Pressure;
    }

    /// <summary>
    /// Called by <see cref="MethodPart.Parameter" /> to get the parameter.
    /// </summary>
    /// <returns></returns>
    protected override string GetParameter() {
        List<Object> lst = new List<object>();

        string d = Duration.ToString(Duration_FormatString, CultureInfo.CurrentCulture);
        // The display value in display units, not the stored millibar value, so the text matches
        // Pressure_Unit.
        string pr = Pressure_DisplayValue.ToString(Pressure_FormatString, CultureInfo.CurrentCulture);

        // The order fixes the placeholders of PI_ApplyPressure_Parameter: pressure value and unit,
        // duration value and unit, inlet vial name, outlet vial name, as {0} to {5}.
        lst.Add(pr);
        lst.Add(Pressure_Unit);

        lst.Add(d);
        lst.Add(Duration_Unit);
        lst.Add(VialResolver.GetVialName(InletVial.Vialnumber));
        lst.Add(VialResolver.GetVialName(OutletVial.Vialnumber));

        return string.Format(Resources.CEMethodResources.PI_ApplyPressure_Parameter, lst.ToArray());
    }
#endregion IBusinessObject implementation
}
}
