// Stand-in for the units of a column's dead (void) value in the core's column table: time, total volume, or porosity for the volume from the column's dimensions.
namespace HP.HPC.PluginServices
{
    public enum DeadUnit
    {
        jsTime,
        Volume,
        ColVolCalc
    }
}
