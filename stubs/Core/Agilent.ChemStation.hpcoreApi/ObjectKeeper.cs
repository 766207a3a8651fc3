// Stand-in for the core's object keeper: objects shared between the main program and its plug-ins, by name.
using System;
using System.Collections.Generic;

namespace Agilent.ChemStation.hpcoreApi
{
    public class ObjectKeeper
    {
        private readonly Dictionary<string, object> objects = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Adds or replaces the object kept under the name.</summary>
        public void Add(string name, object value)
        {
            lock (objects)
            {
                objects[name] = value;
            }
        }

        /// <summary>The object kept under the name, or null.</summary>
        public object this[string name]
        {
            get
            {
                lock (objects)
                {
                    object value;
                    return objects.TryGetValue(name, out value) ? value : null;
                }
            }
        }
    }
}
