/*
 * Describes a wavelength scan for a method part: a scan type number and integer from, to and step
 * wavelengths. Each of the three wavelengths is paired with unit, format and input-mask strings.
 * Setters store the value and raise OnPropertyChanged with the property name only when the new
 * value differs. The two constructors hand either a DataType or a set of lower, upper,
 * full-default and default instances straight to MethodPart, which owns how they are used.
 * OnCopyFrom copies all thirteen properties, while the serializer hooks exchange only the four
 * integers with the serializer's ScanVariablesType.
 */
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.Vwd.Serializer;
using DriverInterface;


public sealed class ScanVariablesType : MethodPart, IScanVariables
{
    #region Members
    /// <summary>
    /// Scan kind as a plain int with no range check in this class. Its property is marked
    /// IncludeIntoReport(false) but, unlike the string properties, not NoLimitCheck.
    /// </summary>
    private int m_scanType;

    /// <summary>
    /// Wavelength bounds and step are whole numbers. The setters accept any int, so this class does
    /// not enforce From not exceeding To, or a nonzero step.
    /// </summary>
    private int m_wavelengthFrom;

    private int m_wavelengthTo;

    private int m_wavelengthStep;

    /// <summary>
    /// Display metadata for WavelengthFrom; the To and Step groups below follow the same unit,
    /// format string and input mask pattern.
    /// </summary>
    private String m_wavelengthFromUnit;

    private String m_wavelengthFromFormatString;

    private String m_wavelengthFromInputMask;

    private String m_wavelengthToUnit;

    private String m_wavelengthToFormatString;

    private String m_wavelengthToInputMask;

    private String m_wavelengthStepUnit;

    private String m_wavelengthStepFormatString;

    private String m_wavelengthStepInputMask;
    #endregion

    #region C/D
    public ScanVariablesType(VwdMethod root, DataType type)
        : base(root, type)
    {
    }

    /// <summary>
    /// The four instances are given to MethodPart as they are; nothing here checks that lower and
    /// upper are ordered or non-null.
    /// </summary>
    public ScanVariablesType(VwdMethod root, ScanVariablesType lower, ScanVariablesType upper, ScanVariablesType fullDefault, ScanVariablesType defaultData)
        : base(root, lower, upper, fullDefault, defaultData)
    {
    }
    #endregion

    #region Properties
    [IncludeIntoReport(false)]
    public int ScanType
    {
        get
        {
            return m_scanType;
        }
        set
        {
            // An equal value leaves the field and listeners untouched: setting ScanType to 2 twice
            // raises at most one notification, on the first assignment and only if the field was
            // not already 2.
            if (m_scanType != value)
            {
                m_scanType = value;
                OnPropertyChanged("ScanType");
            }
        }
    }

    public int WavelengthFrom
    {
        get
        {
            return m_wavelengthFrom;
        }
        set
        {
            if (m_wavelengthFrom != value)
            {
                m_wavelengthFrom = value;
                OnPropertyChanged("WavelengthFrom");
            }
        }
    }

    public int WavelengthTo
    {
        get
        {
            return m_wavelengthTo;
        }
        set
        {
            if (m_wavelengthTo != value)
            {
                m_wavelengthTo = value;
                OnPropertyChanged("WavelengthTo");
            }
        }
    }

