/*
 * Serializes the ElsdDeviceSettings type to XML and reads it back: a root element named
 * ElsdDeviceSettings with two boolean child elements, LampOn and GasValveOn. The entry point is
 * Create, which returns a serializer whose CreateReader and CreateWriter supply the reader and
 * writer classes below. Serialize and Deserialize cast those to their concrete types and call the
 * Write3 and Read3 methods, which in turn call the Write2 and Read2 methods for the element
 * itself. XmlSerializerContract exposes the same reader, writer and serializer through lookup
 * tables keyed by a single type key.
 */
namespace GeneratedSerializers {
    
    
    public static class ElsdDeviceSettingsSerializer {
        
        /// <summary>
        /// Returns a new serializer instance on every call, so callers that serialize often may
        /// want to keep one.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new global::GeneratedSerializers.ElsdDeviceSettingsSerializer.Content.ElsdDeviceSettingsSerializer();
        }
        
        private static class Content 
        {
            public class XmlSerializationWriterElsdDeviceSettings : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Writes a whole document. A null object still yields an empty ElsdDeviceSettings
                /// element, so the output always has a root. Otherwise the element is written with
                /// isNullable and needType both false.
                /// </summary>
                public void Write3_ElsdDeviceSettings(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag(@"ElsdDeviceSettings", @"");
                        return;
                    }
                    this.TopLevelElement();
                    this.Write2_ElsdDeviceSettings(@"ElsdDeviceSettings", @"", ((global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings)o), false, false);
                }
                
