/*
 * Base for business objects that passes change notification through a tree of nested objects,
 * keeps validation errors in a DataErrorInfoHelper, and converts to and from a separate serializer
 * object. OnPropertyChanged raises PropertyChanged and then OnObjectChanged. Registered nested
 * objects and lists forward their changes into the same OnObjectChanged, so a change anywhere
 * below bubbles up as ObjectChanged on each ancestor. A public flag and an internal suspension
 * flag defer ObjectChanged and merge the changes made meanwhile into one event once both flags are
 * clear. Subclasses supply the data transfer by overriding the OnCopy methods and
 * CreateSerializerObject, using the static FromSer and ToSer helpers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection.Emit;
using System.Collections;
using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
    /// <summary>
    /// Main parts of representation of configuration and commands.
    /// It allows general access on the properties of BOs as well as validation and 
    /// representation of the data.
    /// </summary>
    public abstract class BusinessObject : IBusinessObject, INotifyPropertyChanged, ISerializableBusinessObject, 
                                           IDataErrorInfo, IDataErrorInfoSet
    {
        /// <summary>
        /// Set by SuspendObjectChangedEvents and cleared by ResumeObjectChangedEvents. While it is
        /// true, OnObjectChanged only records that a change happened.
        /// </summary>
        private bool m_ObjectChangedEventsSuspended = false;
        /// <summary>
        /// Same role as the public flag, but owned by CopyFrom and FromSerializer. This lets a bulk
        /// copy defer events even while a caller holds its own suspension. ObjectChanged fires only
        /// when both flags are false.
        /// </summary>
        private bool m_InternalObjectChangedEventsSuspended = false;
        /// <summary>
        /// Records that OnObjectChanged was called during either suspension. Whichever resume
        /// clears the last flag fires one ObjectChanged and resets this.
        /// </summary>
        private bool m_ObjectChangedEventsOccurredDuringSuspension = false;
        protected DataErrorInfoHelper m_DataErrorInfoHelper = new DataErrorInfoHelper();
        /// <summary>
        /// Maps each registered nested object list to a snapshot of its items in list order.
        /// RefreshHooks uses it to know which items currently carry the
        /// ListNestedObject_ObjectChanged handler.
        /// </summary>
        private Dictionary<IBindingList, List<IBusinessObject>> m_hookedObjects =
            new Dictionary<IBindingList, List<IBusinessObject>>();
        /// <summary>
        /// Single nested objects added by RegisterNestedObject. NestedObjects enumerates them
        /// before the list items, and nothing removes them.
        /// </summary>
        private List<IBusinessObject> m_nestedObjects = new List<IBusinessObject>();

        protected BusinessObject()
        {
        }

        #region Events
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Invokes a <see cref="PropertyChanged"/> event.
        /// </summary>
        /// <param name="propertyName">
        /// Name of the property.
        /// </param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            PropertyChangedEventHandler cgi = PropertyChanged;
            if (cgi != null) { cgi(this, new PropertyChangedEventArgs(propertyName)); }
            // This runs even while events are suspended. Suspension defers only ObjectChanged, so
            // PropertyChanged above is raised on every call regardless.
            OnObjectChanged();
        }

        /// <summary>
        /// Suspends object changed events, meaning subsequent updates of the properties 
        ///  will not raise the corresponding property changed events. 
        /// </summary>
        public void SuspendObjectChangedEvents()
        {
            // Suspension does not nest: a second call without a resume throws, and the flag stays
            // set.
            if (m_ObjectChangedEventsSuspended)
            {
                throw new Exception("Not multi-thread-enabled");
            }
            m_ObjectChangedEventsSuspended = true;
        }

        /// <summary>
        /// Used only around CopyFrom and FromSerializer. It is paired with
        /// InternalResumeObjectChangedEvents in a finally block, so the flag is cleared even if the
        /// copy throws.
        /// </summary>
        private void InternalSuspendObjectChangedEvents()
        {
            if (m_InternalObjectChangedEventsSuspended)
            {
                throw new Exception("Not multi-thread-enabled");
            }
            m_InternalObjectChangedEventsSuspended = true;
        }

        private void FireObjectChanged()
        {
            EventHandler handler = ObjectChanged;
            if (handler != null) { handler(this, EventArgs.Empty); }
        }

        /// <summary>
        /// Resuming of the object changed events.
        /// The suspend when executed in combination with <see cref="OnPropertyChanged"/>
        /// and <see cref="OnObjectChanged"/> will cause the <see cref="ObjectChanged"/>
        /// event to fire once when the resume is called. This is done only when the
        /// object change was executed while <see cref="SuspendObjectChangedEvents"/>
        /// was in effect. That means when properties are edited and the while the 
        /// suspend is in effect and the resume causes one <see cref="ObjectChanged"/>
        /// when the resume is done and there were changes. If there were no changes
        /// during the suspend/resume cycle no <see cref="ObjectChanged"/> event is 
        /// thrown at all.
        /// </summary>
        public void ResumeObjectChangedEvents()
        {
            // Resuming without a prior suspend throws.
            if (m_ObjectChangedEventsSuspended == false)
            {
                throw new Exception("Not multi-thread-enabled");
            }
            m_ObjectChangedEventsSuspended = false;
            // If the internal flag is still set, the pending change is kept and
            // InternalResumeObjectChangedEvents fires it later. Example: Suspend, set two
            // properties, then Resume gives one ObjectChanged; Suspend then Resume with no change
            // gives none.
            if (m_ObjectChangedEventsOccurredDuringSuspension && 
                !m_InternalObjectChangedEventsSuspended)
            {
                FireObjectChanged();
                m_ObjectChangedEventsOccurredDuringSuspension = false;
            }
        }

        private void InternalResumeObjectChangedEvents()
        {
            if (m_InternalObjectChangedEventsSuspended == false)
            {
                throw new Exception("Not multi-thread-enabled");
            }
            m_InternalObjectChangedEventsSuspended = false;
            // Mirror of the public resume. The deferred event fires here only when the public
            // suspension is also off; otherwise ResumeObjectChangedEvents fires it.
            if (m_ObjectChangedEventsOccurredDuringSuspension && 
                !m_ObjectChangedEventsSuspended)
            {
                FireObjectChanged();
                m_ObjectChangedEventsOccurredDuringSuspension = false;
            }
        }

        #region IBusinessObject Members

        /// <summary>
        /// Invokes the <see cref="ObjectChanged"/> event.
        /// Subclasses should override this method instead of subscribing directly to
        /// this event.
        /// </summary>
        protected virtual void OnObjectChanged()
        {
            // Every change source ends here: own properties, nested objects and nested lists. So
            // suspension also covers changes bubbled up from children.
            if (m_ObjectChangedEventsSuspended || m_InternalObjectChangedEventsSuspended)
            {
                m_ObjectChangedEventsOccurredDuringSuspension = true;
                return;
            }
            FireObjectChanged();
        }

        protected void RegisterNestedObject(BusinessObject nestedObj)
        {
            m_nestedObjects.Add(nestedObj);
            // The nested object's ObjectChanged is forwarded as a change of this object, and the
            // subscription is never removed.
            nestedObj.ObjectChanged += new EventHandler(nestedObj_ObjectChanged);
        }
        
        /// <summary>
        /// For lists whose items are not business objects, only list-level changes are forwarded;
        /// the items are not hooked one by one.
        /// </summary>
        protected void RegisterNestedScalarList(IBindingList nestedObjectList)
        {
            nestedObjectList.ListChanged += new ListChangedEventHandler(nestedScalarList_ListChanged);
        }
        
        /// <summary>
        /// The snapshot starts empty, so RefreshHooks subscribes to every item already present and
        /// reports all of them as added to OnNestedObjectListChanged.
        /// </summary>
        protected void RegisterNestedObjectList(IEnhancedBindingList nestedObjectList)
        {
            m_hookedObjects[nestedObjectList] = new List<IBusinessObject>();
            RefreshHooks(nestedObjectList);
            nestedObjectList.AfterListChanged += new ListChangedEventHandler(nestedObjectList_ListChanged);
        }

        /// <summary>
        /// Reconciles the snapshot for list with its current contents. It unsubscribes items that
        /// left, subscribes items that arrived, and rebuilds the snapshot if anything differs. It
        /// returns true when membership, count or order changed. Example: snapshot [A,B] and list
        /// [B,A] give no added or removed items and equal counts, but the positional check finds A
        /// != B. It returns true without calling OnNestedObjectListChanged.
        /// </summary>
        private bool RefreshHooks(IBindingList list)
        {
            List<IBusinessObject> hooked = m_hookedObjects[list];
            bool listChanged = false;
            List<IBusinessObject> itemsRemoved = new List<IBusinessObject>();
            foreach (IBusinessObject boj in hooked)
            {
                if (!list.Contains(boj))
                {
                    // Removing with a new delegate works because delegates over the same method
                    // and target compare equal.
                    boj.ObjectChanged -= new EventHandler(ListNestedObject_ObjectChanged);
                    itemsRemoved.Add(boj);
                    listChanged = true;
                }
            }
            List<IBusinessObject> itemsAdded = new List<IBusinessObject>();
            foreach (IBusinessObject boj in list)
            {
                if (!hooked.Contains(boj))
                {
                    boj.ObjectChanged += new EventHandler(ListNestedObject_ObjectChanged);
                    itemsAdded.Add(boj);
                    listChanged = true;
                }
            }
            // Duplicates can make the counts differ even when every item is found in both
            // collections, e.g. list [A,A] against snapshot [A].
            if (hooked.Count != list.Count) listChanged = true;
            if (!listChanged)
            {
                // Only reached with equal counts, so indexing hooked by i stays in range. This
                // catches pure reordering.
                for (int i = 0; i < list.Count; i++)
                {
                    if (list[i] != hooked[i])
                    {
                        listChanged = true;
                        break;
                    }
                }
            }
            if (listChanged)
            {
                hooked.Clear();
                foreach (IBusinessObject boj in list)
                {
                    hooked.Add(boj);
                }
            }
            // Reordering alone does not notify subclasses; only real additions or removals do.
            if (itemsAdded.Count > 0 || itemsRemoved.Count > 0)
            {
                OnNestedObjectListChanged(itemsAdded, itemsRemoved);
            }
            return listChanged;
        }

        /// <summary>
        /// Called when list of nested objects has been changed, i.e. items were added to or
        /// removed from a nested object. Allows subclasses to keep track of the specific
        /// nested objects and do any required housekeeping.
        /// </summary>
        protected virtual void OnNestedObjectListChanged(
            IEnumerable<IBusinessObject> addedObjects,
            IEnumerable<IBusinessObject> removedObjects)
        {
        }

        private void ListNestedObject_ObjectChanged(object sender, EventArgs e)
        {
            OnObjectChanged();
        }

        private void nestedObjectList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Only these change types refresh hooks; PropertyDescriptor changes are ignored.
            // ObjectChanged is raised here only if RefreshHooks saw a difference, so an
            // ItemChanged with unchanged membership raises nothing in this handler.
            switch (e.ListChangedType)
            {
                case ListChangedType.Reset:
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                case ListChangedType.ItemMoved:
                case ListChangedType.ItemChanged:
                    if (RefreshHooks((IBindingList)sender))
                    {
                        OnObjectChanged();
                    }
                    break;
            }
        }

        private void nestedScalarList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Unlike the object-list handler, each of these change types raises ObjectChanged
            // directly, because there is no snapshot to compare.
            switch (e.ListChangedType)
            {
                case ListChangedType.Reset:
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                case ListChangedType.ItemMoved:
                case ListChangedType.ItemChanged:
                    OnObjectChanged();
                    break;
            }
        }

        private void nestedObj_ObjectChanged(object sender, EventArgs e)
        {
            OnObjectChanged();
        }

        /// <summary>
        /// Yields the single nested objects first, then the items of each registered object list as
        /// of its last RefreshHooks snapshot, not the live list. The recursive tree walks such as
        /// ClearErrors use it.
        /// </summary>
        protected IEnumerable<IBusinessObject> NestedObjects
        {
            get
            {
                foreach (IBusinessObject boj in m_nestedObjects)
                {
                    yield return boj;
                }
                foreach (List<IBusinessObject> nestedList in m_hookedObjects.Values)
                {
                    foreach (IBusinessObject boj in nestedList)
                    {
                        yield return boj;
                    }
                }
            }
        }
        /// <summary>
        /// Copies the BO data to the serialization object.
        /// Subclasses should override this method to provide specific behaviour.
        /// </summary>
        protected virtual void OnCopyToSerializer(object serObj)
        {
        }

        protected virtual void OnCopyFromSerializer(object serObj)
        {
        }

        /// <summary>
        /// This method copies the BO data from another BO.
        /// Subclasses should override this method to provide specific behavior.
        /// </summary>
        /// <param name="src">
        /// The object whose data should be copied.
        /// </param>
        protected virtual void OnCopyFrom(IBusinessObject src)
        {
        }

        #endregion

        #region IDataError Members

        protected virtual string OnGetError()
        {
            return m_DataErrorInfoHelper.Error;
        }

        protected virtual string OnGetError(string propertyName)
        {
            return m_DataErrorInfoHelper[propertyName];
        }

        protected virtual void OnSetError(string error)
        {
            m_DataErrorInfoHelper.SetDataOverallError(error);
        }

        protected virtual void OnSetError(string propertyName, string error)
        {
            m_DataErrorInfoHelper.SetDataPropertyError(propertyName, error);
        }

        protected virtual void OnClearErrors()
        {
            m_DataErrorInfoHelper.Clear();
        }

        #endregion
        #endregion

        #region Internal methods


        public void FromSerializer(object serObj)
        {
            // A null serializer object means the element was absent from the xml. The error names
            // the concrete type.
            if (serObj == null) throw new ArgumentNullException("serObj", this.GetType().FullName + " expects a serializer object to be present in the xml");
            // Property setters called by OnCopyFromSerializer raise PropertyChanged as usual.
            // Their ObjectChanged notifications are merged into at most one, fired in the finally
            // block.
            InternalSuspendObjectChangedEvents();
            try
            {
                OnCopyFromSerializer(serObj);
            }
            finally
            {
                InternalResumeObjectChangedEvents();
            }
        }

        /// <summary>
        /// Creates a serialization object from the BO contents
        /// </summary>
        /// <returns>
        /// Serialization object
        /// </returns>
        public object ToSerializer()
        {
            // CreateSerializerObject decides the concrete serializer type, and OnCopyToSerializer
            // overrides cast serObj to that type.
            object serObj = CreateSerializerObject();
            // Copy data to the serialization object 
            OnCopyToSerializer(serObj);

            return serObj;
        }

       /// <summary>
        /// Creates a serializer object with the exact type to the serializer for the 
        /// implementing BusinessObject sub-type.
        /// </summary>
        /// <returns>
        /// An object of the exact needed type for the serializer.
        /// </returns>
        protected abstract object CreateSerializerObject();

        public void ClearErrors()
        {
            // Nested objects are cleared before this object's own errors; for BusinessObject
            // children this recurses down the tree.
            foreach (IBusinessObject boj in NestedObjects)
            {
                boj.ClearErrors();
            }
            OnClearErrors();
        }

        public void CopyFrom(IBusinessObject src)
        {
            // Same null check and event merging as FromSerializer. The actual copy is left to
            // OnCopyFrom overrides.
            if (src == null) throw new ArgumentNullException("src", this.GetType().FullName + " expects a source object to copy its data from");
            InternalSuspendObjectChangedEvents();
            try
            {
                OnCopyFrom(src);
            }
            finally
            {
                InternalResumeObjectChangedEvents();
            }
        }
        #endregion

        #region IBusinessObject Members

        public event EventHandler ObjectChanged;

        #endregion

        #region IDataError Members

        /// <summary>
        /// These interface members route to the virtual On methods, so subclasses can replace the
        /// DataErrorInfoHelper storage. The explicit IDataErrorInfoSet.ClearErrors clears only this
        /// object, unlike the public ClearErrors, which also clears nested objects.
        /// </summary>
        string IDataErrorInfo.Error
        {
            get { return this.OnGetError(); }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get { return this.OnGetError(columnName); }
        }

        void IDataErrorInfoSet.SetDataOverallError(string OverallError)
        {
            this.OnSetError(OverallError);
        }

        public void SetDataPropertyError(string PropertyName, string PropertyError)
        {
            this.OnSetError(PropertyName, PropertyError);
        }

        void IDataErrorInfoSet.ClearErrors()
        {
            this.OnClearErrors();
        }

        #endregion

        #region Internal checking

        /// <summary>
        /// Creates instance of the serializer object. 
        /// Slow method. Can't be called continously.
        /// </summary>
        internal bool SlowCheckSerializerType(Type serializerObjectType)
        {
            try
            {
                // Builds a fresh serializer object only to read its type. Any exception from
                // CreateSerializerObject yields false instead of propagating.
                Type currentSerType = this.CreateSerializerObject().GetType();
                return (currentSerType == serializerObjectType);
            }
            catch (Exception)
            {
                return false;
            }
        }

        #endregion

        #region Helper methods for serializer => BO and BO => serializer transfer

        /// <summary>
        /// The FromSer helpers follow a specified-flag pattern. serSpecified false throws "value
        /// missing"; boSpecified false ignores the serialized value and returns the default.
        /// </summary>
        protected static string FromSerString(string serValue)
        {
            return ((serValue == null) ? String.Empty : serValue);
        }

        protected static string FromSerString(string serValue, string defaultBOValue, bool boSpecified)
        {
            return (boSpecified ? FromSerString(serValue) : defaultBOValue);
        }

        protected static int FromSerInt(int serValue)
        {
            return serValue;
        }

        protected static int FromSerInt(int serValue, bool serSpecified)
        {
            if (!serSpecified) { throw new Exception("value missing"); }
            return serValue;
        }

        protected static int FromSerInt(int serValue, int defaultBOValue, bool boSpecified)
        {
            return (boSpecified ? FromSerInt(serValue) : defaultBOValue);
        }

        /// <summary>
        /// Example: FromSerInt(5, false, 7, false) returns 7 without looking at serSpecified, while
        /// FromSerInt(5, false, 7, true) throws.
        /// </summary>
        protected static int FromSerInt(int serValue, bool serSpecified, int defaultBOValue, bool boSpecified)
        {
            return (boSpecified ? FromSerInt(serValue, serSpecified) : defaultBOValue);
        }

        protected static bool FromSerBool(bool serValue)
        {
            return serValue;
        }

        protected static bool FromSerBool(bool serValue, bool serSpecified)
        {
            if (!serSpecified) { throw new Exception("value missing"); }
            return serValue;
        }

        protected static bool FromSerBool(bool serValue, bool defaultBOValue, bool boSpecified)
        {
            return (boSpecified ? FromSerBool(serValue) : defaultBOValue);
        }

        protected static bool FromSerBool(bool serValue, bool serSpecified, bool defaultBOValue, bool boSpecified)
        {
            return (boSpecified ? FromSerBool(serValue, serSpecified) : defaultBOValue);
        }

        protected static T FromSerEnum<T>(T serValue)
        {
            return serValue;
        }

        protected static T FromSerEnum<T>(T serValue, bool serSpecified)
        {
            if (!serSpecified) { throw new Exception("value missing"); }
            return serValue;
        }

        protected static T FromSerEnum<T>(T serValue, T defaultBOValue, bool boSpecified)
        {
            return (boSpecified ? FromSerEnum<T>(serValue) : defaultBOValue);
        }

        protected static T FromSerEnum<T>(T serValue, bool serSpecified, T defaultBOValue, bool boSpecified)
        {
            return (boSpecified ? FromSerEnum<T>(serValue, serSpecified) : defaultBOValue);
        }

        protected static double FromSerDouble(double serValue)
        {
            return serValue;
        }

        protected static double FromSerDouble(double serValue, bool serSpecified)
        {
            if (!serSpecified) { throw new Exception("value missing"); }
            return serValue;
        }

        protected static double FromSerDouble(double serValue, double defaultBOValue, bool boSpecified)
        {
            return (boSpecified ? FromSerDouble(serValue) : defaultBOValue);
        }

        protected static double FromSerDouble(double serValue, bool serSpecified, double defaultBOValue, bool boSpecified)
        {
            return (boSpecified ? FromSerDouble(serValue, serSpecified) : defaultBOValue);
        }

        /// <summary>
        /// A missing nested element throws with the destination's type name. Otherwise the
        /// destination loads itself, with its own event merging.
        /// </summary>
        protected static void FromSerObject(BusinessObject destination, object serValue)
        {
            if (serValue == null) { throw new Exception("value missing (" + destination.GetType().FullName + ")"); }
            destination.FromSerializer(serValue);
        }

        /// <summary>
        /// When not specified, the destination copies from defaultBOValue; CopyFrom throws
        /// ArgumentNullException if that default is null.
        /// </summary>
        protected static void FromSerObject(BusinessObject destination, object serValue, BusinessObject defaultBOValue, bool boSpecified)
        {
            if (boSpecified)
            {
                FromSerObject(destination, serValue);
            }
            else
            {
                destination.CopyFrom(defaultBOValue);
            }
        }

        /// <summary>
        /// null becomes an empty string, matching FromSerString.
        /// </summary>
        protected static string ToSerString(string boValue)
        {
            return (boValue == null ? String.Empty : boValue);
        }

        /// <summary>
        /// With specified false the result is null.
        /// </summary>
        protected static string ToSerString(string boValue, bool specified)
        {
            return (specified ? ToSerString(boValue) : null);
        }

        protected static T ToSerObject<T>(BusinessObject boValue)
            where T : class
        {
            // The cast throws InvalidCastException if boValue's CreateSerializerObject makes a
            // type other than T.
            return (T)(boValue.ToSerializer());
        }

        protected static T ToSerObject<T>(BusinessObject boValue, bool specified)
            where T : class
        {
            return specified ? ToSerObject<T>(boValue) : null;
        }
        #endregion
    }
}
