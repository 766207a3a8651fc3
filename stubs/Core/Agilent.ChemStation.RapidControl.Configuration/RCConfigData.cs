// Stand-in for the configuration XML of a configured module.
namespace Agilent.ChemStation.RapidControl.Configuration
{
    public class RCConfigData
    {
        public string Data { get; set; }
    }
}
