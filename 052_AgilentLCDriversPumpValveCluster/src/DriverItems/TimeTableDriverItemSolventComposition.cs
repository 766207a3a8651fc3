/*
 * Timetable entry item for a solvent composition change whose arguments depend on the
 * configuration. OnInit adds one percentage descriptor per pump channel beyond the first: B for
 * channel 2, C for channel 3 and D for channel 4. It adds a curve type descriptor only when
 * IsEmulationModeEnabled is specified and true, and any descriptor not created stays null.
 * GetValue, SetValue and CreateElementValue each test a descriptor for null before using it, so
 * the values read, written or defaulted match what OnInit registered. Field names count from 1,
 * while the channel IDs count from 2.
 */
using System.Collections.Generic;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects ;
using Agilent.LCDrivers.PumpValveCluster.BusinessObjects.Resources ;
using Agilent.DriverBase.DriverItems ;

namespace Agilent.LCDrivers.PumpValveCluster.DriverItems
{
    public sealed class TimeTableDriverItemSolventComposition : ComplexTimeTableEntry<PumpValveClusterConfig, PumpValveClusterMethod, ChangeSolventCompositionType>
    {

        #region properties
        #region IAutomationItemDescriptor
        public override string ID
        {
            get { return "SolventComposition"; }
        }

        public override string Name
        {
            get { return PumpValveClusterMethodResources.TT_ChangeSolventCompositionType; }
        }
        #endregion
        #endregion
    
        #region override
        protected override void OnInit()
        {
            base.OnInit();

            // Each channel check is independent. For example, when the checks for 2 and 3 pass but
            // 4 fails, only the B and C descriptors are created and m_percentage3Descriptor stays
            // null. If the check for 2 fails, no percentage descriptor exists at all.
            if (Config.HasAtLeastNumPumpChannels(2))
            {
                // m_percentage1Descriptor serves pump channel 2 and carries PercentB's unit,
                // limits and default; no descriptor is built for channel 1.
                m_percentage1Descriptor = new AutomationItemArgumentDescriptorDouble(this,
                                                                                  "PumpChannel2_Percentage",
                                                                                  PumpValveClusterMethodResources.Property_Timetable_TimetableEntry_PercentB,
                                                                                  FullDefault.PercentB_Unit,
                                                                                  LowerLimit.PercentB,
                                                                                  UpperLimit.PercentB,
                                                                                  FullDefault.PercentB,
                                                                                  false,
                                                                                  true);

                AddElement(m_percentage1Descriptor);
            }

            if (Config.HasAtLeastNumPumpChannels(3))
            {
                m_percentage2Descriptor = new AutomationItemArgumentDescriptorDouble(this,
                                                                                  "PumpChannel3_Percentage",
                                                                                  PumpValveClusterMethodResources.Property_Timetable_TimetableEntry_PercentC,
                                                                                  FullDefault.PercentC_Unit,
                                                                                  LowerLimit.PercentC,
                                                                                  UpperLimit.PercentC,
                                                                                  FullDefault.PercentC,
                                                                                  false,
                                                                                  true);

                AddElement(m_percentage2Descriptor);
            }

            if (Config.HasAtLeastNumPumpChannels(4))
            {
                m_percentage3Descriptor = new AutomationItemArgumentDescriptorDouble(this,
                                                                                  "PumpChannel4_Percentage",
                                                                                  PumpValveClusterMethodResources.Property_Timetable_TimetableEntry_PercentD,
                                                                                  FullDefault.PercentD_Unit,
                                                                                  LowerLimit.PercentD,
                                                                                  UpperLimit.PercentD,
                                                                                  FullDefault.PercentD,
                                                                                  false,
                                                                                  true);

                AddElement(m_percentage3Descriptor);
            }
            
            // IsEmulationModeEnabledSpecified is tested first and && short-circuits, so the flag
            // is read only when it is specified. Either being false leaves m_curveDescriptor null
            // and keeps the curve type out of every value set.
            if (Config.PumpConfig.IsEmulationModeEnabledSpecified && Config.PumpConfig.IsEmulationModeEnabled)
            {
                // The curve descriptor is an int argument, so it is read and written with the Int
                // value types rather than the Double ones.
                m_curveDescriptor = new AutomationItemArgumentDescriptorInt(this,
                                                                             "Curve",
                                                                             PumpValveClusterMethodResources.Property_Timetable_TimetableEntry_CurveType,
                                                                             "",
                                                                             LowerLimit.CurveType,
                                                                             UpperLimit.CurveType, 
                                                                             FullDefault.CurveType,
                                                                             false,
                                                                             true);

                AddElement(m_curveDescriptor);
            }
        }

        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeSolventCompositionType timeTableEntry)
        {
            // Base values come first, then each created descriptor appends one entry. For example,
            // three channels without emulation add PercentB and PercentC, which is two entries.
            IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);