    public int WavelengthStep
    {
        get
        {
            return m_wavelengthStep;
        }
        set
        {
            if (m_wavelengthStep != value)
            {
                m_wavelengthStep = value;
                OnPropertyChanged("WavelengthStep");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string WavelengthFrom_Unit
    {
        get
        {
            return this.m_wavelengthFromUnit;
        }
        set
        {
            // String != compares by content, so copying an identical unit string from another
            // instance raises no notification, while null and empty count as different.
            if (this.m_wavelengthFromUnit != value)
            {
                this.m_wavelengthFromUnit = value;
                this.OnPropertyChanged("WavelengthFrom_Unit");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string WavelengthFrom_FormatString
    {
        get
        {
            return this.m_wavelengthFromFormatString;
        }
        set
        {
            if (this.m_wavelengthFromFormatString != value)
            {
                this.m_wavelengthFromFormatString = value;
                this.OnPropertyChanged("WavelengthFrom_FormatString");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string WavelengthFrom_InputMask
    {
        get
        {
            return this.m_wavelengthFromInputMask;
        }
        set
        {
            if (this.m_wavelengthFromInputMask != value)
            {
                this.m_wavelengthFromInputMask = value;
                this.OnPropertyChanged("WavelengthFrom_InputMask");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string WavelengthTo_Unit
    {
        get
        {
            return this.m_wavelengthToUnit;
        }
        set
        {
            if (this.m_wavelengthToUnit != value)
            {
                this.m_wavelengthToUnit = value;
                this.OnPropertyChanged("WavelengthTo_Unit");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string WavelengthTo_FormatString
    {
        get
        {
            return this.m_wavelengthToFormatString;
        }
        set
        {
            if (this.m_wavelengthToFormatString != value)
            {
                this.m_wavelengthToFormatString = value;
                this.OnPropertyChanged("WavelengthTo_FormatString");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string WavelengthTo_InputMask
    {
        get
        {
            return this.m_wavelengthToInputMask;
        }
        set
        {
            if (this.m_wavelengthToInputMask != value)
            {
                this.m_wavelengthToInputMask = value;
                this.OnPropertyChanged("WavelengthTo_InputMask");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string WavelengthStep_Unit
    {
        get
        {
            return this.m_wavelengthStepUnit;
        }
        set
        {
            if (this.m_wavelengthStepUnit != value)
            {
                this.m_wavelengthStepUnit = value;
                this.OnPropertyChanged("WavelengthStep_Unit");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string WavelengthStep_FormatString
    {
        get
        {
            return this.m_wavelengthStepFormatString;
        }
        set
        {
            if (this.m_wavelengthStepFormatString != value)
            {
                this.m_wavelengthStepFormatString = value;
                this.OnPropertyChanged("WavelengthStep_FormatString");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string WavelengthStep_InputMask
    {
        get
        {
            return this.m_wavelengthStepInputMask;
        }
        set
        {
            if (this.m_wavelengthStepInputMask != value)
            {
                this.m_wavelengthStepInputMask = value;
                this.OnPropertyChanged("WavelengthStep_InputMask");
            }
        }
    }
    #endregion

    #region IBusinessObject Members
    protected override object CreateSerializerObject()
    {
        // Fully qualified because the simple name ScanVariablesType resolves to this business
        // class within its own namespace.
        return new Agilent.LCDrivers.Vwd.Serializer.ScanVariablesType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
        base.OnCopyFrom(src);
        // Throws InvalidCastException when src is not a ScanVariablesType business object, after
        // the base copy has already run.
        ScanVariablesType svrr = (ScanVariablesType)src;
        // Every property goes through its setter, so only those that differ from src raise
        // notifications, in this listed order, with ScanType before the wavelengths.
        this.ScanType = svrr.ScanType;
        this.WavelengthFrom = svrr.WavelengthFrom;
        this.WavelengthTo = svrr.WavelengthTo;
        this.WavelengthStep = svrr.WavelengthStep;
        // The display strings are copied here between business objects, even though the serializer
        // hooks below never carry them.
        this.WavelengthFrom_Unit = svrr.WavelengthFrom_Unit;
        this.WavelengthFrom_FormatString = svrr.WavelengthFrom_FormatString;
        this.WavelengthFrom_InputMask = svrr.WavelengthFrom_InputMask;
        this.WavelengthTo_Unit = svrr.WavelengthTo_Unit;
        this.WavelengthTo_FormatString = svrr.WavelengthTo_FormatString;
        this.WavelengthTo_InputMask = svrr.WavelengthTo_InputMask;
        this.WavelengthStep_Unit = svrr.WavelengthStep_Unit;
        this.WavelengthStep_FormatString = svrr.WavelengthStep_FormatString;
        this.WavelengthStep_InputMask = svrr.WavelengthStep_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
        base.OnCopyFromSerializer(serObj);
        Serializer.ScanVariablesType p = (Serializer.ScanVariablesType)serObj;
        // Each serializer field is converted through BusinessObject.FromSerInt and the result is
        // assigned via the setter, so a changed value notifies listeners.
        this.ScanType = BusinessObject.FromSerInt(p.ScanType);
        this.WavelengthFrom = BusinessObject.FromSerInt(p.WavelengthFrom);
        this.WavelengthTo = BusinessObject.FromSerInt(p.WavelengthTo);
        this.WavelengthStep = BusinessObject.FromSerInt(p.WavelengthStep);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
        base.OnCopyToSerializer(serObj);
        Serializer.ScanVariablesType p = (Serializer.ScanVariablesType)serObj;
        // Writes back the same four integers that OnCopyFromSerializer reads, so a write-then-read
        // round trip reproduces them insofar as FromSerInt returns its input. The unit, format and
        // mask strings stay only on this object.
        p.ScanType = this.ScanType;
        p.WavelengthFrom = this.WavelengthFrom;
        p.WavelengthTo = this.WavelengthTo;
        p.WavelengthStep = this.WavelengthStep;
    }
    #endregion
}
}
