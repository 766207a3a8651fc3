// Stand-in for the Infragistics collection of a grid layout's value lists.
using System.Collections.ObjectModel;

namespace Infragistics.Win
{
    public class ValueListsCollection : Collection<ValueList>
    {
        public ValueList Add()
        {
            ValueList list = new ValueList();
            Add(list);
            return list;
        }

        public ValueList Add(string key)
        {
            ValueList list = new ValueList { Key = key };
            Add(list);
            return list;
        }

        public ValueList this[string key]
        {
            get
            {
                foreach (ValueList list in this)
                    if (list.Key == key)
                        return list;
                return null;
            }
        }

        public bool Exists(string key)
        {
            return this[key] != null;
        }
    }
}
