// Stand-in for an object of a core register (continued): a table object made without arguments, and its named values by name.
namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Obj
    {
        public Obj()
            : this(ObjType.ObjTypeTable)
        {
        }

        /// <summary>The named value; one that is not there answers Exists with false and is added when its value is set.</summary>
        public Ndr this[string name]
        {
            get { return ndr(name); }
        }
    }
}
