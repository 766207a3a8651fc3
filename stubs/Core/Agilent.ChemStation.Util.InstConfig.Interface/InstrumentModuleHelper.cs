// Stand-in for the plain instrument module of the configuration providers.

namespace Agilent.ChemStation.Util.InstConfig.Interface
{
    public class InstrumentModuleHelper : IInstrumentModule
    {
        public InstrumentModuleHelper(string configurationProviderID, string instrumentTypeID, string moduleID, string moduleName, string moduleInformation,
                                      bool isHidden, bool isReadOnly, IIconInfo iconConfigured, IIconInfo iconUnconfigured)
        {
            ConfigurationProviderID = configurationProviderID;
            InstrumentTypeID = instrumentTypeID;
            ModuleID = moduleID;
            ModuleName = moduleName;
            ModuleInformation = moduleInformation;
            IsHidden = isHidden;
            IsReadOnly = isReadOnly;
            IconConfigured = iconConfigured;
            IconUnconfigured = iconUnconfigured;
        }

        public string ConfigurationProviderID { get; private set; }

        public string InstrumentTypeID { get; private set; }

        public string ModuleID { get; private set; }

        public string ModuleName { get; private set; }

        public string ModuleInformation { get; private set; }

        public bool IsHidden { get; private set; }

        public bool IsReadOnly { get; private set; }

        public IIconInfo IconConfigured { get; private set; }

        public IIconInfo IconUnconfigured { get; private set; }
    }
}
