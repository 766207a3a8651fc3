// Stand-in for a header value of a core register table.
namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class TabHdr
    {
        public TabHdr(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        public object Value { get; set; }
    }
}
