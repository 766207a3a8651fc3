/*
 * Carries commands between the driver's business objects and two delegates supplied by the caller.
 * Outgoing commands and requests are serialized to XML text before being passed on. A direct
 * command goes straight to the direct-control delegate. A request is first filed under its
 * RequestID and then sent. SetResponse later deserializes a reply, removes the matching requester
 * and hands it the response.
 */
using System.Collections.Generic;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.LCDrivers.RapidControl.RCDriverBase;

namespace Agilent.NonLCDrivers.RapidControl.Elsd
{
	public class ControlCommandService : IControlCommandService
    {
        private IGenericCommandBO m_commandBO;
        private ControlCommandDelegate m_directControlEventHandler;
	    private ControlCommandDelegate m_requestResponseEventHandler;

        /// <summary>
        /// Requesters still waiting for a reply, keyed by RequestID; read and changed only under
        /// m_lock.
        /// </summary>
        private readonly Dictionary<int, IResponseRequester> m_pendingRequests = new Dictionary<int, IResponseRequester>();
        private readonly object m_lock = new object();
	    
        public ControlCommandService (IGenericConfigBO configBO,
									  ControlCommandDelegate directControlEventHandler,
									  ControlCommandDelegate requestResponseEventHandler)
		{
            Agilent.DriverBase.DriverBaseBO.IBOService boService = ((ConfigBaseType)configBO.Config).Service;
            m_commandBO = (boService as ICommandBOService).Create(configBO.Config);

            m_directControlEventHandler = directControlEventHandler;
            m_requestResponseEventHandler = requestResponseEventHandler;
		}

        public void SetResponse(string xmlResponse)
        {
            IResponse response = m_commandBO.Deserialize(xmlResponse) as IResponse;
            IResponseRequester requester;
            lock (m_lock)
            {
                // A reply with an unknown or already answered RequestID is dropped. A matched
                // entry is removed, so each requester gets at most one response, and that response
                // is delivered after the lock is released.
                if (!m_pendingRequests.TryGetValue(response.RequestID, out requester))
                    requester = null;
                else
                    m_pendingRequests.Remove(response.RequestID);
            }
            if (requester != null)
                requester.SetResponse(response);
        }

        #region IControlCommandService Members

        void IControlCommandService.DoDirectControl (ICommand command)
        {
            m_directControlEventHandler(m_commandBO.Serialize(command));
        }

        void IControlCommandService.RequestResponse (IRequest request, IResponseRequester requester)
        {
            lock (m_lock)
            {
                // Registered before sending, so a reply that arrives during the send still finds
                // its requester. Reusing a RequestID replaces the earlier requester.
                m_pendingRequests[request.RequestID] = requester;
            }
            m_requestResponseEventHandler(m_commandBO.Serialize(request));
        }

        #endregion
    }
}
