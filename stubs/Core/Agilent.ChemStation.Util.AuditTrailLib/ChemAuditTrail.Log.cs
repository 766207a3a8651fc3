// Stand-in for the audit trail library of the core (continued): entries written in transactions (0: a single entry) to the audit trail file of the program folder.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Agilent.ChemStation.Util.AuditTrailLib
{
    public partial class ChemAuditTrail
    {
        private readonly Dictionary<int, List<string>> transactions = new Dictionary<int, List<string>>();
        private int lastTransaction;

        /// <summary>The file the entries go to.</summary>
        public string FileName
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AuditTrail.log"); }
        }

        public int OpenTransaction()
        {
            lock (transactions)
            {
                transactions[++lastTransaction] = new List<string>();
                return lastTransaction;
            }
        }

        /// <summary>Logs the entry formatted with its two parameters, at once for transaction 0, else at the commit.</summary>
        public void Log(int transactionID, int sourceID, string format, string parameter0, string parameter1)
        {
            var line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " [" + sourceID.ToString(CultureInfo.InvariantCulture) + "] " +
                string.Format(CultureInfo.InvariantCulture, format, parameter0, parameter1);
            lock (transactions)
            {
                if (transactionID == 0)
                {
                    File.AppendAllText(FileName, line + Environment.NewLine);
                    return;
                }
                transactions[transactionID].Add(line);
            }
        }

        public void CommitTransaction(int transactionID)
        {
            lock (transactions)
            {
                var lines = transactions[transactionID];
                if (lines.Count > 0)
                {
                    File.AppendAllLines(FileName, lines);
                }
                lines.Clear();
            }
        }

        public void CancelTransaction(int transactionID)
        {
            lock (transactions)
            {
                transactions[transactionID].Clear();
            }
        }

        public void CloseTransaction(int transactionID)
        {
            lock (transactions)
            {
                transactions.Remove(transactionID);
            }
        }
    }
}
