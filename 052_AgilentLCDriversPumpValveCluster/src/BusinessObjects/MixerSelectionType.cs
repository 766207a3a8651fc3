/*
 * Records the mixer selected in a pump valve cluster method, together with a custom mixer string,
 * and keeps both aligned with the installed mixer from the pump configuration.
 * CustomMixerTypeSpecified is derived, and when it becomes true the custom string is pulled from
 * the configuration. That value is recomputed on construction, after every SelectedMixer change
 * and after configuration changes. The consistency check and adaptation handle a custom mixer
 * selection while the installed mixer is not custom, comparing the custom string with the firmware
 * strings of supported mixers. The other methods copy values between business objects, serializer
 * objects and single pump methods, mapping mixer enums through Helper.
 */
using System;
using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.PumpValveCluster.Serializer;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class MixerSelectionType : MethodPart, IMixerSelection
    {
        MixerTypeEnum m_selectedMixer;
        string m_customMixerType;
        bool m_customMixerTypeSpecifed;

        public MixerSelectionType(PumpValveClusterMethod root, DataType type) : base(root, type)
        {
            Init();
        }
        
        public MixerSelectionType(PumpValveClusterMethod root, MixerSelectionType lower, MixerSelectionType upper, MixerSelectionType fullDefault, MixerSelectionType defaultValue) : base(root, lower, upper, fullDefault, defaultValue)
        {
            Init();
        }

        void Init()
        {
            UpdateCustomMixerTypeSpecified();
        }

        public MixerTypeEnum SelectedMixer
        {
            get { return m_selectedMixer; }
            set
            {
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

            private set
            {
                if (m_customMixerTypeSpecifed != value)
                {
                    m_customMixerTypeSpecifed = value;
                    OnPropertyChanged("CustomMixerTypeSpecified");
                }
            }
        }

        /// <summary>
        /// Evaluates to true only when the configuration specifies an installed mixer, that mixer
        /// is custom, and CustomMixer is selected. For example, with an installed custom mixer,
        /// selecting CustomMixer sets the flag and overwrites CustomMixerType with the configured
        /// string.
        /// </summary>
        void UpdateCustomMixerTypeSpecified()
        {
            CustomMixerTypeSpecified = ((PumpValveClusterConfig)(Root.Configuration)).PumpConfig.InstalledMixerSpecified &&
                                       ((PumpValveClusterConfig)(Root.Configuration)).PumpConfig.InstalledMixer.CustomMixerSpecified
                                       && SelectedMixer == MixerTypeEnum.CustomMixer;
            if(CustomMixerTypeSpecified)
            {
                CustomMixerType = ((PumpValveClusterConfig) (Root.Configuration)).PumpConfig.InstalledMixer.CustomMixer;
            }
        }

        /// <summary>
        /// The base notification goes out before the recompute, so listeners see SelectedMixer
        /// change before CustomMixerTypeSpecified and a possibly replaced CustomMixerType.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if(propertyName == "SelectedMixer")
            {
                UpdateCustomMixerTypeSpecified();
            }
            
        }
     
        protected override object CreateSerializerObject()
        {
            return new Serializer.MixerSelectionType();
        }

        /// <summary>
        /// Setting SelectedMixer may load the configured custom string, but the source's
        /// CustomMixerType is assigned afterwards and wins.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            var source = (MixerSelectionType)src;
            SelectedMixer = source.SelectedMixer;
            CustomMixerType = source.CustomMixerType;
        }

        /// <summary>
        /// As in OnCopyFrom, the serialized custom string is assigned after the mixer and replaces
        /// any value loaded from the configuration.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            var ser = (Serializer.MixerSelectionType)serObj;
            SelectedMixer = Helper.MapMixerType(ser.SelectedMixer);
            CustomMixerType = FromSerString(ser.CustomMixerType);
        }

        /// <summary>
        /// The custom string is passed to ToSerString together with the derived
        /// CustomMixerTypeSpecified flag.
        /// </summary>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            var ser = (Serializer.MixerSelectionType)serObj;
            ser.SelectedMixer = Helper.MapMixerType(SelectedMixer);
            ser.CustomMixerType = ToSerString(CustomMixerType, CustomMixerTypeSpecified);
        }

        #region Pump methods copy support

        /// <summary>
        /// The custom string is copied unchanged after the mapped mixer, so it overrides any string
        /// set by the mixer change.
        /// </summary>
        internal void CopyFromPumpMethod(Pump.BusinessObjects.MixerSelectionType source)
        {
            SelectedMixer = Helper.MapPumpMixerType(source.SelectedMixer);
            CustomMixerType = source.CustomMixerType;            
        }

        internal void CopyToPumpMethod(Pump.BusinessObjects.MixerSelectionType dest)
        {
            dest.SelectedMixer = Helper.MapPumpMixerType(SelectedMixer);
            dest.CustomMixerType = CustomMixerType;
        }
        #endregion

        #region Method Consistency

        /// <summary>
        /// The check only applies when CustomMixer is selected and the installed mixer is specified
        /// but not custom. With no supported mixers, solvable stays NoResolutionPossible; the
        /// result is raised to solvable only if it is lower.
        /// </summary>
        protected override ResolutionEnum OnIsConsistentWithConfig(IList<BOValidationError> inconsistencies)
        {
            var result = base.OnIsConsistentWithConfig(inconsistencies);

            if (SelectedMixer == MixerTypeEnum.CustomMixer && ((PumpValveClusterConfig)(Root.Configuration)).PumpConfig.InstalledMixerSpecified &&
                !((PumpValveClusterConfig)(Root.Configuration)).PumpConfig.InstalledMixer.CustomMixerSpecified)
            {
                var solvable = ResolutionEnum.NoResolutionPossible;
                foreach (var mixer in ((PumpValveClusterConfig) (Root.Configuration)).SupportedPumpCapabilities.SupportedMixerTypes )
                {
                    // When the custom string matches a supported standard mixer's firmware string,
                    // the result is AdaptToConfiguration. Otherwise, no resolution is possible.
                    // A null CustomMixerType matches nothing.
                    if ( CustomMixerType != null && CustomMixerType.Equals( mixer.MixerFwString ) )
                    {
                        solvable = ResolutionEnum.AdaptToConfiguration;
                        break;
                    }
                }
                if ( result < solvable)
                    result = solvable;
            }
            return result;
        }


        /// <summary>
        /// Each loop pass first resets SelectedMixer to the full default's mixer, then switches to
        /// a supported mixer whose firmware string equals CustomMixerType. If nothing matches, the
        /// full default is kept; with an empty list the selection is unchanged. Every change
        /// recomputes CustomMixerTypeSpecified.
        /// </summary>
        protected override void OnAdaptToConfig()
        {
            base.OnAdaptToConfig();
            if ( SelectedMixer == MixerTypeEnum.CustomMixer && ( (PumpValveClusterConfig)( Root.Configuration ))
             .PumpConfig.InstalledMixerSpecified && !( (PumpValveClusterConfig)( Root.Configuration ) ).PumpConfig.InstalledMixer.CustomMixerSpecified )
            {
                foreach ( var mixer in ( (PumpValveClusterConfig)( Root.Configuration ) ).SupportedPumpCapabilities.SupportedMixerTypes )
                {
                    SelectedMixer = ( (MixerSelectionType)FullDefault ).SelectedMixer;
                    if ( CustomMixerType != null && CustomMixerType.Equals( mixer.MixerFwString ) ) 
                    {
                        SelectedMixer = mixer.MixerType;
                        break;
                    }
                }
            }

        }

        /// <summary>
        /// A new installed mixer can flip CustomMixerTypeSpecified and replace CustomMixerType
        /// without any change to the selection.
        /// </summary>
        protected override void OnConfigChange()
        {
            base.OnConfigChange();
            UpdateCustomMixerTypeSpecified();
        }
        #endregion
    }
}
