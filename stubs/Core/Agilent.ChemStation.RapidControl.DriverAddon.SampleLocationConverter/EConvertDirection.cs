// Stand-in for the direction of a sample location conversion (ODC: from the driver's format to the core's).
namespace Agilent.ChemStation.RapidControl.DriverAddon.SampleLocationConverter
{
    public enum EConvertDirection
    {
        ODC
    }
}
