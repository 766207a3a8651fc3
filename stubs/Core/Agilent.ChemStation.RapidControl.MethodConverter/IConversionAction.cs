// Stand-in for the host's follow-up action that a method conversion hands back (e.g. a note for the user).
namespace Agilent.ChemStation.RapidControl.MethodConverter
{
    public interface IConversionAction
    {
    }
}
