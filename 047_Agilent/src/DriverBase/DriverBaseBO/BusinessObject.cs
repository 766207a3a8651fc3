/*
 * Base class for objects that raise per-property change events and a coarser ObjectChanged event,
 * which also bubbles up from registered nested objects, scalar lists and lists of nested objects.
 * Two independent suspension flags, one public and one used internally while copying data in, hold
 * back ObjectChanged and remember that a change happened, so resuming raises at most one event.
 * FromSerializer and CopyFrom wrap the subclass copy hooks in the internal suspension, and
 * ToSerializer fills a subclass-created serializer object. Error strings are kept in a
 * DataErrorInfoHelper, and static helpers turn "specified" flags into defaults, nulls or
 * exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Agilent.DriverBase.DriverLibrary;

namespace Agilent.DriverBase.DriverBaseBO
{
    public abstract class BusinessObject : IBusinessObject, INotifyPropertyChanged, ISerializableBusinessObject, IDataErrorInfo, IDataErrorInfoSet
    {
        /// <summary>
        /// Set by SuspendObjectChangedEvents. It is a plain flag rather than a counter, so a second
        /// suspend before resuming throws.
        /// </summary>
        private bool m_ObjectChangedEventsSuspended = false;
        /// <summary>
        /// Kept apart from the public flag so that a copy can run while a caller has its own
        /// suspension open; each side's resume fires only once the other flag is clear.
        /// </summary>
        private bool m_InternalObjectChangedEventsSuspended = false;
        /// <summary>
        /// Records that at least one change was held back. Any number of held-back changes produce
        /// a single ObjectChanged when the last suspension ends.
        /// </summary>
        private bool m_ObjectChangedEventsOccurredDuringSuspension = false;

        /// <summary>
        /// Protected so subclasses can read or set error strings directly as well as through the
        /// OnGetError/OnSetError hooks.
        /// </summary>
        protected DataErrorInfoHelper m_DataErrorInfoHelper = new DataErrorInfoHelper();
        /// <summary>
        /// For each registered object list, a snapshot of its items in order as last seen.
        /// RefreshHooks diffs against it to know which items carry a handler and whether the list
        /// changed.
        /// </summary>
        private Dictionary<IBindingList, List<IBusinessObject>> m_hookedObjects = 
            new Dictionary<IBindingList, List<IBusinessObject>>();
        /// <summary>
        /// Objects added one by one through RegisterNestedObject. They are listed first by
        /// NestedObjects.
        /// </summary>
        private List<IBusinessObject> m_nestedObjects = 
            new List<IBusinessObject>();

        protected BusinessObject()
        {
        }

        /// <summary>
        /// has to be IMPLEMENTED if Serialization/Deserialization is required
        /// </summary>
        /// <returns></returns>
        protected abstract object CreateSerializerObject();

        #region interface IBusinessObject
        ///<summary>
        ///<para><b>Description</b>PropertyChanged may be fired frequently without too much overhead: there is no delay when it occurs. This compares to ObjectChanged, which may be suspended by calls to SuspendObjectChangedEvents. (INotifyPropertyChanged implementation)</para>
        ///<para><b>Events</b>PropertyChanged { add(), remove() }</para>
        ///<para><b>See also</b>SuspendObjectChangedEvents, ObjectChanged, ResumeObjectChangedEvents</para>
        ///</summary>
        public event PropertyChangedEventHandler PropertyChanged;
        #endregion

        /// <summary>
        /// Raise PropertyChanged event, and also ObjectChanged event if not suppressed.
        /// Implements INotifyPropertyChanged;
        /// </summary>
        /// <param name="propertyName">passed to the PropertyChanged handler as argument [System.String]</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Copying the delegate to a local first means a handler removed on another thread
            // between the null check and the call cannot cause a null invoke.
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if (propertyChanged != null) {
                propertyChanged.Invoke(this, new PropertyChangedEventArgs(propertyName));
            }
            // PropertyChanged is raised even while ObjectChanged is suspended; only ObjectChanged
            // goes through the suspension check.
            OnObjectChanged();
        }


        #region interface ISerializableBusinessObject
        /// <summary>
        /// Suspend sending object-changed events
        /// </summary>
        public void SuspendObjectChangedEvents()
        {
            // Suspend and Resume must be called in strict pairs. Despite the message, the check
            // only detects a second suspend without a resume.
            if (this.m_ObjectChangedEventsSuspended) {
                throw new Exception("Not multi-thread-enabled");
            }

            this.m_ObjectChangedEventsSuspended = true;
        }

        private void InternalSuspendObjectChangedEvents()
        {
            if (this.m_InternalObjectChangedEventsSuspended) {
                throw new Exception("Not multi-thread-enabled");
            }
            this.m_InternalObjectChangedEventsSuspended = true;
        }


        private void FireObjectChanged()
        {
            EventHandler objectChanged = this.ObjectChanged;
            if (objectChanged != null) {
                objectChanged.Invoke(this, EventArgs.Empty);
            }
        }


        public void ResumeObjectChangedEvents()
        {
            if (!this.m_ObjectChangedEventsSuspended) {
                throw new Exception("Not multi-thread-enabled");
            }

            this.m_ObjectChangedEventsSuspended = false;
            // If the internal suspension is still active, the held-back event is left pending for
            // InternalResumeObjectChangedEvents to fire. Example: Suspend, three property changes,
            // Resume gives one ObjectChanged and clears the pending flag.
            if (this.m_ObjectChangedEventsOccurredDuringSuspension && !this.m_InternalObjectChangedEventsSuspended) {
                FireObjectChanged();
                this.m_ObjectChangedEventsOccurredDuringSuspension = false;
            }
        }

        private void InternalResumeObjectChangedEvents()
        {
            if (!this.m_InternalObjectChangedEventsSuspended) {
                throw new Exception("Not multi-thread-enabled");
            }
            this.m_InternalObjectChangedEventsSuspended = false;
            // Mirror of ResumeObjectChangedEvents: fires only when the public suspension is also
            // over.
            if (this.m_ObjectChangedEventsOccurredDuringSuspension && !this.m_ObjectChangedEventsSuspended) {
                FireObjectChanged();
                this.m_ObjectChangedEventsOccurredDuringSuspension = false;
            }
        }

        /// <summary>
        /// Raise the ObjectChanged event unless notifications are suspended
        /// </summary>
        protected virtual void OnObjectChanged()
        {

            // Either flag is enough to hold the event back.
            if (this.m_ObjectChangedEventsSuspended || this.m_InternalObjectChangedEventsSuspended) {
                this.m_ObjectChangedEventsOccurredDuringSuspension = true;
                return;
            }

            FireObjectChanged();
        }

        protected void RegisterNestedObject(BusinessObject nestedObj)
        {
            m_nestedObjects.Add(nestedObj);
            // There is no matching unregister method; the handler stays attached for as long as
            // the nested object lives.
            nestedObj.ObjectChanged += new EventHandler(nestedObj_ObjectChanged);
        }

        protected void RegisterNestedScalarList(IBindingList nestedObjectList)
        {
            // Scalar lists are only listened to and not tracked in m_hookedObjects, so their items
            // are not part of NestedObjects and ClearErrors.
            nestedObjectList.ListChanged += nestedScalarList_ListChanged;
        }

        protected void RegisterNestedObjectList(IEnhancedBindingList nestedObjectList)
        {
            // Starting from an empty snapshot makes RefreshHooks hook every current item and
            // report all of them as added to OnNestedObjectListChanged, which therefore runs
            // during registration.
            this.m_hookedObjects[nestedObjectList] = new List<IBusinessObject>();
            RefreshHooks(nestedObjectList);
            nestedObjectList.AfterListChanged += nestedObjectList_ListChanged;
        }

        /// <summary>
        /// Diffs the list against its snapshot. Example: snapshot [A,B], list [A,C]: B is unhooked,
        /// C is hooked, and the hook receives added [C] and removed [B]. Snapshot [A,B], list
        /// [B,A]: nothing is added or removed, but the order check still returns true.
        /// </summary>
        private bool RefreshHooks(IBindingList list)
        {
            List<IBusinessObject> trackedBOs = m_hookedObjects[list];
            bool hasChanges = false;
            var removedObjects = new List<IBusinessObject>();
            foreach (IBusinessObject hookedBO in trackedBOs) {
                if (!list.Contains(hookedBO)) {
                    hookedBO.ObjectChanged -= ListNestedObject_ObjectChanged;
                    removedObjects.Add(hookedBO);
                    hasChanges = true;
                }
            }
            var addedObjects = new List<IBusinessObject>();
            foreach (IBusinessObject listBO in list) {
                if (!trackedBOs.Contains(listBO)) {
                    listBO.ObjectChanged += ListNestedObject_ObjectChanged;
                    addedObjects.Add(listBO);
                    hasChanges = true;
                }
            }
            // Catches reorders and changes in duplicate counts that the membership checks above
            // miss; these rebuild the snapshot and raise ObjectChanged without calling
            // OnNestedObjectListChanged.
            if (trackedBOs.Count != list.Count) {
                hasChanges = true;
            } else {
                for (int idx = 0; idx < list.Count; idx++) {
                    if (list[idx] != trackedBOs[idx]) {
                        hasChanges = true;
                        break;
                    }
                }
            }
            if (hasChanges) {
                trackedBOs.Clear();
                foreach (IBusinessObject listBO in list) {
                    trackedBOs.Add(listBO);
                }
            }
            if (addedObjects.Count > 0 || removedObjects.Count > 0) {
                OnNestedObjectListChanged(addedObjects, removedObjects);
            }
            return hasChanges;
        }

        /// <summary>
        /// Empty by default. It is called only when items join or leave the list, not when they are
        /// merely reordered.
        /// </summary>
        protected virtual void OnNestedObjectListChanged(IEnumerable<IBusinessObject> addedObjects, IEnumerable<IBusinessObject> removedObjects)
        {
        }

        private void ListNestedObject_ObjectChanged(object sender, EventArgs e)
        {
            OnObjectChanged();
        }

        private void nestedObjectList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // PropertyDescriptor change types are ignored. For ItemChanged, ObjectChanged is
            // raised here only if membership or order changed; a change inside an item reaches
            // this object through that item's own hooked ObjectChanged handler.
            switch (e.ListChangedType) {
                case ListChangedType.Reset:
                case ListChangedType.ItemAdded:
                case ListChangedType.ItemDeleted:
                case ListChangedType.ItemMoved:
                case ListChangedType.ItemChanged:
                    if (RefreshHooks((IBindingList)sender)) {
                        OnObjectChanged();
                    }
                    break;
            }
        }

        private void nestedScalarList_ListChanged(object sender, ListChangedEventArgs e)
        {
            // Scalar items have no handlers to hook, so every structural change raises
            // ObjectChanged directly.
            switch (e.ListChangedType) {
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
        /// Lazy iterator: individually registered objects first, then the tracked items of each
        /// object list. Changing a tracked list's snapshot while this is being enumerated makes the
        /// enumeration throw.
        /// </summary>
        protected IEnumerable<IBusinessObject> NestedObjects
        {
            get
            {
                foreach (IBusinessObject nested in this.m_nestedObjects) {
                    yield return nested;
                }
                foreach (List<IBusinessObject> list in this.m_hookedObjects.Values) {
                    foreach (IBusinessObject nested in list) {
                        yield return nested;
                    }
                }
            }
        }

        protected virtual void OnCopyToSerializer(object serObj)
        {
        }

        protected virtual void OnCopyFromSerializer(object serObj)
        {
        }

        protected virtual void OnCopyFrom(IBusinessObject src)
        {
        }

        /// <summary>
        /// Default error hooks forward to m_DataErrorInfoHelper; subclasses override them to
        /// compute or redirect errors.
        /// </summary>
        protected virtual string OnGetError()
        {
            return this.m_DataErrorInfoHelper.Error;
        }

        protected virtual string OnGetError(string propertyName)
        {
            return this.m_DataErrorInfoHelper[propertyName];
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
            this.m_DataErrorInfoHelper.Clear();
        }

        public void FromSerializer(object serObj)
        {
            if (serObj == null) {
                throw new ArgumentNullException("serObj", this.GetType().FullName + " expects a serializer object to be present in the xml");
            }
            // turn off all event generation while copying from the serializer object
            this.InternalSuspendObjectChangedEvents();
            try {
                // Pop over to the implementation
                this.OnCopyFromSerializer(serObj);
            } finally {
                // In finally so the flag is cleared even when the copy throws; a change recorded
                // before the exception still fires here.
                this.InternalResumeObjectChangedEvents();
            }
        }

        public object ToSerializer()
        {
            // Not wrapped in a suspension because it only reads this object into a new serializer
            // object.
            object serObj = CreateSerializerObject();

            OnCopyToSerializer(serObj);

            return serObj;
        }

        public void ClearErrors()
        {
            // Nested objects are cleared first, each through its own ClearErrors, so the clear
            // cascades down the whole registered tree before this object's own errors go.
            foreach (IBusinessObject bo in NestedObjects) {
                bo.ClearErrors();
            }
            OnClearErrors();
        }

        public void CopyFrom(IBusinessObject src)
        {
            // Attempt to prevent a common error
            if (src == null) {
                throw new ArgumentNullException("src", this.GetType().FullName + " expects a source object to copy its data from");
            }

            // Same suspension pattern as FromSerializer, so a copy raises at most one
            // ObjectChanged.
            this.InternalSuspendObjectChangedEvents();

            try {
                this.OnCopyFrom(src);
            } finally {
                this.InternalResumeObjectChangedEvents();
            }
        }
        #endregion

        public event EventHandler ObjectChanged;

        #region IDataErrorInfo
        /// <summary>
        /// Explicit interface members route through the virtual hooks so that an override applies
        /// to data-binding callers as well.
        /// </summary>
        string IDataErrorInfo.Error
        {
            get
            {
                return OnGetError();
            }
        }

        string IDataErrorInfo.this[string columnName]
        {
            get
            {
                return OnGetError(columnName);
            }
        }

        void IDataErrorInfoSet.SetDataOverallError(string OverallError)
        {
            OnSetError(OverallError);
        }

        void IDataErrorInfoSet.SetDataPropertyError(string PropertyName, string PropertyError)
        {
            OnSetError(PropertyName, PropertyError);
        }

        void IDataErrorInfoSet.ClearErrors()
        {
            OnClearErrors();
        }
        #endregion

        /// <summary>
        /// Builds a throwaway serializer object and compares exact types, so a subclass of the
        /// expected type gives false. Any exception during creation also gives false.
        /// </summary>
        internal bool SlowCheckSerializerType(Type serializerObjectType)
        {
            try {
                Type type = CreateSerializerObject().GetType();
                return type == serializerObjectType;
            } catch {
                return false;
            }
        }

        #region conversion helpers
        /// <summary>
        /// Maps a missing string to an empty one so the object never holds null from
        /// deserialization.
        /// </summary>
        protected static string FromSerString(string serValue)
        {
            if (serValue == null) {
                return string.Empty;
            } else {
                return serValue;
            }
        }

        /// <summary>
        /// When boSpecified is false, serValue is ignored and the default is returned.
        /// </summary>
        protected static string FromSerString(string serValue, string defaultBOValue, bool boSpecified)
        {
            if (boSpecified) {
                return FromSerString(serValue);
            } else {
                return defaultBOValue;
            }
        }

        protected static int FromSerInt(int serValue)
        {
            return serValue;
        }

        /// <summary>
        /// A missing required value throws a plain Exception rather than returning the default
        /// value of int.
        /// </summary>
        protected static int FromSerInt(int serValue, bool serSpecified)
        {
            if (serSpecified == false) {
                throw new Exception("value missing");
            }

            return serValue;
        }

        protected static int FromSerInt(int serValue, int defaultBOValue, bool boSpecified)
        {
            if (boSpecified) {
                return FromSerInt(serValue);
            } else {
                return defaultBOValue;
            }
        }

        /// <summary>
        /// boSpecified is checked first. Example: boSpecified false returns defaultBOValue whatever
        /// serSpecified is; boSpecified true with serSpecified false throws.
        /// </summary>
        protected static int FromSerInt(int serValue, bool serSpecified, int defaultBOValue, bool boSpecified)
        {
            if (boSpecified) {
                return FromSerInt(serValue, serSpecified);
            } else {
                return defaultBOValue;
            }
        }

        /// <summary>
        /// The bool, enum and double overloads below follow the same four patterns as the int ones.
        /// </summary>
        protected static bool FromSerBool(bool serValue)
        {
            return serValue;
        }

        protected static bool FromSerBool(bool serValue, bool serSpecified)
        {
            if (serSpecified == false) {
                throw new Exception("value missing");
            }

            return serValue;
        }

        protected static bool FromSerBool(bool serValue, bool defaultBOValue, bool boSpecified)
        {
            if (boSpecified) {
                return FromSerBool(serValue);
            } else {
                return defaultBOValue;
            }
        }

        protected static bool FromSerBool(bool serValue, bool serSpecified, bool defaultBOValue, bool boSpecified)
        {
            if (boSpecified) {
                return FromSerBool(serValue, serSpecified);
            } else {
                return defaultBOValue;
            }
        }

        /// <summary>
        /// T is unconstrained, so these helpers pass through any type, not only enums.
        /// </summary>
        protected static T FromSerEnum<T>(T serValue)
        {
            return serValue;
        }

        protected static T FromSerEnum<T>(T serValue, bool serSpecified)
        {
            if (serSpecified == false) {
                throw new Exception("value missing");
            }

            return serValue;
        }

        protected static T FromSerEnum<T>(T serValue, T defaultBOValue, bool boSpecified)
        {
            if (boSpecified) {
                return FromSerEnum<T>(serValue);
            } else {
                return defaultBOValue;
            }
        }

        protected static T FromSerEnum<T>(T serValue, bool serSpecified, T defaultBOValue, bool boSpecified)
        {
            if (boSpecified) {
                return FromSerEnum<T>(serValue, serSpecified);
            } else {
                return defaultBOValue;
            }
        }

        protected static double FromSerDouble(double serValue)
        {
            return serValue;
        }

        protected static double FromSerDouble(double serValue, bool serSpecified)
        {
            if (serSpecified == false) {
                throw new Exception("value missing");
            }

            return serValue;
        }

        protected static double FromSerDouble(double serValue, double defaultBOValue, bool boSpecified)
        {
            if (boSpecified) {
                return FromSerDouble(serValue);
            } else {
                return defaultBOValue;
            }
        }

        protected static double FromSerDouble(double serValue, bool serSpecified, double defaultBOValue, bool boSpecified)
        {
            if (boSpecified) {
                return FromSerDouble(serValue, serSpecified);
            } else {
                return defaultBOValue;
            }
        }

        protected static void FromSerObject(BusinessObject destination, object serValue)
        {
            // The exception names the destination type so a missing nested element can be traced
            // to its class.
            if (serValue == null) {
                throw new Exception("value missing (" + destination.GetType().FullName + ")");
            } else {
                // Deserializes into the existing destination rather than creating a new object, so
                // the nested object keeps its registrations and handlers.
                destination.FromSerializer(serValue);
            }
        }

        protected static void FromSerObject(BusinessObject destination, object serValue, BusinessObject defaultBOValue, bool boSpecified)
        {
            if (boSpecified) {
                FromSerObject(destination, serValue);
            } else {
                // Copies the default into the destination, which throws ArgumentNullException from
                // CopyFrom if defaultBOValue is null.
                destination.CopyFrom(defaultBOValue);
            }
        }

        protected static string ToSerString(string boValue)
        {
            if (boValue == null) {
                return string.Empty;
            } else {
                return boValue;
            }
        }

        /// <summary>
        /// An unspecified value yields null, unlike a null value that is specified, which yields an
        /// empty string.
        /// </summary>
        protected static string ToSerString(string boValue, bool specified)
        {
            if (specified == false) {
                return null;
            }

            return ToSerString(boValue);
        }

        protected static T ToSerObject<T>(BusinessObject boValue)
            where T : class
        {
            // The cast throws InvalidCastException if CreateSerializerObject returns an object of
            // another type.
            return (T)boValue.ToSerializer();
        }

        protected static T ToSerObject<T>(BusinessObject boValue, bool specified)
            where T : class
        {
            // Returning null for an unspecified nested object leaves it absent from the serializer
            // object.
            if (specified == false) {
                return null;
            }

            return ToSerObject<T>(boValue);
        }
        #endregion
    }
}
