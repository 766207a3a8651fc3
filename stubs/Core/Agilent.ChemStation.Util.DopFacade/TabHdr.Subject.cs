// Stand-in for a header value of a core register table (continued): its link subject.
using Agilent.ChemStation.Util.BspProxyLib;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class TabHdr
    {
        public BspTypes.Subject BspSubject
        {
            get { return BspTypes.Subject.FromText("HDR:" + (owner == null ? string.Empty : owner.Name) + "/" + Name); }
        }
    }
}
