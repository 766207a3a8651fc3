// Stand-in for a register of the core (rest): existence, object count and index, appending objects and loading them from register files.
using System;
using System.Globalization;
using System.IO;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Reg : IDisposable
    {
        private bool exists = true;

        /// <summary>False for a register the core does not hold.</summary>
        public bool Exists
        {
            get { return exists; }
        }

        public int NumObjs
        {
            get
            {
                lock (objects)
                {
                    return objects.Count;
                }
            }
        }

        public Obj this[int index]
        {
            get { return obj(index); }
        }

        internal static Reg Missing(string name)
        {
            var reg = new Reg(name);
            reg.exists = false;
            return reg;
        }

        public void Append(Obj obj)
        {
            obj.Owner = this;
            AddObj(obj);
        }

        /// <summary>
        /// Appends objects of a register file (as SaveObj writes them), from the 1-based object firstObj on,
        /// numObjs of them (0: all); false when there is no such file (names are found whatever their case, as the core finds them).
        /// </summary>
        public bool LoadObj(string fileName, int firstObj, int numObjs)
        {
            fileName = RegisterFile.Find(fileName);
            if (fileName == null)
            {
                return false;
            }
            foreach (var loaded in RegisterFile.Load(fileName, firstObj, numObjs))
            {
                Append(loaded);
            }
            return true;
        }

        public void Dispose()
        {
        }
    }
}
