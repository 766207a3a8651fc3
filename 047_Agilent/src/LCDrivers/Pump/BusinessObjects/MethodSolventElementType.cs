/*
 * Models one solvent channel entry of a pump method. It stores the channel, whether the entry is
 * used, its percentage, and two solvent definitions (channel 1 and channel 2), each kept in both a
 * standard and an extended form. The pump configuration supplies the solvent type support level
 * and whether a solvent selection valve is supported and installed. Together with Used, these
 * drive several Specified flags, which are recomputed when their inputs change and raise change
 * notifications. Private validity flags record which of the four nested solvent objects carry
 * data; serializer reads, copies and OnAdaptToConfig set them. OnIsConsistentWithConfig reports
 * the mismatches that OnAdaptToConfig repairs, so the two must keep matching branch order.
 */
#pragma warning disable 0105
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Agilent.DriverBase.DriverBaseBO;
using UiRes = Agilent.LCDrivers.Pump.Resource.PumpUIResource;
using Agilent.LCDrivers.Pump.BusinessObjects.Resources;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// Exposes each nested solvent object twice: once under its concrete type for this driver, and
    /// once through the IMethodSolventElement interface via explicit implementations that return
    /// the same instance.
    /// </summary>
    public sealed class MethodSolventElementType : MethodPart, IMethodSolventElement
    {
        /// <summary>
        /// The pump channel this element describes; the catalog error in OnIsConsistentWithConfig
        /// uses it to pick the channel label.
        /// </summary>
        private SolventChannelEnum m_channel;
        /// <summary>
        /// The four nested solvent objects are readonly and built once per constructor. CopyFrom
        /// and Migrate change them in place, so outside references to them stay attached to this
        /// element.
        /// </summary>
        private readonly MethodSolventTypeDefinitionType m_channel1SolventType;
        /// <summary>
        /// True when channel 1's standard object holds data that belongs to the method. This is
        /// separate from Channel1SolventTypeSpecified, which depends on capability and Used;
        /// serializer presence, OnCopyFrom and OnAdaptToConfig set this flag.
        /// </summary>
        private bool m_channel1SolventTypeValid;
        private string m_channel1UserName;
        private readonly MethodExtendedSolvent m_channel1ExtendedSolventType;
        private bool m_channel1ExtendedSolventTypeValid;

        private readonly MethodSolventTypeDefinitionType m_channel2SolventType;
        private bool m_channel2SolventTypeValid;
        private string m_channel2UserName;
        private readonly MethodExtendedSolvent m_channel2ExtendedSolventType;
        private bool m_channel2ExtendedSolventTypeValid;
        /// <summary>
        /// Which of the two definitions is active; Channel2 is only kept when a valve is installed,
        /// see OnAdaptToConfig.
        /// </summary>
        private SelectedSolventChannelEnum m_selectedSolventChannel;
        private bool m_used;
        /// <summary>
        /// Raw stored percentage; the Percentage getter may hide it and return 0.0.
        /// </summary>
        private double m_percentage;
        private string m_percentageUnit;
        private string m_percentageFormatString;
        private string m_percentageInputMask;
        /// <summary>
        /// Cached solvent type support level from the device capability; its setter recomputes the
        /// four solvent type Specified flags.
        /// </summary>
        private SolventTypeSupport m_solventTypeDefinitionSupported;
        /// <summary>
        /// True only when the capability reports valve support and the configuration reports the
        /// valve installed.
        /// </summary>
        private bool m_isSolventSelectionValveSupportedAndInstalled;
        /// <summary>
        /// The Specified fields cache the results of the Update methods, so notifications fire only
        /// when a result actually flips.
        /// </summary>
        private bool m_channel1SolventTypeSpecified;
        private bool m_channel1ExtendedSolventTypeSpecified;
        private bool m_channel2SolventTypeSpecified;
        private bool m_channel2ExtendedSolventTypeSpecified;
        private bool m_channel2UserNameSpecified;
        private bool m_selectedSolventChannelSpecified;

        /// <summary>
        /// Called at the end of both constructors, after the nested objects exist. The config
        /// setters only recompute on a change from the field default, so each Specified flag is
        /// also recomputed explicitly here.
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
        /// Builds a fresh element. Root.Configuration must be a PumpConfig by the time Init runs,
        /// or the cast in UpdateConfigBackingFields throws.
        /// </summary>
        public MethodSolventElementType(PumpMethod root, DataType type)
            : base(root, type)
        {
            m_channel1SolventType = new MethodSolventTypeDefinitionType(root, type);
            m_channel2SolventType = new MethodSolventTypeDefinitionType(root, type);
            m_channel1ExtendedSolventType = new MethodExtendedSolvent(root, type);
            m_channel2ExtendedSolventType = new MethodExtendedSolvent(root, type);
            // register the owned objects
            RegisterNestedObject(m_channel1SolventType);
            RegisterNestedObject(m_channel2SolventType);
            RegisterNestedObject(m_channel1ExtendedSolventType);
            RegisterNestedObject(m_channel2ExtendedSolventType);
            Init();
        }

        /// <summary>
        /// Limit-set constructor: each nested object is built from the matching nested objects of
        /// lower, upper, fullDefault and defaultValue, so all four arguments must be non-null.
        /// </summary>
        public MethodSolventElementType(PumpMethod root, MethodSolventElementType lower, MethodSolventElementType upper, MethodSolventElementType fullDefault, MethodSolventElementType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
            m_channel1SolventType = new MethodSolventTypeDefinitionType(root, lower.Channel1SolventType, upper.Channel1SolventType, fullDefault.Channel1SolventType, defaultValue.Channel1SolventType);
            m_channel2SolventType = new MethodSolventTypeDefinitionType(root, lower.Channel2SolventType, upper.Channel2SolventType, fullDefault.Channel2SolventType, defaultValue.Channel2SolventType);
            m_channel1ExtendedSolventType = new MethodExtendedSolvent(root, lower.Channel1ExtendedSolventType, upper.Channel1ExtendedSolventType, fullDefault.Channel1ExtendedSolventType, defaultValue.Channel1ExtendedSolventType);
            m_channel2ExtendedSolventType = new MethodExtendedSolvent(root, lower.Channel2ExtendedSolventType, upper.Channel2ExtendedSolventType, fullDefault.Channel2ExtendedSolventType, defaultValue.Channel2ExtendedSolventType);
            RegisterNestedObject(m_channel1SolventType);
            RegisterNestedObject(m_channel2SolventType);
            RegisterNestedObject(m_channel1ExtendedSolventType);
            RegisterNestedObject(m_channel2ExtendedSolventType);
            Init();
        }

        private void UpdateConfigBackingFields()
        {
            // Both values go through the private setters rather than the fields, so any change
            // recomputes the dependent Specified flags.
            PumpConfig config = (PumpConfig)Root.Configuration;
            SolventTypeDefinitionSupported = config.DeviceCapability.SupportedPumpCapabilities.SolventTypeDefinitionSupported;
            // Example: capability reports valve support but no valve installed, so the combined
            // flag is false and every channel 2 Specified flag drops to false.
            IsSolventSelectionValveSupportedAndInstalled = config.DeviceCapability.SupportedPumpCapabilities.IsSolventSelectionValveSupported && config.IsSolventSelectionValveInstalled;
        }

        /// <summary>
        /// Base handling runs first; the cached capability fields are then refreshed, which
        /// recomputes the Specified flags.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        /// <summary>
        /// Changing the support level touches only the four solvent type flags. The user name and
        /// selected channel flags depend only on the valve, so they are not recomputed here.
        /// </summary>
        private SolventTypeSupport SolventTypeDefinitionSupported
        {
            get => m_solventTypeDefinitionSupported;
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
        /// A valve change recomputes every flag that involves channel 2 plus the selected channel
        /// flag. Channel 1 flags do not depend on the valve and are left alone.
        /// </summary>
        private bool IsSolventSelectionValveSupportedAndInstalled
        {
            get => m_isSolventSelectionValveSupportedAndInstalled;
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

        public SolventChannelEnum Channel
        {
            get => m_channel;
            set
            {
                if (m_channel != value)
                {
                    m_channel = value;
                    OnPropertyChanged(nameof(Channel));
                }
            }
        }

        public MethodSolventTypeDefinitionType Channel1SolventType => m_channel1SolventType;

        /// <summary>
        /// Depends only on capability, not on Used, so channel 1's standard type is persisted even
        /// for an unused element. Channel1SolventTypeSpecified additionally requires Used.
        /// </summary>
        private bool Channel1SolventTypeNeedsPersistence()
        {
            return SolventTypeDefinitionSupported == SolventTypeSupport.Standard;
        }

        private void UpdateChannel1SolventTypeSpecified()
        {
            // Example: support Standard with Used true gives true; with Used false the result is
            // false whatever the support level.
            Channel1SolventTypeSpecified = SolventTypeDefinitionSupported == SolventTypeSupport.Standard && Used;
        }

        public bool Channel1SolventTypeSpecified
        {
            get => m_channel1SolventTypeSpecified;
            private set
            {
                if (m_channel1SolventTypeSpecified != value)
                {
                    m_channel1SolventTypeSpecified = value;
                    OnPropertyChanged(nameof(Channel1SolventTypeSpecified));
                }
            }
        }

        IMethodSolventTypeDefinition IMethodSolventElement.Channel1SolventType => Channel1SolventType;

        public MethodExtendedSolvent Channel1ExtendedSolventType => m_channel1ExtendedSolventType;

        IMethodExtendedSolvent IMethodSolventElement.Channel1ExtendedSolventType => Channel1ExtendedSolventType;

        private void UpdateChannel1ExtendedSolventTypeSpecified()
        {
            // ExtendedWithoutGeneric counts as extended here; it only narrows which catalog
            // entries are valid, which OnIsConsistentWithConfig and OnAdaptToConfig check
            // separately.
            Channel1ExtendedSolventTypeSpecified = (SolventTypeDefinitionSupported == SolventTypeSupport.Extended || SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric) && Used;
        }

        public bool Channel1ExtendedSolventTypeSpecified
        {
            get => m_channel1ExtendedSolventTypeSpecified;
            private set
            {
                if (m_channel1ExtendedSolventTypeSpecified != value)
                {
                    m_channel1ExtendedSolventTypeSpecified = value;
                    OnPropertyChanged(nameof(Channel1ExtendedSolventTypeSpecified));
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        private bool Channel1ExtendedSolventTypeNeedsPersistence()
        {
            return SolventTypeDefinitionSupported == SolventTypeSupport.Extended || SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric;
        }

        /// <summary>
        /// Channel 1's user name has no Specified flag, unlike channel 2's. String inequality
        /// compares by value, so assigning an equal string raises no notification.
        /// </summary>
        public string Channel1UserName
        {
            get => m_channel1UserName;
            set
            {
                if (m_channel1UserName != value)
                {
                    m_channel1UserName = value;
                    OnPropertyChanged(nameof(Channel1UserName));
                }
            }
        }

        public MethodSolventTypeDefinitionType Channel2SolventType => m_channel2SolventType;

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool Channel2SolventTypeNeedsPersistence()
        {
            // Example: support Standard but no valve gives false, so channel 2's standard object
            // is passed to ToSerObject with false.
            return SolventTypeDefinitionSupported == SolventTypeSupport.Standard && IsSolventSelectionValveSupportedAndInstalled;
        }

        private void UpdateChannel2SolventTypeSpecified()
        {
            // Needs all three conditions: Standard support, valve supported and installed, and
            // Used.
            Channel2SolventTypeSpecified = SolventTypeDefinitionSupported == SolventTypeSupport.Standard && IsSolventSelectionValveSupportedAndInstalled && Used;
        }

        public bool Channel2SolventTypeSpecified
        {
            get => m_channel2SolventTypeSpecified;
            private set
            {
                if (m_channel2SolventTypeSpecified != value)
                {
                    m_channel2SolventTypeSpecified = value;
                    OnPropertyChanged(nameof(Channel2SolventTypeSpecified));
                }
            }
        }

        IMethodSolventTypeDefinition IMethodSolventElement.Channel2SolventType => Channel2SolventType;

        public MethodExtendedSolvent Channel2ExtendedSolventType => m_channel2ExtendedSolventType;

        IMethodExtendedSolvent IMethodSolventElement.Channel2ExtendedSolventType => Channel2ExtendedSolventType;

        private void UpdateChannel2ExtendedSolventTypeSpecified()
        {
            // Same rule as channel 1's extended flag, with the valve condition added.
            Channel2ExtendedSolventTypeSpecified = (SolventTypeDefinitionSupported == SolventTypeSupport.Extended || SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric) && IsSolventSelectionValveSupportedAndInstalled && Used;
        }

        public bool Channel2ExtendedSolventTypeSpecified
        {
            get => m_channel2ExtendedSolventTypeSpecified;
            private set
            {
                if (m_channel2ExtendedSolventTypeSpecified != value)
                {
                    m_channel2ExtendedSolventTypeSpecified = value;
                    OnPropertyChanged(nameof(Channel2ExtendedSolventTypeSpecified));
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public bool Channel2ExtendedSolventTypeNeedsPersistence()
        {
            // Mirrors Channel2SolventTypeNeedsPersistence for the extended form; Used plays no
            // part.
            return (SolventTypeDefinitionSupported == SolventTypeSupport.Extended || SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric) && IsSolventSelectionValveSupportedAndInstalled;
        }

        public string Channel2UserName
        {
            get => m_channel2UserName;
            set
            {
                if (m_channel2UserName != value)
                {
                    m_channel2UserName = value;
                    OnPropertyChanged(nameof(Channel2UserName));
                }
            }
        }

        private void UpdateChannel2UserNameSpecified()
        {
            // Depends only on the valve: the channel 2 name is flagged even when the element is
            // unused or no solvent type support is reported.
            Channel2UserNameSpecified = IsSolventSelectionValveSupportedAndInstalled;
        }

        public bool Channel2UserNameSpecified
        {
            get => m_channel2UserNameSpecified;
            private set
            {
                if (m_channel2UserNameSpecified != value)
                {
                    m_channel2UserNameSpecified = value;
                    OnPropertyChanged(nameof(Channel2UserNameSpecified));
                }
            }
        }

        /// <summary>
        /// A change here reaches OnPropertyChanged, which also makes the root's emulation parameter
        /// recompute its current solvent combinations.
        /// </summary>
        public SelectedSolventChannelEnum SelectedSolventChannel
        {
            get => m_selectedSolventChannel;
            set
            {
                if (m_selectedSolventChannel != value)
                {
                    m_selectedSolventChannel = value;
                    OnPropertyChanged(nameof(SelectedSolventChannel));
                }
            }
        }

        private void UpdateSelectedSolventChannelSpecified()
        {
            // Like Channel2UserNameSpecified, this follows the valve alone.
            SelectedSolventChannelSpecified = IsSolventSelectionValveSupportedAndInstalled;
        }

        public bool SelectedSolventChannelSpecified
        {
            get => m_selectedSolventChannelSpecified;
            private set
            {
                if (m_selectedSolventChannelSpecified != value)
                {
                    m_selectedSolventChannelSpecified = value;
                    OnPropertyChanged(nameof(SelectedSolventChannelSpecified));
                }
            }
        }

        /// <summary>
        /// The four solvent type flags are updated before Used itself is announced, so their
        /// notifications fire first. The Used notification then adds Percentage and
        /// PercentageSpecified through the OnPropertyChanged override.
        /// </summary>
        public bool Used
        {
            get => m_used;
            set
            {
                if (m_used != value)
                {
                    m_used = value;
                    UpdateChannel1SolventTypeSpecified();
                    UpdateChannel1ExtendedSolventTypeSpecified();
                    UpdateChannel2SolventTypeSpecified();
                    UpdateChannel2ExtendedSolventTypeSpecified();
                    OnPropertyChanged(nameof(Used));
                }
            }
        }

        /// <summary>
        /// Mirrors Used; it has no field of its own, and the OnPropertyChanged override raises its
        /// change notification when Used changes.
        /// </summary>
        public bool PercentageSpecified
        {
            get { return Used; }
        }

        public double Percentage
        {
            get
            {
                // Example: a stored value of 30 with Used false and no infrastructure data reads
                // as 0.0. The setter compares against the raw field, so the 30 is kept and shows
                // again once Used is set to true.
                if (Used || ContainsInfrastructureData)
                    return m_percentage;
                else
                    return 0.0;
            }
            set
            {
                if (m_percentage != value)
                {
                    m_percentage = value;
                    OnPropertyChanged(nameof(Percentage));
                }
            }
        }

        /// <summary>
        /// Unit, format string and input mask are plain stored strings. OnCopyFrom copies them;
        /// neither serializer method in this class reads or writes them.
        /// </summary>
        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Percentage_Unit
        {
            get => m_percentageUnit;
            set
            {
                if (m_percentageUnit != value)
                {
                    m_percentageUnit = value;
                    OnPropertyChanged(nameof(Percentage_Unit));
                }
            }
        }

        [NoLimitCheck(true)]
        [IncludeIntoReport(false)]
        public string Percentage_FormatString
        {
            get => m_percentageFormatString;
            set
            {
                if (m_percentageFormatString != value)
                {
                    m_percentageFormatString = value;
                    OnPropertyChanged(nameof(Percentage_FormatString));
                }
            }
        }

        [IncludeIntoReport(false)]
        [NoLimitCheck(true)]
        public string Percentage_InputMask
        {
            get => m_percentageInputMask;
            set
            {
                if (m_percentageInputMask != value)
                {
                    m_percentageInputMask = value;
                    OnPropertyChanged(nameof(Percentage_InputMask));
                }
            }
        }

        /// <summary>
        /// Runs for every property name. Used fans out to Percentage and PercentageSpecified and
        /// triggers a solvent combination update on the root; SelectedSolventChannel triggers only
        /// the update. The base notification for the original name is raised last.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            switch (propertyName)
            {
                case nameof(Used):
                    OnPropertyChanged(nameof(Percentage));
                    OnPropertyChanged(nameof(PercentageSpecified));
                    ((PumpMethod)Root).EmulationMode.ISETV1Parameter.UpdateCurrentSolventCombinations();
                    break;

                case nameof(SelectedSolventChannel):
                    ((PumpMethod)Root).EmulationMode.ISETV1Parameter.UpdateCurrentSolventCombinations();
                    break;
            }
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Reports channel 1's standard validity only; channel 2's state does not affect the
        /// answer.
        /// </summary>
        internal bool ContainsStandardSolventTypes()
        {
            return m_channel1SolventTypeValid;
        }

        /// <summary>
        /// Likewise reports only channel 1's extended validity.
        /// </summary>
        internal bool ContainsExtendedSolventTypes()
        {
            return m_channel1ExtendedSolventTypeValid;
        }

        /// <summary>
        /// the needed solvent types, based on the solvent type support (valid)
        /// </summary>
        private void FindNeededSolventTypes(out bool channel1StandardSolventTypeNeeded, out bool channel2StandardSolventTypeNeeded, out bool channel1ExtendedSolventTypeNeeded, out bool channel2ExtendedSolventTypeNeeded)
        {
            // At most one form per channel is ever needed, and channel 2 is needed only with a
            // valve. Example: Extended with a valve gives channel 1 extended and channel 2
            // extended; any support level other than the three named gives all four false.
            if (SolventTypeDefinitionSupported == SolventTypeSupport.Standard)
            {
                channel1StandardSolventTypeNeeded = true;
                channel2StandardSolventTypeNeeded = IsSolventSelectionValveSupportedAndInstalled;
                channel1ExtendedSolventTypeNeeded = false;
                channel2ExtendedSolventTypeNeeded = false;
            }
            else if (SolventTypeDefinitionSupported == SolventTypeSupport.Extended || SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric)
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

        /// <summary>
        /// Starts from the base result and only ever raises it. Each finding lifts the result to at
        /// least its own level, so a weaker later finding never lowers an earlier stronger one.
        /// Nothing in the element is changed here.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);
            // Matches the move in OnAdaptToConfig that copies channel 2's user name into channel
            // 1, which is why the error is filed against Channel1UserName.
            if (!IsSolventSelectionValveSupportedAndInstalled && SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
            {
                inconsistencies.Add(new BOValidationError(nameof(Channel1UserName), nameof(Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel1UserName), null,
                    PumpMethodResources.String_Channel2_Used, this, Root));
                if (result < ResolutionEnum.AutomaticallyResolvable)
                    result = ResolutionEnum.AutomaticallyResolvable;
            }

            // The same four needed flags drive OnAdaptToConfig, so both methods judge the same
            // configuration state.
            FindNeededSolventTypes(out bool channel1StandardSolventTypeNeeded, out bool channel2StandardSolventTypeNeeded, out bool channel1ExtendedSolventTypeNeeded, out bool channel2ExtendedSolventTypeNeeded);

            // The first three branches mirror the first, second and third branches of
            // OnAdaptToConfig. The second one tests only channel 2's extended flag, as adapting
            // does.
            if (channel1StandardSolventTypeNeeded && !channel2StandardSolventTypeNeeded && SelectedSolventChannel == SelectedSolventChannelEnum.Channel2 && m_channel2SolventTypeValid)
            {
                // Example: Standard support with no valve, channel 2 selected and its standard
                // data valid. Adapting copies that data into channel 1, so the finding is
                // automatically resolvable.
                inconsistencies.Add(new BOValidationError(nameof(Channel1SolventType), nameof(Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel1SolventType), null,
                    PumpMethodResources.String_Channel2_Used, this, Root));
                if (result < ResolutionEnum.AutomaticallyResolvable)
                    result = ResolutionEnum.AutomaticallyResolvable;
            }
            else if (channel1ExtendedSolventTypeNeeded && !channel2ExtendedSolventTypeNeeded && SelectedSolventChannel == SelectedSolventChannelEnum.Channel2 && m_channel2ExtendedSolventTypeValid)
            {
                // Extended counterpart: channel 2's valid extended data would be copied unchanged
                // into channel 1.
                inconsistencies.Add(new BOValidationError(nameof(Channel1ExtendedSolventType), nameof(Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel1ExtendedSolventType), null,
                    PumpMethodResources.String_Channel2_Used, this, Root));
                if (result < ResolutionEnum.AutomaticallyResolvable)
                    result = ResolutionEnum.AutomaticallyResolvable;
            }
            else if (channel1ExtendedSolventTypeNeeded && !channel2ExtendedSolventTypeNeeded && SelectedSolventChannel == SelectedSolventChannelEnum.Channel2 && m_channel2SolventTypeValid)
            {
                // Here channel 2 holds only standard data while the extended form is needed, so
                // adapting would migrate it. This is the only one of the three branches that
                // raises the result to ManualResolutionRecommended and uses the migrated message.
                inconsistencies.Add(new BOValidationError(nameof(Channel1ExtendedSolventType), nameof(Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel1ExtendedSolventType), null,
                    PumpMethodResources.String_Channel2_Migrated_Used, this, Root));
                if (result < ResolutionEnum.ManualResolutionRecommended)
                    result = ResolutionEnum.ManualResolutionRecommended;
            }
            else
            {
                // check for missing solvents
                if (channel1ExtendedSolventTypeNeeded && m_channel1SolventTypeValid)
                {
                    // Channel 1 has valid standard data while the extended form is needed.
                    // Adapting migrates it, so it is reported once as a migration instead of as
                    // separate missing and unnecessary findings.
                    inconsistencies.Add(new BOValidationError(nameof(Channel1ExtendedSolventType), nameof(Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel1ExtendedSolventType), null,
                        PumpMethodResources.String_Channel1_Migrated, this, Root));
                    if (result < ResolutionEnum.AutomaticallyResolvable)
                        result = ResolutionEnum.AutomaticallyResolvable;
                }
                else
                {
                    // Each base helper gets the needed flag, the validity flag and the resolution
                    // to apply. Missing data is always passed as automatically resolvable.
                    CheckIfMissing(nameof(Channel1SolventType), Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel1SolventType, channel1StandardSolventTypeNeeded, m_channel1SolventTypeValid, inconsistencies,
                        ref result, ResolutionEnum.AutomaticallyResolvable);
                    // Unnecessary data is rated more severe only when the root uses solvent types
                    // and this channel is the selected one. Example: UseSolventTypes true,
                    // Channel1 selected, and valid standard data no longer needed gives
                    // ManualResolutionRecommended.
                    ResolutionEnum unnecessaryResolution = ((PumpMethod)Root).UseSolventTypes && SelectedSolventChannel == SelectedSolventChannelEnum.Channel1 ? ResolutionEnum.ManualResolutionRecommended : ResolutionEnum.AutomaticallyResolvable;
                    CheckIfUnnecessary(nameof(Channel1SolventType), Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel1SolventType, channel1StandardSolventTypeNeeded, m_channel1SolventTypeValid, inconsistencies,
                        ref result, unnecessaryResolution);

                    CheckIfMissing(nameof(Channel1ExtendedSolventType), Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel1ExtendedSolventType, channel1ExtendedSolventTypeNeeded, m_channel1ExtendedSolventTypeValid, inconsistencies,
                        ref result, ResolutionEnum.AutomaticallyResolvable);
                    unnecessaryResolution = ((PumpMethod)Root).UseSolventTypes && SelectedSolventChannel == SelectedSolventChannelEnum.Channel1 ? ResolutionEnum.ManualResolutionRecommended : ResolutionEnum.AutomaticallyResolvable;
                    CheckIfUnnecessary(nameof(Channel1ExtendedSolventType), Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel1ExtendedSolventType, channel1ExtendedSolventTypeNeeded, m_channel1ExtendedSolventTypeValid, inconsistencies,
                        ref result, unnecessaryResolution);
                }

                // Channel 2 repeats the channel 1 checks independently, using the channel 2 needed
                // flags and validity fields.
                if (channel2ExtendedSolventTypeNeeded && m_channel2SolventTypeValid)
                {
                    inconsistencies.Add(new BOValidationError(nameof(Channel2ExtendedSolventType), nameof(Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel2ExtendedSolventType), null,
                        PumpMethodResources.String_Channel2_Migrated, this, Root));
                    if (result < ResolutionEnum.AutomaticallyResolvable)
                        result = ResolutionEnum.AutomaticallyResolvable;
                }
                else
                {
                    CheckIfMissing(nameof(Channel2SolventType), Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel2SolventType, channel2StandardSolventTypeNeeded, m_channel2SolventTypeValid, inconsistencies,
                        ref result, ResolutionEnum.AutomaticallyResolvable);
                    // Same severity rule as for channel 1, keyed on Channel2 being the selected
                    // channel.
                    ResolutionEnum unnecessaryResolution = ((PumpMethod)Root).UseSolventTypes && SelectedSolventChannel == SelectedSolventChannelEnum.Channel2 ? ResolutionEnum.ManualResolutionRecommended : ResolutionEnum.AutomaticallyResolvable;
                    CheckIfUnnecessary(nameof(Channel2SolventType), Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel2SolventType, channel2StandardSolventTypeNeeded, m_channel2SolventTypeValid, inconsistencies,
                        ref result, unnecessaryResolution);

                    CheckIfMissing(nameof(Channel2ExtendedSolventType), Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel2ExtendedSolventType, channel2ExtendedSolventTypeNeeded, m_channel2ExtendedSolventTypeValid, inconsistencies,
                        ref result, ResolutionEnum.AutomaticallyResolvable);
                    unnecessaryResolution = ((PumpMethod)Root).UseSolventTypes && SelectedSolventChannel == SelectedSolventChannelEnum.Channel2 ? ResolutionEnum.ManualResolutionRecommended : ResolutionEnum.AutomaticallyResolvable;
                    CheckIfUnnecessary(nameof(Channel2ExtendedSolventType), Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel2ExtendedSolventType, channel2ExtendedSolventTypeNeeded, m_channel2ExtendedSolventTypeValid, inconsistencies,
                        ref result, unnecessaryResolution);
                }
            }

            // Runs after and independently of the branches above, and also when infrastructure
            // data is present. OnAdaptToConfig skips its matching reset in that case, so this
            // finding can remain after adapting.
            if (channel1ExtendedSolventTypeNeeded && SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric && !ExtendedSolventTypeDefinitions.IsValidForSolventTypeSupportWithoutGeneric(Channel1ExtendedSolventType.SolventDescription.Definition))
            {
                // Stays empty for any channel value other than A to D, and the message is then
                // formatted with an empty label.
                string chanString = string.Empty;
                switch (Channel)
                {
                    case SolventChannelEnum.Channel_A:
                        chanString = Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Enum_SolventChannelEnum_Channel_A;
                        break;
                    case SolventChannelEnum.Channel_B:
                        chanString = Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Enum_SolventChannelEnum_Channel_B;
                        break;
                    case SolventChannelEnum.Channel_C:
                        chanString = Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Enum_SolventChannelEnum_Channel_C;
                        break;
                    case SolventChannelEnum.Channel_D:
                        chanString = Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Enum_SolventChannelEnum_Channel_D;
                        break;
                }
                // The message names the channel and the current parameter of channel 1's extended
                // solvent; the result goes to ManualResolutionRequired, the highest level set in
                // this method.
                inconsistencies.Add(new BOValidationError(nameof(Channel1ExtendedSolventType), nameof(Agilent.LCDrivers.Pump.BusinessObjects.Resources.PumpMethodResources.Property_SolventComposition_Channel1ExtendedSolventType), null,
                    string.Format(CultureInfo.CurrentCulture, PumpMethodResources.String_SolventCatalogNotValid, chanString, Channel1ExtendedSolventType.Parameter), this, Root));
                if (result < ResolutionEnum.ManualResolutionRequired)
                    result = ResolutionEnum.ManualResolutionRequired;
            }
            return result;
        }

        /// <summary>
        /// Runs the base adaptation first, then moves the four validity flags to match what the
        /// configuration needs. Data is copied, migrated or taken from Default as needed, in the
        /// same branch order that OnIsConsistentWithConfig reports.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            FindNeededSolventTypes(out bool channel1StandardSolventTypeNeeded, out bool channel2StandardSolventTypeNeeded, out bool channel1ExtendedSolventTypeNeeded, out bool channel2ExtendedSolventTypeNeeded);

            // After this branch only channel 1's standard flag is valid; channel 2's data stays in
            // its object but is no longer marked valid.
            if (channel1StandardSolventTypeNeeded && !channel2StandardSolventTypeNeeded && SelectedSolventChannel == SelectedSolventChannelEnum.Channel2 && m_channel2SolventTypeValid)
            {
                // copy to first channel
                Channel1SolventType.CopyFrom(Channel2SolventType);
                m_channel1SolventTypeValid = true;
                m_channel2SolventTypeValid = false;
                m_channel1ExtendedSolventTypeValid = false;
                m_channel2ExtendedSolventTypeValid = false;
            }
            else if (channel1ExtendedSolventTypeNeeded && !channel2ExtendedSolventTypeNeeded && SelectedSolventChannel == SelectedSolventChannelEnum.Channel2 &&
                m_channel2ExtendedSolventTypeValid)
            {
                // copy to first channel
                Channel1ExtendedSolventType.CopyFrom(Channel2ExtendedSolventType);
                // Runs when channel 2's extended type is valid.
                // Channel 2's extended type replaces channel 1's, and channel 1's extended type is
                // left as the only valid one.
                m_channel1ExtendedSolventTypeValid = true;
                m_channel2ExtendedSolventTypeValid = false;
                m_channel1SolventTypeValid = false;
                m_channel2SolventTypeValid = false;
            }
            else if (channel1ExtendedSolventTypeNeeded && !channel2ExtendedSolventTypeNeeded && SelectedSolventChannel == SelectedSolventChannelEnum.Channel2 && m_channel2SolventTypeValid)
            {
                // migrate and copy to first channel
                Channel1ExtendedSolventType.Migrate(Channel2SolventType);
                m_channel1ExtendedSolventTypeValid = true;
                m_channel2ExtendedSolventTypeValid = false;
                m_channel1SolventTypeValid = false;
                m_channel2SolventTypeValid = false;
            }
            else
            {
                // Each channel is handled on its own from here. A migration from that channel's
                // own standard data takes precedence over filling from Default.
                if (channel1ExtendedSolventTypeNeeded && m_channel1SolventTypeValid)
                {
                    // migrate
                    Channel1ExtendedSolventType.Migrate(Channel1SolventType);
                    m_channel1ExtendedSolventTypeValid = true;
                    m_channel1SolventTypeValid = false;
                }
                else
                {
                    // Needed but invalid data is taken from Default. Data that is valid but no
                    // longer needed only loses its flag; the object keeps its content. Example:
                    // switching Standard to Extended with no valid data copies Default's extended
                    // solvent and leaves the standard object unflagged.
                    if (channel1StandardSolventTypeNeeded && !m_channel1SolventTypeValid)
                    {
                        Channel1SolventType.CopyFrom(((MethodSolventElementType)Default).Channel1SolventType);
                        m_channel1SolventTypeValid = true;
                    }
                    else if (!channel1StandardSolventTypeNeeded && m_channel1SolventTypeValid)
                        m_channel1SolventTypeValid = false;
                    if (channel1ExtendedSolventTypeNeeded && !m_channel1ExtendedSolventTypeValid)
                    {
                        Channel1ExtendedSolventType.CopyFrom(((MethodSolventElementType)Default).Channel1ExtendedSolventType);
                        m_channel1ExtendedSolventTypeValid = true;
                    }
                    else if (!channel1ExtendedSolventTypeNeeded && m_channel1ExtendedSolventTypeValid)
                        m_channel1ExtendedSolventTypeValid = false;
                }
                // Same rules as channel 1, applied to channel 2 with its own needed flags.
                if (channel2ExtendedSolventTypeNeeded && m_channel2SolventTypeValid)
                {
                    // migrate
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
                        m_channel2SolventTypeValid = false;
                    if (channel2ExtendedSolventTypeNeeded && !m_channel2ExtendedSolventTypeValid)
                    {
                        Channel2ExtendedSolventType.CopyFrom(((MethodSolventElementType)Default).Channel2ExtendedSolventType);
                        m_channel2ExtendedSolventTypeValid = true;
                    }
                    else if (!channel2ExtendedSolventTypeNeeded && m_channel2ExtendedSolventTypeValid)
                        m_channel2ExtendedSolventTypeValid = false;
                }
            }

            // adapt to the config
            // if no solvent selection valve is installed, we use channel1 only
            if (((PumpConfig)Root.Configuration).IsSolventSelectionValveInstalled == false && SelectedSolventChannel == SelectedSolventChannelEnum.Channel2)
            {
                // This reads the installed flag straight from the configuration rather than the
                // combined capability flag. Channel 1's previous user name is overwritten before
                // the selection moves, and the selection change triggers a solvent combination
                // update.
                Channel1UserName = Channel2UserName;
                SelectedSolventChannel = SelectedSolventChannelEnum.Channel1;
            }

            // usually we replace all extended solvents with the default
            // when we load a file with infrastructure data (e.g. service editor) we skip that
            if ( ! ContainsInfrastructureData)
            {
                // if solvent type support is defined inProcess (SUPPORTED_TYPEDEFINITION = 5),
                // because the instrument support only the internal list, but not the generic ones,
                // we must ensure that only the internal ones are created
                if (channel1ExtendedSolventTypeNeeded && SolventTypeDefinitionSupported == SolventTypeSupport.ExtendedWithoutGeneric
                                                      && !ExtendedSolventTypeDefinitions.IsValidForSolventTypeSupportWithoutGeneric(Channel1ExtendedSolventType.SolventDescription.Definition))
                {
                    // Only the solvent object is reset; its validity flag is already true here,
                    // since every path above sets it whenever channel 1's extended form is needed.
                    Channel1ExtendedSolventType.CopyFrom(((MethodSolventElementType)Default).Channel1ExtendedSolventType);
                }
            }

        }
        /// <summary>
        /// The copy methods below cast serializer objects to this same type.
        /// </summary>
        protected override object CreateSerializerObject()
        {
            return new Serializer.SolventElementType();
        }

        /// <summary>
        /// The source must be a MethodSolventElementType. Validity flags are copied as raw fields
        /// without notifications, and Used is assigned after Percentage, so the Specified flags are
        /// recomputed from the copied Used.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            MethodSolventElementType solventComposition = (MethodSolventElementType)src;
            Channel = solventComposition.Channel;
            Channel1SolventType.CopyFrom(solventComposition.Channel1SolventType);
            m_channel1SolventTypeValid = solventComposition.m_channel1SolventTypeValid;
            Channel1UserName = solventComposition.Channel1UserName;
            Channel2SolventType.CopyFrom(solventComposition.Channel2SolventType);
            m_channel2SolventTypeValid = solventComposition.m_channel2SolventTypeValid;
            Channel2UserName = solventComposition.Channel2UserName;
            // This reads the source's getter, so an unused source without infrastructure data
            // passes 0.0 rather than its stored percentage.
            Percentage = solventComposition.Percentage;
            SelectedSolventChannel = solventComposition.SelectedSolventChannel;
            Used = solventComposition.Used;
            Channel1ExtendedSolventType.CopyFrom(solventComposition.Channel1ExtendedSolventType);
            m_channel1ExtendedSolventTypeValid = solventComposition.m_channel1ExtendedSolventTypeValid;
            Channel2ExtendedSolventType.CopyFrom(solventComposition.Channel2ExtendedSolventType);
            m_channel2ExtendedSolventTypeValid = solventComposition.m_channel2ExtendedSolventTypeValid;
            Percentage_FormatString = solventComposition.Percentage_FormatString;
            Percentage_InputMask = solventComposition.Percentage_InputMask;
            Percentage_Unit = solventComposition.Percentage_Unit;
        }

        /// <summary>
        /// Validity comes from which nested serializer objects are present, not from their
        /// contents, and is set before the nested objects are read.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.SolventElementType solventComposition = (Serializer.SolventElementType)serObj;
            // Helper maps the serializer's channel value to this model's value, and FromSerEnum
            // converts it to the enum type.
            Channel = FromSerEnum<SolventChannelEnum>(Helper.MapSolventChannel(solventComposition.Channel));
            Percentage = FromSerDouble(solventComposition.Percentage);
            SelectedSolventChannel = FromSerEnum<SelectedSolventChannelEnum>(Helper.MapSelectedSolventChannel(solventComposition.SelectedSolventChannel));
            Used = FromSerBool(solventComposition.Used);
            m_channel1SolventTypeValid = !(solventComposition.Channel1SolventType == null);
            m_channel2SolventTypeValid = !(solventComposition.Channel2SolventType == null);
            m_channel1ExtendedSolventTypeValid = !(solventComposition.Channel1ExtendedSolventType == null);
            m_channel2ExtendedSolventTypeValid = !(solventComposition.Channel2ExtendedSolventType == null);
            Channel1UserName = FromSerString(solventComposition.Channel1UserName);
            Channel2UserName = FromSerString(solventComposition.Channel2UserName);

            // With infrastructure data, only the nested objects the current capability would
            // persist are read, using the same NeedsPersistence checks as writing.
            if (ContainsInfrastructureData)
            {
                if (Channel1SolventTypeNeedsPersistence())
                    FromSerObject(Channel1SolventType, solventComposition.Channel1SolventType);
                if (Channel2SolventTypeNeedsPersistence())
                    FromSerObject(Channel2SolventType, solventComposition.Channel2SolventType);
                if (Channel1ExtendedSolventTypeNeedsPersistence())
                    FromSerObject(Channel1ExtendedSolventType, solventComposition.Channel1ExtendedSolventType);
                if (Channel2ExtendedSolventTypeNeedsPersistence())
                    FromSerObject(Channel2ExtendedSolventType, solventComposition.Channel2ExtendedSolventType);
            }
            else
            {
                // Otherwise every nested object is read through the overload that also receives
                // the Default counterpart and the validity flag just derived.
                FromSerObject(Channel1SolventType, solventComposition.Channel1SolventType, ((MethodSolventElementType)Default).Channel1SolventType, m_channel1SolventTypeValid);
                FromSerObject(Channel2SolventType, solventComposition.Channel2SolventType, ((MethodSolventElementType)Default).Channel2SolventType, m_channel2SolventTypeValid);
                FromSerObject(Channel1ExtendedSolventType, solventComposition.Channel1ExtendedSolventType, ((MethodSolventElementType)Default).Channel1ExtendedSolventType, m_channel1ExtendedSolventTypeValid);
                FromSerObject(Channel2ExtendedSolventType, solventComposition.Channel2ExtendedSolventType, ((MethodSolventElementType)Default).Channel2ExtendedSolventType, m_channel2ExtendedSolventTypeValid);
            }
        }

        /// <summary>
        /// Each nested object goes through ToSerObject together with its NeedsPersistence result,
        /// so the capability at save time decides which ones are persisted.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.SolventElementType solventComposition = (Serializer.SolventElementType)serObj;
            solventComposition.Channel = Helper.MapSolventChannel(Channel);
            solventComposition.Channel1SolventType = ToSerObject<Serializer.SolventTypeDefinitionType>(Channel1SolventType, Channel1SolventTypeNeedsPersistence());
            solventComposition.Channel1UserName = ToSerString(Channel1UserName);
            solventComposition.Channel2SolventType = ToSerObject<Serializer.SolventTypeDefinitionType>(Channel2SolventType, Channel2SolventTypeNeedsPersistence());
            solventComposition.Channel2UserName = ToSerString(Channel2UserName);
            // Written through the getter, so an unused element without infrastructure data saves
            // 0.0 while Used is saved as false.
            solventComposition.Percentage = Percentage;
            solventComposition.SelectedSolventChannel = Helper.MapSelectedSolventChannel(SelectedSolventChannel);
            solventComposition.Used = Used;
            solventComposition.Channel1ExtendedSolventType = ToSerObject<Serializer.ExtendedSolventType>(Channel1ExtendedSolventType, Channel1ExtendedSolventTypeNeedsPersistence());
            solventComposition.Channel2ExtendedSolventType = ToSerObject<Serializer.ExtendedSolventType>(Channel2ExtendedSolventType, Channel2ExtendedSolventTypeNeedsPersistence());
        }
    }
}
