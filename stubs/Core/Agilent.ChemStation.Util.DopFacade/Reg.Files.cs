// Stand-in for a register of the core (continued): deleting objects and saving them to register files.
using System;
using System.Collections.Generic;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Reg
    {
        public enum RegSaveMode
        {
            /// <summary>The objects are added to those the file holds.</summary>
            eAppend,

            /// <summary>The file holds the selected objects only.</summary>
            Selected,

            /// <summary>The file holds the selected objects only.</summary>
            FilterInPathList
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

        /// <summary>Writes objects of this register, from the 1-based object firstObj on, numObjs of them (0: all), to a register file (eAppend: after the objects it holds).</summary>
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
            RegisterFile.Save(fileName, Name, selected, mode == RegSaveMode.eAppend);
            return true;
        }

        internal int IndexOf(Obj obj)
        {
            lock (objects)
            {
                return objects.IndexOf(obj);
            }
        }
    }
}
