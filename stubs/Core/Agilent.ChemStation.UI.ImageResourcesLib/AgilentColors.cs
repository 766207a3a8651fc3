// Stand-in for the colours of the main window's panels and toolbars.
using System.Drawing;

namespace Agilent.ChemStation.UI.ImageResourcesLib
{
    /// <summary>
    /// Fixed panel-header colours and system toolbar colours for the main window.
    /// </summary>
    public static class AgilentColors
    {
        public static Color PanelHeaderLight { get { return Color.FromArgb(0, 102, 204); } }

        public static Color PanelHeaderDark { get { return Color.FromArgb(0, 51, 102); } }

        public static Color PanelHeaderText { get { return Color.White; } }

        public static Color ToolbarLight { get { return SystemColors.ControlLightLight; } }

        public static Color ToolbarDark { get { return SystemColors.Control; } }

        public static Color ToolbarBackground { get { return SystemColors.Control; } }
    }
}
