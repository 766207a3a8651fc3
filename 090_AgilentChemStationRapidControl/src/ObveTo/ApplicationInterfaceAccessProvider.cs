/*
 * Hands out resource containers by string identifier and answers trace requests for the
 * application. The default resources come from the constructor and belong to each instance. The
 * vial table, FIA, capillary database, CP and DOP containers are static: the first constructor
 * call creates them under a lock, and every instance then shares them. GetResourceInterface
 * matches the identifier against fixed IDs, ignoring case, and returns the matching container, or
 * null when nothing matches. RequestTraces passes the request on to TraceRequestHelper.
 */
using Agilent.RapidControl.InterfaceAccess;
using Agilent.ChemStation.RapidControl.Common;
using Agilent.RapidControl.DataInterfaces;

namespace Agilent.ChemStation.RapidControl.ObveTo
{
    internal class ApplicationInterfaceAccessProvider : IRCInterfaceAccessProvider, Agilent.RapidControl.UI.TraceRequest.IRCUITraceProvider, Agilent.RapidControl.ResourceInterfaces.IRCResourcesProvider
    {
        /// <summary>
        /// Set per instance, and returned only for the DefaultResources identifier.
        /// </summary>
        private readonly Agilent.RapidControl.ResourceInterfaces.IRCResources m_DefaultResources;
        /// <summary>
        /// Static, so that all providers return the same container objects; the constructor fills
        /// it in.
        /// </summary>
        private static Agilent.RapidControl.ResourceInterfaces.IRCResources m_VialTableResources;
        private static Agilent.RapidControl.ResourceInterfaces.IRCResources m_FIAInformationResources;
        private static Agilent.RapidControl.ResourceInterfaces.IRCResources m_CapillaryDBResources;
        private static Agilent.RapidControl.ResourceInterfaces.IRCResources m_CPResources;
        private static Agilent.RapidControl.ResourceInterfaces.IRCResources m_DOPResources;
        /// <summary>
        /// Guards the one-time creation of the static containers.
        /// </summary>
        private static readonly object m_LockThis = new object();
        /// <summary>
        /// GetResourceInterface compares identifiers ignoring case, so "cp" and "CP" select the
        /// same container.
        /// </summary>
        private static string CPResourcesID = "CP";
        private static string CapillaryDBResourcesID = "CapillaryDB";
        private static string ColumnsDBResourcesID = "ColumnsDB";
        private static string DOPResourcesID = "DOP";
        private static string DefaultResourcesID = "DefaultResources";
        private static string FIAInformationResourcesID = "FIA";
        private static string VialTableResourcesID = "VialTable";

        public ApplicationInterfaceAccessProvider(Agilent.RapidControl.ResourceInterfaces.IRCResources defaultResources)
        {
            m_DefaultResources = defaultResources;

            // The null checks sit inside the lock, so two threads that construct providers at the
            // same time cannot both create a container. The first constructor creates all five
            // containers, and later ones create nothing.
            lock (m_LockThis)
            {
                if (m_VialTableResources == null)
                {
                    m_VialTableResources = new ApplicationVialTableResourcesContainer();
                }
                if (m_FIAInformationResources == null)
                {
                    m_FIAInformationResources = new ApplicationFIAInformationResourcesContainer();
                }
                if (m_CapillaryDBResources == null)
                {
                    m_CapillaryDBResources = new ApplicationCapillaryDBResourcesContainer();
                }
                if (m_CPResources == null)
                {
                    m_CPResources = new ApplicationCPResourcesContainer();
                }
                if (m_DOPResources == null)
                {
                    m_DOPResources = new ApplicationDOPResourcesContainer();
                }
            }
        }

        /// <summary>
        /// Walks the IDs in a fixed order and stops at the first match, ignoring case. For example,
        /// "vialtable" returns the shared vial table container, while "Unknown" or a null
        /// identifier matches nothing and leaves resources null.
        /// </summary>
        public void GetResourceInterface(string identifier, out Agilent.RapidControl.ResourceInterfaces.IRCResources resources)
        {
            resources = null;
            if (string.Compare(identifier, DefaultResourcesID, true) == 0)
            {
                resources = m_DefaultResources;
            }
            else
            {
                if (string.Compare(identifier, VialTableResourcesID, true) == 0)
                {
                    resources = m_VialTableResources;
                }
                else
                {
                    if (string.Compare(identifier, FIAInformationResourcesID, true) == 0)
                    {
                        resources = m_FIAInformationResources;
                    }
                    else
                    {
                        if (string.Compare(identifier, CapillaryDBResourcesID, true) == 0)
                        {
                            resources = m_CapillaryDBResources;
                        }
                        else
                        {
                            // ColumnsDB and CapillaryDB both return the same shared capillary
                            // database container.
                            if (string.Compare(identifier, ColumnsDBResourcesID, true) == 0)
                            {
                                resources = m_CapillaryDBResources;
                            }
                            else
                            {
                                if (string.Compare(identifier, CPResourcesID, true) == 0)
                                {
                                    resources = m_CPResources;
                                }
                                else
                                {
                                    if (string.Compare(identifier, DOPResourcesID, true) == 0)
                                    {
                                        resources = m_DOPResources;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        public void RequestTraces(Agilent.RapidControl.UI.TraceRequest.IRCTraceRequestInfo requestInfo, out Agilent.RapidControl.UI.TraceRequest.IRCTraceRequestResult requestResult)
        {
            // A fresh helper is created for every request, and it holds no fields between calls.
            ObveTo.Common.TraceRequestHelper hlp = new Common.TraceRequestHelper();
            hlp.RequestTrace(requestInfo, out requestResult);
        }
    }
}
