// Stand-in for the ACAML collections of identified elements, looked up by id and version or by a reference.
using System.Collections.ObjectModel;

namespace Agilent.Acaml13.Databinding.Infrastructure
{
    public class AcamlIdentifiedList<T> : Collection<T>
        where T : IAcamlIdentified
    {
        /// <summary>
        /// The element with this id and version, or the default (null) when there is none.
        /// </summary>
        public T this[string id, int ver]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Id == id && item.Ver == ver)
                    {
                        return item;
                    }
                }
                return default(T);
            }
        }

        /// <summary>
        /// The element the reference points at, or the default (null) for a null or dangling reference.
        /// </summary>
        public T this[AcamlRef reference]
        {
            get { return reference == null ? default(T) : this[reference.Id, reference.Ver]; }
        }
    }
}
