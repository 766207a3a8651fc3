/*
 * Converts PumpDiag objects to and from XML through the standard XmlSerializer framework. The
 * writer emits a PumpDiag root element with a schemaVersion attribute and MethodChangeExpected,
 * RunStart and RunStop children, and each run element holds Pressure and Flow. The reader rebuilds
 * the object from that same shape. The framework calls CreateReader or CreateWriter and then the
 * Serialize or Deserialize override, and those overrides cast the reader or writer to these exact
 * classes. The reader matches names by reference against strings stored in its name table, so
 * InitIDs must fill those fields before any read method runs.
 */
namespace GeneratedSerializers {
    public static class PumpDiagSerializer {
            /// <summary>
            /// Builds a new serializer on every call, so callers never share an instance through
            /// this method.
            /// </summary>
            public static System.Xml.Serialization.XmlSerializer Create() {
                return new Content.PumpDiagSerializer();
            }
            
            /// <summary>
            /// Nesting the concrete reader, writer and serializer here means code outside the outer
            /// class reaches them only through Create.
            /// </summary>
            private static class Content {
                public class XmlSerializationWriterPumpDiag : System.Xml.Serialization.XmlSerializationWriter {
                    
                    /// <summary>
                    /// Even a null root still produces a document: it holds a single empty PumpDiag
                    /// element rather than nothing.
                    /// </summary>
                    public void Write6_PumpDiag(object o) {
                        this.WriteStartDocument();
                        if ((o == null)) {
                            this.WriteEmptyTag(@"PumpDiag", @"");
                            return;
                        }
                        this.TopLevelElement();
                        // Passing isNullable and needType as false makes Write5 insist on the
                        // exact PumpDiag type and write no xsi:type attribute.
                        this.Write5_PumpDiag(@"PumpDiag", @"", ((Agilent.LCDrivers.Pump.Serializer.PumpDiag)o), false, false);
                    }
                    
                    /// <summary>
                    /// With isNullable false, a null object writes nothing at all. This is how an
                    /// unset run element disappears from the output.
                    /// </summary>
                    private void Write5_PumpDiag(string n, string ns, Agilent.LCDrivers.Pump.Serializer.PumpDiag o, bool isNullable, bool needType) {
                        if ((object)o == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        // When no xsi:type is written, the object's runtime type must be exactly
                        // PumpDiag. An instance of a derived class throws here instead of being
                        // written with only the base fields.
                        if (!needType) {
                            System.Type t = o.GetType();
                            if (!((object)(t) == typeof(Agilent.LCDrivers.Pump.Serializer.PumpDiag))) {
                                throw this.CreateUnknownTypeException(o);
                            }
                        }
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        if (needType) this.WriteXsiType(@"PumpDiag", @"");
                        // schemaVersion and MethodChangeExpected are declared on the base
                        // diagnostic type, which is why both casts are needed. The attribute must
                        // be written before any child element is started.
                        this.WriteAttribute(@"schemaVersion", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).@schemaVersion);
                        // XmlConvert writes the bool as "true" or "false", and
                        // XmlConvert.ToBoolean in the reader parses that text back.
                        this.WriteElementStringRaw(@"MethodChangeExpected", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).MethodChangeExpected));
                        // A null RunStart or RunStop omits its element entirely, and on reading
                        // that property then stays null. The children are written in a fixed
                        // order, but the reader accepts them in any order.
                        this.Write4_RunStartStopType(@"RunStart", @"", ((Agilent.LCDrivers.Pump.Serializer.PumpDiag)o).RunStart, false, false);
                        this.Write4_RunStartStopType(@"RunStop", @"", ((Agilent.LCDrivers.Pump.Serializer.PumpDiag)o).RunStop, false, false);
                        this.WriteEndElement(o);
                    }
                    
