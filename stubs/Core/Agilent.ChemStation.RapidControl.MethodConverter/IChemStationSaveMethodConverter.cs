// Stand-in for the host's contract of a plug-in that converts (retires) a module's old method files when a method is saved.
namespace Agilent.ChemStation.RapidControl.MethodConverter
{
    public interface IChemStationSaveMethodConverter
    {
        void SaveAndConvert(IModuleInstanceInfo moduleInstanceInfo, string destinationMethodPath, string xmlRCConfig, string xmlRCMethod, string xmlRCPretreat, IAuxTraceStorage[] auxTraces, out IConversionInfo conversionInfo);
    }
}
