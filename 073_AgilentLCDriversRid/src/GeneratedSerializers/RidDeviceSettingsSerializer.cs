/*
 * Converts RidDeviceSettings objects to and from XML through the XmlSerializer machinery. Create
 * returns a RidDeviceSettingsSerializer, whose Serialize and Deserialize overrides pass the work
 * to a writer class and a reader class. Those classes walk the object and its nested
 * AutomaticTurnOnType field by field. The writer emits AutomaticTurnOn, AtPowerOn_TurnOnHeater and
 * Output1 in that order inside a RidDeviceSettings root with no namespace. The reader accepts the
 * same three children in any order, each at most once. XmlSerializerContract exposes the same
 * reader, writer and serializer through lookup tables keyed by one type string.
 */
namespace GeneratedSerializers {
    using System.Xml;
    using System.Xml.Schema;
    using System;
    using System.Xml.Serialization;
    using System.Collections;
    

    public static class RidDeviceSettingsSerializer {
        /// <summary>
        /// Each call returns a new serializer that reads and writes only a RidDeviceSettings root
        /// element in the empty namespace.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.RidDeviceSettingsSerializer();
        }

        private static class Content {
            public class XmlSerializationWriterRidDeviceSettings : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Entry point for Serialize. A null object still yields a document holding an
                /// empty RidDeviceSettings element. Any other object is written with isNullable and
                /// needType false, so no xsi:nil or xsi:type attribute appears on the root.
                /// </summary>
                public void Write6_RidDeviceSettings(object o) {
                    this.WriteStartDocument();
                    if ((object)(o) == null) {
                        this.WriteEmptyTag("RidDeviceSettings", "");
                        return;
                    }
                    this.TopLevelElement();
                    this.Write5_RidDeviceSettings("RidDeviceSettings", "", ((global::Agilent.LCDrivers.Rid.Serializer.RidDeviceSettings)o), false, false);
                }
                
