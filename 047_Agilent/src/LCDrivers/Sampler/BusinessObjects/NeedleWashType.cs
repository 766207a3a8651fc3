/*
 * Holds needle-wash settings: location, wash position, time and cycles, with display metadata, and
 * three "specified" flags that follow from them. WashPositionSpecified is true only at WashVial,
 * and WashTimeSpecified is true at every other location. WashCyclesSpecified is stored, recomputed
 * whenever IsHipAls or the location changes, and true only when both IsHipAls holds and the
 * location is WashVial. A separate flag, m_washCyclesValid, records whether the data actually
 * carried wash cycles. The consistency check reports a mismatch between the two flags, and the
 * adapt step resolves it. An unsupported FlushTheSeat location is reported and replaced the same
 * way.
 */
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using LT = Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Business object for monitoring of data validity
    /// </summary>
    public sealed class NeedleWashType : MethodPart, INeedleWash
    {
        private NeedleWashLocationEnum m_needleWashLocation;
        private string m_washPosition;
        private double m_washTime;
        private int m_washCycles;
        /// <summary>
        /// True when the cycles value is present in the data. It is taken from the serializer's
        /// WashCyclesSpecified on load, copied in OnCopyFrom, and set or cleared in
        /// OnAdaptToConfig. WashCyclesSpecified, by contrast, is what the current configuration and
        /// location require.
        /// </summary>
        private bool m_washCyclesValid;
        private string m_washTimeUnit;
        private string m_washTimeFormatString;
        private string m_washTimeInputMask;
        private string m_washCyclesUnit;
        private string m_washCyclesFormatString;
        private string m_washCyclesInputMask;
        /// <summary>
        /// Cached from the configuration, read both at construction and after a configuration
        /// change.
        /// </summary>
        private bool m_isHipAls;
        /// <summary>
        /// Written only through UpdateWashCyclesSpecified, so it always reflects IsHipAls and the
        /// location as of the last recompute.
        /// </summary>
        private bool m_washCyclesSpecified;

        /// <summary>
        /// Reads the configuration first so that UpdateWashCyclesSpecified sees the current
        /// IsHipAls. The second call covers the case where IsHipAls keeps its stored value and its
        /// setter does nothing.
        /// </summary>
        private void Init()
        {
            UpdateConfigBackingFields();
            UpdateWashCyclesSpecified();
        }

        internal NeedleWashType(SamplerMethod root, DataType type)
            : base(root, type)
        {
            Init();
        }

        internal NeedleWashType(SamplerMethod root,
                                NeedleWashType lower,
                                NeedleWashType upper,
                                NeedleWashType fullDefault,
                                NeedleWashType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            Init();
        }

        /// <summary>
        /// Any value other than FlushPort or FlushTheSeat, WashVial included, falls through to
        /// WashVial.
        /// </summary>
        private static NeedleWashLocationEnum MapWashLocation(LT.NeedleWashLocationEnum src)
        {
            switch (src)
            {
                case LT.NeedleWashLocationEnum.FlushPort:
                    return NeedleWashLocationEnum.FlushPort;

                case LT.NeedleWashLocationEnum.FlushTheSeat:
                    return NeedleWashLocationEnum.FlushTheSeat;

                case LT.NeedleWashLocationEnum.WashVial:
                default:
                    return NeedleWashLocationEnum.WashVial;
            }
        }

        /// <summary>
        /// Mirror of the mapping above, with the same WashVial fallback for unlisted values.
        /// </summary>
        private static LT.NeedleWashLocationEnum MapWashLocation(NeedleWashLocationEnum src)
        {
            switch (src)
            {
                case NeedleWashLocationEnum.FlushPort:
                    return LT.NeedleWashLocationEnum.FlushPort;

                case NeedleWashLocationEnum.FlushTheSeat:
                    return LT.NeedleWashLocationEnum.FlushTheSeat;

                case NeedleWashLocationEnum.WashVial:
                default:
                    return LT.NeedleWashLocationEnum.WashVial;
            }
        }

        /// <summary>
        /// Update backing fields that dependent on configuration.
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            // Root.Configuration must be a SamplerConfig, or the cast throws InvalidCastException.
            SamplerConfig cfg = (SamplerConfig)Root.Configuration;
            IsHipAls = cfg.DeviceCapability.SupportedSamplerCapabilities.IsHipAls;
        }

        /// <summary>
        /// Re-reads IsHipAls after a configuration change. If the value flips, WashCyclesSpecified
        /// is recomputed and notified.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        /// <summary>
        /// Private and raises no notification of its own. Its only side effect on change is
        /// recomputing WashCyclesSpecified.
        /// </summary>
        private bool IsHipAls
        {
            get
            {
                return m_isHipAls;
            }

            set
            {
                if (m_isHipAls != value)
                {
                    m_isHipAls = value;
                    UpdateWashCyclesSpecified();
                }
            }
        }

        public NeedleWashLocationEnum NeedleWashLocation
        {
            get
            {
                return m_needleWashLocation;
            }

            set
            {
                if (m_needleWashLocation != value)
                {
                    m_needleWashLocation = value;
                    OnPropertyChanged(nameof(NeedleWashLocation));
                    // Recomputed after the notification. The notification itself also raises the
                    // three location-derived flags in OnPropertyChanged.
                    UpdateWashCyclesSpecified();
                }
            }
        }

        public string WashPosition
        {
            get
            {
                return m_washPosition;
            }

            set
            {
                if (m_washPosition != value)
                {
                    m_washPosition = value;
                    OnPropertyChanged(nameof(WashPosition));
                }
            }
        }

        /// <summary>
        /// For example, WashVial gives true here, and WashTimeSpecified gives false.
        /// </summary>
        public bool WashPositionSpecified
        {
            get
            {
                return NeedleWashLocation == NeedleWashLocationEnum.WashVial;
            }
        }

        public double WashTime
        {
            get
            {
                return m_washTime;
            }

            set
            {
                if (m_washTime != value)
                {
                    m_washTime = value;
                    OnPropertyChanged(nameof(WashTime));
                }
            }
        }

        /// <summary>
        /// Exact complement of WashPositionSpecified, so exactly one of position and time is
        /// specified at any location.
        /// </summary>
        public bool WashTimeSpecified
        {
            get
            {
                return NeedleWashLocation != NeedleWashLocationEnum.WashVial;
            }
        }

        public int WashCycles
        {
            get
            {
                return m_washCycles;
            }

            set
            {
                if (m_washCycles != value)
                {
                    m_washCycles = value;
                    OnPropertyChanged(nameof(WashCycles));
                }
            }
        }

        public bool WashCyclesSpecified
        {
            get
            {
                return m_washCyclesSpecified;
            }

            // Private, so only UpdateWashCyclesSpecified changes it.
            private set
            {
                if (m_washCyclesSpecified != value)
                {
                    m_washCyclesSpecified = value;
                    OnPropertyChanged(nameof(WashCyclesSpecified));
                }
            }
        }

        /// <summary>
        /// For example, IsHipAls with WashVial gives true, IsHipAls with FlushPort gives false, and
        /// without IsHipAls the result is false at every location.
        /// </summary>
        private void UpdateWashCyclesSpecified()
        {
            WashCyclesSpecified = IsHipAls && NeedleWashLocation == NeedleWashLocationEnum.WashVial;
        }

        [IncludeIntoReport(false), NoLimitCheck]
        public string WashTime_Unit
        {
            get { return m_washTimeUnit; }
            set
            {
                if (m_washTimeUnit != value)
                {
                    m_washTimeUnit = value;
                    OnPropertyChanged(nameof(WashTime_Unit));
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck]
        public string WashTime_FormatString
        {
            get { return m_washTimeFormatString; }
            set
            {
                if (m_washTimeFormatString != value)
                {
                    m_washTimeFormatString = value;
                    OnPropertyChanged(nameof(WashTime_FormatString));
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck]
        public string WashTime_InputMask
        {
            get { return m_washTimeInputMask; }
            set
            {
                if (m_washTimeInputMask != value)
                {
                    m_washTimeInputMask = value;
                    OnPropertyChanged(nameof(WashTime_InputMask));
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck]
        public string WashCycles_Unit
        {
            get { return m_washCyclesUnit; }
            set
            {
                if (m_washCyclesUnit != value)
                {
                    m_washCyclesUnit = value;
                    OnPropertyChanged(nameof(WashCycles_Unit));
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck]
        public string WashCycles_FormatString
        {
            get { return m_washCyclesFormatString; }
            set
            {
                if (m_washCyclesFormatString != value)
                {
                    m_washCyclesFormatString = value;
                    OnPropertyChanged(nameof(WashCycles_FormatString));
                }
            }
        }

        [IncludeIntoReport(false), NoLimitCheck]
        public string WashCycles_InputMask
        {
            get { return m_washCyclesInputMask; }
            set
            {
                if (m_washCyclesInputMask != value)
                {
                    m_washCyclesInputMask = value;
                    OnPropertyChanged(nameof(WashCycles_InputMask));
                }
            }
        }

        /// <summary>
        /// Converts between the stored WashPosition and a location string using SamplerConfig's
        /// static conversions. If a conversion returns null or empty, the raw value passes through
        /// unchanged. A null or empty WashPosition reads as string.Empty.
        /// </summary>
        [NoLimitCheck]
        public string UIWashPosition
        {
            get
            {
                if (!string.IsNullOrEmpty(WashPosition))
                {
                    var res = SamplerConfig.IntermediateToLocationsString(WashPosition);

                    if (!string.IsNullOrEmpty(res))
                    {
                        return res;
                    }
                    else
                    {
                        return WashPosition;
                    }
                }

                return string.Empty;
            }

            // A null or empty input stores string.Empty, so this setter never writes null into
            // WashPosition.
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    var res = SamplerConfig.LocationsStringToIntermediate(value);

                    if (string.IsNullOrEmpty(res))
                    {
                        WashPosition = value;
                    }
                    else
                    {
                        WashPosition = res;
                    }
                }
                else
                {
                    WashPosition = string.Empty;
                }
            }
        }

        public bool UIWashPositionSpecified
        {
            get
            {
                return WashPositionSpecified;
            }
        }

        /// <summary>
        /// Raises notifications for values derived from other properties. A location change
        /// refreshes the three location-based flags, and a WashPosition change refreshes
        /// UIWashPosition. WashCyclesSpecified is not listed here because its private setter raises
        /// its own notification.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);

            if (propertyName == nameof(NeedleWashLocation))
            {
                OnPropertyChanged(nameof(UIWashPositionSpecified));
                OnPropertyChanged(nameof(WashPositionSpecified));
                OnPropertyChanged(nameof(WashTimeSpecified));
            }
            else if (propertyName == nameof(WashPosition))
            {
                OnPropertyChanged(nameof(UIWashPosition));
            }
        }

        /// <summary>
        /// Passes both the required flag, WashCyclesSpecified, and the presence flag,
        /// m_washCyclesValid, to the base checks. The missing case is rated AutomaticallyResolvable
        /// and the unnecessary case ManualResolutionRecommended. FlushTheSeat always adds an error
        /// for NeedleWashLocation.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);

            CheckIfMissing("WashCycles",
                           SamplerMethodResources.Property_Injection_NeedleWash_WashCycles,
                           WashCyclesSpecified,
                           m_washCyclesValid,
                           inconsistencies,
                           ref result,
                           ResolutionEnum.AutomaticallyResolvable);

            CheckIfUnnecessary("WashCycles",
                               SamplerMethodResources.Property_Injection_NeedleWash_WashCycles,
                               WashCyclesSpecified,
                               m_washCyclesValid,
                               inconsistencies,
                               ref result,
                               ResolutionEnum.ManualResolutionRecommended);

            if (NeedleWashLocation == NeedleWashLocationEnum.FlushTheSeat)
            {
                inconsistencies.Add(new BOValidationError(
                    nameof(NeedleWashLocation),
                    null,
                    null,
                    string.Format(SamplerMethodResources.MethodVerificationError_UnsupportedNeedleWashLocation,
                        SamplerMethodResources.Enum_NeedleWashLocationEnum_FlushTheSeat),
                    this,
                    Root));

                // Only raises the result, so a more severe resolution already found is kept.
                if (result < ResolutionEnum.AutomaticallyResolvable)
                {
                    result = ResolutionEnum.AutomaticallyResolvable;
                }
            }

            return result;
        }

        /// <summary>
        /// Resolves what OnIsConsistentWithConfig reports. Required but absent cycles take the full
        /// default's WashCycles and are marked present. Present but not required cycles are marked
        /// absent, and their value is left as is. FlushTheSeat becomes FlushPort, and
        /// WashCyclesSpecified stays false because neither location is WashVial.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // if needle wash cycles are specified but not valid, then make it valid
            if (WashCyclesSpecified && !m_washCyclesValid)
            {
                WashCycles = ((NeedleWashType)FullDefault).WashCycles;
                m_washCyclesValid = true;
            }
            // if needle wash cycles are not specified but they were valid, then declare them invalid
            else if (!WashCyclesSpecified && m_washCyclesValid)
            {
                m_washCyclesValid = false;
            }

            if (NeedleWashLocation == NeedleWashLocationEnum.FlushTheSeat)
            {
                NeedleWashLocation = NeedleWashLocationEnum.FlushPort;
            }
        }

        protected override object CreateSerializerObject()
        {
            return new LT.NeedleWashType();
        }

        /// <summary>
        /// src must be a NeedleWashType. Values go through the setters so that notifications fire,
        /// and the location comes first so that the derived flags are current. m_washCyclesValid is
        /// copied directly, with no notification.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            NeedleWashLocation = ((NeedleWashType)src).NeedleWashLocation;
            WashPosition = ((NeedleWashType)src).WashPosition;
            WashTime = ((NeedleWashType)src).WashTime;
            WashCycles = ((NeedleWashType)src).WashCycles;
            m_washCyclesValid = ((NeedleWashType)src).m_washCyclesValid;
        }

        /// <summary>
        /// This reads IsHipAls from Root.Configuration at call time rather than from the cached
        /// m_isHipAls. Without IsHipAls, the location is forced to WashVial whatever the data
        /// holds.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            if (((SamplerDeviceCapabilityType)(Root.Configuration.DeviceCapability)).SupportedSamplerCapabilities.IsHipAls)
            {
                NeedleWashLocation = FromSerEnum(MapWashLocation(((LT.NeedleWashType)serObj).NeedleWashLocation),
                                             ((LT.NeedleWashType)serObj).NeedleWashLocationSpecified);
            }
            else
            {
                NeedleWashLocation = NeedleWashLocationEnum.WashVial;
            }

            // after setting the wash location and before we set the wash cycles (which might depend on the
            // location), we store the value of the wash cycles specified in the serializer object, because
            // after processing the wash cycles as we do in the next line, we overwrite the value with what
            // this object thinks it should be (a normal validation thing), and we lose the original value.
            m_washCyclesValid = ((LT.NeedleWashType)serObj).WashCyclesSpecified;

            // With infrastructure data, values are read as they stand. WashCycles is read only
            // under IsHipAls, and otherwise keeps its current value.
            if (ContainsInfrastructureData)
            {
                WashPosition = FromSerString(((LT.NeedleWashType)serObj).WashPosition);

                WashTime = FromSerDouble(
                    ((LT.NeedleWashType)serObj).WashTime,
                    ((LT.NeedleWashType)serObj).WashTimeSpecified);

                if (((SamplerDeviceCapabilityType)(Root.Configuration.DeviceCapability)).SupportedSamplerCapabilities.IsHipAls)
                {
                    WashCycles = FromSerInt(
                        ((LT.NeedleWashType)serObj).WashCycles,
                        ((LT.NeedleWashType)serObj).WashCyclesSpecified);
                }
            }
            else
            {
                // Without infrastructure data, each value is read together with the full default's
                // value and a flag. Position and time use their location-based flags, but cycles
                // use m_washCyclesValid, which was set from the data above, rather than
                // WashCyclesSpecified.
                WashPosition = FromSerString(
                    ((LT.NeedleWashType)serObj).WashPosition,
                    ((NeedleWashType)FullDefault).WashPosition,
                    WashPositionSpecified);

                WashTime = FromSerDouble(
                    ((LT.NeedleWashType)serObj).WashTime,
                    ((LT.NeedleWashType)serObj).WashTimeSpecified,
                    ((NeedleWashType)FullDefault).WashTime,
                    WashTimeSpecified);

                // you will note NeedleWash wash cycles did not consider machine capability nor wash location.
                // this is because they don't cause exceptions in cases where they can't be used.  note that
                // in this function and in the one above we begin to break the pattern of "always trying to
                // write what's been read in the driver file" but we do it because we have a specific goal
                // that might not be met otherwise.  Note that m_washCyclesValid is set above.
                WashCycles = FromSerInt(
                    ((LT.NeedleWashType)serObj).WashCycles,
                    ((LT.NeedleWashType)serObj).WashCyclesSpecified,
                    ((NeedleWashType)FullDefault).WashCycles,
                    m_washCyclesValid);
            }
        }

        /// <summary>
        /// The location is always marked specified. WashPosition is passed to ToSerString together
        /// with WashPositionSpecified. Time and cycles are written with their values even when
        /// their flags are false, and the flags go alongside them.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            ((LT.NeedleWashType)serObj).NeedleWashLocation = MapWashLocation(NeedleWashLocation);
            ((LT.NeedleWashType)serObj).NeedleWashLocationSpecified = true;
            ((LT.NeedleWashType)serObj).WashPosition = ToSerString(WashPosition, WashPositionSpecified);
            ((LT.NeedleWashType)serObj).WashTimeSpecified = WashTimeSpecified;
            ((LT.NeedleWashType)serObj).WashTime = WashTime;
            ((LT.NeedleWashType)serObj).WashCyclesSpecified = WashCyclesSpecified;
            ((LT.NeedleWashType)serObj).WashCycles = WashCycles;
        }
    }
}
