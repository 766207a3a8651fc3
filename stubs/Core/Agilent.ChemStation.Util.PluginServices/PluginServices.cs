// Stand-in for the services the core offers its plug-ins (one per process).
namespace Agilent.ChemStation.Util.PluginServices
{
    public partial class PluginServices
    {
        private static readonly PluginServices instance = new PluginServices();

        private PluginServices()
        {
        }

        public static PluginServices getInstance()
        {
            return instance;
        }

        /// <summary>The product the plug-ins run in (from the instrument's configuration).</summary>
        public string Product { get; set; }
    }
}