                /// <summary>
                /// Writes one settings object as element n. When needType is false, the runtime
                /// type must equal RidDeviceSettings exactly, so an instance of a subclass throws
                /// instead of being written without its extra members.
                /// </summary>
                private void Write5_RidDeviceSettings(string n, string ns, global::Agilent.LCDrivers.Rid.Serializer.RidDeviceSettings o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((Type)(t) == typeof(global::Agilent.LCDrivers.Rid.Serializer.RidDeviceSettings))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    
                    this.WriteStartElement(n, ns, o, false, null);
                    // When an xsi:type is requested it carries an empty name, because
                    // RidDeviceSettings is declared as an anonymous XML type.
                    // Read5_RidDeviceSettings accepts exactly that empty name.
                    if (needType) this.WriteXsiType(null, "");
                    // A null AutomaticTurnOn is passed with isNullable false, so its element is
                    // left out entirely rather than written as xsi:nil.
                    this.Write2_AutomaticTurnOnType("AutomaticTurnOn", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)o.AutomaticTurnOn), false, false);
                    // XmlConvert writes the bool as lowercase true or false, which
                    // XmlConvert.ToBoolean in the reader reads back.
                    this.WriteElementStringRaw("AtPowerOn_TurnOnHeater", "", System.Xml.XmlConvert.ToString(((bool)o.AtPowerOn_TurnOnHeater)));
                    // Output1 is written as its mapped text; for example, Item100mV becomes the
                    // element text 100mV. A value outside the two known members throws before this
                    // element is written.
                    this.WriteElementString("Output1", "", this.Write4_AnalogOutputRangeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum)o.Output1)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the enum to its XML text: Item100mV becomes 100mV and Item1V becomes 1V.
                /// Any other numeric value, such as one produced by casting an int, throws an
                /// invalid-enum exception that names the number, formatted with invariant culture.
                /// </summary>
                private string Write4_AnalogOutputRangeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.Item100mV: s = @"100mV";  break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.Item1V: s = @"1V";  break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the nested turn-on block, with TurnOn first and DateTime second. Like the
                /// outer writer, it rejects subclasses when needType is false and writes nothing
                /// for null when isNullable is false.
                /// </summary>
                private void Write2_AutomaticTurnOnType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((Type)(t) == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType("AutomaticTurnOnType", "");
                    this.WriteElementStringRaw("TurnOn", "", System.Xml.XmlConvert.ToString(((bool)o.TurnOn)));
                    // FromDateTime is the base writer's XML date formatting. It is the counterpart
                    // of ToDateTime, which the reader uses to parse this text.
                    this.WriteElementStringRaw("DateTime", "", FromDateTime(((global::System.DateTime)o.DateTime)));
                    this.WriteEndElement(o);
                }
                protected override void InitCallbacks() {
                }
            }

            public class XmlSerializationReaderRidDeviceSettings : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Entry point for Deserialize; it first skips to the first content node. A
                /// RidDeviceSettings element in the empty namespace is read, and any other element
                /// throws. A non-element, such as reaching the end of input, goes to UnknownNode,
                /// and the method then returns null.
                /// </summary>
                public object Read6_RidDeviceSettings() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Names are compared by reference, not by value. InitIDs stored the
                        // strings returned by the reader's NameTable, and the reader hands back
                        // those same atomized instances for matching names, so identity equality
                        // is enough.
                        if (((object) Reader.LocalName == (object)id1_RidDeviceSettings) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o = this.Read5_RidDeviceSettings(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, @":RidDeviceSettings");
                    }
                    return (object)o;
                }
                
                private global::Agilent.LCDrivers.Rid.Serializer.RidDeviceSettings Read5_RidDeviceSettings(bool isNullable, bool checkType) {
                    // With checkType true, any xsi:type on the element is read. It passes only
                    // when it is absent, or when both its name and namespace are the empty string,
                    // matching what the writer emits.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    // The only caller passes isNullable false, so ReadNull is not reached and
                    // isNull stays false.
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType) {
                    if (((object)xsiType == null) || ((xsiType.Name == id2_Item) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Rid.Serializer.RidDeviceSettings o;
                    o = new global::Agilent.LCDrivers.Rid.Serializer.RidDeviceSettings();
                    // One flag per child element, indexed 0 for AutomaticTurnOn, 1 for
                    // AtPowerOn_TurnOnHeater and 2 for Output1. Once a flag is set, a repeat of
                    // that element falls through to UnknownNode instead of overwriting the first
                    // value.
                    bool[] paramsRead = new bool[3];
                    // The element declares no attributes, so every attribute other than a
                    // namespace declaration is reported as unknown.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing RidDeviceSettings element returns the freshly constructed
                    // object with its default values. Skip moves past it because there is no end
                    // tag to consume.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations1 = 0;
                    // The iteration counter and the ReaderCount snapshot feed CheckReaderCount at
                    // the bottom of the loop. That check catches a pass that consumed no input, so
                    // a reader that has stopped advancing cannot keep the loop spinning.
                    int readerCount1 = base.ReaderCount;
                    // Children may appear in any order. The loop ends at the parent's end tag, or
                    // when the input runs out.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id3_AutomaticTurnOn) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.AutomaticTurnOn = this.Read2_AutomaticTurnOnType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id4_AtPowerOn_TurnOnHeater) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ReadElementString returns the text and moves past the child's
                                // end tag, so MoveToContent at the loop's end lands on the next
                                // sibling.
                                o.AtPowerOn_TurnOnHeater = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id5_Output1) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The element text is mapped back to the enum; for example, 1V
                                // sets Output1 to Item1V.
                                o.Output1 = this.Read4_AnalogOutputRangeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else
                                UnknownNode((object)o, @":AutomaticTurnOn, :AtPowerOn_TurnOnHeater, :Output1");
                        }
                        else
                            UnknownNode((object)o, @":AutomaticTurnOn, :AtPowerOn_TurnOnHeater, :Output1");
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Consumes the parent's end tag, so the caller's reader sits after this
                    // element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write4_AnalogOutputRangeEnum. The match is exact and case-sensitive,
                /// so text such as 1v, or 1V with surrounding spaces, throws an unknown-constant
                /// exception.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum Read4_AnalogOutputRangeEnum(string s) {
                    switch (s) {
                        case @"100mV": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.Item100mV;
                        case @"1V": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.Item1V;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the nested turn-on block, following the same steps as
                /// Read5_RidDeviceSettings. If an xsi:type is present it must be
                /// AutomaticTurnOnType in the empty namespace. Flag 0 tracks TurnOn and flag 1
                /// tracks DateTime.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType Read2_AutomaticTurnOnType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType) {
                    if (((object)xsiType == null) || ((xsiType.Name == id6_AutomaticTurnOnType) && (xsiType.Namespace == id2_Item))) {
                    }
                    else
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount2 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id7_TurnOn) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0; any other
                                // text throws a FormatException.
                                o.TurnOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id8_DateTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ToDateTime is the base reader's parser for XML date text, the
                                // inverse of the FromDateTime formatting the writer uses.
                                o.DateTime = ToDateTime(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else
                                UnknownNode((object)o, @":TurnOn, :DateTime");
                        }
                        else
                            UnknownNode((object)o, @":TurnOn, :DateTime");
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// These atomized names are filled by InitIDs from the reader's NameTable. The Read
                /// methods compare Reader.LocalName and NamespaceURI against them by reference.
                /// </summary>
                private string id7_TurnOn;
                
                private string id1_RidDeviceSettings;
                
                private string id6_AutomaticTurnOnType;
                
                private string id3_AutomaticTurnOn;
                
                private string id4_AtPowerOn_TurnOnHeater;
                
                private string id5_Output1;
                
                private string id2_Item;
                
                private string id8_DateTime;
                
                /// <summary>
                /// The base reader calls this before reading begins. It must add the names to the
                /// same NameTable that the reader uses; otherwise the reference comparisons never
                /// match and every element is treated as unknown. id2_Item holds the empty string
                /// and serves as both the empty namespace and the empty type name.
                /// </summary>
                protected override void InitIDs() {
                    id7_TurnOn = Reader.NameTable.Add(@"TurnOn");
                    id1_RidDeviceSettings = Reader.NameTable.Add(@"RidDeviceSettings");
                    id6_AutomaticTurnOnType = Reader.NameTable.Add(@"AutomaticTurnOnType");
                    id3_AutomaticTurnOn = Reader.NameTable.Add(@"AutomaticTurnOn");
                    id4_AtPowerOn_TurnOnHeater = Reader.NameTable.Add(@"AtPowerOn_TurnOnHeater");
                    id5_Output1 = Reader.NameTable.Add(@"Output1");
                    id2_Item = Reader.NameTable.Add(@"");
                    id8_DateTime = Reader.NameTable.Add(@"DateTime");
                }
            }

            /// <summary>
            /// Links this file's reader and writer classes to XmlSerializer through the two factory
            /// overrides.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderRidDeviceSettings();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterRidDeviceSettings();
                }
            }

            public sealed class RidDeviceSettingsSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Returns true only when the reader is on, or can move past whitespace and
                /// comments to, a RidDeviceSettings start element in the empty namespace.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"RidDeviceSettings", @"");
                }
                
                /// <summary>
                /// The cast holds because CreateWriter in XmlSerializer1 supplies this writer type.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterRidDeviceSettings)writer).Write6_RidDeviceSettings(objectToSerialize);
                }
                
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderRidDeviceSettings)reader).Read6_RidDeviceSettings();
                }
            }

            /// <summary>
            /// Exposes the same serialization through XmlSerializerImplementation. Each access to
            /// Reader or Writer creates a new instance, while the three tables are built on first
            /// access and then reused.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                private System.Collections.Hashtable readMethods;
                
                private System.Collections.Hashtable writeMethods;
                
                private System.Collections.Hashtable typedSerializers;
                
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderRidDeviceSettings(); } }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterRidDeviceSettings(); } }
                
                public override System.Collections.Hashtable ReadMethods { get {
                    if (readMethods == null) {
                        // The table is filled in a local variable and only then stored, so the
                        // field is never seen half built. If two callers race, each may build its
                        // own table, and both tables hold the same single entry.
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable(1);
                        _tmp[@"Agilent.LCDrivers.Rid.Serializer.RidDeviceSettings:::False:"] = @"Read6_RidDeviceSettings";
                        if (readMethods == null) readMethods = _tmp;
                    }
                    return readMethods;
                }
                }
                
                public override System.Collections.Hashtable WriteMethods { get {
                    if (writeMethods == null) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable(1);
                        _tmp[@"Agilent.LCDrivers.Rid.Serializer.RidDeviceSettings:::False:"] = @"Write6_RidDeviceSettings";
                        if (writeMethods == null) writeMethods = _tmp;
                    }
                    return writeMethods;
                }
                }
                
                public override System.Collections.Hashtable TypedSerializers { get {
                    if (typedSerializers == null) {
                        System.Collections.Hashtable _tmp = new System.Collections.Hashtable(1);
                        // Unlike the two method tables, this one stores a serializer instance,
                        // which every later lookup of this key shares. GetSerializer, by contrast,
                        // returns a new instance on each call.
                        _tmp.Add(@"Agilent.LCDrivers.Rid.Serializer.RidDeviceSettings:::False:", new RidDeviceSettingsSerializer());
                        if (typedSerializers == null) typedSerializers = _tmp;
                    }
                    return typedSerializers;
                }
                }
                
                /// <summary>
                /// Only the exact RidDeviceSettings type is accepted; a subclass returns false,
                /// which matches the writer's exact-type check.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Rid.Serializer.RidDeviceSettings)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns null, rather than throwing, for any other type.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Rid.Serializer.RidDeviceSettings)) return new RidDeviceSettingsSerializer();
                    return null;
                }
            }
        }
    }
}
