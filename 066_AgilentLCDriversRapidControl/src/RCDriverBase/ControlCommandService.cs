using System.Collections.Generic;
using Agilent.DriverBase.DriverBaseBO;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
  /// <summary>
  /// Server that provides access for the driver to the control clients executing in the driver manager
  /// domain via the driver user interface provider.
  /// </summary>
  public class ControlCommandService : IControlCommandService
  {
    private IGenericCommandBO m_commandBO;
    private ControlCommandDelegate m_directControlEventHandler;
    private ControlCommandDelegate m_requestResponseEventHandler;
    /// <summary>
    /// Maps request IDs to their waiting requesters until a response arrives; a reused ID replaces
    /// the earlier requester.
    /// </summary>
    private Dictionary<int, IResponseRequester> m_pendingRequests = new Dictionary<int, IResponseRequester>();
    private object m_lock = new object();

    /// <summary>
    /// Creates a new instance of the ControlCommandService class.
    /// </summary>
    /// <param name="configBO">Business object used to access the driver configuration.</param>
    /// <param name="directControlEventHandler">Event handler used to send direct control
    /// commands executing in the control client to the driver.</param>
    /// <param name="requestResponseEventHandler">Event handler used to send request/response
    /// commands from the control client to the driver.</param>
    public ControlCommandService(
      IGenericConfigBO configBO,
      ControlCommandDelegate directControlEventHandler,
      ControlCommandDelegate requestResponseEventHandler)
    {
      IBOService service = ((ConfigBaseType)configBO.Config).Service;
      m_commandBO = ((ICommandBOService)service).Create(configBO.Config);
      m_directControlEventHandler = directControlEventHandler;
      m_requestResponseEventHandler = requestResponseEventHandler;
    }

    public void SetResponse(string xmlResponse)
    {
      // Deserialized before taking the lock so parsing does not block other requests.
      IResponse response = (IResponse)m_commandBO.Deserialize(xmlResponse);
      IResponseRequester requester;
      lock (m_lock)
      {
        // A response with an unknown or already answered ID is dropped without error.
        if (!m_pendingRequests.TryGetValue(response.RequestID, out requester))
          requester = null;
        else
          m_pendingRequests.Remove(response.RequestID);
      }
      // Call SetResponse outside of the lock. 
      if (requester != null)
        requester.SetResponse(response);
    }

    #region IControlCommandService Members

    void IControlCommandService.DoDirectControl(ICommand command)
    {
      m_directControlEventHandler(m_commandBO.Serialize(command));
    }

    void IControlCommandService.RequestResponse(IRequest request, IResponseRequester requester)
    {
      // Registered before the request is sent so a fast response always finds its requester.
      lock (m_lock)
        m_pendingRequests[request.RequestID] = requester;
      m_requestResponseEventHandler(m_commandBO.Serialize(request));
    }

    #endregion
  }
}
