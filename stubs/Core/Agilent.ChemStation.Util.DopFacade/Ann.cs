// Stand-in for an annotation of a core register object: a text with its place, font and drawing attributes.
namespace Agilent.ChemStation.Util.DopFacade
{
    public class Ann
    {
        public enum AnnType
        {
            textBasedAnnotation
        }

        public enum AttachedTo
        {
            object3D
        }

        public Ann(AnnType type)
        {
            Type = type;
        }

        public AnnType Type { get; private set; }

        public AttachedTo attachedTo { get; set; }

        public int Brush { get; set; }

        public int fitInto { get; set; }

        public int FontColor { get; set; }

        public string FontName { get; set; }

        public double FontRotation { get; set; }

        public double FontSize { get; set; }

        public int fontStyle { get; set; }

        public int Hatch { get; set; }

        public int justify { get; set; }

        public int Marker { get; set; }

        public string Text { get; set; }

        public int topic { get; set; }

        public double X { get; set; }

        public double Y { get; set; }
    }
}
