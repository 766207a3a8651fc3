/*
 * Timetable entry item that exposes a flow change as one double argument. OnInit builds the flow
 * descriptor from the device capability unit, the lower and upper limits and the full default.
 * GetValue, SetValue and CreateElementValue all use that descriptor's ID, so OnInit must run
 * before any of them. GetValue and SetValue call the base first and then handle only the flow
 * value.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects ;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources ;
using Agilent.DriverBase.DriverItems ;

namespace Agilent.LCDrivers.PumpValveCluster.DriverItems
{
  public sealed class TimeTableDriverItemFlow : ComplexTimeTableEntry<PumpValveClusterConfig,PumpValveClusterMethod,ChangeFlowType>
  {
        
    #region properties

    #region IAutomationItemDescriptor
    public override string ID
    {
      get { return "Flow" ; }
    }
    public override string Name
    {
      get { return PumpValveClusterMethodResources.TT_ChangeFlowType ; }
    }
    #endregion
    #endregion
    
    #region override

    protected override void OnInit()
    {
      base.OnInit();

      #region flow
      // The unit is looked up through FullDefault's root configuration rather than Config, and its
      // UnitString becomes the descriptor's unit.
      Agilent.DriverBase.DriverBaseBO.UnitParameter unit_Flow = FullDefault.Root.Configuration.DeviceCapability.GetUnitParams(FullDefault,"Flow");

      m_flowDescriptor  = new AutomationItemArgumentDescriptorDouble(this,
                                                                     "Flow",
                                                                     PumpValveClusterMethodResources.Property_Timetable_TimetableEntry_Flow,
                                                                     unit_Flow.UnitString,
                                                                     LowerLimit.Flow,
                                                                     UpperLimit.Flow,
                                                                     FullDefault.Flow,
                                                                     false,
                                                                     true);
      AddElement(m_flowDescriptor);
      #endregion
    }

    protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue,ChangeFlowType timeTableEntry)
    {
      IAutomationItemResult result = base.GetValue(entryValue,timeTableEntry);
     
      entryValue.AddEntry(new AutomationItemValueDouble(m_flowDescriptor.ID,timeTableEntry.Flow));

      return result;
    }
   
    protected override IAutomationItemResult SetValue(ChangeFlowType timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
    {
      IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

      // Requires paramDict to hold an IAutomationItemValueDouble under the flow ID; a missing key
      // throws KeyNotFoundException and another value type throws InvalidCastException. The key is
      // removed once applied.
      timeTableEntry.Flow = ((IAutomationItemValueDouble)paramDict[m_flowDescriptor.ID]).Value;
      paramDict.Remove(m_flowDescriptor.ID);

      return result;
    }
    
    public override IAutomationItemValue CreateElementValue(string entryID)
    {
      // A matching ID gets FullDefault.Flow as its starting value; unknown IDs fall through to the
      // base.
      if (entryID == m_flowDescriptor.ID)
        return new AutomationItemValueDouble(m_flowDescriptor.ID,FullDefault.Flow);
      
      return base.CreateElementValue(entryID);
    }
    #endregion

    #region member
    private  AutomationItemArgumentDescriptorDouble m_flowDescriptor;
    #endregion
  }
}
