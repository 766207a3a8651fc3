/*
 * Converts a PrepPumpClusterMethod object graph to XML and back through an XmlSerializer subclass
 * whose writer and reader each give every nested type its own method, so the call tree follows the
 * element tree. Create returns PrepPumpClusterMethodSerializer. The XmlSerializer base gets a
 * writer or reader from XmlSerializer1 and then calls Write28_PrepPumpClusterMethod or
 * Read28_PrepPumpClusterMethod. The writer emits children in a fixed order and leaves out optional
 * values whose Specified flag is false. The reader accepts children in any order, keeps the first
 * copy of a repeated member and passes unexpected nodes to UnknownNode. Timetable entries are
 * polymorphic: the writer tags each one with xsi:type and the reader dispatches on that tag,
 * comparing names by reference against strings that InitIDs must store before any read.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using Agilent.LCDrivers.PrepPumpCluster.Serializer;

namespace GeneratedSerializers
{
    /// <summary>
    /// Public entry point. Callers get a serializer from Create and never touch the nested Content
    /// types, which stay private to this class.
    /// </summary>
    public static class PrepPumpClusterMethodSerializer
    {
        /// <summary>
        /// Returns a new serializer on every call. Serialize and Deserialize on it obtain their
        /// writer or reader through CreateWriter or CreateReader, so the per-document state lives
        /// in those objects, not in the returned instance.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create()
        {
            return new Content.PrepPumpClusterMethodSerializer();
        }

        /// <summary>
        /// Holds the writer, the reader, the serializer pair and the contract together. The element
        /// and attribute names the writer emits must match, one for one, the names the reader
        /// compares against, so a rename on one side has to be made on the other.
        /// </summary>
        private static class Content
        {
            #region Writer
            /// <summary>
            /// Turns a PrepPumpClusterMethod graph into XML. Each WriteNN method emits one element
            /// for one declared type and calls the methods for its nested objects, so the element
            /// nesting follows the call nesting. Every method takes the element name n and
            /// namespace ns from its caller, which lets one type be written under different element
            /// names.
            /// </summary>
            public class XmlSerializationWriterPrepPumpClusterMethod : System.Xml.Serialization.XmlSerializationWriter
            {
                /// <summary>
                /// Top-level write. It starts the document, then writes the root element
                /// PrepPumpClusterMethod. A null argument still produces a document with a root
                /// element, so the output always holds exactly one root.
                /// </summary>
                public void Write28_PrepPumpClusterMethod(object o)
                {
                    // Starts the XML document before the root is written. The root element has to
                    // follow the document start, so this call must stay first.
                    WriteStartDocument();
                    if (o == null)
                    {
                        // A null method becomes an empty PrepPumpClusterMethod element, not
                        // xsi:nil. Traced through Read27_PrepPumpClusterMethod, that empty element
                        // reads back as a new PrepPumpClusterMethod with constructor defaults, not
                        // as null.
                        WriteEmptyTag(@"PrepPumpClusterMethod", @"");
                        return;
                    }
                    // Starts a fresh set of objects in use for this document. WriteStartElement
                    // consults that set to detect an object nested inside itself, and
                    // WriteEndElement clears each entry again.
                    TopLevelElement();
                    // Passes isNullable false and needType false, so the object must be exactly
                    // PrepPumpClusterMethod. A subclass instance makes Write27 throw instead of
                    // being written.
                    Write27_PrepPumpClusterMethod(@"PrepPumpClusterMethod", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethod)o), false, false);
                }

                /// <summary>
                /// Writes the method element. All attributes come first, because an XmlWriter
                /// cannot add attributes once child content has begun. The child elements follow in
                /// a fixed order that Read27_PrepPumpClusterMethod does not rely on. Members
                /// declared on MethodBaseType are reached through casts to that class; the rest are
                /// read from o directly.
                /// </summary>
                private void Write27_PrepPumpClusterMethod(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethod o, bool isNullable, bool needType)
                {
                    // The cast to object makes this a plain reference test, so no == operator
                    // defined on the type takes part in it.
                    if ((object)o == null)
                    {
                        // Only acts when isNullable is true, and no call in this file passes true.
                        // A null nested object is therefore left out of the output entirely.
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // With needType false, the object sits in a property of its declared type. A
                    // derived runtime type throws here instead of being written without its extra
                    // members.
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethod)) throw CreateUnknownTypeException(o);
                    }

                    // Passing o makes the base writer mark it as in use until WriteEndElement(o)
                    // at the end of this method. Those two calls must stay paired with the same
                    // object, or the in-use check fails or leaks entries.
                    WriteStartElement(n, ns, o, false, null);
                    // Only reached with needType true, which no caller passes to this method. It
                    // would add an xsi:type attribute to the element.
                    if (needType) WriteXsiType(null, @"");

                    // WriteAttribute writes nothing for a null string. A method whose ModuleType
                    // is null has no ModuleType attribute, and Read27 then leaves that property as
                    // the constructor set it. schemaVersion behaves the same way.
                    WriteAttribute(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ModuleType);
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaVersion);
                    // schemaSI is an int and can never be null, so schemaSISpecified records
                    // whether it is present. Read27 sets the flag whenever the attribute appears,
                    // so the pair round-trips. For example, a schemaSI of 3 with the flag false
                    // writes no attribute and reads back with the flag still false.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaSISpecified)
                    {
                        WriteAttribute(@"schemaSI", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaSI));
                    }
                    // ModuleOptions is the last attribute. Any new attribute must be added before
                    // the first WriteElementString below, because attributes cannot follow child
                    // content.
                    WriteAttribute(@"ModuleOptions", @"", o.ModuleOptions);
                    // ConfigurationXml goes through the escaping WriteElementString. Markup stored
                    // in it is written as character data, and Read27 gets the original string back
                    // through ReadElementString. A null value writes no element.
                    WriteElementString(@"ConfigurationXml", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ConfigurationXml);
                    // Timetable and the other nested objects below are written with isNullable
                    // false. A null property therefore produces no element at all, and reading
                    // leaves that property as constructed.
                    Write10_MethodBaseTypeTimetable(@"Timetable", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).Timetable, false, false);
                    Write13_StopTimeParams(@"StopTime", @"", o.StopTime, false, false);
                    Write15_PostTimeParams(@"PostTime", @"", o.PostTime, false, false);
                    // Main is written only when MainSpecified is set. Read27 sets that flag when
                    // the element is present, which keeps an absent Main distinct from a Main of
                    // zero.
                    if (o.MainSpecified)
                    {
                        // Written raw, without escaping. This is sound here because
                        // XmlConvert.ToString of an int gives only digits and an optional minus
                        // sign.
                        WriteElementStringRaw(@"Main", @"", System.Xml.XmlConvert.ToString(o.Main));
                    }
                    Write16_LCMethodBaseTypeExtContacts(@"ExtContacts", @"", o.ExtContacts, false, false);
                    // Flow, LowPressureLimit and HighPressureLimit have no Specified flag and are
                    // always written. XmlConvert.ToString(double) uses invariant formatting, so
                    // 0.5 is written as 0.5 on any culture, and positive infinity is written as
                    // INF.
                    WriteElementStringRaw(@"Flow", @"", System.Xml.XmlConvert.ToString(o.Flow));
                    Write19_Item(@"SolventComposition", @"", o.SolventComposition, false, false);
                    WriteElementStringRaw(@"LowPressureLimit", @"", System.Xml.XmlConvert.ToString(o.LowPressureLimit));
                    WriteElementStringRaw(@"HighPressureLimit", @"", System.Xml.XmlConvert.ToString(o.HighPressureLimit));
                    // The purge settings go into a nested element. Inside it, the purge value is
                    // written only when its own flag is set.
                    Write21_AutomaticPurgeType(@"AutomaticPurge", @"", o.AutomaticPurge, false, false);
                    // PumpSubMethods is the last child written. The reader accepts it in any
                    // position among the children.
                    Write26_Item(@"PumpSubMethods", @"", o.PumpSubMethods, false, false);
                    // Closes the element and removes o from the in-use set that WriteStartElement
                    // added it to.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the PumpSubMethods wrapper with one PumpSubMethod child per list item, in
                /// list order. A null wrapper writes nothing. A wrapper whose list is null or empty
                /// writes an empty element, which Read26_Item reads back as a wrapper holding an
                /// empty list.
                /// </summary>
                private void Write26_Item(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodPumpSubMethods o, bool isNullable, bool needType)
                {
                    if (o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodPumpSubMethods)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");

                    {
                        // Copies the list reference once, so the loop below indexes the same list
                        // throughout the write.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubMethodType> a = o.PumpSubMethod;
                        // A null list is treated like an empty one: the wrapper element still
                        // opens and closes, just with no children.
                        if (a != null)
                        {
                            // Each item is written with needType false, so it must be exactly
                            // PumpSubMethodType. A null item is dropped by Write25: a list [a,
                            // null, b] yields two PumpSubMethod elements and reads back as a list
                            // of two.
                            for (int ia = 0; ia < a.Count; ia++)
                            {
                                Write25_PumpSubMethodType(@"PumpSubMethod", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubMethodType)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one pump sub-method. Its three numbers come first, then the nested
                /// Compressibility and ExtContacts elements, in the same order as the names
                /// Read25_PumpSubMethodType lists for UnknownNode.
                /// </summary>
                private void Write25_PumpSubMethodType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubMethodType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubMethodType)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    // Never reached from this file's callers, since all pass needType false. If it
                    // were reached, it would name PumpSubMethodType as the xsi:type.
                    if (needType) WriteXsiType(@"PumpSubMethodType", @"");

                    // PumpChannel is an int, written in invariant digits. MaximumFlowRamp and
                    // FlowRampDown on the next lines are doubles. All three are written on every
                    // call, because they have no Specified flag.
                    WriteElementStringRaw(@"PumpChannel", @"", System.Xml.XmlConvert.ToString(o.PumpChannel));
                    WriteElementStringRaw(@"MaximumFlowRamp", @"", System.Xml.XmlConvert.ToString(o.MaximumFlowRamp));
                    WriteElementStringRaw(@"FlowRampDown", @"", System.Xml.XmlConvert.ToString(o.FlowRampDown));
                    // A null Compressibility or ExtContacts writes no element. Read25 then leaves
                    // that property as the constructor set it.
                    Write23_CompressibilityType(@"Compressibility", @"", o.Compressibility, false, false);
                    Write24_ClusterExtContacts(@"ExtContacts", @"", o.ExtContacts, false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the four contact states of one sub-method. Each state is turned into text
                /// by Write4_ExtContactsModeEnum, so one value outside the enum aborts the whole
                /// serialization with an exception.
                /// </summary>
                private void Write24_ClusterExtContacts(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ClusterExtContacts o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ClusterExtContacts)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ClusterExtContacts", @"");

                    // The contacts are enum values that cannot be null, so all four elements,
                    // Contact1 to Contact4, are written every time.
                    WriteElementString(@"Contact1", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ClusterExtContacts)o).Contact1));
                    WriteElementString(@"Contact2", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ClusterExtContacts)o).Contact2));
                    WriteElementString(@"Contact3", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ClusterExtContacts)o).Contact3));
                    WriteElementString(@"Contact4", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ClusterExtContacts)o).Contact4));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps an ExtContactsModeEnum value to the exact text Read4_ExtContactsModeEnum
                /// accepts. A value outside the three named members throws instead of writing text
                /// the reader would reject: for example, (ExtContactsModeEnum)7 throws with 7 in
                /// the message.
                /// </summary>
                private string Write4_ExtContactsModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open: s = @"ExtCont_Open"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed: s = @"ExtCont_Closed"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet: s = @"ExtCont_NotSet"; break;
                    // The value is widened to Int64 and formatted in invariant culture, so the
                    // message shows the plain number whatever the enum's underlying type.
                    default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes the compressibility settings. The mode is always written; the numeric
                /// value is written only when CompressibilityValueSetSpecified is set.
                /// </summary>
                private void Write23_CompressibilityType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityType)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"CompressibilityType", @"");

                    // The mode is written through Write22_CompressibilityModeEnum, which throws
                    // for any value that is not one of its two members.
                    WriteElementString(@"CompressibilityMode", @"", Write22_CompressibilityModeEnum(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityType)o).CompressibilityMode));
                    // The flag is checked on its own, not against the mode. A mode of
                    // NoCompensation with the flag set still writes the value, and
                    // Read23_CompressibilityType restores both.
                    if (((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityType)o).CompressibilityValueSetSpecified)
                    {
                        WriteElementStringRaw(@"CompressibilityValueSet", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityType)o).CompressibilityValueSet));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps the two CompressibilityModeEnum members to their names. The name
                /// CompressibilityValueSet appears here as element text, and in Write23 as an
                /// element name; the reader keeps the two apart by position.
                /// </summary>
                private string Write22_CompressibilityModeEnum(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityModeEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                    case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityModeEnum.CompressibilityValueSet: s = @"CompressibilityValueSet"; break;
                    case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityModeEnum.NoCompensation: s = @"NoCompensation"; break;
                    // Any numeric value other than the two members throws, so the output never
                    // holds a mode that Read22_CompressibilityModeEnum would refuse.
                    default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes the automatic purge settings, with the same layout as compressibility:
                /// the mode always, the value only when AutomaticPurgeValueSetSpecified is set.
                /// </summary>
                private void Write21_AutomaticPurgeType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeType)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"AutomaticPurgeType", @"");

                    WriteElementString(@"AutomaticPurgeMode", @"", Write20_AutomaticPurgeModeEnum(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeType)o).AutomaticPurgeMode));
                    // As with compressibility, the flag alone decides whether the value is
                    // written. A value set while the flag is false is not written and will not
                    // survive a round trip.
                    if (((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeType)o).AutomaticPurgeValueSetSpecified)
                    {
                        WriteElementStringRaw(@"AutomaticPurgeValueSet", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeType)o).AutomaticPurgeValueSet));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps the two AutomaticPurgeModeEnum members to their names. The text must match
                /// Read20_AutomaticPurgeModeEnum exactly, because that method compares with case
                /// sensitivity.
                /// </summary>
                private string Write20_AutomaticPurgeModeEnum(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeModeEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                    case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeModeEnum.AutomaticPurgeValueSet: s = @"AutomaticPurgeValueSet"; break;
                    case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeModeEnum.NoAutomaticPurge: s = @"NoAutomaticPurge"; break;
                    // Any other numeric value throws with the number in the message, and the write
                    // stops there.
                    default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes the SolventComposition wrapper with one SolventElement child per list
                /// item. A null list gives an empty wrapper element, just like Write26_Item does
                /// for sub-methods.
                /// </summary>
                private void Write19_Item(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodSolventComposition o, bool isNullable, bool needType)
                {
                    if (o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodSolventComposition)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");

                    {
                        // Reads the list reference once; the loop below walks that same list.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType> a = o.SolventElement;
                        if (a != null)
                        {
                            for (int ia = 0; ia < a.Count; ia++)
                            {
                                // Items must be exactly SolventElementType. A null item writes
                                // nothing, so the list read back is shorter than the one written
                                // by one for each null.
                                Write18_SolventElementType(@"SolventElement", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one solvent entry, made of a pump channel, a solvent name and a
                /// percentage.
                /// </summary>
                private void Write18_SolventElementType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType o, bool isNullable, bool needType)
                {
                    if (o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SolventElementType", @"");

                    WriteElementStringRaw(@"PumpChannel", @"", System.Xml.XmlConvert.ToString(o.PumpChannel));
                    // SolventName goes through the escaping WriteElementString, so characters such
                    // as < and & are written as escaped text. A null name writes no SolventName
                    // element.
                    WriteElementString(@"SolventName", @"", o.SolventName);
                    // Percentage is a double, written with invariant formatting; 12.5 is written
                    // as 12.5.
                    WriteElementStringRaw(@"Percentage", @"", System.Xml.XmlConvert.ToString(o.Percentage));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the method-level ExtContacts. It has the same four-element layout and the
                /// same enum conversion as Write24_ClusterExtContacts, but it takes a separate
                /// class. The element name ExtContacts is shared, and the enclosing element decides
                /// which class the reader builds.
                /// </summary>
                private void Write16_LCMethodBaseTypeExtContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    // Like the other wrapper types, this one would pass null as the xsi:type name,
                    // but needType is always false here.
                    if (needType) WriteXsiType(null, @"");

                    // Each contact is converted with Write4_ExtContactsModeEnum. An undefined
                    // state throws before its element is started.
                    WriteElementString(@"Contact1", @"", Write4_ExtContactsModeEnum(o.Contact1));
                    WriteElementString(@"Contact2", @"", Write4_ExtContactsModeEnum(o.Contact2));
                    WriteElementString(@"Contact3", @"", Write4_ExtContactsModeEnum(o.Contact3));
                    WriteElementString(@"Contact4", @"", Write4_ExtContactsModeEnum(o.Contact4));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the PostTime settings: the mode always, the value only when
                /// PostTimeValueSpecified is set.
                /// </summary>
                private void Write15_PostTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PostTimeParams", @"");

                    // The mode text comes from Write14_PostTimeMode, which accepts only
                    // PostTime_Off and PostTime_Set.
                    WriteElementString(@"PostTimeMode", @"", Write14_PostTimeMode(o.PostTimeMode));
                    // For example, mode PostTime_Set with value 5 and the flag set writes both
                    // elements. With the flag false, only the mode is written, and the reader
                    // leaves PostTimeValueSpecified false.
                    if (o.PostTimeValueSpecified)
                    {
                        WriteElementStringRaw(@"PostTimeValue", @"", System.Xml.XmlConvert.ToString(o.PostTimeValue));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps the two PostTimeMode members to their names. Any other numeric value throws
                /// with that number in the message.
                /// </summary>
                private string Write14_PostTimeMode(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v)
                {
                    string s = null;
                    switch (v)
                    {
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off: s = @"PostTime_Off"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set: s = @"PostTime_Set"; break;
                    default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode");
                    }
                    return s;
                }

                /// <summary>
                /// Writes the StopTime settings: the mode always, the numeric value only when
                /// StopTimeValueSpecified is set.
                /// </summary>
                private void Write13_StopTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"StopTimeParams", @"");

                    WriteElementString(@"StopTimeMode", @"", Write12_StopTimeModeEnum(o.StopTimeMode));
                    // The flag alone controls the value element, so StopTime_NoLimit with the flag
                    // set still writes StopTimeValue.
                    if (o.StopTimeValueSpecified)
                    {
                        WriteElementStringRaw(@"StopTimeValue", @"", System.Xml.XmlConvert.ToString(o.StopTimeValue));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps the two StopTimeModeEnum members to their names. Any other numeric value
                /// throws.
                /// </summary>
                private string Write12_StopTimeModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit: s = @"StopTime_NoLimit"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set: s = @"StopTime_Set"; break;
                    default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes the Timetable wrapper. Each entry is dispatched on its runtime type
                /// through Write2_TimeTableEntryBaseType, and entries are written in list order.
                /// </summary>
                private void Write10_MethodBaseTypeTimetable(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType)
                {
                    if (o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");

                    {
                        // A null TimetableEntry list writes an empty Timetable element, which
                        // Read10 reads back as an empty list.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a = o.TimetableEntry;
                        if (a != null)
                        {
                            for (int ia = 0; ia < a.Count; ia++)
                            {
                                // Passes needType false. Write2 chooses the subtype writer from
                                // the runtime type and turns needType on for it.
                                Write2_TimeTableEntryBaseType(@"TimetableEntry", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Sends a timetable entry to the writer for its exact runtime type. That writer is
                /// called with needType true, so it tags the element with xsi:type and
                /// Read2_TimeTableEntryBaseType can rebuild the right subtype. The element name
                /// stays TimetableEntry for every subtype.
                /// </summary>
                private void Write2_TimeTableEntryBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // All the dispatching sits inside this branch. The only caller passes needType
                    // false, so the branch always runs.
                    if (!needType)
                    {
                        // Uses exact Type equality, not an is-test. A class derived from
                        // ChangeFlowType, for example, matches no branch and reaches the final
                        // throw.
                        System.Type t = o.GetType();
                        if (t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType))
                        {
                            // An instance whose type is exactly TimeTableEntryBaseType returns
                            // without writing anything. This fits Read2, which cannot build the
                            // base type and throws for an entry that names no derived type.
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeSolventCompositionType))
                        {
                            // needType true makes Write9 skip its exact-type check and add
                            // xsi:type ChangeSolventCompositionType. The output looks like
                            // <TimetableEntry xsi:type="ChangeSolventCompositionType"
                            // ObjectID="...">.
                            Write9_ChangeSolventCompositionType(n, ns, (global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeSolventCompositionType)o, isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeClusterExternalContactsType))
                        {
                            // Write8_Item is the writer for ChangeClusterExternalContactsType. Its
                            // xsi:type name is the one the reader holds in id49_Item.
                            Write8_Item(n, ns, (global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeClusterExternalContactsType)o, isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeFlowType))
                        {
                            // Flow changes are written as TimetableEntry with xsi:type
                            // ChangeFlowType, and Read2 sends them to Read7_ChangeFlowType.
                            Write7_ChangeFlowType(n, ns, (global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeFlowType)o, isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangePressureType))
                        {
                            // Pressure changes are written as TimetableEntry with xsi:type
                            // ChangePressureType, and Read2 sends them to
                            // Read6_ChangePressureType.
                            Write6_ChangePressureType(n, ns, (global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangePressureType)o, isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))
                        {
                            // ChangeExternalContacts comes from the shared base library, not the
                            // cluster types, but it is dispatched the same way.
                            Write5_ChangeExternalContacts(n, ns, (global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)o, isNullable, true);
                            return;
                        }
                        else
                            throw CreateUnknownTypeException(o);
                    }
                }

                /// <summary>
                /// Writes an entry that changes one external contact. It carries the ObjectID
                /// attribute, then the Time, then which contact to change and the state to set.
                /// </summary>
                private void Write5_ChangeExternalContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    // Reached from Write2 with needType true, so this element always carries
                    // xsi:type ChangeExternalContacts.
                    if (needType) WriteXsiType(@"ChangeExternalContacts", @"");

                    // ObjectID and Time are declared on TimeTableEntryBaseType and read through
                    // that cast. A null ObjectID writes no attribute.
                    WriteAttribute(@"ObjectID", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).ObjectID);
                    // Time is a double written with invariant formatting. Timetable order in the
                    // output follows list order, not Time.
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).Time));
                    // Contact and ContactState use two different enums: which contact, A to D, and
                    // the state to put it in.
                    WriteElementString(@"Contact", @"", Write3_ExtContactsEnum(o.Contact));
                    WriteElementString(@"ContactState", @"", Write4_ExtContactsModeEnum(o.ContactState));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps the four ExtContactsEnum members to their names. Any other numeric value
                /// throws, as in the other enum writers.
                /// </summary>
                private string Write3_ExtContactsEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A: s = @"ExtContact_A"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B: s = @"ExtContact_B"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C: s = @"ExtContact_C"; break;
                    case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D: s = @"ExtContact_D"; break;
                    default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a timetable entry that sets a new HighPressureLimit at a given Time. This
                /// element name is shared with the method-level HighPressureLimit.
                /// </summary>
                private void Write6_ChangePressureType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangePressureType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangePressureType)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangePressureType", @"");

                    // ObjectID and Time are reached here through the ChangePressureType cast
                    // itself, while Write5 reaches them through the base class.
                    WriteAttribute(@"ObjectID", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangePressureType)o).ObjectID);
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangePressureType)o).Time));
                    WriteElementStringRaw(@"HighPressureLimit", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangePressureType)o).HighPressureLimit));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a timetable entry that sets a new Flow at a given Time. The ObjectID
                /// attribute comes first.
                /// </summary>
                private void Write7_ChangeFlowType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeFlowType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeFlowType)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeFlowType", @"");

                    // A null ObjectID writes no attribute. Read7_ChangeFlowType then leaves it as
                    // the constructor set it.
                    WriteAttribute(@"ObjectID", @"", o.ObjectID);
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(o.Time));
                    WriteElementStringRaw(@"Flow", @"", System.Xml.XmlConvert.ToString(o.Flow));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a timetable entry that changes one contact on a single pump channel. It
                /// extends the ChangeExternalContacts layout with a PumpChannel element between
                /// Time and Contact.
                /// </summary>
                private void Write8_Item(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeClusterExternalContactsType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeClusterExternalContactsType)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeClusterExternalContactsType", @"");

                    WriteAttribute(@"ObjectID", @"", o.ObjectID);
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(o.Time));
                    // PumpChannel is an int, written raw as invariant digits.
                    WriteElementStringRaw(@"PumpChannel", @"", System.Xml.XmlConvert.ToString(o.PumpChannel));
                    // Uses the same two enum converters as Write5, so an undefined Contact or
                    // ContactState throws during the write.
                    WriteElementString(@"Contact", @"", Write3_ExtContactsEnum(o.Contact));
                    WriteElementString(@"ContactState", @"", Write4_ExtContactsModeEnum(o.ContactState));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a timetable entry that sets the four solvent percentages at a given Time.
                /// </summary>
                private void Write9_ChangeSolventCompositionType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeSolventCompositionType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeSolventCompositionType)) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeSolventCompositionType", @"");

                    WriteAttribute(@"ObjectID", @"", o.ObjectID);
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(o.Time));
                    // Each of PercentA to PercentD is written exactly as held. For example, 60,
                    // 40, 0 and 0 produce four elements with those numbers, and the reader
                    // restores them one by one.
                    WriteElementStringRaw(@"PercentA", @"", System.Xml.XmlConvert.ToString(o.PercentA));
                    WriteElementStringRaw(@"PercentB", @"", System.Xml.XmlConvert.ToString(o.PercentB));
                    WriteElementStringRaw(@"PercentC", @"", System.Xml.XmlConvert.ToString(o.PercentC));
                    WriteElementStringRaw(@"PercentD", @"", System.Xml.XmlConvert.ToString(o.PercentD));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Nothing is registered here. Every nested type is written through a direct method
                /// call.
                /// </summary>
                protected override void InitCallbacks()
                {
                }
            }
            #endregion

            #region Reader
            /// <summary>
            /// Rebuilds a PrepPumpClusterMethod graph from XML. Each ReadNN method starts with the
            /// reader on the element's start tag and leaves it just past the matching end tag, so
            /// the caller can go on with the next sibling. Names are compared by reference against
            /// the strings that InitIDs stores.
            /// </summary>
            public class XmlSerializationReaderPrepPumpClusterMethod : System.Xml.Serialization.XmlSerializationReader
            {
                /// <summary>
                /// Top-level read. It returns the method object, or null when the input holds no
                /// element at all.
                /// </summary>
                public object Read28_PrepPumpClusterMethod()
                {
                    object o = null;
                    // Skips the XML declaration, whitespace and comments, so the check below sees
                    // the root node.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // The reference comparison works because the XmlReader returns names from
                        // its NameTable, the same table InitIDs filled. A name string obtained any
                        // other way would never compare equal here.
                        if (((object)Reader.LocalName == (object)id1_PrepPumpClusterMethod) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            // checkType true lets Read27 validate an xsi:type on the root.
                            // isNullable false means xsi:nil on the root is not read.
                            o = Read27_PrepPumpClusterMethod(false, true);
                        }
                        else
                        {
                            // A root element with any other name, for example <PumpMethod>, throws
                            // instead of returning null.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else
                    {
                        // When there is no element, for example in an empty document, the node is
                        // passed to UnknownNode and null is returned.
                        UnknownNode(null, @":PrepPumpClusterMethod");
                    }
                    // Holds the object built by Read27 when the root matched, or null when no
                    // element was found.
                    return (object)o;
                }

                /// <summary>
                /// Builds the method object. It reads the attributes first, then loops over the
                /// child elements. Each member is taken only once, through paramsRead, so a
                /// repeated element goes to UnknownNode and the first value stays.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethod Read27_PrepPumpClusterMethod(bool isNullable, bool checkType)
                {
                    // GetXsiType returns the qualified name from an xsi:type attribute, or null
                    // when the element has none.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // Called with isNullable false from Read28, so ReadNull is skipped and isNull
                    // stays false.
                    if (isNullable) isNull = ReadNull();

                    // An xsi:type is accepted only if its name and its namespace both equal
                    // id2_Item, the name this element type is registered under. Any other xsi:type
                    // throws.
                    if (checkType && !(xsiType == null))
                    {
                        if (((object)xsiType.Name != (object)id2_Item) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    // Properties that the XML does not mention keep whatever value the constructor
                    // gives them.
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethod o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethod();
                    // Each slot follows member order across attributes and elements: 0
                    // ConfigurationXml, 1 Timetable, 2 ModuleType, 3 schemaVersion, 4 schemaSI, 5
                    // StopTime, 6 PostTime, 7 Main, 8 ExtContacts, 9 ModuleOptions, 10 Flow, 11
                    // SolventComposition, 12 LowPressureLimit, 13 HighPressureLimit, 14
                    // AutomaticPurge, 15 PumpSubMethods.
                    bool[] paramsRead = new bool[16];
                    // Visits the attributes in document order. Each recognised attribute is taken
                    // once; a repeat would fall through to UnknownNode.
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!paramsRead[2] && ((object)Reader.LocalName == (object)id3_ModuleType) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ModuleType = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id4_schemaVersion) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaVersion = Reader.Value;
                            paramsRead[3] = true;
                        }
                        else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id5_schemaSI) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaSI = System.Xml.XmlConvert.ToInt32(Reader.Value);
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaSISpecified = true;
                            // schemaSI is parsed with XmlConvert.ToInt32, which throws for text
                            // such as 3.0 or for values beyond the Int32 range. schemaSISpecified
                            // is set with it, so Write27 writes the attribute back.
                            paramsRead[4] = true;
                        }
                        else if (!paramsRead[9] && ((object)Reader.LocalName == (object)id6_ModuleOptions) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            // ModuleOptions is stored as the raw attribute text, with no parsing.
                            o.ModuleOptions = Reader.Value;
                            paramsRead[9] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name))
                        {
                            // xmlns declarations are not data and are passed over. Any other
                            // attribute goes to UnknownNode, together with the expected names for
                            // reporting.
                            UnknownNode(o, @":ModuleType, :schemaVersion, :schemaSI, :ModuleOptions");
                        }
                    }
                    // Moves back from the attributes to the element node, so that IsEmptyElement
                    // and ReadStartElement act on the element itself.
                    Reader.MoveToElement();
                    // A self-closing <PrepPumpClusterMethod ModuleType="X"/> has no children. Skip
                    // moves past it, and the object is returned with only its attribute values
                    // set.
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag. MoveToContent then skips whitespace and comments up
                    // to the first child.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // Loop guard state: a pass counter and the reader's position count taken as
                    // the loop starts. CheckReaderCount compares them after every pass.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // The loop stops at this element's end tag, or when the input runs out.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        // Child elements are matched in any order. Text or other non-element
                        // content at this level goes to UnknownNode.
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // ReadElementString returns the text of a simple element and moves
                            // past it. It throws if the element has child elements of its own.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id7_ConfigurationXml) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ConfigurationXml = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id8_Timetable) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).Timetable = Read10_MethodBaseTypeTimetable(false, true);
                                // Read10_MethodBaseTypeTimetable has returned positioned after
                                // </Timetable>, so this loop continues with the next sibling.
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id9_StopTime) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // StopTime and PostTime are read by their own methods. Those
                                // methods give back new objects even when the elements are empty.
                                o.StopTime = Read13_StopTimeParams(false, true);
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id10_PostTime) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.PostTime = Read15_PostTimeParams(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id11_Main) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // MainSpecified is set along with the value, so Write27 writes
                                // Main back only when the input had it.
                                o.MainSpecified = true;
                                // Main is an int. XmlConvert.ToInt32 rejects text with decimals or
                                // whitespace inside the digits.
                                o.Main = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)Reader.LocalName == (object)id12_ExtContacts) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // The method-level ExtContacts is read as
                                // LCMethodBaseTypeExtContacts. The sub-method one, which has the
                                // same element name, is read as ClusterExtContacts.
                                o.ExtContacts = Read16_LCMethodBaseTypeExtContacts(false, true);
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[10] && ((object)Reader.LocalName == (object)id13_Flow) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Flow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object)Reader.LocalName == (object)id14_SolventComposition) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // Read19_Item returns a wrapper whose list holds every
                                // SolventElement child in document order.
                                o.SolventComposition = Read19_Item(false, true);
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object)Reader.LocalName == (object)id15_LowPressureLimit) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.LowPressureLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object)Reader.LocalName == (object)id16_HighPressureLimit) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // This HighPressureLimit is the method's own. Timed changes to it
                                // are separate ChangePressureType entries in the Timetable.
                                o.HighPressureLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object)Reader.LocalName == (object)id17_AutomaticPurge) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // The purge mode text must be one of the names
                                // Read20_AutomaticPurgeModeEnum knows; anything else throws.
                                o.AutomaticPurge = Read21_AutomaticPurgeType(false, true);
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object)Reader.LocalName == (object)id18_PumpSubMethods) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // Read26_Item collects every PumpSubMethod child. Because this
                                // element is guarded by slot 15, a second PumpSubMethods wrapper
                                // is not merged in; it goes to UnknownNode.
                                o.PumpSubMethods = Read26_Item(false, true);
                                paramsRead[15] = true;
                            }
                            else
                            {
                                // An element with an unexpected name, or a second copy of a member
                                // already read, ends up here. The listed names are passed on only
                                // for reporting.
                                UnknownNode(o, @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Flow, :SolventComposition, :LowPressureLimit, :HighPressureLimit, :AutomaticPurge, :PumpSubMethods");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Flow, :SolventComposition, :LowPressureLimit, :HighPressureLimit, :AutomaticPurge, :PumpSubMethods");
                        }
                        // Moves past whitespace to the next child. CheckReaderCount then checks
                        // whether this pass moved the reader at all.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the end tag, so the caller's reader sits on whatever follows this
                    // element.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the PumpSubMethods wrapper into a new object, creating its list if the
                /// constructor left it null. Every PumpSubMethod child is appended in document
                /// order. Lists have no paramsRead slot, so repeated children are all kept.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodPumpSubMethods Read26_Item(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        // Like the root, this wrapper accepts only id2_Item as both the name and
                        // the namespace of an xsi:type.
                        if (((object)xsiType.Name != (object)id2_Item) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodPumpSubMethods o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodPumpSubMethods();
                    // A list already created by the constructor is kept and appended to, not
                    // replaced.
                    if (o.PumpSubMethod == null) o.PumpSubMethod = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubMethodType>();
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubMethodType> a_1 = o.PumpSubMethod;
                    // The wrapper has no attributes of its own. Any non-xmlns attribute is passed
                    // to UnknownNode.
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    // <PumpSubMethods/> gives a wrapper with an empty list, not null.
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (((object)Reader.LocalName == (object)id19_PumpSubMethod) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // For example, three PumpSubMethod children give a list of three
                                // items in that order, each built by Read25_PumpSubMethodType.
                                if (a_1 == null) Reader.Skip(); else a_1.Add(Read25_PumpSubMethodType(false, true));
                            }
                            else
                            {
                                // Other element names inside the wrapper are reported and passed
                                // over; they are not added to the list.
                                UnknownNode(o, @":PumpSubMethod");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":PumpSubMethod");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Leaves the reader after </PumpSubMethods> for Read27 to continue.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one pump sub-method: three numbers and two nested elements, in any order,
                /// each taken once.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubMethodType Read25_PumpSubMethodType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        // The only xsi:type accepted here is PumpSubMethodType, stored in
                        // id20_PumpSubMethodType.
                        if (((object)xsiType.Name != (object)id20_PumpSubMethodType) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubMethodType o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubMethodType();
                    // Slots: 0 PumpChannel, 1 MaximumFlowRamp, 2 FlowRampDown, 3 Compressibility,
                    // 4 ExtContacts.
                    bool[] paramsRead = new bool[5];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    // An empty <PumpSubMethod/> still adds an item to the list, one that holds
                    // only constructor defaults.
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount2 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // PumpChannel uses the same atomized name as in solvent elements and
                            // contact changes. The enclosing element decides which property
                            // receives it.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id21_PumpChannel) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // XmlConvert.ToInt32 rejects text such as 1.0, and such input ends
                                // the whole read with an exception.
                                o.PumpChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id22_MaximumFlowRamp) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.MaximumFlowRamp = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id23_FlowRampDown) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.FlowRampDown = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id24_Compressibility) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // Read23_CompressibilityType returns a CompressibilityType object;
                                // its value flag is set only if the value element is present.
                                o.Compressibility = Read23_CompressibilityType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id12_ExtContacts) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.ExtContacts = Read24_ClusterExtContacts(false, true);
                                paramsRead[4] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":PumpChannel, :MaximumFlowRamp, :FlowRampDown, :Compressibility, :ExtContacts");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":PumpChannel, :MaximumFlowRamp, :FlowRampDown, :Compressibility, :ExtContacts");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the four contact states of a sub-method, each through
                /// Read4_ExtContactsModeEnum.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ClusterExtContacts Read24_ClusterExtContacts(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if (((object)xsiType.Name != (object)id25_ClusterExtContacts) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ClusterExtContacts o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ClusterExtContacts();
                    // Slots 0 to 3 hold Contact1 to Contact4. A missing contact keeps its
                    // constructor value.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations3 = 0;
                    int readerCount3 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id26_Contact1) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // The text must be one of the three exact state names, or Read4
                                // throws and stops the whole read.
                                o.Contact1 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id27_Contact2) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Contact2 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id28_Contact3) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Contact3 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id29_Contact4) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Contact4 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else
                            {
                                // A fifth contact element, or a repeated Contact1, is reported
                                // here rather than overwriting the first value.
                                UnknownNode(o, @":Contact1, :Contact2, :Contact3, :Contact4");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The inverse of Write4_ExtContactsModeEnum. ExtCont_Open, ExtCont_Closed and
                /// ExtCont_NotSet map back to their members. Matching is exact and case-sensitive,
                /// so extcont_open throws CreateUnknownConstantException naming
                /// ExtContactsModeEnum.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(string s)
                {
                    switch (s)
                    {
                    case @"ExtCont_Open": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                    case @"ExtCont_Closed": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                    case @"ExtCont_NotSet": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                    }
                }

                /// <summary>
                /// Reads the compressibility settings: a mode element and an optional value
                /// element.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityType Read23_CompressibilityType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        // The only xsi:type accepted here is CompressibilityType.
                        if (((object)xsiType.Name != (object)id30_CompressibilityType) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityType o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityType();
                    // Slot 0 is CompressibilityMode; slot 1 is CompressibilityValueSet.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id31_CompressibilityMode) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // The mode text goes through Read22_CompressibilityModeEnum, so
                                // only its two names are accepted.
                                o.CompressibilityMode = Read22_CompressibilityModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id32_CompressibilityValueSet) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // Sets CompressibilityValueSetSpecified so that
                                // Write23_CompressibilityType writes the value again. Without the
                                // element, the flag stays as constructed.
                                o.CompressibilityValueSetSpecified = true;
                                o.CompressibilityValueSet = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":CompressibilityMode, :CompressibilityValueSet");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":CompressibilityMode, :CompressibilityValueSet");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The inverse of Write22_CompressibilityModeEnum. Only CompressibilityValueSet and
                /// NoCompensation match; any other text, in any letter case, throws.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityModeEnum Read22_CompressibilityModeEnum(string s)
                {
                    switch (s)
                    {
                    case @"CompressibilityValueSet": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityModeEnum.CompressibilityValueSet;
                    case @"NoCompensation": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityModeEnum.NoCompensation;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.CompressibilityModeEnum));
                    }
                }

                /// <summary>
                /// Reads the automatic purge settings with the same mode-plus-optional-value layout
                /// as compressibility.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeType Read21_AutomaticPurgeType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        // The only xsi:type accepted here is AutomaticPurgeType.
                        if (((object)xsiType.Name != (object)id33_AutomaticPurgeType) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeType o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeType();
                    // Slot 0 is AutomaticPurgeMode; slot 1 is AutomaticPurgeValueSet.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations5 = 0;
                    int readerCount5 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id34_AutomaticPurgeMode) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.AutomaticPurgeMode = Read20_AutomaticPurgeModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id35_AutomaticPurgeValueSet) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // Sets AutomaticPurgeValueSetSpecified with the value, so the
                                // value is written back on the next serialization.
                                o.AutomaticPurgeValueSetSpecified = true;
                                o.AutomaticPurgeValueSet = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":AutomaticPurgeMode, :AutomaticPurgeValueSet");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":AutomaticPurgeMode, :AutomaticPurgeValueSet");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The inverse of Write20_AutomaticPurgeModeEnum. Only AutomaticPurgeValueSet and
                /// NoAutomaticPurge match; any other text throws.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeModeEnum Read20_AutomaticPurgeModeEnum(string s)
                {
                    switch (s)
                    {
                    case @"AutomaticPurgeValueSet": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeModeEnum.AutomaticPurgeValueSet;
                    case @"NoAutomaticPurge": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeModeEnum.NoAutomaticPurge;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.AutomaticPurgeModeEnum));
                    }
                }

                /// <summary>
                /// Reads the SolventComposition wrapper. Every SolventElement child is appended to
                /// the list in document order.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodSolventComposition Read19_Item(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if (((object)xsiType.Name != (object)id2_Item) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodSolventComposition o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethodSolventComposition();
                    // A list created by the constructor is reused, so the list is never null after
                    // a successful read.
                    if (o.SolventElement == null) o.SolventElement = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType>();
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType> a_1 = o.SolventElement;
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        // <SolventComposition/> gives an empty list.
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations6 = 0;
                    int readerCount6 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (((object)Reader.LocalName == (object)id36_SolventElement) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // For example, entries for channels 1 and 2 give a two-item list,
                                // with channel 1 first if it comes first in the document.
                                if (a_1 == null) Reader.Skip(); else a_1.Add(Read18_SolventElementType(false, true));
                            }
                            else
                            {
                                UnknownNode(o, @":SolventElement");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":SolventElement");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one solvent entry: a pump channel, a name and a percentage, in any order.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType Read18_SolventElementType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if (((object)xsiType.Name != (object)id37_SolventElementType) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SolventElementType();
                    // Slots: 0 PumpChannel, 1 SolventName, 2 Percentage.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations7 = 0;
                    int readerCount7 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id21_PumpChannel) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.PumpChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id38_SolventName) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // SolventName is taken as unescaped text, which undoes the
                                // escaping done by Write18_SolventElementType.
                                o.SolventName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id39_Percentage) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // Percentage is parsed as an invariant-culture double. The reader
                                // does not check its range.
                                o.Percentage = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":PumpChannel, :SolventName, :Percentage");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":PumpChannel, :SolventName, :Percentage");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the method-level ExtContacts into LCMethodBaseTypeExtContacts. The steps
                /// match Read24_ClusterExtContacts, but this method fills a different class.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read16_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        // Like the other wrappers, this type accepts only id2_Item as its xsi:type
                        // name.
                        if (((object)xsiType.Name != (object)id2_Item) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
                    // Slots 0 to 3 hold Contact1 to Contact4.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations8 = 0;
                    int readerCount8 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id26_Contact1) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // Each state is parsed by Read4_ExtContactsModeEnum, so a misspelt
                                // state throws and stops the read.
                                o.Contact1 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id27_Contact2) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Contact2 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id28_Contact3) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Contact3 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id29_Contact4) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Contact4 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":Contact1, :Contact2, :Contact3, :Contact4");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the PostTime settings: a mode and an optional value.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read15_PostTimeParams(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        // The only xsi:type accepted here is PostTimeParams.
                        if (((object)xsiType.Name != (object)id40_PostTimeParams) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
                    // Slot 0 is PostTimeMode; slot 1 is PostTimeValue.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations9 = 0;
                    int readerCount9 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id41_PostTimeMode) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // Only PostTime_Off or PostTime_Set is accepted, through
                                // Read14_PostTimeMode.
                                o.PostTimeMode = Read14_PostTimeMode(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id42_PostTimeValue) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // PostTimeValueSpecified is set along with the value, so it
                                // records that the element was present.
                                o.PostTimeValueSpecified = true;
                                o.PostTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":PostTimeMode, :PostTimeValue");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":PostTimeMode, :PostTimeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The inverse of Write14_PostTimeMode. Matching is exact and case-sensitive.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read14_PostTimeMode(string s)
                {
                    switch (s)
                    {
                    case @"PostTime_Off": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off;
                    case @"PostTime_Set": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
                    }
                }

                /// <summary>
                /// Reads the StopTime settings: a mode and an optional value.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read13_StopTimeParams(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        // The only xsi:type accepted here is StopTimeParams.
                        if (((object)xsiType.Name != (object)id43_StopTimeParams) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
                    // Slot 0 is StopTimeMode; slot 1 is StopTimeValue.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations10 = 0;
                    int readerCount10 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id44_StopTimeMode) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.StopTimeMode = Read12_StopTimeModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id45_StopTimeValue) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // The flag is set along with the value. For example,
                                // <StopTimeValue>10</StopTimeValue> gives StopTimeValue 10 with
                                // StopTimeValueSpecified true.
                                o.StopTimeValueSpecified = true;
                                o.StopTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":StopTimeMode, :StopTimeValue");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":StopTimeMode, :StopTimeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The inverse of Write12_StopTimeModeEnum. Only StopTime_NoLimit and StopTime_Set
                /// match.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read12_StopTimeModeEnum(string s)
                {
                    switch (s)
                    {
                    case @"StopTime_NoLimit": return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit;
                    case @"StopTime_Set": return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
                    }
                }

                /// <summary>
                /// Reads the Timetable wrapper into a list of base-typed entries, each one built as
                /// its derived type by Read2_TimeTableEntryBaseType.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read10_MethodBaseTypeTimetable(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if (((object)xsiType.Name != (object)id2_Item) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
                    // A list created by the constructor is reused and appended to.
                    if (o.TimetableEntry == null) o.TimetableEntry = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_1 = o.TimetableEntry;
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        // <Timetable/> gives an empty entry list.
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations11 = 0;
                    int readerCount11 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (((object)Reader.LocalName == (object)id46_TimetableEntry) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // Entries are added in document order. The list holds them as
                                // TimeTableEntryBaseType, whatever their concrete types.
                                if (a_1 == null) Reader.Skip(); else a_1.Add(Read2_TimeTableEntryBaseType(false, true));
                            }
                            else
                            {
                                UnknownNode(o, @":TimetableEntry");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":TimetableEntry");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Chooses an entry's concrete type from its xsi:type and hands off to that type's
                /// reader with checkType false, since the attribute has already been read. The base
                /// type cannot be built. If the xsi:type is missing or names the base, the result
                /// is null for an xsi:nil entry and an exception otherwise.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    // Read10 calls this with isNullable false, so isNull stays false. Every
                    // timetable entry must therefore carry one of the five derived xsi:type names,
                    // or the read throws.
                    if (checkType)
                    {
                    if (xsiType == null) { }
                    else if (((object)xsiType.Name == (object)id47_TimeTableEntryBaseType) && ((object)xsiType.Namespace == (object)id2_Item)) { }
                    else if (((object)xsiType.Name == (object)id48_ChangeSolventCompositionType) && ((object)xsiType.Namespace == (object)id2_Item))
                    {
                        // For example, xsi:type="ChangeSolventCompositionType" goes to
                        // Read9_ChangeSolventCompositionType, and the returned object is typed
                        // here as the base class.
                        return Read9_ChangeSolventCompositionType(isNullable, false);
                    }
                    else if (((object)xsiType.Name == (object)id49_Item) && ((object)xsiType.Namespace == (object)id2_Item))
                    {
                        // id49_Item holds the name ChangeClusterExternalContactsType, the name
                        // Write8_Item emits as its xsi:type.
                        return Read8_Item(isNullable, false);
                    }
                    else if (((object)xsiType.Name == (object)id50_ChangeFlowType) && ((object)xsiType.Namespace == (object)id2_Item))
                    {
                        // A ChangeFlowType entry is read by Read7_ChangeFlowType, with isNullable
                        // passed on unchanged.
                        return Read7_ChangeFlowType(isNullable, false);
                    }
                    else if (((object)xsiType.Name == (object)id51_ChangePressureType) && ((object)xsiType.Namespace == (object)id2_Item))
                    {
                        // A ChangePressureType entry is read by Read6_ChangePressureType.
                        return Read6_ChangePressureType(isNullable, false);
                    }
                    else if (((object)xsiType.Name == (object)id52_ChangeExternalContacts) && ((object)xsiType.Namespace == (object)id2_Item))
                    {
                        // A ChangeExternalContacts entry is read by Read5_ChangeExternalContacts.
                        return Read5_ChangeExternalContacts(isNullable, false);
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }

                    // Reached only when the xsi:type was missing or named the base type.
                    if (isNull) return null;
                    // Since the entry is not nil, no concrete type is known, and the base is
                    // treated as abstract.
                    throw CreateAbstractTypeException(@"TimeTableEntryBaseType", @"");
                }

                /// <summary>
                /// Reads a ChangeExternalContacts entry. ObjectID is an attribute; Time, Contact
                /// and ContactState are child elements in any order.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        // Reached with checkType false from Read2, so this check only runs if
                        // another caller passes true.
                        if (((object)xsiType.Name != (object)id52_ChangeExternalContacts) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
                    // Slots: 0 Time, 1 ObjectID, 2 Contact, 3 ContactState. The attribute sits in
                    // slot 1, between element slots, because slots follow member order.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute())
                    {
                        // ObjectID is set through the TimeTableEntryBaseType cast, the class these
                        // Time and ObjectID members are reached through.
                        if (!paramsRead[1] && ((object)Reader.LocalName == (object)id53_ObjectID) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        // A self-closing entry keeps only its ObjectID and constructor defaults.
                        // Read10 still adds it to the list.
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations12 = 0;
                    int readerCount12 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id54_Time) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id55_Contact) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // Contact is parsed by Read3_ExtContactsEnum and ContactState by
                                // Read4_ExtContactsModeEnum, so each accepts only its own set of
                                // names.
                                o.Contact = Read3_ExtContactsEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id56_ContactState) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.ContactState = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":Time, :Contact, :ContactState");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":Time, :Contact, :ContactState");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The inverse of Write3_ExtContactsEnum. ExtContact_A to ExtContact_D map to their
                /// members; any other text throws CreateUnknownConstantException.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Read3_ExtContactsEnum(string s)
                {
                    switch (s)
                    {
                    case @"ExtContact_A": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A;
                    case @"ExtContact_B": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B;
                    case @"ExtContact_C": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C;
                    case @"ExtContact_D": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D;
                    default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
                    }
                }

                /// <summary>
                /// Reads a ChangePressureType entry: the ObjectID attribute, then the Time and
                /// HighPressureLimit elements.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangePressureType Read6_ChangePressureType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if (((object)xsiType.Name != (object)id51_ChangePressureType) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangePressureType o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangePressureType();
                    // Slots: 0 Time, 1 ObjectID, 2 HighPressureLimit.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!paramsRead[1] && ((object)Reader.LocalName == (object)id53_ObjectID) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations13 = 0;
                    int readerCount13 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id54_Time) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id16_HighPressureLimit) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // Shares id16_HighPressureLimit with the method-level element.
                                // Here it is the value that a timed change sets.
                                o.HighPressureLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":Time, :HighPressureLimit");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":Time, :HighPressureLimit");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a ChangeFlowType entry: the ObjectID attribute, then the Time and Flow
                /// elements.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeFlowType Read7_ChangeFlowType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if (((object)xsiType.Name != (object)id50_ChangeFlowType) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeFlowType o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeFlowType();
                    // Slots: 0 Time, 1 ObjectID, 2 Flow.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!paramsRead[1] && ((object)Reader.LocalName == (object)id53_ObjectID) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations14 = 0;
                    int readerCount14 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id54_Time) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id13_Flow) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // For example, <Time>2</Time><Flow>1.5</Flow> gives Time 2 and
                                // Flow 1.5, and the elements may also come the other way round.
                                o.Flow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":Time, :Flow");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":Time, :Flow");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a ChangeClusterExternalContactsType entry, which carries a PumpChannel
                /// element besides Time, Contact and ContactState.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeClusterExternalContactsType Read8_Item(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if (((object)xsiType.Name != (object)id49_Item) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeClusterExternalContactsType o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeClusterExternalContactsType();
                    // Slots: 0 Time, 1 ObjectID, 2 PumpChannel, 3 Contact, 4 ContactState.
                    bool[] paramsRead = new bool[5];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!paramsRead[1] && ((object)Reader.LocalName == (object)id53_ObjectID) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations15 = 0;
                    int readerCount15 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id54_Time) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id21_PumpChannel) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // PumpChannel is parsed as an int; a second PumpChannel element
                                // goes to UnknownNode.
                                o.PumpChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id55_Contact) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Contact = Read3_ExtContactsEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id56_ContactState) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.ContactState = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":Time, :PumpChannel, :Contact, :ContactState");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":Time, :PumpChannel, :Contact, :ContactState");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a ChangeSolventCompositionType entry with Time and PercentA to PercentD.
                /// </summary>
                private global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeSolventCompositionType Read9_ChangeSolventCompositionType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if (((object)xsiType.Name != (object)id48_ChangeSolventCompositionType) || ((object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeSolventCompositionType o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.ChangeSolventCompositionType();
                    // Slots: 0 Time, 1 ObjectID, 2 PercentA, 3 PercentB, 4 PercentC, 5 PercentD.
                    bool[] paramsRead = new bool[6];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!paramsRead[1] && ((object)Reader.LocalName == (object)id53_ObjectID) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations16 = 0;
                    int readerCount16 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id54_Time) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id57_PercentA) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // Each percentage is parsed on its own, and a missing one keeps
                                // its constructor value. For example, only PercentA 100 given sets
                                // PercentA alone.
                                o.PercentA = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id58_PercentB) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.PercentB = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id59_PercentC) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.PercentC = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id60_PercentD) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.PercentD = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":Time, :PercentA, :PercentB, :PercentC, :PercentD");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":Time, :PercentA, :PercentB, :PercentC, :PercentD");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations16, ref readerCount16);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// No callbacks are registered. Each type is read by a direct method call.
                /// </summary>
                protected override void InitCallbacks()
                {
                }

                /// <summary>
                /// These name strings are placed in the reader's NameTable by InitIDs. The read
                /// methods compare Reader.LocalName and NamespaceURI against them by reference, so
                /// each must be the table's own instance. Several are shared between types; for
                /// example, id54_Time serves all four timetable entry readers.
                /// </summary>
                string id43_StopTimeParams;
                string id41_PostTimeMode;
                string id10_PostTime;
                string id17_AutomaticPurge;
                string id31_CompressibilityMode;
                string id32_CompressibilityValueSet;
                string id23_FlowRampDown;
                string id35_AutomaticPurgeValueSet;
                string id52_ChangeExternalContacts;
                string id59_PercentC;
                string id36_SolventElement;
                string id9_StopTime;
                /// <summary>
                /// Used both for the method-level ExtContacts and for the one inside each
                /// PumpSubMethod.
                /// </summary>
                string id12_ExtContacts;
                string id56_ContactState;
                string id28_Contact3;
                string id14_SolventComposition;
                string id29_Contact4;
                string id50_ChangeFlowType;
                string id4_schemaVersion;
                string id6_ModuleOptions;
                string id18_PumpSubMethods;
                string id7_ConfigurationXml;
                string id27_Contact2;
                string id40_PostTimeParams;
                string id21_PumpChannel;
                string id20_PumpSubMethodType;
                string id11_Main;
                string id22_MaximumFlowRamp;
                string id38_SolventName;
                string id53_ObjectID;
                string id30_CompressibilityType;
                /// <summary>
                /// The namespace string compared in every name check. It is also the only xsi:type
                /// name accepted for the method, the list wrappers and the method-level contacts.
                /// </summary>
                string id2_Item;
                string id25_ClusterExtContacts;
                string id57_PercentA;
                string id16_HighPressureLimit;
                string id13_Flow;
                string id60_PercentD;
                string id44_StopTimeMode;
                string id26_Contact1;
                string id24_Compressibility;
                string id33_AutomaticPurgeType;
                string id47_TimeTableEntryBaseType;
                string id58_PercentB;
                string id48_ChangeSolventCompositionType;
                string id8_Timetable;
                string id19_PumpSubMethod;
                string id5_schemaSI;
                /// <summary>
                /// Time is an element, not an attribute, in every timetable entry. Only ObjectID is
                /// read as an attribute.
                /// </summary>
                string id54_Time;
                string id1_PrepPumpClusterMethod;
                string id55_Contact;
                string id34_AutomaticPurgeMode;
                string id46_TimetableEntry;
                string id51_ChangePressureType;
                string id37_SolventElementType;
                string id3_ModuleType;
                string id45_StopTimeValue;
                string id42_PostTimeValue;
                /// <summary>
                /// Holds the ChangeClusterExternalContactsType name used for dispatch in Read2 and
                /// for the check in Read8_Item.
                /// </summary>
                string id49_Item;
                string id15_LowPressureLimit;
                string id39_Percentage;

                /// <summary>
                /// Runs when the base reader is set up, before any ReadNN method. NameTable.Add
                /// returns the table's existing instance when the string is already present, so the
                /// names the XmlReader later reports are the same objects stored here.
                /// </summary>
                protected override void InitIDs()
                {
                    id43_StopTimeParams = Reader.NameTable.Add(@"StopTimeParams");
                    id41_PostTimeMode = Reader.NameTable.Add(@"PostTimeMode");
                    id10_PostTime = Reader.NameTable.Add(@"PostTime");
                    id17_AutomaticPurge = Reader.NameTable.Add(@"AutomaticPurge");
                    id31_CompressibilityMode = Reader.NameTable.Add(@"CompressibilityMode");
                    id32_CompressibilityValueSet = Reader.NameTable.Add(@"CompressibilityValueSet");
                    id23_FlowRampDown = Reader.NameTable.Add(@"FlowRampDown");
                    id35_AutomaticPurgeValueSet = Reader.NameTable.Add(@"AutomaticPurgeValueSet");
                    id52_ChangeExternalContacts = Reader.NameTable.Add(@"ChangeExternalContacts");
                    id59_PercentC = Reader.NameTable.Add(@"PercentC");
                    id36_SolventElement = Reader.NameTable.Add(@"SolventElement");
                    id9_StopTime = Reader.NameTable.Add(@"StopTime");
                    id12_ExtContacts = Reader.NameTable.Add(@"ExtContacts");
                    id56_ContactState = Reader.NameTable.Add(@"ContactState");
                    id28_Contact3 = Reader.NameTable.Add(@"Contact3");
                    id14_SolventComposition = Reader.NameTable.Add(@"SolventComposition");
                    id29_Contact4 = Reader.NameTable.Add(@"Contact4");
                    id50_ChangeFlowType = Reader.NameTable.Add(@"ChangeFlowType");
                    id4_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id6_ModuleOptions = Reader.NameTable.Add(@"ModuleOptions");
                    id18_PumpSubMethods = Reader.NameTable.Add(@"PumpSubMethods");
                    id7_ConfigurationXml = Reader.NameTable.Add(@"ConfigurationXml");
                    id27_Contact2 = Reader.NameTable.Add(@"Contact2");
                    id40_PostTimeParams = Reader.NameTable.Add(@"PostTimeParams");
                    id21_PumpChannel = Reader.NameTable.Add(@"PumpChannel");
                    id20_PumpSubMethodType = Reader.NameTable.Add(@"PumpSubMethodType");
                    id11_Main = Reader.NameTable.Add(@"Main");
                    id22_MaximumFlowRamp = Reader.NameTable.Add(@"MaximumFlowRamp");
                    id38_SolventName = Reader.NameTable.Add(@"SolventName");
                    id53_ObjectID = Reader.NameTable.Add(@"ObjectID");
                    id30_CompressibilityType = Reader.NameTable.Add(@"CompressibilityType");
                    // Stored like every other name, and used throughout as the namespace in the
                    // comparisons.
                    id2_Item = Reader.NameTable.Add(@"");
                    id25_ClusterExtContacts = Reader.NameTable.Add(@"ClusterExtContacts");
                    id57_PercentA = Reader.NameTable.Add(@"PercentA");
                    id16_HighPressureLimit = Reader.NameTable.Add(@"HighPressureLimit");
                    id13_Flow = Reader.NameTable.Add(@"Flow");
                    id60_PercentD = Reader.NameTable.Add(@"PercentD");
                    id44_StopTimeMode = Reader.NameTable.Add(@"StopTimeMode");
                    id26_Contact1 = Reader.NameTable.Add(@"Contact1");
                    id24_Compressibility = Reader.NameTable.Add(@"Compressibility");
                    id33_AutomaticPurgeType = Reader.NameTable.Add(@"AutomaticPurgeType");
                    id47_TimeTableEntryBaseType = Reader.NameTable.Add(@"TimeTableEntryBaseType");
                    id58_PercentB = Reader.NameTable.Add(@"PercentB");
                    id48_ChangeSolventCompositionType = Reader.NameTable.Add(@"ChangeSolventCompositionType");
                    id8_Timetable = Reader.NameTable.Add(@"Timetable");
                    id19_PumpSubMethod = Reader.NameTable.Add(@"PumpSubMethod");
                    id5_schemaSI = Reader.NameTable.Add(@"schemaSI");
                    id54_Time = Reader.NameTable.Add(@"Time");
                    id1_PrepPumpClusterMethod = Reader.NameTable.Add(@"PrepPumpClusterMethod");
                    id55_Contact = Reader.NameTable.Add(@"Contact");
                    id34_AutomaticPurgeMode = Reader.NameTable.Add(@"AutomaticPurgeMode");
                    id46_TimetableEntry = Reader.NameTable.Add(@"TimetableEntry");
                    id51_ChangePressureType = Reader.NameTable.Add(@"ChangePressureType");
                    id37_SolventElementType = Reader.NameTable.Add(@"SolventElementType");
                    id3_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id45_StopTimeValue = Reader.NameTable.Add(@"StopTimeValue");
                    id42_PostTimeValue = Reader.NameTable.Add(@"PostTimeValue");
                    // Fills id49_Item, the one reader field whose name does not repeat the string
                    // it holds.
                    id49_Item = Reader.NameTable.Add(@"ChangeClusterExternalContactsType");
                    id15_LowPressureLimit = Reader.NameTable.Add(@"LowPressureLimit");
                    id39_Percentage = Reader.NameTable.Add(@"Percentage");
                }
            }
            #endregion
            #region Serializer1
            /// <summary>
            /// Connects this reader and writer to the XmlSerializer machinery. For each operation
            /// the base calls CreateReader or CreateWriter, prepares the result, and passes it to
            /// the subclass's Deserialize or Serialize.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer
            {
                /// <summary>
                /// Returns a new reader each time, since a reader carries the state of one
                /// document.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader()
                {
                    return new XmlSerializationReaderPrepPumpClusterMethod();
                }
                /// <summary>
                /// Returns a new writer each time; its in-use object tracking applies to one
                /// document.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter()
                {
                    return new XmlSerializationWriterPrepPumpClusterMethod();
                }
            }
            #endregion
            #region Serializer
            /// <summary>
            /// The concrete serializer returned by Create and by the contract. It handles only a
            /// PrepPumpClusterMethod root.
            /// </summary>
            public sealed class PrepPumpClusterMethodSerializer : XmlSerializer1
            {
                /// <summary>
                /// IsStartElement moves to content and then tests the start tag. It is true only
                /// for a PrepPumpClusterMethod element in the matching namespace; a document whose
                /// root is TimetableEntry gives false.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader)
                {
                    return xmlReader.IsStartElement(@"PrepPumpClusterMethod", @"");
                }

                /// <summary>
                /// The cast relies on the writer having come from CreateWriter in XmlSerializer1. A
                /// writer of any other type throws InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer)
                {
                    ((XmlSerializationWriterPrepPumpClusterMethod)writer).Write28_PrepPumpClusterMethod(objectToSerialize);
                }

                /// <summary>
                /// Also casts, so the reader must come from CreateReader. The result may be null
                /// when the input held no element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
                {
                    return ((XmlSerializationReaderPrepPumpClusterMethod)reader).Read28_PrepPumpClusterMethod();
                }
            }
            #endregion
            #region SerializerContract
            /// <summary>
            /// Tables through which the XmlSerializer infrastructure finds this serializer by type,
            /// or finds the read and write method names by key. All three tables use the same key
            /// string for PrepPumpClusterMethod.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation
            {
                #region Reader
                /// <summary>
                /// Each access creates a new reader instance.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderPrepPumpClusterMethod(); } }
                #endregion
                #region Writer
                /// <summary>
                /// Each access creates a new writer instance.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterPrepPumpClusterMethod(); } }
                #endregion
                #region ReadMethods
                /// <summary>
                /// Built lazily on first access, then the same table is returned on every later
                /// access.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods
                {
                    get
                    {
                        if (readMethods == null)
                        {
                            // Filled in a local first, so the field never points at a half-built
                            // table.
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // The value must equal the name of the real top-level read method;
                            // renaming Read28_PrepPumpClusterMethod means changing this string
                            // too.
                            _tmp[@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethod:::False:"] = @"Read28_PrepPumpClusterMethod";
                            // Checked again before storing. If another caller stored a table in
                            // the meantime, that table is kept and this copy dropped, so every
                            // later read sees one table.
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                private global::System.Collections.Hashtable readMethods;
                #endregion
                #region WriteMethods
                public override global::System.Collections.Hashtable WriteMethods
                {
                    get
                    {
                        if (writeMethods == null)
                        {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Must match the name of the real top-level write method,
                            // Write28_PrepPumpClusterMethod.
                            _tmp[@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethod:::False:"] = @"Write28_PrepPumpClusterMethod";
                            // Same store-once step as ReadMethods.
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                private global::System.Collections.Hashtable writeMethods;
                #endregion
                #region TypedSerializers
                public override global::System.Collections.Hashtable TypedSerializers
                {
                    get
                    {
                        if (typedSerializers == null)
                        {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Stores one serializer instance, which is shared by every caller that
                            // reads it from this table.
                            _tmp.Add(@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethod:::False:", new PrepPumpClusterMethodSerializer());
                            // Same store-once step as the other tables.
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                private global::System.Collections.Hashtable typedSerializers;
                #endregion
                #region CanSerialize
                /// <summary>
                /// True only for exactly PrepPumpClusterMethod. A subclass is not accepted,
                /// matching the exact-type check in Write27.
                /// </summary>
                public override bool CanSerialize(System.Type type)
                {
                    if (type == typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethod)) return true;
                    return false;
                }
                #endregion
                #region GetSerializer(Type)
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type)
                {
                    // Returns a new serializer for the exact type, and null rather than an
                    // exception for any other type, subclasses included.
                    if (type == typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterMethod)) return new PrepPumpClusterMethodSerializer();
                    return null;
                }
                #endregion
            }
            #endregion
        }
    }
}
