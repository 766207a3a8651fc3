// Stand-in for the core's fraction collector interface of a device driver.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public interface IGCINetFractionCollector
    {
        bool ValidateFractionLocation(ref string strLocation, out string strErrorText);
    }
}
