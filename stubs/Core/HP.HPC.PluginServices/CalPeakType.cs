// Stand-in for the calibration kinds of a result peak: identified as a calibrated compound.
namespace HP.HPC.PluginServices
{
    public enum CalPeakType
    {
        CalCompound = 1
    }
}
