namespace Agilent.ChemStation.RapidControl.ObveTo.UserInterfaces
{
    internal class TextDiffHelper
    {
        internal class Item
        {
        }
    }
}
