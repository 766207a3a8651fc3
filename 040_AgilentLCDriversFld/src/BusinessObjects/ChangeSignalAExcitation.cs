/*
 * Holds a time-table entry that changes the excitation setting of a single fixed signal, kept in a
 * nested FldSignalType. It mirrors the fixed emission entry: the nested signal is built and
 * registered in the constructor, and the copy hooks move it after running the base step.
 * GetParameter formats either the wavelength value and unit or the mapped mode name, and throws
 * only if the signal is null.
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
  public sealed class ChangeSignalAExcitation : TimeTableEntryBaseType, ITTChangeSignalAExcitation
  {
    #region fields
    /// <summary>
    /// Readonly and assigned only by the constructors, so every copy path fills this same object.
    /// </summary>
    private readonly FldSignalType m_fldSignal;
    #endregion fields

    #region constructors
    public ChangeSignalAExcitation(FldMethod root, MethodPart.DataType type)
      : base(root, type)
    {
      m_fldSignal = new FldSignalType(root, type);
      RegisterNestedObject(m_fldSignal);
    }

    /// <summary>
    /// Each template must be non-null since its FldSignal feeds the nested signal's limits and
    /// defaults.
    /// </summary>
    public ChangeSignalAExcitation(FldMethod root, ChangeSignalAExcitation lower, ChangeSignalAExcitation upper, ChangeSignalAExcitation fullDefault, ChangeSignalAExcitation defaultData)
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
    IFldSignal ITTChangeSignalAExcitation.FldSignal
    {
      get { return FldSignal; }
    }
    #endregion interface implementations
    #endregion properties

    #region methods
    #region copy
    protected override object CreateSerializerObject()
    {
      return new global::Agilent.LCDrivers.Fld.Serializer.ChangeSignalAExcitation();
    }

    /// <summary>
    /// The cast throws for a src of another type; signal values go into the existing nested object.
    /// </summary>
    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      ChangeSignalAExcitation real = (ChangeSignalAExcitation)src;

      FldSignal.CopyFrom(real.FldSignal);
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);
      Serializer.ChangeSignalAExcitation real = (Serializer.ChangeSignalAExcitation)serObj;
      // Hands the existing nested signal to the base helper rather than replacing it.
      FromSerObject(FldSignal, real.FldSignal);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);
      Serializer.ChangeSignalAExcitation real = (Serializer.ChangeSignalAExcitation)serObj;
      // Overwrites the serializer object's FldSignal with a newly converted signal.
      real.FldSignal = ToSerObject<Serializer.FldSignalType>(FldSignal, true);
    }
    #endregion copy

    /// <summary>
    /// Value mode gives (value, unit), e.g. 280 and its unit; any other mode gives (mapped mode
    /// name, "").
    /// </summary>
    protected override string GetParameter()
    {
      if (FldSignal != null)
      {

        DriverBase.DriverBaseBO.ResourceMapper mapper = new DriverBase.DriverBaseBO.ResourceMapper(Resources.FldMethodResources.ResourceManager);
        if (FldSignal.WavelengthMode == WavelengthModeEnum.WavelengthValueSet)
        {
          // m_fldSignal and FldSignal are the same object, so the unit comes from the signal that
          // supplied the value.
          return string.Format(Resources.FldMethodResources.TT_ChangeSignalAExcitation_Parameter, FldSignal.WavelengthValue, m_fldSignal.WavelengthValue_Unit);
        }

        return string.Format(Resources.FldMethodResources.TT_ChangeSignalAExcitation_Parameter, mapper.GetEnumValue(FldSignal.WavelengthMode), "");
      }

      // Only reached when FldSignal is null.
      throw new ApplicationException("No Fldsignal defined");
    }
    #endregion methods
  }
}
