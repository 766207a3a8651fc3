// Stand-in for a register of the core (rest): existence, object count and index, appending and loading objects.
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
            AddObj(obj);
        }

        /// <summary>
        /// Loads objects from a register file. The stand-in core keeps its registers in memory only and reads no
        /// register files: a missing file gives false, any other file a DopFacadeException.
        /// </summary>
        public bool LoadObj(string fileName, int firstObj, int numObjs)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }
            throw new DopFacadeException(string.Format(CultureInfo.InvariantCulture, "Register file '{0}' cannot be read by the stand-in core", fileName));
        }

        public void Dispose()
        {
        }
    }
}
