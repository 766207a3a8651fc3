using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;


namespace Agilent.LCDrivers.Dad.DriverItems
{
  /// <summary>
  /// Timetable entry taking the spectra acquisition mode as parameter
  /// </summary>
  /// <seealso cref="Agilent.DriverBase.DriverItems.ComplexTimeTableEntry&lt;Agilent.LCDrivers.Dad.BusinessObjects.DadConfig, Agilent.LCDrivers.Dad.BusinessObjects.DadMethod, Agilent.LCDrivers.Dad.BusinessObjects.ChangeSpectraAcqMode&gt;" />
  public sealed class TimeTableDriverItemSpectraAcqMode : ComplexTimeTableEntry<DadConfig, DadMethod, ChangeSpectraAcqMode>
  {
    /// <summary>
    /// Gets a value indicating automation item ID.
    /// </summary>
    /// <value>
    /// The identifier of automation item.
    /// </value>
    public override string ID
    {
      get { return "SpectraAcquisitionMode"; }
    }

    /// <summary>
    /// Gets a value indicating automation item local name.
    /// </summary>
    /// <value>
    /// The name of automation item.
    /// </value>
    public override string Name
    {
      get { return DadMethodResources.TT_ChangeSpectraAcqMode; }
    }
    /// <summary>
    /// The descriptor for the spectra acquisition mode
    /// </summary>
    private AutomationItemArgumentDescriptorEnum m_modeDescriptor;

