// Stand-in for a named value of a core register object; the core keeps numbers as double and text as strings.
using System;
using System.Globalization;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Ndr
    {
        private object value;
        private bool exists = true;
        private Obj owner;

        public Ndr(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; private set; }

        /// <summary>False for a value the object does not hold.</summary>
        public bool Exists
        {
            get { return exists; }
        }

        public object Value
        {
            get { return value; }
            set
            {
                this.value = value == null || value is string ? value : Convert.ToDouble(value, CultureInfo.InvariantCulture);
                if (!exists && owner != null)
                {
                    exists = true;
                    owner.Append(this);
                }
            }
        }

        public DopFacade.NdrTypeEnum Type
        {
            get { return value is string ? DopFacade.NdrTypeEnum.UNS1BITS_8 : value is System.DateTime ? DopFacade.NdrTypeEnum.DATETIME : DopFacade.NdrTypeEnum.UNS1BITS_32; }
        }

        /// <summary>A value the object does not hold; setting it adds it to the object.</summary>
        internal static Ndr Missing(string name, Obj owner)
        {
            var ndr = new Ndr(name, null);
            ndr.exists = false;
            ndr.owner = owner;
            return ndr;
        }
    }
}
