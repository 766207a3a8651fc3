/*
 * Turns a CEDeviceSettings object into XML and back, with a single AutomaticTurnOn child that
 * holds TurnOn and DateTime elements. Create hands out the sealed serializer. The standard
 * XmlSerializer entry points ask XmlSerializer1 for a fresh reader or writer, then call the
 * Serialize or Deserialize override, which casts it back to the matching class and starts at
 * Write5 or Read5. The writer and the reader each use one method per nesting level, Write5 to
 * Write4 to Write2 and Read5 to Read4 to Read2. XmlSerializerContract maps the settings type to
 * the same serializer and entry-point names so the framework can look them up.
 */
namespace GeneratedSerializers {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    
    public static class CEDeviceSettingsSerializer {
        
        /// <summary>
        /// Returns a new serializer on each call; its Serialize and Deserialize overloads route
        /// through CreateWriter or CreateReader in XmlSerializer1.
        /// </summary>
        public static  System.Xml.Serialization.XmlSerializer Create() {
            return new CEDeviceSettingsSerializer.Content.CEDeviceSettingsSerializer();
        }
        
        /// <summary>
        ///   Provides hard-coded support for XmlSerializer functionality.</summary>
        private static class Content {
            
            public class XmlSerializationWriterCEDeviceSettings : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Top-level write entry. A null object still produces an empty CEDeviceSettings
                /// element, so reading that output back gives a new object with constructor values
                /// rather than null.
                /// </summary>
                public void Write5_CEDeviceSettings(object o) {
                    this.WriteStartDocument();
                    if ((object)(o) == null) {
                        this.WriteEmptyTag(@"CEDeviceSettings", @"");
                        return;
                    }
                    // Flags the element written next as the document root for the base writer.
                    this.TopLevelElement();
                    // Both flags are false, so the exact-type check in Write4 applies and no
                    // xsi:type attribute is emitted.
                    this.Write4_CEDeviceSettings(@"CEDeviceSettings", @"", ((global::Agilent.LCDrivers.CE.Serializer.CEDeviceSettings)o), false, false);
                }
                
