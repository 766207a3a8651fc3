/*
 * Describes one detector signal for a method part: whether it is used, which signal ID it is, its
 * wavelength, and unit, format and input-mask strings for that wavelength. Setters store the value
 * and notify only on change. The business-side SignalIDEnum and Serializer.SignalIDEnum are
 * separate types, so two MapSignalID overloads translate between them when the serializer hooks
 * run, while OnCopyFrom copies the ID directly. Only UseSignal, ID and Wavelength cross to the
 * serializer object.
 */
namespace Agilent.LCDrivers.Vwd.BusinessObjects
{
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.SharedObjects;
using Agilent.LCDrivers.Vwd.Serializer;
using DriverInterface;


public sealed class SignalSpecShortType : MethodPart, ISignalSpecShort
{
    #region Members
    private bool m_useSignal;

    /// <summary>
    /// Business-side signal ID; it reaches the serializer only through MapSignalID, never by
    /// casting.
    /// </summary>
    private SignalIDEnum m_id;

    private double m_wavelength;

    private String m_wavelengthUnit;

    private String m_wavelengthFormatString;

    private String m_wavelengthInputMask;
    #endregion

    #region C/D
    public SignalSpecShortType(VwdMethod root, DataType type)
        : base(root, type)
    {
    }

    public SignalSpecShortType(VwdMethod root, SignalSpecShortType lower, SignalSpecShortType upper, SignalSpecShortType fullDefault, SignalSpecShortType defaultData)
        : base(root, lower, upper, fullDefault, defaultData)
    {
    }
    #endregion

    /// <summary>
    /// Maps SigB through SigH by name; SigA and any value not listed fall to the default and become
    /// SigA. For example, serializer SigD gives SigD, while a value outside the named cases, such
    /// as one cast from an unknown integer, gives SigA.
    /// </summary>
    private static SignalIDEnum MapSignalID(Serializer.SignalIDEnum src)
    {
        Serializer.SignalIDEnum acid = src;
        switch (acid)
        {
            case Serializer.SignalIDEnum.SigB:
                return SignalIDEnum.SigB;
            case Serializer.SignalIDEnum.SigC:
                return SignalIDEnum.SigC;
            case Serializer.SignalIDEnum.SigD:
                return SignalIDEnum.SigD;
            case Serializer.SignalIDEnum.SigE:
                return SignalIDEnum.SigE;
            case Serializer.SignalIDEnum.SigF:
                return SignalIDEnum.SigF;
            case Serializer.SignalIDEnum.SigG:
                return SignalIDEnum.SigG;
            case Serializer.SignalIDEnum.SigH:
                return SignalIDEnum.SigH;
            default:
                return SignalIDEnum.SigA;
        }
    }

    /// <summary>
    /// Mirror of the overload above, picked by the compiler from the argument's enum type. A
    /// business ID outside SigB–SigH is written as SigA, so a round trip of SigF stays SigF but an
    /// unlisted value comes back as SigA.
    /// </summary>
    private static Serializer.SignalIDEnum MapSignalID(SignalIDEnum src)
    {
        SignalIDEnum acid = src;
        switch (acid)
        {
            case SignalIDEnum.SigB:
                return Serializer.SignalIDEnum.SigB;
            case SignalIDEnum.SigC:
                return Serializer.SignalIDEnum.SigC;
            case SignalIDEnum.SigD:
                return Serializer.SignalIDEnum.SigD;
            case SignalIDEnum.SigE:
                return Serializer.SignalIDEnum.SigE;
            case SignalIDEnum.SigF:
                return Serializer.SignalIDEnum.SigF;
            case SignalIDEnum.SigG:
                return Serializer.SignalIDEnum.SigG;
            case SignalIDEnum.SigH:
                return Serializer.SignalIDEnum.SigH;
            default:
                return Serializer.SignalIDEnum.SigA;
        }
    }

    #region Properties
    public bool UseSignal
    {
        get
        {
            return m_useSignal;
        }
        set
        {
            if (m_useSignal != value)
            {
                m_useSignal = value;
                OnPropertyChanged("UseSignal");
            }
        }
    }

    public SignalIDEnum ID
    {
        get
        {
            return m_id;
        }
        set
        {
            if (m_id != value)
            {
                m_id = value;
                OnPropertyChanged("ID");
            }
        }
    }

    public double Wavelength
    {
        get
        {
            return m_wavelength;
        }
        set
        {
            // Double inequality: NaN never equals itself, so assigning NaN raises the notification
            // on every assignment.
            if (m_wavelength != value)
            {
                m_wavelength = value;
                OnPropertyChanged("Wavelength");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Wavelength_Unit
    {
        get
        {
            return this.m_wavelengthUnit;
        }
        set
        {
            if (this.m_wavelengthUnit != value)
            {
                this.m_wavelengthUnit = value;
                this.OnPropertyChanged("Wavelength_Unit");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Wavelength_FormatString
    {
        get
        {
            return this.m_wavelengthFormatString;
        }
        set
        {
            if (this.m_wavelengthFormatString != value)
            {
                this.m_wavelengthFormatString = value;
                this.OnPropertyChanged("Wavelength_FormatString");
            }
        }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string Wavelength_InputMask
    {
        get
        {
            return this.m_wavelengthInputMask;
        }
        set
        {
            if (this.m_wavelengthInputMask != value)
            {
                this.m_wavelengthInputMask = value;
                this.OnPropertyChanged("Wavelength_InputMask");
            }
        }
    }
    #endregion

    #region IBusinessObject Members
    protected override object CreateSerializerObject()
    {
        // Qualified to reach the serializer class, since the simple name means this business class
        // here.
        return new Agilent.LCDrivers.Vwd.Serializer.SignalSpecShortType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
        base.OnCopyFrom(src);
        // The cast throws InvalidCastException if src is another business-object type.
        SignalSpecShortType sssr = (SignalSpecShortType)src;
        this.UseSignal = sssr.UseSignal;
        // Both sides use the same business enum, so no MapSignalID call is needed for this copy.
        this.ID = sssr.ID;
        this.Wavelength = sssr.Wavelength;
        this.Wavelength_Unit = sssr.Wavelength_Unit;
        this.Wavelength_FormatString = sssr.Wavelength_FormatString;
        this.Wavelength_InputMask = sssr.Wavelength_InputMask;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
        base.OnCopyFromSerializer(serObj);
        Serializer.SignalSpecShortType p = (Serializer.SignalSpecShortType)serObj;
        this.UseSignal = BusinessObject.FromSerBool(p.UseSignal);
        // FromSerEnum yields the serializer enum, which MapSignalID then turns into the business
        // enum before the setter compares and notifies.
        this.ID = MapSignalID(BusinessObject.FromSerEnum<Serializer.SignalIDEnum>(p.ID));
        this.Wavelength = BusinessObject.FromSerDouble(p.Wavelength);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
        base.OnCopyToSerializer(serObj);
        Serializer.SignalSpecShortType p = (Serializer.SignalSpecShortType)serObj;
        p.UseSignal = this.UseSignal;
        // Picks the overload returning Serializer.SignalIDEnum; the wavelength unit, format and
        // mask strings are not written to the serializer object.
        p.ID = MapSignalID(this.ID);
        p.Wavelength = this.Wavelength;
    }
    #endregion
}
}