    /// <summary>
    /// The descriptor is created here. GetValue, SetValue and CreateElementValue all use it, so
    /// they depend on OnInit having run first.
    /// </summary>
    protected override void OnInit()
    {
      //Init driver items
      base.OnInit();

      List<EnumEntry> acqModeEntries = new List<EnumEntry>();
      acqModeEntries.Add(new EnumEntry("None", SpectraAcqModeEnum.SpecAcq_None, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_None));
      // Under full-spectra-only customization, the choices are only None and All. Otherwise the
      // peak-controlled modes sit between them, so None stays first and All stays last.
      if (!this.Config.DeviceCapability.ApplicationCustomization.OnlyFullSpectraSupported)
      {
          acqModeEntries.Add(new EnumEntry("Apex", SpectraAcqModeEnum.SpecAcq_Apex, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_Apex));
          acqModeEntries.Add(new EnumEntry("ApexBaseline", SpectraAcqModeEnum.SpecAcq_ApexBaseline, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexBaseline));
          acqModeEntries.Add(new EnumEntry("ApexSlopes", SpectraAcqModeEnum.SpecAcq_ApexSlopes, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexSlopes));
          acqModeEntries.Add(new EnumEntry("ApexSlopesBaseline", SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexSlopesBaseline));
          acqModeEntries.Add(new EnumEntry("AllInPeak", SpectraAcqModeEnum.SpecAcq_AllInPeak, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_AllInPeak));
          acqModeEntries.Add(new EnumEntry("Every2ndSpectrum", SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_Every_2ndSpectrum));
      }
      acqModeEntries.Add(new EnumEntry("All", SpectraAcqModeEnum.SpecAcq_All, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_All));

      // The initial value comes from the method's full default. Only the entries listed above can
      // be chosen or mapped back.
      m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", DadMethodResources.Property_Timetable_TimetableEntry_SpectraAcqMode,
        FullDefault.SpectraAcqMode, acqModeEntries, false ,true );
      AddElement(m_modeDescriptor);
    }
    protected override Agilent.DriverBase.DriverItems.IAutomationItemResult GetValue(
      ComplexTimeTableEntryValue entryValue, ChangeSpectraAcqMode timeTableEntry)
    {
      // Base arguments are added first and the mode after them, so the entry value keeps that
      // order.
      var result = base.GetValue(entryValue, timeTableEntry);
      entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.SpectraAcqMode));
      return result;
    }

    protected override Agilent.DriverBase.DriverItems.IAutomationItemResult SetValue(
      ChangeSpectraAcqMode timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict,
      AutomationItemResultEnum rollbackSeverity)
    {
      var result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
      // The mode key must be present in the dictionary, or the indexer throws. The value must be a
      // string item, or the cast throws. It is mapped back to the enum through the entry list
      // built in OnInit.
      timeTableEntry.SpectraAcqMode = (SpectraAcqModeEnum)m_modeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]);
      // The key is removed once consumed, so the dictionary ends up holding only parameters that
      // no level has handled.
      paramDict.Remove(m_modeDescriptor.ID);
      return result;
    }

    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      // For the mode argument, returns the method default mapped to its string form. Every other
      // element ID falls through to the base class.
      if (entryID == m_modeDescriptor.ID)
        return m_modeDescriptor.MapValue(FullDefault.SpectraAcqMode);
      return base.CreateElementValue(entryID);

    }

  }

  /// <summary>
  /// Timetable entry taking the threshold as parameter
  /// </summary>
  /// <seealso cref="Agilent.DriverBase.DriverItems.ComplexTimeTableEntry&lt;Agilent.LCDrivers.Dad.BusinessObjects.DadConfig, Agilent.LCDrivers.Dad.BusinessObjects.DadMethod, Agilent.LCDrivers.Dad.BusinessObjects.ChangeThreshold&gt;" />
  public sealed class TimeTableDriverItemThreshold : ComplexTimeTableEntry<DadConfig, DadMethod, ChangeThreshold>
  {
    /// <summary>
    /// Gets a value indicating automation item ID.
    /// </summary>
    /// <value>
    /// The identifier of automation item.
    /// </value>
    public override string ID
    {
      get { return "Threshold"; }
    }

    /// <summary>
    /// Gets a value indicating automation item local name.
    /// </summary>
    /// <value>
    /// The name of automation item.
    /// </value>
    public override string Name
    {
      get { return DadMethodResources.TT_ChangeThreshold; }
    }
    /// <summary>
    /// The descriptor for the threshold
    /// </summary>
    private AutomationItemArgumentDescriptorDouble m_thresholdDescriptor;

    protected override void OnInit()
    {
      //Init driver items
      base.OnInit();
      // The allowed range comes from the method's lower and upper limits. The unit and the
      // starting value come from the full default.
      m_thresholdDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Threshold",
        DadMethodResources.Property_Timetable_TimetableEntry_Threshold, this.FullDefault.Threshold_Unit, this.LowerLimit.Threshold, this.UpperLimit.Threshold, FullDefault.Threshold , false, true);
      this.AddElement(m_thresholdDescriptor);
    }
    protected override Agilent.DriverBase.DriverItems.IAutomationItemResult GetValue(
      ComplexTimeTableEntryValue entryValue, ChangeThreshold timeTableEntry)
    {
      var result = base.GetValue(entryValue, timeTableEntry);
      // The threshold is stored as a plain double under the descriptor's ID, with no enum mapping.
      entryValue.AddEntry(new AutomationItemValueDouble(m_thresholdDescriptor.ID, timeTableEntry.Threshold));
      return result;
    }

    protected override Agilent.DriverBase.DriverItems.IAutomationItemResult SetValue(
      ChangeThreshold timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict,
      AutomationItemResultEnum rollbackSeverity)
    {
      var result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
      // The value under the threshold ID must be a double item and must be present. Otherwise the
      // cast or the indexer throws before the entry changes.
      timeTableEntry.Threshold = ((IAutomationItemValueDouble)paramDict[m_thresholdDescriptor.ID]).Value;
      // The key is removed after use, matching the other entries, so only unhandled parameters
      // remain.
      paramDict.Remove(m_thresholdDescriptor.ID);
      return result;
    }

    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      // A new threshold element starts at the method's full default rather than at either limit.
      if (entryID == m_thresholdDescriptor.ID)
        return new AutomationItemValueDouble(m_thresholdDescriptor.ID, this.FullDefault.Threshold);
      return base.CreateElementValue(entryID);

    }


}

  /// <summary>
  /// Timetable entry for change balance
  /// </summary>
  /// <seealso cref="Agilent.DriverBase.DriverItems.ComplexTimeTableEntry&lt;Agilent.LCDrivers.Dad.BusinessObjects.DadConfig, Agilent.LCDrivers.Dad.BusinessObjects.DadMethod, Agilent.LCDrivers.Dad.BusinessObjects.ChangeBalance&gt;" />
  public sealed class TimeTableDriverItemBalance : ComplexTimeTableEntry<DadConfig, DadMethod, ChangeBalance>
  {
    /// <summary>
    /// Gets a value indicating automation item ID.
    /// </summary>
    /// <value>
    /// The identifier of automation item.
    /// </value>
    public override string ID
    {
      // Balance has no argument of its own. Only the ID and name are overridden, so its elements
      // and values come entirely from the base entry.
      get { return "Balance"; }
    }

    /// <summary>
    /// Gets a value indicating automation item local name.
    /// </summary>
    /// <value>
    /// The name of automation item.
    /// </value>
    public override string Name
    {
      get { return DadMethodResources.TT_ChangeBalance; }
    }
  }

  /// <summary>
  /// Timetable entry for change peak width
  /// </summary>
  /// <seealso cref="Agilent.DriverBase.DriverItems.ComplexTimeTableEntry&lt;Agilent.LCDrivers.Dad.BusinessObjects.DadConfig, Agilent.LCDrivers.Dad.BusinessObjects.DadMethod, Agilent.LCDrivers.Dad.BusinessObjects.ChangePeakDetectorPeakwidth&gt;" />
  public sealed class TimeTableDriverItemPeakDetectorPeakwidth : ComplexTimeTableEntry<DadConfig, DadMethod, ChangePeakDetectorPeakwidth>
  {
    /// <summary>
    /// Gets a value indicating automation item ID.
    /// </summary>
    /// <value>
    /// The identifier of automation item.
    /// </value>
    public override string ID
    {
      get { return "PeakDetectorPeakwidth"; }
    }

    /// <summary>
    /// Gets a value indicating automation item local name.
    /// </summary>
    /// <value>
    /// The name of automation item.
    /// </value>
    public override string Name
    {
      get { return DadMethodResources.TT_ChangePeakDetectorPeakwidth; }
    }
    /// <summary>
    /// The descriptor for the peak detector peak width
    /// </summary>
    private AutomationItemArgumentDescriptorEnum m_modeDescriptor;

    protected override void OnInit()
    {
      //Init driver items
      base.OnInit();

      // The four choices are 1, 2, 4 and 8 times the peak width. Unlike the spectra mode, none of
      // them depends on customization.
      var modeEntries =
        new List<EnumEntry>();
      modeEntries.Add(new EnumEntry("PeakwidthX1", PeakDetectorPeakwidthEnum.as_Peakwidth, DadMethodResources.Enum_PeakDetectorPeakwidthEnum_as_Peakwidth));
      modeEntries.Add(new EnumEntry("PeakwidthX2", PeakDetectorPeakwidthEnum.Item2x_Peakwidth, DadMethodResources.Enum_PeakDetectorPeakwidthEnum_Item2x_Peakwidth));
      modeEntries.Add(new EnumEntry("PeakwidthX4", PeakDetectorPeakwidthEnum.Item4x_Peakwidth, DadMethodResources.Enum_PeakDetectorPeakwidthEnum_Item4x_Peakwidth));
      modeEntries.Add(new EnumEntry("PeakwidthX8", PeakDetectorPeakwidthEnum.Item8x_Peakwidth, DadMethodResources.Enum_PeakDetectorPeakwidthEnum_Item8x_Peakwidth));

      // The argument ID is "Mode", the same as in the spectra entry. Each descriptor belongs to
      // its own item, so the IDs do not clash.
      m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Mode", DadMethodResources.Property_Timetable_TimetableEntry_PeakdetectorPeakwidth,
        FullDefault.PeakdetectorPeakwidth, modeEntries, false, true);
      AddElement(m_modeDescriptor);
    }
    protected override Agilent.DriverBase.DriverItems.IAutomationItemResult GetValue(
      ComplexTimeTableEntryValue entryValue, ChangePeakDetectorPeakwidth timeTableEntry)
    {
      var result = base.GetValue(entryValue, timeTableEntry);
      // The stored enum is converted to its string entry. A value absent from the list above has
      // no mapping.
      entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.PeakdetectorPeakwidth));
      return result;
    }

    protected override Agilent.DriverBase.DriverItems.IAutomationItemResult SetValue(
      ChangePeakDetectorPeakwidth timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict,
      AutomationItemResultEnum rollbackSeverity)
    {
      var result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
      // The key must be present and hold a string item. The string is mapped back to the peak
      // width enum through the entries built in OnInit.
      timeTableEntry.PeakdetectorPeakwidth = (PeakDetectorPeakwidthEnum)m_modeDescriptor.MapValue((IAutomationItemValueString)paramDict[m_modeDescriptor.ID]);
      // The key is removed after use, so only parameters no level has handled are left in the
      // dictionary.
      paramDict.Remove(m_modeDescriptor.ID);
      return result;
    }

    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      // For the mode argument, returns the method's default peak width. Every other element ID
      // falls through to the base class.
      if (entryID == m_modeDescriptor.ID)
        return m_modeDescriptor.MapValue(FullDefault.PeakdetectorPeakwidth);
      return base.CreateElementValue(entryID);

    }

  }



}
