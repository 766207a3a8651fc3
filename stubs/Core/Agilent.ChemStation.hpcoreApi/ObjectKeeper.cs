// Stand-in for the core's object keeper: objects shared between the main program and its plug-ins, by name (callers also use it as the Hashtable it is).
using System;
using System.Collections;

namespace Agilent.ChemStation.hpcoreApi
{
    public class ObjectKeeper : Hashtable
    {
        public ObjectKeeper()
            : base(StringComparer.OrdinalIgnoreCase)
        {
        }

        /// <summary>Adds or replaces the object kept under the name.</summary>
        public void Add(string name, object value)
        {
            lock (SyncRoot)
            {
                base[name] = value;
            }
        }

        /// <summary>The object kept under the name, or null.</summary>
        public object this[string name]
        {
            get
            {
                lock (SyncRoot)
                {
                    return base[name];
                }
            }
        }
    }
}
