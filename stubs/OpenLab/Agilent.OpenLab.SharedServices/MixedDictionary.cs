// Stand-in for the shared-services name/value store kept by the server.
using System;
using System.Collections.Generic;

namespace Agilent.OpenLab.SharedServices
{
    public class MixedDictionary : IMixedDictionary
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.Ordinal);

        public bool TryGet(string name, out string value)
        {
            lock (values)
            {
                return values.TryGetValue(name, out value);
            }
        }

        public void Set(string name, string value)
        {
            lock (values)
            {
                values[name] = value;
            }
        }

        public bool Contains(string name)
        {
            lock (values)
            {
                return values.ContainsKey(name);
            }
        }

        public void Remove(string name)
        {
            lock (values)
            {
                values.Remove(name);
            }
        }

        public void Clear()
        {
            lock (values)
            {
                values.Clear();
            }
        }
    }
}
