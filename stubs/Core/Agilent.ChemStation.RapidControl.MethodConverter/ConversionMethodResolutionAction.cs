// Stand-in for the host's method resolution note that a conversion hands back, with its text.
namespace Agilent.ChemStation.RapidControl.MethodConverter
{
    public class ConversionMethodResolutionAction : IConversionAction
    {
        public ConversionMethodResolutionAction(EConversionMethodResolutionInfo info, string text)
        {
            Info = info;
            Text = text;
        }

        public EConversionMethodResolutionInfo Info { get; private set; }

        public string Text { get; private set; }
    }
}
