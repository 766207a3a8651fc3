// Stand-in for the RapidControl contract enum Agilent.RapidControl.ProcessInterfaces.XYScaleTypeEnum (the scale type of an expected trace, members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public enum XYScaleTypeEnum
    {
        // The value the drivers pass as a number for automatic scaling.
        Automatic = 1,
    }
}
