/*
 * Holds a time-table entry that changes the emission setting of a single fixed signal, kept in a
 * nested FldSignalType. Both constructors build that nested signal and register it, one from a
 * data type and one from four template entries. The copy hooks call the base and then move the
 * signal between entries or serializer objects. GetParameter formats either the wavelength value
 * and unit or the mapped mode name, and passes no signal ID.
 */
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using static Agilent.DriverBase.DriverBaseBO.MethodPart;
using Agilent.LCDrivers.Fld.BusinessObjects;
using Resources = Agilent.LCDrivers.Fld.BusinessObjects.Resources;
using Serializer = Agilent.LCDrivers.Fld.Serializer;
using Agilent.LCDrivers.ApplicationCustomization;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  public sealed class ChangeSignalAEmission : TimeTableEntryBaseType, ITTChangeSignalAEmission
  {
    #region fields
    /// <summary>
    /// Set once in the constructor and never replaced; copies write into this instance.
    /// </summary>
    private readonly FldSignalType m_fldSignal;
    #endregion fields

    #region constructors
    public ChangeSignalAEmission(FldMethod root, MethodPart.DataType type)
      : base(root, type)
    {
      m_fldSignal = new FldSignalType(root, type);
      RegisterNestedObject(m_fldSignal);
    }

    /// <summary>
    /// All four template entries must be non-null because their FldSignal is read.
    /// </summary>
    public ChangeSignalAEmission(FldMethod root, ChangeSignalAEmission lower, ChangeSignalAEmission upper, ChangeSignalAEmission fullDefault, ChangeSignalAEmission defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
      m_fldSignal = new FldSignalType(root, lower.FldSignal, upper.FldSignal, fullDefault.FldSignal, defaultData.FldSignal);
      RegisterNestedObject(m_fldSignal);
    }
    #endregion constructors

    #region properties
    public FldSignalType FldSignal
    {
      get { return m_fldSignal; }
    }

    #region interface implementations
    IFldSignal ITTChangeSignalAEmission.FldSignal
    {
      get { return FldSignal; }
    }
    #endregion interface implementations
    #endregion properties

    #region methods
    #region copy
    protected override object CreateSerializerObject()
    {
      // The fully qualified name reaches the same type as the Serializer alias, so the casts in
      // the serializer hooks succeed.
      return new global::Agilent.LCDrivers.Fld.Serializer.ChangeSignalAEmission();
    }

    /// <summary>
    /// Base state first, then the signal values into the existing nested object; a wrong src type
    /// throws at the cast.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      ChangeSignalAEmission real = (ChangeSignalAEmission)src;

      FldSignal.CopyFrom(real.FldSignal);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Serializer.ChangeSignalAEmission real = (Serializer.ChangeSignalAEmission)serObj;
      // Passes the existing nested signal to the base helper instead of creating a new one.
      FromSerObject(FldSignal, real.FldSignal);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.ChangeSignalAEmission real = (Serializer.ChangeSignalAEmission)serObj;
      // Replaces the serializer object's signal with a newly converted one.
      real.FldSignal = ToSerObject<Serializer.FldSignalType>(FldSignal, true);
    }
    #endregion copy

    protected override string GetParameter()
    {
        // No null check on FldSignal here; the constructors always assign it, so the mapper is
        // always created.
        DriverBase.DriverBaseBO.ResourceMapper mapper = new DriverBase.DriverBaseBO.ResourceMapper(Resources.FldMethodResources.ResourceManager);
        if (FldSignal.WavelengthMode == WavelengthModeEnum.WavelengthValueSet)
        {
          // Only two arguments, the value and unit, e.g. 440 and its unit, since no ID identifies
          // the signal.
          return string.Format(Resources.FldMethodResources.TT_ChangeSignalAEmission_Parameter, FldSignal.WavelengthValue, FldSignal.WavelengthValue_Unit);
        }

        // Any mode other than WavelengthValueSet shows its mapped name with an empty unit.
        return string.Format(Resources.FldMethodResources.TT_ChangeSignalAEmission_Parameter, mapper.GetEnumValue(FldSignal.WavelengthMode), "");      
    }
    #endregion methods
  }
}
