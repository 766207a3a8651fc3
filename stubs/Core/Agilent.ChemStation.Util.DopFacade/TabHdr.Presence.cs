// Stand-in for a header value of a core register table (continued): whether it is there; a missing header is added to its table when its value is set.
namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class TabHdr
    {
        private Tab missingFrom;

        public bool Exists
        {
            get { return missingFrom == null; }
        }

        internal static TabHdr Missing(string name, Tab table)
        {
            return new TabHdr(name, null) { missingFrom = table };
        }

        private void OnValueSet()
        {
            if (missingFrom != null)
            {
                var table = missingFrom;
                missingFrom = null;
                if (table.Exists)
                {
                    table.AddHdr(this);
                }
            }
        }
    }
}
