using System;
using Agilent.ClientServices.AuditTrail;
using Agilent.OpenLab.SharedServices;

namespace Agilent.ClientServices.Olss
{
    public class OlssAuditTrailService : IAuditTrailService
    {
        private readonly IOlssApi olss;

        public OlssAuditTrailService(IOlssApi olss)
        {
            if (olss == null)
            {
                throw new ArgumentNullException("olss");
            }

            this.olss = olss;
        }

        #region IAuditTrailService Members

        /// <summary>
        /// Document entries are accepted and dropped. Only system entries reach the server log.
        /// </summary>
        public void AddDocumentEntry(string workingCopyLocation, string description, string reason)
        {
            // OLSS V1 - just ignore this.
        }

        public void AddSystemEntry(string description, string reason)
        {
            // Without a connection (no login, e.g. entering disconnected mode) the server's log cannot be reached.
            if (olss.Connection != null)
            {
                olss.Connection.Root.LogMessage(EventLevel.Information, description, reason);
            }
        }

        #endregion
    }
}
