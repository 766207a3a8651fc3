// Stand-in for a register of the core (continued): whether it is there, its objects by number, and loading and saving them from and to register files.
using System;
using System.Collections.Generic;
using System.IO;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Reg : IDisposable
    {
        private bool missing;

        public enum RegSaveMode
        {
            FilterInPathList
        }

        public bool Exists
        {
            get { return !missing; }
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

        /// <summary>The object at the 1-based index, or null.</summary>
        public Obj this[int index]
        {
            get { return obj(index); }
        }

        internal static Reg Missing(string name)
        {
            return new Reg(name) { missing = true };
        }

        public void Append(Obj obj)
        {
            obj.Owner = this;
            AddObj(obj);
        }

        /// <summary>Removes the object at the 1-based index; the objects after it move up.</summary>
        public void DeleteObj(int index)
        {
            lock (objects)
            {
                if (index >= 1 && index <= objects.Count)
                {
                    objects[index - 1].Owner = null;
                    objects.RemoveAt(index - 1);
                }
            }
        }

        internal int IndexOf(Obj obj)
        {
            lock (objects)
            {
                return objects.IndexOf(obj);
            }
        }

        /// <summary>
        /// Appends objects of a register file, from the 1-based object firstObj on, numObjs of them (0: all);
        /// false when there is no such file.
        /// </summary>
        public bool LoadObj(string fileName, int firstObj, int numObjs)
        {
            if (!File.Exists(fileName))
            {
                return false;
            }
            foreach (var loaded in RegisterFile.Load(fileName, firstObj, numObjs))
            {
                Append(loaded);
            }
            return true;
        }

        /// <summary>Writes objects of this register, from the 1-based object firstObj on, numObjs of them (0: all), to a register file.</summary>
        public bool SaveObj(string fileName, RegSaveMode mode, int firstObj, int numObjs)
        {
            var selected = new List<Obj>();
            lock (objects)
            {
                for (var i = Math.Max(firstObj, 1); i <= objects.Count && (numObjs <= 0 || i < firstObj + numObjs); i++)
                {
                    selected.Add(objects[i - 1]);
                }
            }
            RegisterFile.Save(fileName, Name, selected);
            return true;
        }

        /// <summary>The register stays in the core's memory; this object only refers to it.</summary>
        public void Dispose()
        {
        }
    }
}
