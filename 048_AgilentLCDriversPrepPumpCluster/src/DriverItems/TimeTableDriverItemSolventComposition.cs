using System.Collections.Generic;

using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects;
using Agilent.LCDrivers.PrepPumpCluster.BusinessObjects.Resources;

namespace Agilent.LCDrivers.PrepPumpCluster.DriverItems
{
    /// <summary>
    /// A time table entry for change-solvent-composition business object.
    /// </summary>
    public sealed class TimeTableDriverItemSolventComposition : ComplexTimeTableEntry<PrepPumpClusterConfig, PrepPumpClusterMethod, ChangeSolventCompositionType>
    {
        /// <summary>
        /// A descriptor stays null when the configuration has too few pump channels; every member
        /// checks for null before using it.
        /// </summary>
        private AutomationItemArgumentDescriptorDouble m_percentage1Descriptor;
        private AutomationItemArgumentDescriptorDouble m_percentage2Descriptor;
        private AutomationItemArgumentDescriptorDouble m_percentage3Descriptor;

        /// <summary>
        /// Stable string identifier for method storage (hardcoded or derived from XML - do not change)
        /// </summary>
		override public string ID
		{
			get
			{
				return "SolventComposition";
			}
		}

        /// <summary>
		/// Name to be displayed in the application UI (must be localized)
		/// </summary>
		override public string Name
		{
			get
			{
                return PrepPumpClusterMethodResources.TT_ChangeSolventCompositionType;
			}
		}
		
        /// <summary>
        /// Post-constructor initialization
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            // Percentage 1 maps to PercentB and needs at least 2 channels; with 4 channels all
            // three descriptors exist, with 1 channel none do.
            if (this.Config.HasAtLeastNumPumpChannels(2))
            {
                // Limits come from LowerLimit and UpperLimit, so range checks follow the business
                // object rather than being fixed here.
                m_percentage1Descriptor = new AutomationItemArgumentDescriptorDouble(this, 
                                                                                "PumpChannel2_Percentage", 
                                                                                PrepPumpClusterMethodResources.Property_Timetable_TimetableEntry_PercentB,
                                                                                this.FullDefault.PercentB_Unit,
                                                                                this.LowerLimit.PercentB,
                                                                                this.UpperLimit.PercentB,
                                                                                this.FullDefault.PercentB, false, true);
                this.AddElement(m_percentage1Descriptor);
            }

            if (this.Config.HasAtLeastNumPumpChannels(3))
            {
                m_percentage2Descriptor = new AutomationItemArgumentDescriptorDouble(this, 
                                                                                "PumpChannel3_Percentage", 
                                                                                PrepPumpClusterMethodResources.Property_Timetable_TimetableEntry_PercentC, 
                                                                                this.FullDefault.PercentC_Unit,
                                                                                this.LowerLimit.PercentC,
                                                                                this.UpperLimit.PercentC,
                                                                                this.FullDefault.PercentC, false, true);
                this.AddElement(m_percentage2Descriptor);
            }
            if (this.Config.HasAtLeastNumPumpChannels(4))
            {
                m_percentage3Descriptor = new AutomationItemArgumentDescriptorDouble(this, 
                                                                                "PumpChannel4_Percentage", 
                                                                                PrepPumpClusterMethodResources.Property_Timetable_TimetableEntry_PercentD, 
                                                                                this.FullDefault.PercentD_Unit,
                                                                                this.LowerLimit.PercentD,
                                                                                this.UpperLimit.PercentD,
                                                                                this.FullDefault.PercentD, false, true);
                this.AddElement(m_percentage3Descriptor);
           }
        }

        /// <summary>
        /// Create an IAutomationItemValueCollection using the information from the value.
        /// </summary>
        /// <param name="timeTableEntry">business object</param>
        /// <param name="entryValue">details of values to reflect in business object</param>
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeSolventCompositionType timeTableEntry)
        {
            IAutomationItemResult result;
            //Add Base class stuff
            result = base.GetValue(entryValue, timeTableEntry);

            
            // Only the channels present in the configuration are written, so a 2-channel cluster
            // yields only the PercentB entry.
            if (m_percentage1Descriptor != null)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_percentage1Descriptor.ID, timeTableEntry.PercentB));
            }

            if (m_percentage2Descriptor != null)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_percentage2Descriptor.ID, timeTableEntry.PercentC));
            }

            if (m_percentage3Descriptor != null)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_percentage3Descriptor.ID, timeTableEntry.PercentD));
            }

            return result;
        }

        /// <summary>
        /// Populate timeTableEntry object from paramDict.
        /// </summary>
        /// <param name="timeTableEntry">Timetable entry to be set</param>
        /// <param name="paramDict">Dictionary of AutomationItemValue objects with details on values to set.</param>
        /// <param name="rollbackSeverity">Rollback severity for the calling context of this method. 
        ///     If the caller is a method then this is Minor.  If the caller is an app (such as notebook) then this is Major.
        ///     This is used when creating results, so TimeTableItems can return their own rollback severity information.
        /// </param>
        protected override IAutomationItemResult SetValue(ChangeSolventCompositionType timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result;
           
            result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            if (m_percentage1Descriptor != null)
            {
                // The key must be present and hold a double value when its descriptor exists, or
                // the indexer or cast throws.
                timeTableEntry.PercentB = ((IAutomationItemValueDouble)paramDict[m_percentage1Descriptor.ID]).Value;
                // Removing the key marks it as consumed for the caller.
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

            return result;
        }

        /// <summary>
        /// Create a method edit element from a method parameter ID.
        /// </summary>
        /// <param name="entryID">method paramater ID</param>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Need to do this check before the base class check since it can intercept a call to this
            if (m_percentage1Descriptor != null && entryID == m_percentage1Descriptor.ID)
            {
                return new AutomationItemValueDouble(m_percentage1Descriptor.ID, FullDefault.PercentB);
            }

            if (m_percentage2Descriptor != null && entryID == m_percentage2Descriptor.ID)
            {
                return new AutomationItemValueDouble(m_percentage2Descriptor.ID, FullDefault.PercentC);
            }

            if (m_percentage3Descriptor != null && entryID == m_percentage3Descriptor.ID)
            {
                return new AutomationItemValueDouble(m_percentage3Descriptor.ID, FullDefault.PercentD);
            }

            // IDs not owned by this class, including those for channels not configured, fall
            // through to the base class.
            return base.CreateElementValue(entryID);
        }
    }
}