                    private void Write4_RunStartStopType(string n, string ns, Agilent.LCDrivers.Pump.Serializer.RunStartStopType o, bool isNullable, bool needType) {
                        if ((object)o == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        if (!needType) {
                            System.Type t = o.GetType();
                            if (!((object)(t) == typeof(Agilent.LCDrivers.Pump.Serializer.RunStartStopType))) {
                                throw this.CreateUnknownTypeException(o);
                            }
                        }
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        if (needType) this.WriteXsiType(@"RunStartStopType", @"");
                        // XmlConvert formats without regard to the current culture, so 1.5 is
                        // written as "1.5" even where the local decimal separator is a comma.
                        // Pressure and Flow are always written, even when they are zero.
                        this.WriteElementStringRaw(@"Pressure", @"", System.Xml.XmlConvert.ToString(((double)(o.@Pressure))));
                        this.WriteElementStringRaw(@"Flow", @"", System.Xml.XmlConvert.ToString(((double)(o.@Flow))));
                        this.WriteEndElement(o);
                    }
                    
                    protected override void InitCallbacks() {
                    }
                }
                
                public class XmlSerializationReaderPumpDiag : System.Xml.Serialization.XmlSerializationReader {
                    
                    /// <summary>
                    /// These fields hold the name-table instances of each element, attribute and
                    /// type name. Every read method compares against them with reference equality,
                    /// which only works because the reader reports names as the same stored
                    /// instances.
                    /// </summary>
                    private string id8_Pressure;
                    
                    private string id1_PumpDiag;
                    
                    private string id9_Flow;
                    
                    private string id7_RunStartStopType;
                    
                    private string id4_MethodChangeExpected;
                    
                    private string id3_schemaVersion;
                    
                    private string id2_Item;
                    
                    private string id6_RunStop;
                    
                    private string id5_RunStart;
                    
                    /// <summary>
                    /// The reader skips leading whitespace and comments first. An element found
                    /// there must be PumpDiag in the expected namespace, or an exception is thrown.
                    /// Any other node, such as the end of the input, goes to UnknownNode and the
                    /// method returns null.
                    /// </summary>
                    public object Read6_PumpDiag() {
                        object o = null;
                        this.Reader.MoveToContent();
                        if ((((System.Xml.XmlNodeType)this.Reader.NodeType) == System.Xml.XmlNodeType.Element)) {
                            if (((object)(this.Reader.LocalName) == (object)(this.id1_PumpDiag) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // With isNullable false, xsi:nil is never consulted. With
                                // checkType true, an xsi:type that is present must name PumpDiag.
                                o = this.Read5_PumpDiag(false, true);
                            }
                            else {
                                throw this.CreateUnknownNodeException();
                            }
                        }
                        else {
                            this.UnknownNode(null, @":PumpDiag");
                        }
                        return (object)o;
                    }

