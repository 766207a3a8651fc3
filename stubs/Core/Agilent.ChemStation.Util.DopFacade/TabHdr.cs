// Stand-in for a header value of a core register table.
namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class TabHdr
    {
        private object value;

        public TabHdr(string name, object value)
        {
            Name = name;
            this.value = value;
        }

        public string Name { get; private set; }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                OnValueSet();
            }
        }
    }
}
