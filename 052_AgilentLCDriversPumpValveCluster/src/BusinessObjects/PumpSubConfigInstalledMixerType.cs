using Agilent.DriverBase.DriverBaseBO;
using Pump = Agilent.LCDrivers.Pump.BusinessObjects;

namespace Agilent.LCDrivers.PumpValveCluster.BusinessObjects
{
    /// <summary>
    /// A wrapper element for <code>installedMixerType</code> node of the driver configuration
    /// file.
    /// </summary>
    public sealed class PumpSubConfigInstalledMixerType : ConfigPart,
        IPumpSubConfigInstalledMixerType
    {
        private MixerTypeEnum m_mixerType;
        private string m_customMixer;

        /// <summary>
        /// Constructor of a part object
        /// </summary>
        /// <param name="isInfrastructure">Is this object be used to configure driver infrastructure?</param>
        /// <param name="root">Root configuration object</param>
        /// <param name="defaultData">Default part or null</param>
        public PumpSubConfigInstalledMixerType(bool isInfrastructure, PumpValveClusterConfig root,
            PumpSubConfigInstalledMixerType defaultData)
            : base(isInfrastructure, root, defaultData)
        {
        }

        /// <summary>
        /// Type of mixer installed in the pump 
        /// </summary>
        /// Valid enumeration values are in <see cref="MixerTypeEnum"/>
        public MixerTypeEnum MixerType
        {
            get { return m_mixerType; }
            set
            {
                // Equal values return early, so listeners are told only of a real change, and
                // re-copying identical state raises no events.
                if (m_mixerType != value)
                {
                    m_mixerType = value;
                    OnPropertyChanged("MixerType");
                }
            }
        }

        /// <summary>
        /// Reference name of the installed mixer
        /// </summary>
        public string CustomMixer
        {
            get { return m_customMixer; }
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
        /// Is the element <code>customMixer</code> specified in the configuration file?
        /// </summary>
        /// <remarks>True if element was specified/parsed from the configuration file [R/O]</remarks>
        public bool CustomMixerSpecified
        {
            // Derived entirely from MixerType and has no backing field or setter, so it is true
            // exactly when the mixer type is CustomMixer, whatever CustomMixer holds.
            get { return MixerType == MixerTypeEnum.CustomMixer; }
        }

        /// <summary>
        /// Event handler for calculating the value of <see cref="CustomMixerSpecified" />
        /// </summary>
        protected override void OnPropertyChanged(string propertyName)
        {
            base.OnPropertyChanged(propertyName);
            // CustomMixerSpecified has no setter that could raise its own notification, so it is
            // announced here whenever MixerType changes. The recursive call passes a different
            // name and stops after one level.
            if (propertyName == "MixerType")
                OnPropertyChanged("CustomMixerSpecified");
        }

        #region ISerializable & ISynchronize Members
        /// <summary>
        /// Creates a placeholder serializer object for the element's children.
        /// </summary>
        /// <returns>A new instance of an element serializer object</returns>
        protected override object CreateSerializerObject()
        {
            return new Serializer.InstalledMixerType();
        }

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
            PumpSubConfigInstalledMixerType source = (PumpSubConfigInstalledMixerType) src;
            // CustomMixer is assigned before MixerType, so by the time the MixerType change also
            // raises CustomMixerSpecified, the mixer name already matches the source.
            CustomMixer = source.CustomMixer;
            MixerType = source.MixerType;
        }

        /// <summary>
        /// Do business object state copying from the serializer structure.
        /// </summary>
        /// <param name="serObj">Serializer structure as the copy source. 
        /// <para>The source's type is guaranteed as the same source as the one used in <see cref="CreateSerializerObject" />.</para></param>
        protected override void OnCopyFromSerializer(object serObj)
        {
            base.OnCopyFromSerializer(serObj);
            Serializer.InstalledMixerType source = (Serializer.InstalledMixerType) serObj;
            CustomMixer = source.CustomMixer;
            // The serializer carries its own mixer enum, and Helper maps it in both directions. A
            // value with no counterpart depends on how Helper handles it.
            MixerType = Helper.MapMixerType(source.MixerType);
        }

        /// <summary>
        /// Do serializer structure state copying from the business object.
        /// </summary>
        /// <param name="serObj">Serializer structure as the copy source. 
        /// <para>The source's type is guaranteed as the same source as the one used in <see cref="CreateSerializerObject" />.</para></param>
        protected override void OnCopyToSerializer(object serObj)
        {
            base.OnCopyToSerializer(serObj);
            Serializer.InstalledMixerType dest = (Serializer.InstalledMixerType) serObj;
            dest.CustomMixer = CustomMixer;
            dest.MixerType = Helper.MapMixerType(MixerType);
        }
        #endregion

        /// <summary>
        /// Copies one parts members values to the one of the pump config.
        /// </summary>
        /// <param name="dest">Destination part</param>
        internal void CopyToSubConfig(Pump::InstalledMixerType dest)
        {
            // The pump driver's configuration uses a separate MixerTypeEnum, so each value is
            // translated by name rather than cast by number.
            dest.CustomMixer = CustomMixer;
            dest.MixerType = MapMixerTypeEnum(MixerType);
        }

        /// <summary>
        /// Copies one parts members values from the one of the pump config.
        /// </summary>
        /// <param name="source"></param>
        internal void CopyFromSubConfig(Pump::InstalledMixerType source)
        {
            CustomMixer = source.CustomMixer;
            MixerType = MapMixerTypeEnum(source.MixerType);
        }

        /// <summary>
        /// Maps each of the eight known mixer types one to one. Any other value, such as an unnamed
        /// integer cast to the enum, throws ArgumentOutOfRangeException instead of being passed on.
        /// </summary>
        private static Pump::MixerTypeEnum MapMixerTypeEnum(MixerTypeEnum src)
        {
            switch (src)
            {
                case MixerTypeEnum.NoCheck:
                    return Pump::MixerTypeEnum.NoCheck;
                case MixerTypeEnum.StdJetWeaver:
                    return Pump::MixerTypeEnum.StdJetWeaver;
                case MixerTypeEnum.TFAJetWeaver:
                    return Pump::MixerTypeEnum.TFAJetWeaver;
                case MixerTypeEnum.CustomMixer:
                    return Pump::MixerTypeEnum.CustomMixer;
                case MixerTypeEnum.NoMixerInstalled:
                    return Pump::MixerTypeEnum.NoMixerInstalled;
                case MixerTypeEnum.AnyMixer:
                    return Pump::MixerTypeEnum.AnyMixer;
                case MixerTypeEnum.V380JetWeaver:
                    return Pump::MixerTypeEnum.V380JetWeaver;
                case MixerTypeEnum.UseNoMixer:
                    return Pump::MixerTypeEnum.UseNoMixer;
            }
            throw new System.ArgumentOutOfRangeException("Unknown Enum: " + src);
        }

        /// <summary>
        /// Inverse of the mapping above. A new member added to either enum must be added to both
        /// switches, or copying it throws.
        /// </summary>
        private static MixerTypeEnum MapMixerTypeEnum(Pump::MixerTypeEnum src)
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
            throw new System.ArgumentOutOfRangeException("Unknown Enum: " + src);
        }
    }
}
