// Stand-in for a named value of a core register object (continued): the names of its storage types, its link subject.
using Agilent.ChemStation.Util.BspProxyLib;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Ndr
    {
        /// <summary>The storage types of named values (callers name them in several ways).</summary>
        public static class NdrType
        {
            public const DopFacade.NdrTypeEnum t_STRING = DopFacade.NdrTypeEnum.UNS1BITS_8;
            public const DopFacade.NdrTypeEnum t_DOUBLE = DopFacade.NdrTypeEnum.UNS1BITS_32;
            public const DopFacade.NdrTypeEnum t_DATE = DopFacade.NdrTypeEnum.DATETIME;
            public const DopFacade.NdrTypeEnum eString = t_STRING;
            public const DopFacade.NdrTypeEnum eDouble = t_DOUBLE;
        }

        public BspTypes.Subject BspSubject
        {
            get { return BspTypes.Subject.FromText("NDR:" + Name); }
        }
    }
}
