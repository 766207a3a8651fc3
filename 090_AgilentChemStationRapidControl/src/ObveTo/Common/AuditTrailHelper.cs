using System;
using Agilent.ChemStation.Util.AuditTrailLib;
using Agilent.ChemStation.RapidControl.AuditTrail;

namespace Agilent.ChemStation.RapidControl.ObveTo.Common
{
    class AuditTrailHelper
    {
        /// <summary>
        /// This method is used to log multiple audit trail entities using CP commands.  The reason for 
        /// using CP commands is that it is faster than using audit trail library, however, it can cause
        /// duplicate entries in the Audit Trail log of ChemStation if the lib is used in parallel.
        /// </summary>
        /// <param name="entries">An array of AuditTrailEntryType that contains audit trail logs.</param>
        /// <param name="itemPrefix">Prefix for all log entries.</param>
        public static void CPLogAuditTrail(AuditTrailEntryType[] entries, string itemPrefix)
        {
            // Called before the empty check, so the audit trail singleton is created even when
            // nothing gets logged.
            ChemAuditTrail.getInstance();


            if (null == entries || entries.Length == 0)
                { return; }

            string auditTrailCommand =
                "tmpTransID = AUDITOPENTRANSACTION(); ";

            string strEntry;

            foreach (AuditTrailEntryType entry in entries)
            {
                if (entry != null)
                {
                    if (!String.IsNullOrEmpty(itemPrefix))
                    {
                        strEntry = String.Format("{0}: {1}", itemPrefix, entry.AuditTrailText);
                    }
                    else
                    {
                        strEntry = entry.AuditTrailText;
                    }

                    // Double-quotes need to be escaped to "".
                    strEntry = strEntry.Replace("\"", "\"\"");

                    // See "Creating Scripted Audit Trail Entries" in the help file.
                    auditTrailCommand +=
                        "tmpLogResult = AUDITLOG(tmpTransID, " +  // transaction ID
                            "0, " +       // ID specifying message source, set ID to 0
                            "\"{0}\", " +  // message format
                            "\"" + strEntry + "\", " + // parameter {0}
                            "\"\"); ";    // parameter {1}, empty for compatibility
                }
            }

            // Commit and close are appended after all AUDITLOG calls, so every entry belongs to
            // one transaction in one CP command.
            auditTrailCommand += "AuditCommitTransaction tmpTransID; AuditCloseTransaction tmpTransID;";

            // use disableAuditTrailLog as false because we are explicitly logging into
            // audit trail log here and want the logging to succeed
            RapidControl.Common.AppContext.getInstance().ExecuteCPCommand(auditTrailCommand, false);
        }

        /// <summary>
        /// This is an overloaded method to CPLogAuditTrail, where this method takes the audit log entries as xml string.
        /// </summary>
        /// <param name="auditXML">XML containing audit trail entities.</param>
        /// <param name="itemPrefix">Prefix to be added to all audit trail log enties</param>
        public static void CPLogAuditTrailXML(string auditXML, string itemPrefix)
        {
            RCNetAuditTrail auditTrail = new RCNetAuditTrail(auditXML);
            CPLogAuditTrail(auditTrail.AuditTrailEntryType, itemPrefix);
        }

        public static void LogAuditTrail(string entry)
        {
            LogAuditTrail(entry, 0);
        }

        public static void LogAuditTrail(string entry, int idSource)
        {
            ChemAuditTrail chemAuditTrail = ChemAuditTrail.getInstance();
            // Transaction 0 logs a single entry without opening a transaction.
            chemAuditTrail.Log(
                0,                           // transaction ID
                idSource,                           // source of activity
                "{0}",                       // message format
                entry,                // parameter {0}
                string.Empty);
        }

