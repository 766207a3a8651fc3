/*
 * Converts an ISET1SystemDescriptions object graph to and from XML through the XmlSerializer
 * framework. Create hands out a serializer whose Serialize and Deserialize cast the
 * framework-supplied writer or reader to the classes here and call their top-level Write11 and
 * Read11 methods. The writer walks the root, its pump and sampler description lists, and each
 * description's ID, parameter sets and characterizations, emitting elements in a fixed order. The
 * reader accepts those children in any order, keeps the first of each single-valued one, appends
 * every repeated list item, and matches names by reference against strings that InitIDs puts into
 * the reader's name table. XmlSerializerContract exposes the same reader, writer and serializer
 * through the XmlSerializerImplementation lookup tables.
 */
namespace GeneratedSerializers {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Public entry point; Content is a private nested class, so the reader, writer and serializer
    /// types are reachable from outside only through Create.
    /// </summary>
    public static class ISET1SystemDescriptionsSerializer {
        
        /// <summary>
        /// Returns a new serializer on every call and caches nothing, so a caller that serializes
        /// often can keep the returned object and reuse it. Its CanDeserialize, Serialize and
        /// Deserialize are the overrides on the inner ISET1SystemDescriptionsSerializer class
        /// further down.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.ISET1SystemDescriptionsSerializer();
        }

