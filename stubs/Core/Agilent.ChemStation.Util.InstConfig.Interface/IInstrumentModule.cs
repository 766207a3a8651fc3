// Stand-in for a module that an instrument type of a configuration provider offers.
namespace Agilent.ChemStation.Util.InstConfig.Interface
{
    public interface IInstrumentModule
    {
        string ConfigurationProviderID { get; }

        string InstrumentTypeID { get; }

        string ModuleID { get; }

        string ModuleName { get; }

        string ModuleInformation { get; }

        bool IsHidden { get; }

        bool IsReadOnly { get; }

        IIconInfo IconConfigured { get; }

        IIconInfo IconUnconfigured { get; }
    }
}
