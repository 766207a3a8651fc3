/*
 * Holds one timetable entry of a prep pump cluster method that sets a solvent composition:
 * percentages for channels B, C and D, a derived percentage for A, and a unit, format string and
 * input mask for each of the four. Percent A is recomputed as 100 minus the sum of the active
 * channels whenever B, C, D or the configured module count changes, and it is clamped at zero;
 * when the entry holds infrastructure data, A is instead taken as supplied. The channel count
 * comes from the root configuration at construction and on every configuration change. Values come
 * in from another entry of this type, a serializer object or a pump method entry. They go out to a
 * serializer object, which receives A, or to a pump entry, which does not.
 */
using System;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;

using PumpImpl = Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PrepPumpCluster.BusinessObjects
{
  public sealed class ChangeSolventCompositionType : TimeTableEntryBaseType, ITTChangeSolventComposition
  {
    #region private backing fields
    /// <summary>
    /// Written only through the private PercentA setter, so outside code gets A either from
    /// UpdatePercentA or from the infrastructure copy paths.
    /// </summary>
    private double m_percentA;
    private double m_percentB;
    private double m_percentC;
    private double m_percentD;
    private string m_percentAUnit;
    private string m_percentAFormatString;
    private string m_percentAInputMask;
    private string m_percentBUnit;
    private string m_percentBFormatString;
    private string m_percentBInputMask;
    private string m_percentCUnit;
    private string m_percentCFormatString;
    private string m_percentCInputMask;
    private string m_percentDUnit;
    private string m_percentDFormatString;
    private string m_percentDInputMask;

    /// <summary>
    /// Starts at 0 until Init reads the configuration; UpdatePercentA treats any count other than
    /// 2, 3 or 4 as a single channel.
    /// </summary>
    private int m_numberOfPumpChannels;
    #endregion private backing fields

    #region private helper methods

    /// <summary>
    /// The explicit UpdatePercentA is needed because the NumberOfPumpChannels setter recalculates
    /// only when the count differs from the current value; if the configured count is 0, the setter
    /// would not fire and A would never be computed.
    /// </summary>
    private void Init()
    {
      UpdateConfigBackingFields();
      UpdatePercentA();
    }

    private void UpdateConfigBackingFields()
    {
      // The cast throws InvalidCastException if the root's configuration is not a
      // PrepPumpClusterConfig.
      var config = (PrepPumpClusterConfig)Root.Configuration;
      NumberOfPumpChannels = config.PumpSubConfigs.NumberOfConfiguredModules;
    }

    #endregion private helper methods

    #region public methods

    public ChangeSolventCompositionType(PrepPumpClusterMethod root, MethodPart.DataType type)
      : base(root, type)
    {
      Init();
    }

    public ChangeSolventCompositionType(PrepPumpClusterMethod root, ChangeSolventCompositionType lower,
                                        ChangeSolventCompositionType upper, ChangeSolventCompositionType fullDefault,
                                        ChangeSolventCompositionType defaultData)
      : base(root, lower, upper, fullDefault, defaultData)
    {
      Init();
    }

    #endregion public methods

    #region properties

    /// <summary>
    /// Refreshing the cached count here lets A follow a change in module count, because the setter
    /// of NumberOfPumpChannels triggers the recomputation.
    /// </summary>
    protected override void OnConfigChange()
    {
      base.OnConfigChange();
      UpdateConfigBackingFields();
    }

    private int NumberOfPumpChannels
    {
      get { return m_numberOfPumpChannels; }
      set
      {
        if (m_numberOfPumpChannels != value)
        {
          m_numberOfPumpChannels = value;
          UpdatePercentA();
        }
      }
    }

    /// <summary>
    /// Worked example: with 4 channels and B=20, C=30, D=10, A becomes 40. With 3 channels, D is
    /// ignored even if nonzero. With 2 channels and B=120, the result is -20 and A is clamped to 0.
    /// Any other count, including 1 and 0, gives A=100. Skipped for infrastructure data, whose A is
    /// supplied rather than derived.
    /// </summary>
    private void UpdatePercentA()
    {
       if (!ContainsInfrastructureData)
       {
          double tempPercentA;
          switch (NumberOfPumpChannels)
          {
             case 4:
                tempPercentA = 100.0 - (PercentB + PercentC + PercentD); break;
             case 3:
                tempPercentA = 100.0 - (PercentB + PercentC); break;
             case 2:
                tempPercentA = 100.0 - PercentB; break;
             default:
                tempPercentA = 100.0; break;
          }
          PercentA = (tempPercentA >= 0) ? tempPercentA : 0;
       }
    }

    public double PercentA
    {
      get { return m_percentA; }
      private set
      {
        // An exact double comparison, so PropertyChanged is raised only for an actual change in
        // value.
        if (m_percentA != value)
        {
          m_percentA = value;
          OnPropertyChanged("PercentA");
        }
      }
    }

    public double PercentB
    {
      get { return m_percentB; }
      set
      {
        if (m_percentB != value)
        {
          m_percentB = value;
          // PercentB is announced before A is recomputed, so handlers of this notification still
          // see the previous PercentA; the change to A is announced separately.
          OnPropertyChanged("PercentB");
          UpdatePercentA();
        }
      }
    }

    public double PercentC
    {
      get { return m_percentC; }
      set
      {
        if (m_percentC != value)
        {
          m_percentC = value;
          OnPropertyChanged("PercentC");
          UpdatePercentA();
        }
      }
    }

    public double PercentD
    {
      get { return m_percentD; }
      set
      {
        if (m_percentD != value)
        {
          m_percentD = value;
          OnPropertyChanged("PercentD");
          UpdatePercentA();
        }
      }
    }

    /// <summary>
    /// Each unit, format string and input mask below is plain notifying state: it is copied only by
    /// OnCopyFrom, and none of them is written to or read from the serializer or the pump entry.
    /// </summary>
    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PercentA_Unit
    {
      get { return m_percentAUnit; }
      set
      {
        if (m_percentAUnit != value)
        {
          m_percentAUnit = value;
          OnPropertyChanged("PercentA_Unit");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PercentA_FormatString
    {
      get { return m_percentAFormatString; }
      set
      {
        if (m_percentAFormatString != value)
        {
          m_percentAFormatString = value;
          OnPropertyChanged("PercentA_FormatString");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PercentA_InputMask
    {
      get { return m_percentAInputMask; }
      set
      {
        if (m_percentAInputMask != value)
        {
          m_percentAInputMask = value;
          OnPropertyChanged("PercentA_InputMask");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PercentB_Unit
    {
      get { return m_percentBUnit; }
      set
      {
        if (m_percentBUnit != value)
        {
          m_percentBUnit = value;
          OnPropertyChanged("PercentB_Unit");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PercentB_FormatString
    {
      get { return m_percentBFormatString; }
      set
      {
        if (m_percentBFormatString != value)
        {
          m_percentBFormatString = value;
          OnPropertyChanged("PercentB_FormatString");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PercentB_InputMask
    {
      get { return m_percentBInputMask; }
      set
      {
        if (m_percentBInputMask != value)
        {
          m_percentBInputMask = value;
          OnPropertyChanged("PercentB_InputMask");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PercentC_Unit
    {
      get { return m_percentCUnit; }
      set
      {
        if (m_percentCUnit != value)
        {
          m_percentCUnit = value;
          OnPropertyChanged("PercentC_Unit");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PercentC_FormatString
    {
      get { return m_percentCFormatString; }
      set
      {
        if (m_percentCFormatString != value)
        {
          m_percentCFormatString = value;
          OnPropertyChanged("PercentC_FormatString");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PercentC_InputMask
    {
      get { return m_percentCInputMask; }
      set
      {
        if (m_percentCInputMask != value)
        {
          m_percentCInputMask = value;
          OnPropertyChanged("PercentC_InputMask");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PercentD_Unit
    {
      get { return m_percentDUnit; }
      set
      {
        if (m_percentDUnit != value)
        {
          m_percentDUnit = value;
          OnPropertyChanged("PercentD_Unit");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PercentD_FormatString
    {
      get { return m_percentDFormatString; }
      set
      {
        if (m_percentDFormatString != value)
        {
          m_percentDFormatString = value;
          OnPropertyChanged("PercentD_FormatString");
        }
      }
    }

    [NoLimitCheck(true)]
    [IncludeIntoReport(false)]
    public string PercentD_InputMask
    {
      get { return m_percentDInputMask; }
      set
      {
        if (m_percentDInputMask != value)
        {
          m_percentDInputMask = value;
          OnPropertyChanged("PercentD_InputMask");
        }
      }
    }

    #endregion properties

    #region methods to support abstract base class implementation

    protected override object CreateSerializerObject()
    {
      // OnCopyToSerializer and OnCopyFromSerializer cast the object they receive to this
      // serializer type.
      return new Serializer.ChangeSolventCompositionType();
    }

    protected override void OnCopyFrom(IBusinessObject src)
    {
      base.OnCopyFrom(src);
      // The cast throws if src is a business object of another type.
      var srcBO = (ChangeSolventCompositionType) src;

      // Each of these setters recomputes A from this instance's own channel count, so the copied A
      // can differ from the source's if the configurations differ.
      PercentB = srcBO.PercentB;
      PercentC = srcBO.PercentC;
      PercentD = srcBO.PercentD;
      if (ContainsInfrastructureData) // Hardware calculates PercentA, thus it will be supplied in case of Infrastructure
      {
        // Runs after B, C and D, so the supplied value overwrites whatever those setters computed.
        PercentA = srcBO.PercentA;
      }
      PercentA_FormatString = srcBO.PercentA_FormatString;
      PercentA_InputMask = srcBO.PercentA_InputMask;
      PercentA_Unit = srcBO.PercentA_Unit;
      PercentB_FormatString = srcBO.PercentB_FormatString;
      PercentB_InputMask = srcBO.PercentB_InputMask;
      PercentB_Unit = srcBO.PercentB_Unit;
      PercentC_FormatString = srcBO.PercentC_FormatString;
      PercentC_InputMask = srcBO.PercentC_InputMask;
      PercentC_Unit = srcBO.PercentC_Unit;
      PercentD_FormatString = srcBO.PercentD_FormatString;
      PercentD_InputMask = srcBO.PercentD_InputMask;
      PercentD_Unit = srcBO.PercentD_Unit;
    }

    protected override void OnCopyFromSerializer(object serObj)
    {
      base.OnCopyFromSerializer(serObj);

      var serializerObj = (Serializer.ChangeSolventCompositionType)serObj;

      // The same ordering as in OnCopyFrom: B, C and D first, so that an infrastructure A read
      // afterwards is the value that remains.
      PercentB = FromSerDouble(serializerObj.PercentB);
      PercentC = FromSerDouble(serializerObj.PercentC);
      PercentD = FromSerDouble(serializerObj.PercentD);
      if (ContainsInfrastructureData) // Hardware calculates PercentA, thus it will be supplied in case of Infrastructure
      {
        PercentA = FromSerDouble(serializerObj.PercentA);
      }
    }

    protected override void OnCopyToSerializer(object serObj)
    {
      base.OnCopyToSerializer(serObj);

      var serializerObj = (Serializer.ChangeSolventCompositionType)serObj;

      // The derived A is written alongside B, C and D, so the serialized entry carries the full
      // composition.
      serializerObj.PercentA = PercentA;
      serializerObj.PercentB = PercentB;
      serializerObj.PercentC = PercentC;
      serializerObj.PercentD = PercentD;
    }

    protected override string GetParameter()
    {
      String tableEntry = "";
      // Read straight from the configuration rather than from the cached channel count, so the
      // text follows the current configuration even before OnConfigChange runs.
      int numberConfiguredPumpChannel =
        (((PrepPumpClusterConfig)Root.Configuration).PumpSubConfigs.NumberOfConfiguredModules);

      // Values are formatted with one decimal (40 becomes "40.0", 5 becomes "5.0") and passed
      // before the units. A count outside 1 to 4 matches no case and returns the empty string.
      switch (numberConfiguredPumpChannel)
      {
        case 1:
          tableEntry =
            string.Format(PrepPumpClusterMethodResources.TT_ChangeSolventCompositionType_Parameter_1_Channel,
                          PercentA.ToString("##0.0"), PercentA_Unit);
          break;
        case 2:
          tableEntry =
            string.Format(PrepPumpClusterMethodResources.TT_ChangeSolventCompositionType_Parameter_2_Channel,
                          PercentA.ToString("##0.0"), PercentB.ToString("##0.0"),
                          PercentA_Unit, PercentB_Unit);
          break;
        case 3:
          tableEntry =
            string.Format(PrepPumpClusterMethodResources.TT_ChangeSolventCompositionType_Parameter_3_Channel,
                          PercentA.ToString("##0.0"), PercentB.ToString("##0.0"),
                          PercentC.ToString("##0.0"),
                          PercentA_Unit, PercentB_Unit, PercentC_Unit);
          break;
        case 4:
          tableEntry =
            string.Format(PrepPumpClusterMethodResources.TT_ChangeSolventCompositionType_Parameter_4_Channel,
                          PercentA.ToString("##0.0"), PercentB.ToString("##0.0"),
                          PercentC.ToString("##0.0"), PercentD.ToString("##0.0"),
                          PercentA_Unit, PercentB_Unit, PercentC_Unit, PercentD_Unit);
          break;
      }

      return tableEntry;
    }

    #endregion methods to support abstract base class implementation

    #region copying to and copying from business object of Pump

    internal void CopyFromPumpMethod(PumpImpl.ChangeSolventCompositionType source)
    {
      // Only time and the percentages are taken from the pump entry; units, format strings and
      // input masks keep their current values.
      Time = source.Time;
      PercentB = source.PercentB;
      PercentC = source.PercentC;
      PercentD = source.PercentD;
      // As in the other copy paths, B, C and D are set first, so the supplied A overwrites the
      // derived one.
      if (ContainsInfrastructureData) // Hardware calculates PercentA, thus it will be supplied in case of Infrastructure
      {
        PercentA = source.PercentA;
      }
    }

    internal void CopyToPumpMethod(PumpImpl.ChangeSolventCompositionType dest)
    {
      // A is not passed to the pump entry; only time and B, C and D are written.
      dest.Time = Time;
      dest.PercentB = PercentB;
      dest.PercentC = PercentC;
      dest.PercentD = PercentD;
    }

    #endregion copying to and copying from business object of Pump
  }
}
