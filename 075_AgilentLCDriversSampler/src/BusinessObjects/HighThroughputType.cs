using System.Collections;
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.LCDrivers.Sampler.BusinessObjects.Resources;
using Agilent.LCDrivers.Sampler.Serializer;

namespace Agilent.LCDrivers.Sampler.BusinessObjects
{
    /// <summary>
    /// Method part which contains data about high throughput.
    /// </summary>
    public sealed class HighThroughputType : MethodPart, IHighThroughput
    {
        #region [Constructors]
        /// <summary>
        /// Creates a new instance of the HighThroughputType class.
        /// </summary>
        /// <param name="root">
        /// The root business object.
        /// </param>
        /// <param name="type">
        /// Data type this object should represent.
        /// </param>
        internal HighThroughputType(SamplerMethod root, DataType type)
            : base(root, type)
        {
            // The nested part is built from the same root and data type so it follows the same
            // configuration; registering it lets the base class include it in its validation,
            // adaptation and change handling.
            m_overlappedInjection = new OverlappedInjectionType(root, type);
            RegisterNestedObject(OverlappedInjection);
            Init();
        }

        /// <summary>
        /// Creates a new instance of the HighThroughputType class.
        /// </summary>
        /// <param name="root">
        /// The root business object.
        /// </param>
        /// <param name="lower">
        /// Lower border for every property in this object.
        /// </param>
        /// <param name="upper">
        /// Upper border for every property in this object.
        /// </param>
        /// <param name="fullDefault">
        /// Full default for every property in this object.
        /// </param>
        /// <param name="defaultData">
        /// Default for every property in this object.
        /// </param>
        internal HighThroughputType(
            SamplerMethod root,
            HighThroughputType lower,
            HighThroughputType upper,
            HighThroughputType fullDefault,
            HighThroughputType defaultData)
            : base(root, lower, upper, fullDefault, defaultData)
        {
            // Each limit object supplies its own nested part, so the overlapped injection borders
            // and defaults come from the matching HighThroughputType limits; none of the four may
            // be null.
            m_overlappedInjection = new OverlappedInjectionType(root, lower.OverlappedInjection, upper.OverlappedInjection, fullDefault.OverlappedInjection, defaultData.OverlappedInjection);
            RegisterNestedObject(OverlappedInjection);
            Init();
        }

        /// <summary>
        /// initializes the business object.
        /// </summary>
        private void Init()
        {
            // The config copy must be read before the Specified flag is derived from it, or the
            // flag would be computed from the initial false value.
            UpdateConfigBackingFields();
            UpdateValveToBypassAfterInjectionEnabledSpecified();
        }
        #endregion			// Constructors


        #region [Private member variables]
        /// <summary>
        /// Indicates whether the valve should be switched to bypass after an injection
        /// </summary>
        private bool m_valveToBypassAfterInjectionEnabled;

        /// <summary>
        /// Indicates whether the value of ValveToBypassAfterInjectionEnabled is valid
        /// </summary>
        private bool m_valveToBypassAfterInjectionEnabledValid;

        #endregion // Private member variables

        #region HP ALS::Not Dual Loop config backing fields

        /// <summary>
        /// Is ALS HP Not Dual Loop backing field, which is a copy of a config
        /// </summary>
        private bool m_isHipAlsNotDualLoop = false;

        /// <summary>
        /// Update config dependent backing fields
        /// </summary>
        private void UpdateConfigBackingFields()
        {
            // The cast assumes the root's configuration is always a SamplerConfig; any other type
            // throws an InvalidCastException.
            SamplerConfig samplerConfig = (SamplerConfig)Root.Configuration;

            IsHipAlsNotDualLoop = samplerConfig.DeviceCapability.SupportedSamplerCapabilities.IsHipAlsNotDualLoop;
        }

        /// <inheritdoc />
        protected override void OnConfigChange()
        {
            // Base handling runs first, then the config copy is refreshed, which may in turn flip
            // ValveToBypassAfterInjectionEnabledSpecified.
            base.OnConfigChange();
            UpdateConfigBackingFields();
        }