            if (m_percentage1Descriptor != null)
                entryValue.AddEntry(new AutomationItemValueDouble(m_percentage1Descriptor.ID, timeTableEntry.PercentB));
            if (m_percentage2Descriptor != null)
                entryValue.AddEntry(new AutomationItemValueDouble(m_percentage2Descriptor.ID, timeTableEntry.PercentC));
            if (m_percentage3Descriptor != null)
                entryValue.AddEntry(new AutomationItemValueDouble(m_percentage3Descriptor.ID, timeTableEntry.PercentD));

            // The curve entry, when present, follows all percentages and is stored as an int.
            if (m_curveDescriptor != null)
                entryValue.AddEntry(new AutomationItemValueInt(m_curveDescriptor.ID, timeTableEntry.CurveType));
            
            return result;
        }

        protected override IAutomationItemResult SetValue(ChangeSolventCompositionType timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            // The base runs first. Each registered descriptor then requires its key in paramDict
            // with the matching value type, double for percentages and int for the curve, or the
            // indexer or the cast throws.
            IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            if (m_percentage1Descriptor != null) 
            {
                timeTableEntry.PercentB = ((IAutomationItemValueDouble)paramDict[m_percentage1Descriptor.ID]).Value;
                // Each consumed key is removed, so none of the keys this class registered remain
                // in paramDict afterwards.
                paramDict.Remove(m_percentage1Descriptor.ID);
            }
    
            if (m_percentage2Descriptor != null)
            {
                timeTableEntry.PercentC = ((IAutomationItemValueDouble)paramDict[m_percentage2Descriptor.ID]).Value;
                paramDict.Remove(m_percentage2Descriptor.ID);
            }
            if (m_percentage3Descriptor != null)
            {
                timeTableEntry.PercentD = ((IAutomationItemValueDouble)paramDict[m_percentage3Descriptor.ID]).Value;
                paramDict.Remove(m_percentage3Descriptor.ID);
            }
            if (m_curveDescriptor != null)
            {
                timeTableEntry.CurveType = ((IAutomationItemValueInt)paramDict[m_curveDescriptor.ID]).Value;
                paramDict.Remove(m_curveDescriptor.ID);
            }

            return result;
        }


        /// <summary>
        /// Checks run in field order and each requires a non-null descriptor. An ID that matches no
        /// created descriptor, including one whose descriptor was skipped in OnInit, goes to the
        /// base.
        /// </summary>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Defaults come from FullDefault, the same values passed as each descriptor's default
            // in OnInit.
            if (m_percentage1Descriptor != null && entryID == m_percentage1Descriptor.ID)
                return new AutomationItemValueDouble(m_percentage1Descriptor.ID, FullDefault.PercentB);
            if (m_percentage2Descriptor != null && entryID == m_percentage2Descriptor.ID)
                return new AutomationItemValueDouble(m_percentage2Descriptor.ID, FullDefault.PercentC);
            if (m_percentage3Descriptor != null && entryID == m_percentage3Descriptor.ID)
                return new AutomationItemValueDouble(m_percentage3Descriptor.ID, FullDefault.PercentD);
            if (m_curveDescriptor != null && entryID == m_curveDescriptor.ID)
                return new AutomationItemValueInt(m_curveDescriptor.ID, FullDefault.CurveType);

            return base.CreateElementValue(entryID);
        }
        #endregion
        #region member
        /// <summary>
        /// Null unless OnInit created them; together they record which composition values this
        /// entry handles for the current configuration.
        /// </summary>
        private AutomationItemArgumentDescriptorDouble  m_percentage1Descriptor;
        private AutomationItemArgumentDescriptorDouble m_percentage2Descriptor;
        private AutomationItemArgumentDescriptorDouble m_percentage3Descriptor;
        private AutomationItemArgumentDescriptorInt m_curveDescriptor;

        #endregion
    }
}
