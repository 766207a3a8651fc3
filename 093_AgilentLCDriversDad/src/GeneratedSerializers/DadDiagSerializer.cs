/*
 * Converts DadDiag objects to and from XML whose root element is DadDiag in the empty namespace.
 * Create hands out a serializer whose CreateWriter and CreateReader supply the writer and reader
 * classes below. Writing runs Write6 to Write5, then Write4 once each for RunStart and RunStop.
 * Reading runs Read6 to Read5 to Read4 in the same nesting. The reader matches names by reference
 * against strings that InitIDs stores in the reader's name table, so those IDs must be set before
 * any Read call. XmlSerializerContract maps one type key to the entry-point method names and to a
 * serializer instance.
 */
namespace GeneratedSerializers {
    
    public static class DadDiagSerializer {
        
        /// <summary>
        /// Each call returns a new serializer that accepts only DadDiag, used through the ordinary
        /// XmlSerializer Serialize and Deserialize calls.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.DadDiagSerializer();
        }
        
        private static class Content {
            
            public class XmlSerializationWriterDadDiag : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Entry point for writing. A null object still produces a document, an empty
                /// DadDiag element, rather than no output at all.
                /// </summary>
                public void Write6_DadDiag(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("DadDiag", "");
                        return;
                    }
                    this.TopLevelElement();
                    // needType false means Write5 rejects anything whose runtime type is not
                    // exactly DadDiag, so a subclass throws instead of being written with an
                    // xsi:type.
                    this.Write5_DadDiag("DadDiag", "", ((global::Agilent.LCDrivers.Dad.Serializer.DadDiag)o), false, false);
                }
                
