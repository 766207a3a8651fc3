// Stand-in for the contract of a driver's sample location converter plug-in.
using Agilent.ChemStation.RapidControl.DriverAddon;

namespace Agilent.ChemStation.RapidControl.DriverAddon.SampleLocationConverter
{
    public interface ISampleLocationConverter
    {
        /// <summary>Converts the sample location text in the given direction for the module with that configuration.</summary>
        void ConvertSampleLocation(IModuleIdentification module, string activeConfigXML, EConvertDirection direction, ref string sampleLocation);
    }
}
