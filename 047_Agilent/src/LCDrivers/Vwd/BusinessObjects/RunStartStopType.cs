/*
 * Holds two lamp readings, the lamp-on time and the lamp-burn time, as a diagnostic part with
 * change notification. Each reading has its own unit, format string and input mask string. Every
 * setter stores a new value and raises OnPropertyChanged with the property name only when the
 * value differs, so assigning the same value again is silent. OnCopyFrom copies all eight
 * properties from another instance, while the serializer hooks move just the two numeric readings
 * to and from the serializer's RunStartStopType; the strings never pass through the serializer.
 */
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.Vwd.Serializer;
using DriverInterface;


public sealed class RunStartStopType : DiagPart, IRunStartStop
{
    #region Members
    /// <summary>
    /// Backing field for LampOnTime. It is a double, so the setter's inequality test treats NaN as
    /// always different and raises the notification on each NaN assignment.
    /// </summary>
    private double lampOnTimeField;

    private double lampBurnTimeField;

    /// <summary>
    /// Unit, format and mask strings for LampOnTime are set only through their properties or
    /// OnCopyFrom, never from the serializer.
    /// </summary>
    private string lampOnTime_UnitField;

    private string lampOnTime_FormatStringField;

    private string lampOnTime_InputMaskField;

    private String lampBurnTime_UnitField;

    private String lampBurnTime_FormatStringField;

    private String lampBurnTime_InputMaskField;
    #endregion

    #region C/D
    public RunStartStopType(VwdDiag root)
        : base(root)
    {
    }

    /// <summary>
    /// Passes the root and a default instance to DiagPart, which decides how the defaults are
    /// applied.
    /// </summary>
    public RunStartStopType(VwdDiag root, RunStartStopType defaultData)
        : base(root, defaultData)
    {
    }
    #endregion

    #region Properties
    public double LampOnTime
    {
        get
        {
            return lampOnTimeField;
        }
        set
        {
            // Skipping equal values keeps bound listeners from seeing spurious changes: setting
            // 12.5 when the field already holds 12.5 raises nothing.
            if (lampOnTimeField != value)
            {
                lampOnTimeField = value;
                OnPropertyChanged("LampOnTime");
            }
        }
    }

    public double LampBurnTime
    {
        get
        {
            return this.lampBurnTimeField;
        }
        set
        {
            if (this.lampBurnTimeField != value)
            {
                this.lampBurnTimeField = value;
                this.OnPropertyChanged("LampBurnTime");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string LampOnTime_Unit
    {
        get
        {
            return this.lampOnTime_UnitField;
        }
        set
        {
            // String != compares contents, so assigning an equal string from another source raises
            // nothing, while null versus an empty string counts as a change.
            if (this.lampOnTime_UnitField != value)
            {
                this.lampOnTime_UnitField = value;
                this.OnPropertyChanged("LampOnTime_Unit");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string LampOnTime_FormatString
    {
        get
        {
            return this.lampOnTime_FormatStringField;
        }
        set
        {
            if (this.lampOnTime_FormatStringField != value)
            {
                this.lampOnTime_FormatStringField = value;
                this.OnPropertyChanged("LampOnTime_FormatString");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string LampOnTime_InputMask
    {
        get
        {
            return this.lampOnTime_InputMaskField;
        }
        set
        {
            if (this.lampOnTime_InputMaskField != value)
            {
                this.lampOnTime_InputMaskField = value;
                this.OnPropertyChanged("LampOnTime_InputMask");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string LampBurnTime_Unit
    {
        get
        {
            return this.lampBurnTime_UnitField;
        }
        set
        {
            if (this.lampBurnTime_UnitField != value)
            {
                this.lampBurnTime_UnitField = value;
                this.OnPropertyChanged("LampBurnTime_Unit");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string LampBurnTime_FormatString
    {
        get
        {
            return this.lampBurnTime_FormatStringField;
        }
        set
        {
            if (this.lampBurnTime_FormatStringField != value)
            {
                this.lampBurnTime_FormatStringField = value;
                this.OnPropertyChanged("LampBurnTime_FormatString");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string LampBurnTime_InputMask
    {
        get
        {
            return this.lampBurnTime_InputMaskField;
        }
        set
        {
            if (this.lampBurnTime_InputMaskField != value)
            {
                this.lampBurnTime_InputMaskField = value;
                this.OnPropertyChanged("LampBurnTime_InputMask");
            }
        }
    }
    #endregion

    #region IBusinessObject Members
    protected override object CreateSerializerObject()
    {
        // Fully qualified because, inside this namespace, the simple name RunStartStopType means
        // this business class, not the serializer class of the same name.
        return new Agilent.LCDrivers.Vwd.Serializer.RunStartStopType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
        base.OnCopyFrom(src);
        // The cast throws InvalidCastException if src is any other business-object type;
        // base.OnCopyFrom has already run by then.
        RunStartStopType rrsr = (RunStartStopType)src;
        // Assigning through the setters means each property that actually differs raises its own
        // change notification, one by one in this order.
        this.LampOnTime = rrsr.LampOnTime;
        this.LampOnTime_Unit = rrsr.LampOnTime_Unit;
        this.LampOnTime_FormatString = rrsr.LampOnTime_FormatString;
        this.LampOnTime_InputMask = rrsr.LampOnTime_InputMask;
        this.LampBurnTime = rrsr.LampBurnTime;
        this.LampBurnTime_Unit = rrsr.LampBurnTime_Unit;
        this.LampBurnTime_FormatString = rrsr.LampBurnTime_FormatString;
        this.LampBurnTime_InputMask = rrsr.LampBurnTime_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
        base.OnCopyFromSerializer(serObj);
        Serializer.RunStartStopType p = (Serializer.RunStartStopType)serObj;
        // The serializer values pass through BusinessObject.FromSerDouble before assignment, so
        // the setter sees the converted result rather than the raw serializer field.
        this.LampOnTime = BusinessObject.FromSerDouble(p.LampOnTime);
        this.LampBurnTime = BusinessObject.FromSerDouble(p.LampBurnTime);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
        base.OnCopyToSerializer(serObj);
        Serializer.RunStartStopType p = (Serializer.RunStartStopType)serObj;
        // Only the two readings are written out; the unit, format and mask strings are not part of
        // the serializer object as used here.
        p.LampOnTime = this.LampOnTime;
        p.LampBurnTime = this.LampBurnTime;
    }
    #endregion
}
}
