// Stand-in for the host's contract of a plug-in that converts a module's old method files when a method is loaded.
namespace Agilent.ChemStation.RapidControl.MethodConverter
{
    public interface IChemStationLoadMethodConverter
    {
        void LoadAndConvert(IModuleInstanceInfo moduleInstanceInfo, string sourceMethodPath, string xmlRCConfig, ref string xmlRCMethodConverted, ref string xmlRCPretreatConverted, ref IAuxTraceStorage[] auxTracesConverted, out IConversionInfo conversionInfo);
    }
}
