// Stand-in for a menu entry that a plug-in adds to the core's menus: the menu's path, the item's text and the command the item runs.
namespace Agilent.ChemStation.Util.PluginServices
{
    public partial class CoreMenu
    {
        public enum MENUTYPE
        {
            REGULAR,
            ROOT,
            CHECK,
            RADIO,
            GCI,
            SWING_MENU_MAIN
        }

        public CoreMenu(string menu, string item, string command)
        {
            Menu = menu;
            Item = item;
            Command = command;
        }

        public string Menu { get; private set; }

        public string Item { get; private set; }

        public string Command { get; private set; }
    }
}
