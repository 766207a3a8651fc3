// Stand-in for the plain instrument type of the configuration editor and its providers.

namespace Agilent.ChemStation.Util.InstConfig.Interface
{
    public class InstrumentTypeHelper : IInstrumentType
    {
        public InstrumentTypeHelper(string configurationProviderID, string instrumentTypeID, string instrumentName, IIconInfo icon,
                                    bool autoConfigurationSupported, IInstrumentModule[] instrumentModules)
        {
            ConfigurationProviderID = configurationProviderID;
            InstrumentTypeID = instrumentTypeID;
            InstrumentName = instrumentName;
            Icon = icon;
            AutoConfigurationSupported = autoConfigurationSupported;
            InstrumentModules = instrumentModules;
        }

        /// <summary>A copy of the instrument type (its modules are shared).</summary>
        public InstrumentTypeHelper(IInstrumentType other)
            : this(other.ConfigurationProviderID, other.InstrumentTypeID, other.InstrumentName, other.Icon, other.AutoConfigurationSupported, other.InstrumentModules)
        {
        }

        public string ConfigurationProviderID { get; private set; }

        public string InstrumentTypeID { get; private set; }

        public string InstrumentName { get; private set; }

        public IIconInfo Icon { get; private set; }

        public bool AutoConfigurationSupported { get; private set; }

        public IInstrumentModule[] InstrumentModules { get; private set; }
    }
}
