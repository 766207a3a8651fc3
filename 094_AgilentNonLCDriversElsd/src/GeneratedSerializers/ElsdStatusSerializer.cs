/*
 * Converts ElsdStatus objects to and from XML through the System.Xml.Serialization base classes.
 * Create returns an ElsdStatusSerializer whose CreateReader and CreateWriter, inherited from
 * XmlSerializer1, hand out a new reader or writer on each call. Serialize and Deserialize cast
 * these back and call Write10_ElsdStatus or Read10_ElsdStatus. The writer emits an ElsdStatus root
 * in the empty namespace with a schemaVersion attribute and up to nineteen child elements in a
 * fixed order, one of them the nested EMFStatus. The reader accepts the same children in any
 * order, each at most once, and matches names by reference against strings atomized in InitIDs.
 * Enums travel as their member names in both directions, and XmlSerializerContract exposes the
 * same pieces through the XmlSerializerImplementation lookup tables.
 */
using System;

#pragma warning disable 1591

namespace GeneratedSerializers {

    /// <summary>
    /// Public entry point. The serializer types sit inside the private nested Content class, so
    /// code outside this class can reach them only through Create.
    /// </summary>
    public static class ElsdStatusSerializer {
        
        public static System.Xml.Serialization.XmlSerializer Create() {
            // Each call builds a new serializer object, and nothing is cached at this level.
            return new ElsdStatusSerializer.Content.ElsdStatusSerializer();
        }
        
        private static class Content {

            /// <summary>
            /// Turns an ElsdStatus graph into XML. It declares no fields of its own, so all writing
            /// state lives in the inherited base writer.
            /// </summary>
            public class XmlSerializationWriterElsdStatus : System.Xml.Serialization.XmlSerializationWriter {

                /// <summary>
                /// Top-level write path. A null object still produces a document holding only an
                /// empty ElsdStatus element in the empty namespace, rather than no output.
                /// Otherwise TopLevelElement is called first, so the base writer treats the next
                /// element as the document root.
                /// </summary>
                public void Write10_ElsdStatus(object o) {
                    WriteStartDocument();
                    if (o == null) {
                        WriteEmptyTag(@"ElsdStatus", @"");
                        return;
                    }
                    TopLevelElement();
                    // isNullable false means no xsi:nil is ever written here, and needType false
                    // makes Write9 insist on the exact ElsdStatus type.
                    Write9_ElsdStatus(@"ElsdStatus", @"", ((global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdStatus)o), false, false);
                }

