using System;
using System.Xml.Serialization;
using Agilent.LCDrivers.Pump.Serializer;
using Agilent.DriverBase.DriverBaseBO;
using System.Collections.Generic;

namespace Agilent.LCDrivers.Pump.BusinessObjects
{
    /// <summary>
    /// MixerSelectionType Class.
    /// </summary>
    public sealed class MixerSelectionType : MethodPart, IMixerSelection
    {        
        private MixerTypeEnum m_selectedMixer;
        private string m_customMixerType;
        private bool m_customMixerTypeSpecifed;


        // explicit default constructor used by xml serialization
        public MixerSelectionType(PumpMethod root, DataType type)
            : base(root, type)
        {
            // The flag is computed at construction, so Root.Configuration must already be a
            // PumpConfig here, or the cast throws.
            Init();
        }


        // explicit constructor used to create instances within business layer
        public MixerSelectionType(
            PumpMethod root,
            MixerSelectionType lower,
            MixerSelectionType upper,
            MixerSelectionType fullDefault,
            MixerSelectionType defaultValue)
            : base(root, lower, upper, fullDefault, defaultValue)
        {
            Init();
        }


        private void Init()
        {
            UpdateCustomMixerTypeSpecified();
        }

        #region Properties
        public MixerTypeEnum SelectedMixer
        {
            get { return m_selectedMixer; }
            set
            {
                // The equality guard stops repeated change events. Without it, the SelectedMixer
                // cascade would also run again on unchanged values.
                if (m_selectedMixer != value)
                {
                    m_selectedMixer = value;
                    OnPropertyChanged("SelectedMixer");                
                }
            }
        }

        public string CustomMixerType
        {
            get { return m_customMixerType; }
            set
            {
                if (m_customMixerType != value)
                {
                    m_customMixerType = value;
                    OnPropertyChanged("CustomMixerType");
                }
            }
        }

        public bool CustomMixerTypeSpecified
        {
            get { return m_customMixerTypeSpecifed; }
            // The setter is private because the value is always derived in
            // UpdateCustomMixerTypeSpecified and never set by callers.
            private set
            {
                if (m_customMixerTypeSpecifed != value)
                {
                    m_customMixerTypeSpecifed = value;
                    OnPropertyChanged("CustomMixerTypeSpecified");
                }
            }
        }
        #endregion


        // synchonise CustomMixerTypeSpecified with parameters referenced in its CustomMixerTypeSpecified_get function
        // note that this must be called for every abstract state object, even if they don't have a corresponding
        // config object variable to synchronise to.
        // (e.g. if editing a config object, with variables abstractConfig, actualConfig and dataset,
        // the editor will call abstractConfig.UpdateCustomMixerTypeSpecified() after copying data from both actualConfig and dataset,
        // so all abstractConfig variables __must__ be up to date regardless of any 'equivalent' changes in actualConfig/dataset)
        private void UpdateCustomMixerTypeSpecified()
        {
            // Use following logic to compute whether custom mixertype should be set or not
            // i.e. there is a custommixer installed, and this method is a custom mixer method
            CustomMixerTypeSpecified =
                ((PumpConfig)Root.Configuration).InstalledMixerSpecified &&
                ((PumpConfig)Root.Configuration).InstalledMixer.CustomMixerSpecified &&
                SelectedMixer == MixerTypeEnum.CustomMixer;


            // (for custom mixers, but optionally for other mixers)
            if (CustomMixerTypeSpecified)
            {
                // The method's custom name always follows the installed mixer's name while the
                // flag is true. Any name set earlier is replaced.
                CustomMixerType = ((PumpConfig)Root.Configuration).InstalledMixer.CustomMixer;
            }
        }


