// Stand-in for a named value (ndr) of a core register object, such as a signal's Title.
namespace Agilent.ChemStation.Util.DopFacade
{
    public class Ndr
    {
        private object value;
        private Obj owner;

        public Ndr(string name, object value)
        {
            Name = name;
            this.value = value;
        }

        public string Name { get; private set; }

        public bool Exists
        {
            get { return owner == null; }
        }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value;
                if (owner != null)
                {
                    var added = owner;
                    owner = null;
                    added.Append(this);
                }
            }
        }

        internal static Ndr Missing(string name, Obj owner)
        {
            return new Ndr(name, null) { owner = owner };
        }
    }
}