                /// <summary>
                /// Writes one ElsdStatus element named n in namespace ns. With isNullable false, a
                /// null object produces no output at all. With needType false, a subclass of
                /// ElsdStatus is rejected with an exception rather than written under the base
                /// element name.
                /// </summary>
                private void Write9_ElsdStatus(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdStatus o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdStatus)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    // The start tag must come before the attribute and every child element,
                    // because attributes belong to this open tag and cannot follow any child.
                    WriteStartElement(n, ns, o, false, null);
                    // Reached only when needType is true. The sole caller passes false, so normal
                    // output carries no xsi:type.
                    if (needType) WriteXsiType(null, @"");
                    // schemaVersion is the only attribute and is placed in the empty namespace,
                    // which is where Read9 looks for it.
                    WriteAttribute(@"schemaVersion", @"", ((string)o.@schemaVersion));
                    // Children are written in this fixed order, the same order the reader lists in
                    // its UnknownNode messages. Enums go through the WriteN helpers, so the XML
                    // holds member names such as eNotReady, never numbers.
                    WriteElementString(@"NotReadyState", @"", Write3_DeviceReadyStates(((global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceReadyStates)o.@NotReadyState)));
                    WriteElementString(@"NotReadyText", @"", ((string)o.@NotReadyText));
                    WriteElementString(@"ErrorState", @"", Write4_DeviceErrorStates(((global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceErrorStates)o.@ErrorState)));
                    WriteElementString(@"ErrorText", @"", ((string)o.@ErrorText));
                    WriteElementString(@"RunState", @"", Write5_DeviceRunStates(((global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates)o.@RunState)));
                    // Doubles are formatted with XmlConvert, which ignores the current culture.
                    // For example, 2.5 is written as 2.5 even where the local decimal separator is
                    // a comma, and positive infinity becomes INF.
                    WriteElementStringRaw(@"Runtime", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Runtime)));
                    WriteElementStringRaw(@"Posttime", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Posttime)));
                    WriteElementString(@"ConnectionState", @"", Write6_DeviceConnectionStates(((global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceConnectionStates)o.@ConnectionState)));
                    WriteElementStringRaw(@"MethodRuntime", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@MethodRuntime)));
                    WriteElementStringRaw(@"MethodPosttime", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@MethodPosttime)));
                    // Booleans become lowercase true or false, text that XmlConvert.ToBoolean on
                    // the reading side accepts.
                    WriteElementStringRaw(@"IsAcquisitionJobExecuting", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@IsAcquisitionJobExecuting)));
                    // The nested status is written as a full element through Write8. Because
                    // isNullable is false, a null EMFStatus leaves the element out, and on reading
                    // the member then keeps whatever the ElsdStatus constructor set.
                    Write8_EMFStatusType(@"EMFStatus", @"", ((global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStatusType)o.@EMFStatus), false, false);
                    WriteElementStringRaw(@"Temperature", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Temperature)));
                    WriteElementStringRaw(@"Pressure", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Pressure)));
                    WriteElementStringRaw(@"Gain", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Gain)));
                    WriteElementStringRaw(@"Filter", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Filter)));
                    WriteElementStringRaw(@"LightSource", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@LightSource)));
                    WriteElementStringRaw(@"GasValve", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@GasValve)));
                    WriteElementStringRaw(@"Balancing", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@Balancing)));
                    // Closes the ElsdStatus element opened above. Each WriteStartElement in this
                    // writer is paired with exactly one WriteEndElement.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes an EMFStatusType as an element with two children, EMFState and
                /// EMFStateDescription. It follows the same null and exact-type rules as Write9.
                /// </summary>
                private void Write8_EMFStatusType(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStatusType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStatusType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    // If a caller ever passes needType true, the xsi:type names EMFStatusType in
                    // the empty namespace, the only type name Read8 accepts besides none at all.
                    if (needType) WriteXsiType(@"EMFStatusType", @"");
                    WriteElementString(@"EMFState", @"", Write7_EMFStateEnum(((global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum)o.@EMFState)));
                    WriteElementString(@"EMFStateDescription", @"", ((string)o.@EMFStateDescription));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps each of the three EMFStateEnum members to its name. A value that matches no
                /// member, such as one cast from an int no member uses, throws. The exception
                /// message carries that number formatted with the invariant culture.
                /// </summary>
                private string Write7_EMFStateEnum(global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum.Ok: s = @"Ok"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum.Warning: s = @"Warning"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum.Unknown: s = @"Unknown"; break;
                        default: throw CreateInvalidEnumValueException(((int)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Uses the same scheme for connection states. These strings must stay identical to
                /// the ones Read6_DeviceConnectionStates accepts, or written output would not read
                /// back.
                /// </summary>
                private string Write6_DeviceConnectionStates(global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceConnectionStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceConnectionStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceConnectionStates.eOnline: s = @"eOnline"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceConnectionStates.eOffline: s = @"eOffline"; break;
                        default: throw CreateInvalidEnumValueException(((int)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.NonLCDrivers.Elsd.Serializer.DeviceConnectionStates");
                    }
                    return s;
                }

                /// <summary>
                /// DeviceRunStates has seven named cases here. A new enum member needs a case both
                /// here and in Read5_DeviceRunStates; otherwise writing it falls into the default
                /// branch and throws.
                /// </summary>
                private string Write5_DeviceRunStates(global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates.eRStandby: s = @"eRStandby"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates.eRIdle: s = @"eRIdle"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates.eRPrerun: s = @"eRPrerun"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates.eRInjecting: s = @"eRInjecting"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates.eRRun: s = @"eRRun"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates.eRPostrun: s = @"eRPostrun"; break;
                        default: throw CreateInvalidEnumValueException(((int)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates");
                    }
                    return s;
                }

                /// <summary>
                /// Error states map to eUnknown, eError or eNoError. Any other value throws, just
                /// as in the other enum writers.
                /// </summary>
                private string Write4_DeviceErrorStates(global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceErrorStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceErrorStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceErrorStates.eError: s = @"eError"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceErrorStates.eNoError: s = @"eNoError"; break;
                        default: throw CreateInvalidEnumValueException(((int)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.NonLCDrivers.Elsd.Serializer.DeviceErrorStates");
                    }
                    return s;
                }

                /// <summary>
                /// Ready states map to eUnknown, eReady or eNotReady. These are the spellings
                /// Read3_DeviceReadyStates expects back.
                /// </summary>
                private string Write3_DeviceReadyStates(global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceReadyStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceReadyStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceReadyStates.eReady: s = @"eReady"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceReadyStates.eNotReady: s = @"eNotReady"; break;
                        default: throw CreateInvalidEnumValueException(((int)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.NonLCDrivers.Elsd.Serializer.DeviceReadyStates");
                    }
                    return s;
                }

                /// <summary>
                /// No callbacks are registered, so only the methods above take part in writing.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Builds an ElsdStatus from XML. Its id fields hold name strings atomized in the
            /// reader's NameTable by InitIDs, and every name test compares strings by reference.
            /// That works only because the XmlReader returns the same atomized instances for equal
            /// names.
            /// </summary>
            public class XmlSerializationReaderElsdStatus : System.Xml.Serialization.XmlSerializationReader {
                string id12_MethodRuntime;
                string id20_LightSource;
                string id23_EMFStatusType;
                string id15_EMFStatus;
                string id25_EMFStateDescription;
                string id19_Filter;
                string id3_schemaVersion;
                string id16_Temperature;
                string id8_RunState;
                string id21_GasValve;
                string id10_Posttime;
                string id9_Runtime;
                string id22_Balancing;
                string id14_IsAcquisitionJobExecuting;
                string id24_EMFState;
                /// <summary>
                /// Receives the empty string from the NameTable. It serves as the namespace in
                /// every name test and as the only xsi:type name Read9 accepts.
                /// </summary>
                string id2_Item;
                string id18_Gain;
                string id1_ElsdStatus;
                string id4_NotReadyState;
                string id11_ConnectionState;
                string id17_Pressure;
                string id7_ErrorText;
                string id5_NotReadyText;
                string id13_MethodPosttime;
                string id6_ErrorState;

                /// <summary>
                /// Entry point used by Deserialize. It first skips to the first content node. An
                /// ElsdStatus element in the empty namespace is read, any other element throws, and
                /// a non-element node is passed to UnknownNode, after which the method returns
                /// null.
                /// </summary>
                public object Read10_ElsdStatus() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if (((object) Reader.LocalName == (object)id1_ElsdStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            // The root is read with isNullable false, so xsi:nil is not consulted.
                            // checkType is true, so an unexpected xsi:type is rejected.
                            o = Read9_ElsdStatus(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        UnknownNode(null, @":ElsdStatus");
                    }
                    return (object)o;
                }

                /// <summary>
                /// Reads one ElsdStatus element, starting on its start tag and leaving the reader
                /// just past its end tag. Attributes are read first, then child elements. Members
                /// with no matching attribute or element keep the values the parameterless
                /// constructor gave them.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdStatus Read9_ElsdStatus(bool isNullable, bool checkType) {
                    // The xsi:type is fetched only when checkType is set, and this happens before
                    // the attribute walk below.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    // Passes only when there is no xsi:type, or when both its name and namespace
                    // are the empty atom. Any other qualified name throws, including one whose
                    // name is ElsdStatus.
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {}
                        else {
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                        }
                    }
                        // Only a nullable call can return null here, since isNull otherwise stays
                        // false.
                        if (isNull) return null;
                    global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdStatus o;
                    o = new global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdStatus();
                    // One flag per member: slot 0 for the schemaVersion attribute and slots 1 to
                    // 19 for the child elements, in writer order. A set flag makes a repeated
                    // element fall through to UnknownNode, so the first occurrence wins. For
                    // example, two Gain elements with 3 and then 5 leave Gain at 3.
                    bool[] paramsRead = new bool[20];
                    // Walks every attribute. xmlns declarations are skipped silently,
                    // schemaVersion is stored, and anything else goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@schemaVersion = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }

                    // Moves back from the last attribute to the element node, which IsEmptyElement
                    // and ReadStartElement both need.
                    Reader.MoveToElement();
                    // A self-closing ElsdStatus tag has no end tag for ReadEndElement. It is
                    // therefore skipped and returned with only the attribute applied.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // whileIterations0 and readerCount0 are the state CheckReaderCount uses at the
                    // bottom of the loop to watch that each pass moves the reader forward.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Runs until the ElsdStatus end tag or the end of input. Children may come in
                    // any order, because each branch tests its own name and flag independently.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id4_NotReadyState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ReadElementString returns the element's text and moves past its
                                // end tag. Text that Read3 does not recognize throws rather than
                                // falling back to eUnknown.
                                o.@NotReadyState = Read3_DeviceReadyStates(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id5_NotReadyText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@NotReadyText = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id6_ErrorState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ErrorState = Read4_DeviceErrorStates(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id7_ErrorText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ErrorText = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id8_RunState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RunState = Read5_DeviceRunStates(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id9_Runtime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Runtime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id10_Posttime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Posttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id11_ConnectionState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ConnectionState = Read6_DeviceConnectionStates(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id12_MethodRuntime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodRuntime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id13_MethodPosttime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodPosttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id14_IsAcquisitionJobExecuting) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0, so a document
                                // holding 1 here still reads as true.
                                o.@IsAcquisitionJobExecuting = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id15_EMFStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Unlike the scalar members, EMFStatus is read as a nested element
                                // by Read8, which consumes everything up to and including its end
                                // tag.
                                o.@EMFStatus = Read8_EMFStatusType(false, true);
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id16_Temperature) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Temperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object) Reader.LocalName == (object)id17_Pressure) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Pressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object) Reader.LocalName == (object)id18_Gain) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Gain = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((object) Reader.LocalName == (object)id19_Filter) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Filter = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && ((object) Reader.LocalName == (object)id20_LightSource) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@LightSource = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && ((object) Reader.LocalName == (object)id21_GasValve) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@GasValve = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (!paramsRead[19] && ((object) Reader.LocalName == (object)id22_Balancing) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Balancing = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[19] = true;
                            }
                            else {
                                // An element that is unknown, lies in another namespace or repeats
                                // a member already read is passed to UnknownNode, together with
                                // the list of names expected at this level.
                                UnknownNode((object)o, @":NotReadyState, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :MethodRuntime, :MethodPosttime, :IsAcquisitionJobExecuting, :EMFStatus, :Temperature, :Pressure, :Gain, :Filter, :LightSource, :GasValve, :Balancing");
                            }
                        }
                        else {
                            // Non-element content directly inside ElsdStatus, such as text, is
                            // passed to UnknownNode the same way.
                            UnknownNode((object)o, @":NotReadyState, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :MethodRuntime, :MethodPosttime, :IsAcquisitionJobExecuting, :EMFStatus, :Temperature, :Pressure, :Gain, :Filter, :LightSource, :GasValve, :Balancing");
                        }
                        // Skips whitespace and comments, so the loop test sees the next element or
                        // the end tag.
                        Reader.MoveToContent();
                        // Compares the reader's position with the previous pass, so a pass that
                        // consumed nothing cannot repeat endlessly.
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }

                        // Consumes the ElsdStatus end tag, leaving the reader on whatever follows
                        // it.
                        ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the nested EMFStatus element with the same structure as Read9.
                /// EMFStatusType defines no attributes, so every attribute other than an xmlns
                /// declaration goes to UnknownNode. Its two children may appear in either order,
                /// each at most once.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStatusType Read8_EMFStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    // Accepts either no xsi:type or EMFStatusType in the empty namespace, which is
                    // what Write8 would emit when needType is true.
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id23_EMFStatusType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {}
                        else {
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                        }
                    }
                        if (isNull) return null;
                    global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStatusType o;
                    o = new global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStatusType();
                    // Slot 0 tracks EMFState and slot 1 tracks EMFStateDescription. A second
                    // occurrence of either is passed to UnknownNode.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }

                    Reader.MoveToElement();
                    // An empty EMFStatus tag yields an EMFStatusType with only its constructor
                    // defaults.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id24_EMFState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // State text that Read7 does not list throws, ending the read of
                                // the whole ElsdStatus.
                                o.@EMFState = Read7_EMFStateEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id25_EMFStateDescription) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@EMFStateDescription = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":EMFState, :EMFStateDescription");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":EMFState, :EMFStateDescription");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }

                        ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Matches member names exactly and case-sensitively, so ok or OK throws. Only the
                /// three spellings Write7 emits are listed.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum Read7_EMFStateEnum(string s) {
                    switch (s) {
                        case @"Ok": return global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum.Ok;
                        case @"Warning": return global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum.Warning;
                        case @"Unknown": return global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum.Unknown;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.EMFStateEnum));
                    }
                }

                /// <summary>
                /// Inverse of Write6_DeviceConnectionStates. Both methods must list the same three
                /// names.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceConnectionStates Read6_DeviceConnectionStates(string s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceConnectionStates.eUnknown;
                        case @"eOnline": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceConnectionStates.eOnline;
                        case @"eOffline": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceConnectionStates.eOffline;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceConnectionStates));
                    }
                }

                /// <summary>
                /// Inverse of Write5_DeviceRunStates, with the same seven names. An unknown name
                /// throws an exception that names the DeviceRunStates type.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates Read5_DeviceRunStates(string s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates.eUnknown;
                        case @"eRStandby": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates.eRStandby;
                        case @"eRIdle": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates.eRIdle;
                        case @"eRPrerun": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates.eRPrerun;
                        case @"eRInjecting": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates.eRInjecting;
                        case @"eRRun": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates.eRRun;
                        case @"eRPostrun": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates.eRPostrun;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceRunStates));
                    }
                }

                /// <summary>
                /// Inverse of Write4_DeviceErrorStates. The text eUnknown here yields the
                /// DeviceErrorStates member, not the member of the same name in another enum.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceErrorStates Read4_DeviceErrorStates(string s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceErrorStates.eUnknown;
                        case @"eError": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceErrorStates.eError;
                        case @"eNoError": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceErrorStates.eNoError;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceErrorStates));
                    }
                }

                /// <summary>
                /// Inverse of Write3_DeviceReadyStates. Which enum a shared name such as eUnknown
                /// maps to depends only on which element is being read.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceReadyStates Read3_DeviceReadyStates(string s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceReadyStates.eUnknown;
                        case @"eReady": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceReadyStates.eReady;
                        case @"eNotReady": return global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceReadyStates.eNotReady;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.DeviceReadyStates));
                    }
                }

                /// <summary>
                /// No callbacks are registered, so reading uses only the methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Run by the base reader before the Read methods use these fields. Every name they
                /// test must be added here, or the reference comparisons never match. NameTable.Add
                /// returns the already stored instance when the string is present, which is what
                /// lets equal names compare as the same object.
                /// </summary>
                protected override void InitIDs() {
                    id12_MethodRuntime = Reader.NameTable.Add(@"MethodRuntime");
                    id20_LightSource = Reader.NameTable.Add(@"LightSource");
                    id23_EMFStatusType = Reader.NameTable.Add(@"EMFStatusType");
                    id15_EMFStatus = Reader.NameTable.Add(@"EMFStatus");
                    id25_EMFStateDescription = Reader.NameTable.Add(@"EMFStateDescription");
                    id19_Filter = Reader.NameTable.Add(@"Filter");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id16_Temperature = Reader.NameTable.Add(@"Temperature");
                    id8_RunState = Reader.NameTable.Add(@"RunState");
                    id21_GasValve = Reader.NameTable.Add(@"GasValve");
                    id10_Posttime = Reader.NameTable.Add(@"Posttime");
                    id9_Runtime = Reader.NameTable.Add(@"Runtime");
                    id22_Balancing = Reader.NameTable.Add(@"Balancing");
                    id14_IsAcquisitionJobExecuting = Reader.NameTable.Add(@"IsAcquisitionJobExecuting");
                    id24_EMFState = Reader.NameTable.Add(@"EMFState");
                    // The empty string serves as the namespace atom in every name test.
                    id2_Item = Reader.NameTable.Add(@"");
                    id18_Gain = Reader.NameTable.Add(@"Gain");
                    id1_ElsdStatus = Reader.NameTable.Add(@"ElsdStatus");
                    id4_NotReadyState = Reader.NameTable.Add(@"NotReadyState");
                    id11_ConnectionState = Reader.NameTable.Add(@"ConnectionState");
                    id17_Pressure = Reader.NameTable.Add(@"Pressure");
                    id7_ErrorText = Reader.NameTable.Add(@"ErrorText");
                    id5_NotReadyText = Reader.NameTable.Add(@"NotReadyText");
                    id13_MethodPosttime = Reader.NameTable.Add(@"MethodPosttime");
                    id6_ErrorState = Reader.NameTable.Add(@"ErrorState");
                }
            }

            /// <summary>
            /// Shared base that ties the serializer to this file's reader and writer. Each
            /// CreateReader or CreateWriter call returns a new instance, so no reader or writer
            /// state carries over between operations.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.ElsdStatusSerializer.Content.XmlSerializationReaderElsdStatus();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.ElsdStatusSerializer.Content.XmlSerializationWriterElsdStatus();
                }
            }

            /// <summary>
            /// The concrete serializer that Create, TypedSerializers and GetSerializer all hand
            /// out.
            /// </summary>
            public sealed class ElsdStatusSerializer : XmlSerializer1 {

                /// <summary>
                /// IsStartElement first moves to content, then checks for an ElsdStatus start tag
                /// in the empty namespace, the same test Read10 makes before reading.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"ElsdStatus", @"");
                }

                /// <summary>
                /// The cast holds because the base class passes in the writer built by CreateWriter
                /// above; a writer of any other type would throw InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterElsdStatus)writer).Write10_ElsdStatus(objectToSerialize);
                }

                /// <summary>
                /// The cast relies on CreateReader above in the same way the write cast relies on
                /// CreateWriter.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderElsdStatus)reader).Read10_ElsdStatus();
                }
            }

            /// <summary>
            /// Describes this serializer through the XmlSerializerImplementation members. Each
            /// table below holds a single entry keyed by the same ElsdStatus type string, mapping
            /// it to a method name or a serializer.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each get returns a new reader, and the Writer property a new writer, rather than
                /// a shared one.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new GeneratedSerializers.ElsdStatusSerializer.Content.XmlSerializationReaderElsdStatus(); } }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new GeneratedSerializers.ElsdStatusSerializer.Content.XmlSerializationWriterElsdStatus(); } }
                
                /// <summary>
                /// Left null until ReadMethods is first read.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is built in a local and stored only if the field is still
                        // null, so a table already stored by another caller is kept rather than
                        // replaced. Both would hold the same single entry.
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The only entry maps ElsdStatus to the name of the top-level read
                            // method.
                            _tmp[@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdStatus:::False:"] = @"Read10_ElsdStatus";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                
                System.Collections.Hashtable writeMethods = null;
                
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The only entry maps the same key to the name of the top-level write
                            // method.
                            _tmp[@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdStatus:::False:"] = @"Write10_ElsdStatus";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                
                System.Collections.Hashtable typedSerializers = null;
                
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Uses Add instead of the indexer; on a fresh table the result is the
                            // same single entry, holding a new ElsdStatusSerializer.
                            _tmp.Add(@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdStatus:::False:", new GeneratedSerializers.ElsdStatusSerializer.Content.ElsdStatusSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// Matches the exact type only, so a subclass of ElsdStatus yields false, in line
                /// with Write9 rejecting subclasses.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdStatus)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for ElsdStatus and null for every other type, including
                /// subclasses.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdStatus)) return new GeneratedSerializers.ElsdStatusSerializer.Content.ElsdStatusSerializer();
                    return null;
                }
            }
        }
    }
}

#pragma warning restore 1591
