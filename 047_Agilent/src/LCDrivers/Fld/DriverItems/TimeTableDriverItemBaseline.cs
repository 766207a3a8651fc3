/*
 * Maps the baseline-change timetable command to an automation item with one enum argument, Mode,
 * offering Append, Free and Zero. OnInit builds the argument descriptor. GetValue reads the
 * entry's BaselineVariables into an entry value, SetValue writes the chosen mode back and removes
 * its key from the parameter dictionary, and CheckValidationResult adds the entry's own validation
 * of that property. Every other method uses the descriptor created in OnInit, so OnInit must run
 * first.
 */
namespace Agilent.LCDrivers.Fld.DriverItems {
	using System.Collections.Generic;
	using Agilent.DriverBase.DriverItems;
	using Agilent.DriverBase.SharedObjects;
	using Agilent.LCDrivers.BusinessObjects;
	using Agilent.LCDrivers.DriverItems;
	using Agilent.LCDrivers.Fld.BusinessObjects;
	using Agilent.LCDrivers.Fld.BusinessObjects.Resources;
	using Agilent.LCDrivers.Fld.Driver;


	/// <summary>
	///	 Driver item for the Baseline timetable commmand
	/// </summary>
	/// <preliminary/>
	public sealed class TimeTableDriverItemBaseline : ComplexTimeTableEntry <FldConfig, FldMethod, ChangeBaseline> {
        
        /// <summary>
        /// Descriptor for the Mode argument. It is set in OnInit and maps between argument values
        /// and BaselineBehaviourModeEnum.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_modeDescriptor;


        public override string ID {
            get {
                return "Baseline";
            }
        }


        public override string Name {
            get {
                return FldMethodResources.TT_ChangeBaseline;
            }
        }


        protected override void OnInit() {
            base.OnInit();
            List<EnumEntry> availableValuesBaselineBehaviourMode = new List<EnumEntry>();

            availableValuesBaselineBehaviourMode.Add(new EnumEntry(
                "Append",
                BaselineBehaviourModeEnum.Append, 
                FldMethodResources.Enum_BaselineBehaviourModeEnum_Append));
            availableValuesBaselineBehaviourMode.Add(new EnumEntry(
                "Free",
                BaselineBehaviourModeEnum.Free, 
                FldMethodResources.Enum_BaselineBehaviourModeEnum_Free));
            availableValuesBaselineBehaviourMode.Add(new EnumEntry(
                "Zero",
                BaselineBehaviourModeEnum.Zero, 
                FldMethodResources.Enum_BaselineBehaviourModeEnum_Zero));

            // The argument's default is the BaselineVariables value of FullDefault.
            m_modeDescriptor = new AutomationItemArgumentDescriptorEnum(
                this,
                "Mode", 
                FldMethodResources.Property_Timetable_TimetableEntry_BaselineVariables,
                FullDefault.BaselineVariables,
                availableValuesBaselineBehaviourMode,
                false,
                true);

            this.AddElement(m_modeDescriptor);
        }


        protected internal override DriverResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeBaseline timeTableEntry) {
            DriverResult driverResult = base.GetValue(entryValue, timeTableEntry);
            entryValue.AddEntry(m_modeDescriptor.MapValue(timeTableEntry.BaselineVariables));
            return driverResult;
        }


        /// <summary>
        /// The base result is not compared with rollbackSeverity before the mode is applied. The
        /// Mode key is read by indexer, so a dictionary without it throws KeyNotFoundException.
        /// </summary>
        protected internal override DriverResult SetValue(ChangeBaseline timeTableEntry, Dictionary<string, AutomationItemArgumentValue> paramDict, ApplyParamsRollbackSeverity rollbackSeverity) {
            DriverResult driverResult = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);

            timeTableEntry.BaselineVariables = 
                (BaselineBehaviourModeEnum) (object) m_modeDescriptor.MapValue((AutomationItemArgumentValueEnum) paramDict[m_modeDescriptor.ID]);
            // The Mode key is removed once applied, so it is not left in the dictionary for later
            // handling.
            paramDict.Remove(m_modeDescriptor.ID);

            return driverResult;
        }


        protected internal override DriverResult CheckValidationResult(ChangeBaseline timeTableEntry) {
            DriverResult driverResult = base.CheckValidationResult(timeTableEntry);
            // The base result and the property check are merged with Combine, so an error from
            // either one is carried in the returned result.
            driverResult = DriverResult.Combine(driverResult, ValidateValueUsingIDataErrorInfo(m_modeDescriptor.ID, timeTableEntry, "BaselineVariables"));
            return driverResult;
        }


        /// <summary>
        /// Supplies the value for a newly created Mode argument from FullDefault. Any other ID is
        /// passed to the base.
        /// </summary>
        public override AutomationItemArgumentValue CreateElementValue(string entryID) {
            if (entryID == m_modeDescriptor.ID) {
                return m_modeDescriptor.MapValue(FullDefault.BaselineVariables);
            }
            return base.CreateElementValue(entryID);
        }
    }
}
