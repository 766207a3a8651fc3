using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Lets a test feed status and diagnosis data to a control interface that is not online.
    /// </summary>
    public interface IControlIFUnitTest
    {
        void SimulateDeviceStatus(IStatus newStatus);
        void SimulateDiag(IDiag newDiag);
        string GetDiagXml();
    }
}
