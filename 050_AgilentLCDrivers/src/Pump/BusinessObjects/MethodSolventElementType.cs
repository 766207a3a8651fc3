/*
 * Holds one solvent entry of a pump method: a channel, a percentage, a Used switch, and standard
 * and extended solvent-type definitions plus user names for two sub-channels, one of which is
 * selected. Two values cached from the pump configuration drive a set of Specified flags and
 * NeedsPersistence checks, together with Used; these decide which definitions are exposed and
 * serialized. The two values are the supported solvent-type scheme and whether a solvent selection
 * valve is both supported and installed. Four private valid flags record which definitions
 * actually hold data; they are set on deserialization and copying, checked by
 * OnIsConsistentWithConfig and rewritten by OnAdaptToConfig, whose branches follow the same
 * conditions in the same order. Changes to Used or to the selected sub-channel also refresh the
 * root method's emulation solvent combinations.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;
using FromSer = Agilent.DriverBase.DriverBaseBO.BusinessObject;
using Mapper = Agilent.LCDrivers.Pump.BusinessObjects.Helper;
using Ser = Agilent.LCDrivers.Pump.Serializer;
namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    public sealed class MethodSolventElementType : MethodPart, IMethodSolventElement
    {
        #region data members
        /// <summary>
        /// Only labels the channel in the catalog-validity message and is carried through copying
        /// and serialization; no other logic here reads it.
        /// </summary>
        SolventChannelEnum m_channel;
        readonly MethodSolventTypeDefinitionType m_channel1SolventType;
        /// <summary>
        /// The valid flags say whether the matching nested definition holds real data. They are
        /// private and written only in OnCopyFromSerializer, OnCopyFrom and OnAdaptToConfig, never
        /// through a property, so changing them raises no notification.
        /// </summary>
        bool m_channel1SolventTypeValid;
        string m_channel1UserName;
        readonly MethodExtendedSolvent m_channel1ExtendedSolventType;
        bool m_channel1ExtendedSolventTypeValid;
        readonly MethodSolventTypeDefinitionType m_channel2SolventType;
        bool m_channel2SolventTypeValid;
        string m_channel2UserName;
        readonly MethodExtendedSolvent m_channel2ExtendedSolventType;
        bool m_channel2ExtendedSolventTypeValid;
        /// <summary>
        /// Channel2 is consistent only when the valve is available; OnIsConsistentWithConfig
        /// reports other cases and OnAdaptToConfig can move the selection back to Channel1.
        /// </summary>
        SelectedSolventChannelEnum m_selectedSolventChannel;
        #endregion

        /// <summary>
        /// Must run after the nested objects exist. UpdateConfigBackingFields assigns through
        /// setters that recompute flags only when a value changes, so the explicit calls below
        /// recompute all six flags whether or not those setters fired. Because m_used is still
        /// false here, the four solvent-type Specified flags come out false until Used is set.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();

            UpdateChannel1SolventTypeSpecified();
            UpdateChannel1ExtendedSolventTypeSpecified();
            UpdateChannel2SolventTypeSpecified();
            UpdateChannel2ExtendedSolventTypeSpecified();
            UpdateChannel2UserNameSpecified();
            UpdateSelectedSolventChannelSpecified();
        }

        /// <summary>
        /// Builds the four nested definitions from the same root and data type, hands each to
        /// RegisterNestedObject, then derives the cached configuration values and flags.
        /// </summary>
        public MethodSolventElementType(PumpMethod root, DataType type) : base(root, type)
        {
            m_channel1SolventType = new MethodSolventTypeDefinitionType(root, type);
            m_channel2SolventType = new MethodSolventTypeDefinitionType(root, type);
            m_channel1ExtendedSolventType = new MethodExtendedSolvent(root, type);
            m_channel2ExtendedSolventType = new MethodExtendedSolvent(root, type);

            RegisterNestedObject(m_channel1SolventType);
            RegisterNestedObject(m_channel2SolventType);
            RegisterNestedObject(m_channel1ExtendedSolventType);
            RegisterNestedObject(m_channel2ExtendedSolventType);

            Init();
        }

        /// <summary>
        /// Each nested definition is built from the matching nested definition of lower, upper,
        /// fullDefault and defaultValue, whose properties are read directly, so none of the four
        /// arguments may be null.
        /// </summary>
        public MethodSolventElementType(PumpMethod root, MethodSolventElementType lower, MethodSolventElementType upper,
                                        MethodSolventElementType fullDefault, MethodSolventElementType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
            m_channel1SolventType = new MethodSolventTypeDefinitionType(root, lower.Channel1SolventType,
                                                                        upper.Channel1SolventType, fullDefault.Channel1SolventType,
                                                                        defaultValue.Channel1SolventType);
            m_channel2SolventType = new MethodSolventTypeDefinitionType(root, lower.Channel2SolventType,
                                                                        upper.Channel2SolventType, fullDefault.Channel2SolventType,
                                                                        defaultValue.Channel2SolventType);
            m_channel1ExtendedSolventType = new MethodExtendedSolvent(root, lower.Channel1ExtendedSolventType, upper.Channel1ExtendedSolventType,
                                                                        fullDefault.Channel1ExtendedSolventType, defaultValue.Channel1ExtendedSolventType);
            m_channel2ExtendedSolventType = new MethodExtendedSolvent(root, lower.Channel2ExtendedSolventType, upper.Channel2ExtendedSolventType,
                                                                        fullDefault.Channel2ExtendedSolventType, defaultValue.Channel2ExtendedSolventType);

            RegisterNestedObject(m_channel1SolventType);
            RegisterNestedObject(m_channel2SolventType);
            RegisterNestedObject(m_channel1ExtendedSolventType);
            RegisterNestedObject(m_channel2ExtendedSolventType);

            Init();
        }

        #region Config backing fields
        /// <summary>
        /// Cached configuration values refreshed by UpdateConfigBackingFields; the flags,
        /// persistence checks and consistency logic read these rather than the live configuration.
        /// </summary>
        SolventTypeSupport m_solventTypeDefinitionSupported;
        bool m_isSolventSelectionValveSupportedAndInstalled;

        /// <summary>
        /// Root.Configuration must be a PumpConfig or the cast throws. Assigning through the
        /// properties means only a real change triggers recomputation of dependent flags.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            var config = (PumpConfig)Root.Configuration;

            SolventTypeDefinitionSupported = config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported;
            // The valve counts only when the device capability reports it supported and the
            // configuration marks it installed; either one alone leaves every channel 2 flag
            // false.
            IsSolventSelectionValveSupportedAndInstalled = config.DeviceCapability.SupportedPumpCapabilities.IsSolventSelectionValveSupported &&
                                                           config.IsSolventSelectionValveInstalled;
        }

        /// <summary>
        /// Base handling runs first, then the cache is refreshed, which in turn recomputes any
        /// Specified flag whose inputs changed.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        /// <summary>
        /// A different value recomputes only the four solvent-type Specified flags, because the
        /// user-name and selected-channel flags do not depend on the scheme.
        /// </summary>
        private SolventTypeSupport SolventTypeDefinitionSupported
        {
            get { return m_solventTypeDefinitionSupported; }
            set
            {
                if (m_solventTypeDefinitionSupported != value)
                {
                    m_solventTypeDefinitionSupported = value;
                    UpdateChannel1SolventTypeSpecified();
                    UpdateChannel1ExtendedSolventTypeSpecified();
                    UpdateChannel2SolventTypeSpecified();
                    UpdateChannel2ExtendedSolventTypeSpecified();
                }
            }
        }

        /// <summary>
        /// A change recomputes the channel 2 flags and SelectedSolventChannelSpecified; channel 1
        /// flags ignore the valve, so they are left alone.
        /// </summary>
        private bool IsSolventSelectionValveSupportedAndInstalled
        {
            get { return m_isSolventSelectionValveSupportedAndInstalled; }
            set
            {
                if (m_isSolventSelectionValveSupportedAndInstalled != value)
                {
                    m_isSolventSelectionValveSupportedAndInstalled = value;
                    UpdateChannel2SolventTypeSpecified();
                    UpdateChannel2ExtendedSolventTypeSpecified();
                    UpdateChannel2UserNameSpecified();
                    UpdateSelectedSolventChannelSpecified();
                }
            }
        }
        #endregion

        #region Channel1
        /// <summary>
        /// This setter and the ones below raise a notification only on an actual change, so
        /// assigning the current value is silent.
        /// </summary>
        public SolventChannelEnum Channel
        {
            get { return m_channel; }
            set
            {
                if (m_channel != value)
                {
                    m_channel = value;
                    OnPropertyChanged("Channel");
                }
            }
        }

        public MethodSolventTypeDefinitionType Channel1SolventType
        {
            get { return m_channel1SolventType; }
        }

        /// <summary>
        /// Unlike Channel1SolventTypeSpecified this ignores Used: under the Standard scheme channel
        /// 1's standard definition is written and read even for an unused element.
        /// </summary>
        private bool Channel1SolventTypeNeedsPersistence()
        {
            return SolventTypeDefinitionSupported == SolventTypeSupport.Standard;
        }

        bool m_channel1SolventTypeSpecified;

        /// <summary>
        /// Channel 1 needs no valve, so only the scheme and Used matter. Example: Standard with
        /// Used false gives false; switching Used to true gives true and raises a change
        /// notification.
        /// </summary>
        private void UpdateChannel1SolventTypeSpecified()
        {
            Channel1SolventTypeSpecified = SolventTypeDefinitionSupported == SolventTypeSupport.Standard && Used;
        }

        public bool Channel1SolventTypeSpecified
        {
            get { return m_channel1SolventTypeSpecified; }
            private set
            {
                if (m_channel1SolventTypeSpecified != value)
                {
                    m_channel1SolventTypeSpecified = value;
                    OnPropertyChanged("Channel1SolventTypeSpecified");
                }
            }
        }

        /// <summary>
        /// The explicit interface members return the same nested objects as the public properties,
        /// typed by their interfaces.
        /// </summary>
        IMethodSolventTypeDefinition IMethodSolventElement.Channel1SolventType
        {
            get { return Channel1SolventType; }
        }

        public MethodExtendedSolvent Channel1ExtendedSolventType { get { return m_channel1ExtendedSolventType;} }

        IMethodExtendedSolvent IMethodSolventElement.Channel1ExtendedSolventType { get { return Channel1ExtendedSolventType; } }

        bool m_channel1ExtendedSolventTypeSpecified;

        /// <summary>
        /// Either extended scheme qualifies; any other scheme, or Used false, clears the flag.
        /// </summary>
        private void UpdateChannel1ExtendedSolventTypeSpecified()
        {
            Channel1ExtendedSolventTypeSpecified = ( SolventTypeDefinitionSupported == SolventTypeSupport.Extended ||
                SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric ) && Used;
        }

        public bool Channel1ExtendedSolventTypeSpecified
        {
            get { return m_channel1ExtendedSolventTypeSpecified; }
            private set
            {
                if (m_channel1ExtendedSolventTypeSpecified != value)
                {
                    m_channel1ExtendedSolventTypeSpecified = value;
                    OnPropertyChanged("Channel1ExtendedSolventTypeSpecified");
                }
            }
        }

        /// <summary>
        /// Same condition as Channel1ExtendedSolventTypeSpecified without Used; it decides whether
        /// channel 1's extended definition is serialized and, for infrastructure data,
        /// deserialized.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        private bool Channel1ExtendedSolventTypeNeedsPersistence()
        {
            return SolventTypeDefinitionSupported == SolventTypeSupport.Extended ||
                SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric;
        }

        public string Channel1UserName
        {
            get { return m_channel1UserName; }
            set
            {
                if (m_channel1UserName != value)
                {
                    m_channel1UserName = value;
                    OnPropertyChanged("Channel1UserName");
                }
            }
        }
        #endregion
        #region Channel2
        public MethodSolventTypeDefinitionType Channel2SolventType
        {
            get { return m_channel2SolventType; }
        }

        /// <summary>
        /// True only for the Standard scheme with an available valve, independent of Used. Example:
        /// Standard, valve installed, Used false gives true here while Channel2SolventTypeSpecified
        /// stays false.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool Channel2SolventTypeNeedsPersistence()
        {
            return SolventTypeDefinitionSupported == SolventTypeSupport.Standard && IsSolventSelectionValveSupportedAndInstalled;
        }                

        bool m_channel2SolventTypeSpecified;

        /// <summary>
        /// Needs all three: the Standard scheme, a supported and installed valve, and Used.
        /// </summary>
        private void UpdateChannel2SolventTypeSpecified()
        {
            Channel2SolventTypeSpecified = SolventTypeDefinitionSupported == SolventTypeSupport.Standard && IsSolventSelectionValveSupportedAndInstalled && Used;
        }

        public bool Channel2SolventTypeSpecified
        {
            get { return m_channel2SolventTypeSpecified; }
            private set
            {
                if (m_channel2SolventTypeSpecified != value)
                {
                    m_channel2SolventTypeSpecified = value;
                    OnPropertyChanged("Channel2SolventTypeSpecified");
                }
            }
        }

        IMethodSolventTypeDefinition IMethodSolventElement.Channel2SolventType
        {
            get { return Channel2SolventType; }
        }

        public MethodExtendedSolvent Channel2ExtendedSolventType { get { return m_channel2ExtendedSolventType; } }

        IMethodExtendedSolvent IMethodSolventElement.Channel2ExtendedSolventType { get { return Channel2ExtendedSolventType; } }

        bool m_channel2ExtendedSolventTypeSpecified;

        /// <summary>
        /// Needs an extended scheme, an available valve and Used; losing any one of them clears the
        /// flag.
        /// </summary>
        private void UpdateChannel2ExtendedSolventTypeSpecified()
        {
            Channel2ExtendedSolventTypeSpecified = ( SolventTypeDefinitionSupported == SolventTypeSupport.Extended || 
                SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric ) && 
                IsSolventSelectionValveSupportedAndInstalled && Used;
        }

        public bool Channel2ExtendedSolventTypeSpecified
        {
            get { return m_channel2ExtendedSolventTypeSpecified; }
            private set
            {
                if (m_channel2ExtendedSolventTypeSpecified != value)
                {
                    m_channel2ExtendedSolventTypeSpecified = value;
                    OnPropertyChanged("Channel2ExtendedSolventTypeSpecified");
                }
            }
        }

        /// <summary>
        /// An extended scheme with an available valve, independent of Used, decides whether channel
        /// 2's extended definition is persisted.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public bool Channel2ExtendedSolventTypeNeedsPersistence()
        {
            return ( SolventTypeDefinitionSupported == SolventTypeSupport.Extended || 
                SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric ) &&
                IsSolventSelectionValveSupportedAndInstalled;
        }

        public string Channel2UserName
        {
            get { return m_channel2UserName; }
            set
            {
                if (m_channel2UserName != value)
                {
                    m_channel2UserName = value;
                    OnPropertyChanged("Channel2UserName");
                }
            }
        }

        bool m_channel2UserNameSpecified;

        /// <summary>
        /// Channel 2's user name and the selected-channel choice depend only on the valve, not on
        /// Used or the scheme, so Used changes do not touch these two flags.
        /// </summary>
        private void UpdateChannel2UserNameSpecified()
        {
            Channel2UserNameSpecified = IsSolventSelectionValveSupportedAndInstalled;
        }

        public bool Channel2UserNameSpecified
        {
            get { return m_channel2UserNameSpecified; }
            private set
            {
                if (m_channel2UserNameSpecified != value)
                {
                    m_channel2UserNameSpecified = value;
                    OnPropertyChanged("Channel2UserNameSpecified");
                }
            }
        }

        public SelectedSolventChannelEnum SelectedSolventChannel
        {
            get { return m_selectedSolventChannel; }
            set
            {
                if (m_selectedSolventChannel != value)
                {
                    m_selectedSolventChannel = value;
                    OnPropertyChanged("SelectedSolventChannel");
                }
            }
        }

        bool m_selectedSolventChannelSpecified;

        private void UpdateSelectedSolventChannelSpecified()
        {
            SelectedSolventChannelSpecified = IsSolventSelectionValveSupportedAndInstalled;
        }

        public bool SelectedSolventChannelSpecified
        {
            get { return m_selectedSolventChannelSpecified; }
            private set
            {
                if (m_selectedSolventChannelSpecified != value)
                {
                    m_selectedSolventChannelSpecified = value;
                    OnPropertyChanged("SelectedSolventChannelSpecified");
                }
            }
        }
        #endregion
        #region remaining properties
        /// <summary>
        /// Used feeds all four solvent-type Specified flags, PercentageSpecified and the Percentage
        /// getter; its notification also triggers the extra notifications in OnPropertyChanged.
        /// </summary>
        private bool m_used;
        public bool Used
        {
            get { return m_used; }
            set
            {
                if (m_used != value)
                {
                    m_used = value;
                    // The flags are recomputed and their own notifications raised before Used's,
                    // so listeners of Used already see the new flags.
                    UpdateChannel1SolventTypeSpecified();
                    UpdateChannel1ExtendedSolventTypeSpecified();
                    UpdateChannel2SolventTypeSpecified();
                    UpdateChannel2ExtendedSolventTypeSpecified();
                    OnPropertyChanged("Used");
                }
            }
        }

        public bool PercentageSpecified
        {
            get { return Used; }
        }

        private double m_percentage;
        public double Percentage
        {
            // The stored value survives while the element is unused but reads as 0 unless
            // ContainsInfrastructureData holds. Example: set 30 with Used false reads 0; setting
            // Used true makes it read 30 again. Serialization and OnCopyFrom use this getter, so
            // they see the 0 too.
            get { return Used || ContainsInfrastructureData ? m_percentage : 0; }
            set
            {
                if (m_percentage != value)
                {
                    m_percentage = value;
                    OnPropertyChanged("Percentage");
                }
            }
        }

        #region UI backing fields
        /// <summary>
        /// Unit, format string and input mask are plain pass-through values; they are copied in
        /// OnCopyFrom but not written by the serializer hooks.
        /// </summary>
        private string m_percentageUnit;
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Percentage_Unit
        {
            get { return m_percentageUnit; }
            set
            {
                if (m_percentageUnit != value)
                {
                    m_percentageUnit = value;
                    OnPropertyChanged("Percentage_Unit");
                }
            }
        }

        private string m_percentageFormatString;
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Percentage_FormatString
        {
            get { return m_percentageFormatString; }
            set
            {
                if (m_percentageFormatString != value)
                {
                    m_percentageFormatString = value;
                    OnPropertyChanged("Percentage_FormatString");
                }
            }
        }

        private string m_percentageInputMask;
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Percentage_InputMask
        {
            get { return m_percentageInputMask; }
            set
            {
                if (m_percentageInputMask != value)
                {
                    m_percentageInputMask = value;
                    OnPropertyChanged("Percentage_InputMask");
                }
            }
        }
        #endregion

        /// <summary>
        /// Every call, including the nested ones made from the switch, passes through this
        /// override. For Used the order is: Percentage and PercentageSpecified notifications, each
        /// falling through the switch straight to the base, then the emulation refresh, then the
        /// Used notification itself.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            switch (propertyName)
            {
                case "Used":
                    OnPropertyChanged("Percentage");
                    OnPropertyChanged("PercentageSpecified");
                    OnPercentageChanged();
                    break;
                // A new selected sub-channel gets the same emulation refresh as a change of Used
                // before its own notification.
                case "SelectedSolventChannel":
                    OnPercentageChanged(); // also use on changes of the selected solvent channel
                    break;
            }
            base.OnPropertyChanged(propertyName); // important to call this after updatin the dependent props. #5868
        }

        /// <summary>
        /// Root must be a PumpMethod; its emulation mode's ISETV1Parameter recomputes the current
        /// solvent combinations.
        /// </summary>
        private void OnPercentageChanged()
        {
            ((PumpMethod)Root).EmulationMode.ISETV1Parameter.UpdateCurrentSolventCombinations();
        }


        #endregion
        #region SolventType
        /// <summary>
        /// Only channel 1's valid flag is consulted; a valid channel 2 definition alone does not
        /// make either of these true.
        /// </summary>
        internal bool ContainsStandardSolventTypes()
        {
            return m_channel1SolventTypeValid;
        }

        internal bool ContainsExtendedSolventTypes()
        {
            return m_channel1ExtendedSolventTypeValid;
        }

        /// <summary>
        /// Maps the cached scheme to which of the four definitions must be present. Standard needs
        /// channel 1 standard and, with a valve, channel 2 standard; both extended schemes do the
        /// same for the extended definitions; any other scheme needs none. Example:
        /// ExtendedWithoutGeneric without a valve gives false, false, true, false.
        /// </summary>
        private void FindNeededSolventTypes(out bool channel1StandardSolventTypeNeeded, out bool channel2StandardSolventTypeNeeded,
                                    out bool channel1ExtendedSolventTypeNeeded, out bool channel2ExtendedSolventTypeNeeded)
        {
            if (SolventTypeDefinitionSupported == SolventTypeSupport.Standard)
            {
                channel1StandardSolventTypeNeeded = true;
                channel2StandardSolventTypeNeeded = IsSolventSelectionValveSupportedAndInstalled;

                channel1ExtendedSolventTypeNeeded = false;
                channel2ExtendedSolventTypeNeeded = false;
            }
            else if (SolventTypeDefinitionSupported == SolventTypeSupport.Extended ||
                SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric)
            {
                channel1StandardSolventTypeNeeded = false;
                channel2StandardSolventTypeNeeded = false;

                channel1ExtendedSolventTypeNeeded = true;
                channel2ExtendedSolventTypeNeeded = IsSolventSelectionValveSupportedAndInstalled;
            }
            else
            {
                channel1StandardSolventTypeNeeded = false;
                channel2StandardSolventTypeNeeded = false;
                channel1ExtendedSolventTypeNeeded = false;
                channel2ExtendedSolventTypeNeeded = false;
            }
        }

        /// <summary>The graver of two resolutions.</summary>
        private static ResolutionEnum Max(ResolutionEnum a, ResolutionEnum b)
        {
            // Compares underlying enum values, so ResolutionEnum's numeric order decides which is
            // graver; folding every finding through this means cnfRes can only rise, never fall.
            return a > b ? a : b;
        }

        /// <summary>
        /// Reports each way the stored definitions and selection disagree with the configuration
        /// and returns the gravest resolution needed. OnAdaptToConfig performs the repairs under
        /// the same conditions and branch order; changing one without the other lets a reported
        /// problem go unrepaired or a repair go unreported.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            var cnfRes = base.OnIsConsistentWithConfig(inconsistencies);

            // Channel 2 is selected but the valve is unavailable; the error is filed under
            // Channel1UserName, and the move back to channel 1 happens in OnAdaptToConfig.
            if (!IsSolventSelectionValveSupportedAndInstalled &&
                SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
            {
                inconsistencies.Add(new BOValidationError("Channel1UserName", "Property_SolventComposition_Channel1UserName", null,
                                                            PumpMethodResources.String_Channel2_Used, this, Root));
                cnfRes = Max(cnfRes, ResolutionEnum.AutoResolve);
            }

            bool channel1StandardSolventTypeNeeded;
            bool channel2StandardSolventTypeNeeded;
            bool channel1ExtendedSolventTypeNeeded;
            bool channel2ExtendedSolventTypeNeeded;
            // Uses the cached configuration values, so OnConfigChange must have refreshed them
            // before this runs.
            FindNeededSolventTypes(out channel1StandardSolventTypeNeeded, out channel2StandardSolventTypeNeeded,
                                    out channel1ExtendedSolventTypeNeeded, out channel2ExtendedSolventTypeNeeded);

            // Channel 2 held the active standard definition but no valve remains; it can be copied
            // to channel 1 unchanged, hence AutoResolve. Example: Standard, no valve, Channel2
            // selected, channel 2 standard valid.
            if (channel1StandardSolventTypeNeeded && !channel2StandardSolventTypeNeeded &&
                SelectedSolventChannel == SelectedSolventChannelEnum.Channel2 && m_channel2SolventTypeValid)
            {
                inconsistencies.Add(new BOValidationError("Channel1SolventType", "Property_SolventComposition_Channel1SolventType", null,
                                                            PumpMethodResources.String_Channel2_Used, this, Root));
                cnfRes = Max(cnfRes, ResolutionEnum.AutoResolve);
            }
            else if (channel1ExtendedSolventTypeNeeded && !channel2ExtendedSolventTypeNeeded &&
                    SelectedSolventChannel == SelectedSolventChannelEnum.Channel2 && m_channel2ExtendedSolventTypeValid)
            {
                // Same situation for the extended schemes: channel 2's valid extended definition
                // can be copied straight to channel 1.
                inconsistencies.Add(new BOValidationError("Channel1ExtendedSolventType", "Property_SolventComposition_Channel1ExtendedSolventType", null,
                                                            PumpMethodResources.String_Channel2_Used, this, Root));
                cnfRes = Max(cnfRes, ResolutionEnum.AutoResolve);
            }
            else if (channel1ExtendedSolventTypeNeeded && !channel2ExtendedSolventTypeNeeded &&
                    SelectedSolventChannel == SelectedSolventChannelEnum.Channel2 && m_channel2SolventTypeValid)
            {
                // Reached with an extended scheme, no valve and channel 2 selected only when
                // channel 2 has a valid standard definition but no valid extended one, since that
                // case takes the branch above. Converting it into channel 1's extended definition
                // is reported with the graver ModelResolve.
                inconsistencies.Add(new BOValidationError("Channel1ExtendedSolventType", "Property_SolventComposition_Channel1ExtendedSolventType", 
                                                            null, PumpMethodResources.String_Channel2_Migrated_Used, this, Root));
                cnfRes = Max(cnfRes, ResolutionEnum.ModelResolve);
            }
            else
            {
                // No cross-channel move applies, so each channel is checked on its own. A valid
                // standard definition under an extended scheme is reported as migratable;
                // otherwise missing and unnecessary definitions are checked for both kinds.
                if (channel1ExtendedSolventTypeNeeded && m_channel1SolventTypeValid)
                {
                    inconsistencies.Add(new BOValidationError("Channel1ExtendedSolventType", "Property_SolventComposition_Channel1ExtendedSolventType", null, 
                                                                PumpMethodResources.String_Channel1_Migrated, this, Root));
                    cnfRes = Max(cnfRes, ResolutionEnum.AutoResolve);
                }
                else 
                {
                    // CheckIfMissing takes the needed and valid flags; CheckIfUnnecessary also
                    // takes the resolution, ModelResolve when the root uses solvent types and
                    // channel 1 is selected, otherwise AutoResolve.
                    CheckIfMissing("Channel1SolventType", PumpMethodResources.Property_SolventComposition_Channel1SolventType, 
                                    channel1StandardSolventTypeNeeded, m_channel1SolventTypeValid, inconsistencies, ref cnfRes);
                    /* Moves to/from Modified after user adjusted normal solvent composition for Channel1 through ICL #9578 */
                    var channel1Mandatory = ((PumpMethod)Root).UseSolventTypes && SelectedSolventChannel == SelectedSolventChannelEnum.Channel1;
                    CheckIfUnnecessary("Channel1SolventType", PumpMethodResources.Property_SolventComposition_Channel1SolventType, 
                                channel1StandardSolventTypeNeeded, m_channel1SolventTypeValid, inconsistencies, ref cnfRes,
                                channel1Mandatory ? ResolutionEnum.ModelResolve : ResolutionEnum.AutoResolve);

                    CheckIfMissing("Channel1ExtendedSolventType", PumpMethodResources.Property_SolventComposition_Channel1ExtendedSolventType,
                                channel1ExtendedSolventTypeNeeded, m_channel1ExtendedSolventTypeValid, inconsistencies, ref cnfRes);
                    channel1Mandatory = ((PumpMethod)Root).UseSolventTypes && SelectedSolventChannel == SelectedSolventChannelEnum.Channel1;
                    CheckIfUnnecessary("Channel1ExtendedSolventType", PumpMethodResources.Property_SolventComposition_Channel1ExtendedSolventType,
                                channel1ExtendedSolventTypeNeeded, m_channel1ExtendedSolventTypeValid, inconsistencies, ref cnfRes,
                                channel1Mandatory ? ResolutionEnum.ModelResolve : ResolutionEnum.AutoResolve);
                }

                // Channel 2 mirror of the channel 1 block: a valid standard definition under an
                // extended scheme is reported for migration; otherwise both kinds are checked,
                // with ModelResolve for unneeded definitions when channel 2 is selected and the
                // root uses solvent types.
                if (channel2ExtendedSolventTypeNeeded && m_channel2SolventTypeValid)
                {
                    inconsistencies.Add(new BOValidationError("Channel2ExtendedSolventType", "Property_SolventComposition_Channel2ExtendedSolventType", null, 
                                                                PumpMethodResources.String_Channel2_Migrated, this, Root));
                    cnfRes = Max(cnfRes, ResolutionEnum.AutoResolve);
                }
                else 
                {
                    CheckIfMissing("Channel2SolventType", PumpMethodResources.Property_SolventComposition_Channel2SolventType, 
                                    channel2StandardSolventTypeNeeded, m_channel2SolventTypeValid, inconsistencies, ref cnfRes);
                    /* Moves to/from Modified after user adjusted normal solvent composition for Channel2 through ICL #9578 */
                    var channel2Mandatory = ((PumpMethod)Root).UseSolventTypes && SelectedSolventChannel == SelectedSolventChannelEnum.Channel2;
                    CheckIfUnnecessary("Channel2SolventType", PumpMethodResources.Property_SolventComposition_Channel2SolventType,
                                channel2StandardSolventTypeNeeded, m_channel2SolventTypeValid, inconsistencies, ref cnfRes,
                                channel2Mandatory ? ResolutionEnum.ModelResolve : ResolutionEnum.AutoResolve);

                    CheckIfMissing("Channel2ExtendedSolventType", PumpMethodResources.Property_SolventComposition_Channel2ExtendedSolventType,
                                    channel2ExtendedSolventTypeNeeded, m_channel2ExtendedSolventTypeValid, inconsistencies, ref cnfRes);
                    channel2Mandatory = ((PumpMethod)Root).UseSolventTypes && SelectedSolventChannel == SelectedSolventChannelEnum.Channel2;
                    CheckIfUnnecessary("Channel2ExtendedSolventType", PumpMethodResources.Property_SolventComposition_Channel2ExtendedSolventType,
                                    channel2ExtendedSolventTypeNeeded, m_channel2ExtendedSolventTypeValid, inconsistencies, ref cnfRes,
                                    channel2Mandatory ? ResolutionEnum.ModelResolve : ResolutionEnum.AutoResolve);
                }
            }

            // check if extended solvent composition specified in method is valid
            if (channel1ExtendedSolventTypeNeeded && SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric && 
                !ExtendedSolventTypeDefinitions.IsValidForSolventTypeSupportWithoutGeneric(Channel1ExtendedSolventType.SolventDescription.Definition))
            {
                // Under ExtendedWithoutGeneric, a channel 1 extended definition that
                // IsValidForSolventTypeSupportWithoutGeneric rejects is reported with the solvent
                // channel's resource name and the definition's Parameter in the message.
                var channel = string.Empty;
                switch (Channel)
                {
                    case SolventChannelEnum.Channel_A:
                        channel = PumpMethodResources.Enum_SolventChannelEnum_Channel_A;
                        break;
                    case SolventChannelEnum.Channel_B:
                        channel = PumpMethodResources.Enum_SolventChannelEnum_Channel_B;
                        break;
                    case SolventChannelEnum.Channel_C:
                        channel = PumpMethodResources.Enum_SolventChannelEnum_Channel_C;
                        break;
                    case SolventChannelEnum.Channel_D:
                        channel = PumpMethodResources.Enum_SolventChannelEnum_Channel_D;
                        break;
                }

                inconsistencies.Add(new BOValidationError("Channel1ExtendedSolventType", "Property_SolventComposition_Channel1ExtendedSolventType", null,
                                                            String.Format(PumpMethodResources.String_SolventCatalogNotValid, channel, Channel1ExtendedSolventType.Parameter),
                                                            this, Root));
                // Raised through Max, so it replaces cnfRes only if graver than anything found
                // earlier.
                cnfRes = Max(cnfRes, ResolutionEnum.UserResolveOnLoad);
            }

            return cnfRes;
        }

        /// <summary>
        /// Repairs what OnIsConsistentWithConfig reports, using the same needed flags and
        /// conditions. The first three branches move the selected channel 2 definition into channel
        /// 1 and leave exactly one valid flag set; the else path fixes each channel separately.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            bool channel1StandardSolventTypeNeeded;
            bool channel2StandardSolventTypeNeeded;
            bool channel1ExtendedSolventTypeNeeded;
            bool channel2ExtendedSolventTypeNeeded;
            FindNeededSolventTypes(out channel1StandardSolventTypeNeeded, out channel2StandardSolventTypeNeeded, out channel1ExtendedSolventTypeNeeded, out channel2ExtendedSolventTypeNeeded);

            if (channel1StandardSolventTypeNeeded && !channel2StandardSolventTypeNeeded &&
                SelectedSolventChannel == SelectedSolventChannelEnum.Channel2 && m_channel2SolventTypeValid)
            {
                // The nested objects are readonly, so a move is a content copy into the existing
                // object; afterwards only channel 1's standard definition is marked valid.
                Channel1SolventType.CopyFrom(Channel2SolventType);
                m_channel1SolventTypeValid = true;
                m_channel2SolventTypeValid = false;
                m_channel1ExtendedSolventTypeValid = false;
                m_channel2ExtendedSolventTypeValid = false;
            }
            else if (channel1ExtendedSolventTypeNeeded && !channel2ExtendedSolventTypeNeeded &&
                SelectedSolventChannel == SelectedSolventChannelEnum.Channel2 && 
                m_channel2ExtendedSolventTypeValid)
            {
                Channel1ExtendedSolventType.CopyFrom(Channel2ExtendedSolventType);
                m_channel1ExtendedSolventTypeValid = true;
                m_channel2ExtendedSolventTypeValid = false;
                m_channel1SolventTypeValid = false;
                m_channel2SolventTypeValid = false;
            }
            else if (channel1ExtendedSolventTypeNeeded && !channel2ExtendedSolventTypeNeeded &&
                SelectedSolventChannel == SelectedSolventChannelEnum.Channel2 && m_channel2SolventTypeValid)
            {
                // Migrate converts channel 2's standard definition into channel 1's extended one,
                // matching the ModelResolve report.
                Channel1ExtendedSolventType.Migrate(Channel2SolventType);
                m_channel1ExtendedSolventTypeValid = true;
                m_channel2ExtendedSolventTypeValid = false;
                m_channel1SolventTypeValid = false;
                m_channel2SolventTypeValid = false;
            }
            else
            {
                // A valid standard definition on channel 1 under an extended scheme is migrated
                // into the extended one and the standard one is dropped.
                if (channel1ExtendedSolventTypeNeeded && m_channel1SolventTypeValid)
                {
                    Channel1ExtendedSolventType.Migrate(Channel1SolventType);
                    m_channel1ExtendedSolventTypeValid = true;
                    m_channel1SolventTypeValid = false;
                }
                else 
                {
                    // A missing needed definition is filled from Default, which must be a
                    // MethodSolventElementType; an unneeded one is only marked invalid and keeps
                    // its contents.
                    if (channel1StandardSolventTypeNeeded && !m_channel1SolventTypeValid)
                    {
                        Channel1SolventType.CopyFrom(((MethodSolventElementType) Default).Channel1SolventType);
                        m_channel1SolventTypeValid = true;
                    }
                    else if (!channel1StandardSolventTypeNeeded && m_channel1SolventTypeValid)
                    {
                        m_channel1SolventTypeValid = false;
                    }

                    if (channel1ExtendedSolventTypeNeeded && !m_channel1ExtendedSolventTypeValid)
                    {
                        Channel1ExtendedSolventType.CopyFrom(((MethodSolventElementType)Default).Channel1ExtendedSolventType);
                        m_channel1ExtendedSolventTypeValid = true;
                    }
                    else if (!channel1ExtendedSolventTypeNeeded && m_channel1ExtendedSolventTypeValid)
                    {
                        m_channel1ExtendedSolventTypeValid = false;
                    }
                }

                // Same rules for channel 2: migrate a stored standard definition under an extended
                // scheme, otherwise fill missing needed definitions from Default and drop unneeded
                // ones.
                if (channel2ExtendedSolventTypeNeeded && m_channel2SolventTypeValid)
                {
                    Channel2ExtendedSolventType.Migrate(Channel2SolventType);
                    m_channel2ExtendedSolventTypeValid = true;
                    m_channel2SolventTypeValid = false;
                }
                else 
                {
                    if (channel2StandardSolventTypeNeeded && !m_channel2SolventTypeValid)
                    {
                        Channel2SolventType.CopyFrom(((MethodSolventElementType)Default).Channel2SolventType);
                        m_channel2SolventTypeValid = true;
                    }
                    else if (!channel2StandardSolventTypeNeeded && m_channel2SolventTypeValid)
                    {
                        m_channel2SolventTypeValid = false;
                    }

                    if (channel2ExtendedSolventTypeNeeded && !m_channel2ExtendedSolventTypeValid)
                    {
                        Channel2ExtendedSolventType.CopyFrom(((MethodSolventElementType)Default).Channel2ExtendedSolventType);
                        m_channel2ExtendedSolventTypeValid = true;
                    }
                    else if (!channel2ExtendedSolventTypeNeeded && m_channel2ExtendedSolventTypeValid)
                    {
                        m_channel2ExtendedSolventTypeValid = false;
                    }
                }
            }

            // Reads only the installed flag from the configuration. Example: Channel2 selected
            // with the valve uninstalled copies Channel2UserName into Channel1UserName and selects
            // Channel1, which also refreshes the emulation combinations through OnPropertyChanged.
            if (!((PumpConfig)Root.Configuration).IsSolventSelectionValveInstalled &&
                SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
            {
                Channel1UserName = Channel2UserName;
                SelectedSolventChannel = SelectedSolventChannelEnum.Channel1;
            }

            // For ordinary methods a channel 1 extended definition rejected under
            // ExtendedWithoutGeneric is replaced by the Default one; with
            // ContainsInfrastructureData it stays as loaded.
            if (!ContainsInfrastructureData)
            {
                if (channel1ExtendedSolventTypeNeeded && SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric &&
                    !ExtendedSolventTypeDefinitions.IsValidForSolventTypeSupportWithoutGeneric(Channel1ExtendedSolventType.SolventDescription.Definition))
                {
                    Channel1ExtendedSolventType.CopyFrom(((MethodSolventElementType)Default).Channel1ExtendedSolventType);
                }
            }
        }
        #endregion

        /// <summary>
        /// The serializer counterpart read and written by OnCopyFromSerializer and
        /// OnCopyToSerializer.
        /// </summary>
        protected override Object CreateSerializerObject()
        {
            return new Ser.SolventElementType();
        }

        /// <summary>
        /// Copies every value including the private valid flags, which bypass notifications, while
        /// public values go through setters and may notify. src must be a MethodSolventElementType
        /// or the cast throws.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var x = (MethodSolventElementType)src;

            Channel = x.Channel;
            Channel1SolventType.CopyFrom(x.Channel1SolventType);
            m_channel1SolventTypeValid = x.m_channel1SolventTypeValid;
            Channel1UserName = x.Channel1UserName;

            Channel2SolventType.CopyFrom(x.Channel2SolventType);
            m_channel2SolventTypeValid = x.m_channel2SolventTypeValid;
            Channel2UserName = x.Channel2UserName;

            // Reads the source's getter, so an unused source without infrastructure data hands
            // over 0 instead of its stored value. Example: source Used false with 40 stored leaves
            // 0 stored in the copy.
            Percentage = x.Percentage;
            SelectedSolventChannel = x.SelectedSolventChannel;
            // Used is assigned after Percentage and SelectedSolventChannel, so its notifications
            // and the emulation refresh see those values already copied.
            Used = x.Used;

            Channel1ExtendedSolventType.CopyFrom(x.Channel1ExtendedSolventType);
            m_channel1ExtendedSolventTypeValid = x.m_channel1ExtendedSolventTypeValid;
            Channel2ExtendedSolventType.CopyFrom(x.Channel2ExtendedSolventType);
            m_channel2ExtendedSolventTypeValid = x.m_channel2ExtendedSolventTypeValid;

            Percentage_FormatString = x.Percentage_FormatString;
            Percentage_InputMask = x.Percentage_InputMask;
            Percentage_Unit = x.Percentage_Unit;
        }

        /// <summary>
        /// Scalar values go through setters, then each valid flag records whether the serialized
        /// element carries that definition. With ContainsInfrastructureData only definitions whose
        /// NeedsPersistence check holds are read; otherwise every definition is read with the
        /// Default counterpart and its presence flag.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var solventElementType = (Ser.SolventElementType)serObj;
            Channel = FromSer.FromSerEnum<SolventChannelEnum>(Mapper.MapSolventChannel(solventElementType.Channel));
            Percentage = FromSer.FromSerDouble(solventElementType.Percentage);
            SelectedSolventChannel = FromSer.FromSerEnum<SelectedSolventChannelEnum>(Mapper.MapSelectedSolventChannel(solventElementType.SelectedSolventChannel));
            // Setting Used recomputes the solvent-type Specified flags from the configuration
            // cached in the constructor.
            Used = FromSer.FromSerBool(solventElementType.Used);

            // A definition counts as valid exactly when its serialized child is non-null;
            // OnIsConsistentWithConfig and OnAdaptToConfig then compare these flags with what the
            // configuration needs.
            m_channel1SolventTypeValid = (solventElementType.Channel1SolventType != null);
            m_channel2SolventTypeValid = (solventElementType.Channel2SolventType != null);
            m_channel1ExtendedSolventTypeValid = (solventElementType.Channel1ExtendedSolventType != null);
            m_channel2ExtendedSolventTypeValid = (solventElementType.Channel2ExtendedSolventType != null);
            Channel1UserName = FromSer.FromSerString(solventElementType.Channel1UserName);
            Channel2UserName = FromSer.FromSerString(solventElementType.Channel2UserName);

            if (ContainsInfrastructureData)
            {
                if (Channel1SolventTypeNeedsPersistence())
                {
                    FromSer.FromSerObject(Channel1SolventType, solventElementType.Channel1SolventType);
                }
                if (Channel2SolventTypeNeedsPersistence())
                {
                    FromSer.FromSerObject(Channel2SolventType, solventElementType.Channel2SolventType);
                }
                if(Channel1ExtendedSolventTypeNeedsPersistence())
                {
                    FromSer.FromSerObject(Channel1ExtendedSolventType, solventElementType.Channel1ExtendedSolventType);
                }
                if(Channel2ExtendedSolventTypeNeedsPersistence())
                {
                    FromSer.FromSerObject(Channel2ExtendedSolventType, solventElementType.Channel2ExtendedSolventType);
                }
            }
            else
            {
                FromSer.FromSerObject(Channel1SolventType, solventElementType.Channel1SolventType,
                                      ((MethodSolventElementType)Default).Channel1SolventType,
                                      m_channel1SolventTypeValid);
                FromSer.FromSerObject(Channel2SolventType, solventElementType.Channel2SolventType,
                                          ((MethodSolventElementType)Default).Channel2SolventType,
                                          m_channel2SolventTypeValid);
                FromSer.FromSerObject(Channel1ExtendedSolventType, solventElementType.Channel1ExtendedSolventType, 
                                  ((MethodSolventElementType)Default).Channel1ExtendedSolventType,
                                  m_channel1ExtendedSolventTypeValid);
                FromSer.FromSerObject(Channel2ExtendedSolventType, solventElementType.Channel2ExtendedSolventType,
                    ((MethodSolventElementType)Default).Channel2ExtendedSolventType,
                    m_channel2ExtendedSolventTypeValid);
            }
        }

        /// <summary>
        /// The flag passed with each definition comes from its NeedsPersistence check, which
        /// follows only the cached configuration; the valid flags and Used play no part in it.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var solventElementType = (Ser.SolventElementType)serObj;
            solventElementType.Channel = Mapper.MapSolventChannel(Channel);
            solventElementType.Channel1SolventType = FromSer.ToSerObject<Ser.SolventTypeDefinitionType>(Channel1SolventType, Channel1SolventTypeNeedsPersistence());
            solventElementType.Channel1UserName = FromSer.ToSerString(Channel1UserName);
            solventElementType.Channel2SolventType = FromSer.ToSerObject<Ser.SolventTypeDefinitionType>(Channel2SolventType, Channel2SolventTypeNeedsPersistence());
            solventElementType.Channel2UserName = FromSer.ToSerString(Channel2UserName);
            // Uses the Percentage getter, so an unused element without infrastructure data is
            // written as 0.
            solventElementType.Percentage = Percentage;
            solventElementType.SelectedSolventChannel = Mapper.MapSelectedSolventChannel(SelectedSolventChannel);
            solventElementType.Used = Used;
            solventElementType.Channel1ExtendedSolventType = FromSer.ToSerObject<Ser.ExtendedSolventType>(Channel1ExtendedSolventType, Channel1ExtendedSolventTypeNeedsPersistence());
            solventElementType.Channel2ExtendedSolventType = FromSer.ToSerObject<Ser.ExtendedSolventType>(Channel2ExtendedSolventType, Channel2ExtendedSolventTypeNeedsPersistence());
        }
    }
}
