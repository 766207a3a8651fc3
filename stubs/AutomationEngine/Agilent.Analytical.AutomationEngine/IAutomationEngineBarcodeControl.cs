// Stand-in for the host's barcode reader as the automation engine uses it.
namespace Agilent.Analytical.AutomationEngine
{
    public interface IAutomationEngineBarcodeControl
    {
        string ReadBarcode(string vialLocation);
    }
}
