/*
 * Holds a bottle's not-ready limit as an on/off flag and a numeric value, plus a unit, a format
 * string and an input mask that go with that value. Each setter raises a property-changed
 * notification through the DeviceSettingsPart base only when it actually changes a field.
 * OnCopyFrom copies all five properties from another instance, while the serializer pair moves
 * only the flag and the value through a Serializer.BottleSolventNotReadyLimitType made by
 * CreateSerializerObject.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
public sealed class BottleSolventNotReadyLimitType : DeviceSettingsPart, IBottleSolventNotReadyLimit
{
    private Boolean notReadyLimitOnField;

    private Double notReadyLimitValueField;

    private String notReadyLimitValue_UnitField;

    private String notReadyLimitValue_FormatStringField;

    private String notReadyLimitValue_InputMaskField;


    /// <summary>
    /// Passes the owning PumpDeviceSettings to the base and sets nothing else, so the flag starts
    /// false, the value 0.0 and the three strings null until a setter or copy runs.
    /// </summary>
    public BottleSolventNotReadyLimitType(PumpDeviceSettings root)
        : base(root)
    {

    }

    #region Public Properties

    public Boolean NotReadyLimitOn
    {
        get
        {
            return notReadyLimitOnField;
        }
        set
        {
            if ((this.notReadyLimitOnField != value))
            {
                this.notReadyLimitOnField = value;
                this.OnPropertyChanged("NotReadyLimitOn");
            }
        }
    }

    public Double NotReadyLimitValue
    {
        get
        {
            return notReadyLimitValueField;
        }
        set
        {
            // Plain double comparison decides whether to notify: assigning -0.0 over 0.0 counts as
            // equal, so 0.0 is kept and no event is raised. NaN never equals itself, so every NaN
            // assignment raises NotReadyLimitValue again.
            if ((this.notReadyLimitValueField != value))
            {
                this.notReadyLimitValueField = value;
                this.OnPropertyChanged("NotReadyLimitValue");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string NotReadyLimitValue_Unit
    {
        get
        {
            return this.notReadyLimitValue_UnitField;
        }
        set
        {
            // The string operator compares by value, so assigning equal text, or null over null,
            // raises nothing.
            if ((value != this.notReadyLimitValue_UnitField))
            {
                this.notReadyLimitValue_UnitField = value;
                this.OnPropertyChanged("NotReadyLimitValue_Unit");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string NotReadyLimitValue_FormatString
    {
        get
        {
            return this.notReadyLimitValue_FormatStringField;
        }
        set
        {
            if ((value != this.notReadyLimitValue_FormatStringField))
            {
                this.notReadyLimitValue_FormatStringField = value;
                this.OnPropertyChanged("NotReadyLimitValue_FormatString");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string NotReadyLimitValue_InputMask
    {
        get
        {
            return this.notReadyLimitValue_InputMaskField;
        }
        set
        {
            if ((value != this.notReadyLimitValue_InputMaskField))
            {
                this.notReadyLimitValue_InputMaskField = value;
                this.OnPropertyChanged("NotReadyLimitValue_InputMask");
            }
        }
    }

    #endregion

    #region ISerializableBusinessObject Members

    protected override object CreateSerializerObject()
    {
        return new Serializer.BottleSolventNotReadyLimitType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
        base.OnCopyFrom(src);
        // The base copy runs first, and a src of another class makes this cast throw
        // InvalidCastException before any property changes. Assigning through the setters means
        // listeners hear only about values that differ.
        var so = (BottleSolventNotReadyLimitType)src;
        this.NotReadyLimitOn = so.NotReadyLimitOn;
        this.NotReadyLimitValue = so.NotReadyLimitValue;
        this.NotReadyLimitValue_Unit = so.NotReadyLimitValue_Unit;
        this.NotReadyLimitValue_FormatString = so.NotReadyLimitValue_FormatString;
        this.NotReadyLimitValue_InputMask = so.NotReadyLimitValue_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
        base.OnCopyFromSerializer(serObj);
        // Only the flag and the value are read back; the unit, format string and input mask keep
        // what they held.
        var so = (Serializer.BottleSolventNotReadyLimitType)serObj;
        this.NotReadyLimitOn = FromSerBool(so.NotReadyLimitOn);
        this.NotReadyLimitValue = FromSerDouble(so.NotReadyLimitValue);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
        base.OnCopyToSerializer(serObj);
        var so = (Serializer.BottleSolventNotReadyLimitType)serObj;
        // Writes the same two properties that OnCopyFromSerializer reads, so the three strings
        // never reach the serializer object.
        so.NotReadyLimitOn = this.NotReadyLimitOn;
        so.NotReadyLimitValue = this.NotReadyLimitValue;
    }

    #endregion
}
}
