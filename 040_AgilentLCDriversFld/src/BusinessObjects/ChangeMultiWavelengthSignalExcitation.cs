/*
 * Holds a time-table entry that changes the excitation setting of one signal picked by ID, kept in
 * a nested FldSignalType. It has the same shape as the emission entry but uses its own serializer
 * type and resource format. Construction builds the nested signal and registers it, either from a
 * data type or from four template entries. The copy hooks run the base step before moving the
 * signal. GetParameter formats the signal ID together with either the wavelength value and unit or
 * the wavelength mode.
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
  public sealed class ChangeMultiWavelengthSignalExcitation : TimeTableEntryBaseType, ITTChangeMultiWavelengthSignalExcitation
  {
    #region fields
    /// <summary>
    /// Assigned only in the constructors and readonly, so copy operations fill this object rather
    /// than swap it.
    /// </summary>
    private readonly FldSignalType m_fldSignal;
    #endregion fields

    #region constructors
    public ChangeMultiWavelengthSignalExcitation(FldMethod root, MethodPart.DataType type)
      : base(root, type)
    {
      m_fldSignal = new FldSignalType(root, type);
      RegisterNestedObject(m_fldSignal);
    }

    /// <summary>
    /// Reads FldSignal from all four templates, so none of them may be null; the nested signal gets
    /// the same limit and default structure as its parent.
    /// </summary>
    public ChangeMultiWavelengthSignalExcitation(FldMethod root, ChangeMultiWavelengthSignalExcitation lower, ChangeMultiWavelengthSignalExcitation upper, ChangeMultiWavelengthSignalExcitation fullDefault, ChangeMultiWavelengthSignalExcitation defaultData)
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
    IFldSignal ITTChangeMultiWavelengthSignalExcitation.FldSignal
    {
      get { return FldSignal; }
    }
    #endregion interface implementations
    #endregion properties

    #region methods
    #region copy
    protected override object CreateSerializerObject()
    {
      return new Serializer.ChangeMultiWavelengthSignalExcitation();
    }

    /// <summary>
    /// Base state is copied first; the cast throws if src is a different entry type, and the signal
    /// values go into the existing nested object.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      ChangeMultiWavelengthSignalExcitation real = (ChangeMultiWavelengthSignalExcitation)src;

      FldSignal.CopyFrom(real.FldSignal);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Serializer.ChangeMultiWavelengthSignalExcitation real = (Serializer.ChangeMultiWavelengthSignalExcitation)serObj;
      // Passes the existing nested signal to the base helper together with the serializer's
      // signal, so the registered instance is kept.
      FromSerObject(FldSignal, real.FldSignal);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.ChangeMultiWavelengthSignalExcitation real = (Serializer.ChangeMultiWavelengthSignalExcitation)serObj;
      // Writes a freshly converted serializer signal into the target, overwriting its previous
      // FldSignal.
      real.FldSignal = ToSerObject<Serializer.FldSignalType>(FldSignal, true);
    }
    #endregion copy

    /// <summary>
    /// Two cases: WavelengthValueSet gives (mapped ID, value, unit), e.g. 350 with its unit; any
    /// other mode gives (mapped ID, mapped mode name, "") so the unit slot stays blank.
    /// </summary>
    protected override string GetParameter()
    {
      if (FldSignal != null)
      {
        
        DriverBase.DriverBaseBO.ResourceMapper mapper = new DriverBase.DriverBaseBO.ResourceMapper(Resources.FldMethodResources.ResourceManager);
        if (FldSignal.WavelengthMode == WavelengthModeEnum.WavelengthValueSet)
        {
          return string.Format(Resources.FldMethodResources.TT_ChangeMultiWavelengthSignalExcitation_Parameter, mapper.GetEnumValue(FldSignal.ID), FldSignal.WavelengthValue, FldSignal.WavelengthValue_Unit);
        }
        
        return string.Format(Resources.FldMethodResources.TT_ChangeMultiWavelengthSignalExcitation_Parameter, mapper.GetEnumValue(FldSignal.ID), mapper.GetEnumValue(FldSignal.WavelengthMode), "");
      }

      // Only reached if FldSignal is null.
      throw new ApplicationException("No Fldsignal defined");
    }
    #endregion methods
  }
}
