/*
 * Converts a SamplerDiag object graph to XML and back by plugging a custom reader and writer into
 * XmlSerializer. Create returns a SamplerDiagSerializer. Its CreateWriter and CreateReader,
 * inherited from XmlSerializer1, supply the writer and reader classes below, and its Serialize and
 * Deserialize call Write8_SamplerDiag and Read8_SamplerDiag. The writer walks SamplerDiag down to
 * RunStart, RunStop, Injection and the Injection's Plate, with one method per type, and emits
 * child elements in a fixed order. The reader mirrors that tree with one method per type, and each
 * method accepts its child elements in any order. Adding a property means adding a write call, an
 * id field, an InitIDs entry, a paramsRead slot and a read branch, or the two sides drift apart.
 */
namespace GeneratedSerializers {
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System;
    using System.Xml;

    public static class SamplerDiagSerializer
    {
        /// <summary>
        /// Builds a new serializer on every call and caches nothing. Serialize and Deserialize on
        /// the returned object reach Write8_SamplerDiag and Read8_SamplerDiag through the overrides
        /// in Content.
        /// </summary>
        public static XmlSerializer Create()
        {
            return new Content.SamplerDiagSerializer();
        }

        static class Content
        {
            /// <summary>
            /// Writes SamplerDiag and its nested types as XML elements. The entry point is
            /// Write8_SamplerDiag. Every nested call below passes isNullable false and needType
            /// false, so no xsi:nil or xsi:type attribute is ever emitted.
            /// </summary>
            public class XmlSerializationWriterSamplerDiag : XmlSerializationWriter
            {
                /// <summary>
                /// A null argument still produces a SamplerDiag element with no content. When that
                /// output is read back, Read7_SamplerDiag takes its empty-element branch, so null
                /// round-trips to a freshly constructed SamplerDiag rather than to null.
                /// </summary>
                public void Write8_SamplerDiag(object o)
                {
                    WriteStartDocument();
                    if (o == null)
                    {
                        WriteEmptyTag(@"SamplerDiag", @"");
                        return;
                    }
                    TopLevelElement();
                    // The element name passed here must match what CanDeserialize and
                    // Read8_SamplerDiag look for; otherwise written documents would be rejected on
                    // reading.
                    Write7_SamplerDiag(@"SamplerDiag", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerDiag)o), false, false);
                }

