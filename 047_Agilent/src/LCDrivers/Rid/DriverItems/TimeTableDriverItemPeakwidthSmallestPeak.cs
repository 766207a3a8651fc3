using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Rid.BusinessObjects;
using Agilent.LCDrivers.Rid.BusinessObjects.Resources;
#region Using directives


#endregion Using directives

namespace Agilent.LCDrivers.Rid.DriverItems
{
    /// <summary>
    /// DriverItem for class TimeTableEntrySmallestPeakwidth.
    /// </summary>
    public sealed class TimeTableDriverItemPeakwidthSmallestPeak : ComplexTimeTableEntry<RidConfig, RidMethod, ChangePeakwidthSmallestPeak>
    {
        private PropertyElementDescriptorDouble m_peakwidthDescriptor;

        /// <summary>
        /// Gets ID of driver item.
        /// </summary>
        /// <value>Returns "PeakwidthSmallestPeak" as ID of ChangeSmallestPeakwidth driver item.</value>
        public override string ID
        {
            get { return "PeakwidthSmallestPeak"; }
        }

        /// <summary>
        /// Gets name of driver item.
        /// </summary>
        /// <value>The name resource of 'Change Peakwidth for Smallest Peak'.</value>
        public override string Name
        {
            get { return RidMethodResources.TT_ChangePeakwidthSmallestPeak; }
        }

        /// <summary>
        /// Initialize method of driver item.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            // The descriptor is kept in a field because GetValue, SetValue and CreateElementValue
            // all key their values by its ID; it is registered with AddElement after base.OnInit
            // so the base elements come first.
            m_peakwidthDescriptor = new PropertyElementDescriptorDouble(this, "Peakwidth",
                             RidMethodResources.Property_Timetable_TimetableEntry_Peakwidth, string.Empty,
                             LowerLimit.Peakwidth, UpperLimit.Peakwidth, FullDefault.Peakwidth, false, true);
            AddElement(m_peakwidthDescriptor);
        }

        /// <summary>
        /// Get driver item object
        /// </summary>
        /// <param name="entryValue"></param>
        /// <param name="timeTableEntry"></param>
        protected internal override IDriverItemSet GetValue(ComplexTimeTableEntryValue entryValue, ChangePeakwidthSmallestPeak timeTableEntry)
        {
            // Base values are added first, and the base error set is returned unchanged; adding
            // the peak width value raises no error of its own.
            IDriverItemSet errors = base.GetValue(entryValue, timeTableEntry);

            entryValue.AddEntry(new PropertyElementDoubleValue(m_peakwidthDescriptor.ID,
                timeTableEntry.Peakwidth));

            return errors;
        }

        /// <summary>
        /// Set driver item object
        /// </summary>
        /// <param name="timeTableEntry"></param>
        /// <param name="paramDict"></param>
        /// <param name="rollbackSeverity"></param>
        /// <returns></returns>
        protected internal override IDriverItemSet SetValue(ChangePeakwidthSmallestPeak timeTableEntry,
                                                        Dictionary<string, DriverItemDataValue>
                                                            paramDict,
                                                        DriverItemSeverity rollbackSeverity)
        {
            IDriverItemSet errors = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // Once the base reports an error at or above the rollback severity, the entry is left
            // as it is and the peak width is not read.
            if (errors.Enum >= rollbackSeverity)
                return errors;

            // The cast and the indexer assume the dictionary holds a double value under the
            // descriptor ID; a missing key throws KeyNotFoundException.
            timeTableEntry.Peakwidth =
                ((PropertyElementDoubleValue)paramDict[m_peakwidthDescriptor.ID]).Value;
            // The consumed key is removed, so whatever is left in the dictionary has not been
            // handled by this item.
            paramDict.Remove(m_peakwidthDescriptor.ID);
            return errors;
        }

        /// <summary>
        /// Create an element value of the specified entryID
        /// </summary>
        /// <param name="entryID"></param>
        /// <returns></returns>
        public override DriverItemDataValue CreateElementValue(string entryID)
        {
            // New peak width values start at FullDefault.Peakwidth; any other ID is left to the
            // base class.
            if (entryID == m_peakwidthDescriptor.ID)
            {
                PropertyElementDoubleValue value = new PropertyElementDoubleValue(m_peakwidthDescriptor.ID,
                                                                    FullDefault.Peakwidth);
                return value;
            }

            return base.CreateElementValue(entryID);
        }

    }
}
