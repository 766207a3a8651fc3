// Stand-in for the ACAML collections of references.
using System.Collections.ObjectModel;

namespace Agilent.Acaml13.Databinding.Infrastructure
{
    public class AcamlRefList<T> : Collection<T>
        where T : AcamlRef
    {
        /// <summary>
        /// The stored reference equal to the given one, or null when the list holds none.
        /// </summary>
        public T this[T reference]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Equals(reference))
                    {
                        return item;
                    }
                }
                return null;
            }
        }
    }
}