        /// <summary>
        /// Groups the writer, the reader, their shared serializer base, the concrete serializer and
        /// the contract that lists them all for the framework.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Emits the XML. Each WriteN method writes one element for one model type and calls
            /// the methods for that type's children, so the nesting of calls mirrors the nesting of
            /// elements. The class keeps no fields of its own; all output state lives in the base
            /// writer.
            /// </summary>
            public class XmlSerializationWriterISET1SystemDescriptions : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Top-level entry, called by Serialize. A null root still produces a document: it
                /// holds one empty ISET1SystemDescriptions element. Deserialize on that output
                /// returns a root object with empty lists, not null, so a null root does not
                /// round-trip as null.
                /// </summary>
                public void Write11_ISET1SystemDescriptions(object o) {
                    // Starts the document before any element is written; the null branch below
                    // depends on this so that it still yields a well-formed document.
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("ISET1SystemDescriptions", "");
                        return;
                    }
                    // Tells the base writer that the next element is the document element; this
                    // has to come before Write10 opens the root.
                    this.TopLevelElement();
                    // Passed isNullable false and needType false: no xsi:nil or xsi:type is
                    // written on the root, and a subclass instance is rejected by the exact-type
                    // check.
                    this.Write10_ISET1SystemDescriptions("ISET1SystemDescriptions", "", ((global::Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions)o), false, false);
                }
                
                /// <summary>
                /// Writes the root element: first the schemaVersion attribute, then every
                /// PumpDescriptions item, then every SamplerDescriptions item. From Write11 both
                /// flags are false, so a null argument writes nothing here and a derived type
                /// throws.
                /// </summary>
                private void Write10_ISET1SystemDescriptions(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // With needType false only the exact type is accepted. An instance of a class
                    // derived from ISET1SystemDescriptions makes CreateUnknownTypeException throw,
                    // and it is not written.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }   
                    // Attributes have to be written right after the start tag and before any child
                    // element, which is why schemaVersion comes before both lists.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    this.WriteAttribute("schemaVersion", "", o.schemaVersion);
                    // Each list item becomes its own sibling element named PumpDescriptions, with
                    // no wrapping list element. Two pumps therefore give two PumpDescriptions
                    // elements in list order. A null list writes nothing, exactly as an empty one
                    // does.
                    System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PumpDescriptionDictionary> a_0 = o.@PumpDescriptions;
                    if ((a_0 != null)) {
                        for (int i = 0; (i < a_0.Count); i = (i + 1)) {
                            // Items are written with isNullable false. A null entry in the list
                            // leaves no element, so that list reads back one item shorter; for
                            // example, a list of three with a null in the middle reads back as
                            // two.
                            this.Write7_PumpDescriptionDictionary("PumpDescriptions", "", a_0[i], false, false);
                        }
                    }
                    // Sampler items always follow all pump items in the output, whatever order
                    // they were in when the document was read.
                    System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SamplerDescriptionDictionary> a_1 = o.@SamplerDescriptions;
                    if ((a_1 != null)) {
                        for (int i = 0; (i < a_1.Count); i = (i + 1)) {
                            this.Write9_SamplerDescriptionDictionary("SamplerDescriptions", "", a_1[i], false, false);
                        }
                    }
                    // Closes the root element opened above, after both lists.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one SamplerDescriptionDictionary in a fixed order: DescriptionID, the
                /// three SamplerParameterType sets, the repeated Characterizations items, then the
                /// Predefined, Target and Source flags. It is reached only from the
                /// SamplerDescriptions loop in Write10.
                /// </summary>
                private void Write9_SamplerDescriptionDictionary(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.SamplerDescriptionDictionary o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.SamplerDescriptionDictionary))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }   
                    // The element name comes from the caller, here always SamplerDescriptions, and
                    // not from the type name.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("SamplerDescriptionDictionary", "");
                    }
                    // Child objects are written with isNullable false, so a null DescriptionID or
                    // a null parameter set leaves no element at all. Reading that output back
                    // leaves the member at its constructed value.
                    this.Write2_DescriptionID("DescriptionID", "", ((global::Agilent.LCDrivers.Pump.Serializer.DescriptionID)o.@DescriptionID), false, false);
                    // One writer method serves all three parameter sets; only the element name
                    // passed in tells DefaultParams, LowerLimitParams and UpperLimitParams apart
                    // in the output.
                    this.Write8_SamplerParameterType("DefaultParams", "", ((global::Agilent.LCDrivers.Pump.Serializer.SamplerParameterType)o.@DefaultParams), false, false);
                    this.Write8_SamplerParameterType("LowerLimitParams", "", ((global::Agilent.LCDrivers.Pump.Serializer.SamplerParameterType)o.@LowerLimitParams), false, false);
                    this.Write8_SamplerParameterType("UpperLimitParams", "", ((global::Agilent.LCDrivers.Pump.Serializer.SamplerParameterType)o.@UpperLimitParams), false, false);
                    // Characterizations follows the same pattern as the root lists: one
                    // Characterizations element per item, a null list writes nothing, and null
                    // items are dropped.
                    System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization> a_4 = o.@Characterizations;
                    if ((a_4 != null)) {
                        for (int i = 0; (i < a_4.Count); i = (i + 1)) {
                            this.Write4_SamplerCharacterization("Characterizations", "", a_4[i], false, false);
                        }
                    }
                    // Booleans go through XmlConvert.ToString, which gives lowercase true or
                    // false, the forms XmlConvert.ToBoolean in the reader accepts.
                    // WriteElementStringRaw writes the text without escaping; those two words
                    // contain no characters that would need it.
                    this.WriteElementStringRaw("Predefined", "", System.Xml.XmlConvert.ToString(((bool)o.@Predefined)));
                    // Unlike the reference-type children above, the three flags are value types,
                    // so each flag element is always present in the output.
                    this.WriteElementStringRaw("Target", "", System.Xml.XmlConvert.ToString(((bool)o.@Target)));
                    this.WriteElementStringRaw("Source", "", System.Xml.XmlConvert.ToString(((bool)o.@Source)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one sampler characterization: the ModuleCharacterization string followed
                /// by the SyringeVolume double.
                /// </summary>
                private void Write4_SamplerCharacterization(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }   
                    // The element name is supplied by Write9's loop, so each item appears as a
                    // Characterizations element.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("SamplerCharacterization", "");
                    }
                    // WriteElementString escapes markup characters such as < and &, so a value
                    // containing them reads back as the same text.
                    this.WriteElementString("ModuleCharacterization", "", ((string)o.@ModuleCharacterization));
                    this.WriteElementStringRaw("SyringeVolume", "", System.Xml.XmlConvert.ToString(((double)o.@SyringeVolume)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a sampler parameter set whose only possible content is the optional
                /// SeatCapVolume.
                /// </summary>
                private void Write8_SamplerParameterType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.SamplerParameterType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.SamplerParameterType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }   
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("SamplerParameterType", "");
                    }
                    // SeatCapVolume is written only when SeatCapVolumeSpecified is true. With the
                    // flag false the set comes out as an empty element, for example <DefaultParams
                    // />, and on reading that element the reader leaves the flag and the value at
                    // their constructed state.
                    if ((((global::Agilent.LCDrivers.Pump.Serializer.SamplerParameterType)o).@SeatCapVolumeSpecified == true)) {
                        this.WriteElementStringRaw("SeatCapVolume", "", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.Pump.Serializer.SamplerParameterType)o).@SeatCapVolume)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the identity pair ModuleType and Version. Write7 and Write9 both call it
                /// under the element name DescriptionID.
                /// </summary>
                private void Write2_DescriptionID(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.DescriptionID o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.DescriptionID))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }   
                    // The same start-tag step as in the other writers; the name is always
                    // DescriptionID here because both callers pass that literal.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("DescriptionID", "");
                    }
                    // Both strings are written in this order. The reader accepts them in either
                    // order and keeps the first occurrence of each.
                    this.WriteElementString("ModuleType", "", ((string)o.@ModuleType));
                    this.WriteElementString("Version", "", ((string)o.@Version));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Pump counterpart of Write9, with the same element order. It differs only in
                /// writing PumpParameterType sets and PumpCharacterization items. It is reached
                /// only from the PumpDescriptions loop in Write10.
                /// </summary>
                private void Write7_PumpDescriptionDictionary(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.PumpDescriptionDictionary o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpDescriptionDictionary))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }   
                    // The element name is always PumpDescriptions, as passed by Write10.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PumpDescriptionDictionary", "");
                    }
                    // Shares Write2 with the sampler path, so the DescriptionID layout is
                    // identical for pumps and samplers.
                    this.Write2_DescriptionID("DescriptionID", "", ((global::Agilent.LCDrivers.Pump.Serializer.DescriptionID)o.@DescriptionID), false, false);
                    // The lower and upper limit sets use the same type as the defaults, so each
                    // can carry any subset of Compressibility1, Compressibility2 and Pressure,
                    // depending on its own Specified flags.
                    this.Write3_PumpParameterType("DefaultParams", "", ((global::Agilent.LCDrivers.Pump.Serializer.PumpParameterType)o.@DefaultParams), false, false);
                    this.Write3_PumpParameterType("LowerLimitParams", "", ((global::Agilent.LCDrivers.Pump.Serializer.PumpParameterType)o.@LowerLimitParams), false, false);
                    this.Write3_PumpParameterType("UpperLimitParams", "", ((global::Agilent.LCDrivers.Pump.Serializer.PumpParameterType)o.@UpperLimitParams), false, false);
                    // Each pump characterization becomes its own Characterizations element, in
                    // list order; null entries are dropped because isNullable is false.
                    System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PumpCharacterization> a_4 = o.@Characterizations;
                    if ((a_4 != null)) {
                        for (int i = 0; (i < a_4.Count); i = (i + 1)) {
                            this.Write6_PumpCharacterization("Characterizations", "", a_4[i], false, false);
                        }
                    }
                    // The same three boolean flags as for samplers, written as lowercase true or
                    // false in the same fixed position after the characterizations.
                    this.WriteElementStringRaw("Predefined", "", System.Xml.XmlConvert.ToString(((bool)o.@Predefined)));
                    this.WriteElementStringRaw("Target", "", System.Xml.XmlConvert.ToString(((bool)o.@Target)));
                    this.WriteElementStringRaw("Source", "", System.Xml.XmlConvert.ToString(((bool)o.@Source)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one pump characterization as four string elements:
                /// ModuleCharacterization, Solvent1, Solvent2 and Mixer.
                /// </summary>
                private void Write6_PumpCharacterization(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.PumpCharacterization o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpCharacterization))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }   
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PumpCharacterization", "");
                    }
                    // The order is fixed here, but Read6 accepts the four elements in any order,
                    // so hand-edited documents may reorder them.
                    this.WriteElementString("ModuleCharacterization", "", ((string)o.@ModuleCharacterization));
                    this.WriteElementString("Solvent1", "", ((string)o.@Solvent1));
                    this.WriteElementString("Solvent2", "", ((string)o.@Solvent2));
                    this.WriteElementString("Mixer", "", ((string)o.@Mixer));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes up to three optional doubles, each controlled by its own Specified flag
                /// and independent of the others.
                /// </summary>
                private void Write3_PumpParameterType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.PumpParameterType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpParameterType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }   
                    // The set's element name comes from Write7: DefaultParams, LowerLimitParams or
                    // UpperLimitParams.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PumpParameterType", "");
                    }
                    // Example: with only PressureSpecified true and Pressure 400, the set comes
                    // out as <DefaultParams><Pressure>400</Pressure></DefaultParams>. The values
                    // of members whose flag is false are never written, even if they are nonzero.
                    if ((((global::Agilent.LCDrivers.Pump.Serializer.PumpParameterType)o).@Compressibility1Specified == true)) {
                        this.WriteElementStringRaw("Compressibility1", "", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.Pump.Serializer.PumpParameterType)o).@Compressibility1)));
                    }
                    // Compressibility2 is checked on its own flag; setting
                    // Compressibility1Specified has no effect on it.
                    if ((((global::Agilent.LCDrivers.Pump.Serializer.PumpParameterType)o).@Compressibility2Specified == true)) {
                        this.WriteElementStringRaw("Compressibility2", "", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.Pump.Serializer.PumpParameterType)o).@Compressibility2)));
                    }
                    // Pressure comes last when present; the reader does not require this position.
                    if ((((global::Agilent.LCDrivers.Pump.Serializer.PumpParameterType)o).@PressureSpecified == true)) {
                        this.WriteElementStringRaw("Pressure", "", System.Xml.XmlConvert.ToString(((double)((global::Agilent.LCDrivers.Pump.Serializer.PumpParameterType)o).@Pressure)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// No callbacks are registered, so writing relies only on the methods above for
                /// every type it meets.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Builds the object graph from XML. Each ReadN method handles one element for one
            /// model type: it checks xsi:type, creates the object, scans the attributes, then loops
            /// over the children. Each known child goes to the matching ReadN method or value
            /// parser; every other node goes to UnknownNode.
            /// </summary>
            public class XmlSerializationReaderISET1SystemDescriptions : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each idN field holds the name-table instance of one element, attribute or type
                /// name, set by InitIDs. The Read methods compare the reader's names against these
                /// by reference, which matches only because the reader hands out names from that
                /// same table.
                /// </summary>
                private string id6_SamplerDescriptionDictionary;
                
                private string id29_Compressibility2;
                
                private string id11_Characterizations;
                
                private string id13_Target;
                
                private string id16_ModuleCharacterization;
                
                private string id8_DefaultParams;
                
                private string id1_ISET1SystemDescriptions;
                
                private string id20_ModuleType;
                
                private string id26_Mixer;
                
                private string id18_SamplerParameterType;
                
                private string id3_schemaVersion;
                
                private string id9_LowerLimitParams;
                
                /// <summary>
                /// Holds the name-table instance of the empty string. It is compared with
                /// NamespaceURI on every element and attribute, so only names without a namespace
                /// match, which is how the writer emits them.
                /// </summary>
                private string id2_Item;
                
                private string id12_Predefined;
                
                private string id17_SyringeVolume;
                
                private string id22_PumpDescriptionDictionary;
                
                private string id19_SeatCapVolume;
                
                private string id27_PumpParameterType;
                
                private string id10_UpperLimitParams;
                
                private string id21_Version;
                
                private string id14_Source;
                
                private string id4_PumpDescriptions;
                
                private string id15_SamplerCharacterization;
                
                private string id7_DescriptionID;
                
                private string id23_PumpCharacterization;
                
                private string id25_Solvent2;
                
                private string id28_Compressibility1;
                
                private string id30_Pressure;
                
                private string id5_SamplerDescriptions;
                
                private string id24_Solvent1;
                
                /// <summary>
                /// Top-level entry, called by Deserialize. MoveToContent skips the XML declaration,
                /// whitespace and comments. The root must then be ISET1SystemDescriptions with no
                /// namespace, and any other root element name throws. If no element is found, the
                /// node goes to UnknownNode and null is returned.
                /// </summary>
                public object Read11_ISET1SystemDescriptions() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // A reference comparison is enough here: the reader and InitIDs share one
                        // name table, so equal names are the same string instance.
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_ISET1SystemDescriptions) 
                                    && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            // isNullable false means an xsi:nil attribute on the root is not
                            // treated as null; checkType true makes Read10 look at xsi:type.
                            o = this.Read10_ISET1SystemDescriptions(false, true);
                        }
                        else {
                            // A wrong root name throws, which stops deserialization instead of
                            // returning a partial object.
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // Reached when the content is not an element; o stays null, so Deserialize
                        // returns null.
                        this.UnknownNode(null, @":ISET1SystemDescriptions");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Reads the root: the schemaVersion attribute, then any mix of PumpDescriptions
                /// and SamplerDescriptions children. Each child is appended to its list in document
                /// order, so interleaved pump and sampler elements are sorted into their own lists.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions Read10_ISET1SystemDescriptions(bool isNullable, bool checkType) {
                    // The xsi:type attribute is read only when checkType is true; Read11 always
                    // passes true.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // If an xsi:type attribute is present, both its name and its namespace have to
                    // equal the empty string or the call throws. Without xsi:type the check is
                    // skipped.
                    if ((checkType
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id2_Item) 
                                    || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // isNull can be true only when isNullable is true, which Read11 never passes.
                    if ((isNull == true)) {
                        return null;
                    }
                    // Each list is created when the constructor leaves it null, so the returned
                    // object has non-null lists even when the document has no items. a_0_0 and
                    // a_1_0 keep references to those lists for the child loop.
                    global::Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions o = new global::Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions();
                    if ((o.@PumpDescriptions == null)) {
                        o.@PumpDescriptions = new System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PumpDescriptionDictionary>();
                    }
                    System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PumpDescriptionDictionary> a_0_0 = o.@PumpDescriptions;
                    if ((o.@SamplerDescriptions == null)) {
                        o.@SamplerDescriptions = new System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SamplerDescriptionDictionary>();
                    }
                    System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SamplerDescriptionDictionary> a_1_0 = o.@SamplerDescriptions;
                    // Records which single-valued members have already been taken; only index 2,
                    // for schemaVersion, is used in this method.
                    bool[] paramsRead = new bool[3];
                    // Scans the attributes. The first schemaVersion with no namespace is stored,
                    // namespace declarations are ignored, and every other attribute goes to
                    // UnknownNode, which by default only raises the serializer's unknown-attribute
                    // event.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[2] == false) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion) 
                                    && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            // The value is kept as raw text; no format or version check is made
                            // here.
                            o.@schemaVersion = this.Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if ((!(this.IsXmlnsAttribute(this.Reader.Name)))) {
                            this.UnknownNode(((object)(o)), @":schemaVersion");
                        }
                    }
                    // Moves back from the last attribute to the element itself. IsEmptyElement and
                    // ReadStartElement below have to act on the element, not on an attribute node.
                    this.Reader.MoveToElement();
                    // A self-closing root returns here with only the attribute applied and both
                    // lists empty. Skip moves past the tag so the reader is left after the root.
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    // ReadStartElement consumes the start tag so the loop sees the children;
                    // MoveToContent then skips whitespace and comments before the first child.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // The iteration counter and the saved ReaderCount feed CheckReaderCount, the
                    // base reader's guard against a loop that stops advancing the reader.
                    int whileIterations1 = 0;
                    int readerCount1 = this.ReaderCount;
                    // Runs until the root's end tag. NodeType None means the reader has run out of
                    // input.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((object)(this.Reader.LocalName) == (object)(this.id4_PumpDescriptions) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a_0_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Read7 consumes the whole PumpDescriptions element, end tag
                                    // included, so the loop resumes at the next sibling.
                                    a_0_0.Add(this.Read7_PumpDescriptionDictionary(false, true));
                                }
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id5_SamplerDescriptions) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a_1_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // SamplerDescriptions children go to Read9 and are appended in
                                    // document order, independently of the pump list.
                                    a_1_0.Add(this.Read9_SamplerDescriptionDictionary(false, true));
                                }
                            }
                            else {
                                // An unexpected child element, such as a misspelled name, goes to
                                // UnknownNode, which consumes it and its subtree, so reading
                                // continues with the next sibling.
                                this.UnknownNode(((object)(o)), @":PumpDescriptions, :SamplerDescriptions");
                            }
                        }
                        else {
                            // Text or CDATA directly inside the root also goes to UnknownNode and
                            // is discarded.
                            this.UnknownNode(((object)(o)), @":PumpDescriptions, :SamplerDescriptions");
                        }
                        this.Reader.MoveToContent();
                        // After each child, whitespace and comments are skipped so the loop test
                        // sees the next element or the end tag.
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Consumes the root's end tag so the reader ends positioned after the root.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one SamplerDescriptionDictionary element, reached from Read10. Children
                /// may come in any order. Each single-valued child is taken once and a repeat goes
                /// to UnknownNode, while Characterizations items accumulate.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.SamplerDescriptionDictionary Read9_SamplerDescriptionDictionary(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // When xsi:type is given, it has to name SamplerDescriptionDictionary with no
                    // namespace, the name Write9 writes when a type is requested; anything else
                    // throws.
                    if ((checkType
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id6_SamplerDescriptionDictionary) 
                                    || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    // Characterizations is made non-null first, so a description without items
                    // reads back with an empty list and never null.
                    global::Agilent.LCDrivers.Pump.Serializer.SamplerDescriptionDictionary o = new global::Agilent.LCDrivers.Pump.Serializer.SamplerDescriptionDictionary();
                    if ((o.@Characterizations == null)) {
                        o.@Characterizations = new System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization>();
                    }
                    System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization> a_11_0 = o.@Characterizations;
                    // Eight slots, one per child in writer order: DescriptionID 0, the three
                    // parameter sets 1 to 3, Characterizations 4 (never set, because it repeats),
                    // Predefined 5, Target 6 and Source 7.
                    bool[] paramsRead = new bool[8];
                    // No attribute is expected. Slots 6 and 7 are still false during this scan, so
                    // every attribute other than a namespace declaration goes to UnknownNode.
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((((!(this.IsXmlnsAttribute(this.Reader.Name))) 
                                    && (paramsRead[6] == false)) 
                                    && (paramsRead[7] == false))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty <SamplerDescriptions/> gives an object whose members keep their
                    // constructed values and whose Characterizations list is empty.
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag and skips to the first child, as in Read10.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // Same progress guard as in Read10, with this loop's own counters.
                    int whileIterations12 = 0;
                    int readerCount12 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // The first DescriptionID wins. Once paramsRead[0] is set, a second
                            // DescriptionID falls through to UnknownNode and is discarded.
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id7_DescriptionID) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@DescriptionID = this.Read2_DescriptionID(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id8_DefaultParams) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // DefaultParams, LowerLimitParams and UpperLimitParams all use
                                // Read8; which member receives the result depends only on the
                                // element name that matched.
                                o.@DefaultParams = this.Read8_SamplerParameterType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id9_LowerLimitParams) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // A second LowerLimitParams after the first is discarded through
                                // UnknownNode, as for every flagged child.
                                o.@LowerLimitParams = this.Read8_SamplerParameterType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id10_UpperLimitParams) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@UpperLimitParams = this.Read8_SamplerParameterType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id11_Characterizations) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // Each Characterizations element appends one item. Three such
                                // elements, even with other children between them, give a
                                // three-item list in document order.
                                if ((a_11_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_11_0.Add(this.Read4_SamplerCharacterization(false, true));
                                }
                            }
                            else if (((paramsRead[5] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id12_Predefined) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // ReadElementString reads the text and moves past the end tag.
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0 with
                                // surrounding whitespace and throws FormatException for anything
                                // else, such as True or yes.
                                o.@Predefined = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((paramsRead[6] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id13_Target) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Target is parsed the same way; if it is absent, the member keeps
                                // its constructed value.
                                o.@Target = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((paramsRead[7] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id14_Source) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Source is parsed the same way and is also limited to its first
                                // occurrence.
                                o.@Source = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                // Repeats of taken children and unknown names both end here and
                                // are consumed without changing o.
                                this.UnknownNode(((object)(o)), @":DescriptionID, :DefaultParams, :LowerLimitParams, :UpperLimitParams, :Characterizations, :Predefined, :Target, :Source");
                            }
                        }
                        else {
                            // Text between children is consumed and dropped.
                            this.UnknownNode(((object)(o)), @":DescriptionID, :DefaultParams, :LowerLimitParams, :UpperLimitParams, :Characterizations, :Predefined, :Target, :Source");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    // Consumes this description's end tag, leaving the reader on the next sibling
                    // for Read10's loop.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one sampler characterization: ModuleCharacterization and SyringeVolume, in
                /// either order.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization Read4_SamplerCharacterization(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id15_SamplerCharacterization) 
                                    || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization o = new global::Agilent.LCDrivers.Pump.Serializer.SamplerCharacterization();
                    // Two slots: ModuleCharacterization 0 and SyringeVolume 1. Both are still
                    // false during the attribute scan, so every non-namespace attribute goes to
                    // UnknownNode.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((((!(this.IsXmlnsAttribute(this.Reader.Name))) 
                                    && (paramsRead[0] == false)) 
                                    && (paramsRead[1] == false))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty Characterizations element still adds an item to the caller's list,
                    // with both members at their constructed values.
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations13 = 0;
                    int readerCount13 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id16_ModuleCharacterization) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // ReadElementString returns an empty string for
                                // <ModuleCharacterization/>, so the member becomes empty rather
                                // than null. An absent element leaves the member at its
                                // constructed value.
                                o.@ModuleCharacterization = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id17_SyringeVolume) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@SyringeVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                // Any other child, or a second SyringeVolume, is consumed and
                                // ignored.
                                this.UnknownNode(((object)(o)), @":ModuleCharacterization, :SyringeVolume");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleCharacterization, :SyringeVolume");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    // Consumes the characterization's end tag.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a sampler parameter set whose only recognised child is SeatCapVolume.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.SamplerParameterType Read8_SamplerParameterType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id18_SamplerParameterType) 
                                    || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.SamplerParameterType o = new global::Agilent.LCDrivers.Pump.Serializer.SamplerParameterType();
                    // One slot, for SeatCapVolume. It is false during the attribute scan, so every
                    // non-namespace attribute goes to UnknownNode.
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((!(this.IsXmlnsAttribute(this.Reader.Name))) 
                                    && (paramsRead[0] == false))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty <DefaultParams/>, which Write8 produces when SeatCapVolumeSpecified
                    // is false, returns here without touching the flag.
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations14 = 0;
                    int readerCount14 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Only the first SeatCapVolume counts; later ones are passed to
                            // UnknownNode.
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id19_SeatCapVolume) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The flag is set together with the value, so the object is
                                // written back with SeatCapVolume present. A document containing
                                // <SeatCapVolume>0</SeatCapVolume> therefore keeps a zero value on
                                // the next write.
                                o.@SeatCapVolumeSpecified = true;
                                o.@SeatCapVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                // Any other child, such as a pump parameter name inside a sampler
                                // set, is ignored.
                                this.UnknownNode(((object)(o)), @":SeatCapVolume");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":SeatCapVolume");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    // Consumes the set's end tag, leaving Read9 at the next sibling.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the ModuleType and Version strings of a DescriptionID; both Read7 and
                /// Read9 call it.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.DescriptionID Read2_DescriptionID(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id7_DescriptionID) 
                                    || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    // Creates the target object before the attributes are scanned, so UnknownNode
                    // can be given the object being filled.
                    global::Agilent.LCDrivers.Pump.Serializer.DescriptionID o = new global::Agilent.LCDrivers.Pump.Serializer.DescriptionID();
                    // Two slots, ModuleType 0 and Version 1; both are false during the attribute
                    // scan, so every non-namespace attribute is unknown.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((((!(this.IsXmlnsAttribute(this.Reader.Name))) 
                                    && (paramsRead[0] == false)) 
                                    && (paramsRead[1] == false))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty <DescriptionID/> gives an object with both strings at their
                    // constructed values.
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations15 = 0;
                    int readerCount15 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id20_ModuleType) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // An empty ModuleType element yields an empty string; a missing
                                // one leaves the constructed value.
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id21_Version) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Version is taken as raw text, with no parsing or comparison.
                                o.@Version = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                // Duplicates and unknown children are consumed and ignored.
                                this.UnknownNode(((object)(o)), @":ModuleType, :Version");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleType, :Version");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Pump counterpart of Read9 with the same slot layout and rules. It differs only
                /// in reading the parameter sets with Read3 and the characterizations with Read6.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.PumpDescriptionDictionary Read7_PumpDescriptionDictionary(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id22_PumpDescriptionDictionary) 
                                    || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    // As in Read9, Characterizations is made non-null before the children are
                    // read, so it is never null on the returned object.
                    global::Agilent.LCDrivers.Pump.Serializer.PumpDescriptionDictionary o = new global::Agilent.LCDrivers.Pump.Serializer.PumpDescriptionDictionary();
                    if ((o.@Characterizations == null)) {
                        o.@Characterizations = new System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PumpCharacterization>();
                    }
                    System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.PumpCharacterization> a_11_0 = o.@Characterizations;
                    // Slots follow the same order as in Read9, and slot 4 is again never used
                    // because Characterizations repeats.
                    bool[] paramsRead = new bool[8];
                    while (this.Reader.MoveToNextAttribute()) {
                        // Slots 6 and 7 are false at this point, so every attribute except
                        // namespace declarations goes to UnknownNode.
                        if ((((!(this.IsXmlnsAttribute(this.Reader.Name))) 
                                    && (paramsRead[6] == false)) 
                                    && (paramsRead[7] == false))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty <PumpDescriptions/> still adds an item to the root's list, with an
                    // empty Characterizations list.
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations16 = 0;
                    int readerCount16 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id7_DescriptionID) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Uses the same Read2 as the sampler path; the first DescriptionID
                                // is kept.
                                o.@DescriptionID = this.Read2_DescriptionID(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id8_DefaultParams) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Each of the three parameter sets is read by Read3 into the
                                // member that matches the element name.
                                o.@DefaultParams = this.Read3_PumpParameterType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id9_LowerLimitParams) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@LowerLimitParams = this.Read3_PumpParameterType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id10_UpperLimitParams) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@UpperLimitParams = this.Read3_PumpParameterType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id11_Characterizations) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a_11_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Appends one pump characterization per Characterizations
                                    // element, in document order.
                                    a_11_0.Add(this.Read6_PumpCharacterization(false, true));
                                }
                            }
                            else if (((paramsRead[5] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id12_Predefined) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Same boolean parsing as in Read9: true, false, 1 or 0, otherwise
                                // FormatException.
                                o.@Predefined = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((paramsRead[6] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id13_Target) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@Target = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((paramsRead[7] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id14_Source) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@Source = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                // Repeats of taken children and unknown names are consumed here.
                                this.UnknownNode(((object)(o)), @":DescriptionID, :DefaultParams, :LowerLimitParams, :UpperLimitParams, :Characterizations, :Predefined, :Target, :Source");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":DescriptionID, :DefaultParams, :LowerLimitParams, :UpperLimitParams, :Characterizations, :Predefined, :Target, :Source");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations16, ref readerCount16);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one pump characterization: four strings in any order, each kept on first
                /// occurrence.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.PumpCharacterization Read6_PumpCharacterization(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id23_PumpCharacterization) 
                                    || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.PumpCharacterization o = new global::Agilent.LCDrivers.Pump.Serializer.PumpCharacterization();
                    // Four slots. The attribute scan tests only slots 0 and 1, both still false,
                    // so every non-namespace attribute is passed to UnknownNode.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((((!(this.IsXmlnsAttribute(this.Reader.Name))) 
                                    && (paramsRead[0] == false)) 
                                    && (paramsRead[1] == false))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        // An empty Characterizations element adds an item whose four strings keep
                        // their constructed values.
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations17 = 0;
                    int readerCount17 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id16_ModuleCharacterization) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Empty elements give empty strings; missing elements leave the
                                // constructed value.
                                o.@ModuleCharacterization = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id24_Solvent1) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Solvent1 and Solvent2 are independent slots, so either may be
                                // present without the other.
                                o.@Solvent1 = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id25_Solvent2) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@Solvent2 = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id26_Mixer) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Mixer is taken as plain text like the other three.
                                o.@Mixer = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                // A fifth unknown child, or a repeat of any of the four, is
                                // consumed and ignored.
                                this.UnknownNode(((object)(o)), @":ModuleCharacterization, :Solvent1, :Solvent2, :Mixer");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ModuleCharacterization, :Solvent1, :Solvent2, :Mixer");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a pump parameter set of up to three optional doubles, in any order.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.PumpParameterType Read3_PumpParameterType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType
                                && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id27_PumpParameterType) 
                                    || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.PumpParameterType o = new global::Agilent.LCDrivers.Pump.Serializer.PumpParameterType();
                    // Three slots, for Compressibility1, Compressibility2 and Pressure. The
                    // attribute scan tests the first two, which are still false, so any
                    // non-namespace attribute goes to UnknownNode.
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((((!(this.IsXmlnsAttribute(this.Reader.Name))) 
                                    && (paramsRead[0] == false)) 
                                    && (paramsRead[1] == false))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
                        // An empty set returns here with all three Specified flags at their
                        // constructed values.
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations18 = 0;
                    int readerCount18 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id28_Compressibility1) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Each value found also sets its Specified flag. Example:
                                // <LowerLimitParams><Pressure>0</Pressure></LowerLimitParams> sets
                                // PressureSpecified and a Pressure of 0, so the zero is written
                                // back by Write3, while both compressibility flags stay untouched.
                                o.@Compressibility1Specified = true;
                                o.@Compressibility1 = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id29_Compressibility2) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@Compressibility2Specified = true;
                                o.@Compressibility2 = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id30_Pressure) 
                                        && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.@PressureSpecified = true;
                                // Pressure follows the same flag-then-value pattern and is limited
                                // to its first occurrence.
                                o.@Pressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                // Unknown children, including sampler-only names such as
                                // SeatCapVolume, are consumed and ignored.
                                this.UnknownNode(((object)(o)), @":Compressibility1, :Compressibility2, :Pressure");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Compressibility1, :Compressibility2, :Pressure");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations18, ref readerCount18);
                    }
                    // Consumes the set's end tag, leaving Read7 at the next sibling.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// No callbacks are registered; every type is handled by the Read methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds every element, attribute and type name to the reader's name table and keeps
                /// the returned instances. Add returns the existing instance for a name already in
                /// the table, which is what lets the reference comparisons in the Read methods
                /// match names read from the document. The order of the assignments does not
                /// matter.
                /// </summary>
                protected override void InitIDs() {
                    this.id6_SamplerDescriptionDictionary = Reader.NameTable.Add("SamplerDescriptionDictionary");
                    this.id29_Compressibility2 = Reader.NameTable.Add("Compressibility2");
                    this.id11_Characterizations = Reader.NameTable.Add("Characterizations");
                    this.id13_Target = Reader.NameTable.Add("Target");
                    this.id16_ModuleCharacterization = Reader.NameTable.Add("ModuleCharacterization");
                    this.id8_DefaultParams = Reader.NameTable.Add("DefaultParams");
                    this.id1_ISET1SystemDescriptions = Reader.NameTable.Add("ISET1SystemDescriptions");
                    this.id20_ModuleType = Reader.NameTable.Add("ModuleType");
                    this.id26_Mixer = Reader.NameTable.Add("Mixer");
                    this.id18_SamplerParameterType = Reader.NameTable.Add("SamplerParameterType");
                    this.id3_schemaVersion = Reader.NameTable.Add("schemaVersion");
                    this.id9_LowerLimitParams = Reader.NameTable.Add("LowerLimitParams");
                    // The empty string here is the namespace value the writer uses for every
                    // element and attribute, so comparing against it accepts only unqualified
                    // names.
                    this.id2_Item = Reader.NameTable.Add("");
                    this.id12_Predefined = Reader.NameTable.Add("Predefined");
                    this.id17_SyringeVolume = Reader.NameTable.Add("SyringeVolume");
                    this.id22_PumpDescriptionDictionary = Reader.NameTable.Add("PumpDescriptionDictionary");
                    this.id19_SeatCapVolume = Reader.NameTable.Add("SeatCapVolume");
                    this.id27_PumpParameterType = Reader.NameTable.Add("PumpParameterType");
                    this.id10_UpperLimitParams = Reader.NameTable.Add("UpperLimitParams");
                    this.id21_Version = Reader.NameTable.Add("Version");
                    this.id14_Source = Reader.NameTable.Add("Source");
                    this.id4_PumpDescriptions = Reader.NameTable.Add("PumpDescriptions");
                    this.id15_SamplerCharacterization = Reader.NameTable.Add("SamplerCharacterization");
                    this.id7_DescriptionID = Reader.NameTable.Add("DescriptionID");
                    this.id23_PumpCharacterization = Reader.NameTable.Add("PumpCharacterization");
                    this.id25_Solvent2 = Reader.NameTable.Add("Solvent2");
                    this.id28_Compressibility1 = Reader.NameTable.Add("Compressibility1");
                    this.id30_Pressure = Reader.NameTable.Add("Pressure");
                    this.id5_SamplerDescriptions = Reader.NameTable.Add("SamplerDescriptions");
                    this.id24_Solvent1 = Reader.NameTable.Add("Solvent1");
                }
            }
            
            /// <summary>
            /// Shared base that connects the serializer to a fresh reader or writer for each
            /// operation. Because both are new instances per call, no parsing or writing state
            /// carries over between calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    // Returns a new reader; the base serializer initialises it, including InitIDs,
                    // before Deserialize uses it.
                    return new GeneratedSerializers.ISET1SystemDescriptionsSerializer.Content.XmlSerializationReaderISET1SystemDescriptions();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    // Returns a new writer; Serialize relies on this exact type when it casts.
                    return new GeneratedSerializers.ISET1SystemDescriptionsSerializer.Content.XmlSerializationWriterISET1SystemDescriptions();
                }
            }
            
            /// <summary>
            /// The serializer that Create and the contract hand out; it binds the framework's
            /// Serialize and Deserialize calls to the top-level Write11 and Read11 methods.
            /// </summary>
            public sealed class ISET1SystemDescriptionsSerializer : GeneratedSerializers.ISET1SystemDescriptionsSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// Returns true only when the reader is at a start tag named
                /// ISET1SystemDescriptions with no namespace, or can reach one by skipping
                /// whitespace and comments. IsStartElement may advance the reader to that content.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("ISET1SystemDescriptions", "");
                }
                
                /// <summary>
                /// The cast holds because CreateWriter supplies this writer type; a writer of any
                /// other type would make it throw InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((GeneratedSerializers.ISET1SystemDescriptionsSerializer.Content.XmlSerializationWriterISET1SystemDescriptions)(writer)).Write11_ISET1SystemDescriptions(objectToSerialize);
                }
                
                /// <summary>
                /// Same pattern for reading. The result can be null when Read11 finds no element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((GeneratedSerializers.ISET1SystemDescriptionsSerializer.Content.XmlSerializationReaderISET1SystemDescriptions)(reader)).Read11_ISET1SystemDescriptions();
                }
            }
            
            /// <summary>
            /// Exposes the same reader, writer and serializer through XmlSerializerImplementation,
            /// keyed by a type-mapping string. Each table has exactly one entry, for
            /// ISET1SystemDescriptions.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// The three Hashtable fields start null and are filled lazily by their properties
                /// on first access.
                /// </summary>
                private System.Collections.Hashtable readMethods;
                
                private System.Collections.Hashtable writeMethods;
                
                private System.Collections.Hashtable typedSerializers;
                
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        // A new reader on every access, so callers never share parsing state.
                        return new GeneratedSerializers.ISET1SystemDescriptionsSerializer.Content.XmlSerializationReaderISET1SystemDescriptions();
                    }
                }
                
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        // A new writer on every access, for the same reason.
                        return new GeneratedSerializers.ISET1SystemDescriptionsSerializer.Content.XmlSerializationWriterISET1SystemDescriptions();
                    }
                }
                
                /// <summary>
                /// Maps the type key to the name of the reader's top-level method,
                /// Read11_ISET1SystemDescriptions. Renaming that method means this string has to
                /// change too.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            // Filled in a local variable and stored only if the field is still
                            // null, so a caller never receives a partly filled table. There is no
                            // lock, so concurrent first calls may each build one.
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions:::False:"] = "Read11_ISET1SystemDescriptions";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        // Returns the stored table rather than the local one, so later callers all
                        // see the same instance once it is set.
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same key to the writer's top-level method name,
                /// Write11_ISET1SystemDescriptions; the string has to match that method.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions:::False:"] = "Write11_ISET1SystemDescriptions";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        // Built lazily with the same local-then-store pattern as the other two
                        // tables.
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Holds one serializer instance created when the table is built and
                            // reused by every lookup in it, unlike GetSerializer, which creates a
                            // new one on each call.
                            _tmp.Add("Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions:::False:", new GeneratedSerializers.ISET1SystemDescriptionsSerializer.Content.ISET1SystemDescriptionsSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type match only: a class derived from ISET1SystemDescriptions gets false,
                /// consistent with the writer's exact-type check.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for ISET1SystemDescriptions and null for any other
                /// type, so callers have to check the result before using it.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Pump.Serializer.ISET1SystemDescriptions))) {
                        return new GeneratedSerializers.ISET1SystemDescriptionsSerializer.Content.ISET1SystemDescriptionsSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