                /// <summary>
                /// Writes one DadDiag element in a fixed order: the schemaVersion attribute, then
                /// MethodChangeExpected, RunStart and RunStop. A null object with isNullable false
                /// writes nothing. The reader accepts the child elements in any order.
                /// </summary>
                private void Write5_DadDiag(string n, string ns, global::Agilent.LCDrivers.Dad.Serializer.DadDiag o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Dad.Serializer.DadDiag))) {
                            throw this.CreateUnknownTypeException(((object)(o)));
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("DadDiag", "");
                    }
                    // schemaVersion and MethodChangeExpected live on the base type DiagBaseType,
                    // which is why the object is cast before they are read.
                    this.WriteAttribute("schemaVersion", "", ((string)(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).@schemaVersion)));
                    // MethodChangeExpected is always written, because a bool has no unset state
                    // here; XmlConvert turns it into "true" or "false".
                    this.WriteElementStringRaw("MethodChangeExpected", "", System.Xml.XmlConvert.ToString(((bool)(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).@MethodChangeExpected))));
                    // Both calls pass isNullable false, so a null RunStart or RunStop leaves its
                    // element out entirely instead of writing an xsi:nil element.
                    this.Write4_RunStartStopType("RunStart", "", o.@RunStart, false, false);
                    this.Write4_RunStartStopType("RunStop", "", o.@RunStop, false, false);
                    this.WriteEndElement(((object)(o)));
                }
                
                /// <summary>
                /// The two UV values are always written. Each Vis value is written only when its
                /// Specified flag is true. For example, VisLampOnTime 12.5 with
                /// VisLampOnTimeSpecified false produces no element, and reading it back gives 0
                /// with the flag false.
                /// </summary>
                private void Write4_RunStartStopType(string n, string ns, global::Agilent.LCDrivers.Dad.Serializer.RunStartStopType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Dad.Serializer.RunStartStopType))) {
                            throw this.CreateUnknownTypeException(((object)(o)));
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("RunStartStopType", "");
                    }
                    // XmlConvert writes doubles in invariant form, so 1.5 becomes "1.5" on any
                    // culture and positive infinity becomes "INF".
                    this.WriteElementStringRaw("UVLampOnTime", "", System.Xml.XmlConvert.ToString(((double)(o.@UVLampOnTime))));
                    this.WriteElementStringRaw("UVLampBurnTime", "", System.Xml.XmlConvert.ToString(((double)(o.@UVLampBurnTime))));
                    if ((o.@VisLampOnTimeSpecified == true)) {
                        this.WriteElementStringRaw("VisLampOnTime", "", System.Xml.XmlConvert.ToString(((double)(o.@VisLampOnTime))));
                    }
                    if ((o.@VisLampBurnTimeSpecified == true)) {
                        this.WriteElementStringRaw("VisLampBurnTime", "", System.Xml.XmlConvert.ToString(((double)(o.@VisLampBurnTime))));
                    }
                    this.WriteEndElement(((object)(o)));
                }
                
                protected override void InitCallbacks() {
                }
            }
            
            public class XmlSerializationReaderDadDiag : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each id field holds the name-table instance of one element, attribute or type
                /// name. The reader compares names against these by reference, not by string
                /// content.
                /// </summary>
                private string id1_DadDiag;
                
                private string id9_UVLampBurnTime;
                
                private string id7_RunStartStopType;
                
                private string id10_VisLampOnTime;
                
                private string id11_VisLampBurnTime;
                
                private string id8_UVLampOnTime;
                
                private string id4_MethodChangeExpected;
                
                private string id3_schemaVersion;
                
                private string id2_Item;
                
                private string id6_RunStop;
                
                private string id5_RunStart;
                
                /// <summary>
                /// Entry point for reading. MoveToContent skips the declaration, whitespace and
                /// comments. A root element other than DadDiag in the empty namespace throws. If no
                /// element is found, the node goes to UnknownNode and null is returned.
                /// </summary>
                public object Read6_DadDiag() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // Reference equality works because the reader returns atomized names from
                        // the same NameTable that InitIDs filled. Names from a different table
                        // would never match.
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_DadDiag) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            // checkType true makes Read5 inspect xsi:type. isNullable false means
                            // xsi:nil is not consulted on the root.
                            o = this.Read5_DadDiag(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, ":DadDiag");
                    }
                    return ((object)(o));
                }
                
                private global::Agilent.LCDrivers.Dad.Serializer.DadDiag Read5_DadDiag(bool isNullable, bool checkType) {
                    // A missing xsi:type is accepted. One that is present must be DadDiag in the
                    // empty namespace, or reading throws.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((object)(xsiType.@Name) != (object)(this.id1_DadDiag)) 
                                    || ((object)(xsiType.@Namespace) != (object)(this.id2_Item)))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Dad.Serializer.DadDiag o = new global::Agilent.LCDrivers.Dad.Serializer.DadDiag();
                    // paramsRead marks what has been read. Index 0 is MethodChangeExpected, 1 is
                    // schemaVersion, 2 is RunStart and 3 is RunStop. A second occurrence of any of
                    // them fails its check and goes to UnknownNode, so the first occurrence wins.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).@schemaVersion = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)), ":schemaVersion");
                        }
                    }
                    // The reader must return from the attributes to the element before
                    // IsEmptyElement means anything.
                    this.Reader.MoveToElement();
                    // A self-closing DadDiag returns an object with only schemaVersion possibly
                    // set. MethodChangeExpected stays false and RunStart and RunStop stay null.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // whileIterations3 and readerCount3 let CheckReaderCount detect a loop pass in
                    // which the reader did not advance.
                    int whileIterations3 = 0;
                    int readerCount3 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id4_MethodChangeExpected) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).@MethodChangeExpected = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id5_RunStart) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // RunStart and RunStop are read by the same Read4 method. Each
                                // child is validated against the RunStartStopType xsi:type if one
                                // is present.
                                o.@RunStart = this.Read4_RunStartStopType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id6_RunStop) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@RunStop = this.Read4_RunStartStopType(false, true);
                                paramsRead[3] = true;
                            }
                            else {
                                // Unrecognised elements, and repeats of ones already read, are
                                // handed to UnknownNode with the list of expected names.
                                this.UnknownNode(((object)(o)), ":MethodChangeExpected, :RunStart, :RunStop");
                            }
                        }
                        else {
                            // Text, CDATA and other non-element content directly inside DadDiag is
                            // also reported to UnknownNode.
                            this.UnknownNode(((object)(o)), ":MethodChangeExpected, :RunStart, :RunStop");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    // Consumes the closing DadDiag tag, leaving the reader after the element for
                    // the caller.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Same steps as Read5, but RunStartStopType has no known attributes, so every
                /// non-xmlns attribute is unknown. A missing UV element leaves its value at 0. The
                /// Vis elements set their Specified flags, so a later write reproduces exactly the
                /// Vis elements that were read.
                /// </summary>
                private global::Agilent.LCDrivers.Dad.Serializer.RunStartStopType Read4_RunStartStopType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((object)(xsiType.@Name) != (object)(this.id7_RunStartStopType)) 
                                    || ((object)(xsiType.@Namespace) != (object)(this.id2_Item)))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Dad.Serializer.RunStartStopType o = new global::Agilent.LCDrivers.Dad.Serializer.RunStartStopType();
                    // Index 0 is UVLampOnTime, 1 is UVLampBurnTime, 2 is VisLampOnTime and 3 is
                    // VisLampBurnTime.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing RunStart or RunStop yields an object with both UV values 0
                    // and both Specified flags false.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id8_UVLampOnTime) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@UVLampOnTime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id9_UVLampBurnTime) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@UVLampBurnTime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id10_VisLampOnTime) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@VisLampOnTimeSpecified = true;
                                o.@VisLampOnTime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_VisLampBurnTime) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@VisLampBurnTimeSpecified = true;
                                o.@VisLampBurnTime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":UVLampOnTime, :UVLampBurnTime, :VisLampOnTime, :VisLampBurnTime");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":UVLampOnTime, :UVLampBurnTime, :VisLampOnTime, :VisLampBurnTime");
                        }
                        this.Reader.MoveToContent();
                        // Stops with an error if a pass leaves the reader in the same place,
                        // instead of looping forever.
                        this.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Every name comparison in the Read methods depends on these assignments. id2_Item
                /// holds the atomized empty string, which stands for the empty namespace in all the
                /// checks.
                /// </summary>
                protected override void InitIDs() {
                    this.id1_DadDiag = this.Reader.NameTable.Add("DadDiag");
                    this.id9_UVLampBurnTime = this.Reader.NameTable.Add("UVLampBurnTime");
                    this.id7_RunStartStopType = this.Reader.NameTable.Add("RunStartStopType");
                    this.id10_VisLampOnTime = this.Reader.NameTable.Add("VisLampOnTime");
                    this.id11_VisLampBurnTime = this.Reader.NameTable.Add("VisLampBurnTime");
                    this.id8_UVLampOnTime = this.Reader.NameTable.Add("UVLampOnTime");
                    this.id4_MethodChangeExpected = this.Reader.NameTable.Add("MethodChangeExpected");
                    this.id3_schemaVersion = this.Reader.NameTable.Add("schemaVersion");
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id6_RunStop = this.Reader.NameTable.Add("RunStop");
                    this.id5_RunStart = this.Reader.NameTable.Add("RunStart");
                }
            }
            
            /// <summary>
            /// Pairs the DadDiag reader with the DadDiag writer. A fresh instance of each is
            /// created for every operation, so no parsing state carries over between calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderDadDiag();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterDadDiag();
                }
            }
            
            public sealed class DadDiagSerializer : XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement moves to content first. The result is true only when the next
                /// element is DadDiag in the empty namespace, matching what Read6 accepts without
                /// throwing.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"DadDiag", @"");
                }
                
                /// <summary>
                /// The cast assumes the writer came from CreateWriter. Any other
                /// XmlSerializationWriter causes an InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterDadDiag)(writer)).Write6_DadDiag(objectToSerialize);
                }
                
                /// <summary>
                /// Returns the result of Read6 as an object: a DadDiag, or null when no root
                /// element was found.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderDadDiag)(reader)).Read6_DadDiag();
                }
            }
            
            /// <summary>
            /// Lets the XmlSerializer infrastructure look up this reader, writer and serializer by
            /// type. Only DadDiag is registered, under one key used by all three tables.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                private global::System.Collections.Hashtable readMethods = null;
                
                private global::System.Collections.Hashtable writeMethods = null;
                
                private global::System.Collections.Hashtable typedSerializers = null;
                
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        // Each access creates a new reader. The same holds for Writer below.
                        return new XmlSerializationReaderDadDiag();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterDadDiag();
                    }
                }
                
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        // Built on first access in a local table and stored only if the field is
                        // still empty. Later calls return the stored table.
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // The key string must stay identical in ReadMethods, WriteMethods and
                            // TypedSerializers. The value names the public entry method,
                            // Read6_DadDiag.
                            _tmp[@"Agilent.LCDrivers.Dad.Serializer.DadDiag:::False:"] = @"Read6_DadDiag";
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
                            _tmp[@"Agilent.LCDrivers.Dad.Serializer.DadDiag:::False:"] = @"Write6_DadDiag";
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
                            // Add is used here, unlike the indexer above, but only one key is ever
                            // inserted, so no duplicate-key exception can arise.
                            _tmp.Add(@"Agilent.LCDrivers.Dad.Serializer.DadDiag:::False:", new DadDiagSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                public override System.Boolean CanSerialize(System.Type type) {
                    // The check is for exact type equality, so a subclass of DadDiag is reported
                    // as not serializable.
                    if ((type == typeof(global::Agilent.LCDrivers.Dad.Serializer.DadDiag))) {
                        return true;
                    }
                    return false;
                }
                
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Dad.Serializer.DadDiag))) {
                        // Any other type gets null, and each DadDiag request receives a new
                        // serializer instance.
                        return new DadDiagSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