        /// <summary>
        ///  Indicates whether the configured sampler is an HP ALS without dual loop
        /// </summary>
        private bool IsHipAlsNotDualLoop
        {
            get { return m_isHipAlsNotDualLoop; }
            set
            {
                // Returning on an unchanged value avoids recomputing the Specified flag and
                // raising a change notification when the configuration did not actually differ.
                if (m_isHipAlsNotDualLoop == value)
                    return;

                m_isHipAlsNotDualLoop = value;

                UpdateValveToBypassAfterInjectionEnabledSpecified();
            }
        }
        #endregion

        #region [Properties]
        /// <summary>
        /// Indicates whether the valve should be switched to by bypass after an injection
        /// </summary>
        public bool ValveToBypassAfterInjectionEnabled
        {
            get { return m_valveToBypassAfterInjectionEnabled; }
            set
            {
                // Only real changes raise PropertyChanged, so assigning the same value, for
                // example during copy or adaptation, stays silent.
                if (m_valveToBypassAfterInjectionEnabled == value)
                    return;

                m_valveToBypassAfterInjectionEnabled = value;
                OnPropertyChanged("ValveToBypassAfterInjectionEnabled");
            }
        }

        /// <summary>
        /// Update ValveToBypassAfterInjectionEnabledSpecified property
        /// </summary>
        private void UpdateValveToBypassAfterInjectionEnabledSpecified()
        {
            // The bypass option is only available when the configured sampler is an HP ALS without
            // dual loop; on any other sampler it is reported as unspecified.
            ValveToBypassAfterInjectionEnabledSpecified = IsHipAlsNotDualLoop;
        }

        /// <summary>
        /// Indicates whether ValveToBypassAfterInjectionEnabled is specified and can be used.
        /// </summary>
        public bool ValveToBypassAfterInjectionEnabledSpecified
        {
            get { return m_valveToBypassAfterInjectionEnabledSpecified; }
            // The setter is private because availability follows the configuration alone and must
            // not be set by callers.
            private set
            {
                if (m_valveToBypassAfterInjectionEnabledSpecified == value)
                    return;

                m_valveToBypassAfterInjectionEnabledSpecified = value;
                OnPropertyChanged("ValveToBypassAfterInjectionEnabledSpecified");
            }
        }
        /// <summary>
        /// backing store for ValveToBypassAfterInjectionEnabledSpecified
        /// </summary>
        private bool m_valveToBypassAfterInjectionEnabledSpecified = false;

        /// <summary>
        /// Contains the overlapped injection data
        /// </summary>
        private readonly OverlappedInjectionType m_overlappedInjection;

        /// <summary>
        /// Gets the overlapped injection data
        /// </summary>
        public OverlappedInjectionType OverlappedInjection
        {
            get { return m_overlappedInjection; }
        }
      
        IOverlappedInjection IHighThroughput.OverlappedInjection
        {
            get { return OverlappedInjection; }
        }


        #endregion // Properties

        #region [Methods]

        #region [Configuration Validation]
        /// <inheritdoc/>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            // Both checks share the same Specified and Valid inputs: Specified without a valid
            // value is reported as missing and resolved by substitution, a valid value that is not
            // specified is reported as unnecessary and resolved by removal.
            ResolutionEnum result = base.OnIsConsistentWithConfig(inconsistencies);
            string errorItem;

            errorItem = "ValveToBypassAfterInjectionEnabled";
            CheckIfMissing(errorItem, SamplerMethodResources.Property_HighThroughput_ValveToBypassAfterInjectionEnabled, ValveToBypassAfterInjectionEnabledSpecified, m_valveToBypassAfterInjectionEnabledValid, inconsistencies, ref result, ResolutionEnum.Substitution);
           
            errorItem = "ValveToBypassAfterInjectionEnabled";
            CheckIfUnnecessary(errorItem, SamplerMethodResources.Property_HighThroughput_ValveToBypassAfterInjectionEnabled, ValveToBypassAfterInjectionEnabledSpecified, m_valveToBypassAfterInjectionEnabledValid, inconsistencies, ref result, ResolutionEnum.Removal);

