/*
 * Exposes the ChangeSignal entries of a DAD method timetable as the automation item "Signal" with
 * seven named arguments. OnInit builds one argument descriptor per argument and registers it, so
 * it has to run before CreateElementValue, GetValue or SetValue, all of which read the descriptor
 * IDs. CreateElementValue returns FullDefault values by ID, GetValue copies an entry into a
 * ComplexTimeTableEntryValue, and SetValue writes a parameter dictionary back into an entry.
 * Signal and IsUsed are always transferred, while the wavelength, bandwidth and reference
 * arguments are transferred only when the entry's matching Specified flag is set.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;
using Agilent.LCDrivers.Dad.BusinessObjects;
using Agilent.LCDrivers.Dad.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Dad.DriverItems
{

    public sealed class TimeTableDriverItemSignal : ComplexTimeTableEntry<DadConfig, DadMethod, ChangeSignal> 
    {
        #region Class Members (7)

        /// <summary>
        /// Descriptors created in OnInit; their IDs are the argument names used in every lookup
        /// below.
        /// </summary>
        private AutomationItemArgumentDescriptorEnum m_signalDescriptor;
        private AutomationItemArgumentDescriptorBool m_isUsedDescriptor;
        private AutomationItemArgumentDescriptorDouble m_wavelengthDescriptor;
        private AutomationItemArgumentDescriptorDouble m_bandwidthDescriptor;
        private AutomationItemArgumentDescriptorBool m_isReferenceUsedDescriptor;
        private AutomationItemArgumentDescriptorDouble m_referenceWavelengthDescriptor;
        private AutomationItemArgumentDescriptorDouble m_referenceBandwidthDescriptor;

        #endregion Class Members

        #region Class Properties (2)

        /// <summary>
        /// Fixed key of this timetable item; Name supplies the display text from
        /// DadMethodResources.
        /// </summary>
        public override string ID
        {
            get
            {
                return "Signal";
            }
        }

        public override string Name
        {
            get
            {
                return DadMethodResources.TT_ChangeSignal;
            }
        }

        #endregion Class Properties

        #region Class Methods (4)

        /// <summary>
        /// Maps an argument ID to a fresh value holding the FullDefault setting, not any entry's
        /// current value. IDs are tested in declaration order, and any unmatched ID goes to the
        /// base class.
        /// </summary>
        public override IAutomationItemValue CreateElementValue(string entryID)
        {
            // C# string equality is ordinal and case-sensitive, so an ID such as "wavelength" does
            // not match the "Wavelength" descriptor.
            if (entryID == m_signalDescriptor.ID)
            {
                // MapValue turns the default SignalIDEnum into the enum descriptor's value form,
                // the same conversion GetValue uses.
                return m_signalDescriptor.MapValue(FullDefault.Signal.ID);
            }

            if (entryID == m_isUsedDescriptor.ID)
            {
                return new AutomationItemValueBool(m_isUsedDescriptor.ID, FullDefault.Signal.UseSignal);
            }

            if (entryID == m_wavelengthDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_wavelengthDescriptor.ID, FullDefault.Signal.Wavelength);
            }

            if (entryID == m_bandwidthDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_bandwidthDescriptor.ID, FullDefault.Signal.Bandwidth);
            }

            if (entryID == m_isReferenceUsedDescriptor.ID)
            {
                return new AutomationItemValueBool(m_isReferenceUsedDescriptor.ID, FullDefault.Signal.UseReference);
            }

            if (entryID == m_referenceWavelengthDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_referenceWavelengthDescriptor.ID, FullDefault.Signal.RefWavelength);
            }

            if (entryID == m_referenceBandwidthDescriptor.ID)
            {
                return new AutomationItemValueDouble(m_referenceBandwidthDescriptor.ID, FullDefault.Signal.RefBandwidth);
            }

            return base.CreateElementValue(entryID);
        }

        /// <summary>
        /// Runs the base first, appends this item's arguments to entryValue, and returns the base
        /// result unchanged.
        /// </summary>
        protected override IAutomationItemResult GetValue(ComplexTimeTableEntryValue entryValue, ChangeSignal timeTableEntry)
        {
            IAutomationItemResult result = base.GetValue(entryValue, timeTableEntry);

            // These two are added for every entry, whatever value UseSignal holds.
            entryValue.AddEntry(m_signalDescriptor.MapValue(timeTableEntry.Signal.ID));
            entryValue.AddEntry(new AutomationItemValueBool(m_isUsedDescriptor.ID, timeTableEntry.Signal.UseSignal));

            // Each optional argument is emitted only if its Specified flag is set. For example, an
            // entry with only WavelengthSpecified and BandwidthSpecified true gives entryValue
            // Signal, IsUsed, Wavelength and Bandwidth.
            if (timeTableEntry.Signal.WavelengthSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_wavelengthDescriptor.ID, timeTableEntry.Signal.Wavelength));
            }

            if (timeTableEntry.Signal.BandwidthSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_bandwidthDescriptor.ID, timeTableEntry.Signal.Bandwidth));
            }

            if (timeTableEntry.Signal.UseReferenceSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueBool(m_isReferenceUsedDescriptor.ID, timeTableEntry.Signal.UseReference));
            }

            if (timeTableEntry.Signal.RefWavelengthSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_referenceWavelengthDescriptor.ID, timeTableEntry.Signal.RefWavelength));
            }

            if (timeTableEntry.Signal.RefBandwidthSpecified)
            {
                entryValue.AddEntry(new AutomationItemValueDouble(m_referenceBandwidthDescriptor.ID, timeTableEntry.Signal.RefBandwidth));
            }

            return result;
        }

        /// <summary>
        /// Builds the descriptors from the configuration, so the Signal choices reflect the
        /// configuration present when OnInit runs.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            // Choice list for the Signal argument, limited by the configuration. For a config
            // where HasAtLeastNumSignals is true up to 3 and false from 4, the list holds Signal1
            // to Signal3, mapped to SigA to SigC.
            List<EnumEntry> enumList = new List<EnumEntry>();

            // maintain backwards compatability by only including the max num signals if the number changes!
            if (Config.HasAtLeastNumSignals(1))
            {
                // Each entry pairs an argument string, the SignalIDEnum value it stands for, and a
                // display text.
                enumList.Add(new EnumEntry("Signal1", SignalIDEnum.SigA, DadMethodResources.Enum_SignalIDEnum_SigA));
            }

            if (Config.HasAtLeastNumSignals(2))
            {
                enumList.Add(new EnumEntry("Signal2", SignalIDEnum.SigB, DadMethodResources.Enum_SignalIDEnum_SigB));
            }

            if (Config.HasAtLeastNumSignals(3))
            {
                enumList.Add(new EnumEntry("Signal3", SignalIDEnum.SigC, DadMethodResources.Enum_SignalIDEnum_SigC));
            }

            if (Config.HasAtLeastNumSignals(4))
            {
                enumList.Add(new EnumEntry("Signal4", SignalIDEnum.SigD, DadMethodResources.Enum_SignalIDEnum_SigD));
            }

            if (Config.HasAtLeastNumSignals(5))
            {
                enumList.Add(new EnumEntry("Signal5", SignalIDEnum.SigE, DadMethodResources.Enum_SignalIDEnum_SigE));
            }

            if (Config.HasAtLeastNumSignals(6))
            {
                enumList.Add(new EnumEntry("Signal6", SignalIDEnum.SigF, DadMethodResources.Enum_SignalIDEnum_SigF));
            }

            if (Config.HasAtLeastNumSignals(7))
            {
                enumList.Add(new EnumEntry("Signal7", SignalIDEnum.SigG, DadMethodResources.Enum_SignalIDEnum_SigG));
            }

            if (Config.HasAtLeastNumSignals(8))
            {
                enumList.Add(new EnumEntry("Signal8", SignalIDEnum.SigH, DadMethodResources.Enum_SignalIDEnum_SigH));
            }

            // The first boolean is false only for Signal and IsUsed, the two arguments that
            // GetValue always emits and SetValue always reads; the five optional descriptors pass
            // true.
            m_signalDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Signal", DadMethodResources.Property_Timetable_TimetableEntry_Signal_ID, FullDefault.Signal.ID, enumList, false, true);
            AddElement(m_signalDescriptor);

            // IsUsed defaults to FullDefault.Signal.UseSignal and passes string.Empty where the
            // double descriptors pass a unit.
            m_isUsedDescriptor = new AutomationItemArgumentDescriptorBool(this, "IsUsed", DadMethodResources.Property_Timetable_TimetableEntry_Signal_UseSignal, string.Empty, FullDefault.Signal.UseSignal, false, true);
            AddElement(m_isUsedDescriptor);

            // Numeric descriptors take the unit, the LowerLimit and UpperLimit bounds and the
            // FullDefault value for their setting.
            m_wavelengthDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Wavelength", DadMethodResources.Property_Timetable_TimetableEntry_Signal_Wavelength, FullDefault.Signal.Wavelength_Unit, LowerLimit.Signal.Wavelength, UpperLimit.Signal.Wavelength, FullDefault.Signal.Wavelength, true, true);
            AddElement(m_wavelengthDescriptor);

            m_bandwidthDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Bandwidth", DadMethodResources.Property_Timetable_TimetableEntry_Signal_Bandwidth, FullDefault.Signal.Bandwidth_Unit, LowerLimit.Signal.Bandwidth, UpperLimit.Signal.Bandwidth, FullDefault.Signal.Bandwidth, true, true);
            AddElement(m_bandwidthDescriptor);

            // IsReferenceUsed is a boolean like IsUsed, but it counts among the optional arguments
            // and is gated by UseReferenceSpecified.
            m_isReferenceUsedDescriptor = new AutomationItemArgumentDescriptorBool(this, "IsReferenceUsed", DadMethodResources.Property_Timetable_TimetableEntry_Signal_UseReference, string.Empty, FullDefault.Signal.UseReference, true, true);
            AddElement(m_isReferenceUsedDescriptor);

            m_referenceWavelengthDescriptor = new AutomationItemArgumentDescriptorDouble(this, "ReferenceWavelength", DadMethodResources.Property_Timetable_TimetableEntry_Signal_RefWavelength, FullDefault.Signal.RefWavelength_Unit, LowerLimit.Signal.RefWavelength, UpperLimit.Signal.RefWavelength, FullDefault.Signal.RefWavelength, true, true);
            AddElement(m_referenceWavelengthDescriptor);

            m_referenceBandwidthDescriptor = new AutomationItemArgumentDescriptorDouble(this, "ReferenceBandwidth", DadMethodResources.Property_Timetable_TimetableEntry_Signal_RefBandwidth, FullDefault.Signal.RefBandwidth_Unit, LowerLimit.Signal.RefBandwidth, UpperLimit.Signal.RefBandwidth, FullDefault.Signal.RefBandwidth, true, true);
            AddElement(m_referenceBandwidthDescriptor);
        }

        /// <summary>
        /// Writes paramDict into timeTableEntry and removes each consumed key, so on return the
        /// dictionary holds only the entries this method did not take.
        /// </summary>
        protected override IAutomationItemResult SetValue(ChangeSignal timeTableEntry, Dictionary<string, IAutomationItemValue> paramDict, AutomationItemResultEnum rollbackSeverity)
        {
            IAutomationItemResult result = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // When the base result is already at or above rollbackSeverity, the entry is left as
            // the base left it and that result is passed on.
            if (result.Enum >= rollbackSeverity)
            {
                return result;
            }

            // Signal and IsUsed are read with the indexer and no ContainsKey test, so the caller
            // must supply both. An absent key throws KeyNotFoundException instead of giving a
            // MissingParameterResult, and a value of another type fails the cast.
            timeTableEntry.Signal.ID = (SignalIDEnum)m_signalDescriptor.MapValue((IAutomationItemValueString)paramDict[m_signalDescriptor.ID]);
            paramDict.Remove(m_signalDescriptor.ID);

            timeTableEntry.Signal.UseSignal = ((IAutomationItemValueBool)paramDict[m_isUsedDescriptor.ID]).Value;
            paramDict.Remove(m_isUsedDescriptor.ID);

            // Whether an optional argument is read depends on the entry's existing Specified flag,
            // not on the dictionary. With WavelengthSpecified false, a supplied Wavelength is
            // ignored and stays in paramDict; with it true, a missing Wavelength ends the call.
            if (timeTableEntry.Signal.WavelengthSpecified)
            {
                if (!paramDict.ContainsKey(m_wavelengthDescriptor.ID))
                {
                    // An early return here leaves Signal ID, UseSignal and any optional values
                    // already written changed on the entry.
                    return MissingParameterResult(m_wavelengthDescriptor.ID);
                }

                timeTableEntry.Signal.Wavelength = ((IAutomationItemValueDouble)paramDict[m_wavelengthDescriptor.ID]).Value;
                paramDict.Remove(m_wavelengthDescriptor.ID);
            }

            if (timeTableEntry.Signal.BandwidthSpecified)
            {
                if (!paramDict.ContainsKey(m_bandwidthDescriptor.ID))
                {
                    return MissingParameterResult(m_bandwidthDescriptor.ID);
                }

                timeTableEntry.Signal.Bandwidth = ((IAutomationItemValueDouble)paramDict[m_bandwidthDescriptor.ID]).Value;
                paramDict.Remove(m_bandwidthDescriptor.ID);
            }

            if (timeTableEntry.Signal.UseReferenceSpecified)
            {
                if (!paramDict.ContainsKey(m_isReferenceUsedDescriptor.ID))
                {
                    return MissingParameterResult(m_isReferenceUsedDescriptor.ID);
                }

                timeTableEntry.Signal.UseReference = ((IAutomationItemValueBool)paramDict[m_isReferenceUsedDescriptor.ID]).Value;
                paramDict.Remove(m_isReferenceUsedDescriptor.ID);
            }

            if (timeTableEntry.Signal.RefWavelengthSpecified)
            {
                if (!paramDict.ContainsKey(m_referenceWavelengthDescriptor.ID))
                {
                    return MissingParameterResult(m_referenceWavelengthDescriptor.ID);
                }

                timeTableEntry.Signal.RefWavelength = ((IAutomationItemValueDouble)paramDict[m_referenceWavelengthDescriptor.ID]).Value;
                paramDict.Remove(m_referenceWavelengthDescriptor.ID);
            }

            if (timeTableEntry.Signal.RefBandwidthSpecified)
            {
                if (!paramDict.ContainsKey(m_referenceBandwidthDescriptor.ID))
                {
                    return MissingParameterResult(m_referenceBandwidthDescriptor.ID);
                }

                timeTableEntry.Signal.RefBandwidth = ((IAutomationItemValueDouble)paramDict[m_referenceBandwidthDescriptor.ID]).Value;
                paramDict.Remove(m_referenceBandwidthDescriptor.ID);
            }

            // The base result is returned once all needed arguments are written.
            return result;
        }

        #endregion Class Methods
    } // class TimeTableDriverItemSignal
} // namespace
