// Stand-in for the core's services to plug-ins: the product and the menus the plug-ins add to the core's views.
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.PluginServices
{
    public class PluginServices
    {
        private static readonly PluginServices instance = new PluginServices();
        private readonly List<KeyValuePair<string, CoreMenu>> menus = new List<KeyValuePair<string, CoreMenu>>();

        private PluginServices()
        {
        }

        public static PluginServices getInstance()
        {
            return instance;
        }

        public string Product { get; set; }

        /// <summary>The menus added so far, each with the view ("TOP", "DA", ...) it belongs to.</summary>
        public IList<KeyValuePair<string, CoreMenu>> Menus
        {
            get
            {
                lock (menus)
                {
                    return menus.ToArray();
                }
            }
        }

        public void AddMenu(CoreMenu menu, string view, CoreMenu.MENUTYPE type)
        {
            lock (menus)
            {
                menus.Add(new KeyValuePair<string, CoreMenu>(view, menu));
            }
        }
    }
}
