// Stand-in for the link service of the core: a link is told each time its command-processor variable is set.
using System;
using System.Collections.Generic;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.Util.BspProxyLib
{
    public partial class BspProxy
    {
        private const string CpPrefix = "CP:";
        private readonly CommandProcessor processor;
        private readonly List<BspLink> links = new List<BspLink>();

        public BspProxy(IntPtr hCp)
        {
            processor = CommandProcessor.FromHandle(hCp);
            processor.VariableChanged += ProcessorVariableChanged;
        }

        /// <summary>The invoker through which calls reach the core's thread.</summary>
        public static InvokeBroker DefaultInvoker { get; set; }

        public void AddLink(BspLink link)
        {
            lock (links)
            {
                links.Add(link);
            }
        }

        public void RemoveLink(BspLink link)
        {
            lock (links)
            {
                links.Remove(link);
            }
        }

        private void ProcessorVariableChanged(object sender, CpVariableEventArgs e)
        {
            BspLink[] current;
            lock (links)
            {
                current = links.ToArray();
            }
            foreach (var link in current)
            {
                if (string.Equals(link.Subject, CpPrefix + e.Name, StringComparison.OrdinalIgnoreCase))
                {
                    link.OnSubjectChanged();
                }
            }
        }
    }
}
