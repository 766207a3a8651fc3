// Stand-in for the driver registration utility's names of the sample location conversion directions.
namespace Agilent.ChemStation.RapidControl.Utility
{
    public static class InstrumentDriverRegistration
    {
        public enum EConvertDirection
        {
            ODC
        }
    }
}
