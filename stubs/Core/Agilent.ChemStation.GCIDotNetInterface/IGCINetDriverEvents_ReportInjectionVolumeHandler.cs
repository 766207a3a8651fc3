// Stand-in for the core's driver event delegate IGCINetDriverEvents_ReportInjectionVolumeHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_ReportInjectionVolumeHandler(int nInjectorID, double dMethodVolume, double dUsedAcqVolume);
}