                /// <summary>
                /// Writes one CEDeviceSettings element named n in namespace ns. With isNullable
                /// false a null object writes nothing at all; with true it writes an xsi:nil tag
                /// instead.
                /// </summary>
                private void Write4_CEDeviceSettings(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CEDeviceSettings o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // Without a type hint only the exact class is accepted; an instance of any
                    // subclass throws, since no element layout exists here for derived types.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.CE.Serializer.CEDeviceSettings))) {
                            throw this.CreateUnknownTypeException(((System.Object)(o)));
                        }
                    }
                    this.WriteStartElement(n, ns, ((System.Object)(o)), false, null);
                    if (needType) {
                        this.WriteXsiType(null, @"");
                    }
                    // The child is written with both flags false, so a null AutomaticTurnOn leaves
                    // the element out entirely; on reading, the property then keeps whatever the
                    // new object was constructed with.
                    this.Write2_AutomaticTurnOnType(@"AutomaticTurnOn", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)o.@AutomaticTurnOn), false, false);
                    this.WriteEndElement(((System.Object)(o)));
                }
                
                /// <summary>
                /// Writes TurnOn then DateTime in that fixed order, always both, even when they
                /// hold default values; the reader accepts them in either order.
                /// </summary>
                private void Write2_AutomaticTurnOnType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType))) {
                            throw this.CreateUnknownTypeException(((System.Object)(o)));
                        }
                    }
                    this.WriteStartElement(n, ns, ((System.Object)(o)), false, null);
                    if (needType) {
                        this.WriteXsiType(@"AutomaticTurnOnType", @"");
                    }
                    // XmlConvert writes the bool in lower case, so true becomes
                    // <TurnOn>true</TurnOn>.
                    this.WriteElementStringRaw(@"TurnOn", @"", System.Xml.XmlConvert.ToString(((bool)o.@TurnOn)));
                    // FromDateTime formats the value as XML Schema dateTime text, which ToDateTime
                    // in Read2 parses back.
                    this.WriteElementStringRaw(@"DateTime", @"", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(((System.DateTime)o.@DateTime)));
                    this.WriteEndElement(((System.Object)(o)));
                }
                
                /// <summary>
                /// No callbacks are registered; every type written here is handled by the explicit
                /// methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Pairs this file's reader and writer classes; the base XmlSerializer calls these
            /// factories for each Serialize or Deserialize call, so every call gets fresh
            /// instances.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.CEDeviceSettingsSerializer.Content.XmlSerializationReaderCEDeviceSettings();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.CEDeviceSettingsSerializer.Content.XmlSerializationWriterCEDeviceSettings();
                }
            }
            
            public sealed class CEDeviceSettingsSerializer : GeneratedSerializers.CEDeviceSettingsSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// Checks only the root name. IsStartElement first moves past whitespace and
                /// comments, so the reader position can change even when this returns false.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"CEDeviceSettings", @"");
                }
                
                /// <summary>
                /// The cast holds because CreateWriter in XmlSerializer1 always supplies this
                /// writer class.
                /// </summary>
                protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((GeneratedSerializers.CEDeviceSettingsSerializer.Content.XmlSerializationWriterCEDeviceSettings)writer).Write5_CEDeviceSettings(objectToSerialize);
                }
                
                protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((GeneratedSerializers.CEDeviceSettingsSerializer.Content.XmlSerializationReaderCEDeviceSettings)reader).Read5_CEDeviceSettings();
                }
            }
            
            /// <summary>
            /// Element names are compared by reference against the atomized strings that InitIDs
            /// stores in the fields below. That is valid only because the reader hands back names
            /// from the same name table those strings came from.
            /// </summary>
            public class XmlSerializationReaderCEDeviceSettings : System.Xml.Serialization.XmlSerializationReader {
                
                private string id6_DateTime;
                
                private string id1_CEDeviceSettings;
                
                private string id2_Item;
                
                private string id3_AutomaticTurnOn;
                
                private string id4_AutomaticTurnOnType;
                
                private string id5_TurnOn;
                
                /// <summary>
                /// Top-level read entry. It skips to the first content node; a root element with
                /// another name or namespace throws, while a document with no element at all is
                /// reported as an unknown node and yields null.
                /// </summary>
                public object Read5_CEDeviceSettings() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if (((object)Reader.LocalName == (object)id1_CEDeviceSettings) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            // isNullable is false, so xsi:nil is not consulted; checkType is true,
                            // so an xsi:type, if present, is validated.
                            o = Read4_CEDeviceSettings(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        UnknownNode(((object)null), @":CEDeviceSettings");
                    }
                    return ((object)(o));
                }
                
                private global::Agilent.LCDrivers.CE.Serializer.CEDeviceSettings Read4_CEDeviceSettings(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = ReadNull();
                    }
                    // CEDeviceSettings is declared as an anonymous type, so the only xsi:type name
                    // accepted is id2_Item. A missing xsi:type is also fine, and any other value
                    // throws.
                    if (checkType) {
                        if (((object)(xsiType)) == null) {
                        }
                        else if ((((object)(xsiType.Name)) != ((object)(id2_Item))) || (((object)(xsiType.Namespace)) != ((object)(id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CEDeviceSettings o;
                    o = new global::Agilent.LCDrivers.CE.Serializer.CEDeviceSettings();
                    // One flag per child: AutomaticTurnOn is taken only the first time, and a
                    // repeat falls through to UnknownNode.
                    bool[] paramsRead = new bool[1];
                    // CEDeviceSettings defines no attributes, so namespace declarations are passed
                    // over and every other attribute is reported as unknown.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)o));
                        }
                    }
                    // Returns from the attributes to the element itself so IsEmptyElement and
                    // ReadStartElement see the right node.
                    Reader.MoveToElement();
                    // A self-closing <CEDeviceSettings/> has no children; the object comes back
                    // with constructor values and the reader is already past it.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Loops until the closing tag or the end of input. Text and unknown elements
                    // go to UnknownNode, which consumes them so the loop moves on.
                    while (((System.Xml.XmlNodeType)Reader.NodeType != System.Xml.XmlNodeType.EndElement) && ((System.Xml.XmlNodeType)Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id3_AutomaticTurnOn) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@AutomaticTurnOn = Read2_AutomaticTurnOnType(false, true);
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode(((object)o), @":AutomaticTurnOn");
                            }
                        }
                        else {
                            UnknownNode(((object)o), @":AutomaticTurnOn");
                        }
                        Reader.MoveToContent();
                        // Lets the base reader detect a loop in which the reader position stops
                        // advancing, instead of spinning forever.
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the closing tag so the caller resumes on the next sibling.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads an AutomaticTurnOnType element. TurnOn and DateTime may come in either
                /// order, each at most once, and a missing one keeps its constructor value; for
                /// example, a DateTime child followed by &lt;TurnOn&gt;1&lt;/TurnOn&gt; sets
                /// DateTime first, then TurnOn to true.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType Read2_AutomaticTurnOnType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = ReadNull();
                    }
                    // Unlike the root, this named type accepts only the xsi:type
                    // AutomaticTurnOnType, in the same namespace as the elements.
                    if (checkType) {
                        if (((object)(xsiType)) == null) {
                        }
                        else if ((((object)(xsiType.Name)) != ((object)(id4_AutomaticTurnOnType))) || (((object)(xsiType.Namespace)) != ((object)(id2_Item)))) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType();
                    // Slot 0 tracks TurnOn and slot 1 tracks DateTime; a second occurrence of
                    // either is passed to UnknownNode.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)o));
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    while (((System.Xml.XmlNodeType)Reader.NodeType != System.Xml.XmlNodeType.EndElement) && ((System.Xml.XmlNodeType)Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id5_TurnOn) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0 and throws
                                // FormatException on anything else, so a bad value aborts the
                                // whole read.
                                o.@TurnOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id6_DateTime) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Parses the text written by FromDateTime; malformed text throws
                                // and aborts the read.
                                o.@DateTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(((object)o), @":TurnOn, :DateTime");
                            }
                        }
                        else {
                            UnknownNode(((object)o), @":TurnOn, :DateTime");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }
                
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Runs before any Read method. It adds each name to the reader's name table and
                /// keeps the returned instance, which is the one the reader hands back for that
                /// name, making the reference comparisons above valid.
                /// </summary>
                protected override void InitIDs() {
                    id6_DateTime = Reader.NameTable.Add(@"DateTime");
                    id1_CEDeviceSettings = Reader.NameTable.Add(@"CEDeviceSettings");
                    id2_Item = Reader.NameTable.Add(@"");
                    id3_AutomaticTurnOn = Reader.NameTable.Add(@"AutomaticTurnOn");
                    id4_AutomaticTurnOnType = Reader.NameTable.Add(@"AutomaticTurnOnType");
                    id5_TurnOn = Reader.NameTable.Add(@"TurnOn");
                }
            }
            
            /// <summary>
            /// Lets the framework find this file's serializer by type or by key. All three tables
            /// use the same key string, so a change to one must be mirrored in the others.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                private global::System.Collections.Hashtable readMethods = null;
                
                private global::System.Collections.Hashtable writeMethods = null;
                
                private global::System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Returns a new reader on every access, never a shared one.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new GeneratedSerializers.CEDeviceSettingsSerializer.Content.XmlSerializationReaderCEDeviceSettings();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new GeneratedSerializers.CEDeviceSettingsSerializer.Content.XmlSerializationWriterCEDeviceSettings();
                    }
                }
                
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        // Builds the table in a local and publishes it only if the field is still
                        // null, so a caller never sees a half-filled table.
                        if (this.readMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.CE.Serializer.CEDeviceSettings:::False:"] = @"Read5_CEDeviceSettings";
                            
                            if (this.readMethods == null) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if (this.writeMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.CE.Serializer.CEDeviceSettings:::False:"] = @"Write5_CEDeviceSettings";
                            
                            if (this.writeMethods == null) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        // The serializer instance is created once, at first access; later gets
                        // return the same table and instance.
                        if (this.typedSerializers == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.CE.Serializer.CEDeviceSettings:::False:", new GeneratedSerializers.CEDeviceSettingsSerializer.Content.CEDeviceSettingsSerializer());
                            
                            if (this.typedSerializers == null) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type match only, so a subclass of CEDeviceSettings is reported as not
                /// serializable.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.CE.Serializer.CEDeviceSettings)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for the one supported type and null for any other.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.CE.Serializer.CEDeviceSettings)) return new GeneratedSerializers.CEDeviceSettingsSerializer.Content.CEDeviceSettingsSerializer();
                    return null;
                }
            }
        }
    }
}
