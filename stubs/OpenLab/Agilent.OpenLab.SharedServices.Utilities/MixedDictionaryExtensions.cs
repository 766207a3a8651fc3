// Stand-in for the typed reads of the shared-services name/value stores.
using System;
using System.Globalization;

namespace Agilent.OpenLab.SharedServices.Utilities
{
    public static class MixedDictionaryExtensions
    {
        /// <summary>The value converted to T; the default of T when there is none.</summary>
        public static T Get<T>(this IMixedDictionary dictionary, string name)
        {
            T value;
            dictionary.TryGet(name, out value);
            return value;
        }

        public static bool TryGet<T>(this IMixedDictionary dictionary, string name, out T value)
        {
            string text;
            if (!dictionary.TryGet(name, out text))
            {
                value = default(T);
                return false;
            }
            value = (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
            return true;
        }
    }
}
