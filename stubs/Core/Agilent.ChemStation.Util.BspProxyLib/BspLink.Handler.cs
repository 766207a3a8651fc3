// Stand-in for a link on a core variable (continued): its handler type and a link that is handed its handler at once.
namespace Agilent.ChemStation.Util.BspProxyLib
{
    public partial class BspLink
    {
        public delegate void BspLinkHandler(object sender, BspEventArgs e);

        public BspLink(BspTypes.Subject subject, BspLinkHandler handler)
            : this(subject)
        {
            MySubjectChanged += handler;
        }
    }
}
