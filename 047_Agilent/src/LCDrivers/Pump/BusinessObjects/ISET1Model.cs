using System;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.DriverBase.DriverBaseBO.MethodPart;
using Agilent.DriverBase.DriverLibrary.DataBindingHelper;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
	#region ISET1 Model and the list of Model

    /// <summary>
    /// The public properties and the explicit interface properties return the same nested
    /// instances, so a change made through either view is seen by the other and by the change
    /// handlers wired in Init.
    /// </summary>
    public sealed class ISET1Model:
        ModelParameterBase, IISET1Model
    {
        #region source-/create-/init-methods

        /// <summary>
        /// Holds the solvent combinations offered for the selected source pump. The list object is
        /// never replaced, only edited in place by UpdatePossiblePumpSolventCombinations, so a
        /// holder of the reference returned by the property sees each rebuild.
        /// </summary>
        private readonly List<EnumerationValue> m_sourcePumpSolventCombinations = new List<EnumerationValue>();
        /// <summary>
        /// Holds the source pump entries (label plus key), merged in place by UpdateSourcePumpList
        /// so that the entry for SourcePumpKey is kept.
        /// </summary>
        private readonly List<EnumerationValue> m_sourcePumpList = new List<EnumerationValue>();
        /// <summary>
        /// Holds the source sampler entries (label plus key), merged in place by
        /// UpdateSourceSamplerList so that the entry for SourceSamplerKey is kept.
        /// </summary>
        private readonly List<EnumerationValue> m_sourceSamplerList = new List<EnumerationValue>();

        /// <summary>
        /// source for creation of type (Parameter|Default|Lower|Upper)
        /// </summary>
        /// <param name="root"></param>
        /// <param name="type"></param>
        public ISET1Model(PumpMethod root, DataType type)
			: base(root, type)
		{
            // All six nested objects must exist before Init runs, because Init subscribes to two
            // of them and registers all six.
            m_sourcePump = new MethodPumpDescription(root, type);
            m_sourceSampler = new MethodSamplerDescription(root, type);
            m_targetPump = new MethodPumpDescription(root, type);
            m_targetSampler = new MethodSamplerDescription(root, type);

            m_sourceSamplerParams = new MethodSamplerParameterType(root, type);
            m_sourcePumpParams = new MethodPumpParameterType(root, type);

            Init();
        }

        /// <summary>
        /// source for creation of a "Current*-Type" (Current|Default|Lower|Upper)
        /// </summary>
        /// <param name="root"></param>
        /// <param name="lower"></param>
        /// <param name="upper"></param>
		/// <param name="fullDefault"></param>
        public ISET1Model(PumpMethod root, ISET1Model lower, ISET1Model upper, ISET1Model fullDefault, ISET1Model defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
            // Each nested object is built from the matching nested objects of the four sibling
            // models, so lower, upper, fullDefault and defaultValue must already be fully
            // constructed; a null sibling throws NullReferenceException here.
            m_sourcePump = new MethodPumpDescription(root, lower.SourcePump, upper.SourcePump, fullDefault.SourcePump, defaultValue.SourcePump);
            m_sourceSampler = new MethodSamplerDescription(root, lower.SourceSampler, upper.SourceSampler, fullDefault.SourceSampler, defaultValue.SourceSampler);
            m_targetPump = new MethodPumpDescription(root, lower.TargetPump, upper.TargetPump, fullDefault.TargetPump, defaultValue.TargetPump);
            m_targetSampler = new MethodSamplerDescription(root, lower.TargetSampler, upper.TargetSampler, fullDefault.TargetSampler, defaultValue.TargetSampler);

            m_sourceSamplerParams = new MethodSamplerParameterType(root, lower.SourceSamplerParams, upper.SourceSamplerParams, fullDefault.SourceSamplerParams, defaultValue.SourceSamplerParams);
            m_sourcePumpParams = new MethodPumpParameterType(root, lower.SourcePumpParams, upper.SourcePumpParams, fullDefault.SourcePumpParams, defaultValue.SourcePumpParams);

            Init();
        }

        /// <summary>
        /// Runs once per constructor. At this point both source keys are still null and all three
        /// lists are empty, so the list updates simply append every offered entry in the order of
        /// the system descriptions.
        /// </summary>
        private void Init()
        {
            // Any property change on either parameter object, whatever its name, recomputes the
            // matching UseSource...DefaultsSpecified flag, which keeps that flag in step with the
            // Specified state.
            m_sourceSamplerParams.PropertyChanged += SourceSamplerParamsPropertyChanged;
            m_sourcePumpParams.PropertyChanged += SourcePumpParamsPropertyChanged;

            // The flags are seeded once here because the handlers fire only on later changes.
            UpdateUseSourceSamplerDefaultsSpecified();
			UpdateUseSourcePumpDefaultsSpecified();

			UpdateSourceSamplerList();
			UpdateSourcePumpList();

            RegisterNestedObject(m_sourcePump);
            RegisterNestedObject(m_sourceSampler);
            RegisterNestedObject(m_targetPump);
            RegisterNestedObject(m_targetSampler);
            RegisterNestedObject(m_sourceSamplerParams);
            RegisterNestedObject(m_sourcePumpParams);
        }

        /// <summary>
        /// Ignores which property changed; a change that leaves SeatCapVolumeSpecified as it was
        /// does not raise a notification, because the flag setter compares first.
        /// </summary>
        private void SourceSamplerParamsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateUseSourceSamplerDefaultsSpecified();
        }

        /// <summary>
        /// As with the sampler handler, the flag setter raises a notification only when the result
        /// differs.
        /// </summary>
        private void SourcePumpParamsPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            UpdateUseSourcePumpDefaultsSpecified();
        }

        #endregion
        #region GUI display text properties

        /// <summary>
        /// Recomputed on every read from SourcePump's DescriptionID; OnPropertyChanged raises it
        /// again each time SourcePumpKey changes.
        /// </summary>
        public String SourcePumpDescription
        {
            get
            {
                return String.Format(PumpMethodResources.Emulation1ModuleDescriptionFormat,
                    SourcePump.DescriptionID.ModuleType,
                    SourcePump.DescriptionID.Version);
            }
        }

        public String SolventModelDescription
        {
            get
            {
                // A single solvent is shown alone: Solvent1 "Water" with an empty Solvent2 gives
                // "Water". When both are set, or both are empty or null, the two-solvent format is
                // used, so two empty solvents still produce the format text.
                if (!String.IsNullOrEmpty(Solvent1) && String.IsNullOrEmpty(Solvent2))
                {
                    return Solvent1;
                }
                if (String.IsNullOrEmpty(Solvent1) && !String.IsNullOrEmpty(Solvent2))
                {
                    return Solvent2;
                }
                return String.Format(PumpMethodResources.Emulation1SolventFormat, Solvent1, Solvent2);
            }
        }

        public String SourceSamplerDescription
        {
            get
            {
                // A syringe volume above zero selects the format that adds volume and unit; zero
                // or less uses the plain module format, matching the labels built by
                // GetSourceSamplerList.
                if (SourceSampler.Characterization.SyringeVolume > 0)
                {
                    return String.Format(PumpMethodResources.Emulation1ModuleSyringeDescriptionFormat,
                        SourceSampler.DescriptionID.ModuleType,
                        SourceSampler.DescriptionID.Version,
                        SourceSampler.Characterization.SyringeVolume, SourceSampler.Characterization.SyringeVolume_Unit);
                }
                return String.Format(PumpMethodResources.Emulation1ModuleDescriptionFormat,
                    SourceSampler.DescriptionID.ModuleType,
                    SourceSampler.DescriptionID.Version);
            }
        }
        #endregion
        #region Source Module

        /// <summary>
        /// Describes the emulated source pump. Its DescriptionID is the source of the key replayed
        /// by OnCopyFrom, OnCopyFromSerializer and OnConfigChange.
        /// </summary>
        private readonly MethodPumpDescription m_sourcePump;
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public MethodPumpDescription SourcePump
        {
            get { return m_sourcePump; }
        }
        [NoLimitCheck(true), IncludeIntoReport(false)]
        IMethodPumpDescription IISET1Model.SourcePump
        {
            get { return m_sourcePump; }
        }

        /// <summary>
        /// The property returns the live list, not a copy.
        /// </summary>
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public List<EnumerationValue> SourcePumpSolventCombinations
        {
            get { return m_sourcePumpSolventCombinations; }
        }

        [NoLimitCheck(true), IncludeIntoReport(false)]
        public List<EnumerationValue> SourcePumpList
        {
            get { return m_sourcePumpList; }
        }
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public List<EnumerationValue> SourceSamplerList
        {
            get { return m_sourceSamplerList; }
        }

        /// <summary>
        /// Merges a freshly built sampler list into the stored one, keeping the entry whose value
        /// equals SourceSamplerKey.
        /// </summary>
        private void UpdateSourceSamplerList()
        {
            UpdateListWithOrder(m_sourceSamplerList, GetSourceSamplerList(), SourceSamplerKey);
        }

        /// <summary>
        /// Merges a freshly built pump list into the stored one, keeping the entry whose value
        /// equals SourcePumpKey.
        /// </summary>
        private void UpdateSourcePumpList()
        {
            UpdateListWithOrder(m_sourcePumpList, GetSourcePumpList(), SourcePumpKey);
        }

        /// <summary>
        /// Here source is the list being edited and target the fresh entries. Trace with stored
        /// [B], current key B and target [A, B, C]: the first loop keeps B, A is inserted before B,
        /// B matches the last entry so it is skipped and stops the inserting, and C is appended,
        /// giving [A, B, C] with the original B object. If target lacks B, as in [A, C], both are
        /// inserted before B, giving [A, C, B]. With a null key every entry is removed and target
        /// is copied in order.
        /// </summary>
        private static void UpdateListWithOrder(List<EnumerationValue> source, List<EnumerationValue> target, String currentValue)
        {
            // Remove all entries in source that do not match the current pump key
            for (int i = source.Count - 1; i >= 0; i--)
            {
                // Walking from the end means RemoveAt never shifts an index that is still to be
                // visited. Entries equal to currentValue all stay, including duplicates.
                EnumerationValue v = source[i];
                if (!v.Value.Equals(currentValue))
                {
                    source.RemoveAt(i);
                }
            }

            // Add all new values
            bool dontCheckIfItemExists = true;
            foreach (EnumerationValue item in target)
            {
                // Make sure currentValue is always the last item in the list
                if (source.Count > 0 && dontCheckIfItemExists && source[source.Count - 1].Value.Equals(item.Value))
                {
                    // From the first match on, the kept entry sits at its final place, so every
                    // later item is appended after it; the matching item itself is skipped so no
                    // duplicate is added.
                    dontCheckIfItemExists = false;
                    continue;
                }
                else if (source.Count <= 0)
                {
                    // With nothing kept there is no entry to insert before, so each item is
                    // appended in order.
                    dontCheckIfItemExists = false;
                }
                if (dontCheckIfItemExists)
                {
                    // Before the match, items are placed just ahead of the kept entry so that it
                    // moves toward its position in target order.
                    source.Insert(source.Count - 1, item);
                }
                else
                {
                    source.Add(item);
                }
            }
        }

        /// <summary>
        /// Null until the first successful SetSourcePumpKey; it is written only there.
        /// </summary>
        private String m_sourcePumpKey;
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public String SourcePumpKey
        {
            get { return m_sourcePumpKey; }
        }
        /// <summary>
        /// Does nothing unless emulation mode is both specified and enabled and the key differs, so
        /// repeating the same key is a no-op. The key must resolve to a description ID and a pump
        /// description dictionary; otherwise an ArgumentException is thrown before anything is
        /// stored.
        /// </summary>
        public void SetSourcePumpKey(String value)
        {
            if (((PumpMethod)Root).Configuration.IsEmulationModeEnabledSpecified
                && ((PumpMethod)Root).Configuration.IsEmulationModeEnabled
                && m_sourcePumpKey != value)
            {
                IDescriptionID desc = Helper.GetPumpDescriptionIDFromKey(value);
                if (desc == null)
                {
                    throw new ArgumentException(String.Format("Pump key not valid: {0} ", value));
                }
                PumpDescriptionDictionary pumpDesc = ((PumpMethod)Root).ISET1SystemDescriptions.FindPumpDescriptionDictionary(desc);
                if (pumpDesc == null)
                {
                    throw new ArgumentException(String.Format("No pump description dictionary available for {0}{1} ", desc.ModuleType, desc.Version));
                }
                // The key is stored before UpdateSolventCombinations runs, because
                // SetSourcePumpSolventCombinationKey looks up the pump dictionary through
                // SourcePumpKey.
                m_sourcePumpKey = value;

                // Each data type loads its own parameter set from the same dictionary. A Current
                // instance first forwards the key to its four siblings, which must be ISET1Model
                // instances or the casts throw, so that Default already holds the new pump's
                // parameters when the manual flag is cleared below.
                switch (TypeOfData)
                {
                    case DataType.Current:
                        {
                            ((ISET1Model)Default).SetSourcePumpKey(value);
                            ((ISET1Model)LowerLimit).SetSourcePumpKey(value);
                            ((ISET1Model)UpperLimit).SetSourcePumpKey(value);
                            ((ISET1Model)FullDefault).SetSourcePumpKey(value);
                            // A new source pump resets the offset to 0, which raises
                            // DelayVolumeOffset only if it was not already 0.
                            DelayVolumeOffset = 0;
                            SourcePumpParams.CopyFromDescriptions(pumpDesc.DefaultParams);
                            // Clearing the flag after the copy still matters: if it was true, the
                            // setter copies both compressibilities from the Default sibling, which
                            // was updated above.
                            ManualSelectSourcePumpParam = false;
                            break;
                        }
                    case DataType.Default:
                    case DataType.FullDefault:
                        SourcePumpParams.CopyFromDescriptions(pumpDesc.DefaultParams);
                        break;
                    case DataType.LowerLimit:
                        SourcePumpParams.CopyFromDescriptions(pumpDesc.LowerLimitParams);
                        break;
                    case DataType.UpperLimit:
                        SourcePumpParams.CopyFromDescriptions(pumpDesc.UpperLimitParams);
                        break;
                }
                // Runs for every data type; it selects the solvent combination key for the new
                // pump, which also refreshes SourcePump, and rebuilds the solvent combination
                // list.
                UpdateSolventCombinations(desc);
                // Through the override this also raises SourcePumpDescription.
                OnPropertyChanged("SourcePumpKey");
            }
        }

        /// <summary>
        /// Builds a new list on each call with one entry for each pump dictionary flagged Source,
        /// in dictionary order; the label is the formatted module type and version, and the value
        /// is the key that SetSourcePumpKey accepts.
        /// </summary>
        public List<EnumerationValue> GetSourcePumpList()
        {
            List<EnumerationValue> d = new List<EnumerationValue>();
            foreach (PumpDescriptionDictionary item in ((PumpMethod)Root).ISET1SystemDescriptions.PumpDescriptions)
            {
                if (item.Source)
                {
                    d.Add(new EnumerationValue(String.Format(PumpMethodResources.Emulation1ModuleDescriptionFormat, item.DescriptionID.ModuleType, item.DescriptionID.Version),
                        Helper.GetKeyFromPumpDescID(item.DescriptionID)));
                }
            }
            return d;
        }

        /// <summary>
        /// Written only by SetSourcePumpSolventCombinationKey; serialization stores the solvents,
        /// and the key is rebuilt from them on load.
        /// </summary>
        private String m_sourcePumpSolventCombinationKey;
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public String SourcePumpSolventCombinationKey
        {
            get { return m_sourcePumpSolventCombinationKey; }
        }
        /// <summary>
        /// Unlike the other key setters it does not return early for an unchanged key: while
        /// emulation is enabled it always re-parses the solvents and re-copies SourcePump, so it
        /// also serves as a refresh. It resolves the pump through SourcePumpKey, so
        /// SetSourcePumpKey must run first, as it does in each replay sequence.
        /// </summary>
        public void SetSourcePumpSolventCombinationKey(String value)
        {
            if (((PumpMethod)Root).Configuration.IsEmulationModeEnabledSpecified
                && ((PumpMethod)Root).Configuration.IsEmulationModeEnabled)
            {
                bool valueUpdated = false;
                if (m_sourcePumpSolventCombinationKey != value)
                {
                    m_sourcePumpSolventCombinationKey = value;
                    valueUpdated = true;
                }

                // The solvents are written straight into the backing fields, so Solvent1 and
                // Solvent2 raise no change notifications of their own.
                Helper.GetSolventsFromKey(value, out m_solvent1, out m_solvent2);

                IDescriptionID desc = Helper.GetPumpDescriptionIDFromKey(SourcePumpKey);
                PumpDescriptionDictionary pumpDesc = ((PumpMethod)Root).ISET1SystemDescriptions.FindPumpDescriptionDictionary(desc);
                if (pumpDesc == null)
                {
                    throw new ArgumentException(String.Format("No pump description dictionary available for {0}{1} ", desc.ModuleType, desc.Version));
                }

                // The lookup uses an empty mixer. If the pair has no characterization, the
                // solvents fall back to "Generic" with an empty second solvent, and valueUpdated
                // is forced so that listeners see the changed description even when the key string
                // was the same.
                PumpCharacterization character = pumpDesc.FindPumpCharacterization(Solvent1, Solvent2, String.Empty);
                if (character == null)
                {
                    m_solvent1 = "Generic";
                    m_solvent2 = String.Empty;
                    character = pumpDesc.FindPumpCharacterization(Solvent1, Solvent2, String.Empty);
                    valueUpdated = true;
                }

                // This calls OnPropertyChanged for all the nested properties like flow rate etc. -> do not call OnPropertyChanged again for all properties
                SourcePump.CopyFromDescriptions(desc, character, pumpDesc.DefaultParams, pumpDesc.UpperLimitParams, pumpDesc.LowerLimitParams);

                // Notifications go out only when the key changed or the fallback applied; a plain
                // refresh with the same key stays silent here.
                if (valueUpdated)
                {
                    OnPropertyChanged("SourcePumpSolventCombinationKey");
                    OnPropertyChanged("SolventModelDescription");
                }
            }
        }
        /// <summary>
        /// OnPropertyChanged raises this again whenever ManualSelectSolventModel changes.
        /// </summary>
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public bool SourcePumpSolventCombinationKeyEnabled
        {
            get { return ManualSelectSolventModel; }
        }

        private readonly MethodSamplerDescription m_sourceSampler;
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public MethodSamplerDescription SourceSampler
        {
            get { return m_sourceSampler; }
        }
        [IncludeIntoReport(false), NoLimitCheck(true)]
        IMethodSamplerDescription IISET1Model.SourceSampler
        {
            get { return m_sourceSampler; }
        }

        /// <summary>
        /// Null until the first successful SetSourceSamplerKey.
        /// </summary>
        private String m_sourceSamplerKey;
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public String SourceSamplerKey
        {
            get { return m_sourceSamplerKey; }
        }
        /// <summary>
        /// Guarded like SetSourcePumpKey. Three lookups must succeed before anything is stored: the
        /// ID from the key, the sampler dictionary for that ID, and a characterization for the
        /// syringe volume read from the same key; each failure throws ArgumentException.
        /// </summary>
        public void SetSourceSamplerKey(String value)
        {
            if (((PumpMethod)Root).Configuration.IsEmulationModeEnabledSpecified
                && ((PumpMethod)Root).Configuration.IsEmulationModeEnabled
                && m_sourceSamplerKey != value)
            {
                IDescriptionID id = Helper.GetSamplerDescriptionIDFromKey(value);
                if (id == null)
                {
                    throw new ArgumentException(string.Format(
                        "Invalid source sampler key {0}", value));
                }
                SamplerDescriptionDictionary sampDesc = ((PumpMethod)Root).ISET1SystemDescriptions.FindSamplerDescriptionDictionary(id);
                if (sampDesc == null)
                {
                    throw new ArgumentException(String.Format("No sampler description dictionary available for {0}{1} ", id.ModuleType, id.Version));
                }
                SamplerCharacterization sc = sampDesc.FindSamplerCharacterization(Helper.GetSyringeVolumeFromKey(value));
                if (sc == null)
                {
                    throw new ArgumentException(String.Format("Invalid source sampler syringe volume within key {0} ",
                        value));
                }

                m_sourceSamplerKey = value;
                // Unlike the pump path, the sampler description is copied here for every data
                // type, because no solvent step follows for samplers.
                SourceSampler.CopyFromDescription(id, sc, sampDesc.DefaultParams, sampDesc.UpperLimitParams, sampDesc.LowerLimitParams);

                // A Current instance forwards the key to its siblings before clearing its manual
                // flag, so that if the flag was true, the SeatCapVolume restored from Default
                // already belongs to the new sampler; the default parameters then overwrite the
                // parameter set and the offset returns to 0.
                switch (TypeOfData)
                {
                    case DataType.Current:
                        {
                            ((ISET1Model)Default).SetSourceSamplerKey(value);
                            ((ISET1Model)LowerLimit).SetSourceSamplerKey(value);
                            ((ISET1Model)UpperLimit).SetSourceSamplerKey(value);
                            ((ISET1Model)FullDefault).SetSourceSamplerKey(value);
                            ManualSelectSourceSamplerParam = false;
                            SourceSamplerParams.CopyFromDescriptions(sampDesc.DefaultParams);
                            DelayVolumeOffset = 0;
                            break;
                        }
                    case DataType.Default:
                    case DataType.FullDefault:
                        SourceSamplerParams.CopyFromDescriptions(sampDesc.DefaultParams);
                        break;
                    case DataType.LowerLimit:
                        SourceSamplerParams.CopyFromDescriptions(sampDesc.LowerLimitParams);
                        break;
                    case DataType.UpperLimit:
                        SourceSamplerParams.CopyFromDescriptions(sampDesc.UpperLimitParams);
                        break;
                }

                OnPropertyChanged("SourceSamplerKey");
            }
        }

        /// <summary>
        /// One entry per characterization of each sampler dictionary flagged Source, so a sampler
        /// with two syringe volumes gives two entries whose keys differ by volume. A volume above
        /// zero adds volume and unit to the label.
        /// </summary>
        public List<EnumerationValue> GetSourceSamplerList()
        {
            List<EnumerationValue> d = new List<EnumerationValue>();
            foreach (SamplerDescriptionDictionary item in ((PumpMethod)Root).ISET1SystemDescriptions.SamplerDescriptions)
            {
                if (item.Source)
                {
                    foreach (SamplerCharacterization chara in item.Characterizations)
                    {
                        if (chara.SyringeVolume > 0)
                        {
                            d.Add(new EnumerationValue(
                                String.Format(PumpMethodResources.Emulation1ModuleSyringeDescriptionFormat,
                                item.DescriptionID.ModuleType,
                                item.DescriptionID.Version,
                                chara.SyringeVolume, SourceSampler.Characterization.SyringeVolume_Unit),
                                Helper.GetSamplerKeyFromDescID(item.DescriptionID, chara.SyringeVolume)));
                        }
                        else
                        {
                            d.Add(new EnumerationValue(
                                String.Format(PumpMethodResources.Emulation1ModuleDescriptionFormat,
                                item.DescriptionID.ModuleType,
                                item.DescriptionID.Version),
                                Helper.GetSamplerKeyFromDescID(item.DescriptionID, chara.SyringeVolume)));
                        }
                    }
                }
            }
            return d;
        }

        #endregion
        #region Target Module

        /// <summary>
        /// Unlike the source modules, the target pump has no key; UpdateTargetPump fills it from
        /// the configured module type, the mixer and the current solvents.
        /// </summary>
        private readonly MethodPumpDescription m_targetPump;
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public MethodPumpDescription TargetPump
        {
            get { return m_targetPump; }
        }
        [NoLimitCheck(true), IncludeIntoReport(false)]
        IMethodPumpDescription IISET1Model.TargetPump
        {
            get { return m_targetPump; }
        }

        /// <summary>
        /// Filled by UpdateTargetSampler from the configured target sampler type and syringe.
        /// </summary>
        private readonly MethodSamplerDescription m_targetSampler;
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public MethodSamplerDescription TargetSampler
        {
            get { return m_targetSampler; }
        }
        [NoLimitCheck(true), IncludeIntoReport(false)]
        IMethodSamplerDescription IISET1Model.TargetSampler
        {
            get { return m_targetSampler; }
        }

        #endregion

        #region Method Source and Target composition

        #region Solvent-Model Section

        /// <summary>
        /// Controls whether the solvents come from the solvent composition (false) or stay as
        /// selected (true).
        /// </summary>
        private bool m_manualSelectSolventModel;
        public bool ManualSelectSolventModel
        {
            get { return m_manualSelectSolventModel; }
            // On a change the combinations are re-derived before the notification, which in turn
            // raises SourcePumpSolventCombinationKeyEnabled. UpdateCurrentSolventCombinations
            // tests the root's ISETV1Parameter flag, not this field, to decide whether to act.
            set
            {
                if (m_manualSelectSolventModel != value)
                {
                    m_manualSelectSolventModel = value;
                    UpdateCurrentSolventCombinations();
                    OnPropertyChanged("ManualSelectSolventModel");
                }
            }
        }

        /// <summary>
        /// Has no setter; it changes through SetSourcePumpSolventCombinationKey, OnCopyFrom and
        /// OnCopyFromSerializer.
        /// </summary>
        private String m_solvent1;
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public String Solvent1
        {
            get { return m_solvent1; }
        }

        private String m_solvent2;
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public String Solvent2
        {
            get { return m_solvent2; }
        }

        #endregion

        #region DelayVolume-Section

        /// <summary>
        /// Reset to 0 whenever a source key changes on a Current instance, and reset to the Default
        /// sibling's value when tuning is switched off.
        /// </summary>
        private double m_delayVolumeOffset;
        public double DelayVolumeOffset
        {
            get { return m_delayVolumeOffset; }
            set
            {
                // Exact double comparison: only a bitwise different value raises the notification.
                if (m_delayVolumeOffset != value)
                {
                    m_delayVolumeOffset = value;
                    OnPropertyChanged("DelayVolumeOffset");
                }
            }
        }
        #endregion

        #endregion
        #region Emulation State

        /// <summary>
        /// Switching tuning off, unless the data came from an infrastructure file, restores the
        /// offset from the Default sibling and the pressure from the parameters' own Default;
        /// switching it on changes nothing else. Default must be an ISET1Model or the cast throws.
        /// </summary>
        private bool m_enableTuning;
        public bool EnableTuning
        {
            get { return m_enableTuning; }
            set
            {
                if (m_enableTuning != value)
                {
                    m_enableTuning = value;
                    if (!value && !ContainsInfrastructureData)
                    {
                        DelayVolumeOffset = ((ISET1Model)Default).DelayVolumeOffset;
                        // Reset pressure
                        SourcePumpParams.Pressure = ((MethodPumpParameterType)SourcePumpParams.Default).Pressure;
                    }
                    OnPropertyChanged("EnableTuning");
                }
            }
        }
        #endregion
        #region Parameters

        /// <summary>
        /// Switching the manual flag off, unless the data came from an infrastructure file, puts
        /// back the Default sibling's SeatCapVolume; switching it on keeps the current value.
        /// </summary>
        private bool m_manualSelectSourceSamplerParam;
        public bool ManualSelectSourceSamplerParam
        {
            get { return m_manualSelectSourceSamplerParam; }
            set
            {
                if (m_manualSelectSourceSamplerParam != value)
                {
                    m_manualSelectSourceSamplerParam = value;
                    // Update only if not parsed from infrastructure file
                    if (!value && !ContainsInfrastructureData)
                    {
                        SourceSamplerParams.SeatCapVolume = ((ISET1Model)Default).SourceSamplerParams.SeatCapVolume;
                    }
                    OnPropertyChanged("ManualSelectSourceSamplerParam");
                }
            }
        }

        /// <summary>
        /// Mirrors SeatCapVolumeSpecified. The public setter can change it, but the next property
        /// change on SourceSamplerParams recomputes it.
        /// </summary>
        private bool m_useSourceSamplerDefaultsSpecified;
        public bool UseSourceSamplerDefaultsSpecified
        {
            get { return m_useSourceSamplerDefaultsSpecified; }
            set
            {
                if (m_useSourceSamplerDefaultsSpecified != value)
                {
                    m_useSourceSamplerDefaultsSpecified = value;
                    OnPropertyChanged("UseSourceSamplerDefaultsSpecified");
                }
            }
        }

        private void UpdateUseSourceSamplerDefaultsSpecified()
        {
            UseSourceSamplerDefaultsSpecified = SourceSamplerParams.SeatCapVolumeSpecified;
        }

        /// <summary>
        /// samplerParams
        /// </summary>
        private readonly MethodSamplerParameterType m_sourceSamplerParams;
        public MethodSamplerParameterType SourceSamplerParams
        {
            get { return m_sourceSamplerParams; }
        }

        IMethodSamplerParameterType IISET1Model.SourceSamplerParams
        {
            get { return m_sourceSamplerParams; }
        }

        /// <summary>
        /// Switching the manual flag off, unless the data came from an infrastructure file, puts
        /// back both compressibilities from the Default sibling.
        /// </summary>
        private bool m_manualSelectSourcePumpParam;
        public bool ManualSelectSourcePumpParam
        {
            get { return m_manualSelectSourcePumpParam; }
            set
            {
                if (m_manualSelectSourcePumpParam != value)
                {
                    m_manualSelectSourcePumpParam = value;
                    // Update only if not parsed from infrastructure file
                    if (!value && !ContainsInfrastructureData)
                    {
                        SourcePumpParams.Compressibility1 = ((ISET1Model)Default).SourcePumpParams.Compressibility1;
                        SourcePumpParams.Compressibility2 = ((ISET1Model)Default).SourcePumpParams.Compressibility2;
                    }
                    OnPropertyChanged("ManualSelectSourcePumpParam");
                }
            }
        }

        /// <summary>
        /// Mirrors whether either compressibility is specified; a public assignment lasts only
        /// until SourcePumpParams raises its next change.
        /// </summary>
        private bool m_useSourcePumpDefaultsSpecified;
        public bool UseSourcePumpDefaultsSpecified
        {
            get { return m_useSourcePumpDefaultsSpecified; }
            set
            {
                if (m_useSourcePumpDefaultsSpecified != value)
                {
                    m_useSourcePumpDefaultsSpecified = value;
                    OnPropertyChanged("UseSourcePumpDefaultsSpecified");
                }
            }
        }

        private void UpdateUseSourcePumpDefaultsSpecified()
        {
            // True when either flag is set; for example, only Compressibility2Specified being true
            // still gives true.
            UseSourcePumpDefaultsSpecified = SourcePumpParams.Compressibility1Specified || SourcePumpParams.Compressibility2Specified;
        }

        /// <summary>
        /// pumpParams
        /// </summary>
        private readonly MethodPumpParameterType m_sourcePumpParams;
        public MethodPumpParameterType SourcePumpParams
        {
            get { return m_sourcePumpParams; }
        }

        IMethodPumpParameterType IISET1Model.SourcePumpParams
        {
            get { return m_sourcePumpParams; }
        }

        #endregion

        #region Extra Properties for UI

        /// <summary>
        /// The format string, input mask and unit are carried over by OnCopyFrom; the serializer
        /// methods leave them out.
        /// </summary>
        private String m_delayVolumeOffset_FormatString;
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public String DelayVolumeOffset_FormatString
        {
            get { return m_delayVolumeOffset_FormatString; }
            set
            {
                if (m_delayVolumeOffset_FormatString != value)
                {
                    m_delayVolumeOffset_FormatString = value;
                    OnPropertyChanged("DelayVolumeOffset_FormatString");
                }
            }
        }

        private String m_delayVolumeOffset_InputMask;
        [NoLimitCheck(true), IncludeIntoReport(false)]
        public String DelayVolumeOffset_InputMask
        {
            get { return m_delayVolumeOffset_InputMask; }
            set
            {
                if (m_delayVolumeOffset_InputMask != value)
                {
                    m_delayVolumeOffset_InputMask = value;
                    OnPropertyChanged("DelayVolumeOffset_InputMask");
                }
            }
        }

        private String m_delayVolumeOffset_Unit;
        [IncludeIntoReport(false), NoLimitCheck(true)]
        public String DelayVolumeOffset_Unit
        {
            get { return m_delayVolumeOffset_Unit; }
            set
            {
                if (m_delayVolumeOffset_Unit != value)
                {
                    m_delayVolumeOffset_Unit = value;
                    OnPropertyChanged("DelayVolumeOffset_Unit");
                }
            }
        }

        #endregion
        #region Serialization/ Deep Copy

        /// <summary>
        /// The two serializer overrides below cast their argument to this type.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.ISET1Model();
        }

        /// <summary>
        /// The order matters. The four descriptions are merged into the system descriptions before
        /// the keys are replayed, so the keys resolve instead of throwing. The solvents are copied
        /// before the solvent key is built from them. The keys are replayed before the tuning,
        /// offset and parameters, because on a Current instance the key setters reset these to
        /// defaults, and the copied values must win.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ISET1Model otherModel = (ISET1Model)src;

            SourcePump.CopyFrom(otherModel.SourcePump);
            SourceSampler.CopyFrom(otherModel.SourceSampler);
            TargetPump.CopyFrom(otherModel.TargetPump);
            TargetSampler.CopyFrom(otherModel.TargetSampler);

			// Source modules are merged with the source flag and target modules with the target
			// flag, so a module used only as a target does not join the source lists.
			CheckAndUpdatePumpDescriptionList(SourcePump, false, true);
			CheckAndUpdateSamplerDescriptionList(SourceSampler, false, true);
			CheckAndUpdatePumpDescriptionList(TargetPump, true, false);
			CheckAndUpdateSamplerDescriptionList(TargetSampler, true, false);

            // The solvents and the manual flag go straight into their fields, which bypasses the
            // setter's re-derivation; the single ManualSelectSolventModel notification is raised
            // at the end.
            m_solvent1 = otherModel.m_solvent1;
            m_solvent2 = otherModel.m_solvent2;
            bool solventModelChanged = false;
            if (otherModel.ManualSelectSolventModel != m_manualSelectSolventModel)
            {
                solventModelChanged = true;
                m_manualSelectSolventModel = otherModel.ManualSelectSolventModel;
            }
            DelayVolumeOffset_FormatString = otherModel.DelayVolumeOffset_FormatString;
            DelayVolumeOffset_InputMask = otherModel.DelayVolumeOffset_InputMask;
            DelayVolumeOffset_Unit = otherModel.DelayVolumeOffset_Unit;

			// Each key is rebuilt from the copied description; an unchanged key does nothing. A
			// changed pump key may replace the solvents through the automatic solvent detection,
			// and the next line then rebuilds the solvent key from whatever Solvent1 and Solvent2
			// hold.
			SetSourcePumpKey(Helper.GetKeyFromPumpDescID(SourcePump.DescriptionID));
			SetSourceSamplerKey(Helper.GetSamplerKeyFromDescID(SourceSampler.DescriptionID, SourceSampler.Characterization.SyringeVolume));
			SetSourcePumpSolventCombinationKey(Helper.GetSolventCombinationKeyFormat(Solvent1, Solvent2));
			
			// The targets are refreshed after the solvents because UpdateTargetPump looks up the
			// characterization by Solvent1 and Solvent2. UpdateTargetPump has no emulation-mode
			// guard and throws if the configured module type has no target dictionary.
			UpdateTargetPump();
			UpdateTargetSampler();

            // Tuning comes before the offset, so an offset restored by switching tuning off is
            // overwritten by the copied value.
            EnableTuning = otherModel.EnableTuning;
            DelayVolumeOffset = otherModel.DelayVolumeOffset;

            // Each manual flag is set before its parameters are copied, so values that the setter
            // restores from Default are replaced by the source model's parameters.
            ManualSelectSourceSamplerParam = otherModel.ManualSelectSourceSamplerParam;
            SourceSamplerParams.CopyFrom(otherModel.SourceSamplerParams);
            ManualSelectSourcePumpParam = otherModel.ManualSelectSourcePumpParam;
            SourcePumpParams.CopyFrom(otherModel.SourcePumpParams);

            if (solventModelChanged)
            {
                OnPropertyChanged("ManualSelectSolventModel");
            }
        }

        /// <summary>
        /// Follows the same sequence as OnCopyFrom: build the descriptions, merge them into the
        /// system descriptions, set the solvents and the manual flag without notification, replay
        /// the keys, refresh the targets, then apply the flags.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.ISET1Model input = (Serializer.ISET1Model)serObj;

            BusinessObject.FromSerObject(SourcePump, input.SourcePump);
            BusinessObject.FromSerObject(SourceSampler, input.SourceSampler);
            BusinessObject.FromSerObject(TargetPump, input.TargetPump);
            BusinessObject.FromSerObject(TargetSampler, input.TargetSampler);

            CheckAndUpdateSamplerDescriptionList(TargetSampler, true, false);
            CheckAndUpdatePumpDescriptionList(SourcePump, false, true);
            CheckAndUpdateSamplerDescriptionList(SourceSampler, false, true);
            CheckAndUpdatePumpDescriptionList(TargetPump, true, false);

            m_solvent1 = input.Solvent1;
            m_solvent2 = input.Solvent2;
			bool solventModelChanged = false;
			if (input.ManualSelectSolventModel != m_manualSelectSolventModel)
			{
				solventModelChanged = true;
				m_manualSelectSolventModel = input.ManualSelectSolventModel;
			}
			
			SetSourcePumpKey(Helper.GetKeyFromPumpDescID(SourcePump.DescriptionID));
			SetSourceSamplerKey(Helper.GetSamplerKeyFromDescID(SourceSampler.DescriptionID, SourceSampler.Characterization.SyringeVolume));
			SetSourcePumpSolventCombinationKey(Helper.GetSolventCombinationKeyFormat(Solvent1, Solvent2));

			UpdateTargetPump();
			UpdateTargetSampler();
			
            // Tuning precedes the offset so that the offset read from the serialized data is the
            // one that remains.
            EnableTuning = BusinessObject.FromSerBool(input.EnableTuning);
            DelayVolumeOffset = BusinessObject.FromSerDouble(input.DelayVolumeOffset);
            ManualSelectSourceSamplerParam = input.ManualSelectSourceSamplerParam;
			ManualSelectSourcePumpParam = BusinessObject.FromSerBool(input.ManualSelectSourcePumpParam);

            // With infrastructure data the serialized parameters are ignored, and the parameters
            // keep what the key setters loaded from the description dictionaries.
            if (!ContainsInfrastructureData)
            {
                BusinessObject.FromSerObject(SourceSamplerParams, input.SourceSamplerParams);
                BusinessObject.FromSerObject(SourcePumpParams, input.SourcePumpParams);
            }

            if (solventModelChanged)
            {
                OnPropertyChanged("ManualSelectSolventModel");
            }
        }

        /// <summary>
        /// The keys are not written; on load they are rebuilt from the stored descriptions,
        /// solvents and syringe volume.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.ISET1Model output = (Serializer.ISET1Model)serObj;

            output.SourcePump = BusinessObject.ToSerObject<Serializer.PumpDescription>(SourcePump);
            output.SourceSampler = BusinessObject.ToSerObject<Serializer.SamplerDescription>(SourceSampler);
			output.TargetPump = BusinessObject.ToSerObject<Serializer.PumpDescription>(TargetPump);
			output.TargetSampler = BusinessObject.ToSerObject<Serializer.SamplerDescription>(TargetSampler);

            output.ManualSelectSolventModel = ManualSelectSolventModel;
            output.Solvent1 = BusinessObject.ToSerString(Solvent1);
            output.Solvent2 = BusinessObject.ToSerString(Solvent2);
            output.DelayVolumeOffset = DelayVolumeOffset;
            output.EnableTuning = EnableTuning;

            output.ManualSelectSourceSamplerParam = ManualSelectSourceSamplerParam;
            output.SourceSamplerParams = BusinessObject.ToSerObject<Serializer.SamplerParameterType>(SourceSamplerParams);
            output.ManualSelectSourcePumpParam = ManualSelectSourcePumpParam;
            output.SourcePumpParams = BusinessObject.ToSerObject<Serializer.PumpParameterType>(SourcePumpParams);
        }

        /// <summary>
        /// Chains the derived notifications: SourcePumpKey also raises SourcePumpDescription,
        /// SourceSamplerKey raises SourceSamplerDescription, and ManualSelectSolventModel raises
        /// SourcePumpSolventCombinationKeyEnabled. The recursion ends because the derived names are
        /// not in the switch.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            switch (propertyName)
            {
                case "SourcePumpKey":
                    OnPropertyChanged("SourcePumpDescription");
                    break;
                case "SourceSamplerKey":
                    OnPropertyChanged("SourceSamplerDescription");
                    break;
				case "ManualSelectSolventModel":
					OnPropertyChanged("SourcePumpSolventCombinationKeyEnabled");
					break;
            }
        }
        #endregion
        #region private methods
        /// <summary>
        /// Has three outcomes. When a dictionary and a characterization for the solvents and mixer
        /// both exist, pumpDesc is refreshed from the dictionary and the flags and lists stay
        /// untouched. When the dictionary exists but has no such characterization, a copy of the
        /// method's characterization is added. When there is no dictionary, one is built from the
        /// method description. The last two cases also rebuild the solvent and source pump lists,
        /// so the description becomes known to later key lookups.
        /// </summary>
        private void CheckAndUpdatePumpDescriptionList(MethodPumpDescription pumpDesc, bool target, bool source)
        {
            // update the SystemDescriptions
            PumpDescriptionDictionary pumpDictionary =
                ISET1SystemDescriptionsBO.FindPumpDictionary(
                ((PumpMethod)Root).ISET1SystemDescriptions,
                pumpDesc.DescriptionID);
            if (pumpDictionary != null)
            {
                PumpCharacterization pumpChar = pumpDictionary.FindPumpCharacterization(pumpDesc.Characterization.Solvent1,
                    pumpDesc.Characterization.Solvent2, pumpDesc.Characterization.Mixer);
                if (pumpChar != null)
                {
                    pumpDesc.CopyFromDescriptions(pumpDesc.DescriptionID, pumpChar, pumpDictionary.DefaultParams, pumpDictionary.UpperLimitParams, pumpDictionary.LowerLimitParams);
                    return;
                }
                else
                {
                    //updates the characterization list if the config differs from the supported pump modules
                    PumpCharacterization newPumpChar = new PumpCharacterization();
                    newPumpChar.CopyFromMethod(pumpDesc.Characterization);
                    // The new characterization is appended to the shared dictionary, so later
                    // lookups for the same solvents and mixer find it.
                    pumpDictionary.Characterizations.Add(newPumpChar);
                    //this updates the source and Target on all next levels method>Results>Method if necessary!
                    if (target && !pumpDictionary.Target)
                    {
                        pumpDictionary.Target = true;
                    }
                    if (source && !pumpDictionary.Source)
                    {
                        pumpDictionary.Source = true;
                    }
                    // The solvent combination list is rebuilt from the characterizations stored
                    // under this description's ID.
                    UpdatePossiblePumpSolventCombinations(pumpDesc.DescriptionID);
                    UpdateSourcePumpList();
                }
            }
            else
            {
                // description does not exist --> create new
                PumpDescriptionDictionary des = new PumpDescriptionDictionary();
                des.CopyFromMethod(pumpDesc, target, source);
                ((PumpMethod)Root).ISET1SystemDescriptions.PumpDescriptions.Add(des);
                UpdatePossiblePumpSolventCombinations(pumpDesc.DescriptionID);
                UpdateSourcePumpList();
            }
        }

        /// <summary>
        /// Same three outcomes as the pump version, with the characterization keyed on syringe
        /// volume; samplers have no solvent list, so only the source sampler list is rebuilt.
        /// </summary>
        private void CheckAndUpdateSamplerDescriptionList(MethodSamplerDescription samplerDesc, bool target, bool source)
        {
            // update the SystemDescriptions
            SamplerDescriptionDictionary samplerDictionary =
                ISET1SystemDescriptionsBO.FindSamplerDictionary(
                ((PumpMethod)Root).ISET1SystemDescriptions,
                samplerDesc.DescriptionID);
            if (samplerDictionary != null)
            {
                SamplerCharacterization samplerChar = samplerDictionary.FindSamplerCharacterization(samplerDesc.Characterization.SyringeVolume);
                if (samplerChar != null)
                {
                    samplerDesc.CopyFromDescription(samplerDesc.DescriptionID, samplerChar, samplerDictionary.DefaultParams, samplerDictionary.UpperLimitParams, samplerDictionary.LowerLimitParams);
                    return;
                }
                else
                {
                    SamplerCharacterization newSamplerChar = new SamplerCharacterization();
                    newSamplerChar.CopyFromMethod(samplerDesc.Characterization);
                    samplerDictionary.Characterizations.Add(newSamplerChar);
                    // updates the source and Target on all next levels method>Results>Method if necessary!
                    if (target && !samplerDictionary.Target)
                    {
                        samplerDictionary.Target = true;
                    }
                    if (source && !samplerDictionary.Source)
                    {
                        samplerDictionary.Source = true;
                    }
                    UpdateSourceSamplerList();
                }
            }
            else
            {
                // description does not exist --> create new
                SamplerDescriptionDictionary des = new SamplerDescriptionDictionary();
                des.CopyFromMethod(samplerDesc, target, source);
                ((PumpMethod)Root).ISET1SystemDescriptions.SamplerDescriptions.Add(des);
                UpdateSourceSamplerList();
            }
        }
        #endregion
        #region local methods
        /// <summary>
        /// With emulation enabled, replays the source keys and refreshes both targets. Unchanged
        /// keys do nothing, but the solvent key setter and the target updates always run again, so
        /// changes to the configured mixer or target sampler reach TargetPump and TargetSampler.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            if (((PumpMethod)Root).Configuration.IsEmulationModeEnabledSpecified
                && ((PumpMethod)Root).Configuration.IsEmulationModeEnabled)
            {
                SetSourcePumpKey(Helper.GetKeyFromPumpDescID(SourcePump.DescriptionID));
                SetSourceSamplerKey(Helper.GetSamplerKeyFromDescID(SourceSampler.DescriptionID, SourceSampler.Characterization.SyringeVolume));
                SetSourcePumpSolventCombinationKey(Helper.GetSolventCombinationKeyFormat(Solvent1, Solvent2));
                UpdateTargetPump();
                UpdateTargetSampler();
            }
        }
        /// <summary>
        /// Rebuilds all three lists from the current system descriptions, each keeping the entry of
        /// its current key; the solvent list uses the source pump's ID.
        /// </summary>
        public void UpdateISETDescriptions()
        {
            UpdateSourceSamplerList();
            UpdateSourcePumpList();
            UpdatePossiblePumpSolventCombinations(SourcePump.DescriptionID);
        }

        /// <summary>
        /// Returns an empty string unless the device supports the Extended or
        /// ExtendedWithoutGeneric solvent types. Otherwise it returns the name of the extended
        /// solvent type on the selected channel of composition entry channelIndex, if that type is
        /// specified, and an empty string if not. The callers pass 0 for the first solvent and 1
        /// for the second.
        /// </summary>
        private String GetSolventNameFromSolventComposition(int channelIndex)
        {
            if (((PumpMethod)Root).Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported !=
                SolventTypeSupport.Extended 
                && ((PumpMethod)Root).Configuration.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported !=
                SolventTypeSupport.ExtendedWithoutGeneric)
            {
                return String.Empty;
            }

            if (((PumpMethod)Root).SolventComposition[channelIndex].Channel1ExtendedSolventTypeSpecified
                && ((PumpMethod)Root).SolventComposition[channelIndex].SelectedSolventChannel == SelectedSolventChannelEnum.Channel1)
            {
                return Helper.GetSolventNameFromExtendedSolvent(((PumpMethod)Root).SolventComposition[channelIndex].Channel1ExtendedSolventType);
            }

            if (((PumpMethod)Root).SolventComposition[channelIndex].Channel2ExtendedSolventTypeSpecified
                && ((PumpMethod)Root).SolventComposition[channelIndex].SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
            {
                return Helper.GetSolventNameFromExtendedSolvent(((PumpMethod)Root).SolventComposition[channelIndex].Channel2ExtendedSolventType);
            }
            return String.Empty;
        }

        /// <summary>
        /// Acts only when the root's emulation mode and ISETV1Parameter are specified and that
        /// parameter's ManualSelectSolventModel is false; it then re-derives the solvents for the
        /// source pump and refreshes the target pump, whose result is discarded.
        /// </summary>
        internal void UpdateCurrentSolventCombinations()
        {
            if (((PumpMethod)Root).EmulationModeSpecified
                && ((PumpMethod)Root).EmulationMode.ISETV1ParameterSpecified
                && !((PumpMethod)Root).EmulationMode.ISETV1Parameter.ManualSelectSolventModel)
            {
                UpdateSolventCombinations(SourcePump.DescriptionID);
                UpdateTargetPump();
            }
        }

        /// <summary>
        /// In automatic mode the solvents come from composition entries 0 and 1; in manual mode the
        /// current ones are kept. For example, with only entry 0 set to "Water" and no
        /// characterization for ("Water", "") with an empty mixer, the key is built from
        /// ("Generic", ""). An ID with no dictionary throws.
        /// </summary>
        private void UpdateSolventCombinations(IDescriptionID descID)
        {
            String solvent1 = Solvent1;
            String solvent2 = Solvent2;
            if (!ManualSelectSolventModel)
            {
                solvent1 = GetSolventNameFromSolventComposition(0);
                solvent2 = GetSolventNameFromSolventComposition(1);
            }

            PumpDescriptionDictionary desc = ((PumpMethod)Root).ISET1SystemDescriptions.FindPumpDescriptionDictionary(descID);
            if (desc == null)
            {
                throw new ArgumentException(String.Format(
                    "No pump description dictionary available for {0}{1} ",
                        descID.ModuleType,
                        descID.Version));
            }

            PumpCharacterization character = desc.FindPumpCharacterization(solvent1, solvent2, String.Empty);
            if (character == null)
            {
                solvent1 = "Generic";
                solvent2 = String.Empty;
            }
            // The key is set before the list is rebuilt, because the list update keeps the entry
            // whose value equals SourcePumpSolventCombinationKey.
            SetSourcePumpSolventCombinationKey(Helper.GetSolventCombinationKeyFormat(solvent1, solvent2));
            UpdatePossiblePumpSolventCombinations(descID);
        }

        /// <summary>
        /// Returns empty when no mixer is specified; a specified custom mixer wins, even over
        /// NoMixerInstalled. Otherwise it returns the firmware string of the first supported mixer
        /// type matching the installed one, and empty for NoMixerInstalled or when nothing matches.
        /// </summary>
        private String GetMixerFromTargetPumpConfig()
        {
            PumpConfig pumpConfig = ((PumpMethod)Root).Configuration;
            if (!pumpConfig.InstalledMixerSpecified)
            {
                return string.Empty;
            }
            if (pumpConfig.InstalledMixer.CustomMixerSpecified)
            {
                return pumpConfig.InstalledMixer.CustomMixer;
            }
            if (pumpConfig.InstalledMixer.MixerType == MixerTypeEnum.NoMixerInstalled)
            {
                return string.Empty;
            }
            foreach (SupportedMixerType syringeDesc in pumpConfig.DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
            {
                if (syringeDesc.MixerType == pumpConfig.InstalledMixer.MixerType)
                {
                    return syringeDesc.MixerFwString;
                }
            }       
            return string.Empty;
        }

        /// <summary>
        /// Uses the latest target dictionary for the configured sampler type. If that dictionary or
        /// the configured syringe's characterization does not exist, it returns silently and
        /// TargetSampler keeps its old data.
        /// </summary>
        private void UpdateTargetSampler()
        {
            if (((PumpMethod)Root).Configuration.IsEmulationModeEnabledSpecified
                && ((PumpMethod)Root).Configuration.IsEmulationModeEnabled)
            {
                SamplerDescriptionDictionary samplerDesc = ((PumpMethod)Root).ISET1SystemDescriptions.FindLatestTargetSamplerDescriptionDictionary(((PumpMethod)Root).Configuration.EmulationTargetSampler.Type);
                if (samplerDesc == null)
                {
                    return;
                }
                SamplerCharacterization samplerChar = samplerDesc.FindSamplerCharacterization(((PumpMethod)Root).Configuration.EmulationTargetSampler.Syringe);
                if (samplerChar == null)
                {
                    return;
                }
                TargetSampler.CopyFromDescription(samplerDesc.DescriptionID, samplerChar, samplerDesc.DefaultParams,
                                                  samplerDesc.UpperLimitParams, samplerDesc.LowerLimitParams);
            }
        }

        /// <summary>
        /// Not guarded by emulation mode. It throws when the configured module type has no target
        /// dictionary. It tries the current solvents with the configured mixer, then "Generic" with
        /// the same mixer, and returns false, leaving TargetPump unchanged, when neither exists.
        /// The calls above discard the result.
        /// </summary>
        private bool UpdateTargetPump()
        {
            String mixer = GetMixerFromTargetPumpConfig();
            PumpDescriptionDictionary pumpDesc = ((PumpMethod)Root).ISET1SystemDescriptions.FindLatestTargetPumpDescriptionDictionary(((PumpConfig)Root.Configuration).ModuleType);
            if (pumpDesc == null)
            {
                throw new ArgumentException(String.Format(
                    "No pump description dictionary available for {0}",
                        ((PumpConfig)Root.Configuration).ModuleType));
            }
            PumpCharacterization character = pumpDesc.FindPumpCharacterization(Solvent1, Solvent2, mixer);
            if (character == null)
            {
                character = pumpDesc.FindPumpCharacterization("Generic", String.Empty, mixer);
                if (character == null)
                {
                    return false;
                }
            }
            TargetPump.CopyFromDescriptions(pumpDesc.DescriptionID, character, pumpDesc.DefaultParams, pumpDesc.UpperLimitParams, pumpDesc.LowerLimitParams);
            return true;

        }
        /// <summary>
        /// Uses the same merge as UpdateListWithOrder, with SourcePumpSolventCombinationKey as the
        /// entry to keep and the characterizations of desc as the fresh entries.
        /// </summary>
        private void UpdatePossiblePumpSolventCombinations(IDescriptionID desc)
        {
            // Remove all entries in source that do not match the current pump key
            for (int i = SourcePumpSolventCombinations.Count - 1; i >= 0; i--)
            {
                EnumerationValue v = SourcePumpSolventCombinations[i];
                // Walking backwards keeps RemoveAt from skipping an entry.
                if (!v.Value.Equals(SourcePumpSolventCombinationKey))
                {
                    SourcePumpSolventCombinations.RemoveAt(i);
                }
            }

            // Add all new values
            bool dontCheckIfItemExists = true;
            foreach (EnumerationValue item in GetPumpCharacterizationSolventList(desc))
            {
                // Make sure currentValue is always the last item in the list
                if (SourcePumpSolventCombinations.Count > 0 && dontCheckIfItemExists
                    && SourcePumpSolventCombinations[SourcePumpSolventCombinations.Count - 1].Value.Equals(item.Value))
                {
                    dontCheckIfItemExists = false;
                    continue;
                }
                else if (SourcePumpSolventCombinations.Count <= 0)
                {
                    dontCheckIfItemExists = false;
                }
                if (dontCheckIfItemExists)
                {
                    SourcePumpSolventCombinations.Insert(SourcePumpSolventCombinations.Count - 1, item);
                }
                else
                {
                    SourcePumpSolventCombinations.Add(item);
                }
            }
        }
        /// <summary>
        /// Manual mode is always plausible. In automatic mode the answer is true only if the source
        /// pump's dictionary has a characterization for the composition's solvents with an empty
        /// mixer; unlike UpdateSolventCombinations, the "Generic" fallback is not counted.
        /// </summary>
        internal bool IsAutoDetectSolventCombinationPlausible()
        {
            if (!ManualSelectSolventModel)
            {
                String solvent1 = GetSolventNameFromSolventComposition(0);
                String solvent2 = GetSolventNameFromSolventComposition(1);
                PumpDescriptionDictionary desc = ((PumpMethod)Root).ISET1SystemDescriptions.FindPumpDescriptionDictionary(SourcePump.DescriptionID);
                if (desc == null)
                {
                    return false;
                }
                PumpCharacterization character = desc.FindPumpCharacterization(solvent1, solvent2, String.Empty);
                if (character == null)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// The write counterpart of the check above: in automatic mode it throws when the source
        /// pump has no dictionary, and switches the key to ("Generic", "") when the detected
        /// solvents have no characterization. When they do, it changes nothing.
        /// </summary>
        internal void MakeAutoDetectSolventCombinationPlausible()
        {
            if (!ManualSelectSolventModel)
            {
                String solvent1 = GetSolventNameFromSolventComposition(0);
                String solvent2 = GetSolventNameFromSolventComposition(1);
                PumpDescriptionDictionary desc = ((PumpMethod)Root).ISET1SystemDescriptions.FindPumpDescriptionDictionary(SourcePump.DescriptionID);
                if (desc == null)
                {
                    throw new ArgumentException(String.Format(
                        "No pump description dictionary available for {0}{1} ",
                            SourcePump.DescriptionID.ModuleType,
                            SourcePump.DescriptionID.Version));
                }
                PumpCharacterization character = desc.FindPumpCharacterization(solvent1, solvent2, String.Empty);
                if (character == null)
                {
                    solvent1 = "Generic";
                    solvent2 = String.Empty;
                    SetSourcePumpSolventCombinationKey(Helper.GetSolventCombinationKeyFormat(solvent1, solvent2));
                }
            }
        }
        /// <summary>
        /// Always reads the solvents from the composition, whatever the manual flag, and looks up
        /// the dictionary by TargetPump's current ID. It passes if the solvents or the "Generic"
        /// fallback have a characterization for the configured mixer, mirroring the two tries in
        /// UpdateTargetPump.
        /// </summary>
        internal bool IsTargetPumpMixerPlausible()
        {
            String solvent1 = GetSolventNameFromSolventComposition(0);
            String solvent2 = GetSolventNameFromSolventComposition(1);
            String mixer = GetMixerFromTargetPumpConfig();

            PumpDescriptionDictionary desc = ((PumpMethod)Root).ISET1SystemDescriptions.FindPumpDescriptionDictionary(TargetPump.DescriptionID);
            if (desc == null)
            {
                return false;
            }
            PumpCharacterization character = desc.FindPumpCharacterization(solvent1, solvent2, mixer);
            if (character != null)
            {
                return true;
            }
            solvent1 = "Generic";
            solvent2 = String.Empty;
            character = desc.FindPumpCharacterization(solvent1, solvent2, mixer);
            if (character != null)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Performs the same two lookups as UpdateTargetSampler and also requires the target
        /// sampler to be specified in the configuration; it does not check emulation mode.
        /// </summary>
        internal bool IsTargetSamplerPlausible()
        {
            if (!((PumpConfig)Root.Configuration).EmulationTargetSamplerSpecified)
            {
                return false;
            }
            SamplerDescriptionDictionary samplerDesc = ((PumpMethod)Root).ISET1SystemDescriptions.FindLatestTargetSamplerDescriptionDictionary(((PumpConfig)Root.Configuration).EmulationTargetSampler.Type);
            if (samplerDesc == null)
            {
                return false;
            }
            SamplerCharacterization samplerChar = samplerDesc.FindSamplerCharacterization(((PumpConfig)Root.Configuration).EmulationTargetSampler.Syringe);
            if (samplerChar == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Every dictionary with an equal ID contributes, and each characterization gives: one
        /// solvent only, one entry keyed with that solvent first and an empty second; two different
        /// solvents, two entries in both orders, so ("Water", "Methanol") also offers ("Methanol",
        /// "Water"); two equal solvents, one entry; none, nothing. Duplicates across
        /// characterizations are not removed.
        /// </summary>
        private IEnumerable<EnumerationValue> GetPumpCharacterizationSolventList(IDescriptionID descriptionID)
        {
            List<EnumerationValue> d = new List<EnumerationValue>();
            foreach (PumpDescriptionDictionary item in ((PumpMethod)Root).ISET1SystemDescriptions.PumpDescriptions)
            {
                if (item.DescriptionID.Equals(descriptionID))
                {
                    foreach (PumpCharacterization chara in item.Characterizations)
                    {
                        if (!String.IsNullOrEmpty(chara.Solvent1) && String.IsNullOrEmpty(chara.Solvent2))
                        {
                            d.Add(new EnumerationValue(chara.Solvent1,
                                Helper.GetSolventCombinationKeyFormat(chara.Solvent1, String.Empty)));
                        }
                        else if (String.IsNullOrEmpty(chara.Solvent1) && !String.IsNullOrEmpty(chara.Solvent2))
                        {
                            d.Add(new EnumerationValue(chara.Solvent2,
                                Helper.GetSolventCombinationKeyFormat(chara.Solvent2, String.Empty)));
                        }
                        else if (!String.IsNullOrEmpty(chara.Solvent1)
                            && !String.IsNullOrEmpty(chara.Solvent2)
                            && !chara.Solvent1.Equals(chara.Solvent2))
                        {
                            d.Add(new EnumerationValue(
                                                    String.Format(
                                                        PumpMethodResources.Emulation1SolventFormat,
                                                        chara.Solvent1, chara.Solvent2),
                                                        Helper.GetSolventCombinationKeyFormat(chara.Solvent1, chara.Solvent2)));

                            d.Add(new EnumerationValue(
                                                    String.Format(
                                                        PumpMethodResources.Emulation1SolventFormat,
                                                        chara.Solvent2, chara.Solvent1),
                                                        Helper.GetSolventCombinationKeyFormat(chara.Solvent2, chara.Solvent1)));
                        }
                        else if (!String.IsNullOrEmpty(chara.Solvent1)
                            && !String.IsNullOrEmpty(chara.Solvent2)
                            && chara.Solvent1.Equals(chara.Solvent2))
                        {
                            d.Add(new EnumerationValue(String.Format(PumpMethodResources.Emulation1SolventFormat, chara.Solvent1, chara.Solvent2),
                                    Helper.GetSolventCombinationKeyFormat(chara.Solvent1, chara.Solvent2)));
                        }
                    }
                }
            }
            return d;
        }
        #endregion
    }
    #endregion
}
