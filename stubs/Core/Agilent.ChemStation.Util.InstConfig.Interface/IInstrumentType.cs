// Stand-in for an instrument type that a configuration provider offers, with its modules.
namespace Agilent.ChemStation.Util.InstConfig.Interface
{
    public interface IInstrumentType
    {
        string ConfigurationProviderID { get; }

        string InstrumentTypeID { get; }

        string InstrumentName { get; }

        IIconInfo Icon { get; }

        bool AutoConfigurationSupported { get; }

        IInstrumentModule[] InstrumentModules { get; }
    }
}
