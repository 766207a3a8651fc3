using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

using System.IO;
using System.Xml;
using System.Collections.ObjectModel;

namespace Agilent.DriverBase.DriverBaseBO
{
    //configversioning : begin
    /// <summary>
    /// The class AuditTrail is the internal representation of the differences between two objects. Example uses could be to compare an
    /// object's state before and after a command execution in SendCommand().
    /// </summary>
    public class AuditTrail : IAuditTrail
    {
        private List<AuditTrailEntryType> m_entries;
        
        /// <summary>
        /// Constructor creating an AuditTrail object
        /// </summary>
        /// <param name="entries">List of audit trail entries</param>
        public AuditTrail(List<AuditTrailEntryType> entries)
        {
            // The list is kept by reference, not copied.
            m_entries = entries;
        }

        #region IAuditTrail interface implementation

        bool IAuditTrail.IsEmpty 
        {
            get 
            {
                // The trail is empty exactly when the comparison recorded no entries.
                return (m_entries.Count < 1);
            }
        }

        IEnumerable<IAuditTrailEntry> IAuditTrail.Entries
        {
            get
            {
                // This enumerates the live list, so changing the list during enumeration throws.
                foreach (AuditTrailEntryType temp in m_entries)
                {
                    IAuditTrailEntry e = temp;
                    yield return e;
                }
            }
        }

        string IAuditTrail.Format(AuditTrailFormat format)
        {
            string text = "";
            // The XML form contains only Operation and AuditTrailText, because all other entry
            // properties are marked XmlIgnore. The XML declaration is left out, so the text
            // carries no encoding attribute.
            if (format == AuditTrailFormat.XML)
            {
                XmlSerializer serializer = new XmlSerializer(typeof(List<AuditTrailEntryType>));
                XmlWriterSettings xmlsettings = new XmlWriterSettings();
                xmlsettings.Encoding = Encoding.UTF8;
                xmlsettings.CloseOutput = true;
                xmlsettings.OmitXmlDeclaration = true;
                StringWriter writer = new StringWriter();
                XmlWriter xmlwriter  = XmlWriter.Create(writer, xmlsettings);
                serializer.Serialize(xmlwriter, m_entries);
                text = writer.ToString();
                xmlwriter.Close();
                
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                // Entries are joined with CRLF and there is no trailing separator. An empty trail
                // gives "".
                for(int i=0; i<m_entries.Count; i++)
                {
                    sb.Append(m_entries[i].AuditTrailText);
                    if( i < m_entries.Count -1 )
                    {
                        sb.Append("\r\n");
                    }
                }
                text = sb.ToString();
            }
            return text;
        }
        #endregion
    }



    /// <summary>
    /// Static helper class used by DriverState implementation and consistency check for comparing two IBusinessObjects.
    /// </summary>
    public static class AuditTrailHelper
    {
        private const string OBJECT_ID = "ObjectID";
        private const string SPECIFIED = "Specified";

        /// <summary>
        /// The method CompareObjects compares the states of two object and creates audit trail entries
        /// </summary>
        /// <param name="initialObj">Object with initial values</param>
        /// <param name="updatedObj">Object with updated values</param>
        /// <returns>List of audit trail entries; empty if no differences are present</returns>
        public static List<AuditTrailEntryType> CompareObjects(IBusinessObject initialObj, IBusinessObject updatedObj)
        {
            // Every failure during the comparison comes back as one ApplicationException, with the
            // cause kept as its inner exception. Both objects must be non-null, because the
            // recursive overload throws ArgumentNullException on null.
            try
            {
                List<AuditTrailEntryType> auditTrailList = new List<AuditTrailEntryType>();
                CompareObjects(auditTrailList, initialObj, updatedObj, "");
                return auditTrailList;
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Creation of internal audit trail failed", ex);
            }
        }

        private static String AppendNameToPath(String name, String path)
        {
            // Segments are joined with "_". Example: "Trigger" + "Level" gives "Trigger_Level". An
            // empty or null path gives just the name.
            if ((path != null) && (path != ""))
            {
                return path + "_" + name;
            }
            else
            {
                return name;
            }
        }

