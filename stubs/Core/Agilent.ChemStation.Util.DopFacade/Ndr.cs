// Stand-in for a non-data row of a core register object: a named value.
namespace Agilent.ChemStation.Util.DopFacade
{
    public class Ndr
    {
        public Ndr(string name, object value)
        {
            Name = name;
            Value = value;
            Exists = true;
        }

        public string Name { get; private set; }

        public object Value { get; set; }

        /// <summary>False for a row that the object does not hold.</summary>
        public bool Exists { get; internal set; }
    }
}
