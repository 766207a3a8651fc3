// Stand-in for the core's injector interface of a device driver.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public interface IGCINetInjector
    {
        int GetNumberOfInjectionSources();

        bool ValidateVialNumber(int nInjectorID, int nVialNumber, out string strErrorText);
    }
}
