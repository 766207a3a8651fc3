// Stand-in for the host utility helpers (XML conversion, string compare, object dump).
namespace Agilent.ChemStation.RapidControl.ObbeViaRCNetUtility
{
    public class Utils
    {
    }
}