            return result;
        }
        #endregion // Configuation Validation

        #region [Configuration Adaptation]
        /// <inheritdoc/>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // A value that the configuration now supports but that was never validly set takes the
            // full default and is marked valid, so that a later consistency check finds it
            // present.
            if (ValveToBypassAfterInjectionEnabledSpecified && !m_valveToBypassAfterInjectionEnabledValid)
            {
                ValveToBypassAfterInjectionEnabled = ((HighThroughputType)FullDefault).ValveToBypassAfterInjectionEnabled;
                m_valveToBypassAfterInjectionEnabledValid = true;
            }

            // When the configuration no longer supports the option, only the valid mark is
            // cleared; the stored value stays as it is and is not used.
            if (!ValveToBypassAfterInjectionEnabledSpecified && m_valveToBypassAfterInjectionEnabledValid)
                m_valveToBypassAfterInjectionEnabledValid = false;

        }

        #endregion // Configuration adaptation

        #region [Serialization methods]
        /// <inheritdoc/>
        protected override object CreateSerializerObject()
        {
            return new Serializer.HighThroughputType();
        }

        /// <inheritdoc/>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            ValveToBypassAfterInjectionEnabled = ((HighThroughputType)src).ValveToBypassAfterInjectionEnabled;
            // The valid mark is copied along with the value so the copy gives the same consistency
            // check results as its source.
            m_valveToBypassAfterInjectionEnabledValid = ((HighThroughputType)src).m_valveToBypassAfterInjectionEnabledValid;

            OverlappedInjection.CopyFrom(((HighThroughputType)src).OverlappedInjection);
        }

        /// <inheritdoc/>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            // The nested overlapped injection data is read first and does not depend on the valve
            // option.
            BusinessObject.FromSerObject(OverlappedInjection, ((Serializer.HighThroughputType)serObj).OverlappedInjection);

            // Validity follows whether the serialized data contained the value at all, whatever
            // the current configuration.
            m_valveToBypassAfterInjectionEnabledValid = ((Serializer.HighThroughputType)serObj).ValveToBypassAfterInjectionEnabledSpecified;

            // dependent on configuration
            if (ContainsInfrastructureData)
            {
                // With infrastructure data the value is taken only when the current configuration
                // supports the option; otherwise the previous value is kept.
                if (ValveToBypassAfterInjectionEnabledSpecified)
                    ValveToBypassAfterInjectionEnabled = BusinessObject.FromSerBool(((Serializer.HighThroughputType)serObj).ValveToBypassAfterInjectionEnabled, ((Serializer.HighThroughputType)serObj).ValveToBypassAfterInjectionEnabledSpecified);
            }
            else
            {
                // Without infrastructure data the value is always assigned, falling back to the
                // full default as the fourth and fifth arguments allow when the serialized value
                // is missing.
                ValveToBypassAfterInjectionEnabled = BusinessObject.FromSerBool(((Serializer.HighThroughputType)serObj).ValveToBypassAfterInjectionEnabled, ((Serializer.HighThroughputType)serObj).ValveToBypassAfterInjectionEnabledSpecified, ((HighThroughputType)FullDefault).ValveToBypassAfterInjectionEnabled, m_valveToBypassAfterInjectionEnabledValid);
            } 
        }

        /// <inheritdoc/>
        protected override void OnCopyToSerializer(object serObj)
        {
            // The Specified flag written out reflects the current configuration, not whether the
            // value was valid, so a round trip can set the valid mark when it was unset before.
            base.OnCopyToSerializer(serObj);

            ((Serializer.HighThroughputType)serObj).ValveToBypassAfterInjectionEnabled = ValveToBypassAfterInjectionEnabled;
            ((Serializer.HighThroughputType)serObj).ValveToBypassAfterInjectionEnabledSpecified = ValveToBypassAfterInjectionEnabledSpecified;
            ((Serializer.HighThroughputType)serObj).OverlappedInjection = BusinessObject.ToSerObject<Serializer.OverlappedInjectionType>(OverlappedInjection);
        }
        #endregion [Serialization methods]

        #endregion // Methods
    }
}
