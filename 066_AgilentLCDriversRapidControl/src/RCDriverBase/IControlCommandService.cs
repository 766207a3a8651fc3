using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    /// <summary>
    /// Sends a command to the module, or a request whose response goes back to the requester.
    /// </summary>
    public interface IControlCommandService
    {
        void DoDirectControl(ICommand command);
        void RequestResponse(IRequest request, IResponseRequester requester);
    }
}
