// Stand-in for a menu entry of the core's menus (continued): its status line text, order, the link that enables it and the full form of a menu entry.
namespace Agilent.ChemStation.Util.PluginServices
{
    public partial class CoreMenu
    {
        public CoreMenu(string menu, string item, string command, string message, string link, string accelerator, int helpId, string icon, int orderId)
            : this(menu, item, command)
        {
            Message = message;
            Link = link;
            Accelerator = accelerator;
            HelpId = helpId;
            Icon = icon;
            OrderId = orderId;
        }

        /// <summary>The text of the status line while the item is selected.</summary>
        public string Message { get; set; }

        /// <summary>The core expression that enables the item.</summary>
        public string Link { get; set; }

        public string Accelerator { get; set; }

        public int HelpId { get; set; }

        public string Icon { get; set; }

        /// <summary>Where the item goes among the items of its menu.</summary>
        public int OrderId { get; set; }
    }
}
