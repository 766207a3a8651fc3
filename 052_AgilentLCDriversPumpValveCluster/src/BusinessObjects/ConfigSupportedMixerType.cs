using System;
using Agilent.DriverBase.DriverBaseBO;
using Pump = Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// A runtime constrain part.
    /// </summary>
    public sealed class ConfigSupportedMixerType : ConfigPart, IConfigSupportedMixerType
    {
        /// <summary>
        /// Read-only from outside: the values enter only through OnCopyFrom or
        /// CopyFromCapabilities.
        /// </summary>
        private MixerTypeEnum m_mixerType;
        private string m_mixerFwString;

        /// <summary>
        /// Constructor of a part object
        /// </summary>
        /// <param name="isInfrastructure">Is this object be used to configure driver infrastructure?</param>
        /// <param name="root">Root configuration object</param>
        /// <param name="defaultData">Default part or null</param>
        public ConfigSupportedMixerType(bool isInfrastructure, PumpValveClusterConfig root,
            ConfigSupportedMixerType defaultData) : base(isInfrastructure, root, defaultData) { }

        /// <summary>
        /// See base class description.
        /// </summary>
        public MixerTypeEnum MixerType
        {
            get { return m_mixerType; }
            private set
            {
                if (m_mixerType != value)
                {
                    m_mixerType = value;
                    OnPropertyChanged("MixerType");
                }
            }
        }

        /// <summary>
        /// See base class description.
        /// </summary>
        public string MixerFwString
        {
            get { return m_mixerFwString; }
            private set
            {
                if (m_mixerFwString != value)
                {
                    m_mixerFwString = value;
                    OnPropertyChanged("MixerFwString");
                }
            }
        }

        /// <summary>
        /// Same mapping as the one in PumpSubConfigInstalledMixerType, but an unknown value throws
        /// ArgumentException rather than ArgumentOutOfRangeException, so callers catching the
        /// narrower type will not catch this one.
        /// </summary>
        private static MixerTypeEnum MapMixerEnum(Pump::MixerTypeEnum src)
        {
            switch (src)
            {
                case Pump::MixerTypeEnum.NoCheck:
                    return MixerTypeEnum.NoCheck;
                case Pump::MixerTypeEnum.StdJetWeaver:
                    return MixerTypeEnum.StdJetWeaver;
                case Pump::MixerTypeEnum.TFAJetWeaver:
                    return MixerTypeEnum.TFAJetWeaver;
                case Pump::MixerTypeEnum.CustomMixer:
                    return MixerTypeEnum.CustomMixer;
                case Pump::MixerTypeEnum.NoMixerInstalled:
                    return MixerTypeEnum.NoMixerInstalled;
                case Pump::MixerTypeEnum.AnyMixer:
                    return MixerTypeEnum.AnyMixer;
                case Pump::MixerTypeEnum.V380JetWeaver:
                    return MixerTypeEnum.V380JetWeaver;
                case Pump::MixerTypeEnum.UseNoMixer:
                    return MixerTypeEnum.UseNoMixer;
            }
            throw new ArgumentException(string.Format("Unsupported enum value: {0}", src));
        }

        #region ISerializable & ISynchronize members

        /// <summary>
        /// Do real copying of the business object state.
        /// </summary>
        /// <param name="src">A business object as the copy source. 
        /// <para>The source's type is guaranteed as same as the current object.</para></param>
        /// <remarks>
        /// Inherited <see cref="ConfigBaseType" /> objects must handle its own data member copying. 
        /// Always be sure to call the base's method from the derived method as the first action. 
        /// </remarks>
        protected override void OnCopyFrom(IBusinessObject src)
        {
            base.OnCopyFrom(src);
            ConfigSupportedMixerType source = (ConfigSupportedMixerType) src;

            // MixerFwString is copied before MixerType, the same order CopyFromCapabilities uses.
            MixerFwString = source.MixerFwString;
            MixerType = source.MixerType;
        }
        #endregion


        /// <summary>
        /// Copy from Capabilities
        /// </summary>
        /// <param name="src">Source of copy</param>
        public void CopyFromCapabilities(Pump::ISupportedMixerType src)
        {
            // Filled from the pump's reported capabilities, not from the configuration file; a
            // capability with an unmapped mixer type throws before MixerType is set, leaving
            // MixerFwString already updated.
            MixerFwString = src.MixerFwString;
            MixerType = MapMixerEnum(src.MixerType);
        }

        /// <summary>
        /// Creates a placeholder serializer object for the element's children.
        /// </summary>
        /// <returns>A new instance of an element serializer object</returns>
        protected override object CreateSerializerObject()
        {
            // This part never round-trips through XML: the serializer hooks all throw, so it must
            // not be passed through the base serialization path.
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Do business object state copying from the serializer structure.
        /// </summary>
        /// <param name="serObj">Serializer structure as the copy source. 
        /// <para>The source's type is guaranteed as the same source as the one used in <see cref="CreateSerializerObject" />.</para></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Do serializer structure state copying from the business object.
        /// </summary>
        /// <param name="serObj">Serializer structure as the copy source. 
        /// <para>The source's type is guaranteed as the same source as the one used in <see cref="CreateSerializerObject" />.</para></param>
        protected override void OnCopyToSerializer(object serObj)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
