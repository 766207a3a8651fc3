/*
 * Describes the timetable entry that switches spectra acquisition mode through one enum argument
 * named "Mode". OnInit builds the list of allowed modes from the device configuration and wraps it
 * in a descriptor. GetValue, SetValue and CreateElementValue then convert between the entry's
 * SpectraAcqModeEnum field and item values through that descriptor, so OnInit must run first.
 */
using System.Collections.Generic;

using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

using Agilent.DriverBase.DriverItems;
using Agilent.DriverBase.BaseTypes;

namespace Agilent.LCDrivers.Dad.DriverItems
{
    public sealed class TimeTableDriverItemSpectraAcqMode : ComplexTimeTableEntry<DadConfig, DadMethod, Agilent.LCDrivers.Dad.BusinessObjects.ChangeSpectraAcqMode>
    {
        /// <summary>
        /// Assigned in OnInit and used by every other member for its ID and for value mapping.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;


        #region ComplexTimeTableEntry
        

        public override string ID
        {
            get { return "SpectraAcquisitionMode"; }
        }

        public override string Name
        {
            get { return DadMethodResources.TT_ChangeSpectraAcqMode; }
        }

        protected override void OnInit()
        {
            base.OnInit();
            List<EnumEntry> modeEntries = new List<EnumEntry>();
            // "None" is always first in the list, whatever the configuration.
            modeEntries.Add(new EnumEntry("None", SpectraAcqModeEnum.SpecAcq_None, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_None));

            // When only full spectra are supported, the six peak-based and sampling modes are left
            // out, so the choices shrink to None and All. In any other configuration there are
            // eight choices, in the order written here.
            if (!Config.DeviceCapability.ApplicationCustomization.OnlyFullSpectraSupported)
            {
                modeEntries.Add(new EnumEntry("Apex", SpectraAcqModeEnum.SpecAcq_Apex, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_Apex));
                modeEntries.Add(new EnumEntry("ApexBaseline", SpectraAcqModeEnum.SpecAcq_ApexBaseline, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexBaseline));
                modeEntries.Add(new EnumEntry("ApexSlopes", SpectraAcqModeEnum.SpecAcq_ApexSlopes, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexSlopes));
                modeEntries.Add(new EnumEntry("ApexSlopesBaseline", SpectraAcqModeEnum.SpecAcq_ApexSlopesBaseline, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_ApexSlopesBaseline));
                modeEntries.Add(new EnumEntry("AllInPeak", SpectraAcqModeEnum.SpecAcq_AllInPeak, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_AllInPeak));
                modeEntries.Add(new EnumEntry("Every2ndSpectrum", SpectraAcqModeEnum.SpecAcq_Every_2ndSpectrum, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_Every_2ndSpectrum));
            }
            // "All" is added outside the condition, so it is always offered and always comes last.
            modeEntries.Add(new EnumEntry("All", SpectraAcqModeEnum.SpecAcq_All, DadMethodResources.Enum_SpectraAcqModeEnum_SpecAcq_All));

            // The default comes from FullDefault.SpectraAcqMode, independent of which modes the
            // configuration allowed above.
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(
                                                 this,
                                                 "Mode",
                                                 DadMethodResources.Property_Timetable_TimetableEntry_SpectraAcqMode,
                                                 FullDefault.SpectraAcqMode,
                                                 modeEntries,
                                                 false,
                                                 true);
            AddElement(m_modeDescriptor);
        }


        protected internal override CommandStatus GetValue(ComplexTimeTableEntryValue entryValue, ChangeSpectraAcqMode timeTableEntry)
        {
            // The base class fills its values first, so the mode value is appended after them.
            CommandStatus result = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.SpectraAcqMode));
            return result;
        }

        protected internal override CommandStatus SetValue(ChangeSpectraAcqMode timeTableEntry, Dictionary<string, ItemValue> paramDict, RollbackSeverity rollbackSeverity)
        {
            CommandStatus result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            // Reading the key throws if "Mode" is absent, and the cast throws if the stored value
            // is not an enum item value. The mapped object is then cast back to
            // SpectraAcqModeEnum.
            timeTableEntry.SpectraAcqMode = (SpectraAcqModeEnum)m_modeDescriptor.MapValue((ItemValueEnum)paramDict[m_modeDescriptor.ID]);

            // The key is removed once applied, so the dictionary no longer carries this argument
            // after SetValue.
            paramDict.Remove(m_modeDescriptor.ID);
            return result;
        }

        public override ItemValue CreateElementValue(string entryID)
        {
            // Only a request for the mode element gets the configured default; other IDs are
            // handled by the base class.
            if (m_modeDescriptor.ID == entryID)
            {
                return m_modeDescriptor.MapValue(FullDefault.SpectraAcqMode);
            }
            return base.CreateElementValue(entryID);
        }

        #endregion ComplexTimeTableEntry
    }
}
