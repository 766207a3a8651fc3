// Stand-in for the .NET LICOP connector of the LC device driver; it reaches the in-process instrument the same way as the LICOP connector.
namespace Agilent.LabDeviceToolkit.IO
{
    public class AgilentNETLICOPConnector : AgilentLICOPConnector
    {
    }
}
