/*
 * Converts sampler command documents to and from XML with CommandBaseType as the root; the element
 * name together with its xsi:type attribute decides which concrete command, request or response
 * object is built. CommandBaseTypeSerializer passes each call on to the writer and reader classes.
 * Writing walks an object and emits one child element per field. Reading starts at
 * Read50_CommandBaseType, and Read4_CommandBaseType then dispatches on xsi:type to the reader for
 * that type. Names are compared by reference against strings that InitIDs places in the reader's
 * NameTable, so InitIDs must run before any Read method.
 */
#pragma warning disable 1591

namespace GeneratedSerializers {
    
    public static partial class SamplerCommandSerializer {
        private static partial class Content {
            
            /// <summary>
            /// Base for the serializers in this class. Because CreateReader and CreateWriter are
            /// overridden, XmlSerializer uses the reader and writer classes below and does not
            /// build its own, and each Serialize or Deserialize call gets a fresh reader or writer.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderCommandBaseType();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterCommandBaseType();
                }
            }
            
            /// <summary>
            /// Serializer for a CommandBaseType root. Serialize and Deserialize cast the writer and
            /// reader they receive back to the concrete classes, so they work only with the
            /// instances created by XmlSerializer1's CreateWriter and CreateReader.
            /// </summary>
            public sealed class CommandBaseTypeSerializer : XmlSerializer1 {
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    // IsStartElement first moves past whitespace, comments and the XML
                    // declaration, then requires the local name CommandBaseType in the namespace
                    // given here. A document whose root is named after a derived type, such as
                    // SamplerCommand_ResetType, answers false, because derived commands are read
                    // from a CommandBaseType root that carries xsi:type.
                    return xmlReader.IsStartElement(@"CommandBaseType", @"");
                }
                protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterCommandBaseType)writer).Write50_CommandBaseType(objectToSerialize);
                }
                protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    // The result may be null as well as a command object: Read50_CommandBaseType
                    // returns null for an xsi:nil root and when no element is found.
                    return ((XmlSerializationReaderCommandBaseType)reader).Read50_CommandBaseType();
                }
            }
            
            public partial class XmlSerializationWriterCommandBaseType {
                
                /// <summary>
                /// Left empty: no type written here needs a callback registered with the base
                /// writer.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Writes a HipNeedleUp command as an element without children, because the type
                /// has no written fields. Every WriteNN method here uses the same parameters. n and
                /// ns name the element. isNullable decides whether a null object becomes an xsi:nil
                /// element or is left out. needType means the caller declared a base type, so the
                /// element must carry xsi:type to be read back as this class.
                /// </summary>
                private void Write33_SamplerCommand_HipNeedleUp(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipNeedleUp o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        // A null object with isNullable true produces an element marked xsi:nil.
                        // With isNullable false nothing is written, so on reading the field simply
                        // appears absent.
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        // When the caller declared exactly this class, a subclass instance could
                        // not be told apart on reading without xsi:type. Any type other than an
                        // exact match therefore throws CreateUnknownTypeException rather than
                        // being written as the base class.
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipNeedleUp)) throw this.CreateUnknownTypeException(o);
                    }
                    // The object is passed so that the base writer can pair this start with the
                    // WriteEndElement(o) call that closes it. The false and null arguments mean no
                    // forced prefix and no extra namespace declarations.
                    this.WriteStartElement(n, ns, o, false, null);
                    // xsi:type is an attribute, so it has to be written straight after the start
                    // tag, before any child element.
                    if (needType) this.WriteXsiType(@"SamplerCommand_HipNeedleUp", @"");
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes a ReleaseVial command as an element without children. Like HipNeedleUp it
                /// has no fields, so on reading only the element name or its xsi:type separates the
                /// two commands.
                /// </summary>
                private void Write34_SamplerCommand_ReleaseVial(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ReleaseVial o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        // The exact-type check matches the one in every other writer: a subclass
                        // of SamplerCommand_ReleaseVial throws here unless the caller asked for
                        // xsi:type.
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ReleaseVial)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"SamplerCommand_ReleaseVial", @"");
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Maps a SetValvePositionType value to its XML text; Mainpass and Bypass are
                /// written under their member names. Any other number, for example
                /// (SetValvePositionType)7, is cast to Int64 and turned into the invariant text 7.
                /// CreateInvalidEnumValueException reports it together with the enum's full name,
                /// so an undefined value stops serialization instead of appearing in the output.
                /// </summary>
                private string Write35_SetValvePositionType(global::Agilent.LCDrivers.Sampler.Serializer.SetValvePositionType v) {
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.SetValvePositionType.@Mainpass: return @"Mainpass";
                        case global::Agilent.LCDrivers.Sampler.Serializer.SetValvePositionType.@Bypass: return @"Bypass";
                        // The Int64 cast lets one formatting call handle any underlying enum type.
                        // The invariant culture keeps the number free of culture-specific signs in
                        // the error text.
                        default: throw this.CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Sampler.Serializer.SetValvePositionType");
                    }
                }

                /// <summary>
                /// Writes a ValvePosition command with one child, ValvePosition, whose text comes
                /// from Write35_SetValvePositionType. For a Bypass value the command element holds
                /// a ValvePosition child with the text Bypass.
                /// </summary>
                private void Write36_SamplerCommand_ValvePosition(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ValvePosition o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ValvePosition)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"SamplerCommand_ValvePosition", @"");
                    // Write35_SetValvePositionType either returns Mainpass or Bypass or throws.
                    // Whenever control gets this far, the child therefore holds one of those two
                    // names, and WriteElementString escapes it as ordinary text.
                    this.WriteElementString(@"ValvePosition", @"", this.Write35_SetValvePositionType(o.@ValvePosition));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes a HipWashNeedle command. It has no fields, so the element is opened,
                /// optionally given xsi:type and closed again.
                /// </summary>
                private void Write37_SamplerCommand_HipWashNeedle(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipWashNeedle o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipWashNeedle)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"SamplerCommand_HipWashNeedle", @"");
                    // Nothing goes between the start and end tags; WriteEndElement(o) closes the
                    // element opened above for this same object.
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes a PrimePump command with one FlushDuration child. The value is cast to
                /// Int32 and formatted by XmlConvert, so 30 becomes 30 and -5 becomes -5, with no
                /// grouping or culture-specific signs.
                /// </summary>
                private void Write38_SamplerCommand_PrimePump(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_PrimePump o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_PrimePump)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"SamplerCommand_PrimePump", @"");
                    // WriteElementStringRaw writes the text without escaping. That is enough here
                    // because XmlConvert produces only digits and a minus sign for an Int32.
                    this.WriteElementStringRaw(@"FlushDuration", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@FlushDuration));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes one tray unit with four children in fixed order: Tray, TrayUnit, PlateID,
                /// BackToFrontOrientation. For Tray 1, TrayUnit 2, PlateID P1 and a false
                /// orientation, the children contain 1, 2, P1 and false. The reader accepts these
                /// children in any order, so the order here is only a convention of the output.
                /// </summary>
                private void Write39_SetTrayUnitType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"SetTrayUnitType", @"");
                    // Both numbers are cast to Int32 and written raw through XmlConvert, the same
                    // form that XmlConvert.ToInt32 parses in Read39_SetTrayUnitType.
                    this.WriteElementStringRaw(@"Tray", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@Tray));
                    this.WriteElementStringRaw(@"TrayUnit", @"", System.Xml.XmlConvert.ToString((global::System.Int32)o.@TrayUnit));
                    // PlateID is the only free-text child, so it goes through WriteElementString,
                    // which escapes characters such as < and &. A null PlateID writes no PlateID
                    // element at all, and reading the unit back leaves PlateID at its constructor
                    // value.
                    this.WriteElementString(@"PlateID", @"", (global::System.String)o.@PlateID);
                    // XmlConvert writes booleans as lowercase true or false, which are forms
                    // XmlConvert.ToBoolean accepts when the tray unit is read back.
                    this.WriteElementStringRaw(@"BackToFrontOrientation", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@BackToFrontOrientation));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes a SetTrayUnits command. The list is flattened: each entry becomes its own
                /// TrayUnits element directly under the command, with no wrapping list element, so
                /// three units produce three sibling TrayUnits elements.
                /// </summary>
                private void Write40_SamplerCommand_SetTrayUnits(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SetTrayUnits o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SetTrayUnits)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"SamplerCommand_SetTrayUnits", @"");
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType> a = o.@TrayUnits;
                    // A null list and an empty list both write no TrayUnits elements, so after a
                    // round trip the two cannot be told apart.
                    if (a != null) {
                        // Entries are written with isNullable and needType both false. A null
                        // entry is therefore dropped without trace, and an entry whose type is a
                        // subclass of SetTrayUnitType throws inside Write39_SetTrayUnitType.
                        for (int ia = 0; ia < a.Count; ia++) this.Write39_SetTrayUnitType(@"TrayUnits", @"", a[ia], false, false);
                    }
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes the thermostat switch command, SamplerCommand_SwitchThermostatType, with
                /// a single boolean SwitchOn child.
                /// </summary>
                private void Write41_Item(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchThermostatType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchThermostatType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"SamplerCommand_SwitchThermostatType", @"");
                    // A true SwitchOn is written as the child text true and a false one as false.
                    // The lowercase form is what the reader's XmlConvert.ToBoolean expects.
                    this.WriteElementStringRaw(@"SwitchOn", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@SwitchOn));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes the illumination switch command. Its layout is identical to the
                /// thermostat command's, a single SwitchOn boolean, so only the element name or
                /// xsi:type decides which of the two classes is read back.
                /// </summary>
                private void Write42_Item(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchIlluminationType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchIlluminationType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"SamplerCommand_SwitchIlluminationType", @"");
                    // With needType false and an element name shared by both switch commands,
                    // nothing in the output would separate them; callers that write through a
                    // base-typed field pass needType true to get xsi:type.
                    this.WriteElementStringRaw(@"SwitchOn", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)o.@SwitchOn));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes a HomeArm command, which has no fields, as an element without children.
                /// </summary>
                private void Write43_SamplerCommand_HomeArmType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HomeArmType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HomeArmType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"SamplerCommand_HomeArmType", @"");
                    // Closes the element straight away; an xsi:type written above is the only
                    // content besides the element name.
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Writes a Reset command, which has no fields, as an element without children.
                /// </summary>
                private void Write44_SamplerCommand_ResetType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ResetType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ResetType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"SamplerCommand_ResetType", @"");
                    // Closes the empty Reset element. On reading, Read44_SamplerCommand_ResetType
                    // sends any children it finds to UnknownNode.
                    this.WriteEndElement(o);
                }

            }
            
            public partial class XmlSerializationReaderCommandBaseType {
                
                /// <summary>
                /// Entry point used by Deserialize. If the first content node is an element, it
                /// must be CommandBaseType in the id2_Item namespace. The element is then read with
                /// isNullable and checkType true, so xsi:nil gives null and xsi:type selects a
                /// derived class. A root element with any other name throws
                /// CreateUnknownNodeException.
                /// </summary>
                public System.Object Read50_CommandBaseType() {
                    System.Object o = null;
                    // MoveToContent skips whitespace, comments and processing instructions, so a
                    // leading XML declaration or comment does not count as the root.
                    this.Reader.MoveToContent();
                    if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // The names are compared by object reference. This works because the
                        // reader reports names from the same NameTable that InitIDs filled. A
                        // string with the same text that did not come from that table would never
                        // match.
                        if (((object)this.Reader.LocalName == (object)this.id1_CommandBaseType) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item))
                            o = this.Read4_CommandBaseType(true, true);
                        else
                            throw this.CreateUnknownNodeException();
                    }
                    else {
                        // When the content node is not an element, it is handed to UnknownNode and
                        // the method returns null without building an object.
                        this.UnknownNode(null, @":CommandBaseType");
                    }
                    // o stays null unless an element was found and read, so a caller must be ready
                    // for null as well as a command object.
                    return o;
                }

                /// <summary>
                /// Reads a CommandBaseType element or, through xsi:type, any of the command,
                /// request and response types listed below. When xsi:type names another type, the
                /// element is handed to that type's reader with checkType false, so the derived
                /// reader builds the object without dispatching again. An unknown xsi:type name, or
                /// a known name in a namespace other than id2_Item, throws
                /// CreateUnknownTypeException.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType Read4_CommandBaseType(bool isNullable, bool checkType) {
                    // GetXsiType reads the current element's xsi:type attribute and gives null
                    // when the attribute is absent. With checkType false the attribute is not
                    // examined, which is how the derived readers avoid dispatching a second time.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    // With isNullable true, ReadNull checks xsi:nil. A nil element makes the
                    // method return null without creating an object, but only after the type check
                    // below has run.
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        // An xsi:type naming CommandBaseType itself skips the whole dispatch and
                        // is read by the code below, exactly as if no xsi:type were present.
                        if (((object)xsiType.Name != (object)this.id1_CommandBaseType) || ((object)xsiType.Namespace != (object)this.id2_Item)) {
                            // Each test matches one derived type name. id5_Item, for example,
                            // holds SamplerCommand_SwitchIlluminationType, so xsi:type set to that
                            // name leads to Read42_Item. Every name appears only once, so the
                            // order of the tests does not change which reader is chosen.
                            if (((object)xsiType.Name == (object)this.id3_SamplerCommand_ResetType) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read44_SamplerCommand_ResetType(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id4_SamplerCommand_HomeArmType) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read43_SamplerCommand_HomeArmType(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id5_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read42_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id6_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read41_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id7_SamplerCommand_SetTrayUnits) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read40_SamplerCommand_SetTrayUnits(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id8_SamplerCommand_PrimePump) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read38_SamplerCommand_PrimePump(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id9_SamplerCommand_HipWashNeedle) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read37_SamplerCommand_HipWashNeedle(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id10_SamplerCommand_ValvePosition) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read36_SamplerCommand_ValvePosition(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id11_SamplerCommand_ReleaseVial) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read34_SamplerCommand_ReleaseVial(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id12_SamplerCommand_HipNeedleUp) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read33_SamplerCommand_HipNeedleUp(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id13_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read32_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id14_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read31_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id15_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read30_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id16_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read29_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id17_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read28_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id18_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read26_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id19_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read25_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id20_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read14_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id21_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read12_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id22_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read11_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id23_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read10_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id24_CommonCommand_UpdateMethodType) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read9_CommonCommand_UpdateMethodType(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id25_CommonCommand_GetSystemReady) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read8_CommonCommand_GetSystemReady(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id26_CommonCommand_ShutdownSystem) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read7_CommonCommand_ShutdownSystem(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id27_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read6_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id28_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read5_Item(isNullable, false);
                            // ResponseBaseType and RequestBaseType are accepted here as well.
                            // Their own derived types are matched directly in this list, so a
                            // derived request does not go through Read2_RequestBaseType's dispatch
                            // on the way.
                            if (((object)xsiType.Name == (object)this.id29_ResponseBaseType) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read3_ResponseBaseType(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id30_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read46_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id31_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read45_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id32_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read18_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id33_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read17_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id34_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read16_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id35_CommonResponse_DownloadResult) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read15_CommonResponse_DownloadResult(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id36_RequestBaseType) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read2_RequestBaseType(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id37_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read49_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id38_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read48_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id39_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read47_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id40_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read24_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id41_CommonRequest_GetMethodType) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read23_CommonRequest_GetMethodType(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id42_CommonRequest_GetDeviceState) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read22_CommonRequest_GetDeviceState(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id43_CommonRequest_DownloadMethod) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read21_CommonRequest_DownloadMethod(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id44_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read20_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id45_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read19_Item(isNullable, false);
                            // Reached only when xsi:type names none of the types above. The
                            // exception carries the qualified name it could not place.
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // isNull is acted on only here, after the type check. An element that is
                    // marked nil but has an unknown xsi:type therefore still throws.
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType();
                    // CommandBaseType has no attributes of its own. Namespace declarations are
                    // passed over, and every other attribute is handed to UnknownNode instead of
                    // being stored.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    // MoveToElement brings the reader back from the last attribute to the element,
                    // which IsEmptyElement and ReadStartElement both require.
                    this.Reader.MoveToElement();
                    // A self-closing element has no end tag to read, so Skip consumes it and the
                    // object is returned exactly as its constructor left it.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // ReadStartElement consumes the start tag. MoveToContent then moves to the
                    // first child or the end tag, skipping whitespace and comments.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations4 = 0;
                    // readerCount records the reader's position counter before the loop.
                    // CheckReaderCount compares against it as iterations accumulate, so the base
                    // reader can notice passes that consumed nothing.
                    int readerCount4 = this.ReaderCount;
                    // A plain CommandBaseType has no known children, so every child node goes to
                    // UnknownNode until the end tag is reached. The None test ends the loop if the
                    // input runs out.
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        this.UnknownNode((object)o, @"");
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    // ReadEndElement consumes this element's end tag and leaves the reader on the
                    // node after it for the caller.
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads RequestBaseType or, through xsi:type, one of its nine derived request
                /// types. The body knows a single child, RequestID, parsed as an Int32 in XML
                /// Schema form. A RequestID child with the text 42 sets RequestID to 42, while text
                /// such as 4.2, or an empty RequestID element, makes XmlConvert.ToInt32 throw.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType Read2_RequestBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        // Only request types are accepted here. A command or response name in
                        // xsi:type falls through to CreateUnknownTypeException, even though
                        // Read4_CommandBaseType would accept it.
                        if (((object)xsiType.Name != (object)this.id36_RequestBaseType) || ((object)xsiType.Namespace != (object)this.id2_Item)) {
                            if (((object)xsiType.Name == (object)this.id37_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read49_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id38_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read48_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id39_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read47_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id40_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read24_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id41_CommonRequest_GetMethodType) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read23_CommonRequest_GetMethodType(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id42_CommonRequest_GetDeviceState) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read22_CommonRequest_GetDeviceState(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id43_CommonRequest_DownloadMethod) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read21_CommonRequest_DownloadMethod(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id44_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read20_Item(isNullable, false);
                            if (((object)xsiType.Name == (object)this.id45_Item) && ((object)xsiType.Namespace == (object)this.id2_Item))
                                return this.Read19_Item(isNullable, false);
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // As in the base reader, a nil element returns null only after its xsi:type
                    // has been checked.
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType();
                    // paramsRead holds one flag per single-valued field, set once that field has
                    // been read. A second RequestID then fails the match and goes to UnknownNode,
                    // so two RequestID children with 1 and then 2 leave RequestID at 1.
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    // An empty request element returns with RequestID still at its constructor
                    // value; no child means no parse and no error.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // From here on, child elements are matched by name; attributes have already
                    // been handled above.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount2 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        // Only element nodes can be fields. Text, CDATA and other content between
                        // the children take the else branch to UnknownNode.
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // ReadElementString returns the element's text and moves past its
                                // end tag, which is why the loop calls MoveToContent next and not
                                // Read.
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else {
                                this.UnknownNode((object)o, @":RequestID");
                            }
                        }
                        else {
                            // The qualified name list is passed so the base reader can report
                            // which elements were expected in place of the unexpected node.
                            this.UnknownNode((object)o, @":RequestID");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    // ReadEndElement consumes the request's end tag. The RequestID read above, or
                    // its constructor value, is what the caller sees.
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the download result response: RequestID as an Int32, Result as a boolean,
                /// and LocalizedMessage and EnMessage as plain text. No type derives from it here,
                /// so an xsi:type other than CommonResponse_DownloadResult throws
                /// CreateUnknownTypeException.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult Read15_CommonResponse_DownloadResult(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        // The type test runs only when checkType is true. When
                        // Read4_CommandBaseType has already dispatched here, it passes false and
                        // this test is skipped.
                        if (((object)xsiType.Name != (object)this.id35_CommonResponse_DownloadResult) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult();
                    // Four flags, indexed in the order of the if-chain: 0 RequestID, 1 Result, 2
                    // LocalizedMessage, 3 EnMessage. The children may come in any order, but each
                    // one is taken only once.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations15 = 0;
                    int readerCount15 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && ((object)this.Reader.LocalName == (object)this.id51_Result) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0 after trimming
                                // whitespace. A Result child holding 1 therefore reads as true,
                                // while True or yes throws a FormatException.
                                o.@Result = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            } else if (!paramsRead[2] && ((object)this.Reader.LocalName == (object)this.id52_LocalizedMessage) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // Message text is taken as written. An empty EnMessage or
                                // LocalizedMessage element gives an empty string, while a missing
                                // one leaves the property at its constructor value.
                                o.@LocalizedMessage = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            } else if (!paramsRead[3] && ((object)this.Reader.LocalName == (object)this.id53_EnMessage) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                o.@EnMessage = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            } else {
                                // A third field name, a repeated field or an element in another
                                // namespace all end up here. The expected-name list covers all
                                // four fields.
                                this.UnknownNode((object)o, @":RequestID, :Result, :LocalizedMessage, :EnMessage");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":RequestID, :Result, :LocalizedMessage, :EnMessage");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the device state response, a RequestID plus DeviceStateXml text. Because
                /// DeviceStateXml is read with ReadElementString, any markup inside it must arrive
                /// escaped or in CDATA; a child element inside DeviceStateXml makes
                /// ReadElementString throw instead of capturing the markup.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState Read16_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id34_Item) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState();
                    // Two flags: 0 for RequestID and 1 for DeviceStateXml.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations16 = 0;
                    int readerCount16 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && ((object)this.Reader.LocalName == (object)this.id50_DeviceStateXml) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // The state arrives as an unparsed string; nothing here checks
                                // that its text is well-formed XML.
                                o.@DeviceStateXml = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            } else {
                                this.UnknownNode((object)o, @":RequestID, :DeviceStateXml");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":RequestID, :DeviceStateXml");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations16, ref readerCount16);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the method response, pairing RequestID with the Method text. The Method
                /// child uses the same atomized name, id49_Method, as the reader for
                /// CommonRequest_DownloadMethod.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType Read17_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id33_Item) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    // A nil response comes back as null, and the caller must handle that alongside
                    // a response whose fields were never set.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations17 = 0;
                    int readerCount17 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && ((object)this.Reader.LocalName == (object)this.id49_Method) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // Method is kept as one string. An empty Method element gives an
                                // empty string, which the caller cannot tell apart from a method
                                // that is empty text.
                                o.@Method = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            } else {
                                this.UnknownNode((object)o, @":RequestID, :Method");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":RequestID, :Method");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the device settings response, RequestID plus DeviceSettings text. The
                /// DeviceSettings name, id48_DeviceSettings, is shared with the download-settings
                /// request reader, Read20_Item.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType Read18_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id32_Item) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType();
                    // Flag 0 guards RequestID and flag 1 guards DeviceSettings, so a repeated
                    // DeviceSettings child is handed to UnknownNode rather than replacing the
                    // first one.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations18 = 0;
                    int readerCount18 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && ((object)this.Reader.LocalName == (object)this.id48_DeviceSettings) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // The settings are taken as text, with the same limit as
                                // DeviceStateXml: they cannot contain unescaped child elements.
                                o.@DeviceSettings = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            } else {
                                this.UnknownNode((object)o, @":RequestID, :DeviceSettings");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":RequestID, :DeviceSettings");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations18, ref readerCount18);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the common pretreatment download request: RequestID and Pretreatment text.
                /// Read45_Item and Read47_Item read the same two-field layout but build different
                /// classes, chosen by xsi:type in Read4_CommandBaseType.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment Read19_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id45_Item) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    // A nil request returns null only after the xsi:type test above, which accepts
                    // only the name held in id45_Item.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations19 = 0;
                    int readerCount19 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && ((object)this.Reader.LocalName == (object)this.id47_Pretreatment) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // Pretreatment is read as text. An empty Pretreatment element
                                // gives an empty string, while a missing one leaves the
                                // constructor value.
                                o.@Pretreatment = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            } else {
                                this.UnknownNode((object)o, @":RequestID, :Pretreatment");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":RequestID, :Pretreatment");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations19, ref readerCount19);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the device settings download request: RequestID and DeviceSettings text,
                /// matched in any order, each at most once.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings Read20_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id44_Item) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations20 = 0;
                    int readerCount20 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && ((object)this.Reader.LocalName == (object)this.id48_DeviceSettings) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // A second DeviceSettings child fails the paramsRead test and goes
                                // to UnknownNode, so the first value is the one kept.
                                o.@DeviceSettings = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            } else {
                                this.UnknownNode((object)o, @":RequestID, :DeviceSettings");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":RequestID, :DeviceSettings");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations20, ref readerCount20);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the method download request: RequestID and the Method text, with the same
                /// two flags as the method response reader.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod Read21_CommonRequest_DownloadMethod(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id43_CommonRequest_DownloadMethod) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations21 = 0;
                    int readerCount21 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && ((object)this.Reader.LocalName == (object)this.id49_Method) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // The Method text is stored without any further parsing; it is
                                // read as a string here, and nothing in this reader interprets its
                                // content.
                                o.@Method = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            } else {
                                this.UnknownNode((object)o, @":RequestID, :Method");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":RequestID, :Method");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations21, ref readerCount21);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the device state request, which carries only RequestID. A self-closing
                /// request element returns through the empty-element branch with RequestID at its
                /// constructor value, while a present but empty RequestID child throws in
                /// XmlConvert.ToInt32.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState Read22_CommonRequest_GetDeviceState(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id42_CommonRequest_GetDeviceState) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    // The nil test comes after the xsi:type test, as in every reader here.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState();
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    // The empty-element shortcut returns before paramsRead or the loop are used,
                    // so a self-closing request never reaches the loop.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations22 = 0;
                    int readerCount22 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else {
                                this.UnknownNode((object)o, @":RequestID");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":RequestID");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations22, ref readerCount22);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the method query request, another request that carries only RequestID.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType Read23_CommonRequest_GetMethodType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id41_CommonRequest_GetMethodType) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    // The object is created only for a non-nil element, so a nil request never
                    // reaches its constructor.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType();
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations23 = 0;
                    int readerCount23 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // RequestID is parsed with XmlConvert.ToInt32, which trims
                                // surrounding whitespace: a RequestID child holding 7 padded with
                                // spaces reads as 7.
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else {
                                this.UnknownNode((object)o, @":RequestID");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":RequestID");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations23, ref readerCount23);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the device settings query request, whose only field is RequestID.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType Read24_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id40_Item) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    // After this point the element is known to be of this class and not nil, so
                    // the result is never null from here on.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType();
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations24 = 0;
                    int readerCount24 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // A negative value such as -3 parses without complaint;
                                // XmlConvert.ToInt32 checks only syntax and the Int32 range.
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else {
                                this.UnknownNode((object)o, @":RequestID");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":RequestID");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations24, ref readerCount24);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one tray unit, the list entry of SamplerCommand_SetTrayUnits. Tray and
                /// TrayUnit are Int32 values, PlateID is text and BackToFrontOrientation is a
                /// boolean, taken in any order and each once. A unit holding only a Tray child with
                /// 3 yields Tray 3 and leaves the other three fields at their constructor values.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType Read39_SetTrayUnitType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        // No type derives from SetTrayUnitType here, so only its own name is
                        // accepted. Read40 calls this reader with checkType true, so an xsi:type
                        // such as SamplerCommand_ResetType on a TrayUnits element throws.
                        if (((object)xsiType.Name != (object)this.id88_SetTrayUnitType) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType o = new global::Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType();
                    // Flags in if-chain order: 0 Tray, 1 TrayUnit, 2 PlateID, 3
                    // BackToFrontOrientation.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations39 = 0;
                    int readerCount39 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id86_Tray) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // XmlConvert.ToInt32 throws OverflowException for text beyond the
                                // Int32 range, such as 3000000000, and FormatException for text
                                // that is not an integer, such as 3.5.
                                o.@Tray = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && ((object)this.Reader.LocalName == (object)this.id87_TrayUnit) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                o.@TrayUnit = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            } else if (!paramsRead[2] && ((object)this.Reader.LocalName == (object)this.id89_PlateID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // PlateID text keeps its inner spaces; an empty PlateID element
                                // sets an empty string, which differs from the unchanged
                                // constructor value when the element is missing.
                                o.@PlateID = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            } else if (!paramsRead[3] && ((object)this.Reader.LocalName == (object)this.id90_BackToFrontOrientation) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // The orientation accepts the same four forms as every boolean
                                // here: true, false, 1 and 0.
                                o.@BackToFrontOrientation = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            } else {
                                // Any other child, or a second Tray, TrayUnit, PlateID or
                                // BackToFrontOrientation, is handed to UnknownNode and does not
                                // change the unit.
                                this.UnknownNode((object)o, @":Tray, :TrayUnit, :PlateID, :BackToFrontOrientation");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":Tray, :TrayUnit, :PlateID, :BackToFrontOrientation");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations39, ref readerCount39);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the SetTrayUnits command. Unlike the other readers it keeps no paramsRead
                /// flags, because TrayUnits is a repeated element: each TrayUnits child is read as
                /// a SetTrayUnitType and appended. Three TrayUnits children therefore give a list
                /// of three entries in document order.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SetTrayUnits Read40_SamplerCommand_SetTrayUnits(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id7_SamplerCommand_SetTrayUnits) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    // A nil command returns null before the list below is touched.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SetTrayUnits o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SetTrayUnits();
                    // a_0 starts as whatever list the constructor placed in TrayUnits. A list the
                    // constructor already filled is appended to, not replaced.
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType> a_0 = o.@TrayUnits;
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    // A self-closing command element returns with TrayUnits as the constructor
                    // left it, null or not.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        if (a_0 != null) o.@TrayUnits = a_0;
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations40 = 0;
                    int readerCount40 = this.ReaderCount;
                    // The loop runs once per child node. Only TrayUnits elements add entries;
                    // anything else goes to UnknownNode.
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // The absence of a paramsRead test is what lets the TrayUnits name
                            // repeat.
                            if (((object)this.Reader.LocalName == (object)this.id85_TrayUnits) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // When the constructor leaves TrayUnits null, the list is created
                                // at the first TrayUnits child. A command without any TrayUnits
                                // children therefore keeps a null list.
                                if (a_0 == null) { a_0 = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Sampler.Serializer.SetTrayUnitType>(); o.@TrayUnits = a_0; }
                                // Entries are read with isNullable false and checkType true, so an
                                // xsi:nil entry is not turned into a null entry, and an entry's
                                // xsi:type must name SetTrayUnitType.
                                a_0.Add(this.Read39_SetTrayUnitType(false, true));
                            } else {
                                this.UnknownNode((object)o, @":TrayUnits");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":TrayUnits");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations40, ref readerCount40);
                    }
                    // Read39_SetTrayUnitType has already consumed each entry's own end tag, so
                    // this call closes the command element itself.
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the thermostat switch command, whose one field is the SwitchOn boolean. A
                /// SwitchOn child holding 1 or true sets it to true, and a command without SwitchOn
                /// keeps its constructor value.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchThermostatType Read41_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id6_Item) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    // The nil check runs after the xsi:type test, as in every reader here.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchThermostatType o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchThermostatType();
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations41 = 0;
                    int readerCount41 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id91_SwitchOn) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // A SwitchOn child with text other than true, false, 1 or 0, such
                                // as on, makes XmlConvert.ToBoolean throw a FormatException.
                                o.@SwitchOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else {
                                this.UnknownNode((object)o, @":SwitchOn");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":SwitchOn");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations41, ref readerCount41);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the illumination switch command. It uses the same SwitchOn name,
                /// id91_SwitchOn, as the thermostat reader, and the two differ only in the class
                /// they create, which Read4_CommandBaseType selects from xsi:type.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchIlluminationType Read42_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        // id5_Item holds SamplerCommand_SwitchIlluminationType, so any other
                        // xsi:type name is rejected here.
                        if (((object)xsiType.Name != (object)this.id5_Item) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchIlluminationType o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchIlluminationType();
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations42 = 0;
                    int readerCount42 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id91_SwitchOn) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // Only the first SwitchOn child counts; a second one fails the
                                // paramsRead test and goes to UnknownNode.
                                o.@SwitchOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else {
                                this.UnknownNode((object)o, @":SwitchOn");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":SwitchOn");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations42, ref readerCount42);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a HomeArm command, which has no fields. No paramsRead array is needed, and
                /// every child goes to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HomeArmType Read43_SamplerCommand_HomeArmType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id4_SamplerCommand_HomeArmType) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    // A nil HomeArm element returns null after the xsi:type test.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HomeArmType o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HomeArmType();
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations43 = 0;
                    int readerCount43 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        // Both branches call UnknownNode in the same way. Elements and other
                        // content alike are unexpected inside a command without fields, and the
                        // object comes back exactly as constructed.
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            this.UnknownNode((object)o, @"");
                        }
                        else {
                            this.UnknownNode((object)o, @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations43, ref readerCount43);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a Reset command, which has no fields and follows the same path as the
                /// HomeArm reader.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ResetType Read44_SamplerCommand_ResetType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id3_SamplerCommand_ResetType) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    // A nil Reset element returns null; otherwise the object is created and
                    // returned unchanged by anything in its body.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ResetType o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ResetType();
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations44 = 0;
                    int readerCount44 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Every child element is unexpected and goes to UnknownNode, which
                            // passes over it so the loop can reach the end tag.
                            this.UnknownNode((object)o, @"");
                        }
                        else {
                            this.UnknownNode((object)o, @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations44, ref readerCount44);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the sampler pretreatment response: RequestID plus Pretreatment text, each
                /// taken once and in any order.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType Read45_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id31_Item) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType();
                    // Two flags guard the two fields: 0 for RequestID and 1 for Pretreatment.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations45 = 0;
                    int readerCount45 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && ((object)this.Reader.LocalName == (object)this.id47_Pretreatment) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // The pretreatment arrives as text. Its content is not parsed
                                // here, so a malformed pretreatment only shows up in whatever code
                                // reads the string later.
                                o.@Pretreatment = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            } else {
                                this.UnknownNode((object)o, @":RequestID, :Pretreatment");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":RequestID, :Pretreatment");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations45, ref readerCount45);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the sampler pretreatment download request. Its layout matches
                /// Read19_Item's; only the class created and the accepted xsi:type name, id39_Item,
                /// differ.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_DownloadPretreatment Read47_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id39_Item) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_DownloadPretreatment o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_DownloadPretreatment();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations47 = 0;
                    int readerCount47 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && ((object)this.Reader.LocalName == (object)this.id47_Pretreatment) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // A repeated Pretreatment child goes to UnknownNode and the first
                                // text is kept.
                                o.@Pretreatment = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            } else {
                                this.UnknownNode((object)o, @":RequestID, :Pretreatment");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":RequestID, :Pretreatment");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations47, ref readerCount47);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the sampler pretreatment query request, which carries only RequestID.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetPretreatmentType Read48_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        if (((object)xsiType.Name != (object)this.id38_Item) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetPretreatmentType o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetPretreatmentType();
                    // One flag for the single RequestID field, so a second RequestID child is
                    // treated as unknown.
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations48 = 0;
                    int readerCount48 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // A RequestID child holding 12 sets RequestID to 12; a RequestID
                                // child holding 1e3 throws, because XmlConvert.ToInt32 accepts
                                // only integer syntax.
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else {
                                this.UnknownNode((object)o, @":RequestID");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":RequestID");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations48, ref readerCount48);
                    }
                    this.ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the request whose xsi:type name is held in id37_Item; like the other query
                /// requests it carries only RequestID.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetFlexcubeAutoCleanSettingsType Read49_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && xsiType != null) {
                        // xsi:type must match id37_Item exactly, in the id2_Item namespace, or
                        // CreateUnknownTypeException is thrown.
                        if (((object)xsiType.Name != (object)this.id37_Item) || ((object)xsiType.Namespace != (object)this.id2_Item))
                            throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetFlexcubeAutoCleanSettingsType o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetFlexcubeAutoCleanSettingsType();
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) this.UnknownNode((object)o);
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations49 = 0;
                    int readerCount49 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)this.Reader.LocalName == (object)this.id46_RequestID) && ((object)this.Reader.NamespaceURI == (object)this.id2_Item)) {
                                // The value is parsed as an Int32, and this child is the only
                                // content the request is read for.
                                o.@RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else {
                                this.UnknownNode((object)o, @":RequestID");
                            }
                        }
                        else {
                            this.UnknownNode((object)o, @":RequestID");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations49, ref readerCount49);
                    }
                    this.ReadEndElement();
                    // The returned request has at most RequestID set; every other property keeps
                    // its constructor value.
                    return o;
                }


                /// <summary>
                /// Each idNN field holds the NameTable instance of one element or type name,
                /// assigned in InitIDs. The readers compare the reader's LocalName, NamespaceURI
                /// and xsi:type parts against these fields by reference, which is correct only
                /// because both sides come from the same table.
                /// </summary>
                private string id1_CommandBaseType;
                /// <summary>
                /// id2_Item is the namespace that every matched element and xsi:type must carry. It
                /// comes from the same literal that the writers pass as ns, so written output reads
                /// back; an element in any other namespace matches nothing.
                /// </summary>
                private string id2_Item;
                private string id3_SamplerCommand_ResetType;
                private string id4_SamplerCommand_HomeArmType;
                /// <summary>
                /// InitIDs gives id5_Item the name SamplerCommand_SwitchIlluminationType and
                /// id6_Item the name SamplerCommand_SwitchThermostatType. Every other idNN_Item
                /// field likewise takes its name from InitIDs, not from the field name.
                /// </summary>
                private string id5_Item;
                private string id6_Item;
                private string id7_SamplerCommand_SetTrayUnits;
                private string id8_SamplerCommand_PrimePump;
                private string id9_SamplerCommand_HipWashNeedle;
                private string id10_SamplerCommand_ValvePosition;
                private string id11_SamplerCommand_ReleaseVial;
                private string id12_SamplerCommand_HipNeedleUp;
                private string id13_Item;
                private string id14_Item;
                private string id15_Item;
                private string id16_Item;
                private string id17_Item;
                private string id18_Item;
                private string id19_Item;
                private string id20_Item;
                private string id21_Item;
                private string id22_Item;
                private string id23_Item;
                private string id24_CommonCommand_UpdateMethodType;
                private string id25_CommonCommand_GetSystemReady;
                private string id26_CommonCommand_ShutdownSystem;
                private string id27_Item;
                private string id28_Item;
                private string id29_ResponseBaseType;
                private string id30_Item;
                private string id31_Item;
                private string id32_Item;
                private string id33_Item;
                private string id34_Item;
                private string id35_CommonResponse_DownloadResult;
                private string id36_RequestBaseType;
                private string id37_Item;
                private string id38_Item;
                private string id39_Item;
                private string id40_Item;
                private string id41_CommonRequest_GetMethodType;
                private string id42_CommonRequest_GetDeviceState;
                private string id43_CommonRequest_DownloadMethod;
                private string id44_Item;
                private string id45_Item;
                private string id46_RequestID;
                private string id47_Pretreatment;
                private string id48_DeviceSettings;
                private string id49_Method;
                private string id50_DeviceStateXml;
                private string id51_Result;
                private string id52_LocalizedMessage;
                private string id53_EnMessage;
                private string id54_FlexcubeAutoCleanSettings;
                private string id55_Cookie;
                private string id56_Lock;
                private string id57_State;
                private string id58_MoveToParkPosition;
                private string id59_Metering_DoPurge;
                private string id60_Metering_FlushFactor;
                private string id61_Metering_Flow;
                private string id62_Metering_Solvent;
                private string id63_Solvent1_DoPurge;
                private string id64_Solvent1_FlushFactor;
                private string id65_Solvent1_Flow;
                private string id66_Solvent2_DoPurge;
                private string id67_Solvent2_FlushFactor;
                private string id68_Solvent2_Flow;
                private string id69_Solvent3_DoPurge;
                private string id70_Solvent3_FlushFactor;
                private string id71_Solvent3_Flow;
                private string id72_NeedleWash_DoWash;
                private string id73_NeedleWash_Duration;
                private string id74_NeedleSeatbackFlush_Flow;
                private string id75_NeedleSeatbackFlush_Duration;
                private string id76_PurgeFlow;
                private string id77_PurgeDuration;
                private string id78_InjectionValve_DoSwitching;
                private string id79_NeedleWash;
                private string id80_WashSolvent1;
                private string id81_WashSolvent2;
                private string id82_WashSolvent3;
                private string id83_ValvePosition;
                private string id84_FlushDuration;
                /// <summary>
                /// id85_TrayUnits is matched in Read40 without a paramsRead flag, which is what
                /// allows the TrayUnits element to repeat.
                /// </summary>
                private string id85_TrayUnits;
                private string id86_Tray;
                private string id87_TrayUnit;
                private string id88_SetTrayUnitType;
                private string id89_PlateID;
                private string id90_BackToFrontOrientation;
                /// <summary>
                /// id91_SwitchOn serves both the thermostat and the illumination readers, since
                /// both commands use a child with the same name.
                /// </summary>
                private string id91_SwitchOn;

                /// <summary>
                /// Left empty, as in the writer: no reader callbacks are registered.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Runs when the base reader is initialized. It adds each name to the reader's
                /// NameTable and keeps the returned instance; Add returns the string already stored
                /// for that text, so these fields and the names the reader reports are the same
                /// objects. Without this step every field would be null, every comparison would
                /// fail, and even a valid CommandBaseType root would throw. Renaming an XML element
                /// means changing its literal here and in the matching writer call.
                /// </summary>
                protected override void InitIDs() {
                    id1_CommandBaseType = this.Reader.NameTable.Add(@"CommandBaseType");
                    id2_Item = this.Reader.NameTable.Add(@"");
                    id3_SamplerCommand_ResetType = this.Reader.NameTable.Add(@"SamplerCommand_ResetType");
                    id4_SamplerCommand_HomeArmType = this.Reader.NameTable.Add(@"SamplerCommand_HomeArmType");
                    id5_Item = this.Reader.NameTable.Add(@"SamplerCommand_SwitchIlluminationType");
                    id6_Item = this.Reader.NameTable.Add(@"SamplerCommand_SwitchThermostatType");
                    id7_SamplerCommand_SetTrayUnits = this.Reader.NameTable.Add(@"SamplerCommand_SetTrayUnits");
                    id8_SamplerCommand_PrimePump = this.Reader.NameTable.Add(@"SamplerCommand_PrimePump");
                    id9_SamplerCommand_HipWashNeedle = this.Reader.NameTable.Add(@"SamplerCommand_HipWashNeedle");
                    id10_SamplerCommand_ValvePosition = this.Reader.NameTable.Add(@"SamplerCommand_ValvePosition");
                    id11_SamplerCommand_ReleaseVial = this.Reader.NameTable.Add(@"SamplerCommand_ReleaseVial");
                    id12_SamplerCommand_HipNeedleUp = this.Reader.NameTable.Add(@"SamplerCommand_HipNeedleUp");
                    id13_Item = this.Reader.NameTable.Add(@"SamplerCommand_FlexcubePrimeType");
                    id14_Item = this.Reader.NameTable.Add(@"SamplerCommand_FlexcubePrimeStopType");
                    id15_Item = this.Reader.NameTable.Add(@"SamplerCommand_FlexcubeAutocleanNSBFType");
                    id16_Item = this.Reader.NameTable.Add(@"SamplerCommand_FlexcubeAutocleanStopType");
                    id17_Item = this.Reader.NameTable.Add(@"SamplerCommand_FlexcubeAutocleanFLIType");
                    id18_Item = this.Reader.NameTable.Add(@"SamplerCommand_UpdatePretreatmentType");
                    id19_Item = this.Reader.NameTable.Add(@"SamplerCommand_SwitchParkPosition");
                    id20_Item = this.Reader.NameTable.Add(@"CommonCommand_SetErrorMethodType");
                    id21_Item = this.Reader.NameTable.Add(@"CommonCommand_IdentifyDeviceType");
                    id22_Item = this.Reader.NameTable.Add(@"CommonCommand_SetInstrumentKeyboardlockType");
                    id23_Item = this.Reader.NameTable.Add(@"CommonCommand_UpdateDeviceSettingsType");
                    id24_CommonCommand_UpdateMethodType = this.Reader.NameTable.Add(@"CommonCommand_UpdateMethodType");
                    id25_CommonCommand_GetSystemReady = this.Reader.NameTable.Add(@"CommonCommand_GetSystemReady");
                    id26_CommonCommand_ShutdownSystem = this.Reader.NameTable.Add(@"CommonCommand_ShutdownSystem");
                    id27_Item = this.Reader.NameTable.Add(@"CommonCommand_DiagnosticHolmiumTest");
                    id28_Item = this.Reader.NameTable.Add(@"CommonCommand_DiagnosticLampIntensity");
                    id29_ResponseBaseType = this.Reader.NameTable.Add(@"ResponseBaseType");
                    id30_Item = this.Reader.NameTable.Add(@"SamplerResponse_ReturnFlexcubeAutoCleanSettingsType");
                    id31_Item = this.Reader.NameTable.Add(@"SamplerResponse_ReturnPretreatmentType");
                    id32_Item = this.Reader.NameTable.Add(@"CommonResponse_ReturnDeviceSettingsType");
                    id33_Item = this.Reader.NameTable.Add(@"CommonResponse_ReturnMethodType");
                    id34_Item = this.Reader.NameTable.Add(@"CommonResponse_ReturnDeviceState");
                    id35_CommonResponse_DownloadResult = this.Reader.NameTable.Add(@"CommonResponse_DownloadResult");
                    id36_RequestBaseType = this.Reader.NameTable.Add(@"RequestBaseType");
                    id37_Item = this.Reader.NameTable.Add(@"SamplerRequest_GetFlexcubeAutoCleanSettingsType");
                    id38_Item = this.Reader.NameTable.Add(@"SamplerRequest_GetPretreatmentType");
                    id39_Item = this.Reader.NameTable.Add(@"SamplerRequest_DownloadPretreatment");
                    id40_Item = this.Reader.NameTable.Add(@"CommonRequest_GetDeviceSettingsType");
                    id41_CommonRequest_GetMethodType = this.Reader.NameTable.Add(@"CommonRequest_GetMethodType");
                    id42_CommonRequest_GetDeviceState = this.Reader.NameTable.Add(@"CommonRequest_GetDeviceState");
                    id43_CommonRequest_DownloadMethod = this.Reader.NameTable.Add(@"CommonRequest_DownloadMethod");
                    id44_Item = this.Reader.NameTable.Add(@"CommonRequest_DownloadDeviceSettings");
                    id45_Item = this.Reader.NameTable.Add(@"CommonRequest_DownloadPretreatment");
                    id46_RequestID = this.Reader.NameTable.Add(@"RequestID");
                    id47_Pretreatment = this.Reader.NameTable.Add(@"Pretreatment");
                    id48_DeviceSettings = this.Reader.NameTable.Add(@"DeviceSettings");
                    id49_Method = this.Reader.NameTable.Add(@"Method");
                    id50_DeviceStateXml = this.Reader.NameTable.Add(@"DeviceStateXml");
                    id51_Result = this.Reader.NameTable.Add(@"Result");
                    id52_LocalizedMessage = this.Reader.NameTable.Add(@"LocalizedMessage");
                    id53_EnMessage = this.Reader.NameTable.Add(@"EnMessage");
                    id54_FlexcubeAutoCleanSettings = this.Reader.NameTable.Add(@"FlexcubeAutoCleanSettings");
                    id55_Cookie = this.Reader.NameTable.Add(@"Cookie");
                    id56_Lock = this.Reader.NameTable.Add(@"Lock");
                    id57_State = this.Reader.NameTable.Add(@"State");
                    id58_MoveToParkPosition = this.Reader.NameTable.Add(@"MoveToParkPosition");
                    id59_Metering_DoPurge = this.Reader.NameTable.Add(@"Metering_DoPurge");
                    id60_Metering_FlushFactor = this.Reader.NameTable.Add(@"Metering_FlushFactor");
                    id61_Metering_Flow = this.Reader.NameTable.Add(@"Metering_Flow");
                    id62_Metering_Solvent = this.Reader.NameTable.Add(@"Metering_Solvent");
                    id63_Solvent1_DoPurge = this.Reader.NameTable.Add(@"Solvent1_DoPurge");
                    id64_Solvent1_FlushFactor = this.Reader.NameTable.Add(@"Solvent1_FlushFactor");
                    id65_Solvent1_Flow = this.Reader.NameTable.Add(@"Solvent1_Flow");
                    id66_Solvent2_DoPurge = this.Reader.NameTable.Add(@"Solvent2_DoPurge");
                    id67_Solvent2_FlushFactor = this.Reader.NameTable.Add(@"Solvent2_FlushFactor");
                    id68_Solvent2_Flow = this.Reader.NameTable.Add(@"Solvent2_Flow");
                    id69_Solvent3_DoPurge = this.Reader.NameTable.Add(@"Solvent3_DoPurge");
                    id70_Solvent3_FlushFactor = this.Reader.NameTable.Add(@"Solvent3_FlushFactor");
                    id71_Solvent3_Flow = this.Reader.NameTable.Add(@"Solvent3_Flow");
                    id72_NeedleWash_DoWash = this.Reader.NameTable.Add(@"NeedleWash_DoWash");
                    id73_NeedleWash_Duration = this.Reader.NameTable.Add(@"NeedleWash_Duration");
                    id74_NeedleSeatbackFlush_Flow = this.Reader.NameTable.Add(@"NeedleSeatbackFlush_Flow");
                    id75_NeedleSeatbackFlush_Duration = this.Reader.NameTable.Add(@"NeedleSeatbackFlush_Duration");
                    id76_PurgeFlow = this.Reader.NameTable.Add(@"PurgeFlow");
                    id77_PurgeDuration = this.Reader.NameTable.Add(@"PurgeDuration");
                    id78_InjectionValve_DoSwitching = this.Reader.NameTable.Add(@"InjectionValve_DoSwitching");
                    id79_NeedleWash = this.Reader.NameTable.Add(@"NeedleWash");
                    id80_WashSolvent1 = this.Reader.NameTable.Add(@"WashSolvent1");
                    id81_WashSolvent2 = this.Reader.NameTable.Add(@"WashSolvent2");
                    id82_WashSolvent3 = this.Reader.NameTable.Add(@"WashSolvent3");
                    id83_ValvePosition = this.Reader.NameTable.Add(@"ValvePosition");
                    id84_FlushDuration = this.Reader.NameTable.Add(@"FlushDuration");
                    id85_TrayUnits = this.Reader.NameTable.Add(@"TrayUnits");
                    id86_Tray = this.Reader.NameTable.Add(@"Tray");
                    id87_TrayUnit = this.Reader.NameTable.Add(@"TrayUnit");
                    // SetTrayUnitType is compared only against xsi:type, in
                    // Read39_SetTrayUnitType; the list elements themselves are named TrayUnits.
                    id88_SetTrayUnitType = this.Reader.NameTable.Add(@"SetTrayUnitType");
                    id89_PlateID = this.Reader.NameTable.Add(@"PlateID");
                    id90_BackToFrontOrientation = this.Reader.NameTable.Add(@"BackToFrontOrientation");
                    id91_SwitchOn = this.Reader.NameTable.Add(@"SwitchOn");
                }
            }
        }
    }
}
