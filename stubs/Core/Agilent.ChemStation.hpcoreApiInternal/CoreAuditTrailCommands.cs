// Stand-in for the core's scripted audit trail entries that 090's AuditTrailHelper sends as one command line: AUDITOPENTRANSACTION() opens a transaction, AUDITLOG(transaction, source, format, parameter0, parameter1) logs an entry in it, AuditCommitTransaction and AuditCloseTransaction end it; the entries go to the audit trail library's file as the library's own calls do.
using Agilent.ChemStation.Util.AuditTrailLib;
using Agilent.ChemStation.Util.CpProxyLib;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    internal static class CoreAuditTrailCommands
    {
        public static void Install()
        {
            var commands = new CmdList();
            commands += new CmdNumFunction("AUDITOPENTRANSACTION", new CmdParamList());
            commands += new CmdNumFunction("AUDITLOG", new CmdParamList
            {
                new CmdNumberParam("Transaction"), new CmdNumberParam("Source"), new CmdStringParam("Format"), new CmdStringParam("Parameter0"), new CmdStringParam("Parameter1"),
            });
            commands += new CmdCommand("AuditCommitTransaction", new CmdParamList { new CmdNumberParam("Transaction") });
            commands += new CmdCommand("AuditCloseTransaction", new CmdParamList { new CmdNumberParam("Transaction") });
            new CmdHandler(CommandProcessor.Main.Handle, commands) { OnCommand = OnCommand }.Install();
        }

        private static object OnCommand(CmdEventArgs e)
        {
            var p = e.cmdParamList;
            var auditTrail = ChemAuditTrail.getInstance();
            switch (e.cmdName)
            {
                case "AUDITOPENTRANSACTION":
                    return (double)auditTrail.OpenTransaction();
                case "AUDITLOG":
                    auditTrail.Log((int)(double)p[0].Value, (int)(double)p[1].Value, (string)p[2].Value, (string)p[3].Value, (string)p[4].Value);
                    return 1.0;
                case "AuditCommitTransaction":
                    auditTrail.CommitTransaction((int)(double)p[0].Value);
                    return null;
                case "AuditCloseTransaction":
                    auditTrail.CloseTransaction((int)(double)p[0].Value);
                    return null;
            }
            return null;
        }
    }
}
