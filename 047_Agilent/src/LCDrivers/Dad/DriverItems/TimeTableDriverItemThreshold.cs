/*
 * Describes the timetable entry that changes the threshold as a single double argument, bounded by
 * LowerLimit.Threshold and UpperLimit.Threshold. Unlike the enum-based entries, it reads and
 * writes values as ItemValueDouble directly rather than mapping through the descriptor. OnInit
 * must run before GetValue, SetValue or CreateElementValue, which read the descriptor's ID.
 */
using System.Collections.Generic;

using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.BaseTypes;

namespace Agilent.LCDrivers.Dad.DriverItems
{
    public sealed class TimeTableDriverItemThreshold : ComplexTimeTableEntry<DadConfig, DadMethod, Agilent.LCDrivers.Dad.BusinessObjects.ChangeThreshold>
    {
        /// <summary>
        /// Created in OnInit, and its ID keys the value in both directions.
        /// </summary>
        private ArgumentValueDescriptorDouble m_thresholdDescriptor;


        #region ComplexTimeTableEntry
        

        public override string ID
        {
            get { return "Threshold"; }
        }

        /// <summary>
        /// Name returns the threshold resource text.
        /// </summary>
        public override string Name
        {
            get { return DadMethodResources.TT_ChangeThreshold; }
        }

        protected override void OnInit()
        {
            base.OnInit();

            // The unit, limits and default all come from the shared Dad limit and default tables.
            m_thresholdDescriptor = new ArgumentValueDescriptorDouble(
                                                this,
                                                "Threshold",
                                                DadMethodResources.Property_Timetable_TimetableEntry_Threshold,
                                                FullDefault.Threshold_Unit,
                                                LowerLimit.Threshold, UpperLimit.Threshold, FullDefault.Threshold,
                                                false,
                                                true);

            AddElement(m_thresholdDescriptor);
        }


        protected internal override CommandStatus GetValue(ComplexTimeTableEntryValue entryValue, ChangeThreshold timeTableEntry)
        {
            CommandStatus result = base.GetValue(entryValue, timeTableEntry);

            // The value is wrapped under the descriptor's ID so that SetValue can later find it
            // under the same key.
            entryValue.AddEntry(new ItemValueDouble(m_thresholdDescriptor.ID, timeTableEntry.Threshold));
            return result;
        }

        protected internal override CommandStatus SetValue(ChangeThreshold timeTableEntry, Dictionary<string, ItemValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            CommandStatus result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            // Throws if the "Threshold" key is missing or holds a value that is not an
            // ItemValueDouble.
            timeTableEntry.Threshold = ((ItemValueDouble)paramDict[m_thresholdDescriptor.ID]).Value;
            // Removing the key marks this argument as consumed.
            paramDict.Remove(m_thresholdDescriptor.ID);
            return result;
        }

        public override ItemValue CreateElementValue(string entryID)
        {
            if (m_thresholdDescriptor.ID == entryID)
            {
                // The default value for a new threshold element is FullDefault.Threshold; other
                // IDs go to the base class.
                return new ItemValueDouble(m_thresholdDescriptor.ID, FullDefault.Threshold);
            }
            return base.CreateElementValue(entryID);
        }

        #endregion ComplexTimeTableEntry
    }
}
