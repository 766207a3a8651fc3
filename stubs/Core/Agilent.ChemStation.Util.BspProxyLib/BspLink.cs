// Stand-in for a link on a core variable: "CP:name" names a variable of the command processor.
namespace Agilent.ChemStation.Util.BspProxyLib
{
    public partial class BspLink
    {
        public delegate void BspLinkHandler(object sender, BspEventArgs e);

        public BspLink(string subject)
        {
            Subject = subject;
        }

        public BspLink(BspTypes.Subject subject)
            : this(subject.ToString())
        {
        }

        public string Subject { get; private set; }

        public event BspLinkHandler MySubjectChanged;

        internal void OnSubjectChanged()
        {
            var handler = MySubjectChanged;
            if (handler != null)
            {
                handler(this, new BspEventArgs(Subject));
            }
        }
    }
}
