/*
 * Converts the CombinedConfig serializer type to and from XML. Create hands out a
 * CombinedConfigSerializer, whose CreateReader and CreateWriter supply the reader and writer
 * classes below. Writing descends from Write8_CombinedConfig through the nested ConnectionInfo
 * element and each sub-module entry. Reading mirrors that path from Read8_CombinedConfig, matching
 * element names by reference against strings registered in InitIDs. XmlSerializerContract maps the
 * single supported type to those entry points, and sub-module entries travel as repeated sibling
 * elements with their ConfigXml carried as escaped text.
 */
using System;
using System.Xml;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using Agilent.LCDrivers.Common.CombinedConfig.Serializer;

#pragma warning disable 1591

namespace GeneratedSerializers {
    /// <summary>
    /// Only Create is reachable from outside, because the nested Content class holding the
    /// serializer, reader and writer is private.
    /// </summary>
    public static class CombinedConfigSerializer 
    {
        /// <summary>
        /// Creates an instance
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            // Builds a new serializer on every call; nothing is cached here, so callers that
            // serialize often may keep the returned instance.
            return new global::GeneratedSerializers.CombinedConfigSerializer.Content.CombinedConfigSerializer();
        }

        private static class Content {
        
        
            /// <summary>
            /// XmlSerializer calls CreateReader for each Deserialize and CreateWriter for each
            /// Serialize, so every operation works on a fresh reader or writer and no parsing state
            /// carries over between calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.CombinedConfigSerializer.Content.XmlSerializationReaderCombinedConfig();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.CombinedConfigSerializer.Content.XmlSerializationWriterCombinedConfig();
                }
            }

            /// <summary>
            /// Serializer for the Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig type
            /// </summary>
            public sealed class CombinedConfigSerializer 
                : global::GeneratedSerializers.CombinedConfigSerializer.Content.XmlSerializer1 
            {
                /// <summary>
                /// Can a particular System.Xml.XmlReader read the input XML?
                /// </summary>	
                public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
                    // IsStartElement first skips to content, so leading whitespace, comments or an
                    // XML declaration are passed over. It is true only for a CombinedConfig
                    // element with no namespace, so a root carrying xmlns="urn:x" is rejected.
                    return xmlReader.IsStartElement("CombinedConfig", "");
                }        

                /// <summary>
                /// The cast relies on the writer having been produced by CreateWriter above; any
                /// other writer type fails the cast with InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((global::GeneratedSerializers.CombinedConfigSerializer.Content.XmlSerializationWriterCombinedConfig)writer).Write8_CombinedConfig(objectToSerialize);
                }

                /// <summary>
                /// The result can be null without an exception when the input holds no element at
                /// the reader's position; see Read8_CombinedConfig.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((global::GeneratedSerializers.CombinedConfigSerializer.Content.XmlSerializationReaderCombinedConfig)reader).Read8_CombinedConfig();
                }
            }
            
            /// <summary>
            /// Lookup tables for XmlSerializer that tie the one supported type key to its read
            /// method name, its write method name and a ready serializer instance.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get { return new GeneratedSerializers.CombinedConfigSerializer.Content.XmlSerializationReaderCombinedConfig(); }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get { return new GeneratedSerializers.CombinedConfigSerializer.Content.XmlSerializationWriterCombinedConfig(); }
                }
                
                /// <summary>
                /// Built on first access of ReadMethods and kept for later calls.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The same key string appears in all three tables, so a lookup by that
                            // key finds matching read, write and serializer entries.
                            _tmp[@"Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig:::False:"] = @"Read8_CombinedConfig";
                            // The second null check keeps a table that is already stored from
                            // being replaced by the one just built.
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                private System.Collections.Hashtable writeMethods = null;
                
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig:::False:"] = @"Write8_CombinedConfig";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                private System.Collections.Hashtable typedSerializers = null;
                
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The serializer instance is created as soon as this table is first
                            // built, not when it is first looked up.
                            _tmp.Add(@"Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig:::False:", new GeneratedSerializers.CombinedConfigSerializer.Content.CombinedConfigSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Compares the exact type, so a class derived from CombinedConfig returns false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns null for any type other than CombinedConfig, matching CanSerialize.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig))) {
                        return new GeneratedSerializers.CombinedConfigSerializer.Content.CombinedConfigSerializer();
                    }
                    return null;
                }
            }
            
            public class XmlSerializationWriterCombinedConfig : global::System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Root entry point for writing. A null object produces an empty &lt;CombinedConfig
                /// /&gt; element and nothing else, so the output still has a root element.
                /// </summary>
                public void Write8_CombinedConfig(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag(@"CombinedConfig", @"");
                        return;
                    }
                    // Resets the base writer's set of objects being written; WriteStartElement
                    // with an object adds it and WriteEndElement(o) removes it, which lets an
                    // object nested inside itself be detected.
                    this.TopLevelElement();
                    // Passes isNullable false and needType false, so the root gets an exact type
                    // check and no xsi:type attribute.
                    this.Write7_CombinedConfig(@"CombinedConfig", @"", ((global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig)o), false, false);
                }
                
                private void Write7_CombinedConfig(string n, string ns, global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig o, bool isNullable, bool needType) {
                    // Every caller in this writer passes isNullable false, so a null object writes
                    // nothing at all; the element is left out instead of being written with
                    // xsi:nil.
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // The runtime type must match exactly; an instance of a derived class throws,
                    // because this writer knows no derived types.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t == typeof(global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    // Only runs when needType is true, which no call in this writer passes.
                    if (needType) this.WriteXsiType(null, @"");
                    // A null schemaVersion leaves the attribute off the element.
                    this.WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).schemaVersion);
                    // The order of these calls fixes the order of child elements in the output. A
                    // null string writes no element, so an unset DisplayName simply does not
                    // appear.
                    this.WriteElementString(@"DisplayName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DisplayName);
                    this.WriteElementString(@"SerialNumber", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).SerialNumber);
                    this.WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleType);
                    this.WriteElementString(@"ModuleDisplayType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleDisplayType);
                    // A null ConnectionInfo writes no ConnectionInfo element, because isNullable
                    // is false.
                    this.Write4_ConnectionInfoType(@"ConnectionInfo", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)((global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig)o).ConnectionInfo), false, false);
                    this.WriteElementString(@"FirmwareRevision", @"", ((global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig)o).FirmwareRevision);
                    // Each list entry becomes its own SubModuleConfigs element directly under the
                    // root, with no wrapper element. For example, three entries give three sibling
                    // SubModuleConfigs elements after FirmwareRevision. A null or empty list gives
                    // none.
                    System.Collections.Generic.List<global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.SubModuleConfigType> a_8 = ((global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig)o).SubModuleConfigs;
                    if ((a_8 != null)) {
                        for (int ia = 0; ia < ((System.Collections.ICollection)a_8).Count; ia++) {
                            // A null entry in the list is skipped silently, since isNullable is
                            // false.
                            this.Write6_SubModuleConfigType(@"SubModuleConfigs", @"", ((global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.SubModuleConfigType)a_8[ia]), false, false);
                        }
                    }
                    // Closes the element and removes o from the set of objects being written.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one sub-module entry as DeviceID then ConfigXml. ConfigXml is written as
                /// escaped text, so a value of &lt;a/&gt; appears as &amp;lt;a/&amp;gt;, which is
                /// why the reader recovers it with ReadElementString.
                /// </summary>
                private void Write6_SubModuleConfigType(string n, string ns, global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.SubModuleConfigType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t == typeof(global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.SubModuleConfigType))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"SubModuleConfigType", @"");
                    this.WriteElementString(@"DeviceID", @"", ((global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.SubModuleConfigType)o).DeviceID);
                    this.WriteElementString(@"ConfigXml", @"", ((global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.SubModuleConfigType)o).ConfigXml);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the connection details as ConnectionType, Hostname and IPAddress
                /// children, in that order.
                /// </summary>
                private void Write4_ConnectionInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"ConnectionInfoType", @"");
                    // ConnectionType is an enum value, so it can't be null and this element is
                    // always present inside ConnectionInfo. A value outside the two known members
                    // throws before the element is started.
                    this.WriteElementString(@"ConnectionType", @"", this.Write3_ConnectionTypeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o).ConnectionType));
                    this.WriteElementString(@"Hostname", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o).Hostname);
                    this.WriteElementString(@"IPAddress", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o).IPAddress);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two known members to their own names. Any other value, for example
                /// (ConnectionTypeEnum)7, throws an invalid-enum exception whose text carries 7,
                /// formatted with the invariant culture.
                /// </summary>
                private string Write3_ConnectionTypeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname: s = @"ConnectionType_Hostname"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress: s = @"ConnectionType_IPAddress"; break;
                        default: throw this.CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// No extra callbacks are registered, because no other types need writing.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            public class XmlSerializationReaderCombinedConfig : global::System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Root entry point for reading. An element with another name or any namespace
                /// throws. If the content is not an element, for example at the end of input,
                /// UnknownNode handles it and null is returned. The reference comparisons work
                /// because the reader's name table returns the same string instances that InitIDs
                /// stored.
                /// </summary>
                public object Read8_CombinedConfig() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object)(this.Reader.LocalName) == (object)id1_CombinedConfig)
                                    && ((object)(this.Reader.NamespaceURI) == (object)id2_Item))
                            {
                            // checkType is true, so an xsi:type on the root is checked. isNullable
                            // is false, so xsi:nil is not honoured and an object is always built.
                            o = Read7_CombinedConfig(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, @":CombinedConfig");
                    }
                    return (object)o;
                }
                
                private global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig Read7_CombinedConfig(bool isNullable, bool checkType) {
                    // An xsi:type attribute is read only when checkType is set; it is null when
                    // absent.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType) {
                    // Accepts no xsi:type, or one whose name and namespace both equal id2_Item;
                    // any other type name throws.
                    if (((object)(xsiType) == (object)null)) {
                    }
                    else if (((((object)xsiType.Name == (object)id2_Item)) && (((object)xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    }
                    // isNull can only be true when isNullable was passed, which no call in this
                    // reader does.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig o;
                    o = new global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig();
                    // Makes sure the list exists, so a_8 can collect entries and an empty root
                    // yields an empty list rather than null.
                    if ((o.SubModuleConfigs == null)) {
                        o.SubModuleConfigs = new System.Collections.Generic.List<global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.SubModuleConfigType>();
                    }
                    System.Collections.Generic.List<global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.SubModuleConfigType> a_8 = ((global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig)o).SubModuleConfigs;
                    // One flag per member: 0 DisplayName, 1 SerialNumber, 2 ModuleType, 3
                    // ModuleDisplayType, 4 schemaVersion, 5 ConnectionInfo, 6 FirmwareRevision.
                    // Once a flag is set, a repeat of that member falls through to UnknownNode, so
                    // the first occurrence wins.
                    bool[] paramsRead = new bool[8];
                    // xmlns declarations are passed over silently; any other attribute besides
                    // schemaVersion goes to UnknownNode with schemaVersion named as the expected
                    // one.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!paramsRead[4] && ((object)(this.Reader.LocalName) == (object)id3_schemaVersion)
                                    && ((object)(this.Reader.NamespaceURI) == (object)id2_Item))
                            {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).schemaVersion = this.Reader.Value;
                            paramsRead[4] = true;
                        }
                        else if (!(IsXmlnsAttribute(this.Reader.Name))) {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // Returns from the last attribute to the element itself, so that
                    // IsEmptyElement and ReadStartElement act on it.
                    this.Reader.MoveToElement();
                    // For example, <CombinedConfig schemaVersion="2"/> returns an object with only
                    // schemaVersion set and an empty sub-module list; Skip moves past the element.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag; MoveToContent then skips whitespace and comments to
                    // reach the first child.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations5 = 0;
                    // The iteration count and the reader's position count feed CheckReaderCount at
                    // the end of each pass.
                    int readerCount5 = base.ReaderCount;
                    // Runs until the closing tag or the end of input, and accepts child elements
                    // in any order, not only the order the writer uses.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None)))
                    {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)id4_DisplayName)
                                        && ((object)(this.Reader.NamespaceURI) == (object)id2_Item))
                                {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DisplayName = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)id5_SerialNumber)
                                        && ((object)(this.Reader.NamespaceURI) == (object)id2_Item))
                                {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).SerialNumber = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)id6_ModuleType)
                                        && ((object)(this.Reader.NamespaceURI) == (object)id2_Item))
                                {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleType = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)id7_ModuleDisplayType)
                                        && ((object)(this.Reader.NamespaceURI) == (object)id2_Item))
                                {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleDisplayType = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[5] && ((object)(this.Reader.LocalName) == (object)id8_ConnectionInfo)
                                        && ((object)(this.Reader.NamespaceURI) == (object)id2_Item))
                                {
                                ((global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig)o).ConnectionInfo = ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)Read4_ConnectionInfoType(false, true));
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)(this.Reader.LocalName) == (object)id9_FirmwareRevision)
                                        && ((object)(this.Reader.NamespaceURI) == (object)id2_Item))
                                {
                                ((global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.CombinedConfig)o).FirmwareRevision = this.Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)id10_SubModuleConfigs)
                                        && ((object)(this.Reader.NamespaceURI) == (object)id2_Item))
                                {
                                if ((a_8 == null)) {
                                    this.Reader.Skip();
                                }
                                else a_8.Add(((global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.SubModuleConfigType)Read6_SubModuleConfigType(false, true)));
                            }
                            else {
                                // An unexpected or repeated child element is passed to UnknownNode
                                // with the expected names, and the loop continues instead of
                                // failing.
                                UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :ConnectionInfo, :FirmwareRevision, :SubModuleConfigs");
                            }
                        }
                        else {
                            // Non-element content directly under the root, such as text, is passed
                            // to UnknownNode as well.
                            UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :ConnectionInfo, :FirmwareRevision, :SubModuleConfigs");
                        }
                        this.Reader.MoveToContent();
                        // Lets the base reader detect a loop in which the reader has stopped
                        // advancing.
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    // Consumes the closing </CombinedConfig> tag, leaving the reader after the
                    // root.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one sub-module entry. Every attribute except xmlns declarations is passed
                /// to UnknownNode. DeviceID and ConfigXml are each taken once as plain text, so
                /// ConfigXml must arrive escaped or as CDATA; a raw nested element inside it
                /// throws.
                /// </summary>
                private global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.SubModuleConfigType Read6_SubModuleConfigType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == (object)null)) {
                    }
                    else if (((((object)xsiType.Name == (object)id11_SubModuleConfigType)) && (((object)xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.SubModuleConfigType o;
                    o = new global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.SubModuleConfigType();
                    // Flag 0 is DeviceID and flag 1 is ConfigXml; a repeat of either is passed to
                    // UnknownNode.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!(IsXmlnsAttribute(this.Reader.Name))) {
                            UnknownNode((object)o);
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    // Skips whitespace and comments so the loop starts on the first child node.
                    this.Reader.MoveToContent();
                    int whileIterations3 = 0;
                    int readerCount3 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None)))
                    {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)id12_DeviceID)
                                        && ((object)(this.Reader.NamespaceURI) == (object)id2_Item))
                                {
                                ((global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.SubModuleConfigType)o).DeviceID = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)id13_ConfigXml)
                                        && ((object)(this.Reader.NamespaceURI) == (object)id2_Item))
                                {
                                ((global::Agilent.LCDrivers.Common.CombinedConfig.Serializer.SubModuleConfigType)o).ConfigXml = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":DeviceID, :ConfigXml");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":DeviceID, :ConfigXml");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    // Consumes the entry's closing tag before returning it to the list.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the connection details. Hostname and IPAddress are free text, and
                /// ConnectionType goes through Read3_ConnectionTypeEnum. An empty ConnectionInfo
                /// element returns an object whose fields are left at their defaults.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType Read4_ConnectionInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == (object)null)) {
                    }
                    else if (((((object)xsiType.Name == (object)id14_ConnectionInfoType)) && (((object)xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType();
                    // Flags: 0 ConnectionType, 1 Hostname, 2 IPAddress.
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!(IsXmlnsAttribute(this.Reader.Name))) {
                            UnknownNode((object)o);
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None)))
                    {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)id15_ConnectionType)
                                        && ((object)(this.Reader.NamespaceURI) == (object)id2_Item))
                                {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o).ConnectionType = Read3_ConnectionTypeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)id16_Hostname)
                                        && ((object)(this.Reader.NamespaceURI) == (object)id2_Item))
                                {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o).Hostname = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)id17_IPAddress)
                                        && ((object)(this.Reader.NamespaceURI) == (object)id2_Item))
                                {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o).IPAddress = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                // Unknown child elements such as a Port element are passed to
                                // UnknownNode, and the loop moves on.
                                UnknownNode((object)o, @":ConnectionType, :Hostname, :IPAddress");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ConnectionType, :Hostname, :IPAddress");
                        }
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    // Consumes the closing ConnectionInfo tag so the caller's loop resumes at the
                    // next child of the root.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Matches exactly and case-sensitively, with no trimming. For example,
                /// "connectiontype_hostname" or the name with a trailing space throws an
                /// unknown-constant exception.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read3_ConnectionTypeEnum(string s) {
                    switch (s) {
                        case @"ConnectionType_Hostname": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
                        case @"ConnectionType_IPAddress": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum));
                    }
                }
                
                /// <summary>
                /// No extra callbacks are registered, because no other types need reading.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// The name fields below hold strings from the reader's name table, set by InitIDs,
                /// and are compared by reference throughout this reader.
                /// </summary>
                string id11_SubModuleConfigType;

                string id8_ConnectionInfo;

                string id10_SubModuleConfigs;

                string id6_ModuleType;

                string id16_Hostname;

                string id7_ModuleDisplayType;

                string id9_FirmwareRevision;

                string id13_ConfigXml;

                string id4_DisplayName;

                string id17_IPAddress;

                string id3_schemaVersion;

                string id1_CombinedConfig;

                string id14_ConnectionInfoType;

                string id5_SerialNumber;

                string id15_ConnectionType;

                string id2_Item;

                string id12_DeviceID;

                /// <summary>
                /// The base reader calls InitIDs before reading starts. NameTable.Add returns the
                /// instance already in the table when the string is present, so these fields are
                /// the same objects the reader hands back as LocalName and NamespaceURI, which is
                /// what makes the reference comparisons hold. A new element name needs both a field
                /// here and a matching comparison in the read loop.
                /// </summary>
                protected override void InitIDs() {
                    this.id11_SubModuleConfigType = Reader.NameTable.Add(@"SubModuleConfigType");
                    this.id8_ConnectionInfo = Reader.NameTable.Add(@"ConnectionInfo");
                    this.id10_SubModuleConfigs = Reader.NameTable.Add(@"SubModuleConfigs");
                    this.id6_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    this.id16_Hostname = Reader.NameTable.Add(@"Hostname");
                    this.id7_ModuleDisplayType = Reader.NameTable.Add(@"ModuleDisplayType");
                    this.id9_FirmwareRevision = Reader.NameTable.Add(@"FirmwareRevision");
                    this.id13_ConfigXml = Reader.NameTable.Add(@"ConfigXml");
                    this.id4_DisplayName = Reader.NameTable.Add(@"DisplayName");
                    this.id17_IPAddress = Reader.NameTable.Add(@"IPAddress");
                    this.id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    this.id1_CombinedConfig = Reader.NameTable.Add(@"CombinedConfig");
                    this.id14_ConnectionInfoType = Reader.NameTable.Add(@"ConnectionInfoType");
                    this.id5_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    this.id15_ConnectionType = Reader.NameTable.Add(@"ConnectionType");
                    this.id2_Item = Reader.NameTable.Add(@"");
                    this.id12_DeviceID = Reader.NameTable.Add(@"DeviceID");
                }
            }
        }
    }
}

#pragma warning restore 1591
