/*
 * Holds fill settings for four solvent bottles, A to D: each bottle has a download flag, a current
 * filling and a maximum filling, and each filling and maximum has its own unit, format string and
 * input mask. Each setter stores a new value and raises a property-changed notification through
 * the DeviceSettingsPart base only when that value differs from the stored one. OnCopyFrom copies
 * all thirty-six properties from another BottleSolventsType. OnCopyToSerializer and
 * OnCopyFromSerializer move only the twelve flags and numbers through the
 * Serializer.BottleSolventsType that CreateSerializerObject creates. No setter relates one
 * property to another, so values are stored exactly as given.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
public sealed class BottleSolventsType : DeviceSettingsPart, IBottleSolvents
{
    /// <summary>
    /// Each bottle's three data fields are declared together, bottle A first, and the twenty-four
    /// string fields follow after all four groups.
    /// </summary>
    private Boolean downloadBottleFillingAOnField;

    /// <summary>
    /// Starts at 0.0, and no code here bounds it against bottleMaxFillingAField or keeps it
    /// non-negative.
    /// </summary>
    private Double bottleFillingAField;

    private Double bottleMaxFillingAField;

    private Boolean downloadBottleFillingBOnField;

    private Double bottleFillingBField;

    private Double bottleMaxFillingBField;

    private Boolean downloadBottleFillingCOnField;

    private Double bottleFillingCField;

    private Double bottleMaxFillingCField;

    private Boolean downloadBottleFillingDOnField;

    private Double bottleFillingDField;

    private Double bottleMaxFillingDField;

    /// <summary>
    /// The string fields start null. OnCopyFrom can fill them, but neither serializer method reads
    /// or writes any of them.
    /// </summary>
    private String bottleFillingA_UnitField;

    private String bottleFillingA_FormatStringField;

    private String bottleFillingA_InputMaskField;

    private String bottleMaxFillingA_UnitField;

    private String bottleMaxFillingA_FormatStringField;

    private String bottleMaxFillingA_InputMaskField;

    private String bottleFillingB_UnitField;

    private String bottleFillingB_FormatStringField;

    private String bottleFillingB_InputMaskField;

    private String bottleMaxFillingB_UnitField;

    private String bottleMaxFillingB_FormatStringField;

    private String bottleMaxFillingB_InputMaskField;

    private String bottleFillingC_UnitField;

    private String bottleFillingC_FormatStringField;

    private String bottleFillingC_InputMaskField;

    private String bottleMaxFillingC_UnitField;

    private String bottleMaxFillingC_FormatStringField;

    private String bottleMaxFillingC_InputMaskField;

    private String bottleFillingD_UnitField;

    private String bottleFillingD_FormatStringField;

    private String bottleFillingD_InputMaskField;

    private String bottleMaxFillingD_UnitField;

    private String bottleMaxFillingD_FormatStringField;

    private String bottleMaxFillingD_InputMaskField;


    /// <summary>
    /// Passes the owning PumpDeviceSettings to the base and sets nothing else, so the four flags
    /// start false, the eight numbers 0.0 and the twenty-four strings null.
    /// </summary>
    public BottleSolventsType(PumpDeviceSettings deviceSettings)
        : base(deviceSettings)
    {

    }

    #region Public Properties

    /// <summary>
    /// Assigning true twice in a row raises one notification, for the first assignment only,
    /// because the second finds the field already true.
    /// </summary>
    public Boolean DownloadBottleFillingAOn
    {
        get
        {
            return downloadBottleFillingAOnField;
        }
        set
        {
            if ((this.downloadBottleFillingAOnField != value))
            {
                this.downloadBottleFillingAOnField = value;
                // Runs after the field is stored, so a handler that reads DownloadBottleFillingAOn
                // back already sees the new value. The literal passed is the property's own name
                // and has to be edited along with it on any rename.
                this.OnPropertyChanged("DownloadBottleFillingAOn");
            }
        }
    }

    /// <summary>
    /// No check ties this to BottleMaxFillingA: a filling of 12.0 with a maximum of 10.0 is stored
    /// as given, and a negative value is stored too.
    /// </summary>
    public Double BottleFillingA
    {
        get
        {
            return bottleFillingAField;
        }
        set
        {
            // Double comparison: writing -0.0 over a stored 0.0 counts as equal and raises
            // nothing. A NaN never equals the stored NaN, so each NaN assignment stores it again
            // and raises BottleFillingA again.
            if ((this.bottleFillingAField != value))
            {
                this.bottleFillingAField = value;
                this.OnPropertyChanged("BottleFillingA");
            }
        }
    }

    /// <summary>
    /// Independent of BottleFillingA: raising the maximum from 10.0 to 20.0 notifies only
    /// BottleMaxFillingA and leaves the filling and its notification alone.
    /// </summary>
    public Double BottleMaxFillingA
    {
        get
        {
            return bottleMaxFillingAField;
        }
        set
        {
            if ((this.bottleMaxFillingAField != value))
            {
                this.bottleMaxFillingAField = value;
                this.OnPropertyChanged("BottleMaxFillingA");
            }
        }
    }

    /// <summary>
    /// Bottle B repeats bottle A's three properties with its own fields and notification names, so
    /// a change on one bottle never raises a notification for another.
    /// </summary>
    public Boolean DownloadBottleFillingBOn
    {
        get
        {
            return downloadBottleFillingBOnField;
        }
        set
        {
            if ((this.downloadBottleFillingBOnField != value))
            {
                this.downloadBottleFillingBOnField = value;
                this.OnPropertyChanged("DownloadBottleFillingBOn");
            }
        }
    }

    /// <summary>
    /// Setting 5.0 when 5.0 is stored leaves the field alone and raises nothing; setting 4.5 stores
    /// it and raises BottleFillingB once.
    /// </summary>
    public Double BottleFillingB
    {
        get
        {
            return bottleFillingBField;
        }
        set
        {
            if ((this.bottleFillingBField != value))
            {
                this.bottleFillingBField = value;
                this.OnPropertyChanged("BottleFillingB");
            }
        }
    }

    public Double BottleMaxFillingB
    {
        get
        {
            return bottleMaxFillingBField;
        }
        set
        {
            if ((this.bottleMaxFillingBField != value))
            {
                this.bottleMaxFillingBField = value;
                this.OnPropertyChanged("BottleMaxFillingB");
            }
        }
    }

    /// <summary>
    /// Turning bottle C's flag off leaves BottleFillingC and BottleMaxFillingC holding their
    /// values, because this setter touches only its own field.
    /// </summary>
    public Boolean DownloadBottleFillingCOn
    {
        get
        {
            return downloadBottleFillingCOnField;
        }
        set
        {
            if ((this.downloadBottleFillingCOnField != value))
            {
                this.downloadBottleFillingCOnField = value;
                this.OnPropertyChanged("DownloadBottleFillingCOn");
            }
        }
    }

    /// <summary>
    /// Same compare, store and notify sequence as the other fillings, keyed to bottle C's field and
    /// the name BottleFillingC.
    /// </summary>
    public Double BottleFillingC
    {
        get
        {
            return bottleFillingCField;
        }
        set
        {
            if ((this.bottleFillingCField != value))
            {
                this.bottleFillingCField = value;
                this.OnPropertyChanged("BottleFillingC");
            }
        }
    }

    /// <summary>
    /// Bottle C's maximum, stored and notified on its own with no link to BottleFillingC.
    /// </summary>
    public Double BottleMaxFillingC
    {
        get
        {
            return bottleMaxFillingCField;
        }
        set
        {
            if ((this.bottleMaxFillingCField != value))
            {
                this.bottleMaxFillingCField = value;
                this.OnPropertyChanged("BottleMaxFillingC");
            }
        }
    }

    /// <summary>
    /// In OnCopyFrom, bottle D's flag is assigned after all eight numbers, so listeners hear flag
    /// changes after any filling or maximum changes from the same copy.
    /// </summary>
    public Boolean DownloadBottleFillingDOn
    {
        get
        {
            return downloadBottleFillingDOnField;
        }
        set
        {
            if ((this.downloadBottleFillingDOnField != value))
            {
                this.downloadBottleFillingDOnField = value;
                this.OnPropertyChanged("DownloadBottleFillingDOn");
            }
        }
    }

    /// <summary>
    /// Bottle D's filling follows the same double comparison as the others, including the -0.0 and
    /// NaN cases.
    /// </summary>
    public Double BottleFillingD
    {
        get
        {
            return bottleFillingDField;
        }
        set
        {
            if ((this.bottleFillingDField != value))
            {
                this.bottleFillingDField = value;
                this.OnPropertyChanged("BottleFillingD");
            }
        }
    }

    /// <summary>
    /// Last of the twelve data properties, which are the only ones that the serializer methods
    /// copy.
    /// </summary>
    public Double BottleMaxFillingD
    {
        get
        {
            return bottleMaxFillingDField;
        }
        set
        {
            if ((this.bottleMaxFillingDField != value))
            {
                this.bottleMaxFillingDField = value;
                this.OnPropertyChanged("BottleMaxFillingD");
            }
        }
    }

    /// <summary>
    /// Unlike the twelve data properties, each string property carries NoLimitCheck(true) and
    /// IncludeIntoReport(false). The order of the two attributes varies between properties and does
    /// not change their meaning.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleFillingA_Unit
    {
        get
        {
            return this.bottleFillingA_UnitField;
        }
        set
        {
            // String comparison is by value: assigning null over null raises nothing, while a
            // non-null value over null stores it and notifies.
            if ((value != this.bottleFillingA_UnitField))
            {
                this.bottleFillingA_UnitField = value;
                this.OnPropertyChanged("BottleFillingA_Unit");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string BottleFillingA_FormatString
    {
        get
        {
            return this.bottleFillingA_FormatStringField;
        }
        set
        {
            if ((value != this.bottleFillingA_FormatStringField))
            {
                this.bottleFillingA_FormatStringField = value;
                this.OnPropertyChanged("BottleFillingA_FormatString");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleFillingA_InputMask
    {
        get
        {
            return this.bottleFillingA_InputMaskField;
        }
        set
        {
            if ((value != this.bottleFillingA_InputMaskField))
            {
                this.bottleFillingA_InputMaskField = value;
                this.OnPropertyChanged("BottleFillingA_InputMask");
            }
        }
    }

    /// <summary>
    /// The maximum filling has its own unit, format string and input mask, kept apart from those of
    /// the current filling, so the two sets can differ.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleMaxFillingA_Unit
    {
        get
        {
            return this.bottleMaxFillingA_UnitField;
        }
        set
        {
            if ((value != this.bottleMaxFillingA_UnitField))
            {
                this.bottleMaxFillingA_UnitField = value;
                this.OnPropertyChanged("BottleMaxFillingA_Unit");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleMaxFillingA_FormatString
    {
        get
        {
            return this.bottleMaxFillingA_FormatStringField;
        }
        set
        {
            if ((value != this.bottleMaxFillingA_FormatStringField))
            {
                this.bottleMaxFillingA_FormatStringField = value;
                this.OnPropertyChanged("BottleMaxFillingA_FormatString");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleMaxFillingA_InputMask
    {
        get
        {
            return this.bottleMaxFillingA_InputMaskField;
        }
        set
        {
            if ((value != this.bottleMaxFillingA_InputMaskField))
            {
                this.bottleMaxFillingA_InputMaskField = value;
                this.OnPropertyChanged("BottleMaxFillingA_InputMask");
            }
        }
    }

    /// <summary>
    /// Bottle B's six strings repeat bottle A's layout: three for the filling, then three for the
    /// maximum.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleFillingB_Unit
    {
        get
        {
            return this.bottleFillingB_UnitField;
        }
        set
        {
            if ((value != this.bottleFillingB_UnitField))
            {
                this.bottleFillingB_UnitField = value;
                this.OnPropertyChanged("BottleFillingB_Unit");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string BottleFillingB_FormatString
    {
        get
        {
            return this.bottleFillingB_FormatStringField;
        }
        set
        {
            if ((value != this.bottleFillingB_FormatStringField))
            {
                this.bottleFillingB_FormatStringField = value;
                this.OnPropertyChanged("BottleFillingB_FormatString");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleFillingB_InputMask
    {
        get
        {
            return this.bottleFillingB_InputMaskField;
        }
        set
        {
            if ((value != this.bottleFillingB_InputMaskField))
            {
                this.bottleFillingB_InputMaskField = value;
                this.OnPropertyChanged("BottleFillingB_InputMask");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleMaxFillingB_Unit
    {
        get
        {
            return this.bottleMaxFillingB_UnitField;
        }
        set
        {
            if ((value != this.bottleMaxFillingB_UnitField))
            {
                this.bottleMaxFillingB_UnitField = value;
                this.OnPropertyChanged("BottleMaxFillingB_Unit");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleMaxFillingB_FormatString
    {
        get
        {
            return this.bottleMaxFillingB_FormatStringField;
        }
        set
        {
            if ((value != this.bottleMaxFillingB_FormatStringField))
            {
                this.bottleMaxFillingB_FormatStringField = value;
                this.OnPropertyChanged("BottleMaxFillingB_FormatString");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleMaxFillingB_InputMask
    {
        get
        {
            return this.bottleMaxFillingB_InputMaskField;
        }
        set
        {
            if ((value != this.bottleMaxFillingB_InputMaskField))
            {
                this.bottleMaxFillingB_InputMaskField = value;
                this.OnPropertyChanged("BottleMaxFillingB_InputMask");
            }
        }
    }

    /// <summary>
    /// Bottle C's strings follow the same value-comparing setters, each raising only its own name.
    /// </summary>
    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string BottleFillingC_Unit
    {
        get
        {
            return this.bottleFillingC_UnitField;
        }
        set
        {
            if ((value != this.bottleFillingC_UnitField))
            {
                this.bottleFillingC_UnitField = value;
                this.OnPropertyChanged("BottleFillingC_Unit");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleFillingC_FormatString
    {
        get
        {
            return this.bottleFillingC_FormatStringField;
        }
        set
        {
            if ((value != this.bottleFillingC_FormatStringField))
            {
                this.bottleFillingC_FormatStringField = value;
                this.OnPropertyChanged("BottleFillingC_FormatString");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string BottleFillingC_InputMask
    {
        get
        {
            return this.bottleFillingC_InputMaskField;
        }
        set
        {
            if ((value != this.bottleFillingC_InputMaskField))
            {
                this.bottleFillingC_InputMaskField = value;
                this.OnPropertyChanged("BottleFillingC_InputMask");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleMaxFillingC_Unit
    {
        get
        {
            return this.bottleMaxFillingC_UnitField;
        }
        set
        {
            if ((value != this.bottleMaxFillingC_UnitField))
            {
                this.bottleMaxFillingC_UnitField = value;
                this.OnPropertyChanged("BottleMaxFillingC_Unit");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string BottleMaxFillingC_FormatString
    {
        get
        {
            return this.bottleMaxFillingC_FormatStringField;
        }
        set
        {
            if ((value != this.bottleMaxFillingC_FormatStringField))
            {
                this.bottleMaxFillingC_FormatStringField = value;
                this.OnPropertyChanged("BottleMaxFillingC_FormatString");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string BottleMaxFillingC_InputMask
    {
        get
        {
            return this.bottleMaxFillingC_InputMaskField;
        }
        set
        {
            if ((value != this.bottleMaxFillingC_InputMaskField))
            {
                this.bottleMaxFillingC_InputMaskField = value;
                this.OnPropertyChanged("BottleMaxFillingC_InputMask");
            }
        }
    }

    /// <summary>
    /// Bottle D's strings complete the set of twenty-four, six per bottle.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleFillingD_Unit
    {
        get
        {
            return this.bottleFillingD_UnitField;
        }
        set
        {
            if ((value != this.bottleFillingD_UnitField))
            {
                this.bottleFillingD_UnitField = value;
                this.OnPropertyChanged("BottleFillingD_Unit");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string BottleFillingD_FormatString
    {
        get
        {
            return this.bottleFillingD_FormatStringField;
        }
        set
        {
            if ((value != this.bottleFillingD_FormatStringField))
            {
                this.bottleFillingD_FormatStringField = value;
                this.OnPropertyChanged("BottleFillingD_FormatString");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleFillingD_InputMask
    {
        get
        {
            return this.bottleFillingD_InputMaskField;
        }
        set
        {
            if ((value != this.bottleFillingD_InputMaskField))
            {
                this.bottleFillingD_InputMaskField = value;
                this.OnPropertyChanged("BottleFillingD_InputMask");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleMaxFillingD_Unit
    {
        get
        {
            return this.bottleMaxFillingD_UnitField;
        }
        set
        {
            if ((value != this.bottleMaxFillingD_UnitField))
            {
                this.bottleMaxFillingD_UnitField = value;
                this.OnPropertyChanged("BottleMaxFillingD_Unit");
            }
        }
    }

    [IncludeIntoReport(false)]
    [NoLimitCheck(true)]
    public string BottleMaxFillingD_FormatString
    {
        get
        {
            return this.bottleMaxFillingD_FormatStringField;
        }
        set
        {
            if ((value != this.bottleMaxFillingD_FormatStringField))
            {
                this.bottleMaxFillingD_FormatStringField = value;
                this.OnPropertyChanged("BottleMaxFillingD_FormatString");
            }
        }
    }

    /// <summary>
    /// Last string property. OnCopyFrom copies it, but it is never written to or read from the
    /// serializer object.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string BottleMaxFillingD_InputMask
    {
        get
        {
            return this.bottleMaxFillingD_InputMaskField;
        }
        set
        {
            if ((value != this.bottleMaxFillingD_InputMaskField))
            {
                this.bottleMaxFillingD_InputMaskField = value;
                this.OnPropertyChanged("BottleMaxFillingD_InputMask");
            }
        }
    }

    #endregion

    #region ISerializableBusinessObject Members

    /// <summary>
    /// Returns a new Serializer.BottleSolventsType, the type that both serializer methods cast
    /// serObj to. Any other object given to them makes the cast throw InvalidCastException.
    /// </summary>
    protected override object CreateSerializerObject()
    {
        return new Serializer.BottleSolventsType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
        base.OnCopyFrom(src);
        // The base copy runs first. A src of another class throws InvalidCastException here before
        // any property of this object changes.
        var so = (BottleSolventsType)src;
        // Assigning through the setters means only differing values notify, in this order: four
        // fillings, four maximums, four flags, then the strings. If src holds 2.0 for
        // BottleFillingA and this object holds 2.0, that line raises nothing.
        this.BottleFillingA = so.BottleFillingA;
        this.BottleFillingB = so.BottleFillingB;
        this.BottleFillingC = so.BottleFillingC;
        this.BottleFillingD = so.BottleFillingD;
        this.BottleMaxFillingA = so.BottleMaxFillingA;
        this.BottleMaxFillingB = so.BottleMaxFillingB;
        this.BottleMaxFillingC = so.BottleMaxFillingC;
        this.BottleMaxFillingD = so.BottleMaxFillingD;
        this.DownloadBottleFillingAOn = so.DownloadBottleFillingAOn;
        this.DownloadBottleFillingBOn = so.DownloadBottleFillingBOn;
        this.DownloadBottleFillingCOn = so.DownloadBottleFillingCOn;
        this.DownloadBottleFillingDOn = so.DownloadBottleFillingDOn;
        // The strings are copied bottle by bottle, fillings before maximums, with format string,
        // input mask and unit in that order for each.
        this.BottleFillingA_FormatString = so.BottleFillingA_FormatString;
        this.BottleFillingA_InputMask = so.BottleFillingA_InputMask;
        this.BottleFillingA_Unit = so.BottleFillingA_Unit;
        this.BottleFillingB_FormatString = so.BottleFillingB_FormatString;
        this.BottleFillingB_InputMask = so.BottleFillingB_InputMask;
        this.BottleFillingB_Unit = so.BottleFillingB_Unit;
        this.BottleFillingC_FormatString = so.BottleFillingC_FormatString;
        this.BottleFillingC_InputMask = so.BottleFillingC_InputMask;
        this.BottleFillingC_Unit = so.BottleFillingC_Unit;
        this.BottleFillingD_FormatString = so.BottleFillingD_FormatString;
        this.BottleFillingD_InputMask = so.BottleFillingD_InputMask;
        this.BottleFillingD_Unit = so.BottleFillingD_Unit;
        this.BottleMaxFillingA_FormatString = so.BottleMaxFillingA_FormatString;
        this.BottleMaxFillingA_InputMask = so.BottleMaxFillingA_InputMask;
        this.BottleMaxFillingA_Unit = so.BottleMaxFillingA_Unit;
        this.BottleMaxFillingB_FormatString = so.BottleMaxFillingB_FormatString;
        this.BottleMaxFillingB_InputMask = so.BottleMaxFillingB_InputMask;
        this.BottleMaxFillingB_Unit = so.BottleMaxFillingB_Unit;
        this.BottleMaxFillingC_FormatString = so.BottleMaxFillingC_FormatString;
        this.BottleMaxFillingC_InputMask = so.BottleMaxFillingC_InputMask;
        this.BottleMaxFillingC_Unit = so.BottleMaxFillingC_Unit;
        this.BottleMaxFillingD_FormatString = so.BottleMaxFillingD_FormatString;
        this.BottleMaxFillingD_InputMask = so.BottleMaxFillingD_InputMask;
        this.BottleMaxFillingD_Unit = so.BottleMaxFillingD_Unit;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
        base.OnCopyFromSerializer(serObj);
        // Each of the twelve data properties is converted by the base's FromSerDouble or
        // FromSerBool and assigned through its setter, so only changed values notify. The
        // twenty-four strings keep whatever they held before.
        var so = (Serializer.BottleSolventsType)serObj;
        this.BottleFillingA = FromSerDouble(so.BottleFillingA);
        this.BottleFillingB = FromSerDouble(so.BottleFillingB);
        this.BottleFillingC = FromSerDouble(so.BottleFillingC);
        this.BottleFillingD = FromSerDouble(so.BottleFillingD);
        this.BottleMaxFillingA = FromSerDouble(so.BottleMaxFillingA);
        this.BottleMaxFillingB = FromSerDouble(so.BottleMaxFillingB);
        this.BottleMaxFillingC = FromSerDouble(so.BottleMaxFillingC);
        this.BottleMaxFillingD = FromSerDouble(so.BottleMaxFillingD);
        // Flags are read after all eight numbers, matching the order that OnCopyToSerializer
        // writes them in.
        this.DownloadBottleFillingAOn = FromSerBool(so.DownloadBottleFillingAOn);
        this.DownloadBottleFillingBOn = FromSerBool(so.DownloadBottleFillingBOn);
        this.DownloadBottleFillingCOn = FromSerBool(so.DownloadBottleFillingCOn);
        this.DownloadBottleFillingDOn = FromSerBool(so.DownloadBottleFillingDOn);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
        base.OnCopyToSerializer(serObj);
        // Writes the same twelve properties straight from the getters, so a round trip through the
        // serializer object restores them and leaves the strings untouched.
        var so = (Serializer.BottleSolventsType)serObj;
        so.BottleFillingA = this.BottleFillingA;
        so.BottleFillingB = this.BottleFillingB;
        so.BottleFillingC = this.BottleFillingC;
        so.BottleFillingD = this.BottleFillingD;
        so.BottleMaxFillingA = this.BottleMaxFillingA;
        so.BottleMaxFillingB = this.BottleMaxFillingB;
        so.BottleMaxFillingC = this.BottleMaxFillingC;
        so.BottleMaxFillingD = this.BottleMaxFillingD;
        // The four flags are written last, after all fillings and maximums.
        so.DownloadBottleFillingAOn = this.DownloadBottleFillingAOn;
        so.DownloadBottleFillingBOn = this.DownloadBottleFillingBOn;
        so.DownloadBottleFillingCOn = this.DownloadBottleFillingCOn;
        so.DownloadBottleFillingDOn = this.DownloadBottleFillingDOn;
    }

    #endregion
}
}
