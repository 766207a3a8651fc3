/*
 * Describes the timetable entry that changes the peak detector peakwidth through one enum argument
 * named "Mode". OnInit builds the descriptor from four fixed choices, and GetValue, SetValue and
 * CreateElementValue all convert through that descriptor. As a result, OnInit must run before the
 * other methods, since they dereference the field it sets.
 */
using System.Collections.Generic;

using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.BaseTypes;

namespace Agilent.LCDrivers.Dad.DriverItems
{
    public sealed class TimeTableDriverItemPeakDetectorPeakwidth : ComplexTimeTableEntry<DadConfig, DadMethod, Agilent.LCDrivers.Dad.BusinessObjects.ChangePeakDetectorPeakwidth>
    {
        /// <summary>
        /// Set only in OnInit; every later member reads its ID or calls MapValue on it.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;


        #region ComplexTimeTableEntry
        

        public override string ID
        {
            get { return "PeakDetectorPeakwidth"; }
        }

        public override string Name
        {
            get { return DadMethodResources.TT_ChangePeakDetectorPeakwidth; }
        }

        protected override void OnInit()
        {
            base.OnInit();
            List<EnumEntry> modeEntries = new List<EnumEntry>();
            // Each EnumEntry pairs a stable string key with the enum value and its localized
            // label; the four entries map the x1, x2, x4 and x8 peakwidth choices.
            modeEntries.Add(new EnumEntry("PeakwidthX1", PeakDetectorPeakwidthEnum.as_Peakwidth, DadMethodResources.Enum_PeakDetectorPeakwidthEnum_as_Peakwidth));
            modeEntries.Add(new EnumEntry("PeakwidthX2", PeakDetectorPeakwidthEnum.Item2x_Peakwidth, DadMethodResources.Enum_PeakDetectorPeakwidthEnum_Item2x_Peakwidth));
            modeEntries.Add(new EnumEntry("PeakwidthX4", PeakDetectorPeakwidthEnum.Item4x_Peakwidth, DadMethodResources.Enum_PeakDetectorPeakwidthEnum_Item4x_Peakwidth));
            modeEntries.Add(new EnumEntry("PeakwidthX8", PeakDetectorPeakwidthEnum.Item8x_Peakwidth, DadMethodResources.Enum_PeakDetectorPeakwidthEnum_Item8x_Peakwidth));

            // The default shown to users is FullDefault.PeakdetectorPeakwidth, so it should be one
            // of the four values listed above.
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(
                                                 this,
                                                 "Mode",
                                                 DadMethodResources.Property_Timetable_TimetableEntry_PeakdetectorPeakwidth,
                                                 FullDefault.PeakdetectorPeakwidth,
                                                 modeEntries,
                                                 false,
                                                 true);
            AddElement(m_modeDescriptor);
        }


        protected internal override CommandStatus GetValue(ComplexTimeTableEntryValue entryValue, ChangePeakDetectorPeakwidth timeTableEntry)
        {
            // Base values are added first, so the mode value always follows them in entryValue.
            CommandStatus result = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.PeakdetectorPeakwidth));
            return result;
        }

        protected internal override CommandStatus SetValue(ChangePeakDetectorPeakwidth timeTableEntry, Dictionary<string, ItemValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            CommandStatus result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            // The indexer throws if paramDict lacks the "Mode" key, and the cast throws if the
            // value there is not an enum item value.
            timeTableEntry.PeakdetectorPeakwidth = (PeakDetectorPeakwidthEnum)m_modeDescriptor.MapValue((ItemValueEnum)paramDict[m_modeDescriptor.ID]);

            // The consumed key is removed, so after the call paramDict no longer holds this
            // entry's argument.
            paramDict.Remove(m_modeDescriptor.ID);
            // The status is the base result alone; assigning the mode does not change it.
            return result;
        }

        public override ItemValue CreateElementValue(string entryID)
        {
            // Only the mode element is handled here; any other ID falls through to the base class.
            if (m_modeDescriptor.ID == entryID)
            {
                return m_modeDescriptor.MapValue(FullDefault.PeakdetectorPeakwidth);
            }
            return base.CreateElementValue(entryID);
        }

        #endregion ComplexTimeTableEntry
    }
}