                /// <summary>
                /// With isNullable false, a null object writes nothing at all. With needType false,
                /// only the exact ElsdDeviceSettings type is accepted; an instance of a derived
                /// class throws instead of being written as its base.
                /// </summary>
                private void Write2_ElsdDeviceSettings(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings))) {
                            throw this.CreateUnknownTypeException(((object)(o)));
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, @"");
                    }
                    // Each boolean is written through XmlConvert.ToString as the text true or
                    // false, so the element reads as LampOn containing true when the lamp flag is
                    // set.
                    this.WriteElementStringRaw(@"LampOn", @"", System.Xml.XmlConvert.ToString(((bool)o.@LampOn)));
                    this.WriteElementStringRaw(@"GasValveOn", @"", System.Xml.XmlConvert.ToString(((bool)o.@GasValveOn)));
                    // Children are always written in the order LampOn then GasValveOn, though the
                    // reader accepts either order.
                    this.WriteEndElement(((object)(o)));
                }
                
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Compares names by reference against the atoms stored in the id fields. This works
            /// only because InitIDs added them to the same name table the XML reader uses to
            /// atomize LocalName and NamespaceURI.
            /// </summary>
            public class XmlSerializationReaderElsdDeviceSettings : System.Xml.Serialization.XmlSerializationReader {
                private string id2_Item;
                
                private string id3_LampOn;
                
                private string id1_ElsdDeviceSettings;
                
                private string id4_GasValveOn;
                
                /// <summary>
                /// Returns the settings object, or null when the content is not an element after
                /// UnknownNode handles it. A root element with a different name or namespace throws
                /// rather than being skipped.
                /// </summary>
                public object Read3_ElsdDeviceSettings() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_ElsdDeviceSettings) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            // isNullable false means an xsi:nil attribute is not honoured here.
                            // checkType true makes Read2 validate any xsi:type.
                            o = this.Read2_ElsdDeviceSettings(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(((object)(null)), @":ElsdDeviceSettings");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds the object field by field. Any child that is absent keeps the default
                /// false, so an empty ElsdDeviceSettings element yields both LampOn and GasValveOn
                /// false.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings Read2_ElsdDeviceSettings(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // An xsi:type is accepted only when both its name and namespace equal the
                        // id2_Item atom. Any other type name throws.
                        if (((object)(xsiType.@Name) != (object)(this.id2_Item) 
                                    || (object)(xsiType.@Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings o = new global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings();
                    // One flag per field, index 0 for LampOn and 1 for GasValveOn. A second LampOn
                    // element is therefore not read into the object but goes to UnknownNode, so
                    // the first occurrence wins.
                    bool[] paramsRead = new bool[2];
                    // Every attribute other than an xmlns declaration is reported through
                    // UnknownNode. Afterwards, MoveToElement returns the reader from the
                    // attributes to the element itself.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing element has no children or end tag. Skip consumes it, and the
                    // defaults are returned.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    // Loops until the parent's end tag, or None at end of input. Children may come
                    // in any order, and text or comments between them are passed to UnknownNode.
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((((bool)paramsRead[0]) == false) 
                                        && (object)(this.Reader.LocalName) == (object)(this.id3_LampOn) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0; other text,
                                // such as yes, throws a FormatException.
                                o.@LampOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((((bool)paramsRead[1]) == false) 
                                        && (object)(this.Reader.LocalName) == (object)(this.id4_GasValveOn) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.@GasValveOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":LampOn, :GasValveOn");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":LampOn, :GasValveOn");
                        }
                        this.Reader.MoveToContent();
                        // Lets the base reader detect a loop in which the reader position has
                        // stopped advancing, such as when UnknownNode does not consume a node.
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the closing ElsdDeviceSettings tag so the reader sits after the
                    // element.
                    this.ReadEndElement();
                    return o;
                }
                
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Fills the atoms that the Read methods compare against. It must run before any
                /// read, since a null id field would never equal a reader name.
                /// </summary>
                protected override void InitIDs() {
                    this.id2_Item = this.Reader.NameTable.Add(@"");
                    this.id3_LampOn = this.Reader.NameTable.Add(@"LampOn");
                    this.id1_ElsdDeviceSettings = this.Reader.NameTable.Add(@"ElsdDeviceSettings");
                    this.id4_GasValveOn = this.Reader.NameTable.Add(@"GasValveOn");
                }
            }
            
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// Each call returns a fresh reader, so no parsing state is shared between calls.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new global::GeneratedSerializers.ElsdDeviceSettingsSerializer.Content.XmlSerializationReaderElsdDeviceSettings();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new global::GeneratedSerializers.ElsdDeviceSettingsSerializer.Content.XmlSerializationWriterElsdDeviceSettings();
                }
            }
            
            public sealed class ElsdDeviceSettingsSerializer : global::GeneratedSerializers.ElsdDeviceSettingsSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// Only checks the name and empty namespace of the first start element. It does not
                /// validate the children.
                /// </summary>
                public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"ElsdDeviceSettings", @"");
                }
                
                /// <summary>
                /// The writer must be the type created by CreateWriter; any other writer fails the
                /// cast.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterElsdDeviceSettings)(writer)).Write3_ElsdDeviceSettings(objectToSerialize);
                }
                
                /// <summary>
                /// Like Serialize, it depends on CreateReader having supplied the matching reader
                /// type.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderElsdDeviceSettings)(reader)).Read3_ElsdDeviceSettings();
                }
            }
            
            /// <summary>
            /// Maps one type key to the method names and serializer above. Each table holds exactly
            /// that one entry.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                private global::System.Collections.Hashtable readMethods = null;
                
                private global::System.Collections.Hashtable writeMethods = null;
                
                private global::System.Collections.Hashtable typedSerializers = null;
                
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderElsdDeviceSettings();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterElsdDeviceSettings();
                    }
                }
                
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is built lazily on first access. The second null check keeps a
                        // table that another caller stored while _tmp was being filled, so every
                        // caller sees the same instance.
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings:::False:"] = @"Read3_ElsdDeviceSettings";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings:::False:"] = @"Write3_ElsdDeviceSettings";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Add would throw on a repeated key, but the table is new and receives
                            // one entry.
                            _tmp.Add(@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings:::False:", new ElsdDeviceSettingsSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Matches the exact type only. A subclass of ElsdDeviceSettings returns false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns null rather than throwing for any type other than ElsdDeviceSettings, so
                /// callers must check the result.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdDeviceSettings))) {
                        return new ElsdDeviceSettingsSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
