// Stand-in for the Infragistics group-by box settings of a grid layout.
namespace Infragistics.Win.UltraWinGrid
{
    public class GroupByBox
    {
        public GroupByBox()
        {
            Appearance = new Appearance();
            BandLabelAppearance = new Appearance();
            PromptAppearance = new Appearance();
            // Hidden starts true here, whereas Infragistics shows the group-by box by default.
            Hidden = true;
        }

        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public Appearance PromptAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool Hidden { get; set; }
        public GroupByBoxStyle Style { get; set; }
    }
}