                    private Agilent.LCDrivers.Pump.Serializer.PumpDiag Read5_PumpDiag(bool isNullable, bool checkType) {
                        // The xsi:type is read only when checking is requested. Any mismatch in
                        // its name or namespace throws before an object is created.
                        System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        
                        if (checkType && !(xsiType == null)) {
                            if ((((object)(xsiType.Name) != (object)(id1_PumpDiag)) || ((object)(xsiType.Namespace) != (object)(id2_Item))))
                                throw CreateUnknownTypeException(xsiType);
                        }
                        if (isNull) return null;
                        // The new object keeps its defaults until input sets them:
                        // MethodChangeExpected false, RunStart and RunStop null, and schemaVersion
                        // unset.
                        Agilent.LCDrivers.Pump.Serializer.PumpDiag o = new Agilent.LCDrivers.Pump.Serializer.PumpDiag();
                        // The slots are 0 for MethodChangeExpected, 1 for the schemaVersion
                        // attribute, 2 for RunStart and 3 for RunStop. Once a slot is set, a
                        // second element or attribute with the same name falls through to
                        // UnknownNode instead of overwriting the first value.
                        bool[] paramsRead = new bool[4];
                        // Namespace declarations are ignored silently. Every other unknown
                        // attribute goes to UnknownNode, and a missing schemaVersion simply leaves
                        // the property unset.
                        while (Reader.MoveToNextAttribute()) {
                            if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id3_schemaVersion) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).@schemaVersion = Reader.Value;
                                paramsRead[1] = true;
                            }
                            else if (!IsXmlnsAttribute(Reader.Name)) {
                                UnknownNode((object)o, @":schemaVersion");
                                }
                            }
                        // This moves back from the attribute list to the element itself, which
                        // IsEmptyElement and ReadStartElement both need.
                        Reader.MoveToElement();
                        // A self-closing <PumpDiag/> returns at once with only attribute values
                        // applied. Skip moves past it, so the caller's reader ends up after the
                        // element.
                        if (Reader.IsEmptyElement) { Reader.Skip(); return o; }
                        Reader.ReadStartElement();
                        Reader.MoveToContent();
                        int whileIterations0 = 0;
                        int readerCount0 = ReaderCount;
                        // Children are consumed in any order until the closing tag or the end of
                        // input. Text and other non-element nodes are reported to UnknownNode just
                        // like unknown elements.
                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id4_MethodChangeExpected) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                    ((Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)(o)).@MethodChangeExpected = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                    paramsRead[0] = true;
                                }
                                else if (!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id5_RunStart) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                    // The nested read consumes the entire RunStart element,
                                    // including its end tag, so the next loop pass starts at the
                                    // following sibling.
                                    o.@RunStart = Read4_RunStartStopType(false, true);
                                    paramsRead[2] = true;
                                }
                                else if (!paramsRead[3] && ((object)(Reader.LocalName) == (object)(id6_RunStop) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                    o.@RunStop = Read4_RunStartStopType(false, true);
                                    paramsRead[3] = true;
                                }
                                else {
                                    UnknownNode((object)o, @":MethodChangeExpected, :RunStart, :RunStop");
                                }
                            }
                            else {
                                    UnknownNode((object)o, @":MethodChangeExpected, :RunStart, :RunStop");
                                }
                            Reader.MoveToContent();
                            // Keeps track of whether the reader advanced during this pass, so that
                            // a pass which consumes nothing cannot repeat endlessly.
                            CheckReaderCount(ref whileIterations0, ref readerCount0);
                        }
                        // This consumes the closing PumpDiag tag, leaving the reader just after
                        // the element.
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Works like Read5_PumpDiag. Only namespace-declaration attributes are
                    /// accepted silently, and Pressure and Flow are each taken at most once, in
                    /// either order. A value that is missing stays 0.
                    /// </summary>
                    private Agilent.LCDrivers.Pump.Serializer.RunStartStopType Read4_RunStartStopType(bool isNullable, bool checkType) {
                        System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        
                        if (checkType && !(xsiType == null)) {
                            if ((((object)(xsiType.Name) != (object)(id7_RunStartStopType)) || ((object)(xsiType.Namespace) != (object)(id2_Item))))
                                throw CreateUnknownTypeException(xsiType);
                        }
                        if (isNull) return null;
                        Agilent.LCDrivers.Pump.Serializer.RunStartStopType o = new Agilent.LCDrivers.Pump.Serializer.RunStartStopType();
                        bool[] paramsRead = new bool[2];
                        while (Reader.MoveToNextAttribute()) {
                            if (!IsXmlnsAttribute(Reader.Name)) {
                                UnknownNode((object)o);
                                }
                            }
                        Reader.MoveToElement();
                        // A self-closing run element yields Pressure and Flow both 0.
                        if (Reader.IsEmptyElement) { Reader.Skip(); return o; }
                        Reader.ReadStartElement();
                        Reader.MoveToContent();
                        int whileIterations0 = 0;
                        int readerCount0 = ReaderCount;
                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id8_Pressure) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                    o.@Pressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[0] = true;
                                }
                                else if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id9_Flow) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                    o.@Flow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    UnknownNode((object)o, @":Pressure, :Flow");
                                }
                            }
                            else {
                                    UnknownNode((object)o, @":Pressure, :Flow");
                                }
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations0, ref readerCount0);
                        }
                        ReadEndElement();
                        return o;
                    }
                    
                    protected override void InitCallbacks() {
                    }
                    
                    /// <summary>
                    /// Each Add returns the instance already stored in the reader's name table for
                    /// that text. That makes these fields reference-equal to the names the reader
                    /// later reports.
                    /// </summary>
                    protected override void InitIDs() {
                        this.id8_Pressure = Reader.NameTable.Add(@"Pressure");
                        this.id1_PumpDiag = Reader.NameTable.Add(@"PumpDiag");
                        this.id9_Flow = Reader.NameTable.Add(@"Flow");
                        this.id7_RunStartStopType = Reader.NameTable.Add(@"RunStartStopType");
                        this.id4_MethodChangeExpected = Reader.NameTable.Add(@"MethodChangeExpected");
                        this.id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                        // This is the single namespace every element, attribute and xsi:type name
                        // is matched against. It is the same one the writer uses.
                        this.id2_Item = Reader.NameTable.Add(@"");
                        this.id6_RunStop = Reader.NameTable.Add(@"RunStop");
                        this.id5_RunStart = Reader.NameTable.Add(@"RunStart");
                    }
                }

                /// <summary>
                /// Ties the framework's reader and writer factories to this pair of classes. Each
                /// serialize or deserialize call gets a fresh reader or writer from here.
                /// </summary>
                public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                    protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                        return new XmlSerializationReaderPumpDiag();
                    }
                    protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                        return new XmlSerializationWriterPumpDiag();
                    }
                }
                public sealed class PumpDiagSerializer : XmlSerializer1 {
                    
                    /// <summary>
                    /// IsStartElement first moves past whitespace, comments and the XML
                    /// declaration. It returns true only when the next node is a PumpDiag start tag
                    /// in the expected namespace, and it does not look at the children.
                    /// </summary>
                    public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                        return xmlReader.IsStartElement(@"PumpDiag", @"");
                    }
                    
                    /// <summary>
                    /// The cast succeeds because the framework passes in the writer that
                    /// CreateWriter returned.
                    /// </summary>
                    protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                        ((XmlSerializationWriterPumpDiag)writer).Write6_PumpDiag(objectToSerialize);
                    }
                    
                    protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                        return ((XmlSerializationReaderPumpDiag)reader).Read6_PumpDiag();
                    }
                }
                
                public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                    private System.Collections.Hashtable readMethods = null;
                    private System.Collections.Hashtable writeMethods = null;
                    private System.Collections.Hashtable typedSerializers = null;
                    /// <summary>
                    /// Both properties return a new reader or writer on each access, so no parsing
                    /// or writing state is shared between uses.
                    /// </summary>
                    public override System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderPumpDiag(); } }
                    public override System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterPumpDiag(); } }
                    /// <summary>
                    /// The table is built on first access and then reused. It maps the PumpDiag
                    /// type key to the name of the root read method.
                    /// </summary>
                    public override System.Collections.Hashtable ReadMethods {
                        get {
                            if (this.readMethods == null) {
                                System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                                _tmp[@"Agilent.LCDrivers.Pump.Serializer.PumpDiag:::False:"] = @"Read6_PumpDiag";
                                if (this.readMethods == null) this.readMethods = _tmp;
                            }
                            return this.readMethods;
                        }
                    }
                    
                    public override System.Collections.Hashtable WriteMethods {
                        get {
                            if (this.writeMethods == null) {
                                System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                                // This uses the same key as ReadMethods, mapped to the root write
                                // method.
                                _tmp[@"Agilent.LCDrivers.Pump.Serializer.PumpDiag:::False:"] = @"Write6_PumpDiag";
                                if (this.writeMethods == null) this.writeMethods = _tmp;
                            }
                            return this.writeMethods;
                        }
                    }
                    
                    public override System.Collections.Hashtable TypedSerializers {
                        get {
                            if (this.typedSerializers == null) {
                                System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                                // Unlike GetSerializer, this table keeps one serializer instance
                                // that is handed to every caller of the table.
                                _tmp.Add(@"Agilent.LCDrivers.Pump.Serializer.PumpDiag:::False:", new GeneratedSerializers.PumpDiagSerializer.Content.PumpDiagSerializer());
                                if (this.typedSerializers == null) this.typedSerializers = _tmp;
                            }
                            return this.typedSerializers;
                        }
                    }
                    
                    /// <summary>
                    /// Only an exact type match counts, so a class derived from PumpDiag returns
                    /// false, consistent with the writer's type check.
                    /// </summary>
                    public override System.Boolean CanSerialize(System.Type type) {
                        if ((type == typeof(Agilent.LCDrivers.Pump.Serializer.PumpDiag))) {
                            return true;
                        }
                        return false;
                    }
                    
                    /// <summary>
                    /// Returns a new serializer for PumpDiag and null for any other type, including
                    /// derived ones.
                    /// </summary>
                    public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                        if ((type == typeof(Agilent.LCDrivers.Pump.Serializer.PumpDiag))) {
                            return new GeneratedSerializers.PumpDiagSerializer.Content.PumpDiagSerializer();
                        }
                        return null;
                    }
                }
            }
    }
}
