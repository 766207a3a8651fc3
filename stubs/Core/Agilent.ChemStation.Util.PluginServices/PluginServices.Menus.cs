// Stand-in for the services the core offers its plug-ins (continued): the menus the plug-ins add to the core's views.
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.PluginServices
{
    public partial class PluginServices
    {
        private readonly List<KeyValuePair<string, CoreMenu>> menus = new List<KeyValuePair<string, CoreMenu>>();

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
