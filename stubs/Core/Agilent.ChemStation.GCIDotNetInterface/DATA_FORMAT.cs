// Stand-in for the core's driver interface enum DATA_FORMAT (the number format of plotted data).
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum DATA_FORMAT
    {
        DATAFORMAT_LONG,
        DATAFORMAT_DOUBLE
    }
}
