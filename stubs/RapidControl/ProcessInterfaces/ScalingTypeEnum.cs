// Stand-in for the RapidControl contract enum Agilent.RapidControl.ProcessInterfaces.ScalingTypeEnum (the trace scale type of a trace's run info, members as the project calls them).
namespace Agilent.RapidControl.ProcessInterfaces
{
    public enum ScalingTypeEnum
    {
        // The value the drivers pass as a number for automatic scaling.
        Automatic = 1,
    }
}
