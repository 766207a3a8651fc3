/*
 * Holds the installed mixer part of the pump sub-configuration: a mixer type and a custom mixer
 * name, with CustomMixerSpecified derived from the type. Values are copied from a peer, to and
 * from the XML serializer InstalledMixerType through Helper.MapMixerType, and to and from the pump
 * driver's InstalledMixerType through a two-way map of its own. PumpSubConfig creates this part,
 * registers it as a nested object, and calls the driver copy methods from its own copies.
 */
using System;
using System.Xml.Serialization;
using Agilent.LCDrivers.LCBaseBO;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    public sealed class PumpSubConfigInstalledMixerType : ConfigPart, IPumpSubConfigInstalledMixerType
    {
        public PumpSubConfigInstalledMixerType(bool isInfrastructure, PumpValveClusterConfig root, PumpSubConfigInstalledMixerType defaultData)
            : base(isInfrastructure, root, defaultData)
        {
        }

        #region generated data
        /// <summary>
        /// A real change raises PropertyChanged for MixerType, and the override below adds a notice
        /// for CustomMixerSpecified.
        /// </summary>
        private MixerTypeEnum m_mixerType;
        public MixerTypeEnum MixerType
        {
            get
            {
                return m_mixerType;
            }
            set
            {
                if (m_mixerType != value)
                {
                    m_mixerType = value;
                    OnPropertyChanged("MixerType");
                }
            }
        }

        private string m_customMixer;
        public string CustomMixer
        {
            get
            {
                return m_customMixer;
            }
            set
            {
                if (m_customMixer != value)
                {
                    m_customMixer = value;
                    OnPropertyChanged("CustomMixer");
                }
            }
        }

        /// <summary>
        /// True only when the type is CustomMixer. For any other type the custom name does not
        /// count as specified, although its value is kept.
        /// </summary>
        public bool CustomMixerSpecified
        {
            get
            {
                return MixerType == MixerTypeEnum.CustomMixer;
            }
        }
        /// <summary>
        /// Re-raises CustomMixerSpecified whenever MixerType changes, since that flag has no setter
        /// of its own. The nested call passes a different name, so it does not recurse again.
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            if (propertyName == "MixerType")
            {
                OnPropertyChanged("CustomMixerSpecified");
            }
        }
        #endregion
        #region copy helper
        protected override object CreateSerializerObject()
        {
            return new Agilent.LCDrivers.PumpValveCluster.Serializer.InstalledMixerType();
        }

        /// <summary>
        /// src must be a PumpSubConfigInstalledMixerType. CustomMixer is copied before MixerType,
        /// so handlers reacting to the type change already see the new name.
        /// </summary>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            PumpSubConfigInstalledMixerType from = src as PumpSubConfigInstalledMixerType;
            CustomMixer = from.CustomMixer;
            MixerType = from.MixerType;
        }

        /// <summary>
        /// serObj must be the serializer InstalledMixerType; Helper.MapMixerType converts its mixer
        /// enum in both directions.
        /// </summary>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.InstalledMixerType s = serObj as Serializer.InstalledMixerType;
            CustomMixer = s.CustomMixer;
            MixerType = Helper.MapMixerType(s.MixerType);
        }

        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.InstalledMixerType s = serObj as Serializer.InstalledMixerType;
            s.CustomMixer = CustomMixer;
            s.MixerType = Helper.MapMixerType(MixerType);
        }

        #region Artificial architecture to share between BO
        /// <summary>
        /// Called by PumpSubConfig with the driver config's mixer object, which must not be null.
        /// The name is copied as is, and the type goes through the driver enum map.
        /// </summary>
        internal void CopyToSubConfig(Agilent.LCDrivers.Pump.BusinessObjects.InstalledMixerType dest)
        {
            dest.CustomMixer = CustomMixer;
            dest.MixerType = MapMixerTypeEnum(MixerType);
        }

        internal void CopyFromSubConfig(Agilent.LCDrivers.Pump.BusinessObjects.InstalledMixerType source)
        {
            CustomMixer = source.CustomMixer;
            MixerType = MapMixerTypeEnum(source.MixerType);
        }

        /// <summary>
        /// Maps all eight mixer values by name to the driver enum. Any other value throws
        /// ArgumentOutOfRangeException, and the overload below mirrors it for the reverse
        /// direction.
        /// </summary>
        private static Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum MapMixerTypeEnum(MixerTypeEnum src)
        {
            switch (src)
            {
                case MixerTypeEnum.NoCheck:
                    return Pump.BusinessObjects.MixerTypeEnum.NoCheck;
                case MixerTypeEnum.StdJetWeaver:
                    return Pump.BusinessObjects.MixerTypeEnum.StdJetWeaver;
                case MixerTypeEnum.TFAJetWeaver:
                    return Pump.BusinessObjects.MixerTypeEnum.TFAJetWeaver;
                case MixerTypeEnum.CustomMixer:
                    return Pump.BusinessObjects.MixerTypeEnum.CustomMixer;
                case MixerTypeEnum.NoMixerInstalled:
                    return Pump.BusinessObjects.MixerTypeEnum.NoMixerInstalled;
                case MixerTypeEnum.AnyMixer:
                    return Pump.BusinessObjects.MixerTypeEnum.AnyMixer;
                case MixerTypeEnum.V380JetWeaver:
                    return Pump.BusinessObjects.MixerTypeEnum.V380JetWeaver;
                case MixerTypeEnum.UseNoMixer:
                    return Pump.BusinessObjects.MixerTypeEnum.UseNoMixer;
                default:
                    throw new ArgumentOutOfRangeException(String.Format("Unknown Enum: {0}", src));
            }
        }

        private static MixerTypeEnum MapMixerTypeEnum(Agilent.LCDrivers.Pump.BusinessObjects.MixerTypeEnum src)
        {
            switch (src)
            {
                case Pump.BusinessObjects.MixerTypeEnum.NoCheck:
                    return MixerTypeEnum.NoCheck;
                case Pump.BusinessObjects.MixerTypeEnum.StdJetWeaver:
                    return MixerTypeEnum.StdJetWeaver;
                case Pump.BusinessObjects.MixerTypeEnum.TFAJetWeaver:
                    return MixerTypeEnum.TFAJetWeaver;
                case Pump.BusinessObjects.MixerTypeEnum.CustomMixer:
                    return MixerTypeEnum.CustomMixer;
                case Pump.BusinessObjects.MixerTypeEnum.NoMixerInstalled:
                    return MixerTypeEnum.NoMixerInstalled;
                case Pump.BusinessObjects.MixerTypeEnum.AnyMixer:
                    return MixerTypeEnum.AnyMixer;
                case Pump.BusinessObjects.MixerTypeEnum.V380JetWeaver:
                    return MixerTypeEnum.V380JetWeaver;
                case Pump.BusinessObjects.MixerTypeEnum.UseNoMixer:
                    return MixerTypeEnum.UseNoMixer;
                default:
                    throw new ArgumentOutOfRangeException(String.Format("Unknown Enum: {0}", src));
            }
        }
        #endregion Artificial architecture to share between BO
        #endregion
    }
}
