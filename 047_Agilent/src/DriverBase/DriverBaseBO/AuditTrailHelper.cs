namespace Agilent.DriverBase.DriverBaseBO {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    using System.Reflection;
    using Agilent.DriverBase.BaseTypes;
    using Agilent.DriverBase.BaseServices;

    
    /// <summary>
    /// Helper class that helps to create the Audit Trail
    /// </summary>
    public static class AuditTrailHelper {

        /// <summary>
        /// Property name that identifies the unique ID
        /// </summary>
        private const string OBJECT_ID = "ObjectID";

        /// <summary>
        /// Property name that identifies wether a property is defied or not.
        /// </summary>
        private const string SPECIFIED = "Specified";

        /// <summary>
        /// Compared two business objects and returns a list of audit trail entries.
        /// The two business objects should be copies of each other but at different points in time.
        /// Any modification between those two points in time result in one or any number of audit entries.
        /// If there are no modifications, the list of audit trail entries is empty.
        /// </summary>
        /// <param name="initialObj">Business object before modification</param>
        /// <param name="updatedObj">Business object after the modification</param>
        public static List<AuditTrailEntryType> CompareObjects(IBusinessObject initialObj, IBusinessObject updatedObj) {
            // Every failure, including the ArgumentNullException for a null object, reaches the
            // caller wrapped in an ApplicationException with the cause as inner exception.
            try {
                List<AuditTrailEntryType> outputAuditTrailList = new List<AuditTrailEntryType>();

                // An empty path makes the top-level property names the first path segment.
                AuditTrailHelper.CompareObjects(outputAuditTrailList, initialObj, updatedObj, "");

                return outputAuditTrailList;
            }
            catch (Exception ex) {
                throw new ApplicationException("Creation of internal audit trail failed", ex);
            }
        }

        /// <summary>
        /// Appends a new element name to a given path
        /// </summary>
        /// <param name="name">New element name to append</param>
        /// <param name="path">Path to extend</param>
        /// <returns>New extended path</returns>
        private static string AppendNameToPath(string name, string path) {
            // Segments are joined with "_". For example, "Flow" appended to "Pump" gives
            // "Pump_Flow", and "[]" appended to "Pump_Steps" gives "Pump_Steps_[]". A null or
            // empty path returns the name alone.
            if (path != null && path != "") {
                return path + "_" + name;
            }
            else {
                return name;
            }
        }

        private static bool IsValueDifferent(string param1, string param2) {
            // String.CompareTo is a culture-sensitive comparison under the current culture, and
            // callers pass ToString results. Values therefore count as equal when their text
            // compares equal, so a double 1.0 and 1 both give "1".
            if (param1.CompareTo(param2) == 0) {
                return false;
            }
            else {
                return true;
            }
        }

        /// <summary>
        /// Retrieve the value of a scalar property from an object
        /// </summary>
        /// <param name="property">Scalar property</param>
        /// <param name="obj">Object to retrieve the value from</param>
        /// <param name="value">Output value</param>
        private static void GetValue(PropertyInfo property, object obj, out object value, out bool specified) {
            // A null value counts as unspecified, whatever any Specified property says.
            value = property.GetValue(obj, null);

            if (value == null) {
                specified = false;
                return;
            }

            Type objType = obj.GetType();

            // This follows the XmlSerializer convention of a bool sibling named
            // <Property>Specified. When that sibling is false, the value is reported as null and
            // unspecified.
            PropertyInfo propSpec = objType.GetProperty(property.Name + SPECIFIED);

            if (propSpec != null) {
                // The cast throws if the Specified sibling is not a bool.
                specified = (bool)propSpec.GetValue(obj, null);

                if (!specified) {
                    value = null;
                }
            }
            else {
                specified = true;
            }
        }

        /// <summary>
        /// Retrieve the value of a scalar property from an object
        /// </summary>
        /// <param name="property">Scalar property</param>
        /// <param name="obj">Object to retrieve the value from</param>
        /// <param name="value">Output value</param>
        private static void GetValue(PropertyInfo property, object obj, out object value, out bool specified, out object displayValue, out string unit, out string format) {
            // When no sibling properties exist, the display value is the raw value and unit and
            // format are "".
            GetValue(property, obj, out value, out specified);

            displayValue = value;
            unit = "";
            format = "";

            // Display value, unit and format are read only for specified values, so they stay at
            // the raw value and "" otherwise.
            if (specified) {
                Type objType = obj.GetType();

                // These sibling names must match the suffixes that IsScalarProperty excludes, or
                // the siblings would be compared as values in their own right.
                PropertyInfo propDSplayValue = objType.GetProperty(property.Name + "_DisplayValue");

                if (propDSplayValue != null) {
                    displayValue = propDSplayValue.GetValue(obj, null);
                }

                PropertyInfo propUnit = objType.GetProperty(property.Name + "_Unit");

                if (propUnit != null) {
                    unit = (string)propUnit.GetValue(obj, null);
                }

                PropertyInfo propFormat = objType.GetProperty(property.Name + "_FormatString");

                if (propFormat != null) {
                    format = (string)propFormat.GetValue(obj, null);
                }
            }
        }
        /// <summary>
        /// Finds an element in a collection
        /// </summary>
        /// <param name="collentry"> Collection element to find</param>
        /// <param name="coll"> Collection to find element in.</param>
        /// <returns>returns the index of the element in the collection.</returns>
        private static int FindCollectionEntry(object collentry, IList coll) {
            // The element must expose a non-null ObjectID. Matching is by the ToString text of the
            // IDs, and the first matching index wins.
            if (collentry == null) {
                throw new NullReferenceException();
            }

            // A null collection is treated as having no match.
            if (coll == null) {
                return -1;
            }

            Type elType = collentry.GetType();

            PropertyInfo propObjID = elType.GetProperty(OBJECT_ID);

            if (propObjID == null) {
                throw new ApplicationException("Property 'ObjectID' not found on type " + elType.Name);
            }

            object id = propObjID.GetValue(collentry, null);

            if (id == null) {
                throw new ApplicationException("Property 'ObjectID' on type " + elType.Name + " returned null");
            }

            for (int i = 0; i < coll.Count; i++) {
                PropertyInfo propCollObjID = coll[i].GetType().GetProperty(OBJECT_ID);

                if (propCollObjID == null) {
                    // The scan stops at the first list element that has no ObjectID property, and
                    // the method then returns -1 for everything after it.
                    break;
                }

                object collID = propCollObjID.GetValue(coll[i], null);

                if (collID == null) {
                    throw new ApplicationException("Property 'ObjectID' on type " + elType.Name + " returned null");
                }

                if (id.ToString().CompareTo(collID.ToString()) == 0) {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Checkes wether a property is a scalar property or not
        /// </summary>
        /// <param name="property">Property to check</param>
        /// <returns>true if scalar, false if not</returns>
        private static bool IsScalarProperty(PropertyInfo property) {
            // Only int, double, string, bool and enum types count as scalars. Nullable, float,
            // long, decimal and date types match none of these checks, so they are neither
            // compared nor reported here.
            if (property.PropertyType == typeof(Int32) ||
                property.PropertyType == typeof(Double) ||
                property.PropertyType == typeof(string) ||
                property.PropertyType == typeof(bool) ||
                property.PropertyType.BaseType == typeof(Enum)) {
                // The ObjectID and helper siblings are never compared themselves. Any real
                // property whose name ends in "Specified" is skipped as well.
                if (property.Name.CompareTo(OBJECT_ID) == 0 ||
                    property.Name.EndsWith(SPECIFIED) ||
                    property.Name.EndsWith("_DisplayValue") ||
                    property.Name.EndsWith("_Unit") ||
                    property.Name.EndsWith("_FormatString") ||
                    property.Name.EndsWith("_InputMask")) {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checkes wether a property is a collection property or not
        /// </summary>
        /// <param name="property">Property to check</param>
        /// <returns>true if collection, false if not</returns>
        private static bool IsListProperty(PropertyInfo property) {
            // Arrays also implement IList. Because CompareObjects tests for a list before a
            // reference, a type that is both IList and IBusinessObject is handled as a list.
            return typeof(IList).IsAssignableFrom(property.PropertyType);
        }

        /// <summary>
        /// Checkes wether a property is a reference property or not
        /// </summary>
        /// <param name="property">Property to check</param>
        /// <returns>true if reference, false if not</returns>
        private static bool IsReferenceProperty(PropertyInfo property) {
            return typeof(IBusinessObject).IsAssignableFrom(property.PropertyType);
        }

        /// <summary>
        /// Checks a collection partner from an updated list against an initial list for added elements
        /// </summary>
        /// <param name="auditTrailList">Output audit trail list of all found audit trail entries</param>
        /// <param name="updatedObj">Update collection</param>
        /// <param name="initialObj">Initial collection</param>
        /// <param name="path">State path of this collection</param>
        private static void FindAddedCollectionEntries(List<AuditTrailEntryType> auditTrailList, IList updatedObj, IList initialObj, string path) {
            // Reported indices are positions in the updated list.
            if (updatedObj == null) {
                // if the collection of the updated object doesn't exist, there are no added elements
                return;
            }

            Type elTypeUpdatedObj = null;
            Type elTypeInitialObj = null;

            // When the initial collection is absent, every updated element is reported as added.
            if (initialObj == null) {
                // if the collection of the initial object doesn't exist, all entries are added entries
                for (int i = 0; i < updatedObj.Count; i++) {
                    InsertAddElementEntry(auditTrailList, AppendNameToPath("[]", path), updatedObj[i], i);
                }

                return;
            }

            bool found = false;

            PropertyInfo propObjIDUpdatedObj = null;
            PropertyInfo propObjIDInitialObj = null;
            object idUpdatedObj = null;
            object idInitialObj = null;

            for (int i = 0; i < updatedObj.Count; i++) {
                found = false;
                
                // retrieve runtime type of a collection object
                elTypeUpdatedObj = updatedObj[i].GetType();

                // retrieve an object ID of the object
                propObjIDUpdatedObj = elTypeUpdatedObj.GetProperty(OBJECT_ID);

                // The decision is made per updated element. If an updated element has an ObjectID
                // and a collection validation attribute (the ID matching modes of CompareObjects),
                // every initial element must also expose a non-null ObjectID, or GetValue or
                // ToString below throws.
                if (propObjIDUpdatedObj != null && (AttributeHelper.HasCollectionValidationAttribute(updatedObj[i]) || AttributeHelper.HasSortedCollectionValidationAttribute(updatedObj[i]))) {
                    // if the object used the object ID scheme, the object must have an object ID entry
                    idUpdatedObj = propObjIDUpdatedObj.GetValue(updatedObj[i], null);

                    // find the object ID from the updated object in the initial collection

                    for (int j = 0; j < initialObj.Count; j++) {
                        elTypeInitialObj = initialObj[j].GetType();

                        propObjIDInitialObj = elTypeInitialObj.GetProperty(OBJECT_ID);

                        idInitialObj = propObjIDInitialObj.GetValue(initialObj[j], null);

                        // IDs are compared by their ToString text, the same way
                        // FindCollectionEntry compares them.
                        if (idUpdatedObj.ToString().CompareTo(idInitialObj.ToString()) == 0) {
                            found = true;
                            break;

                        }
                    }

                    if (!found) {
                        // not found - this is a new element - add it to the list
                        InsertAddElementEntry(auditTrailList, AppendNameToPath("[]", path), updatedObj[i], i);
                        found = false;

                    }
                }
                else {
                    // object isn't matched by the object ID scheme - by position, as in CompareObjects
                    if (i > initialObj.Count - 1) {
                        // too many elemtns have been beend inserted newly
                        InsertAddElementEntry(auditTrailList, AppendNameToPath("[]", path), updatedObj[i], i);
                    }
                }
            }
        }

        /// <summary>
        /// Compares a scalar property between two objects
        /// </summary>
        /// <param name="auditTrailList">Output of all found audit trail entries</param>
        /// <param name="initialObj">Initial object</param>
        /// <param name="updatedObj">Updated object</param>
        /// <param name="path">State path of this object</param>
        /// <param name="property">Scalar property to inspect</param>
        private static void CompareScalarProperty(List<AuditTrailEntryType> auditTrailList, object initialObj, object updatedObj, string path, PropertyInfo property) {
            Type objType = initialObj.GetType();

            object initialValue;            // Value in the initial object
            bool initalSpecified;   // Specified-state in the initial object
            object initialDisplayValue;        // Display value in the initial object
            string initialUnit;
            string initalFormat;

            GetValue(property, initialObj, out initialValue, out initalSpecified, out initialDisplayValue, out initialUnit, out initalFormat);

            object updatedValue;            // Value of the updated object
            bool udpatedSpecified;  // Speified-sate in the udated object
            object updatedDisplayValue;        // Display value in the uudated object
            string updatedUnit;
            string updatedFormat;

            GetValue(property, updatedObj, out updatedValue, out udpatedSpecified, out updatedDisplayValue, out updatedUnit, out updatedFormat);

            // When neither side is specified, nothing is recorded. Entries carry display values,
            // but the comparison uses the raw values.
            if (initalSpecified && udpatedSpecified) {
                // Value has been modified - check for equality - set ChangeScalar
                if (IsValueDifferent(initialValue.ToString(), updatedValue.ToString())) {
                    // The caller passes the parent path, so the property name is appended here.
                    InsertChangeScalarEntry(auditTrailList, AppendNameToPath(property.Name, path), initialDisplayValue, updatedDisplayValue,
                                                                initialUnit, updatedUnit, initalFormat, updatedFormat);
                }
            }
            else if (initalSpecified && !udpatedSpecified) {
                // Value has been removed - set RemoveScalar
                InsertRemoveScalarEntry(auditTrailList, AppendNameToPath(property.Name, path), initialDisplayValue,
                                        initialUnit, initalFormat);
            }
            else if (!initalSpecified && udpatedSpecified) {
                // Value has been added - set AddScalar
                InsertAddScalarEntry(auditTrailList, AppendNameToPath(property.Name, path), updatedDisplayValue,
                                     updatedUnit, updatedFormat);
            }
        }

        private static bool AreValuesDifferent(object initialObj, object updatedObj, PropertyInfo property) {
            Type objType = initialObj.GetType();

            object initialValue;            // Value in the initial object
            bool initalSpecified;   // Specified-state in the initial object
            GetValue(property, initialObj, out initialValue, out initalSpecified);

            object updatedValue;            // Value of the updated object
            bool udpatedSpecified;  // Speified-sate in the udated object
            GetValue(property, updatedObj, out updatedValue, out udpatedSpecified);

            // Returns true whenever the specified state differs, and false only when neither side
            // is specified.
            if (initalSpecified && udpatedSpecified) {
                // Value has been modified - check for equality - set ChangeScalar
                return IsValueDifferent(initialValue.ToString(), updatedValue.ToString());
            }

            if (!initalSpecified && !udpatedSpecified) {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares two business objects
        /// </summary>
        /// <param name="auditTrailList">Output audit trail list with all found audit entries</param>
        /// <param name="initialObj">Initial object</param>
        /// <param name="updatedObj">Updated object</param>
        /// <param name="path">State path of the object</param>
        private static void CompareObjects(List<AuditTrailEntryType> auditTrailList, object initialObj, object updatedObj, string path) {
            // The public overload turns this exception into an ApplicationException.
            if (initialObj == null || updatedObj == null) {
                // at least on of the objects is a null reference - no further action
                // this is an internal error
                throw new ArgumentNullException();
            }

            Type initObjType = initialObj.GetType();
            Type updObjType = updatedObj.GetType();

            // first, compare value types themselves
            if (initObjType != updObjType) {
                // value types are different - change object entry
                InsertChangeObjectEntry(auditTrailList, path, initialObj, updatedObj);

                return;
            }

            // Restore ID of the lists to track elements per object ID whenever possible
            ObjectIDRestauration objIDRestauration = new ObjectIDRestauration();

            PropertyInfo[] properties = initObjType.GetProperties();

            for (int i = 0; i < properties.Length; i++) {
                // Properties that carry the NoLimitCheck attribute are excluded from the audit
                // entirely. CreateRecursiveAuditEntries and AreObjectsDifferent skip them the same
                // way.
                if (AttributeHelper.HasNoLimitCheckAttribute(properties[i])) {
                    continue;
                }

                string newpath = AppendNameToPath(properties[i].Name, path);

                if (IsScalarProperty(properties[i])) {
                    // Receives the parent path because CompareScalarProperty appends the property
                    // name itself.
                    CompareScalarProperty(auditTrailList, initialObj, updatedObj, path, properties[i]);
                }
                else if (IsListProperty(properties[i])) {
                    // A null list is compared as empty.
                    IList initObjList = (IList)properties[i].GetValue(initialObj, null) ?? new List<object>();
                    IList updObjList = (IList)properties[i].GetValue(updatedObj, null) ?? new List<object>();

                    PropertyInfo specProp = initObjType.GetProperty(properties[i].Name + SPECIFIED);

                    // An unspecified list is compared as empty. Unsetting a list therefore yields
                    // one removal entry per element, and setting it yields one addition entry per
                    // element.
                    if (specProp != null) {
                        if ((bool)specProp.GetValue(initialObj, null) == false) {
                            initObjList = new List<object>();   // overwrite with empty list
                        }

                        if ((bool)specProp.GetValue(updatedObj, null) == false) {
                            updObjList = new List<object>();    // overwrite with empty list
                        }
                    }

                    // Have the lists been identified by using an ID scheme
                    // if yes, restore the ID to find these elements later through they are
                    // in a different order (e.g. sorted list or detail entries)
                    if (initObjList.Count > 0 && initObjList[0] is IEntryWithRestorableObjectID) {
                        objIDRestauration.UpdateReference(initObjList);
                        objIDRestauration.RestoreIDs(updObjList);
                    }

                    // find changed elements / removed elements
                    for (int i_Init = 0; i_Init < initObjList.Count; i_Init++) {
                        // The first initial element's attribute picks the matching mode for the
                        // whole list. With collection validation, elements are matched by ObjectID
                        // and order is ignored.
                        if (AttributeHelper.HasCollectionValidationAttribute(initObjList[0])) {
                            int idx = FindCollectionEntry(initObjList[i_Init], updObjList);

                            if (idx >= 0) {
                                if (AreObjectsDifferent(initObjList[i_Init], updObjList[idx])) {
                                    InsertChangeElementEntry(auditTrailList, AppendNameToPath("[]", newpath), initObjList[i_Init], updObjList[idx], i_Init, idx);
                                }
                            }
                            else {
                                InsertRemoveElementEntry(auditTrailList, AppendNameToPath("[]", newpath), initObjList[i_Init], i_Init);
                            }
                        }
                        else if (AttributeHelper.HasSortedCollectionValidationAttribute(initObjList[0])) {
                            int idx = FindCollectionEntry(initObjList[i_Init], updObjList);

                            if (idx >= 0) {
                                if (idx != i_Init) {
                                    InsertMoveElementEntry(auditTrailList, AppendNameToPath("[]", newpath), initObjList[i_Init], updObjList[idx], i_Init, idx);
                                }

                                if (AreObjectsDifferent(initObjList[i_Init], updObjList[idx])) {
                                    InsertChangeElementEntry(auditTrailList, AppendNameToPath("[]", newpath), initObjList[i_Init], updObjList[idx], i_Init, idx);
                                }
                            }
                            else {
                                InsertRemoveElementEntry(auditTrailList, AppendNameToPath("[]", newpath), initObjList[i_Init], i_Init);
                            }
                        }
                        else {
                            // Check whether the element is still in the collction of the updated object
                            if (i_Init < updObjList.Count) {
                                // Yes - compare the values between initial object and updated object
                                if (AreObjectsDifferent(initObjList[i_Init], updObjList[i_Init])) {
                                    // A changed element gives one entry holding both whole
                                    // elements, not one entry per field.
                                    InsertChangeElementEntry(auditTrailList, AppendNameToPath("[]", newpath), initObjList[i_Init], updObjList[i_Init], i_Init, i_Init);
                                }
                            }
                            else {
                                // No - add this element to the list of removed elements
                                InsertRemoveElementEntry(auditTrailList, AppendNameToPath("[]", newpath), initObjList[i_Init], i_Init);
                            }
                        }
                    }

                    // find added elements
                    FindAddedCollectionEntries(auditTrailList, updObjList, initObjList, newpath);
                }
                else if (IsReferenceProperty(properties[i])) {
                    object initialObjNode;
                    bool initialObjSpec;
                    GetValue(properties[i], initialObj, out initialObjNode, out initialObjSpec);

                    object updatedObjNode;
                    bool udpatedObjSpec;
                    GetValue(properties[i], updatedObj, out updatedObjNode, out udpatedObjSpec);

                    // When neither side is specified, nothing is recorded.
                    if (initialObjSpec && udpatedObjSpec) {
                        CompareObjects(auditTrailList, initialObjNode, updatedObjNode, newpath);
                    }
                    else if (!initialObjSpec && udpatedObjSpec) {
                        // An added or removed sub-object is flattened into scalar and element
                        // entries under its path.
                        CreateRecursiveAuditEntries(auditTrailList, updatedObjNode, OperationEnum.Added, newpath);
                    }
                    else if (initialObjSpec && !udpatedObjSpec) {
                        CreateRecursiveAuditEntries(auditTrailList, initialObjNode, OperationEnum.Deleted, newpath);
                    }
                }
            }
        }

        /// <summary>
        /// This mirrors CompareObjects but stops at the first difference and records nothing.
        /// </summary>
        private static bool AreObjectsDifferent(object initialObj, object updatedObj) {
            if (initialObj == null || updatedObj == null) {
                // at least on of the objects is a null reference - no further action
                // this is an internal error
                throw new ArgumentNullException();
            }

            Type initObjType = initialObj.GetType();
            Type updObjType = updatedObj.GetType();

            // first, compare value types themselves
            if (initObjType != updObjType) {
                return true;
            }

            PropertyInfo[] properties = initObjType.GetProperties();

            for (int i = 0; i < properties.Length; i++) {
                if (AttributeHelper.HasNoLimitCheckAttribute(properties[i])) {
                    continue;
                }

                if (IsScalarProperty(properties[i])) {
                    if (AreValuesDifferent(initialObj, updatedObj, properties[i])) {
                        return true;
                    }
                }
                else if (IsListProperty(properties[i])) {
                    IList initObjList = (IList)properties[i].GetValue(initialObj, null) ?? new List<object>();
                    IList updObjList = (IList)properties[i].GetValue(updatedObj, null) ?? new List<object>();

                    // Unlike CompareObjects, this ignores Specified siblings; a null list counts as
                    // empty. Any count difference returns true at once, which also keeps the
                    // positional index below in range.
                    if (initObjList.Count != updObjList.Count) {
                        return true;
                    }

                    // find changed elements
                    for (int i_Init = 0; i_Init < initObjList.Count; i_Init++) {
                        if (AttributeHelper.HasCollectionValidationAttribute(initObjList[0])) {
                            int idx = FindCollectionEntry(initObjList[i_Init], updObjList);

                            if (idx >= 0) {
                                if (AreObjectsDifferent(initObjList[i_Init], updObjList[idx])) {
                                    return true;
                                }
                            }
                            else {
                                return true;
                            }
                        }
                        else if (AttributeHelper.HasSortedCollectionValidationAttribute(initObjList[0])) {
                            int idx = FindCollectionEntry(initObjList[i_Init], updObjList);

                            if (idx >= 0) {
                                if (idx != i_Init) {
                                    return true;
                                }

                                if (AreObjectsDifferent(initObjList[i_Init], updObjList[idx])) {
                                    return true;
                                }
                            }
                            else {
                                return true;
                            }
                        }
                        else {
                            if (AreObjectsDifferent(initObjList[i_Init], updObjList[i_Init])) {
                                return true;
                            }
                        }
                    }
                }
                else if (IsReferenceProperty(properties[i])) {
                    object initialObjNode;
                    bool initialObjSpec;
                    GetValue(properties[i], initialObj, out initialObjNode, out initialObjSpec);

                    object updatedObjNode;
                    bool udpatedObjSpec;
                    GetValue(properties[i], updatedObj, out updatedObjNode, out udpatedObjSpec);

                    if (initialObjSpec && udpatedObjSpec) {
                        if (AreObjectsDifferent(initialObjNode, updatedObjNode)) {
                            return true;
                        }
                    }
                    else if (!initialObjSpec && udpatedObjSpec) {
                        return true;
                    }
                    else if (initialObjSpec && !udpatedObjSpec) {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Create recursive audit entries of the given object
        /// </summary>
        private static void CreateRecursiveAuditEntries(List<AuditTrailEntryType> auditTrailList, object TraversObj, OperationEnum operation, string path) {
            // The sub-object must be non-null. CompareObjects only calls this with a specified,
            // and therefore non-null, value.
            if (TraversObj == null) {
                throw new NullReferenceException();
            }

            Type objType = TraversObj.GetType();

            PropertyInfo[] properties = objType.GetProperties();

            for (int i = 0; i < properties.Length; i++) {
                if (AttributeHelper.HasNoLimitCheckAttribute(properties[i])) {
                    continue;
                }

                string newpath = AppendNameToPath(properties[i].Name, path);

                if (IsScalarProperty(properties[i])) {
                    object value;
                    bool specified;
                    object displayValue;
                    string unit;
                    string format;
                    GetValue(properties[i], TraversObj, out value, out specified, out displayValue, out unit, out format);
                    // Unspecified scalars are skipped. An operation other than Added or Deleted
                    // records nothing.
                    if (specified) {
                        if (operation == OperationEnum.Deleted) {
                            InsertRemoveScalarEntry(auditTrailList, newpath, displayValue, unit, format);
                        }
                        else if (operation == OperationEnum.Added) {
                            InsertAddScalarEntry(auditTrailList, newpath, displayValue, unit, format);
                        }
                    }
                }
                else if (IsListProperty(properties[i])) {
                    // A null list gives no entries. Every element gets its own entry, indexed by
                    // its position.
                    IList lisobj = (IList)properties[i].GetValue(TraversObj, null) ?? new List<object>();

                    for (int e = 0; e < lisobj.Count; e++) {
                        if (operation == OperationEnum.Added) {
                            InsertAddElementEntry(auditTrailList, AppendNameToPath("[]", newpath), lisobj[e], e);
                        }
                        else if (operation == OperationEnum.Deleted) {
                            InsertRemoveElementEntry(auditTrailList, AppendNameToPath("[]", newpath), lisobj[e], e);
                        }
                    }
                }
                else if (IsReferenceProperty(properties[i])) {
                    object localObj;
                    bool localSpec;
                    GetValue(properties[i], TraversObj, out localObj, out localSpec);

                    if (localSpec) {
                        CreateRecursiveAuditEntries(auditTrailList, localObj, operation, newpath);
                    }
                }
            }
        }





        #region Insert audit entries

        /// <summary>
        /// Insert new ChangeObject audit trail entry
        /// </summary>
        /// <param name="auditTrailList">Output audit trail</param>
        /// <param name="name">Path</param>
        /// <param name="oldobject">Old object to set</param>
        /// <param name="newobject">New object to set</param>
        private static void InsertChangeObjectEntry(List<AuditTrailEntryType> auditTrailList, string name, object oldobject, object newobject) {
            // -1 means no row index. Scalar and object entries always carry -1 for both indices.
            auditTrailList.Add(new AuditTrailEntryType(name, OperationEnum.Changed, oldobject, newobject, "", "", "", "", -1, -1));
        }

        /// <summary>
        /// Insert new AddScalar audit trail entry
        /// </summary>
        /// <param name="auditTrailList">Output audit trail</param>
        /// <param name="name">Path</param>
        /// <param name="newobject">New object to set</param>
        private static void InsertAddScalarEntry(List<AuditTrailEntryType> auditTrailList, string name, object newobject, string newUnit, string newFormatstring) {
            // The unit and format go to the "new" slots, and the "old" slots stay "".
            auditTrailList.Add(new AuditTrailEntryType(name, OperationEnum.Added, null, newobject, "", newUnit, "", newFormatstring, -1, -1));
        }

        /// <summary>
        /// Insert new RemoveScalar audit trail entry
        /// </summary>
        /// <param name="auditTrailList">Output audit trail</param>
        /// <param name="name">Path</param>
        /// <param name="oldobject">Old object to remove</param>
        private static void InsertRemoveScalarEntry(List<AuditTrailEntryType> auditTrailList, string name, object oldobject, string oldUnit, string oldFormatstring) {
            // The unit and format go to the "old" slots, and the "new" slots stay "".
            auditTrailList.Add(new AuditTrailEntryType(name, OperationEnum.Deleted, oldobject, null, oldUnit, "", oldFormatstring, "", -1, -1));
        }

        /// <summary>
        /// Insert new ChangeScalar audit trail entry
        /// </summary>
        /// <param name="auditTrailList">Output audit trail</param>
        /// <param name="name">Path</param>
        /// <param name="oldobject">Old object to set</param>
        /// <param name="newobject">New object to set</param>
        private static void InsertChangeScalarEntry(List<AuditTrailEntryType> auditTrailList, string name, object oldobject, object newobject, string oldUnit, string newUnit, string oldFormatstring, string newFormatstring) {
            auditTrailList.Add(new AuditTrailEntryType(name, OperationEnum.Changed, oldobject, newobject, oldUnit, newUnit, oldFormatstring, newFormatstring, -1, -1));
        }

        /// <summary>
        /// Insert new MoveElement audit trail entry
        /// </summary>
        /// <param name="auditTrailList">Output audit trail</param>
        /// <param name="name">Path</param>
        /// <param name="oldobject">Old object to be moved</param>
        /// <param name="newobject">New object to be moved</param>
        /// <param name="oldrowindex">Old index</param>
        /// <param name="newrowindex">New index</param>
        private static void InsertMoveElementEntry(List<AuditTrailEntryType> auditTrailList, string name, object oldobject, object newobject, int oldrowindex, int newrowindex) {
            auditTrailList.Add(new AuditTrailEntryType(name, OperationEnum.Moved, oldobject, newobject, "", "", "", "", oldrowindex, newrowindex));
        }

        /// <summary>
        /// Insert new ChangeElement audit trail entry
        /// </summary>
        /// <param name="auditTrailList">Output audit trail</param>
        /// <param name="name">Path</param>
        /// <param name="oldobject">Old object to be changed</param>
        /// <param name="newobject">New object to be changed</param>
        /// <param name="oldrowindex">Old index</param>
        /// <param name="newrowindex">New index</param>
        private static void InsertChangeElementEntry(List<AuditTrailEntryType> auditTrailList, string name, object oldobject, object newobject, int oldrowindex, int newrowindex) {
            auditTrailList.Add(new AuditTrailEntryType(name, OperationEnum.Changed, oldobject, newobject, "", "", "", "", oldrowindex, newrowindex));
        }

        /// <summary>
        /// Insert new RemoveElement audit trail entry
        /// </summary>
        /// <param name="auditTrailList">Output audit trail</param>
        /// <param name="name">Path</param>
        /// <param name="oldobject">Old object to be removed</param>
        /// <param name="oldrowindex">Old index</param>
        private static void InsertRemoveElementEntry(List<AuditTrailEntryType> auditTrailList, string name, object oldobject, int oldrowindex) {
            // The new index is -1 because the element has no position in the updated list.
            auditTrailList.Add(new AuditTrailEntryType(name, OperationEnum.Deleted, oldobject, null, "", "", "", "", oldrowindex, -1));
        }

        /// <summary>
        /// Insert new AddElement audit trail entry
        /// </summary>
        /// <param name="auditTrailList">Output audit trail</param>
        /// <param name="name">Path</param>
        /// <param name="newobject">New object to added</param>
        /// <param name="newrowindex">New index</param>
        private static void InsertAddElementEntry(List<AuditTrailEntryType> auditTrailList, string name, object newobject, int newrowindex) {
            // The old index is -1 because the element had no position in the initial list.
            auditTrailList.Add(new AuditTrailEntryType(name, OperationEnum.Added, null, newobject, "", "", "", "", -1, newrowindex));
        }
        #endregion
    }
}