                /// <summary>
                /// Writes one SamplerDiag element. It puts schemaVersion in an attribute and the
                /// remaining four members in child elements, in the order MethodChangeExpected,
                /// RunStart, RunStop, Injection. A null object with isNullable false writes nothing
                /// at all.
                /// </summary>
                void Write7_SamplerDiag(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerDiag o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // With needType false, only the exact SamplerDiag type gets through. An
                    // instance of a subclass throws here instead of being written silently without
                    // its extra members.
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerDiag))
                        {
                        }
                        else
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                        WriteXsiType(@"SamplerDiag", @"");
                    // schemaVersion and MethodChangeExpected are reached through the DiagBaseType
                    // view of the object. schemaVersion goes out as an attribute, which
                    // Read7_SamplerDiag reads in its attribute loop rather than in its element
                    // loop.
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@schemaVersion);
                    // XmlConvert produces culture-independent text, for example true becomes
                    // "true". This is the form XmlConvert.ToBoolean expects on the read side.
                    WriteElementStringRaw(@"MethodChangeExpected", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@MethodChangeExpected));
                    // A null RunStart, RunStop or Injection produces no element because isNullable
                    // is false. On reading, the matching property is simply never assigned.
                    Write4_RunStartStopType(@"RunStart", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.RunStartStopType)o.@RunStart), false, false);
                    Write4_RunStartStopType(@"RunStop", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.RunStartStopType)o.@RunStop), false, false);
                    Write6_InjectionDiagType(@"Injection", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.InjectionDiagType)o.@Injection), false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes an Injection element: Position, Volume, the two tray types, then the
                /// nested Plate. The null and exact-type rules are the same as in
                /// Write7_SamplerDiag.
                /// </summary>
                void Write6_InjectionDiagType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InjectionDiagType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InjectionDiagType))
                        {
                        }
                        else
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                        WriteXsiType(@"InjectionDiagType", @"");
                    WriteElementString(@"Position", @"", ((global::System.String)o.@Position));
                    WriteElementStringRaw(@"Volume", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Volume)));
                    // Tray types are written as plain integers, for example 2 becomes "2", and
                    // XmlConvert.ToInt32 parses them back.
                    WriteElementStringRaw(@"LeftTrayType", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@LeftTrayType)));
                    WriteElementStringRaw(@"RightTrayType", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@RightTrayType)));
                    // The Plate is written as a nested element after the four scalar values. A
                    // null Plate is omitted.
                    Write5_PlateDiagType(@"Plate", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.PlateDiagType)o.@Plate), false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a Plate element with 19 children. The write order here matches the
                /// paramsRead indices 0 to 18 in Read5_PlateDiagType, which makes the two methods
                /// easy to compare when a field is added.
                /// </summary>
                void Write5_PlateDiagType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.PlateDiagType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.PlateDiagType))
                        {
                        }
                        else
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                        WriteXsiType(@"PlateDiagType", @"");
                    WriteElementString(@"ID", @"", ((global::System.String)o.@ID));
                    WriteElementStringRaw(@"Length", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Length)));
                    WriteElementStringRaw(@"Width", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Width)));
                    WriteElementStringRaw(@"RowOffset", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@RowOffset)));
                    WriteElementStringRaw(@"ColOffset", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@ColOffset)));
                    WriteElementStringRaw(@"RowDistance", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@RowDistance)));
                    WriteElementStringRaw(@"ColDistance", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@ColDistance)));
                    WriteElementStringRaw(@"Shift", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Shift)));
                    WriteElementStringRaw(@"NumberOfRows", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@NumberOfRows)));
                    WriteElementStringRaw(@"NumberOfCols", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@NumberOfCols)));
                    WriteElementStringRaw(@"Diameter", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Diameter)));
                    WriteElementStringRaw(@"Height", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Height)));
                    WriteElementStringRaw(@"Depth", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Depth)));
                    // This element has the same local name as the Volume child of Injection. On
                    // the read side both are matched against the single atom id10_Volume.
                    WriteElementStringRaw(@"Volume", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Volume)));
                    // Booleans go through XmlConvert as "true" or "false", not as the
                    // culture-dependent output of bool.ToString.
                    WriteElementStringRaw(@"IsSystem", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsSystem)));
                    WriteElementStringRaw(@"YSize", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@YSize)));
                    WriteElementStringRaw(@"BottomSizeFactor", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@BottomSizeFactor)));
                    WriteElementStringRaw(@"IsSquare", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsSquare)));
                    WriteElementStringRaw(@"IsWellplate", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsWellplate)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a RunStart or RunStop element. Temperature is emitted only when
                /// TemperatureSpecified is set. For example, TemperatureSpecified false with
                /// Temperature 25 produces an element with no children, so the 25 never reaches the
                /// XML.
                /// </summary>
                void Write4_RunStartStopType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.RunStartStopType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.RunStartStopType))
                        {
                        }
                        else
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)
                        WriteXsiType(@"RunStartStopType", @"");
                    if (((global::Agilent.LCDrivers.Sampler.Serializer.RunStartStopType)o).@TemperatureSpecified)
                    {
                        WriteElementStringRaw(@"Temperature", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Temperature)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Overrides the abstract base member. The writer registers no callbacks.
                /// </summary>
                protected override void InitCallbacks()
                {
                }
            }

            /// <summary>
            /// Reads SamplerDiag XML back into objects. The entry point is Read8_SamplerDiag, and
            /// there is one Read method per type. Names are compared by object reference against
            /// the atoms that InitIDs stores in the id fields, so InitIDs must have run on the same
            /// reader before any Read method is called.
            /// </summary>
            public class XmlSerializationReaderSamplerDiag : XmlSerializationReader
            {
                /// <summary>
                /// Each id field holds the name-table atom for one element, attribute or type name.
                /// The read methods test names with reference equality against these atoms instead
                /// of comparing strings.
                /// </summary>
                string id20_RowDistance;
                string id30_BottomSizeFactor;
                string id19_ColOffset;
                string id6_RunStop;
                string id25_Diameter;
                string id10_Volume;
                string id11_LeftTrayType;
                string id26_Height;
                string id15_ID;
                string id16_Length;
                string id34_Temperature;
                string id3_schemaVersion;
                string id29_YSize;
                string id7_Injection;
                string id21_ColDistance;
                string id22_Shift;
                string id32_IsWellplate;
                string id31_IsSquare;
                string id4_MethodChangeExpected;
                string id1_SamplerDiag;
                string id2_Item;
                string id28_IsSystem;
                string id27_Depth;
                string id5_RunStart;
                string id33_RunStartStopType;
                string id14_PlateDiagType;
                string id23_NumberOfRows;
                string id17_Width;
                string id13_Plate;
                string id24_NumberOfCols;
                string id18_RowOffset;
                string id12_RightTrayType;
                string id9_Position;
                string id8_InjectionDiagType;

                /// <summary>
                /// The reader entry point. MoveToContent skips the XML declaration, whitespace and
                /// comments. A root element with any other name throws. A non-element, such as the
                /// end of the input, goes to UnknownNode, and null is returned.
                /// </summary>
                public object Read8_SamplerDiag()
                {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // Reference comparison works because the reader hands out LocalName and
                        // NamespaceURI strings from the same name table that InitIDs filled.
                        if (((object)Reader.LocalName == (object)id1_SamplerDiag) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            // isNullable false means an xsi:nil on the root is not honoured.
                            // checkType true means any xsi:type on the root must name SamplerDiag.
                            o = Read7_SamplerDiag(false, true);
                        }
                        else
                        {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else
                    {
                        UnknownNode(null, @":SamplerDiag");
                    }
                    return (object)o;
                }

                /// <summary>
                /// Reads one SamplerDiag element. It handles the optional xsi:type check, the
                /// schemaVersion attribute, the empty-element shortcut and then a loop over child
                /// elements.
                /// </summary>
                global::Agilent.LCDrivers.Sampler.Serializer.SamplerDiag Read7_SamplerDiag(bool isNullable, bool checkType)
                {
                    // GetXsiType returns the xsi:type attribute value, or null when there is none.
                    // ReadNull is consulted only when isNullable is true.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType)
                    {
                        if (!(xsiType == null))
                        {
                            if (((object)xsiType.Name != (object)id1_SamplerDiag) || ((object)xsiType.Namespace != (object)id2_Item))
                            {
                                // An xsi:type naming any other type is rejected, so derived types
                                // cannot be substituted in the XML.
                                throw CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerDiag o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerDiag();
                    // The slots are 0 MethodChangeExpected, 1 schemaVersion, 2 RunStart, 3
                    // RunStop, 4 Injection. A slot set to true makes later occurrences skip their
                    // branch. For example, a second RunStart element falls through to UnknownNode
                    // instead of overwriting the first.
                    bool[] paramsRead = new bool[5];
                    // Walks every attribute on the start tag. Namespace declarations are passed
                    // over, and any attribute other than the first schemaVersion goes to
                    // UnknownNode.
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!paramsRead[1] && ((object)Reader.LocalName == (object)id3_schemaVersion) && ((object)Reader.NamespaceURI == (object)id2_Item))
                        {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@schemaVersion = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // After the attribute loop the reader sits on an attribute. MoveToElement
                    // brings it back so that IsEmptyElement and ReadStartElement apply to the
                    // element itself.
                    Reader.MoveToElement();
                    // An element with no content, like the one Write8_SamplerDiag emits for null,
                    // is consumed by Skip. The object comes back with only its attribute value
                    // set.
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // The loop ends at this element's end tag, or at the end of the input. Every
                    // branch consumes its node: ReadElementString, a nested Read method that ends
                    // with ReadEndElement, or UnknownNode. That is what lets the loop advance.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id4_MethodChangeExpected) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).@MethodChangeExpected = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id5_RunStart) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@RunStart = Read4_RunStartStopType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id6_RunStop) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@RunStop = Read4_RunStartStopType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id7_Injection) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@Injection = Read6_InjectionDiagType(false, true);
                                paramsRead[4] = true;
                            }
                            else
                            {
                                // Reached for an unexpected or repeated element. The string lists
                                // the names this element accepts and goes to the base class's
                                // unknown-node handling.
                                UnknownNode((object)o, @":MethodChangeExpected, :RunStart, :RunStop, :Injection");
                            }
                        }
                        else
                        {
                            // Text, CDATA and other non-element content between children also goes
                            // to the unknown-node handling.
                            UnknownNode((object)o, @":MethodChangeExpected, :RunStart, :RunStop, :Injection");
                        }
                        Reader.MoveToContent();
                        // Passes the loop counter and the reader position snapshot to the base
                        // class on each pass. This lets the base class watch whether the reader
                        // keeps advancing.
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the closing SamplerDiag tag, leaving the reader after the element
                    // for the caller.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads an Injection element. It expects no attributes of its own. The paramsRead
                /// slots are 0 Position, 1 Volume, 2 LeftTrayType, 3 RightTrayType, 4 Plate.
                /// </summary>
                global::Agilent.LCDrivers.Sampler.Serializer.InjectionDiagType Read6_InjectionDiagType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType)
                    {
                        if (!(xsiType == null))
                        {
                            if (((object)xsiType.Name != (object)id8_InjectionDiagType) || ((object)xsiType.Namespace != (object)id2_Item))
                            {
                                throw CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InjectionDiagType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.InjectionDiagType();
                    bool[] paramsRead = new bool[5];
                    // Any attribute other than a namespace declaration goes to UnknownNode without
                    // changing the object.
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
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
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id9_Position) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@Position = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id10_Volume) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // Parsing is culture-independent, so "0.5" gives 0.5 on every
                                // machine, while "0,5" throws a FormatException.
                                o.@Volume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id11_LeftTrayType) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // A value outside the Int32 range, such as "3000000000", throws an
                                // OverflowException, and non-numeric text throws a
                                // FormatException.
                                o.@LeftTrayType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id12_RightTrayType) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@RightTrayType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id13_Plate) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // The nested Plate is read recursively. Read5_PlateDiagType
                                // consumes everything up to and including the Plate end tag before
                                // this loop continues.
                                o.@Plate = Read5_PlateDiagType(false, true);
                                paramsRead[4] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":Position, :Volume, :LeftTrayType, :RightTrayType, :Plate");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":Position, :Volume, :LeftTrayType, :RightTrayType, :Plate");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a Plate element. It accepts its 19 children in any order, each at most
                /// once, and leaves any missing child at the value the PlateDiagType constructor
                /// gives it.
                /// </summary>
                global::Agilent.LCDrivers.Sampler.Serializer.PlateDiagType Read5_PlateDiagType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType)
                    {
                        if (!(xsiType == null))
                        {
                            if (((object)xsiType.Name != (object)id14_PlateDiagType) || ((object)xsiType.Namespace != (object)id2_Item))
                            {
                                throw CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.PlateDiagType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.PlateDiagType();
                    // One slot per child element, in the order Write5_PlateDiagType writes them:
                    // index 0 is ID and index 18 is IsWellplate.
                    bool[] paramsRead = new bool[19];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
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
                    int whileIterations2 = 0;
                    int readerCount2 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id15_ID) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@ID = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id16_Length) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@Length = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id17_Width) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@Width = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id18_RowOffset) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@RowOffset = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id19_ColOffset) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@ColOffset = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id20_RowDistance) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@RowDistance = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id21_ColDistance) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@ColDistance = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id22_Shift) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@Shift = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)Reader.LocalName == (object)id23_NumberOfRows) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@NumberOfRows = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object)Reader.LocalName == (object)id24_NumberOfCols) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@NumberOfCols = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object)Reader.LocalName == (object)id25_Diameter) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@Diameter = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object)Reader.LocalName == (object)id26_Height) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@Height = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object)Reader.LocalName == (object)id27_Depth) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@Depth = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object)Reader.LocalName == (object)id10_Volume) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@Volume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object)Reader.LocalName == (object)id28_IsSystem) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@IsSystem = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object)Reader.LocalName == (object)id29_YSize) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@YSize = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((object)Reader.LocalName == (object)id30_BottomSizeFactor) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@BottomSizeFactor = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && ((object)Reader.LocalName == (object)id31_IsSquare) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@IsSquare = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && ((object)Reader.LocalName == (object)id32_IsWellplate) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.@IsWellplate = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else
                            {
                                // The long name list only describes what was expected, for the
                                // unknown-node handling. Adding a Plate field means extending this
                                // string, both copies of it, and the chain of branches above.
                                UnknownNode((object)o, @":ID, :Length, :Width, :RowOffset, :ColOffset, :RowDistance, :ColDistance, :Shift, :NumberOfRows, :NumberOfCols, :Diameter, :Height, :Depth, :Volume, :IsSystem, :YSize, :BottomSizeFactor, :IsSquare, :IsWellplate");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":ID, :Length, :Width, :RowOffset, :ColOffset, :RowDistance, :ColDistance, :Shift, :NumberOfRows, :NumberOfCols, :Diameter, :Height, :Depth, :Volume, :IsSystem, :YSize, :BottomSizeFactor, :IsSquare, :IsWellplate");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a RunStart or RunStop element, whose only known child is Temperature. A
                /// single flag stops a second Temperature from being read.
                /// </summary>
                global::Agilent.LCDrivers.Sampler.Serializer.RunStartStopType Read4_RunStartStopType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType)
                    {
                        if (!(xsiType == null))
                        {
                            if (((object)xsiType.Name != (object)id33_RunStartStopType) || ((object)xsiType.Namespace != (object)id2_Item))
                            {
                                throw CreateUnknownTypeException(xsiType);
                            }
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.RunStartStopType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.RunStartStopType();
                    bool[] paramsRead = new bool[1];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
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
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id34_Temperature) && ((object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // TemperatureSpecified follows the presence of the element, not
                                // its value. A Temperature of 0 still sets it, so
                                // Write4_RunStartStopType will write it again on the next
                                // serialization.
                                o.@TemperatureSpecified = true;
                                o.@Temperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":Temperature");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":Temperature");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Overrides the abstract base member. The reader registers no callbacks.
                /// </summary>
                protected override void InitCallbacks()
                {
                }

                /// <summary>
                /// Fills every id field from the reader's NameTable. Add returns the table's shared
                /// instance for each string, which is what makes the reference comparisons in the
                /// read methods valid. A new element name needs both a field and a line here.
                /// </summary>
                protected override void InitIDs()
                {
                    id20_RowDistance = Reader.NameTable.Add(@"RowDistance");
                    id30_BottomSizeFactor = Reader.NameTable.Add(@"BottomSizeFactor");
                    id19_ColOffset = Reader.NameTable.Add(@"ColOffset");
                    id6_RunStop = Reader.NameTable.Add(@"RunStop");
                    id25_Diameter = Reader.NameTable.Add(@"Diameter");
                    id10_Volume = Reader.NameTable.Add(@"Volume");
                    id11_LeftTrayType = Reader.NameTable.Add(@"LeftTrayType");
                    id26_Height = Reader.NameTable.Add(@"Height");
                    id15_ID = Reader.NameTable.Add(@"ID");
                    id16_Length = Reader.NameTable.Add(@"Length");
                    id34_Temperature = Reader.NameTable.Add(@"Temperature");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id29_YSize = Reader.NameTable.Add(@"YSize");
                    id7_Injection = Reader.NameTable.Add(@"Injection");
                    id21_ColDistance = Reader.NameTable.Add(@"ColDistance");
                    id22_Shift = Reader.NameTable.Add(@"Shift");
                    id32_IsWellplate = Reader.NameTable.Add(@"IsWellplate");
                    id31_IsSquare = Reader.NameTable.Add(@"IsSquare");
                    id4_MethodChangeExpected = Reader.NameTable.Add(@"MethodChangeExpected");
                    id1_SamplerDiag = Reader.NameTable.Add(@"SamplerDiag");
                    // Every element and attribute comparison above pairs a local-name atom with
                    // this one as the namespace atom.
                    id2_Item = Reader.NameTable.Add(@"");
                    id28_IsSystem = Reader.NameTable.Add(@"IsSystem");
                    id27_Depth = Reader.NameTable.Add(@"Depth");
                    id5_RunStart = Reader.NameTable.Add(@"RunStart");
                    id33_RunStartStopType = Reader.NameTable.Add(@"RunStartStopType");
                    id14_PlateDiagType = Reader.NameTable.Add(@"PlateDiagType");
                    id23_NumberOfRows = Reader.NameTable.Add(@"NumberOfRows");
                    id17_Width = Reader.NameTable.Add(@"Width");
                    id13_Plate = Reader.NameTable.Add(@"Plate");
                    id24_NumberOfCols = Reader.NameTable.Add(@"NumberOfCols");
                    id18_RowOffset = Reader.NameTable.Add(@"RowOffset");
                    id12_RightTrayType = Reader.NameTable.Add(@"RightTrayType");
                    id9_Position = Reader.NameTable.Add(@"Position");
                    id8_InjectionDiagType = Reader.NameTable.Add(@"InjectionDiagType");
                }
            }

            /// <summary>
            /// Gives XmlSerializer a new reader or writer for each operation. No state is carried
            /// between Serialize or Deserialize calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer
            {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader()
                {
                    return new GeneratedSerializers.SamplerDiagSerializer.Content.XmlSerializationReaderSamplerDiag();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter()
                {
                    return new GeneratedSerializers.SamplerDiagSerializer.Content.XmlSerializationWriterSamplerDiag();
                }
            }

            /// <summary>
            /// The concrete serializer that Create and XmlSerializerContract hand out. It forwards
            /// the base class's Serialize and Deserialize calls to the entry points of the writer
            /// and reader.
            /// </summary>
            public sealed class SamplerDiagSerializer : GeneratedSerializers.SamplerDiagSerializer.Content.XmlSerializer1
            {

                /// <summary>
                /// IsStartElement first moves to content and then checks the element name. It
                /// returns true only when the first element is SamplerDiag, so a document whose
                /// root is RunStart returns false.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader)
                {
                    return xmlReader.IsStartElement(@"SamplerDiag", @"");
                }

                /// <summary>
                /// The cast holds because CreateWriter in XmlSerializer1 always returns this writer
                /// type.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer)
                {
                    ((GeneratedSerializers.SamplerDiagSerializer.Content.XmlSerializationWriterSamplerDiag)writer).Write8_SamplerDiag(objectToSerialize);
                }

                /// <summary>
                /// The cast holds because CreateReader in XmlSerializer1 always returns this reader
                /// type. The result is whatever Read8_SamplerDiag returns, which includes null for
                /// a non-element root.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
                {
                    return ((GeneratedSerializers.SamplerDiagSerializer.Content.XmlSerializationReaderSamplerDiag)reader).Read8_SamplerDiag();
                }
            }

            /// <summary>
            /// Describes the serializers in this file to XmlSerializer's lookup of prebuilt
            /// implementations. The Reader and Writer getters return new instances on every access.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation
            {
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new GeneratedSerializers.SamplerDiagSerializer.Content.XmlSerializationReaderSamplerDiag(); } }

                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new GeneratedSerializers.SamplerDiagSerializer.Content.XmlSerializationWriterSamplerDiag(); } }

                /// <summary>
                /// Built on first access and then reused. The table maps the SamplerDiag key string
                /// to the name of the reader entry method.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                public override System.Collections.Hashtable ReadMethods
                {
                    get
                    {
                        if (readMethods == null)
                        {
                            // The table is filled in a local first and stored only if the field is
                            // still null. If the field was set in the meantime, that table is
                            // kept.
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Sampler.Serializer.SamplerDiag:::False:"] = @"Read8_SamplerDiag";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }

                System.Collections.Hashtable writeMethods = null;
                public override System.Collections.Hashtable WriteMethods
                {
                    get
                    {
                        if (writeMethods == null)
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The key string matches the one in ReadMethods and TypedSerializers.
                            // All three lookups for SamplerDiag must use the same key.
                            _tmp[@"Agilent.LCDrivers.Sampler.Serializer.SamplerDiag:::False:"] = @"Write8_SamplerDiag";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }

                System.Collections.Hashtable typedSerializers = null;
                public override System.Collections.Hashtable TypedSerializers
                {
                    get
                    {
                        if (typedSerializers == null)
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Stores one shared serializer instance under the SamplerDiag key.
                            // Unlike GetSerializer, repeated reads of this table return that same
                            // instance.
                            _tmp.Add(@"Agilent.LCDrivers.Sampler.Serializer.SamplerDiag:::False:", new GeneratedSerializers.SamplerDiagSerializer.Content.SamplerDiagSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Only the exact SamplerDiag type is accepted. A subclass returns false, which
                /// matches the exact-type check in Write7_SamplerDiag.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type)
                {
                    if (type == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerDiag)) return true;
                    return false;
                }

                /// <summary>
                /// Returns a new SamplerDiagSerializer for SamplerDiag and null for every other
                /// type, including subclasses of SamplerDiag.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type)
                {
                    if (type == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerDiag)) return new GeneratedSerializers.SamplerDiagSerializer.Content.SamplerDiagSerializer();
                    return null;
                }
            }
        }
    }
}