        private static bool IsValueDifferent(String param1, String param2)
        {
            if (param1.CompareTo(param2) == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private static void GetValue(System.Reflection.PropertyInfo property, object obj, out object value, out bool specified)
        {
            //get value
            value = property.GetValue(obj, null);
            //get 'xyz'Specified value
            if (value == null)
            {
                specified = false;
                return;
            }
            // This follows the XmlSerializer convention in which a companion bool "xyzSpecified"
            // says whether "xyz" is present. When it is false, the value is reported as null.
            // Properties without a companion count as specified whenever their value is not null.
            System.Reflection.PropertyInfo specifiedinfo = obj.GetType().GetProperty(property.Name + SPECIFIED);
            if (specifiedinfo != null)
            {
                specified = (bool)specifiedinfo.GetValue(obj, null);
                if (specified == false)
                {
                    value = null;
                }
            }
            else
            {
                specified = true;
            }
        }

        /// <summary>
        /// The method GetValue retrieves value, display value, unit and format string for a scalar property
        /// </summary>
        /// <param name="property">Reflection PropertyInfo of the scalar property</param>
        /// <param name="obj">Business Object from which the information shall be retrieved</param>
        /// <param name="value">Value of the property</param>
        /// <param name="specified">Indicator if the property valie is specified</param>
        /// <param name="displayValue">DisplayValue of the property</param>
        /// <param name="unit">Unit of the property</param>
        /// <param name="format">FormatString of the property</param>
        private static void GetValue(System.Reflection.PropertyInfo property, object obj, out object value, out bool specified, out object displayValue, out string unit, out string format)
        {
            System.Type objecttype = null;
            //get value
            GetValue(property, obj, out value, out specified);
            //get _DisplayValue value, _Unit value and _FormatString value
            displayValue = value;
            unit = "";
            format = "";
            // Display value, unit and format are read only for specified values. Otherwise the
            // display value stays null and the unit and format stay "".
            if (specified == true)
            {
                objecttype = obj.GetType();
                // The optional companion properties "xyz_DisplayValue", "xyz_Unit" and
                // "xyz_FormatString" override the defaults when the type declares them.
                System.Reflection.PropertyInfo propertyDisplayInfo = objecttype.GetProperty(property.Name + "_DisplayValue");
                if (propertyDisplayInfo != null)
                {
                    displayValue = propertyDisplayInfo.GetValue(obj, null);
                }
                System.Reflection.PropertyInfo propertyUnitInfo = objecttype.GetProperty(property.Name + "_Unit");
                if (propertyUnitInfo != null)
                {
                    unit = (System.String)propertyUnitInfo.GetValue(obj, null);
                }
                System.Reflection.PropertyInfo propertyFormatInfo = objecttype.GetProperty(property.Name + "_FormatString");
                if (propertyFormatInfo != null)
                {
                    format = (System.String)propertyFormatInfo.GetValue(obj, null);
                }
            }
            return;
        }

        /// <summary>
        /// The method FindCollectionEntry searches for an entry of a collection; restricted to collection with ObjectID.
        ///  To increase performance the collection type is not checked, therefore the type of checked object must equal the type of collection entries.
        /// </summary>
        /// <param name="collentry">Collection entry to be searched for</param>
        /// <param name="coll">Collection where entry shall be searched</param>
        /// <returns>Index of the collection entry</returns>
        private static int FindCollectionEntry(object collentry, IList coll)
        {
            // The searched entry must exist and must carry a non-null ObjectID.
            if (collentry == null)
            {
                throw new NullReferenceException();
            }
            System.Type collentrytype = collentry.GetType();
            System.Reflection.PropertyInfo propertyIDInfo = null;
            object collentryobjectID = null;
            propertyIDInfo = collentrytype.GetProperty(OBJECT_ID);
            if (propertyIDInfo == null)
            {
                throw new ApplicationException("Property '" + OBJECT_ID + "' not found on type " + collentrytype.Name);
            }
            else
            {
                collentryobjectID = propertyIDInfo.GetValue(collentry, null);
                if (collentryobjectID == null)
                {
                    throw new ApplicationException("Property '" + OBJECT_ID + "' on type " + collentrytype.Name + " returned null");
                }
            }
            System.Type objtype = null;
            System.Reflection.PropertyInfo objIDInfo = null;
            object objobjID = null;
            for (int i = 0; i < coll.Count; i++)
            {
                objtype = coll[i].GetType();
                objIDInfo = objtype.GetProperty(OBJECT_ID);
                if (objIDInfo == null)
                {
                    // An element without an ObjectID property stops the search, and the entry is
                    // reported as not found.
                    break;
                }
                else
                {
                    objobjID = objIDInfo.GetValue(coll[i], null);
                    if (objobjID == null)
                    {
                        throw new ApplicationException("Property '" + OBJECT_ID + "' on type " + collentrytype.Name + " returned null");
                    }
                    // ObjectIDs are compared through their string forms, so IDs of different types
                    // with the same text still match. The first match wins, and duplicate IDs
                    // resolve to the lowest index.
                    if (collentryobjectID.ToString().CompareTo(objobjID.ToString()) == 0)
                    {
                        return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// The method IsScalarProperty distinguishes between scalar properties and properties used internally for compliance testing.
        ///  It checks if the type of the property is scalar and if it is none of Driver Base Code Generator & Property assistant internal properties (e.g ObjectID, ValueSpecified)
        /// </summary>
        /// <param name="property">PropertyInfo of the Object to be checked for being a scalar property</param>
        /// <returns>Reflects if the data property needs to be checked or not</returns>
        private static bool IsScalarProperty(System.Reflection.PropertyInfo property)
        {
            if ((property.PropertyType == typeof(int)) ||
                (property.PropertyType == typeof(double)) ||
                (property.PropertyType == typeof(string)) ||
                (property.PropertyType == typeof(bool)) ||
                (property.PropertyType.BaseType == typeof(Enum)))
            {
                // These suffixes mark helper properties that belong to a value rather than
                // settings in their own right. Skipping them keeps each setting to one entry,
                // carried together with its unit and format.
                if ((property.Name.CompareTo(OBJECT_ID) == 0) ||
                    (property.Name.EndsWith(SPECIFIED)) ||
                    (property.Name.EndsWith("_DisplayValue")) ||
                    (property.Name.EndsWith("_Unit")) ||
                    (property.Name.EndsWith("_FormatString")) ||
                    (property.Name.EndsWith("_InputMask")))
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The method IsListProperty distinguishes between list properties and properties of other type.
        /// </summary>
        /// <param name="property">PropertyInfo of the Object to be checked for being a list property</param>
        /// <returns>Reflects if the data property is a list property or not</returns>
        private static bool IsListProperty(System.Reflection.PropertyInfo property)
        {
            // Any IList qualifies, arrays included.
            return (typeof(System.Collections.IList).IsAssignableFrom(property.PropertyType));
        }

        /// <summary>
        /// The method IsReferenceProperty distinguishes between reference properties and properties of other type.
        /// </summary>
        /// <param name="property">PropertyInfo of the Object to be checked for being a reference property</param>
        /// <returns>Reflects if the data property is a reference property or not</returns>
        private static bool IsReferenceProperty(System.Reflection.PropertyInfo property)
        {
            return (typeof(IBusinessObject).IsAssignableFrom(property.PropertyType));
        }

        /// <summary>
        /// The method FindAddedCollectionEntries searches in the collection of the driver object after added elements.
        /// </summary>
        /// <param name="auditTrailList">List where audit trail shall be inserted.</param>
        /// <param name="updatedObj">Collection of updated driver object</param>
        /// <param name="initialObj">Collection of initial driver object</param>
        /// <param name="path">Prefix for the name, normally the name of the property containing the collection.</param>
        private static void FindAddedCollectionEntries(List<AuditTrailEntryType> auditTrailList, IList updatedObj, IList initialObj, string path)
        {
            System.Type objtypeinitial = null;
            System.Type objtypeupdated = null;
            bool founded = false;
            System.Reflection.PropertyInfo propertyIDInfoinitial;
            System.Reflection.PropertyInfo propertyIDInfoupdated;
            object collentryobjectIDinitial;
            object collentryobjectIDupdated;
            //for data property of complex type
            for (int i = 0; i < updatedObj.Count; i++)
            {
                founded = false;
                objtypeinitial = updatedObj[i].GetType();
                propertyIDInfoinitial = objtypeinitial.GetProperty("ObjectID");
                if (propertyIDInfoinitial != null && (AttributeHelper.HasCollectionValidationAttribute(updatedObj[i]) || AttributeHelper.HasSortedCollectionValidationAttribute(updatedObj[i])))
                {
                    collentryobjectIDinitial = propertyIDInfoinitial.GetValue(updatedObj[i], null);
                    for (int j = 0; j < initialObj.Count; j++)
                    {
                        objtypeupdated = initialObj[j].GetType();
                        propertyIDInfoupdated = objtypeupdated.GetProperty("ObjectID");
                        collentryobjectIDupdated = propertyIDInfoupdated.GetValue(initialObj[j], null);
                        if (collentryobjectIDinitial.ToString().CompareTo(collentryobjectIDupdated.ToString()) == 0)
                        {
                            founded = true;
                            break;
                        }
                    }
                    // An updated entry whose ObjectID appears nowhere in the initial list is new.
                    // Matching entries were already handled by the change and move checks in
                    // CompareObjects.
                    if (founded == false)
                    {
                        InsertAddElementEntry(auditTrailList, AppendNameToPath("[]", path), updatedObj[i], i);
                        founded = false;
                    }
                }
                else
                {
                    // Entries without an ObjectID, or without a collection validation attribute, are
                    // matched by position only, as in CompareObjects. Any index past the
                    // end of the initial list counts as added; for example, initial Count 3 and
                    // updated Count 5 give adds at indices 3 and 4.
                    if (i > initialObj.Count - 1)
                    {
                        InsertAddElementEntry(auditTrailList, AppendNameToPath("[]", path), updatedObj[i], i);
                    }
                }
            }
        }

        /// <summary>
        /// The private method CompareScalarProperty compares a scalar property between two objects by using reflection and creates corresponding audit trail entries in the audit trail list.
        /// </summary>
        /// <param name="auditTrailList">List where audit trail shall be inserted.</param>
        /// <param name="initialObj">Object containing the initial state.</param>
        /// <param name="updatedObj">Object containing current state.</param>
        /// <param name="path">Prefix for the name.</param>
        /// <param name="property">PropertyInfo of the scalar property to be compared.</param>
        private static void CompareScalarProperty(List<AuditTrailEntryType> auditTrailList, object initialObj, object updatedObj, string path, System.Reflection.PropertyInfo property)
        {
            System.Type objtypeinitial = initialObj.GetType();
            bool isSpecifiedinitial = false;
            object valueinitial = null;
            bool isSpecifiedupdated = false;
            object valueupdated = null;
            string unitinitial;
            string unitupdated;
            string formatinitial;
            string formatupdated;
            object displayValueinitial = null;
            object displayValueupdated = null;
            GetValue(property, initialObj, out valueinitial, out isSpecifiedinitial, out displayValueinitial, out unitinitial, out formatinitial);
            GetValue(property, updatedObj, out valueupdated, out isSpecifiedupdated, out displayValueupdated, out unitupdated, out formatupdated);
            // Values are compared by their string forms, but the entry records the display values,
            // units and format strings. A change of unit or format alone therefore produces no
            // entry.
            if ((isSpecifiedinitial == true) && (isSpecifiedupdated != false))
            {
                // String.CompareTo is culture-sensitive, so two strings count as different only if
                // the current culture orders them apart.
                if (IsValueDifferent(valueinitial.ToString(), valueupdated.ToString()))
                {
                    InsertChangeScalarEntry(auditTrailList, AppendNameToPath(property.Name, path), displayValueinitial, displayValueupdated, unitinitial, unitupdated, formatinitial, formatupdated);
                }
            }
            else
            {
                if ((isSpecifiedinitial == true) && (isSpecifiedupdated == false))
                {
                    InsertRemoveScalarEntry(auditTrailList, AppendNameToPath(property.Name, path), displayValueinitial, unitinitial, formatinitial);
                }
                else
                {
                    // When neither side is specified, nothing is recorded.
                    if (isSpecifiedinitial == false)
                    {
                        if (isSpecifiedupdated == true)
                        {
                            InsertAddScalarEntry(auditTrailList, AppendNameToPath(property.Name, path), displayValueupdated, unitupdated, formatupdated);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The private method AreValuesDifferent compares two objects using reflection and the specified property.
        /// </summary>
        /// <param name="initialObj">Object containing the initial state.</param>
        /// <param name="updatedObj">Object containing current state.</param>
        /// <param name="property">PropertyInfo of the scalar property to be compared.</param>
        private static bool AreValuesDifferent(object initialObj, object updatedObj, System.Reflection.PropertyInfo property)
        {
            System.Type objtypeinitial = initialObj.GetType();
            bool isSpecifiedinitial = false;
            object valueinitial = null;
            bool isSpecifiedupdated = false;
            object valueupdated = null;
            GetValue(property, initialObj, out valueinitial, out isSpecifiedinitial);
            GetValue(property, updatedObj, out valueupdated, out isSpecifiedupdated);
            if ((isSpecifiedinitial == true) && (isSpecifiedupdated != false))
            {
                // Both values are specified, so neither is null here.
                return (IsValueDifferent(valueinitial.ToString(), valueupdated.ToString()));
            }
            else
            {
                // A value specified on only one side counts as a difference.
                if ((isSpecifiedinitial == false) && (isSpecifiedupdated == false))
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// The private method CompareObjects compares two objects using reflection and creates corresponding audit trail entries in the audit trail list.
        /// </summary>
        /// <param name="auditTrailList">List where audit trail shall be inserted.</param>
        /// <param name="initialObj">Object containing the initial state.</param>
        /// <param name="updatedObj">Object containing current state.</param>
        /// <param name="path">Prefix for the name.</param>
        private static void CompareObjects(List<AuditTrailEntryType> auditTrailList, object initialObj, object updatedObj, string path)
        {
            if ((initialObj == null) || (updatedObj == null))
            {
                throw new ArgumentNullException();
            }

            System.Type objtypeinitial = initialObj.GetType();
            System.Type objtypeupdated = updatedObj.GetType();
            if (objtypeinitial != objtypeupdated)
            {
                // When the runtime types differ, a single Changed entry for the whole object is
                // written at this path, with no per-property detail.
                InsertChangeObjectEntry(auditTrailList, path, initialObj, updatedObj);
            }
            else
            {
                //Because of composition clones the restore of the original objectIDs at collection entries is necessary to detect, which entry is equal in updated and previous objects
                ObjectIDRestauration objectIDsRestorator = new ObjectIDRestauration();

                System.Reflection.PropertyInfo[] propertiescurrent = objtypeinitial.GetProperties();
                for (int i = 0; i < propertiescurrent.Length; i++)
                {
                    // Properties that carry the no-limit-check attribute are excluded from the
                    // comparison.
                    if (AttributeHelper.HasNoLimitCheckAttribute(propertiescurrent[i]) == false)
                    {
                        // Example: with path "Trigger" and property "Channels", this gives
                        // "Trigger_Channels", and list entries are then named
                        // "Trigger_Channels_[]".
                        string thisPropertyPath = AppendNameToPath(propertiescurrent[i].Name, path);
                        // for scalar property
                        if (IsScalarProperty(propertiescurrent[i]))
                        {
                            // The plain parent path is passed here because CompareScalarProperty
                            // appends the property name itself.
                            CompareScalarProperty(auditTrailList, initialObj, updatedObj, path, propertiescurrent[i]);
                        }
                        //For list properties
                        else if (IsListProperty(propertiescurrent[i]))
                        {
                            System.Collections.IList propertycollectioninitial = (System.Collections.IList)(propertiescurrent[i].GetValue(initialObj, null)) ?? new List<object>();
                            System.Collections.IList propertycollectionupdated = (System.Collections.IList)(propertiescurrent[i].GetValue(updatedObj, null)) ?? new List<object>();
                            //get 'xyz'Specified value
                            System.Reflection.PropertyInfo specifiedinfo = objtypeinitial.GetProperty(propertiescurrent[i].Name + SPECIFIED);
                            // A list whose xyzSpecified flag is false counts as empty. If one side
                            // is unspecified, every entry on the other side is reported as added
                            // or removed.
                            if ((specifiedinfo != null) && ((bool)specifiedinfo.GetValue(initialObj, null) == false))
                            {
                                propertycollectioninitial = new List<object>();
                            }
                            if ((specifiedinfo != null) && ((bool)specifiedinfo.GetValue(updatedObj, null) == false))
                            {
                                propertycollectionupdated = new List<object>();
                            }
                            //The objectIDs of updated object are restored to be able to find all audit trail points

                            if (propertycollectioninitial.Count > 0 && propertycollectioninitial[0] is IEntryWithRestorableObjectID) 
                            {
                                objectIDsRestorator.UpdateReference(propertycollectioninitial);
                                objectIDsRestorator.RestoreIDs(propertycollectionupdated);
                            }
                            for (int j = 0; j < propertycollectioninitial.Count; j++)
                            {
                                // The validation attribute of the first initial entry decides how
                                // the whole list is matched. With the collection attribute,
                                // entries are paired by ObjectID and their order is ignored. With
                                // the sorted attribute, they are paired by ObjectID and a change
                                // of position is also reported. Without either attribute, entries
                                // are paired by index.
                                if (AttributeHelper.HasCollectionValidationAttribute(propertycollectioninitial[0]))
                                {
                                    int foundindex = FindCollectionEntry(propertycollectioninitial[j], propertycollectionupdated);
                                    if (foundindex >= 0)
                                    {
                                        if (AreObjectsDifferent(propertycollectioninitial[j], propertycollectionupdated[foundindex]))
                                        {
                                            InsertChangeElementEntry(auditTrailList, AppendNameToPath("[]", thisPropertyPath), propertycollectioninitial[j], propertycollectionupdated[foundindex], j, foundindex);
                                        }
                                    }
                                    else
                                    {
                                        InsertRemoveElementEntry(auditTrailList, AppendNameToPath("[]", thisPropertyPath), propertycollectioninitial[j], j);
                                    }
                                }
                                else if (AttributeHelper.HasSortedCollectionValidationAttribute(propertycollectioninitial[0]))
                                {
                                    int foundIndex = FindCollectionEntry(propertycollectioninitial[j], propertycollectionupdated);
                                    if (foundIndex >= 0)
                                    {
                                        if (foundIndex != j)
                                        {
                                            InsertMoveElementEntry(auditTrailList, AppendNameToPath("[]", thisPropertyPath), propertycollectioninitial[j], propertycollectionupdated[foundIndex], j, foundIndex);
                                        }
                                        if (AreObjectsDifferent(propertycollectioninitial[j], propertycollectionupdated[foundIndex]))
                                        {
                                            InsertChangeElementEntry(auditTrailList, AppendNameToPath("[]", thisPropertyPath), propertycollectioninitial[j], propertycollectionupdated[foundIndex], j, foundIndex);
                                        }
                                    }
                                    else
                                    {
                                        InsertRemoveElementEntry(auditTrailList, AppendNameToPath("[]", thisPropertyPath), propertycollectioninitial[j], j);
                                    }
                                }
                                else
                                {
                                    // In positional mode the entry at index j is compared with the
                                    // updated entry at the same index. Initial entries beyond the
                                    // updated count are reported as removed, and updated entries
                                    // beyond the initial count are reported as added.
                                    if (j < propertycollectionupdated.Count)
                                    {
                                        if (AreObjectsDifferent(propertycollectioninitial[j], propertycollectionupdated[j]))
                                        {
                                            InsertChangeElementEntry(auditTrailList, AppendNameToPath("[]", thisPropertyPath), propertycollectioninitial[j], propertycollectionupdated[j], j, j);
                                        }
                                    }
                                    else
                                    {
                                        InsertRemoveElementEntry(auditTrailList, AppendNameToPath("[]", thisPropertyPath), propertycollectioninitial[j], j);
                                    }
                                }
                            }
                            // Added entries are looked for only after every initial entry has been
                            // checked. So for each list, the change, move and remove entries come
                            // first in the trail and the add entries follow.
                            FindAddedCollectionEntries(auditTrailList, propertycollectionupdated, propertycollectioninitial, thisPropertyPath);
                        }
                        //For reference properties
                        else if (IsReferenceProperty(propertiescurrent[i]))
                        {
                            bool isSpecifiedinitial;
                            object valueinitial;
                            GetValue(propertiescurrent[i], initialObj, out valueinitial, out isSpecifiedinitial);
                            bool isSpecifiedupdated;
                            object valueupdated;
                            GetValue(propertiescurrent[i], updatedObj, out valueupdated, out isSpecifiedupdated);
                            // A specified sub-object on both sides is compared property by
                            // property. If it is specified on only one side, all of its content is
                            // reported as added or deleted. If it is unspecified on both sides,
                            // nothing is written.
                            if ((isSpecifiedinitial == true) && (isSpecifiedupdated != false))
                            {
												CompareObjects(auditTrailList, valueinitial, valueupdated, thisPropertyPath);
                            }
                            else if (!isSpecifiedinitial && isSpecifiedupdated != false)
                            {
                                CreateRecursiveAuditEntries(auditTrailList, valueupdated, OperationEnum.Added, thisPropertyPath);
                            }
                            else if (isSpecifiedinitial && !isSpecifiedupdated)
                            {
                                CreateRecursiveAuditEntries(auditTrailList, valueinitial, OperationEnum.Deleted, thisPropertyPath);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The private method AreObjectsDifferent checks two objects according to its reflection representation if they are different.
        /// </summary>
        /// <param name="initialObj">Object containing the initial state.</param>
        /// <param name="updatedObj">Object containing current state.</param>
        private static bool AreObjectsDifferent(object initialObj, object updatedObj)
        {
            if ((initialObj == null) || (updatedObj == null))
            {
                throw new ArgumentNullException();
            }
            
            System.Type objtypeinitial = initialObj.GetType();
            System.Type objtypeupdated = updatedObj.GetType();
            if (objtypeinitial != objtypeupdated)
            {
                return true;
            }
            System.Reflection.PropertyInfo[] propertiescurrent = objtypeinitial.GetProperties();
            for (int i = 0; i < propertiescurrent.Length; i++)
            {
                if (AttributeHelper.HasNoLimitCheckAttribute(propertiescurrent[i]) == false)
                {
                    // for scalar property
                    if (IsScalarProperty(propertiescurrent[i]))
                    {
                        if (AreValuesDifferent(initialObj, updatedObj, propertiescurrent[i]))
                        {
                            return true;
                        }
                    }
                    //For list properties
                    else if (IsListProperty(propertiescurrent[i]))
                    {
                        System.Collections.IList propertycollectioninitial = (System.Collections.IList)(propertiescurrent[i].GetValue(initialObj, null)) ?? new List<object>();
                        System.Collections.IList propertycollectionupdated = (System.Collections.IList)(propertiescurrent[i].GetValue(updatedObj, null)) ?? new List<object>();
                        // Lists of different lengths are different at once, with no need to look
                        // at their entries.
                        if (propertycollectioninitial.Count != propertycollectionupdated.Count)
                        {
                            return true;
                        }
                        for (int j = 0; j < propertycollectioninitial.Count; j++)
                        {
                            if (AttributeHelper.HasCollectionValidationAttribute(propertycollectioninitial[0]))
                            {
                                int foundindex = FindCollectionEntry(propertycollectioninitial[j], propertycollectionupdated);
                                if (foundindex >= 0)
                                {
                                    if (AreObjectsDifferent(propertycollectioninitial[j], propertycollectionupdated[foundindex]))
                                    {
                                        return true;
                                    }
                                }
                                else
                                {
                                    return true;
                                }
                            }
                            else if (AttributeHelper.HasSortedCollectionValidationAttribute(propertycollectioninitial[0]))
                            {
                                int foundIndex = FindCollectionEntry(propertycollectioninitial[j], propertycollectionupdated);
                                if (foundIndex >= 0)
                                {
                                    // In a sorted list a position change alone makes the objects
                                    // different.
                                    if (foundIndex != j)
                                    {
                                        return true;
                                    }
                                    if (AreObjectsDifferent(propertycollectioninitial[j], propertycollectionupdated[foundIndex]))
                                    {
                                        return true;
                                    }
                                }
                                else
                                {
                                    return true;
                                }
                            }
                            else
                            {
                                // This positional branch runs only when the counts are equal, so
                                // index j is always valid in the updated list.
                                if (AreObjectsDifferent(propertycollectioninitial[j], propertycollectionupdated[j]))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                    //For reference properties
                    else if (IsReferenceProperty(propertiescurrent[i]))
                    {
                        bool isSpecifiedinitial;
                        object valueinitial;
                        GetValue(propertiescurrent[i], initialObj, out valueinitial, out isSpecifiedinitial);
                        bool isSpecifiedupdated;
                        object valueupdated;
                        GetValue(propertiescurrent[i], updatedObj, out valueupdated, out isSpecifiedupdated);
                        // The rule is the same as in CompareObjects, but the method stops at the
                        // first difference instead of recording it.
                        if ((isSpecifiedinitial == true) && (isSpecifiedupdated != false))
                        {
                            if (AreObjectsDifferent(valueinitial, valueupdated))
                            {
                                return true;
                            }
                        }
                        else if(!isSpecifiedinitial && isSpecifiedupdated != false)
                        {
                            return true;
                        }
                        else if(isSpecifiedinitial && !isSpecifiedupdated)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// The private method CreateRecursiveAuditEntries traverses the complete driver object for the given operation.
        ///  It starts from the point where a referenced object is added or removed.
        ///  This means that the initial driver object was replaced with new object which was given directly through interface.
        /// </summary>
        /// <param name="auditTrailList">Audit Trail list.</param>
        /// <param name="TraversObj">Object where the Traversor needs to be started.</param>
        /// <param name="operation">Operation to be displayed in the audit trail messages.</param>
        /// <param name="path">Prefix for the name.</param>
        private static void CreateRecursiveAuditEntries(List<AuditTrailEntryType> auditTrailList, object TraversObj, OperationEnum operation, string path)
        {
            // Traversal starts at a present object; a null start throws.
            if (TraversObj == null)
            {
                throw new NullReferenceException();
            }
            System.Type objtype = TraversObj.GetType();
            System.Reflection.PropertyInfo[] properties = objtype.GetProperties();
            for (int i = 0; i < properties.Length; i++)
            {
                if (AttributeHelper.HasNoLimitCheckAttribute(properties[i]) == false)
                {
                    string thisPropertyPath = AppendNameToPath(properties[i].Name, path);
                    // for scalar property
                    if (IsScalarProperty(properties[i]))
                    {
                        object value;
                        bool isSpecified;
                        object displayValue;
                        string unit;
                        string format;
                        GetValue(properties[i], TraversObj, out value, out isSpecified, out displayValue, out unit, out format);
                        // Unspecified scalars are skipped, so an added or deleted object lists
                        // only the values it actually holds.
                        if (isSpecified == true)
                        {
                            if (operation == OperationEnum.Deleted)
                            {
                                InsertRemoveScalarEntry(auditTrailList, thisPropertyPath, displayValue, unit, format);
                            }
                            else if (operation == OperationEnum.Added)
                            {
                                InsertAddScalarEntry(auditTrailList, thisPropertyPath, displayValue, unit, format);
                            }
                        }
                    }
                    //For list properties
                    else if (IsListProperty(properties[i]))
                    {
                        // List entries are reported whole, one entry per element with its index.
                        // They are not traversed any further.
                        IList TraversObjList = (IList)(properties[i].GetValue(TraversObj, null)) ?? new List<object>();
                        for (int j = 0; j < TraversObjList.Count; j++)
                        {
                            if (operation == OperationEnum.Added)
                            {
                                InsertAddElementEntry(auditTrailList, AppendNameToPath("[]", thisPropertyPath), TraversObjList[j], j);
                            }
                            else if (operation == OperationEnum.Deleted)
                            {
                                InsertRemoveElementEntry(auditTrailList, AppendNameToPath("[]", thisPropertyPath), TraversObjList[j], j);
                            }

                        }
                    }
                    //For reference properties
                    else if (IsReferenceProperty(properties[i]))
                    {
                        object refobj;
                        bool isSpecified;
                        GetValue(properties[i], TraversObj, out refobj, out isSpecified);
                        // Only specified sub-objects are descended into, so unspecified branches
                        // leave no entries.
                        if (isSpecified == true)
                        {
                            CreateRecursiveAuditEntries(auditTrailList, refobj, operation, thisPropertyPath);
                        }
                    }
                }
            }
        }

        #region Audit trail
        private static void InsertChangeObjectEntry(List<AuditTrailEntryType> auditTrailList, string name, object oldobject, object newobject)
        {
            // Whole-object change: no units, formats or row indices, which stay at -1.
            AuditTrailEntryType newentry = new AuditTrailEntryType(name, OperationEnum.Changed, oldobject, newobject, "", "", "", "", -1, -1);
            auditTrailList.Add(newentry);
        }

        private static void InsertAddScalarEntry(List<AuditTrailEntryType> auditTrailList, string name, object newobject, string newUnit, string newFormatstring)
        {
            // Added scalar: the old value is null and only the new unit and format are set.
            AuditTrailEntryType newentry = new AuditTrailEntryType(name, OperationEnum.Added, null, newobject, "", newUnit, "", newFormatstring, -1, -1);
            auditTrailList.Add(newentry);
        }

        private static void InsertRemoveScalarEntry(List<AuditTrailEntryType> auditTrailList, string name, object oldobject, string oldUnit, string oldFormatstring)
        {
            // Removed scalar: the new value is null and only the old unit and format are set.
            AuditTrailEntryType newentry = new AuditTrailEntryType(name, OperationEnum.Deleted, oldobject, null, oldUnit, "", oldFormatstring, "", -1, -1);
            auditTrailList.Add(newentry);
        }

        private static void InsertChangeScalarEntry(List<AuditTrailEntryType> auditTrailList, string name, object oldobject, object newobject, string oldUnit, string newUnit, string oldFormatstring, string newFormatstring)
        {
            AuditTrailEntryType newentry = new AuditTrailEntryType(name, OperationEnum.Changed, oldobject, newobject, oldUnit, newUnit, oldFormatstring, newFormatstring, -1, -1);
            auditTrailList.Add(newentry);
        }

        private static void InsertMoveElementEntry(List<AuditTrailEntryType> auditTrailList, string name, object oldobject, object newobject, int oldrowindex, int newrowindex)
        {
            // Moved list element: both row indices are set and units and formats stay empty.
            AuditTrailEntryType newentry = new AuditTrailEntryType(name, OperationEnum.Moved, oldobject, newobject, "", "", "", "", oldrowindex, newrowindex);
            auditTrailList.Add(newentry);
        }

        private static void InsertChangeElementEntry(List<AuditTrailEntryType> auditTrailList, string name, object oldobject, object newobject, int oldrowindex, int newrowindex)
        {
            AuditTrailEntryType newentry = new AuditTrailEntryType(name, OperationEnum.Changed, oldobject, newobject, "", "", "", "", oldrowindex, newrowindex);
            auditTrailList.Add(newentry);
        }

        private static void InsertRemoveElementEntry(List<AuditTrailEntryType> auditTrailList, string name, object oldobject, int oldrowindex)
        {
            // Removed list element: only the old row index is set, and the new index stays at -1.
            AuditTrailEntryType newentry = new AuditTrailEntryType(name, OperationEnum.Deleted, oldobject, null, "", "", "", "", oldrowindex, -1);
            auditTrailList.Add(newentry);
        }

        private static void InsertAddElementEntry(List<AuditTrailEntryType> auditTrailList, string name, object newobject, int newrowindex)
        {
            // Added list element: only the new row index is set, and the old index stays at -1.
            AuditTrailEntryType newentry = new AuditTrailEntryType(name, OperationEnum.Added, null, newobject, "", "", "", "", -1, newrowindex);
            auditTrailList.Add(newentry);
        }

        #endregion

    }

    /// <summary>
    /// The class AuditTrailEntryType represents an audit trail entry.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class AuditTrailEntryType : IAuditTrailEntry
    {
        private OperationEnum m_operation;

        private object m_OldObject;

        private object m_NewObject;

        private string m_ID = "";

        private string m_OldUnit = "";

        private string m_NewUnit = "";

        private string m_OldFormatstring = "";

        private string m_NewFormatstring = "";

        /// <summary>
        /// The constructor never sets this text. It stays "" until it is assigned, and the
        /// plain-text and XML output carry whatever it holds.
        /// </summary>
        private string m_AuditTrailText = "";

        /// <summary>
        /// A row index of -1 means the entry does not refer to a list position.
        /// </summary>
        private int m_OldRowIndex = -1;

        private int m_NewRowIndex = -1;

        /// <summary>
        /// Constructor for class AuditTrailEntryType.
        /// </summary>
        public AuditTrailEntryType()
        {
        }

        /// <summary>
        /// Constructor for class AuditTrailEntryType.
        /// </summary>
        /// <param name="ID">ID of the audit trail entry</param>
        /// <param name="operation">Operation of the audit trail entry</param>
        /// <param name="oldobject">Object from initial state</param>
        /// <param name="newobject">Object from updated state</param>
        /// <param name="oldUnit">Unit of the object from initial state</param>
        /// <param name="newUnit">Unit of the object from updated state</param>
        /// <param name="oldFormatstring">Precision format of the object from initial state</param>
        /// <param name="newFormatstring">Precision format of the object from the updated state</param>
        /// <param name="oldrowindex">Row index of the object in the collection from initial state</param>
        /// <param name="newrowindex">Row index of the object in the collection from updated state</param>
        public AuditTrailEntryType(string ID, OperationEnum operation, object oldobject, object newobject, string oldUnit, string newUnit, string oldFormatstring, string newFormatstring, int oldrowindex, int newrowindex)
        {
            this.m_ID = ID;
            this.m_operation = operation;
            this.m_OldObject = oldobject;
            this.m_NewObject = newobject;
            this.m_OldRowIndex = oldrowindex;
            this.m_NewRowIndex = newrowindex;
            this.m_NewUnit = newUnit;
            this.m_OldUnit = oldUnit;
            this.m_NewFormatstring = newFormatstring;
            this.m_OldFormatstring = oldFormatstring;
        }

        /// <summary>
        /// The path-style name, for example "Trigger_Channels_[]", is held only in memory and is
        /// not written to XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ID
        {
            get
            {
                return this.m_ID;
            }
            set
            {
                if ((value != this.m_ID))
                {
                    this.m_ID = value;
                }
            }
        }

        public OperationEnum Operation
        {
            get
            {
                return this.m_operation;
            }
            set
            {
                if ((value != this.m_operation))
                {
                    this.m_operation = value;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public object OldObject
        {
            get
            {
                return this.m_OldObject;
            }
            set
            {
                if ((value != this.m_OldObject))
                {
                    this.m_OldObject = value;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public object NewObject
        {
            get
            {
                return this.m_NewObject;
            }
            set
            {
                if ((value != this.m_NewObject))
                {
                    this.m_NewObject = value;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string OldUnit
        {
            get
            {
                return this.m_OldUnit;
            }
            set
            {
                if ((value != this.m_OldUnit))
                {
                    this.m_OldUnit = value;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string NewUnit
        {
            get
            {
                return this.m_NewUnit;
            }
            set
            {
                if ((value != this.m_NewUnit))
                {
                    this.m_NewUnit = value;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string OldFormatString
        {
            get
            {
                return this.m_OldFormatstring;
            }
            set
            {
                if ((value != this.m_OldFormatstring))
                {
                    this.m_OldFormatstring = value;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string NewFormatString
        {
            get
            {
                return this.m_NewFormatstring;
            }
            set
            {
                if ((value != this.m_NewFormatstring))
                {
                    this.m_NewFormatstring = value;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int OldRowIndex
        {
            get
            {
                return this.m_OldRowIndex;
            }
            set
            {
                if ((value != this.m_OldRowIndex))
                {
                    this.m_OldRowIndex = value;
                }
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int NewRowIndex
        {
            get
            {
                return this.m_NewRowIndex;
            }
            set
            {
                if ((value != this.m_NewRowIndex))
                {
                    this.m_NewRowIndex = value;
                }
            }
        }

        public string AuditTrailText
        {
            get
            {
                return this.m_AuditTrailText;
            }
            set
            {
                if ((value != this.m_AuditTrailText))
                {
                    this.m_AuditTrailText = value;
                }
            }
        }
    }
    //configversioning : end
}
