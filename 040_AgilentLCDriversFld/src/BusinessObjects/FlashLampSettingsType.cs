/*
 * Holds four on/off flash-lamp options as a method part. Each setter raises a change notification
 * under its own property name, and only when the stored value actually changes. OnCopyFrom moves
 * the options between instances, and the serializer hooks move them to and from
 * Ser.FlashLampSettingsType.
 */
using Agilent.DriverBase.DriverBaseBO;
using Ser = Agilent.LCDrivers.Fld.Serializer;

namespace Agilent.LCDrivers.Fld.BusinessObjects
{
  public sealed class FlashLampSettingsType : MethodPart, IFlashLampSettings
  {
    /// <summary>
    /// Passes the root and the type straight to the base and sets no field, so all four flags start
    /// false.
    /// </summary>
    public FlashLampSettingsType(FldMethod root, DataType type)
      : base(root, type)
    { }

    /// <summary>
    /// Takes four instances of the same type besides the root and hands them unchanged to the base
    /// constructor; this class keeps no reference of its own to them.
    /// </summary>
    public FlashLampSettingsType(FldMethod root,
      FlashLampSettingsType lower, FlashLampSettingsType upper,
      FlashLampSettingsType fullDefault, FlashLampSettingsType defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    { }


    #region public properties

    private bool m_flashLampOnOnlyDuringAnalysis;
    public bool FlashLampOnOnlyDuringAnalysis
    {
      get { return m_flashLampOnOnlyDuringAnalysis; }
      set
      {
        // This equality guard means that assigning the value already held raises no notification,
        // so a copy that leaves a flag unchanged stays silent. The other three setters follow the
        // same pattern.
        if (m_flashLampOnOnlyDuringAnalysis != value)
        {
          m_flashLampOnOnlyDuringAnalysis = value;
          OnPropertyChanged("FlashLampOnOnlyDuringAnalysis");
        }
      }
    }

    private bool m_isFlashLampRequired;
    public bool IsFlashLampRequired
    {
      get { return m_isFlashLampRequired; }
      set
      {
        if (m_isFlashLampRequired != value)
        {
          m_isFlashLampRequired = value;
          OnPropertyChanged("IsFlashLampRequired");
        }
      }
    }

    private bool m_flashLampEconomyModeOn;
    public bool FlashLampEconomyModeOn
    {
      get { return m_flashLampEconomyModeOn; }
      set
      {
        if (m_flashLampEconomyModeOn != value)
        {
          m_flashLampEconomyModeOn = value;
          OnPropertyChanged("FlashLampEconomyModeOn");
        }
      }
    }

    private bool m_lampEnergyReferenceModeOn;
    public bool LampEnergyReferenceModeOn
    {
      get { return m_lampEnergyReferenceModeOn; }
      set
      {
        if (m_lampEnergyReferenceModeOn != value)
        {
          m_lampEnergyReferenceModeOn = value;
          OnPropertyChanged("LampEnergyReferenceModeOn");
        }
      }
    }

    #endregion


    #region display info properties

    #endregion


    #region internal helper methods

    #endregion


    #region Virtual methods

    protected override object CreateSerializerObject()
    {
      return new Ser.FlashLampSettingsType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      // Copies the base part first and then the four flags. The cast throws InvalidCastException
      // if src is of any other type.
      base.OnCopyFrom(src);

      FlashLampSettingsType typedSrc = (FlashLampSettingsType)src;
      FlashLampOnOnlyDuringAnalysis = typedSrc.FlashLampOnOnlyDuringAnalysis;
      IsFlashLampRequired = typedSrc.IsFlashLampRequired;
      FlashLampEconomyModeOn = typedSrc.FlashLampEconomyModeOn;
      LampEnergyReferenceModeOn = typedSrc.LampEnergyReferenceModeOn;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      Ser.FlashLampSettingsType typedSerObj = (Ser.FlashLampSettingsType)serObj;
      // Each serialized flag goes through FromSerBool before it reaches its setter, so a
      // notification fires only for flags whose converted value differs from the current one.
      FlashLampOnOnlyDuringAnalysis = BusinessObject.FromSerBool(typedSerObj.FlashLampOnOnlyDuringAnalysis);
      IsFlashLampRequired = BusinessObject.FromSerBool(typedSerObj.IsFlashLampRequired);
      FlashLampEconomyModeOn = BusinessObject.FromSerBool(typedSerObj.FlashLampEconomyModeOn);
      LampEnergyReferenceModeOn = BusinessObject.FromSerBool(typedSerObj.LampEnergyReferenceModeOn);
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      Ser.FlashLampSettingsType typedSerObj = (Ser.FlashLampSettingsType)serObj;
      // Writes the four flags as plain bools, mirroring the four reads in OnCopyFromSerializer.
      typedSerObj.FlashLampOnOnlyDuringAnalysis = FlashLampOnOnlyDuringAnalysis;
      typedSerObj.IsFlashLampRequired = IsFlashLampRequired;
      typedSerObj.FlashLampEconomyModeOn = FlashLampEconomyModeOn;
      typedSerObj.LampEnergyReferenceModeOn = LampEnergyReferenceModeOn;
    }

    #endregion
  }
}
