// Stand-in for the command processor proxy (continued): the type CpGetType gives for a name that is no variable.
namespace Agilent.ChemStation.Util.CpProxyLib
{
    public partial class CpProxy
    {
        public static class CpTypes
        {
            public const uint CP_NOTYPE = 0;

            public const uint UNKNOWN = CP_NOTYPE;

            public const uint TYPE_NA = CP_NOTYPE;
        }
    }
}
