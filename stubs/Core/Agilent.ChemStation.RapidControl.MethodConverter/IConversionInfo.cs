// Stand-in for the host's result of a method conversion: which parts were converted.
namespace Agilent.ChemStation.RapidControl.MethodConverter
{
    public interface IConversionInfo
    {
        bool MethodConverted { get; }

        bool PretreatConverted { get; }

        bool AuxTracesConverted { get; }
    }
}
