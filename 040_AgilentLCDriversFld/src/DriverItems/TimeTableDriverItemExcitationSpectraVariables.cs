/*
 * Exposes the timetable entry that changes the excitation spectra variables as an automation item
 * with three double arguments: start wavelength, end wavelength and step. OnInit builds one
 * descriptor per argument from the method's limits, defaults and units, then registers it. The
 * other overrides use the descriptors' IDs as keys. GetValue copies the three wavelengths from an
 * entry into an entry value, SetValue copies them back from a parameter dictionary,
 * CheckValidationResult validates each property, and CreateElementValue supplies defaults.
 */
namespace Agilent.LCDrivers.Fld.DriverItems
{
    #region Using Directives

    using System;
    using System.Collections.Generic;

    using Agilent.DriverBase.DriverItems;
    using Agilent.LCDrivers.Fld.BusinessObjects;

    using Resources = Agilent.LCDrivers.Fld.BusinessObjects.Resources.FldMethodResources;

    #endregion Using Directives

    /// <summary>
    /// Bound to the FLD config, the FLD method and the ChangeExcitationSpectraVariables entry type.
    /// </summary>
    public sealed class TimeTableDriverItemExcitationSpectraVariables : ComplexTimeTableEntry<FldConfig, FldMethod, ChangeExcitationSpectraVariables>
    {
        /// <summary>
        /// A fixed identifier string, kept apart from Name, which comes from the method resources.
        /// </summary>
        public override string ID
        {
            get
            {
                return "ExcitationSpectraVariables";
            }
        }

        public override String Name
        {
            get
            {
                return Resources.TT_ChangeExcitationSpectraVariables;
            }
        }

        /// <summary>
        /// Must run before GetValue, SetValue, CheckValidationResult and CreateElementValue,
        /// because all four read the descriptors created here.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            // Range and default for the start wavelength come from LowerLimit, UpperLimit and
            // FullDefault, and the unit from FullDefault.WaveLengthFrom_Unit.
            this.m_fromDescriptor = new AutomationItemArgumentDescriptorDouble(this, "From",
                                                                               Resources.Property_Timetable_TimetableEntry_WaveLengthFrom,
                                                                               this.FullDefault.WaveLengthFrom_Unit,
                                                                               this.LowerLimit.WaveLengthFrom,
                                                                               this.UpperLimit.WaveLengthFrom,
                                                                               this.FullDefault.WaveLengthFrom,
                                                                               false,
                                                                               true);

            // Elements are registered in the order From, To, Step.
            this.AddElement(this.m_fromDescriptor);

            // End wavelength descriptor, built the same way from the WaveLengthTo limits, default
            // and unit.
            this.m_toDescriptor = new AutomationItemArgumentDescriptorDouble(this, "To",
                                                                             Resources.Property_Timetable_TimetableEntry_WaveLengthTo,
                                                                             this.FullDefault.WaveLengthTo_Unit,
                                                                             this.LowerLimit.WaveLengthTo,
                                                                             this.UpperLimit.WaveLengthTo,
                                                                             this.FullDefault.WaveLengthTo,
                                                                             false,
                                                                             true);

            this.AddElement(this.m_toDescriptor);

            // Step descriptor, built from the WaveLengthStep limits, default and unit. Each
            // descriptor carries only its own field's bounds.
            this.m_stepDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Step",
                                                                               Resources.Property_Timetable_TimetableEntry_WaveLengthStep,
                                                                               this.FullDefault.WaveLengthStep_Unit,
                                                                               this.LowerLimit.WaveLengthStep,
                                                                               this.UpperLimit.WaveLengthStep,
                                                                               this.FullDefault.WaveLengthStep,
                                                                               false,
                                                                               true);