        public static void LogAuditTrail(string msgFormat, string fromValue, string toValue, string prefix)
        {
            if (!String.IsNullOrEmpty(prefix))
            {
                msgFormat = String.Format("{0}: {1}", prefix, msgFormat);
            }
            ChemAuditTrail chemAuditTrail = ChemAuditTrail.getInstance();
            chemAuditTrail.Log(
                0,                           // transaction ID
                0,                           // source of activity
                msgFormat,                       // "from {0} to {1}"
                fromValue ,                // from
                toValue);                      // to
        }

        /// <summary>
        /// This methods logs an array of audit trail entry into the chemstation audit
        /// trail file which can be viewed using chemstation audit trail view helper.
        /// This is a wrapper method to LogAuditTrail method.
        /// </summary>
        /// <param name="entries">An array of AuditTrailEntryType that represents the audit trail entity to be logged.</param>
        public static void LogAuditTrail(AuditTrailEntryType[] entries)
        {
            LogAuditTrail(entries, null);
        }

        /// <summary>
        /// This methods logs an array of audit trail entries into the chemstation audit trail file which can be viewed using ChemStation
        /// audit trail view helper.  This method also accepts an itemPrefix string, when passed in, it is 
        /// added to the audit trail log entries.  This method merely calls LogAuditTrail method.
        /// </summary>
        /// <param name="entries">An array of AuditTrailEntryType that represents the audit trail entities to be logged.</param>
        /// <param name="itemPrefix">String to be added to the begining of all the audit trail entries passed in.</param>
        public static void LogAuditTrail(AuditTrailEntryType[] entries, string itemPrefix)
        {
            LogAuditTrail(entries, itemPrefix, 0);
        }

        /// <summary>
        /// This methods logs an array of audit trail entries into the chemstation audit trail file which can be viewed using ChemStation audit trail view helper.
        /// This method also accepts an itemPrefix string, when passed in, it is added to the audit trail log entries.
        /// </summary>
        /// <param name="entries">An array of AuditTrailEntryType that represents the audit trail entities to be logged.</param>
        /// <param name="itemPrefix">String to be added to the begining of all the audit trail entries passed in.</param>
        /// <param name="idSource">Source of activity.</param>
        public static void LogAuditTrail(AuditTrailEntryType[] entries, string itemPrefix, int idSource)
        {
            ChemAuditTrail chemAuditTrail = ChemAuditTrail.getInstance();
            if (null == entries || entries.Length == 0)
            {
                return;
            }

            // -1 marks "no transaction open", so cancel and close are skipped when OpenTransaction
            // itself fails.
            int transactionID = -1;

            try
            {
                transactionID = chemAuditTrail.OpenTransaction();

                string strEntry;
                
                foreach (AuditTrailEntryType entry in entries)
                {
                    if (entry != null)
                    {
                        if (!String.IsNullOrEmpty(itemPrefix))
                        {
                            strEntry = String.Format("{0}: {1}", itemPrefix, entry.AuditTrailText);
                        }
                        else
                        {
                            strEntry = entry.AuditTrailText;
                        }

                        chemAuditTrail.Log(
                            transactionID,                     // transaction ID
                            idSource,                           // source of activity
                            "{0}",                       // message format
                            strEntry,                // parameter {0}
                            string.Empty);
                    }
                }

                chemAuditTrail.CommitTransaction(transactionID);
            }
            catch
            {
                if (transactionID != -1)
                {
                    chemAuditTrail.CancelTransaction(transactionID);
                }
                throw;
            }
            finally
            {
                if (transactionID != -1)
                {
                    // Close runs after either commit or cancel, so the transaction is released on
                    // both paths.
                    chemAuditTrail.CloseTransaction(transactionID);
                    transactionID = -1;
                }
            }
        }

        public static void LogAuditTrailXML(string auditXML, string itemPrefix)
        {
            RCNetAuditTrail auditTrail = new RCNetAuditTrail(auditXML);
            LogAuditTrail(auditTrail.AuditTrailEntryType, itemPrefix);
        }

        public static void LogAuditTrailXML(string auditXML)
        {
            LogAuditTrailXML(auditXML, null);
        }
    }
}
