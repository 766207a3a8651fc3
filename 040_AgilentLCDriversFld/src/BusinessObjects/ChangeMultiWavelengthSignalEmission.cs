/*
 * Holds a time-table entry that changes the emission setting of one signal picked by ID, kept in a
 * nested FldSignalType. Both constructors build that nested signal and register it with the base,
 * either from a data type alone or from the matching signals of four template entries. The copy
 * overrides call the base first and then move the signal to or from another entry or a serializer
 * object. GetParameter turns the signal into display text, using the wavelength value when one is
 * set and the mapped mode name otherwise.
 */
using System;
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
  public sealed class ChangeMultiWavelengthSignalEmission : TimeTableEntryBaseType, ITTChangeMultiWavelengthSignalEmission
  {
    #region fields
    /// <summary>
    /// Created once per constructor and never replaced, so every copy path writes into this same
    /// instance.
    /// </summary>
    private readonly FldSignalType m_fldSignal;
    #endregion fields

    #region constructors
    public ChangeMultiWavelengthSignalEmission(FldMethod root, MethodPart.DataType type)
      : base(root, type)
    {
      m_fldSignal = new FldSignalType(root, type);
      RegisterNestedObject(m_fldSignal);
    }

    /// <summary>
    /// All four template entries must be non-null, because each one's FldSignal is read to build
    /// the nested signal with the same limit and default structure.
    /// </summary>
    public ChangeMultiWavelengthSignalEmission(FldMethod root, ChangeMultiWavelengthSignalEmission lower, ChangeMultiWavelengthSignalEmission upper, ChangeMultiWavelengthSignalEmission fullDefault, ChangeMultiWavelengthSignalEmission defaultData)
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
    IFldSignal ITTChangeMultiWavelengthSignalEmission.FldSignal
    {
      get { return FldSignal; }
    }
    #endregion interface implementations
    #endregion properties

    #region methods
    #region copy
    protected override object CreateSerializerObject()
    {
      return new Serializer.ChangeMultiWavelengthSignalEmission();
    }

    /// <summary>
    /// src must be a ChangeMultiWavelengthSignalEmission or the cast throws; the signal is copied
    /// into the existing nested object, not shared with src.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      ChangeMultiWavelengthSignalEmission real = (ChangeMultiWavelengthSignalEmission)src;

      FldSignal.CopyFrom(real.FldSignal);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Serializer.ChangeMultiWavelengthSignalEmission real = (Serializer.ChangeMultiWavelengthSignalEmission)serObj;
      // Hands the existing nested signal to the base helper together with the serializer's signal,
      // so the instance registered in the constructor stays in place.
      FromSerObject(FldSignal, real.FldSignal);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.ChangeMultiWavelengthSignalEmission real = (Serializer.ChangeMultiWavelengthSignalEmission)serObj;
      // A new serializer signal object is produced from the nested signal and assigned, replacing
      // whatever the serializer object held.
      real.FldSignal = ToSerObject<Serializer.FldSignalType>(FldSignal, true);
    }
    #endregion copy

    /// <summary>
    /// With WavelengthValueSet the format gets the mapped ID text, the number and its unit, e.g. ID
    /// text, 460 and "nm" as its three arguments; with any other mode the mapped mode name takes
    /// the number's place and the unit argument is "".
    /// </summary>
    protected override string GetParameter()
    {
      if (FldSignal != null)
      {

        DriverBase.DriverBaseBO.ResourceMapper mapper = new DriverBase.DriverBaseBO.ResourceMapper(Resources.FldMethodResources.ResourceManager);
        if (FldSignal.WavelengthMode == WavelengthModeEnum.WavelengthValueSet)
        {
          return string.Format(Resources.FldMethodResources.TT_ChangeMultiWavelengthSignalEmission_Parameter, mapper.GetEnumValue(FldSignal.ID), FldSignal.WavelengthValue, FldSignal.WavelengthValue_Unit);
        }

        return string.Format(Resources.FldMethodResources.TT_ChangeMultiWavelengthSignalEmission_Parameter, mapper.GetEnumValue(FldSignal.ID), mapper.GetEnumValue(FldSignal.WavelengthMode), "");
      }

      // Reached only when FldSignal is null.
      throw new ApplicationException("No Fldsignal defined");
    }
    #endregion methods
  }
}
