// Stand-in for the core's driver interface enum ITEM_TYPE.
namespace Agilent.ChemStation.GCIDotNetInterface
{
    public enum ITEM_TYPE
    {
        ITEM_TYPE_INT,
        ITEM_TYPE_FLOAT,
        ITEM_TYPE_STRING,
        ITEM_TYPE_INT_CONFIG,
        ITEM_TYPE_FLOAT_CONFIG,
        ITEM_TYPE_STRING_CONFIG
    }
}
