// Stand-in for the link service of the core (continued): links added with +, and the proxy disposed with its links.
using System;

namespace Agilent.ChemStation.Util.BspProxyLib
{
    public partial class BspProxy : IDisposable
    {
        public static BspProxy operator +(BspProxy proxy, BspLink link)
        {
            proxy.AddLink(link);
            return proxy;
        }

        /// <summary>Ends all links of the proxy.</summary>
        public void Dispose()
        {
            processor.VariableChanged -= ProcessorVariableChanged;
            lock (links)
            {
                links.Clear();
            }
        }
    }
}
