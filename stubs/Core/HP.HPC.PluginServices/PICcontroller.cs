// Stand-in for the pump controller kinds the core records with a run; these two store the flow in µL/min.
namespace HP.HPC.PluginServices
{
    public enum PICcontroller
    {
        PIC_eBJ = 1,
        PIC_ezChr = 2
    }
}
