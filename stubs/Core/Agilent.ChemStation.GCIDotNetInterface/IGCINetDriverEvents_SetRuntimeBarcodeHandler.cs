// Stand-in for the core's driver event delegate IGCINetDriverEvents_SetRuntimeBarcodeHandler.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public delegate void IGCINetDriverEvents_SetRuntimeBarcodeHandler(int nInjectorID, bool bBarcodeMatched, string strBarcode);
}
