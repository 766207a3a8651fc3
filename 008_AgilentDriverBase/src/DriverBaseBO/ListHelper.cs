/*
 * Copies list contents between BindingList and List instances, serializer lists and business
 * objects. The plain BindingList copy compares first and rebuilds the list inside a
 * ListChangedEventLock only when the content differs. The business-object variants reuse the
 * existing entry at the same index when its type fits, and otherwise create a new one through the
 * supplied delegate. They fill each entry through FromSerializer or CopyFrom and pass the
 * assembled list to ReplaceEntries, which rewrites dest only if the entry references changed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Agilent.DriverBase.DriverBaseBO
{
    public static class ListHelper
    {
        #region List<T> object copy
        public static void Copy<T>(BindingList<T> dest, IEnumerable<T> source)
        {
            // Copying a list onto itself would clear it before reading it, so this case returns at
            // once.
            if (object.ReferenceEquals(dest, source))
                return;

            bool replace = false;

            // i counts the leading items that already equal source under the default equality
            // comparer.
            int i = 0;
            if (source != null)
            {
                foreach (T val in source)
                {
                    // source is longer than dest, so the lists differ.
                    if (i >= dest.Count)
                    {
                        replace = true;
                        break;
                    }

                    if (!EqualityComparer<T>.Default.Equals(dest[i], val))
                    {
                        replace = true;
                        break;
                    }

                    i++;
                }
            }

            // dest still has items after source ended. For example, dest [1,2,3] and source [1,2]
            // leave i = 2 < 3. A null source with a non-empty dest also lands here with i = 0, and
            // dest is emptied.
            if (i < dest.Count)
                replace = true;

            // If every item matched and the counts agree, dest is left untouched and raises no
            // list events.
            if (replace)
            {
                using (ListChangedEventLock<T> eventLock = new ListChangedEventLock<T>(dest))
                {
                    dest.Clear();
                    if (source != null)
                    {
                        // source is enumerated a second time here, so it must yield the same items
                        // again.
                        foreach (T val in source)
                            dest.Add(val);
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the BindingList overload, this one always clears and refills. A null source
        /// leaves dest empty.
        /// </summary>
        public static void Copy<T>(List<T> dest, IEnumerable<T> source)
        {
            if (object.ReferenceEquals(dest, source))
                return;

            dest.Clear();

            if (source != null)
            {
                foreach (T val in source)
                    dest.Add(val);
            }
        }

        /// <summary>
        /// Returns a new list every time, empty when source is null.
        /// </summary>
        public static List<T> CopyToSerializer<T>(IEnumerable<T> source)
        {
            List<T> result = new List<T>();

            if (source != null)
            {
                foreach (T val in source)
                    result.Add(val);
            }

            return result;
        }

        /// <summary>
        /// This method does not trigger events for adding and removing of objects.
        /// </summary>
        private static void ReplaceEntries<T>(BindingList<T> dest, List<T> source) where T : BusinessObject
        {
            bool replace = false;

            // Entries are compared by reference, not by value. A list rebuilt from the same reused
            // objects in the same order therefore counts as unchanged.
            if (dest.Count == source.Count)
            {
                for (int i = 0; i < dest.Count; i++)
                {
                    if (!object.ReferenceEquals(dest[i], source[i]))
                    {
                        replace = true;
                        break;
                    }
                }
            }
            else
            {
                replace = true;
            }

            if (replace)
            {
                using (ListChangedEventLock<T> eventLock = new ListChangedEventLock<T>(dest))
                {
                    dest.Clear();
                    foreach (T val in source)
                        dest.Add(val);
                }
            }
        }
        #endregion

        #region BindingList<T> serialization
        /// <summary>
        /// Extension overload that creates new entries through create, passing the serializer
        /// item's runtime type and its index.
        /// </summary>
        public static void CopyFromSerializer<T>(this BindingList<T> dest, IEnumerable source, CreateBODelegate<T> create) where T : BusinessObject, ISerializableBusinessObject
        {
            InternalCopyFromSerializer<T, object>(dest, source, create, null, null);
        }

        /// <summary>
        /// getType maps a serializer item type to a business-object type. When that type differs
        /// from the type of the entry at the same index, a new entry replaces the old one.
        /// </summary>
        public static void CopyFromSerializer<T>(BindingList<T> dest, IEnumerable source, CreateBODelegate<T> create, GetBOTypeDelegate getType) where T : BusinessObject, ISerializableBusinessObject
        {
            InternalCopyFromSerializer<T, object>(dest, source, create, null, getType);
        }

        public static void CopyFromSerializer<T, TSource>(BindingList<T> dest, IEnumerable source, CreateBODelegateEx<T, TSource> createEx) where T : BusinessObject, ISerializableBusinessObject where TSource : class
        {
            InternalCopyFromSerializer<T, TSource>(dest, source, null, createEx, null);
        }

        public static void CopyFromSerializer<T, TSource>(BindingList<T> dest, IEnumerable source, CreateBODelegateEx<T, TSource> createEx, GetBOTypeDelegate getType) where T : BusinessObject, ISerializableBusinessObject where TSource : class
        {
            InternalCopyFromSerializer<T, TSource>(dest, source, null, createEx, getType);
        }

        /// <summary>
        /// Builds the new content in result and commits it once through ReplaceEntries, so dest is
        /// rewritten only when the count or the objects differ. Example: dest holds A and B, source
        /// has three items and getType is null. A and B are reused and refilled, a third object is
        /// created for index 2, and because the counts differ dest becomes A, B and the new object.
        /// </summary>
        private static void InternalCopyFromSerializer<T, TSource>(BindingList<T> dest, IEnumerable source, CreateBODelegate<T> create, CreateBODelegateEx<T, TSource> createEx, GetBOTypeDelegate getType) where T : BusinessObject, ISerializableBusinessObject where TSource : class
        {
            int i = 0;
            List<T> result = new List<T>();
            if (source != null)
            {
                // Each item is cast to TSource, which is object for the plain overloads.
                foreach (TSource val in source)
                {
                    T newObj;

                    // Without getType, an existing entry is reused whatever its type.
                    if ((i >= dest.Count) || ((getType != null) && (getType(val.GetType()) != dest[i].GetType())))
                    {
                        // createEx takes precedence. Otherwise create is called with the item's
                        // type, so one of the two delegates must be supplied.
                        if (createEx != null)
                            newObj = createEx(val, i);
                        else
                            newObj = create(val.GetType(), i);
                    }
                    else
                    {
                        newObj = dest[i];
                    }

                    // Reused and newly created objects alike are filled from the serializer item.
                    newObj.FromSerializer(val);
                    result.Add(newObj);
                    i++;
                }
            }

            ReplaceEntries(dest, result);
        }
        #endregion

        #region Serializer list creation as target for object serialization
        public static List<TSer> CopyToSerializer<T, TSer>(this BindingList<T> source, bool specified)
            where T : class, ISerializableBusinessObject, IBusinessObject
            where TSer : class
        {
            // When specified is false, the result is null rather than an empty list.
            List<TSer> result = null;
            if (specified)
            {
                result = new List<TSer>();
                // Each entry is converted with its own ToSerializer and cast to TSer. A serializer
                // object of another type throws InvalidCastException.
                foreach (T val in source)
                    result.Add((TSer)val.ToSerializer());
            }

            return result;
        }
        #endregion

        #region BindingList<T> copy
        public static void CopyFrom<T>(this BindingList<T> dest, BindingList<T> source, CreateBODelegate<T> create) where T : BusinessObject, ISerializableBusinessObject
        {
            InternalCopyFrom(dest, source, create, null);
        }

        public static void CopyFrom<T>(BindingList<T> dest, BindingList<T> source, CreateBODelegateEx<T, T> createEx) where T : BusinessObject, ISerializableBusinessObject
        {
            InternalCopyFrom(dest, source, null, createEx);
        }

        /// <summary>
        /// Follows the same reuse rule as the serializer copy, but an entry is reused only when its
        /// runtime type equals that of the source item at the same index. A null source empties
        /// dest.
        /// </summary>
        private static void InternalCopyFrom<T>(BindingList<T> dest, BindingList<T> source, CreateBODelegate<T> create, CreateBODelegateEx<T, T> createEx) where T : BusinessObject, ISerializableBusinessObject
        {
            if (object.ReferenceEquals(dest, source))
                return;

            int i = 0;
            List<T> result = new List<T>();
            if (source != null)
            {
                foreach (T val in source)
                {
                    T newObj;

                    if ((i < dest.Count) && (val.GetType() == dest[i].GetType()))
                    {
                        newObj = dest[i];
                    }
                    else
                    {
                        if (createEx != null)
                            newObj = createEx(val, i);
                        else
                            newObj = create(val.GetType(), i);
                    }

                    // Every entry that goes into dest takes its values from the source item at the
                    // same index through CopyFrom.
                    newObj.CopyFrom(val);
                    result.Add(newObj);
                    i++;
                }
            }

            ReplaceEntries(dest, result);
        }
        #endregion
    }
}
