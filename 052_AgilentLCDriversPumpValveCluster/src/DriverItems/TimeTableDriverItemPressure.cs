/*
 * Timetable entry item that exposes a pressure change as one double argument, the high pressure
 * limit. OnInit creates the descriptor from the unit, limits and default for HighPressureLimit.
 * GetValue, SetValue and CreateElementValue all read that descriptor, so they depend on OnInit
 * having run. GetValue and SetValue call the base before handling the pressure value, and SetValue
 * removes the key it consumed from the parameter dictionary.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects ;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources ;
using Agilent.DriverBase.DriverItems ;


namespace Agilent.LCDrivers.PumpValveCluster.DriverItems
{

  public sealed class TimeTableDriverItemPressure : ComplexTimeTableEntry<PumpValveClusterConfig,PumpValveClusterMethod,ChangePressureType>
  {
    
    #region properties

    #region IAutomationItemDescriptor
    public override string ID
    {
      get { return "Pressure" ; }
    }
    public override string Name
    {
      get { return PumpValveClusterMethodResources.TT_ChangePressureType ; }
    }
    #endregion

    #endregion

    #region override
    protected override void OnInit()
    {
      base.OnInit();

      #region HighPressureLimit
      // Unlike the flow item, the unit lookup goes through Config.DeviceCapability; it is still
      // keyed by FullDefault and the name HighPressureLimit.
      Agilent.DriverBase.DriverBaseBO.UnitParameter unit_HighPressureLimit = Config.DeviceCapability.GetUnitParams(FullDefault,"HighPressureLimit");
      
      m_pressureDescriptor  = new AutomationItemArgumentDescriptorDouble(this,
                                                                         "HighPressureLimit",
                                                                         PumpValveClusterMethodResources.Property_Timetable_TimetableEntry_HighPressureLimit,
                                                                         unit_HighPressureLimit.UnitString,
                                                                         LowerLimit.HighPressureLimit,
                                                                         UpperLimit.HighPressureLimit,
                                                                         FullDefault.HighPressureLimit,
                                                                         false,
                                                                         true);
      AddElement(m_pressureDescriptor);
      #endregion
    }

    protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue,ChangePressureType timeTableEntry)
    {
      IAutomationItemResult result = base.GetValue(entryValue,timeTableEntry);

      // Reading copies the entry's HighPressureLimit into a double value under the descriptor's
      // ID, appended after whatever the base added.
      entryValue.AddEntry(new AutomationItemValueDouble(m_pressureDescriptor.ID,timeTableEntry.HighPressureLimit));

      return result;
    }

    protected override IAutomationItemResult SetValue(ChangePressureType timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
    {
      IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

      // paramDict must contain an IAutomationItemValueDouble for this ID; otherwise the indexer
      // throws KeyNotFoundException or the cast throws InvalidCastException, after the base
      // SetValue has already run.
      timeTableEntry.HighPressureLimit = ((IAutomationItemValueDouble)paramDict[m_pressureDescriptor.ID]).Value;
      paramDict.Remove(m_pressureDescriptor.ID);
      
      return result;
    }

    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      // A matching ID gets FullDefault.HighPressureLimit as its starting value; any other ID is
      // left to the base.
      if (entryID == m_pressureDescriptor.ID)
        return new AutomationItemValueDouble(m_pressureDescriptor.ID,FullDefault.HighPressureLimit);
      
      return base.CreateElementValue(entryID);
    }
    #endregion

    #region member
    private AutomationItemArgumentDescriptorDouble m_pressureDescriptor;
    #endregion
  }
}
