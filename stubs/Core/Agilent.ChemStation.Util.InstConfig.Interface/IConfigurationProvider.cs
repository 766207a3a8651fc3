// Stand-in for the contract of a configuration provider that the instrument configuration editor loads (part 090's RCNetConfigurationProvider is one).
namespace Agilent.ChemStation.Util.InstConfig.Interface
{
    public interface IConfigurationProvider
    {
        string ConfigurationProviderID { get; }

        IInstrumentType[] AvailableInstruments { get; }

        void Initialize(IInstrumentContextInfo instrumentContextInfo);

        void Uninitialize();

        bool IsActive();

        bool WantStartupCheck();

        void LoadModuleConfiguration(out IModuleConfiguration[] moduleConfigurations);

        void SaveModuleConfiguration(IModuleConfiguration[] moduleConfigurations);

        bool ConfigureModule(string instrumentTypeID, string moduleID, ref IModuleConfiguration moduleConfiguration);

        bool PerformAutoConfiguration(string instrumentTypeID, out IModuleConfiguration[] moduleConfigurations);

        bool ValidateModuleConfiguration(IModuleConfiguration[] moduleConfigurations, out string errorMessage);

        bool IsConfigurationUpToDate(IModuleConfiguration[] moduleConfigurations);
    }
}
