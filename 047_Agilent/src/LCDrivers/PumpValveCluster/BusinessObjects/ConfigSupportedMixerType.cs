/*
 * Holds one supported mixer type, as an enum value plus a firmware string, inside a
 * PumpValveClusterConfig. CopyFromCapabilities reads a pump-side ISupportedMixerType and converts
 * its enum through MapMixerEnum into this namespace's MixerTypeEnum. OnCopyFrom clones another
 * instance field by field. Both setters are private and notify only on a real change.
 * ConfigSupportedPumpCapabilities creates these parts and keeps them in its SupportedMixerTypes
 * list.
 */
using System;
using Agilent.DriverBase.BaseTypes;
using Agilent.DriverBase.SharedObjects;
using Agilent.DriverBase.DriverLibrary;
using System.Windows.Forms;
using Infragistics.Win.Misc;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.Pci.Legacy.RapidControl;
using Agilent.LCDrivers.Pump.BusinessObjects;
using AgilentLC = Agilent.LabDeviceToolkit.IO.AgilentLC;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class ConfigSupportedMixerType : ConfigPart, IConfigSupportedMixerType
    {
        private MixerTypeEnum m_mixerType;
        private string m_mixerFwString;

        public ConfigSupportedMixerType(bool isInfrastructure, PumpValveClusterConfig root, ConfigSupportedMixerType defaultData)
            : base(isInfrastructure,  root, defaultData)
        {
        }

        /// <summary>
        /// The unqualified MixerTypeEnum resolves to the type in this class's own namespace, not
        /// the one imported from the pump business objects, which is why capability values pass
        /// through MapMixerEnum.
        /// </summary>
        public MixerTypeEnum MixerType
        {
            get
            {
                return m_mixerType;
            }
            private set
            {
                if (m_mixerType != value)
                {
                    m_mixerType = value;
                    OnPropertyChanged("MixerType");
                }
            }
        }

        public string MixerFwString
        {
            get
            {
                return m_mixerFwString;
            }
            private set
            {
                // String != compares content, so a different string object with the same
                // characters raises no notification, while going from null to an empty string
                // counts as a change.
                if (m_mixerFwString != value)
                {
                    m_mixerFwString = value;
                    OnPropertyChanged("MixerFwString");
                }
            }
        }

        /// <summary>
        /// Translates case by case across the two enums by member name rather than casting, so the
        /// result does not depend on the numeric values of either enum. For example, pump
        /// StdJetWeaver returns the local StdJetWeaver. A value with no case, such as a pump member
        /// added later or a cast integer outside the enum, throws ArgumentException with the value
        /// in the message, so each new pump member needs a case here.
        /// </summary>
        static private MixerTypeEnum MapMixerEnum(Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum src)
        {
            switch (src)
            {
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.NoCheck:
                    return MixerTypeEnum.NoCheck;
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.StdJetWeaver:
                    return MixerTypeEnum.StdJetWeaver;
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.TFAJetWeaver:
                    return MixerTypeEnum.TFAJetWeaver;
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.CustomMixer:
                    return MixerTypeEnum.CustomMixer;
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.NoMixerInstalled:
                    return MixerTypeEnum.NoMixerInstalled;
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.AnyMixer:
                    return MixerTypeEnum.AnyMixer;
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.V380JetWeaver:
                    return MixerTypeEnum.V380JetWeaver;
                case Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum.UseNoMixer:
                    return MixerTypeEnum.UseNoMixer;
                default:
                    throw new ArgumentException(string.Format("Unsupported enum value: {0}", src));
            }
        }

        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            // Cast fails with InvalidCastException for any other source type, after
            // base.OnCopyFrom has run.
            ConfigSupportedMixerType sourceConfigPart = (ConfigSupportedMixerType)src;
            this.MixerFwString = sourceConfigPart.MixerFwString;
            this.MixerType = sourceConfigPart.MixerType;
        }

        /// <summary>
        /// The firmware string is set before the enum is mapped. If MapMixerEnum throws,
        /// MixerFwString already holds the new value while MixerType keeps the old one.
        /// </summary>
        public void CopyFromCapabilities(ISupportedMixerType src)
        {
            MixerFwString = src.MixerFwString;
            MixerType = MapMixerEnum(src.MixerType);
        }

        protected override object CreateSerializerObject()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
