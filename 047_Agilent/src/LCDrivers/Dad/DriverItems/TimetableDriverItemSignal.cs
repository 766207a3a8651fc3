/*
 * Exposes the ChangeSignal timetable entry of the DAD method to the automation layer as a complex
 * timetable entry with seven arguments. OnInit runs the base initialisation and then builds the
 * cached argument descriptors, and GetValue, SetValue and CreateElementValue rely on those
 * descriptors, so they can only work after OnInit has run. GetValue copies a ChangeSignal into an
 * entry value. SetValue copies parameters from a dictionary back into a ChangeSignal and removes
 * each key it consumes. CreateElementValue supplies per-argument defaults from FullDefault. The
 * signal ID and UseSignal are handled without any check, while the five optical arguments are
 * handled only when their Specified flag is set on the entry.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverItems;

namespace Agilent.LCDrivers.Dad.DriverItems
{
    public sealed class TimeTableDriverItemSignal :
        ComplexTimeTableEntry<BusinessObjects.DadConfig, BusinessObjects.DadMethod, BusinessObjects.ChangeSignal>
    {
        #region cached descriptors

        /// <summary>
        /// Built once in ctor and reused. Each descriptor's ID is the key used for its argument in
        /// entry values, in the SetValue parameter dictionary and in CreateElementValue.
        /// </summary>
        AutomationItemArgumentDescriptorEnum m_signalDescriptor;
        AutomationItemArgumentDescriptorBool m_isUsedDescriptor;
        AutomationItemArgumentDescriptorDouble m_wavelengthDescriptor;
        AutomationItemArgumentDescriptorDouble m_bandwidthDescriptor;
        AutomationItemArgumentDescriptorBool m_isReferenceUsedDescriptor;
        AutomationItemArgumentDescriptorDouble m_referenceWavelengthDescriptor;
        AutomationItemArgumentDescriptorDouble m_referenceBandwidthDescriptor;

        #endregion cached descriptors

        #region AutomationItemBase<TBO, TMethod> Members

        /// <summary>
        /// Fixed identifier of this timetable entry kind, separate from the IDs of its argument
        /// descriptors.
        /// </summary>
        public override string ID
        {
            get { return "Signal"; }
        }

        public override string Name
        {
            get
            {
                return BusinessObjects.Resources.DadMethodResources.TT_ChangeSignal;
            }
        }

        /// <summary>
        /// Builds and registers the seven descriptors. It reads Config, FullDefault, LowerLimit and
        /// UpperLimit, so it runs from OnInit after base.OnInit rather than from a real
        /// constructor.
        /// </summary>
        void ctor()
        {
            // The signal choices depend on the configured signal count, and each count from 1 to 8
            // is checked separately. For example, if HasAtLeastNumSignals is true for 1 to 3 and
            // false from 4 up, the list holds Signal1 to Signal3, mapped to SigA to SigC.
            List<EnumEntry> enumName = new List<EnumEntry>();

            if (Config.HasAtLeastNumSignals(1))
            {
                enumName.Add(new EnumEntry("Signal1", BusinessObjects.SignalIDEnum.SigA, BusinessObjects.Resources.DadMethodResources.Enum_SignalIDEnum_SigA));
            }
            if (Config.HasAtLeastNumSignals(2))
            {
                enumName.Add(new EnumEntry("Signal2", BusinessObjects.SignalIDEnum.SigB, BusinessObjects.Resources.DadMethodResources.Enum_SignalIDEnum_SigB));
            }
            if (Config.HasAtLeastNumSignals(3))
            {
                enumName.Add(new EnumEntry("Signal3", BusinessObjects.SignalIDEnum.SigC, BusinessObjects.Resources.DadMethodResources.Enum_SignalIDEnum_SigC));
            }
            if (Config.HasAtLeastNumSignals(4))
            {
                enumName.Add(new EnumEntry("Signal4", BusinessObjects.SignalIDEnum.SigD, BusinessObjects.Resources.DadMethodResources.Enum_SignalIDEnum_SigD));
            }
            if (Config.HasAtLeastNumSignals(5))
            {
                enumName.Add(new EnumEntry("Signal5", BusinessObjects.SignalIDEnum.SigE, BusinessObjects.Resources.DadMethodResources.Enum_SignalIDEnum_SigE));
            }
            if (Config.HasAtLeastNumSignals(6))
            {
                enumName.Add(new EnumEntry("Signal6", BusinessObjects.SignalIDEnum.SigF, BusinessObjects.Resources.DadMethodResources.Enum_SignalIDEnum_SigF));
            }
            if (Config.HasAtLeastNumSignals(7))
            {
                enumName.Add(new EnumEntry("Signal7", BusinessObjects.SignalIDEnum.SigG, BusinessObjects.Resources.DadMethodResources.Enum_SignalIDEnum_SigG));
            }
            if (Config.HasAtLeastNumSignals(8))
            {
                enumName.Add(new EnumEntry("Signal8", BusinessObjects.SignalIDEnum.SigH, BusinessObjects.Resources.DadMethodResources.Enum_SignalIDEnum_SigH));
            }

            //
            // Entry: Timetable.TimetableEntry.ChangeSignal.SignalID
            //
            m_signalDescriptor = new AutomationItemArgumentDescriptorEnum(this, "Signal",
                BusinessObjects.Resources.DadMethodResources.Property_Timetable_TimetableEntry_Signal_ID,
                FullDefault.Signal.ID,
                enumName,
                false,
                true);
            // The choice list is fixed when OnInit runs, so the enum descriptor only knows the
            // signals the configuration reported at that moment.
            this.AddElement(m_signalDescriptor);

            //
            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.UseSignal
            //
            m_isUsedDescriptor = new AutomationItemArgumentDescriptorBool(this, "IsUsed",
                BusinessObjects.Resources.DadMethodResources.Property_Timetable_TimetableEntry_Signal_UseSignal,
                string.Empty,
                FullDefault.Signal.UseSignal,
                false,
                true);
            // Unlike the five descriptors that follow, the signal and IsUsed descriptors pass
            // false as the first of the two trailing flags. These two are also the only arguments
            // that GetValue and SetValue handle without a Specified check.
            this.AddElement(m_isUsedDescriptor);

            //
            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.Wavelength
            //
            m_wavelengthDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Wavelength",
                BusinessObjects.Resources.DadMethodResources.Property_Timetable_TimetableEntry_Signal_Wavelength,
                FullDefault.Signal.Wavelength_Unit,
                LowerLimit.Signal.Wavelength, UpperLimit.Signal.Wavelength,
                FullDefault.Signal.Wavelength,
                true,
                true);
            // Double arguments carry a unit and lower and upper limits from LowerLimit and
            // UpperLimit, and take their default from FullDefault.
            this.AddElement(m_wavelengthDescriptor);

            //
            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.Bandwidth
            //
            m_bandwidthDescriptor = new AutomationItemArgumentDescriptorDouble(this, "Bandwidth",
                BusinessObjects.Resources.DadMethodResources.Property_Timetable_TimetableEntry_Signal_Bandwidth,
                FullDefault.Signal.Bandwidth_Unit,
                LowerLimit.Signal.Bandwidth, UpperLimit.Signal.Bandwidth,
                FullDefault.Signal.Bandwidth,
                true,
                true);
            this.AddElement(m_bandwidthDescriptor);

            //
            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.UseReference
            //
            m_isReferenceUsedDescriptor = new AutomationItemArgumentDescriptorBool(this, "IsReferenceUsed",
                BusinessObjects.Resources.DadMethodResources.Property_Timetable_TimetableEntry_Signal_UseReference,
                string.Empty,
                FullDefault.Signal.UseReference,
                true,
                true);
            // The reference-use flag is a bool like IsUsed, but it passes true as its first
            // trailing flag, as the optional double arguments do.
            this.AddElement(m_isReferenceUsedDescriptor);

            //
            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.RefWavelength
            //
            m_referenceWavelengthDescriptor = new AutomationItemArgumentDescriptorDouble(this, "ReferenceWavelength",
                BusinessObjects.Resources.DadMethodResources.Property_Timetable_TimetableEntry_Signal_RefWavelength,
                FullDefault.Signal.RefWavelength_Unit,
                LowerLimit.Signal.RefWavelength, UpperLimit.Signal.RefWavelength,
                FullDefault.Signal.RefWavelength,
                true,
                true);
            this.AddElement(m_referenceWavelengthDescriptor);

            //
            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.RefBandwidth
            //
            m_referenceBandwidthDescriptor = new AutomationItemArgumentDescriptorDouble(this, "ReferenceBandwidth",
                BusinessObjects.Resources.DadMethodResources.Property_Timetable_TimetableEntry_Signal_RefBandwidth,
                FullDefault.Signal.RefBandwidth_Unit,
                LowerLimit.Signal.RefBandwidth, UpperLimit.Signal.RefBandwidth,
                FullDefault.Signal.RefBandwidth,
                true,
                true);
            // Seven descriptors are now registered. CreateElementValue recognises these same seven
            // IDs before it defers to the base.
            this.AddElement(m_referenceBandwidthDescriptor);
        }

        /// <summary>
        /// Base initialisation runs before ctor because ctor reads Config and the default and limit
        /// objects. Until this method has run, the descriptor fields are null.
        /// </summary>
        protected override void OnInit()
        {
            base.OnInit();

            ctor();
        }

        /// <summary>
        /// Appends this entry's arguments to entryValue after the base entries and returns the base
        /// severity unchanged, since nothing here raises it. For example, an entry with only
        /// WavelengthSpecified set gets three entries from this method: signal, IsUsed and
        /// Wavelength.
        /// </summary>
        protected internal override ExceptionSeverity
            GetValue(Agilent.DriverBase.DriverItems.ComplexTimeTableEntryValue entryValue, Agilent.LCDrivers.Dad.BusinessObjects.ChangeSignal timeTableEntry)
        {
            ExceptionSeverity returnSeverity = base.GetValue(entryValue, timeTableEntry);

            // Entry: Timetable.TimetableEntry.ChangeSignal.SignalID
            {
                // The signal ID goes through the descriptor's MapValue rather than a direct value
                // object; SetValue calls MapValue in the reverse direction.
                entryValue.AddEntry(this.m_signalDescriptor.MapValue(timeTableEntry.Signal.ID));
            }

            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.UseSignal
            {
                entryValue.AddEntry(new ValueBool(m_isUsedDescriptor.ID, timeTableEntry.Signal.UseSignal));
            }

            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.Wavelength
            if (timeTableEntry.Signal.WavelengthSpecified)
            {
                entryValue.AddEntry(new ValueDouble(m_wavelengthDescriptor.ID, timeTableEntry.Signal.Wavelength));
            }

            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.Bandwidth
            if (timeTableEntry.Signal.BandwidthSpecified)
            {
                entryValue.AddEntry(new ValueDouble(m_bandwidthDescriptor.ID, timeTableEntry.Signal.Bandwidth));
            }

            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.UseReference
            if (timeTableEntry.Signal.UseReferenceSpecified)
            {
                entryValue.AddEntry(new ValueBool(m_isReferenceUsedDescriptor.ID, timeTableEntry.Signal.UseReference));
            }

            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.RefWavelength
            if (timeTableEntry.Signal.RefWavelengthSpecified)
            {
                entryValue.AddEntry(new ValueDouble(m_referenceWavelengthDescriptor.ID, timeTableEntry.Signal.RefWavelength));
            }

            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.RefBandwidth
            if (timeTableEntry.Signal.RefBandwidthSpecified)
            {
                entryValue.AddEntry(new ValueDouble(m_referenceBandwidthDescriptor.ID, timeTableEntry.Signal.RefBandwidth));
            }

            return returnSeverity;
        }

        /// <summary>
        /// Writes parameters into the timetable entry and removes each consumed key, so only
        /// unconsumed parameters remain in paramDict. The signal ID and UseSignal are read by
        /// indexer with no presence check, so their keys must be present. The optional arguments
        /// instead return MissingParameterResult when their key is absent.
        /// </summary>
        protected internal override ExceptionSeverity
        SetValue(Agilent.LCDrivers.Dad.BusinessObjects.ChangeSignal timeTableEntry,
            Dictionary<string, IComplexValue> paramDict, ExceptionSeverity rollbackSeverity)
        {
            ExceptionSeverity returnSeverity = base.SetValue(timeTableEntry, paramDict, rollbackSeverity);
            // Severities are compared as ordered values. Once the base result reaches
            // rollbackSeverity, the entry is left untouched and that severity is returned.
            if (returnSeverity >= rollbackSeverity)
            {
                return returnSeverity;
            }

            // Entry: Timetable.TimetableEntry.ChangeSignal.SignalID
            {
                // The parameter must be a ValueEnum. MapValue turns it back into a SignalIDEnum
                // before it is stored.
                timeTableEntry.Signal.ID = (BusinessObjects.SignalIDEnum)m_signalDescriptor.MapValue((ValueEnum)paramDict[m_signalDescriptor.ID]);
                paramDict.Remove(m_signalDescriptor.ID);
            }

            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.UseSignal
            {
                timeTableEntry.Signal.UseSignal = ((ValueBool)paramDict[m_isUsedDescriptor.ID]).Value;
                paramDict.Remove(m_isUsedDescriptor.ID);
            }

            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.Wavelength
            if (timeTableEntry.Signal.WavelengthSpecified)
            {
                // Which optional arguments are read depends on the entry's own Specified flags,
                // not on which keys paramDict holds. A key for an unspecified argument stays in
                // the dictionary.
                if (!paramDict.ContainsKey(m_wavelengthDescriptor.ID))
                {
                    return MissingParameterResult(m_wavelengthDescriptor.ID);
                }
                timeTableEntry.Signal.Wavelength = ((ValueDouble)paramDict[m_wavelengthDescriptor.ID]).Value;
                paramDict.Remove(m_wavelengthDescriptor.ID);
            }

            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.Bandwidth
            if (timeTableEntry.Signal.BandwidthSpecified)
            {
                // An early return leaves earlier fields already written. For example, if
                // WavelengthSpecified and BandwidthSpecified are both true but there is no
                // Bandwidth key, the ID, UseSignal and Wavelength have already been set and their
                // keys removed when this returns.
                if (!paramDict.ContainsKey(m_bandwidthDescriptor.ID))
                {
                    return MissingParameterResult(m_bandwidthDescriptor.ID);
                }
                timeTableEntry.Signal.Bandwidth = ((ValueDouble)paramDict[m_bandwidthDescriptor.ID]).Value;
                paramDict.Remove(m_bandwidthDescriptor.ID);
            }

            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.UseReference
            if (timeTableEntry.Signal.UseReferenceSpecified)
            {
                if (!paramDict.ContainsKey(m_isReferenceUsedDescriptor.ID))
                {
                    return MissingParameterResult(m_isReferenceUsedDescriptor.ID);
                }
                timeTableEntry.Signal.UseReference = ((ValueBool)paramDict[m_isReferenceUsedDescriptor.ID]).Value;
                paramDict.Remove(m_isReferenceUsedDescriptor.ID);
            }

            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.RefWavelength
            if (timeTableEntry.Signal.RefWavelengthSpecified)
            {
                // The reference arguments follow the same pattern, and each one depends only on
                // its own Specified flag. A reference wavelength can therefore be required even
                // when UseReferenceSpecified is false.
                if (!paramDict.ContainsKey(m_referenceWavelengthDescriptor.ID))
                {
                    return MissingParameterResult(m_referenceWavelengthDescriptor.ID);
                }
                timeTableEntry.Signal.RefWavelength = ((ValueDouble)paramDict[m_referenceWavelengthDescriptor.ID]).Value;
                paramDict.Remove(m_referenceWavelengthDescriptor.ID);
            }

            // Entry: Timetable.TimetableEntry.ChangeSignal.Signal.RefBandwidth
            if (timeTableEntry.Signal.RefBandwidthSpecified)
            {
                if (!paramDict.ContainsKey(m_referenceBandwidthDescriptor.ID))
                {
                    return MissingParameterResult(m_referenceBandwidthDescriptor.ID);
                }
                timeTableEntry.Signal.RefBandwidth = ((ValueDouble)paramDict[m_referenceBandwidthDescriptor.ID]).Value;
                paramDict.Remove(m_referenceBandwidthDescriptor.ID);
            }

            return returnSeverity;
        }

        /// <summary>
        /// Returns a fresh default value object for one argument ID, taken from FullDefault. Each
        /// branch keys its value with the descriptor's ID, the same key GetValue uses. Any other ID
        /// falls through to the base implementation.
        /// </summary>
        public override Agilent.DriverBase.DriverItems.IComplexValue CreateElementValue(string entryID)
        {
            if (entryID == m_signalDescriptor.ID)
            {
                // The signal default is passed through MapValue, just as the stored ID is in
                // GetValue.
                return this.m_signalDescriptor.MapValue(FullDefault.Signal.ID);
            }
            if (entryID == m_isUsedDescriptor.ID)
            {
                return new ValueBool(m_isUsedDescriptor.ID, FullDefault.Signal.UseSignal);
            }
            if (entryID == m_wavelengthDescriptor.ID)
            {
                return new ValueDouble(m_wavelengthDescriptor.ID, FullDefault.Signal.Wavelength);
            }
            if (entryID == m_bandwidthDescriptor.ID)
            {
                return new ValueDouble(m_bandwidthDescriptor.ID, FullDefault.Signal.Bandwidth);
            }
            if (entryID == m_isReferenceUsedDescriptor.ID)
            {
                return new ValueBool(m_isReferenceUsedDescriptor.ID, FullDefault.Signal.UseReference);
            }
            if (entryID == m_referenceWavelengthDescriptor.ID)
            {
                return new ValueDouble(m_referenceWavelengthDescriptor.ID, FullDefault.Signal.RefWavelength);
            }
            if (entryID == m_referenceBandwidthDescriptor.ID)
            {
                return new ValueDouble(m_referenceBandwidthDescriptor.ID, FullDefault.Signal.RefBandwidth);
            }

            // IDs that none of the seven descriptors own, such as arguments the base class
            // registers, are resolved by the base class.
            return base.CreateElementValue(entryID);
        }

        #endregion AutomationItemBase<TBO, TMethod> Members
    }
}
