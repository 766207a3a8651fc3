// Stand-in for the calibration kinds of a result compound: 0 is a compound without calibration.
namespace HP.HPC.PluginServices
{
    public enum CalCompoundType
    {
        NoCal
    }
}
