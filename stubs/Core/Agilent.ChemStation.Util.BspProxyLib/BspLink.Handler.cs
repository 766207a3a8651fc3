// Stand-in for a link on a core variable (continued): a link that is handed its handler at once.
namespace Agilent.ChemStation.Util.BspProxyLib
{
    public partial class BspLink
    {
        public BspLink(BspTypes.Subject subject, BspLinkHandler handler)
            : this(subject)
        {
            MySubjectChanged += handler;
        }
    }
}