            this.AddElement(this.m_stepDescriptor);
        }

        /// <summary>
        /// Reads an entry. The base result is returned unchanged, and the three wavelengths are
        /// appended to entryValue after whatever the base wrote, each keyed by its descriptor's ID.
        /// </summary>
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeExcitationSpectraVariables timeTableEntry)
        {
            IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);

            // Example: an entry with WaveLengthFrom 250, WaveLengthTo 400 and WaveLengthStep 5
            // appends the doubles 250, 400 and 5 under the From, To and Step IDs.
            entryValue.AddEntry(new AutomationItemValueDouble(this.m_fromDescriptor.ID, timeTableEntry.WaveLengthFrom));
            entryValue.AddEntry(new AutomationItemValueDouble(this.m_toDescriptor.ID, timeTableEntry.WaveLengthTo));
            entryValue.AddEntry(new AutomationItemValueDouble(this.m_stepDescriptor.ID, timeTableEntry.WaveLengthStep));

            return result;
        }

        /// <summary>
        /// SetValue
        /// </summary>
        /// <param name="timeTableEntry">TimeTableEntry method part</param>
        /// <param name="paramDict">parameter dictionary</param>
        /// <param name="rollbackSeverity">rollback severity</param>
        /// <returns>
        /// IAutomationItemResult
        /// </returns>
        protected override IAutomationItemResult SetValue(ChangeExcitationSpectraVariables timeTableEntry,
                                                          Dictionary<string, IAutomationItemValue> paramDict,
                                                          AutomationItemResultEnum rollbackSeverity)
        {
            // The base SetValue runs first, and its result is what this method returns.
            IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            // paramDict must hold an IAutomationItemValueDouble under each of the three IDs. The
            // indexer throws KeyNotFoundException when a key is missing.
            timeTableEntry.WaveLengthFrom = (paramDict[this.m_fromDescriptor.ID] as IAutomationItemValueDouble).Value;
            // Each entry is removed right after it is used, so on return paramDict holds only the
            // entries this item did not read.
            paramDict.Remove(this.m_fromDescriptor.ID);

            timeTableEntry.WaveLengthTo = (paramDict[this.m_toDescriptor.ID] as IAutomationItemValueDouble).Value;
            paramDict.Remove(this.m_toDescriptor.ID);

            timeTableEntry.WaveLengthStep = (paramDict[this.m_stepDescriptor.ID] as IAutomationItemValueDouble).Value;
            paramDict.Remove(this.m_stepDescriptor.ID);

            return result;
        }

        /// <summary>
        /// CheckValidationResult
        /// </summary>
        /// <param name="timeTableEntry">TimeTableEntry</param>
        /// <returns>
        /// IAutomationItemResult
        /// </returns>
        protected override IAutomationItemResult CheckValidationResult(ChangeExcitationSpectraVariables timeTableEntry)
        {
            // Starts from the base validation result and folds in one IDataErrorInfo check per
            // wavelength property through AutomationItemResult.Combine.
            IAutomationItemResult result = base.CheckValidationResult(timeTableEntry);

            // The property names are passed as strings and must match the
            // ChangeExcitationSpectraVariables properties exactly. Renaming a property requires
            // changing the string too.
            result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(this.m_fromDescriptor.ID, timeTableEntry, "WaveLengthFrom"));
            result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(this.m_toDescriptor.ID, timeTableEntry, "WaveLengthTo"));
            result = AutomationItemResult.Combine(result, ValidateValueUsingIDataErrorInfo(this.m_stepDescriptor.ID, timeTableEntry, "WaveLengthStep"));

            return result;
        }

        /// <summary>
        /// CreateElementValue
        /// </summary>
        /// <param name="entryID">entryId</param>
        /// <returns>
        /// IAutomationItemValue
        /// </returns>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // Returns the full default for one argument ID, e.g. the Step descriptor's ID yields a
            // double holding FullDefault.WaveLengthStep. IDs are compared with string equality in
            // the order From, To, Step.
            if (entryID == this.m_fromDescriptor.ID)
            {
                return new AutomationItemValueDouble(this.m_fromDescriptor.ID, this.FullDefault.WaveLengthFrom);
            }
            else if (entryID == this.m_toDescriptor.ID)
            {
                return new AutomationItemValueDouble(this.m_toDescriptor.ID, this.FullDefault.WaveLengthTo);
            }
            else if (entryID == this.m_stepDescriptor.ID)
            {
                return new AutomationItemValueDouble(this.m_stepDescriptor.ID, this.FullDefault.WaveLengthStep);
            }
            // Any other ID is left to the base implementation.
            return base.CreateElementValue(entryID);
        }

        /// <summary>
        /// Null until OnInit assigns them. Their IDs tie the values in every override to the
        /// registered arguments.
        /// </summary>
        private AutomationItemArgumentDescriptorDouble m_fromDescriptor;
        private AutomationItemArgumentDescriptorDouble m_toDescriptor;
        private AutomationItemArgumentDescriptorDouble m_stepDescriptor;
    }
}