        protected override void OnPropertyChanged(string propertyName)
        {
            // base behaviour is to fire change events, and set dirty/data validation flags
            base.OnPropertyChanged(propertyName);


            // perform cascade changes

            // (if selected mixer changes, update CustomMixerTypeSpecified)
            if (propertyName == "SelectedMixer")
            {
                // Only SelectedMixer cascades. Changing CustomMixerType or the flag does not
                // re-run the sync, which avoids a loop through this override.
                UpdateCustomMixerTypeSpecified();
            }
        }


        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.Pump.Serializer.MixerSelectionType();
        }


        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);

            MixerSelectionType srcTyped = (MixerSelectionType)src;

            // read non-serializable variables
            SelectedMixer = srcTyped.SelectedMixer;
            // The order matters here. Setting SelectedMixer first can pull the installed custom
            // name in through UpdateCustomMixerTypeSpecified. This line then overwrites it with
            // the source's name.
            CustomMixerType = srcTyped.CustomMixerType;
        }


        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);

            Agilent.LCDrivers.Pump.Serializer.MixerSelectionType serObjTyped = (Agilent.LCDrivers.Pump.Serializer.MixerSelectionType)serObj;
            
            // read serializable variables
            SelectedMixer = Helper.MapMixerType(serObjTyped.SelectedMixer);
            // As in OnCopyFrom, the name from the serializer is applied after SelectedMixer, so it
            // wins over any name pulled from the configuration.
            CustomMixerType = BusinessObject.FromSerString(serObjTyped.CustomMixerType);
        }


        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);

            Agilent.LCDrivers.Pump.Serializer.MixerSelectionType serObjTyped = (Agilent.LCDrivers.Pump.Serializer.MixerSelectionType)serObj;
            
            // set serializable variables
            serObjTyped.SelectedMixer = Helper.MapMixerType(SelectedMixer);
            // The specified flag decides whether the custom name is written. A name held while the
            // flag is false is not written by this call.
            serObjTyped.CustomMixerType = BusinessObject.ToSerString(CustomMixerType, CustomMixerTypeSpecified);
        }


        // this function, with prefix OnSomethingToDo, serves as a notification that particular operation is performed on this
        // business object.
        // This function first calls the base class(UIBusinessObject) functionality, which just estimates the resolvability and report
        // as bool.
        // Override this function, derived class will have to estimates its resolvability and change the Resolution enum accordingly.
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            // The base result is the starting point; the mixer check below can only make it more
            // severe.
            ResolutionEnum resolution = base.OnIsConsistentWithConfig(inconsistencies);


            // specific check (if method requires a custom mixer, pump must be configured for it)
            // workaround for E5+ firmware, where custom mixers are reported as standard mixers with mixerstring set
            // (will resolve (without user interaction) if custommixerfwstring match method's mixertype
            if (SelectedMixer == MixerTypeEnum.CustomMixer &&
                ((PumpConfig)Root.Configuration).InstalledMixerSpecified &&
                !((PumpConfig)Root.Configuration).InstalledMixer.CustomMixerSpecified)
            {
                // default value, can only be resolved manually
                ResolutionEnum automataResolution = ResolutionEnum.ManualResolutionRecommended;

                // automatically resolve if either mixer or custom mixer names match
                SupportedMixerTypeCollection mixerTypes = ((PumpConfig)Root.Configuration).DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes;
                foreach (SupportedMixerType supportedMixerType in mixerTypes)
                {
                    // This loop runs only when the method asks for a custom mixer but the
                    // installed mixer reports no custom name. A match means the method's custom
                    // name equals a firmware string of a supported standard mixer.
                    if (CustomMixerType != null && CustomMixerType.Equals(supportedMixerType.MixerFwString))
                    {
                        automataResolution = ResolutionEnum.AutomaticallyResolvable;
                        break;
                    }
                }

                // do not allow injury of more severe resolution
                if (resolution < automataResolution)
                {
                    resolution = automataResolution;
                }
            }


            return resolution;
        }


        // function to apply adaptation to business object
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();

            // specific handling (for maintaining mixer consistency)
            if (SelectedMixer == MixerTypeEnum.CustomMixer &&
                ((PumpConfig)Root.Configuration).InstalledMixerSpecified &&
                !((PumpConfig)Root.Configuration).InstalledMixer.CustomMixerSpecified)
            {
                // default behaviour is to perform complete adaptation
                foreach (SupportedMixerType supportedMixerType in ((PumpConfig)Root.Configuration).DeviceCapability.SupportedPumpCapabilities.SupportedMixerTypes)
                {
                    // will be adapted to defaultvalue during all startup conditions reset
                    // - this avoids method being initialised to wrong mixerstring, if its mixervalue matches previously connected firmware
                    SelectedMixer = ((MixerSelectionType)FullDefault).SelectedMixer;


                    // change from custommixertype to a standard mixertype
                    if (CustomMixerType != null && CustomMixerType.Equals(supportedMixerType.MixerFwString))
                    {
                        // replace old mixer name with templates mixer name
                        SelectedMixer = supportedMixerType.MixerType;
                        break;
                    }
                }
            }
        }


        // this function, with prefix OnSomethingToDo, serves as a notification that particular operation is performed on this
        // business object.
        // Override this function, derived class will have to make any local varaiables updates in this function.
        protected override void OnConfigChange()
        {
            // A configuration change can add or remove a custom mixer, so the flag and the copied
            // name are recomputed against the new hardware.
            base.OnConfigChange();

            // synchonise CustomMixerTypeSpecified with parameters referenced in its CustomMixerTypeSpecified_get function
            UpdateCustomMixerTypeSpecified();
        }
    }
}
