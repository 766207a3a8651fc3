/*
 * Exposes the variable wavelength detector's time-table entry kinds and its polarity setting as
 * automation items. VwdTimeTableDriverItem extends the base list of possible entries with balance
 * and signal entries, and adds a scan entry only when the configuration enables scanning. Each
 * entry kind builds argument descriptors in OnInit. GetValue then copies a typed entry's fields
 * into a ComplexTimeTableEntryValue, SetValue writes them back from a parameter dictionary, and
 * CreateElementValue supplies defaults. The descriptor fields set in OnInit are read by the other
 * three methods, so OnInit has to run first. PolarityMethodDriverItem maps the integer polarity in
 * the method data to a two-member enum.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.DriverItems;
using Agilent.LCDrivers.Vwd.BusinessObjects;

namespace Agilent.LCDrivers.Vwd.DriverItems
{
    /// <summary>
    /// Time-table item whose only specialisation is the set of entry kinds it offers.
    /// </summary>
    public sealed class VwdTimeTableDriverItem : LCTimeTableDriverItem <VwdConfig, VwdMethod>
    {
        #region ComplexAutomationItem implementation

        /// <summary>
        /// Starts from the entries the base class offers and appends the detector-specific kinds,
        /// so base entries keep their positions at the front.
        /// </summary>
        protected override List<Agilent.DriverBase.DriverItems.ComplexTimeTableEntry> GetPossibleTableEntries()
        {
            List<ComplexTimeTableEntry> entries = base.GetPossibleTableEntries();
            entries.Add(new TimeTableDriverItemBalance());
            entries.Add(new TimeTableDriverItemSignal());
            // When VWDScanEnabled is false, the scan kind is not in the list at all.
            if (this.Config.DeviceCapability.ApplicationCustomization.VWDScanEnabled)
            {
                entries.Add(new TimeTableDriverItemScan());
            }
            return entries;

        }

        #endregion
        
    }

    #region DriverItem implementation

    /// <summary>
    /// Adds no arguments of its own: it only gives ChangeBalance entries an ID and a display name,
    /// and the base class handles the rest.
    /// </summary>
    public sealed class TimeTableDriverItemBalance : Agilent.DriverBase.DriverItems.ComplexTimeTableEntry<VwdConfig, VwdMethod, ChangeBalance>
    {
        #region ComplexTimeTableEntry implementation

        /// <summary>
        /// Stable identifier for this entry kind. Name below is the localized display text.
        /// </summary>
        public override string ID { get { return "Balance"; } }
        public override string Name { get { return BusinessObjects.Resources.VwdMethodResources.TT_ChangeBalance; } }

        #endregion

    }

    public sealed class TimeTableDriverItemSignal: Agilent.DriverBase.DriverItems.ComplexTimeTableEntry <VwdConfig, VwdMethod, ChangeSignal>
    {
        #region ComplexTimeTableEntry implementation

        public override string ID { get { return "Signal"; } }
        public override string Name { get { return BusinessObjects.Resources.VwdMethodResources.TT_ChangeSignal; } }

        /// <summary>
        /// The base OnInit runs first. Then one double argument is registered whose unit, lower and
        /// upper limits and default all come from the Signal part of the method's default and limit
        /// objects.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();
            m_wavelengthDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Wavelength", BusinessObjects.Resources.VwdMethodResources.Property_Timetable_TimetableEntry_Signal_Wavelength, this.FullDefault.Signal.Wavelength_Unit, this.LowerLimit.Signal.Wavelength, this.UpperLimit.Signal.Wavelength, this.FullDefault.Signal.Wavelength, false, true);
            this.AddElement(m_wavelengthDescriptor);
        }

        /// <summary>
        /// Lets the base class fill in its own values first, then appends the wavelength. The base
        /// result is returned unchanged.
        /// </summary>
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeSignal timeTableEntry)
        {
            IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry(new AutomationItemValueDouble(m_wavelengthDescriptor.ID, timeTableEntry.Signal.Wavelength));
            return result;
        }

        protected override IAutomationItemResult SetValue(ChangeSignal timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // If the base step failed at or above the caller's rollback severity, this returns
            // before the wavelength is written, and its key is left in paramDict.
            if (result.Enum >= rollbackSeverity)
            {
                return result;
            }
            // Assumes paramDict holds the wavelength ID with a double value. A missing key throws
            // KeyNotFoundException, and a value of another type throws InvalidCastException.
            timeTableEntry.Signal.Wavelength = ((IAutomationItemValueDouble)paramDict[m_wavelengthDescriptor.ID]).Value;
            // The consumed key is removed, so after the call the dictionary holds only parameters
            // that neither this class nor the base used.
            paramDict.Remove(m_wavelengthDescriptor.ID);
            return result;
        }

        /// <summary>
        /// Returns the method default for the wavelength argument and passes any other ID to the
        /// base.
        /// </summary>
        public override Agilent.DriverBase.DriverItems.IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_wavelengthDescriptor.ID)
                return new AutomationItemValueDouble(m_wavelengthDescriptor.ID, this.FullDefault.Signal.Wavelength);

            return base.CreateElementValue(entryID);

        }

        #endregion

        #region Descriptors

        /// <summary>
        /// Created in OnInit, and stays null until OnInit has run.
        /// </summary>
        AutomationItemArgumentDescriptorDouble m_wavelengthDescriptor;

        #endregion
    }

    public sealed class TimeTableDriverItemScan : Agilent.DriverBase.DriverItems.ComplexTimeTableEntry<VwdConfig, VwdMethod, ChangeScan>
    {
        #region ComplexTimeTableEntry implementation

        public override string ID { get { return "Scan"; } }

        public override string Name { get { return BusinessObjects.Resources.VwdMethodResources.TT_ChangeScan; } }

        protected override void OnInit()
        {
            base.OnInit();
            // Three double arguments (From, To, Step) take their unit, limits and default from the
            // matching ScanVariables members.
            m_fromDescriptor = new AutomationItemArgumentDescriptorDouble(this, "From", BusinessObjects.Resources.VwdMethodResources.Property_Timetable_TimetableEntry_ScanVariables_WavelengthFrom, this.FullDefault.ScanVariables.WavelengthFrom_Unit, this.LowerLimit.ScanVariables.WavelengthFrom, this.UpperLimit.ScanVariables.WavelengthFrom, this.FullDefault.ScanVariables.WavelengthFrom, false, true);
            this.AddElement(m_fromDescriptor);
            m_toDescriptor = new AutomationItemArgumentDescriptorDouble(this, "To", BusinessObjects.Resources.VwdMethodResources.Property_Timetable_TimetableEntry_ScanVariables_WavelengthTo, this.FullDefault.ScanVariables.WavelengthTo_Unit, this.LowerLimit.ScanVariables.WavelengthTo, this.UpperLimit.ScanVariables.WavelengthTo, this.FullDefault.ScanVariables.WavelengthTo, false, true);
            this.AddElement(m_toDescriptor);
            m_stepDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Step", BusinessObjects.Resources.VwdMethodResources.Property_Timetable_TimetableEntry_ScanVariables_WavelengthStep, this.FullDefault.ScanVariables.WavelengthStep_Unit, this.LowerLimit.ScanVariables.WavelengthStep, this.UpperLimit.ScanVariables.WavelengthStep, this.FullDefault.ScanVariables.WavelengthStep, false, true);
            this.AddElement(m_stepDescriptor);
            // The scan type is an integer argument with no unit, so string.Empty is passed as the
            // unit.
            m_typeDescriptor = new AutomationItemArgumentDescriptorInt(this, "Type", BusinessObjects.Resources.VwdMethodResources.Property_Timetable_TimetableEntry_ScanVariables_ScanType, string.Empty, this.LowerLimit.ScanVariables.ScanType, this.UpperLimit.ScanVariables.ScanType, this.FullDefault.ScanVariables.ScanType, false, true);
            this.AddElement(m_typeDescriptor);
        }

        /// <summary>
        /// Appends the four scan values after the base values, in the same order the descriptors
        /// were registered.
        /// </summary>
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeScan timeTableEntry)
        {
            IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry(new AutomationItemValueDouble(m_fromDescriptor.ID, timeTableEntry.ScanVariables.WavelengthFrom));
            entryValue.AddEntry(new AutomationItemValueDouble(m_toDescriptor.ID, timeTableEntry.ScanVariables.WavelengthTo));
            entryValue.AddEntry(new AutomationItemValueDouble(m_stepDescriptor.ID, timeTableEntry.ScanVariables.WavelengthStep));
            entryValue.AddEntry(new AutomationItemValueInt(m_typeDescriptor.ID, timeTableEntry.ScanVariables.ScanType));

            return result;
        }

        /// <summary>
        /// Same rollback check and consume-and-remove pattern as the signal entry, applied to four
        /// keys. A missing key or a wrong value type throws.
        /// </summary>
        protected override IAutomationItemResult SetValue(ChangeScan timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            if (result.Enum >= rollbackSeverity)
            {
                return result;
            }
            // Wavelengths arrive as doubles and are rounded to whole numbers. Math.Round rounds
            // halves to even, so 250.5 becomes 250 and 251.5 becomes 252.
            timeTableEntry.ScanVariables.WavelengthFrom = (int)Math.Round(((IAutomationItemValueDouble)paramDict[m_fromDescriptor.ID]).Value);
            paramDict.Remove(m_fromDescriptor.ID);
            timeTableEntry.ScanVariables.WavelengthTo = (int)Math.Round(((IAutomationItemValueDouble)paramDict[m_toDescriptor.ID]).Value);
            paramDict.Remove(m_toDescriptor.ID);
            timeTableEntry.ScanVariables.WavelengthStep = (int)Math.Round(((IAutomationItemValueDouble)paramDict[m_stepDescriptor.ID]).Value);
            paramDict.Remove(m_stepDescriptor.ID);
            // The scan type is already an integer value, so it is stored without rounding.
            timeTableEntry.ScanVariables.ScanType = ((IAutomationItemValueInt)paramDict[m_typeDescriptor.ID]).Value;
            paramDict.Remove(m_typeDescriptor.ID);
            return result;
        }

        /// <summary>
        /// Supplies the default for any of the four scan arguments and defers other IDs to the
        /// base.
        /// </summary>
        public override Agilent.DriverBase.DriverItems.IAutomationItemValue CreateElementValue(string entryID)
        {
            if (entryID == m_fromDescriptor.ID)
                return new AutomationItemValueDouble(m_fromDescriptor.ID, this.FullDefault.ScanVariables.WavelengthFrom);
            if (entryID == m_toDescriptor.ID)
                return new AutomationItemValueDouble(m_toDescriptor.ID, this.FullDefault.ScanVariables.WavelengthTo);
            if (entryID == m_stepDescriptor.ID)
                return new AutomationItemValueDouble(m_stepDescriptor.ID, this.FullDefault.ScanVariables.WavelengthStep);
            if (entryID == m_typeDescriptor.ID)
                return new AutomationItemValueInt(m_typeDescriptor.ID, this.FullDefault.ScanVariables.ScanType);

            return base.CreateElementValue(entryID);

        }

        #endregion

        #region Descriptors

        /// <summary>
        /// All four descriptors are assigned in OnInit and their IDs are the keys used in GetValue,
        /// SetValue and CreateElementValue.
        /// </summary>
        AutomationItemArgumentDescriptorDouble m_fromDescriptor;
        AutomationItemArgumentDescriptorDouble m_toDescriptor;
        AutomationItemArgumentDescriptorDouble m_stepDescriptor;
        AutomationItemArgumentDescriptorInt m_typeDescriptor;

        #endregion

    }

    /// <summary>
    /// Enum-valued method setting backed by the integer Polarity member of the method data.
    /// </summary>
    public class PolarityMethodDriverItem : Agilent.DriverBase.DriverItems.ComplexAutomationItemEnum <VwdConfig, VwdMethod>
    {
        /// <summary>
        /// Member values 0 and 1 are the integers stored in the data root. Casting any other
        /// integer still yields a Polarity value, just one without a name.
        /// </summary>
        private enum Polarity
        {
            Positive = 0,
            Negative = 1
        };

        protected override IAutomationItemResult GetCurrentValue(out Enum value)
        {
            // Reads the stored integer from the current data root and returns it as the enum.
            value = (Enum)(Polarity)this.CurrentDataRoot.Polarity;
            return AutomationItemResult.Ok();
        }

        protected override Enum GetDefault()
        {
            // The default comes from the data root's Default object, not from a constant here.
            return (Enum)(Polarity)this.CurrentDataRoot.Default.Polarity;
        }

        protected override void GetEnumEntries(List<EnumEntry> enumEntries)
        {
            // Each entry pairs an invariant name with its enum value and a localized display
            // string.
            enumEntries.Add(new EnumEntry("Positive", (Enum)Polarity.Positive, BusinessObjects.Resources.VwdMethodResources.String_PolarityPositive));
            enumEntries.Add(new EnumEntry("Negative", (Enum)Polarity.Negative, BusinessObjects.Resources.VwdMethodResources.String_PolarityNegative));
        }

        /// <summary>
        /// Only writes the integer into the write cache and always reports Ok. Range checking is
        /// left to CheckWriteCacheValidationResult.
        /// </summary>
        protected override IAutomationItemResult SetWriteCacheValue(Enum value, AutomationItemResultEnum rollbackSeverity)
        {
            this.DataRootWriteCache.Polarity = (int)(Polarity)value;
            return AutomationItemResult.Ok();
        }

        /// <summary>
        /// Always reports Ok, so the current value is never rejected here.
        /// </summary>
        protected override IAutomationItemResult CheckCurrent()
        {
            return  AutomationItemResult.Ok();
        }

        /// <summary>
        /// Validation uses the IDataErrorInfo error text that the write cache reports for its
        /// "Polarity" property.
        /// </summary>
        protected override IAutomationItemResult CheckWriteCacheValidationResult()
        {
            return ValidateValueUsingIDataErrorInfo(this.DataRootWriteCache, "Polarity");
        }


        /// <summary>
        /// Localized display name of the polarity setting.
        /// </summary>
        public override string Name
        {
            get
            {
                return Agilent.LCDrivers.Vwd.BusinessObjects.Resources.VwdMethodResources.Property_Polarity;
            }
        }

    }

    #endregion
    
}
