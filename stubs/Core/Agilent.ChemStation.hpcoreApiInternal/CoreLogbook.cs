// Stand-in for the core's instrument logbook: each entry, with its time, is added to Logbook.log in the instrument's folder and shown in the core's window.
using System;
using System.Globalization;
using System.IO;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.hpcoreApiInternal
{
    internal static class CoreLogbook
    {
        private static readonly object sync = new object();

        public static void Write(string text)
        {
            var folder = HpCore.getInstance().ChemInstPath;
            if (!string.IsNullOrEmpty(folder) && Directory.Exists(folder))
            {
                lock (sync)
                {
                    File.AppendAllText(Path.Combine(folder, "Logbook.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + " " + text + Environment.NewLine);
                }
            }
            CommandProcessor.Main.WriteOutput(ECpMsgKind.ECPMSG_INFO, text);
        }
    }
}
