/*
 * Passes control commands and resource lookups between driver code and host-supplied handlers.
 * ControlCommandService serializes each command or request through a command BO and hands the XML
 * to one of two delegates given at construction. For a request, it records the requester under the
 * request ID before sending. SetResponse later deserializes the reply, then takes the matching
 * requester out of the table under a lock. ApplicationResourcesService wraps a resources provider
 * and turns any lookup exception into a null result.
 */
using System;

using Agilent.DriverBase.DriverBaseBO;
using Agilent.RapidControl.ResourceInterfaces;

namespace Agilent.LCDrivers.RapidControl.RCDriverBase
{
    public class ControlCommandService : IControlCommandService
    {
        public ControlCommandService(IGenericConfigBO configBO, ControlCommandDelegate directControlEventHandler,
            ControlCommandDelegate requestResponseEventHandler)
        {
            // The command BO comes from the config's own service, which must implement
            // ICommandBOService or the cast throws.
            m_commandBO = ((ICommandBOService)configBO.Config.Service).Create(configBO.Config);
            m_directControlEventHandler = directControlEventHandler;
            m_requestResponseEventHandler = requestResponseEventHandler;
        }

        public void SetResponse(string xmlResponse)
        {
            IResponse response = (IResponse)m_commandBO.Deserialize(xmlResponse);

            IResponseRequester requester;

            lock (m_lock)
            {

                // A response whose ID is unknown is dropped silently. This covers an ID that was
                // never requested or was already answered.
                if (!m_pendingRequests.TryGetValue(response.RequestID, out requester))
                {
                    requester = null;
                }
                else
                {
                    m_pendingRequests.Remove(response.RequestID);
                }
            }

            // The requester is called after the lock is released, so its handler does not hold up
            // other requests or responses.
            if (requester != null)
                requester.SetResponse(response);
        }

        void IControlCommandService.DoDirectControl(ICommand command)
        {
            m_directControlEventHandler(m_commandBO.Serialize(command));
        }

        void IControlCommandService.RequestResponse(IRequest request, IResponseRequester requester)
        {
            lock (m_lock)
            {
                // The requester is stored before the request is sent, so a reply arriving at once
                // on another thread finds it. A request that reuses a pending ID replaces the
                // earlier requester.
                m_pendingRequests[request.RequestID] = requester;
            }

            m_requestResponseEventHandler(m_commandBO.Serialize(request));
        }

        private IGenericCommandBO m_commandBO;
        private ControlCommandDelegate m_directControlEventHandler;
        private ControlCommandDelegate m_requestResponseEventHandler;

        private System.Collections.Generic.Dictionary<Int32, IResponseRequester> m_pendingRequests
            = new System.Collections.Generic.Dictionary<int, IResponseRequester>();

        private object m_lock = new object();
    }

    public class ApplicationResourcesService : IApplicationResourcesService
    {
        public ApplicationResourcesService(IRCResourcesProvider resourcesProvider)
        {
            m_resourcesProvider = resourcesProvider;
        }

        IRCResources IApplicationResourcesService.GetResourceInterface(string resourceInterfaceID)
        {
            try
            {
                IRCResources resources = null;
                // A provider that throws is treated the same as one that finds nothing: the caller
                // gets null.
                m_resourcesProvider.GetResourceInterface(resourceInterfaceID, out resources);
                return resources;
            }
            catch (Exception)
            {
                return null;
            }
        }

        IRCResourcesProvider IApplicationResourcesService.GetResourceProvider()
        {
            return m_resourcesProvider;
        }

        private IRCResourcesProvider m_resourcesProvider;
    }
}
