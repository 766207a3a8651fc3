/*
 * Wraps a BindingList<TData> and exposes it as IReadOnlyBindingList<TIfc>, where TData must be a
 * TIfc. Code holding the concrete class edits through InnerList or the typed public members. Code
 * holding only the interfaces can read, search and bind, but their write members throw. Change
 * notifications from the inner list are re-raised with the wrapper as sender in two stages:
 * ListChanged while the inner list is notifying, and AfterListChanged once every ListChanged
 * subscriber has run.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Agilent.DriverBase.DriverLibrary
{
    public class BindingListWithReadOnlyInterface<TData, TIfc> : IReadOnlyBindingList<TIfc> where TData:TIfc
    {
        /// <summary>
        /// One backing delegate serves both the public ListChanged event and
        /// IBindingList.ListChanged, so a handler added through either is raised by
        /// m_innerList_ListChanged.
        /// </summary>
        private event ListChangedEventHandler   m_listChangedHandler;

        /// <summary>
        /// Adds a second event raised only after the base notification has returned, which gives
        /// the wrapper its later AfterListChanged stage.
        /// </summary>
        class MyInnerList : BindingList<TData>
        {
            #region Overrides from BindingList

            protected override void OnListChanged(ListChangedEventArgs e)
            {
                // The base call raises the ordinary ListChanged event first. Keeping it before
                // AfterListChanged is what guarantees the two-stage order.
                base.OnListChanged(e);

                if (AfterListChanged != null)
                {
                    AfterListChanged(this, e);
                }
            }

            #endregion

            #region Public methods

            public event ListChangedEventHandler AfterListChanged;

            #endregion
        }

        #region Locals

        /// <summary>
        /// Created with the wrapper and never replaced, so the subscriptions made in the
        /// constructor stay valid for the wrapper's whole lifetime.
        /// </summary>
        private MyInnerList               m_innerList = new MyInnerList();

        #endregion

        #region Constructor

        public BindingListWithReadOnlyInterface()
        {
            // Both stages are wired here. Without these lines, changes made through InnerList
            // would reach no subscriber of the wrapper.
            m_innerList.ListChanged += m_innerList_ListChanged;
            m_innerList.AfterListChanged += m_innerList_AfterListChanged;
        }

        #endregion

        #region Private methods

        /// <summary>
        /// The event is re-raised with this wrapper as sender, so consumers never receive the
        /// writable inner list through the event.
        /// </summary>
        private void m_innerList_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (m_listChangedHandler != null)
            {
                m_listChangedHandler(this, e);
            }
        }

        private void m_innerList_AfterListChanged(object sender, ListChangedEventArgs e)
        {
            if (AfterListChanged != null)
            {
                AfterListChanged(this, e);
            }
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Hands out the writable list itself. Edits made through it still raise both wrapper
        /// events.
        /// </summary>
        public BindingList<TData> InnerList
        {
            get { return m_innerList; }
        }

        public event ListChangedEventHandler AfterListChanged;
        #endregion

        #region Methods which are made explicitly available in this class
        
        //define ListChanged (just forward to inner list)
        public event ListChangedEventHandler ListChanged
        {
            // Shares the backing delegate with the explicit IBindingList.ListChanged below.
            add { m_listChangedHandler += value; }
            remove { m_listChangedHandler -= value; }
        }

        /// <summary>
        /// Unlike IList.Clear and ICollection&lt;TIfc&gt;.Clear, which throw, this public Clear
        /// really empties the list. Write access therefore depends on holding the concrete type.
        /// </summary>
        public void Clear()
        {
            m_innerList.Clear();
        }

        public void RemoveAt(int index)
        {
            m_innerList.RemoveAt(index);
        }

        public void CopyTo(Array array, int index)
        {
            ((ICollection)m_innerList).CopyTo(array, index);
        }

        public int Count
        {
            get { return m_innerList.Count; }
        }

        public bool IsSynchronized
        {
            get { return ((IList)m_innerList).IsSynchronized; }
        }

        public object SyncRoot
        {
            get { return ((IList)m_innerList).SyncRoot; }
        }

        #region Methods from IList<T>

        public int IndexOf(TData item)
        {
            return m_innerList.IndexOf(item);
        }

        public void Insert(int index, TData item)
        {
            m_innerList.Insert(index, item);
        }

        /// <summary>
        /// The typed indexer reads and writes. The interface indexers further down only read.
        /// </summary>
        public TData this[int index]
        {
            get { return m_innerList[index]; }

            set { m_innerList[index] = value; }
        }

        public void Add(TData item)
        {
            m_innerList.Add(item);
        }

        public bool Contains(TData item)
        {
            return m_innerList.Contains(item);
        }

        public void CopyTo(TData[] array, int arrayIndex)
        {
            m_innerList.CopyTo(array, arrayIndex);
        }

        public bool Remove(TData item)
        {
            return m_innerList.Remove(item);
        }

        public IEnumerator<TData> GetEnumerator()
        {
            return m_innerList.GetEnumerator();
        }

        #endregion

        #region Methods from IBindingList

        /// <summary>
        /// Data-binding clients subscribe through IBindingList, and this lands in the same delegate
        /// as the public event.
        /// </summary>
        event ListChangedEventHandler IBindingList.ListChanged
        {
            add { m_listChangedHandler += value; }
            remove { m_listChangedHandler -= value; }
        }

        void IBindingList.AddIndex(PropertyDescriptor property)
        {
            ((IBindingList)m_innerList).AddIndex(property);
        }

        /// <summary>
        /// The wrapper refuses to add new items this way. AllowNew returning false tells binding
        /// clients not to offer adding.
        /// </summary>
        object IBindingList.AddNew()
        {
            //forbidden!
            throw new System.Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Forwarded, so binding clients may still edit properties of existing items even though
        /// the list structure cannot change through the interfaces.
        /// </summary>
        bool IBindingList.AllowEdit
        {
            get { return ((IBindingList)m_innerList).AllowEdit; }
        }

        bool IBindingList.AllowNew
        {
            get { return false; }
        }

        /// <summary>
        /// Reported false to match the refusing Remove and RemoveAt members of the interfaces.
        /// </summary>
        bool IBindingList.AllowRemove
        {
            get { return false; }
        }

        /// <summary>
        /// The sort and find members are forwarded unchanged. MyInnerList overrides none of
        /// BindingList's sorting or searching core members, so these get BindingList's default
        /// behaviour.
        /// </summary>
        void IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            ((IBindingList)m_innerList).ApplySort(property, direction);
        }

        int IBindingList.Find(PropertyDescriptor property, object key)
        {
            return ((IBindingList)m_innerList).Find(property, key);
        }

        bool IBindingList.IsSorted
        {
            get { return ((IBindingList)m_innerList).IsSorted; }
        }

        void IBindingList.RemoveIndex(PropertyDescriptor property)
        {
            ((IBindingList)m_innerList).RemoveIndex(property);
        }

        void IBindingList.RemoveSort()
        {
            ((IBindingList)m_innerList).RemoveSort();
        }

        ListSortDirection IBindingList.SortDirection
        {
            get { return ((IBindingList)m_innerList).SortDirection; }
        }

        PropertyDescriptor IBindingList.SortProperty
        {
            get { return ((IBindingList)m_innerList).SortProperty; }
        }

        bool IBindingList.SupportsChangeNotification
        {
            // Forwarded from BindingList, which reports true. Binding clients rely on this to
            // subscribe to ListChanged.
            get { return ((IBindingList)m_innerList).SupportsChangeNotification; }
        }

        bool IBindingList.SupportsSearching
        {
            get { return ((IBindingList)m_innerList).SupportsSearching; }
        }

        bool IBindingList.SupportsSorting
        {
            get { return ((IBindingList)m_innerList).SupportsSorting; }
        }

        #endregion

        #region Methods from IList
        //those are forbidden, because they can only work for TData
        int IList.Add(object value)
        {
            // Illegal operation
            throw new System.Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// This and the other refusing IList members keep non-generic callers, such as data
        /// binding, from changing the list.
        /// </summary>
        void IList.Clear()
        {
            // Illegal operation
            throw new System.Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Forwarded to the inner list's non-generic Contains, which answers false for a value that
        /// is not a TData.
        /// </summary>
        bool IList.Contains(object value)
        {
            return ((IList)m_innerList).Contains(value);
        }

        int IList.IndexOf(object value)
        {
            return ((IList)m_innerList).IndexOf(value);
        }

        void IList.Insert(int index, object value)
        {
            // Illegal operation
            throw new System.Exception("The method or operation is not implemented.");
        }

        bool IList.IsFixedSize
        {
            get { return ((IList) m_innerList).IsFixedSize; }
        }

        /// <summary>
        /// Reports read-only to non-generic consumers, which matches the refusing writers of this
        /// interface.
        /// </summary>
        bool IList.IsReadOnly
        {
            get { return true; }
        }

        void IList.Remove(object value)
        {
            // Illegal operation
            throw new System.Exception("The method or operation is not implemented.");
        }

        void IList.RemoveAt(int index)
        {
            // Illegal operation
            throw new System.Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Reading returns the stored TData as object. Assigning throws.
        /// </summary>
        object IList.this[int index]
        {
            get { return ((IList)m_innerList)[index]; }

            set
            {
                throw new System.Exception("The method or operation is not implemented.");
            }
        }
        #endregion

        #region Methods from ICollection

        void ICollection.CopyTo(Array array, int index)
        {
            ((ICollection)m_innerList).CopyTo(array, index);
        }

        int ICollection.Count
        {
            get { return m_innerList.Count; }
        }

        bool ICollection.IsSynchronized
        {
            get { return ((ICollection)m_innerList).IsSynchronized; }
        }

        object ICollection.SyncRoot
        {
            get { return ((ICollection)m_innerList).SyncRoot; }
        }

        #region IEnumerable methods

        IEnumerator IEnumerable.GetEnumerator()
        {
            return ((IEnumerable)m_innerList).GetEnumerator();
        }

        #endregion

        #endregion

        #region Methods from IList<T>

        /// <summary>
        /// A TIfc that is not a TData cannot be in the list, so the type test returns -1 instead of
        /// failing on the cast. A null item also fails the test and gives -1.
        /// </summary>
        int IList<TIfc>.IndexOf(TIfc item)
        {
            if (item is TData)
            {
                return ((IList<TData>)m_innerList).IndexOf((TData)item);
            }

            return -1;
        }

        void IList<TIfc>.Insert(int index, TIfc item)
        {
            // Illegal operation
            throw new System.Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The read-only indexer of IReadOnlyBindingList. The TData-to-TIfc conversion is implicit
        /// through the type constraint.
        /// </summary>
        TIfc IReadOnlyBindingList<TIfc>.this[int index]
        {
            get { return m_innerList[index]; }
        }

        /// <summary>
        /// The IList&lt;TIfc&gt; indexer can read, but its setter throws like the other interface
        /// writers.
        /// </summary>
        TIfc IList<TIfc>.this[int index]
        {
            get { return m_innerList[index]; }

            set
            {
                throw new System.Exception("The method or operation is not implemented.");
            }
        }

        #endregion

        #region Methods from ICollection<T>

        /// <summary>
        /// Like the other write members of the read-only interfaces, this one is refused.
        /// </summary>
        void ICollection<TIfc>.Clear()
        {
            // Illegal operation
            throw new System.Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Adding through the interface is refused. Only the typed public Add or InnerList can add.
        /// </summary>
        void ICollection<TIfc>.Add(TIfc item)
        {
            // Illegal operation
            throw new System.Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// The same type test as IndexOf: a null item or a TIfc of another type gives false without
        /// touching the inner list.
        /// </summary>
        bool ICollection<TIfc>.Contains(TIfc item)
        {
            return item is TData && ((ICollection<TData>)m_innerList).Contains((TData)item);
        }

        /// <summary>
        /// BindingList&lt;TData&gt; can only copy into a TData[], so the items go to a temporary
        /// array first and Array.Copy then stores them as TIfc. For example, three items with
        /// arrayIndex 2 fill array[2] to array[4].
        /// </summary>
        void ICollection<TIfc>.CopyTo(TIfc[] array, int arrayIndex)
        {
            TData[] arr = new TData[m_innerList.Count];

            m_innerList.CopyTo(arr, 0);

            Array.Copy(arr, 0, array, arrayIndex, m_innerList.Count);
        }

        bool ICollection<TIfc>.Remove(TIfc item)
        {
            // Illegal operation
            throw new System.Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Counts the same items as every other Count member, through the generic collection
        /// interface.
        /// </summary>
        int ICollection<TIfc>.Count
        {
            get { return ((ICollection<TData>)m_innerList).Count; }
        }

        bool ICollection<TIfc>.IsReadOnly
        {
            get { return ((ICollection<TData>)m_innerList).IsReadOnly; }
        }

        #endregion

        #region Methods from IEnumerable methods<T>

        /// <summary>
        /// An iterator that yields each inner item as TIfc. Nothing runs until the first MoveNext,
        /// and each call walks the inner list afresh.
        /// </summary>
        IEnumerator<TIfc> IEnumerable<TIfc>.GetEnumerator()
        {
            foreach (TData item in m_innerList)
            {
                yield return (TIfc)item;
            }
        }

		#endregion

		#endregion
	}
			
}
