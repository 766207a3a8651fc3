// Stand-in for the Infragistics tool tip of a control: its title and text.
namespace Infragistics.Win.UltraWinToolTip
{
    public class UltraToolTipInfo
    {
        public UltraToolTipInfo(string toolTipText, ToolTipImage toolTipImage, string toolTipTitle, DefaultableBoolean enabled)
        {
            ToolTipText = toolTipText;
            ToolTipTitle = toolTipTitle;
        }

        public string ToolTipText { get; set; }
        public string ToolTipTitle { get; set; }
        public UltraToolTipManager SuperTipToolTip { get; set; }
    }
}
