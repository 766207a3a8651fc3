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
        public override void Add(object key, object value)
        {
            lock (SyncRoot)
            {
                base[key] = value;
            }
        }

        /// <summary>The object kept under the name, or null.</summary>
        public override object this[object key]
        {
            get
            {
                lock (SyncRoot)
                {
                    return base[key];
                }
            }
            set
            {
                lock (SyncRoot)
                {
                    base[key] = value;
                }
            }
        }
    }
}
