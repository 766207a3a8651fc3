/*
 * Converts the pump characterization model to and from XML with the standard XmlSerializer
 * framework, matching every name in one namespace. Create returns a serializer whose writer walks
 * the object tree depth-first, with one private Write method per model type, and whose reader
 * mirrors that with one Read method per type driven by a forward-only XmlReader loop. The root
 * element is PumpCharacterization with a Version attribute and up to three children:
 * LTISystemResponse, DelayVolume and StaticCompositionDeviation. Axes, positions, curves and
 * scalar samples nest below those children, and numeric arrays become wrapper elements holding v
 * items. The reader matches names by reference against strings that InitIDs interns into the
 * reader's name table, so InitIDs must run before any Read method. XmlSerializerContract exposes
 * the same reader, writer and serializer through lookup tables that share one key string.
 */
namespace GeneratedSerializers {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    
    // This class was auto-generated. Do not modify.
    public static class PumpCharacterizationTypeSerializer {
        /// <summary>
        /// Returns a new serializer on each call. The serializer class holds no fields of its own,
        /// because its CreateReader and CreateWriter overrides build a fresh reader or writer for
        /// every operation.
        /// </summary>
        public static XmlSerializer Create() {
            return new Content.PumpCharacterizationTypeSerializer();
        }

        /// <summary>
        /// Groups the writer, reader, serializer and contract types. Because it is private, outside
        /// code reaches them only through Create, while the contract inside refers to the
        /// serializer by its full nested name.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Emits the model as XML. Each WriteN method writes one element for one model type and
            /// then calls the matching method for each child in a fixed order. The reader below
            /// accepts single-valued children in any order, so this order affects only what appears
            /// in the output. Every call in this class passes false for both isNullable and
            /// needType. A null child is therefore left out of the XML, and an object whose runtime
            /// type is a subclass throws instead of being tagged with xsi:type.
            /// </summary>
            public class XmlSerializationWriterPumpCharacterizationType : XmlSerializationWriter {
                
                /// <summary>
                /// Entry point used by Serialize. A null root still produces a document: an empty
                /// PumpCharacterization element. Read12_PumpCharacterization reads that element
                /// back as a PumpCharacterizationType with constructed defaults, not as null, so a
                /// null does not survive a round trip.
                /// </summary>
                public void Write12_PumpCharacterization(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag(@"PumpCharacterization", @"");
                        return;
                    }
                    this.TopLevelElement();
                    this.Write11_PumpCharacterizationType(@"PumpCharacterization", @"", ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PumpCharacterizationType)(o)), false, false);
                }
                
                /// <summary>
                /// Writes the root element: Version as an attribute, then the three child elements.
                /// The exact GetType comparison makes a subclass of PumpCharacterizationType throw
                /// through CreateUnknownTypeException rather than be written as its base type.
                /// Version is an int and is always written, including 0. Any of the three children
                /// that is null is skipped entirely.
                /// </summary>
                private void Write11_PumpCharacterizationType(string n, string ns, global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PumpCharacterizationType o, bool isNullable, bool needType) {
                    // With isNullable true a null would become an element marked xsi:nil. With
                    // false, as at every call here, nothing at all is written for the null member.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // needType false means the declared type is expected exactly, so any other
                    // runtime type is rejected here before any output is written for the element.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PumpCharacterizationType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"PumpCharacterizationType", @"");
                    }
                    // Version is the only value written as an attribute, and it is the only
                    // attribute the reader recognises on this element. XmlConvert formats it
                    // without regard to the current culture, so 3 always appears as Version="3".
                    this.WriteAttribute(@"Version", @"", System.Xml.XmlConvert.ToString(((int)(o.@Version))));
                    // The casts only restate the declared member types and convert nothing.
                    // LTISystemResponse, DelayVolume and StaticCompositionDeviation come out in
                    // this order, each omitted when null.
                    this.Write2_LTISystemResponseType(@"LTISystemResponse", @"", ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.LTISystemResponseType)(o.@LTISystemResponse)), false, false);
                    this.Write6_nDimensionalScalarSpaceType(@"DelayVolume", @"", ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalScalarSpaceType)(o.@DelayVolume)), false, false);
                    this.Write10_nDimensionalCurveSpaceType(@"StaticCompositionDeviation", @"", ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceType)(o.@StaticCompositionDeviation)), false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a curve space in two parts. First comes an optional DimensionInformation
                /// wrapper with one Axis per array entry. Then come the CurveWithPosition elements,
                /// placed directly inside this element with no wrapper. A null DimensionInformation
                /// array omits the wrapper, while an empty array writes an empty wrapper. The
                /// reader turns these into an untouched field and an empty array respectively.
                /// </summary>
                private void Write10_nDimensionalCurveSpaceType(string n, string ns, global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"nDimensionalCurveSpaceType", @"");
                    }
                    // DimensionInformation is a wrapped array: a container element is written only
                    // when the array exists, even when the array has no entries.
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType[] a_0 = ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType[])(o.@DimensionInformation));
                    if ((a_0 != null)) {
                        this.WriteStartElement(@"DimensionInformation", @"", null, false);
                        for (int ia = 0; (ia < a_0.Length); ia = (ia + 1)) {
                            // Each Axis is written with isNullable false, so a null entry produces
                            // no element. For example, an array of three axes with a null in the
                            // middle writes two Axis elements and reads back as a two-element
                            // array.
                            this.Write3_AxisType(@"Axis", @"", ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType)(a_0[ia])), false, false);
                        }
                        this.WriteEndElement();
                    }
                    // CurveWithPosition entries sit beside DimensionInformation without a wrapper.
                    // A null array and an empty array both write nothing, and the reader returns
                    // null for either.
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition[] a1 = ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition[])(o.@CurveWithPosition));
                    if ((a1 != null)) {
                        for (int ia1 = 0; (ia1 < a1.Length); ia1 = (ia1 + 1)) {
                            this.Write9_Item(@"CurveWithPosition", @"", ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition)(a1[ia1])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one curve placed at a position: its Curve child, then its Position child,
                /// each omitted when null.
                /// </summary>
                private void Write9_Item(string n, string ns, global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, @"");
                    }
                    // Curve and Position are written by the same methods that other types use, so
                    // a position has one XML shape wherever it appears.
                    this.Write7_CurveType(@"Curve", @"", ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.CurveType)(o.@Curve)), false, false);
                    this.Write4_PositionType(@"Position", @"", ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PositionType)(o.@Position)), false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a position as a coordinates wrapper with one v element per double. For
                /// example, {1.5, 2} becomes a coordinates element containing v 1.5 and v 2.
                /// XmlConvert ignores the current culture, so the decimal separator is always a
                /// point.
                /// </summary>
                private void Write4_PositionType(string n, string ns, global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PositionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PositionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"PositionType", @"");
                    }
                    // A null coordinates array omits the wrapper, and the reader then leaves the
                    // member as constructed. An empty array writes an empty wrapper, which reads
                    // back as an empty array.
                    double[] a_0 = ((double[])(o.@coordinates));
                    if ((a_0 != null)) {
                        this.WriteStartElement(@"coordinates", @"", null, false);
                        for (int ia = 0; (ia < a_0.Length); ia = (ia + 1)) {
                            // WriteElementStringRaw writes the converted text without escaping.
                            // XmlConvert number text such as 1.5, -INF or NaN contains no markup
                            // characters, so no escaping is needed.
                            this.WriteElementStringRaw(@"v", @"", System.Xml.XmlConvert.ToString(((double)(a_0[ia]))));
                        }
                        this.WriteEndElement();
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a curve as two double arrays, ActualValues and DeviationValues, each in
                /// its own wrapper of v elements. The two arrays are written independently and
                /// their lengths are not compared, so they can have different lengths in the XML.
                /// </summary>
                private void Write7_CurveType(string n, string ns, global::Agilent.LCSystem.Emulation.Model_r1.Serializer.CurveType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.CurveType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CurveType", @"");
                    }
                    // ActualValues follows the same wrapper rule as coordinates: omitted when
                    // null, an empty wrapper when the array is empty.
                    double[] a_0 = ((double[])(o.@ActualValues));
                    if ((a_0 != null)) {
                        this.WriteStartElement(@"ActualValues", @"", null, false);
                        for (int ia = 0; (ia < a_0.Length); ia = (ia + 1)) {
                            this.WriteElementStringRaw(@"v", @"", System.Xml.XmlConvert.ToString(((double)(a_0[ia]))));
                        }
                        this.WriteEndElement();
                    }
                    // DeviationValues is written after ActualValues, but the reader accepts the
                    // two wrappers in either order.
                    double[] a1 = ((double[])(o.@DeviationValues));
                    if ((a1 != null)) {
                        this.WriteStartElement(@"DeviationValues", @"", null, false);
                        for (int ia1 = 0; (ia1 < a1.Length); ia1 = (ia1 + 1)) {
                            this.WriteElementStringRaw(@"v", @"", System.Xml.XmlConvert.ToString(((double)(a1[ia1]))));
                        }
                        this.WriteEndElement();
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes an axis as three child elements: Dimension, Name and Unit.
                /// </summary>
                private void Write3_AxisType(string n, string ns, global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"AxisType", @"");
                    }
                    // Dimension is an int, so it is always written, including 0, and needs no
                    // escaping.
                    this.WriteElementStringRaw(@"Dimension", @"", System.Xml.XmlConvert.ToString(((int)(o.@Dimension))));
                    // Name and Unit go through WriteElementString, which escapes characters such
                    // as < and &, unlike the raw numeric writes in this class.
                    this.WriteElementString(@"Name", @"", ((string)(o.@Name)));
                    this.WriteElementString(@"Unit", @"", ((string)(o.@Unit)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Uses the same DimensionInformation layout as Write10_nDimensionalCurveSpaceType,
                /// so both kinds of space describe their axes identically. Its samples are
                /// ScalarWithPosition elements, one value at one position each, again written
                /// without a wrapper.
                /// </summary>
                private void Write6_nDimensionalScalarSpaceType(string n, string ns, global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalScalarSpaceType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalScalarSpaceType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"nDimensionalScalarSpaceType", @"");
                    }
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType[] a_0 = ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType[])(o.@DimensionInformation));
                    if ((a_0 != null)) {
                        this.WriteStartElement(@"DimensionInformation", @"", null, false);
                        for (int ia = 0; (ia < a_0.Length); ia = (ia + 1)) {
                            this.Write3_AxisType(@"Axis", @"", ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType)(a_0[ia])), false, false);
                        }
                        this.WriteEndElement();
                    }
                    // A null or empty ScalarWithPosition array writes no elements, and either
                    // reads back as null.
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType[] a1 = ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType[])(o.@ScalarWithPosition));
                    if ((a1 != null)) {
                        for (int ia1 = 0; (ia1 < a1.Length); ia1 = (ia1 + 1)) {
                            this.Write5_ScalarWithPositionType(@"ScalarWithPosition", @"", ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType)(a1[ia1])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one scalar sample: Value as a raw double element, then the Position
                /// child. Value is a double and cannot be null, so it is always present; 0 is
                /// written as 0.
                /// </summary>
                private void Write5_ScalarWithPositionType(string n, string ns, global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"ScalarWithPositionType", @"");
                    }
                    this.WriteElementStringRaw(@"Value", @"", System.Xml.XmlConvert.ToString(((double)(o.@Value))));
                    this.Write4_PositionType(@"Position", @"", ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PositionType)(o.@Position)), false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the sampled system response. The two grid scalars VolumeOffset_ml and
                /// VolumeSamplingGridDeltaV_ml are always written. The response values follow as a
                /// wrapper of v elements, which is omitted when the array is null.
                /// </summary>
                private void Write2_LTISystemResponseType(string n, string ns, global::Agilent.LCSystem.Emulation.Model_r1.Serializer.LTISystemResponseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.LTISystemResponseType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"LTISystemResponseType", @"");
                    }
                    // Both scalars are plain doubles, so they appear even when they are 0. The
                    // reader takes each of them only once.
                    this.WriteElementStringRaw(@"VolumeOffset_ml", @"", System.Xml.XmlConvert.ToString(((double)(o.@VolumeOffset_ml))));
                    this.WriteElementStringRaw(@"VolumeSamplingGridDeltaV_ml", @"", System.Xml.XmlConvert.ToString(((double)(o.@VolumeSamplingGridDeltaV_ml))));
                    // The response samples keep their array order, so the reader restores them
                    // index for index. For example, {0.1, 0.4} comes back as {0.1, 0.4}.
                    double[] a_0 = ((double[])(o.@SystemResponse_VolDomain_ml));
                    if ((a_0 != null)) {
                        this.WriteStartElement(@"SystemResponse_VolDomain_ml", @"", null, false);
                        for (int ia = 0; (ia < a_0.Length); ia = (ia + 1)) {
                            this.WriteElementStringRaw(@"v", @"", System.Xml.XmlConvert.ToString(((double)(a_0[ia]))));
                        }
                        this.WriteEndElement();
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// No callbacks are registered; every type here is written by direct calls that
                /// start at Write12_PumpCharacterization.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Rebuilds the model from XML. Each ReadN method is entered with the reader on the
            /// start tag of its element, consumes the whole element including its end tag, and
            /// leaves the reader on whatever follows. Unknown attributes, elements and text are
            /// reported to UnknownNode and passed over rather than stopping the read. A wrong root
            /// name or a mismatched xsi:type throws.
            /// </summary>
            public class XmlSerializationReaderPumpCharacterizationType : XmlSerializationReader {
                
                /// <summary>
                /// Each field holds a name as interned by InitIDs into the reader's name table, and
                /// every element and attribute test compares against these fields by reference.
                /// id2_Item is the namespace URI that every match uses.
                /// </summary>
                private string id19_DeviationValues;
                private string id5_LTISystemResponse;
                private string id10_Axis;
                private string id3_PumpCharacterizationType;
                private string id7_StaticCompositionDeviation;
                private string id4_Version;
                private string id23_Unit;
                private string id11_CurveWithPosition;
                private string id16_v;
                private string id26_ScalarWithPositionType;
                private string id6_DelayVolume;
                private string id20_AxisType;
                private string id30_VolumeSamplingGridDeltaV_ml;
                private string id14_PositionType;
                private string id27_Value;
                private string id24_nDimensionalScalarSpaceType;
                private string id1_PumpCharacterization;
                private string id2_Item;
                private string id15_coordinates;
                private string id13_Position;
                private string id12_Curve;
                private string id22_Name;
                private string id25_ScalarWithPosition;
                private string id17_CurveType;
                private string id21_Dimension;
                private string id18_ActualValues;
                private string id29_VolumeOffset_ml;
                private string id28_LTISystemResponseType;
                private string id8_nDimensionalCurveSpaceType;
                private string id9_DimensionInformation;
                private string id31_SystemResponse_VolDomain_ml;
                
                /// <summary>
                /// Entry point used by Deserialize. MoveToContent skips the XML declaration,
                /// whitespace and comments, so the first real node is the one tested. A root
                /// element with any other name or namespace throws. If no element is found at all,
                /// UnknownNode is reported and null is returned.
                /// </summary>
                public object Read12_PumpCharacterization() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // The object casts force reference comparison. This works only because the
                        // reader's LocalName and NamespaceURI strings and the id fields come from
                        // the same name table, which InitIDs fills.
                        if (((
                                    (object)(this.Reader.LocalName)
                                        == (object)(this.id1_PumpCharacterization))
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            // isNullable false means an xsi:nil on the root is not checked and an
                            // object is still built. checkType true means an xsi:type on the root
                            // is validated.
                            o = this.Read11_PumpCharacterizationType(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, @":PumpCharacterization");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Reads the root element. Attributes are scanned first. Then, unless the element
                /// is self-closing, child elements are dispatched by name until the end tag. Each
                /// child member can be taken once, and children may arrive in any order. A child
                /// that is absent keeps whatever value the constructor gave it.
                /// </summary>
                private global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PumpCharacterizationType Read11_PumpCharacterizationType(bool isNullable, bool checkType) {
                    // xsi:type is read only when checkType is set, as at every call in this file.
                    // When present, it must name this exact type in the matching namespace, or
                    // CreateUnknownTypeException is thrown.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull checks for xsi:nil and, when it finds it, reads past the whole
                    // element. That is why the null return below needs no further reading to leave
                    // the reader after the element.
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true)
                                && (xsiType != null))) {
                        if (((
                                    (object)(xsiType.Name)
                                        != (object)(this.id3_PumpCharacterizationType))
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    // The object is created before any content is read, so an empty or
                    // self-closing element still yields an instance with constructed defaults.
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PumpCharacterizationType o = new global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PumpCharacterizationType();
                    // Slots 0 to 2 mark LTISystemResponse, DelayVolume and
                    // StaticCompositionDeviation in the order tested below; slot 3 marks the
                    // Version attribute.
                    bool[] paramsRead = new bool[4];
                    // Walks every attribute on the element. xmlns declarations are passed over
                    // silently, and any other attribute except Version is reported to UnknownNode
                    // with the expected name.
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((((
                                    (paramsRead[3] == false)
                                    && ((object)(this.Reader.LocalName) == (object)(this.id4_Version)))
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                    && (true == true))) {
                            // XmlConvert.ToInt32 throws on text that is not an integer, such as
                            // 1.5, or on a value beyond Int32.MaxValue, which ends the whole read.
                            o.@Version = System.Xml.XmlConvert.ToInt32(this.Reader.Value);
                            paramsRead[3] = true;
                        }
                        else {
                            if ((!this.IsXmlnsAttribute(this.Reader.Name) && (true == true))) {
                                this.UnknownNode(((object)(o)), @":Version");
                            }
                        }
                    }
                    // MoveToElement returns from the last attribute to the element node. Without
                    // it, IsEmptyElement and ReadStartElement below would act on an attribute.
                    this.Reader.MoveToElement();
                    // A self-closing element such as PumpCharacterization with only Version="2"
                    // yields an object whose children stay as constructed. Skip moves past the
                    // element so the caller sees the next node.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // ReadStartElement consumes the start tag, and MoveToContent skips whitespace
                    // and comments, so the loop starts on the first child or on the end tag.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // whileIterations and readerCount feed CheckReaderCount at the bottom of the
                    // loop, which guards against an iteration that does not move the reader
                    // forward.
                    int whileIterations = 0;
                    int readerCount = this.ReaderCount;
                    // The loop stops at this element's end tag, or at None when the input runs
                    // out. In the second case, ReadEndElement after the loop fails on the
                    // truncated document.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // The paramsRead[0] test comes first. Once LTISystemResponse has been
                            // read, a second LTISystemResponse fails every branch and goes to
                            // UnknownNode, so the first one is kept.
                            if ((((paramsRead[0] == false)
                                        && ((
                                            (object)(this.Reader.LocalName)
                                                == (object)(this.id5_LTISystemResponse))
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))
                                        && (true == true))) {
                                // The nested reader consumes the whole child element, so the loop
                                // continues directly with the next sibling.
                                o.@LTISystemResponse = this.Read2_LTISystemResponseType(false, true);
                                paramsRead[0] = true;
                            }
                            else if ((((paramsRead[1] == false)
                                        && ((
                                            (object)(this.Reader.LocalName)
                                                == (object)(this.id6_DelayVolume))
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))
                                        && (true == true))) {
                                o.@DelayVolume = this.Read6_nDimensionalScalarSpaceType(false, true);
                                paramsRead[1] = true;
                            }
                            else if ((((paramsRead[2] == false)
                                        && ((
                                            (object)(this.Reader.LocalName)
                                                == (object)(this.id7_StaticCompositionDeviation))
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))
                                        && (true == true))) {
                                o.@StaticCompositionDeviation = this.Read10_nDimensionalCurveSpaceType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                // Reached by a known name that was already read, or by any other
                                // element. The string lists the names this element expects, for
                                // the report.
                                this.UnknownNode(((object)(o)), @":LTISystemResponse, :DelayVolume, :StaticCompositionDeviation");
                            }
                        }
                        else {
                            // Non-element nodes that MoveToContent stops on, such as text or CDATA
                            // between children, are also reported and passed over.
                            this.UnknownNode(((object)(o)), @":LTISystemResponse, :DelayVolume, :StaticCompositionDeviation");
                        }
                        // After each child, MoveToContent lines the reader up on the next element
                        // or the end tag before the loop test runs again.
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    // Consumes this element's end tag so the caller continues with the node after
                    // it.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a curve space. DimensionInformation is a wrapper element read inline into
                /// a local array. CurveWithPosition elements are gathered as siblings into a_2
                /// across the whole loop and assigned once at the end. Neither member has a
                /// once-only flag: a second DimensionInformation replaces the first, while each
                /// CurveWithPosition adds one entry.
                /// </summary>
                private global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceType Read10_nDimensionalCurveSpaceType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true)
                                && (xsiType != null))) {
                        if (((
                                    (object)(xsiType.Name)
                                        != (object)(this.id8_nDimensionalCurveSpaceType))
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceType o = new global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceType();
                    // a_2 is the growing buffer for CurveWithPosition entries, and ia_2 counts the
                    // filled slots. Both live outside the loop because the entries can arrive
                    // interleaved with other children.
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition[] a_2 = null;
                    int ia_2 = 0;
                    // This type takes no attributes, so every attribute other than an xmlns
                    // declaration is reported as unknown.
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!this.IsXmlnsAttribute(this.Reader.Name) && (true == true))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        // With no children there are no entries, and ShrinkArray with its last
                        // argument true leaves CurveWithPosition null rather than an empty array.
                        o.@CurveWithPosition = ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition[])(this.ShrinkArray(a_2, ia_2, typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition), true)));
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations_2 = 0;
                    int readerCount_2 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // No paramsRead flag guards this branch, so each DimensionInformation
                            // element found is read and replaces the previous value.
                            if ((((
                                        (object)(this.Reader.LocalName)
                                            == (object)(this.id9_DimensionInformation))
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                        && (true == true))) {
                                // An xsi:nil DimensionInformation is consumed by ReadNull and
                                // leaves the field as it was.
                                if (!this.ReadNull()) {
                                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType[] a_4 = null;
                                    int ia_4 = 0;
                                    // An empty wrapper skips the inner loop. ShrinkArray with
                                    // false then turns the null buffer into an empty array, so
                                    // DimensionInformation becomes empty rather than null.
                                    if (this.Reader.IsEmptyElement) {
                                        this.Reader.Skip();
                                    }
                                    else {
                                        this.Reader.ReadStartElement();
                                        this.Reader.MoveToContent();
                                        int whileIterations_3 = 0;
                                        int readerCount_3 = this.ReaderCount;
                                        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                            if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                                // Inside the wrapper only Axis elements are
                                                // collected. Any other element or text goes to
                                                // UnknownNode with no owning object, since the array
                                                // is not yet attached to o.
                                                if ((((
                                                            (object)(this.Reader.LocalName)
                                                                == (object)(this.id10_Axis))
                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                                            && (true == true))) {
                                                    // EnsureArrayIndex returns the buffer unchanged
                                                    // while index ia_4 fits, and otherwise a larger
                                                    // array holding the same entries, so ia_4 always
                                                    // points to a usable slot. For example, three Axis
                                                    // elements leave ia_4 at 3, and ShrinkArray later
                                                    // cuts the buffer to exactly three entries.
                                                    a_4 = ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType[])(this.EnsureArrayIndex(a_4, ia_4, typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType))));
                                                    a_4[ia_4++] = this.Read3_AxisType(false, true);
                                                }
                                                else {
                                                    this.UnknownNode(null, @":Axis");
                                                }
                                            }
                                            else {
                                                this.UnknownNode(null, @":Axis");
                                            }
                                            this.Reader.MoveToContent();
                                            this.CheckReaderCount(ref whileIterations_3, ref readerCount_3);
                                        }
                                        // Consumes the wrapper's end tag before the outer loop
                                        // resumes with the next child of the curve space.
                                        this.ReadEndElement();
                                    }
                                    // The trimmed array replaces any DimensionInformation value
                                    // from an earlier wrapper.
                                    o.@DimensionInformation = ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType[])(this.ShrinkArray(a_4, ia_4, typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType), false)));
                                }
                            }
                            else if ((((
                                        (object)(this.Reader.LocalName)
                                            == (object)(this.id11_CurveWithPosition))
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                        && (true == true))) {
                                // Each CurveWithPosition element appends one entry at ia_2,
                                // growing the buffer as needed.
                                a_2 = ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition[])(this.EnsureArrayIndex(a_2, ia_2, typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition))));
                                a_2[ia_2++] = this.Read9_Item(false, true);
                            }
                            else {
                                // Elements with any other name are reported against this object,
                                // listing the two names it accepts.
                                this.UnknownNode(((object)(o)), @":DimensionInformation, :CurveWithPosition");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":DimensionInformation, :CurveWithPosition");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations_2, ref readerCount_2);
                    }
                    // Assigned after the loop, so all CurveWithPosition siblings end up in one
                    // array in document order, wherever they appear among other children. If none
                    // were read, the member stays null because ShrinkArray is told it may be null.
                    o.@CurveWithPosition = ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition[])(this.ShrinkArray(a_2, ia_2, typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition), true)));
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one curve-at-position entry: at most one Curve and one Position, in either
                /// order. A repeated Curve or Position goes to UnknownNode and the first one is
                /// kept.
                /// </summary>
                private global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition Read9_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true)
                                && (xsiType != null))) {
                        if (((
                                    (object)(xsiType.Name)
                                        != (object)(this.id2_Item))
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition o = new global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalCurveSpaceTypeCurveWithPosition();
                    // Slot 0 guards Curve and slot 1 guards Position.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!this.IsXmlnsAttribute(this.Reader.Name) && (true == true))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing entry yields an object with Curve and Position left as
                    // constructed.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((((paramsRead[0] == false)
                                        && ((
                                            (object)(this.Reader.LocalName)
                                                == (object)(this.id12_Curve))
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))
                                        && (true == true))) {
                                o.@Curve = this.Read7_CurveType(false, true);
                                paramsRead[0] = true;
                            }
                            else if ((((paramsRead[1] == false)
                                        && ((
                                            (object)(this.Reader.LocalName)
                                                == (object)(this.id13_Position))
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))
                                        && (true == true))) {
                                o.@Position = this.Read4_PositionType(false, true);
                                paramsRead[1] = true;
                            }
                            else {
                                // Reached by a second Curve or Position as well as by unknown
                                // elements.
                                this.UnknownNode(((object)(o)), @":Curve, :Position");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Curve, :Position");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                private global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PositionType Read4_PositionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true)
                                && (xsiType != null))) {
                        if (((
                                    (object)(xsiType.Name)
                                        != (object)(this.id14_PositionType))
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    // The object is created before content is read, so a self-closing Position
                    // yields a position with coordinates left as constructed.
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PositionType o = new global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PositionType();
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!this.IsXmlnsAttribute(this.Reader.Name) && (true == true))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // coordinates has no once-only flag, so a later coordinates element
                            // replaces the array read from an earlier one.
                            if ((((
                                        (object)(this.Reader.LocalName)
                                            == (object)(this.id15_coordinates))
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                        && (true == true))) {
                                // xsi:nil on the wrapper leaves coordinates as constructed, while
                                // an empty wrapper gives an empty array.
                                if (!this.ReadNull()) {
                                    double[] a_4 = null;
                                    int ia_4 = 0;
                                    if (this.Reader.IsEmptyElement) {
                                        this.Reader.Skip();
                                    }
                                    else {
                                        this.Reader.ReadStartElement();
                                        this.Reader.MoveToContent();
                                        int whileIterations_3 = 0;
                                        int readerCount_3 = this.ReaderCount;
                                        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                            if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                                // Only v elements inside the wrapper contribute
                                                // values; any other node is reported and passed
                                                // over.
                                                if ((((
                                                            (object)(this.Reader.LocalName)
                                                                == (object)(this.id16_v))
                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                                            && (true == true))) {
                                                    a_4 = ((double[])(this.EnsureArrayIndex(a_4, ia_4, typeof(double))));
                                                    // ReadElementString reads the text of a simple v
                                                    // element and moves past its end tag. A v that
                                                    // contains child elements makes it throw.
                                                    a_4[ia_4++] = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                }
                                                else {
                                                    this.UnknownNode(null, @":v");
                                                }
                                            }
                                            else {
                                                this.UnknownNode(null, @":v");
                                            }
                                            this.Reader.MoveToContent();
                                            this.CheckReaderCount(ref whileIterations_3, ref readerCount_3);
                                        }
                                        this.ReadEndElement();
                                    }
                                    // Three v elements leave ia_4 at 3, so ShrinkArray returns a
                                    // three-element array without the buffer's spare slots.
                                    o.@coordinates = ((double[])(this.ShrinkArray(a_4, ia_4, typeof(double), false)));
                                }
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":coordinates");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":coordinates");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ActualValues and DeviationValues, each a wrapper of v doubles handled like
                /// coordinates. The two wrappers are read independently, may differ in length, may
                /// come in either order, and each replaces its member when repeated.
                /// </summary>
                private global::Agilent.LCSystem.Emulation.Model_r1.Serializer.CurveType Read7_CurveType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true)
                                && (xsiType != null))) {
                        if (((
                                    (object)(xsiType.Name)
                                        != (object)(this.id17_CurveType))
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    // A self-closing Curve yields an object with both arrays left as constructed.
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.CurveType o = new global::Agilent.LCSystem.Emulation.Model_r1.Serializer.CurveType();
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!this.IsXmlnsAttribute(this.Reader.Name) && (true == true))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((((
                                        (object)(this.Reader.LocalName)
                                            == (object)(this.id18_ActualValues))
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                        && (true == true))) {
                                // xsi:nil on ActualValues leaves the member untouched, and an
                                // empty wrapper makes it an empty array.
                                if (!this.ReadNull()) {
                                    double[] a_4 = null;
                                    int ia_4 = 0;
                                    if (this.Reader.IsEmptyElement) {
                                        this.Reader.Skip();
                                    }
                                    else {
                                        this.Reader.ReadStartElement();
                                        this.Reader.MoveToContent();
                                        int whileIterations_3 = 0;
                                        int readerCount_3 = this.ReaderCount;
                                        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                            if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                                if ((((
                                                            (object)(this.Reader.LocalName)
                                                                == (object)(this.id16_v))
                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                                            && (true == true))) {
                                                    a_4 = ((double[])(this.EnsureArrayIndex(a_4, ia_4, typeof(double))));
                                                    a_4[ia_4++] = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                }
                                                else {
                                                    this.UnknownNode(null, @":v");
                                                }
                                            }
                                            else {
                                                this.UnknownNode(null, @":v");
                                            }
                                            this.Reader.MoveToContent();
                                            this.CheckReaderCount(ref whileIterations_3, ref readerCount_3);
                                        }
                                        this.ReadEndElement();
                                    }
                                    // Assigned once the wrapper is fully read. For example, two v
                                    // elements give a two-element ActualValues array.
                                    o.@ActualValues = ((double[])(this.ShrinkArray(a_4, ia_4, typeof(double), false)));
                                }
                            }
                            else if ((((
                                        (object)(this.Reader.LocalName)
                                            == (object)(this.id19_DeviationValues))
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                        && (true == true))) {
                                // The same nil and empty-wrapper rules apply to DeviationValues,
                                // using separate buffer and counter variables.
                                if (!this.ReadNull()) {
                                    double[] a_5 = null;
                                    int ia_5 = 0;
                                    if (this.Reader.IsEmptyElement) {
                                        this.Reader.Skip();
                                    }
                                    else {
                                        this.Reader.ReadStartElement();
                                        this.Reader.MoveToContent();
                                        int whileIterations_4 = 0;
                                        int readerCount_4 = this.ReaderCount;
                                        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                            if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                                if ((((
                                                            (object)(this.Reader.LocalName)
                                                                == (object)(this.id16_v))
                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                                            && (true == true))) {
                                                    a_5 = ((double[])(this.EnsureArrayIndex(a_5, ia_5, typeof(double))));
                                                    a_5[ia_5++] = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                }
                                                else {
                                                    this.UnknownNode(null, @":v");
                                                }
                                            }
                                            else {
                                                this.UnknownNode(null, @":v");
                                            }
                                            this.Reader.MoveToContent();
                                            this.CheckReaderCount(ref whileIterations_4, ref readerCount_4);
                                        }
                                        this.ReadEndElement();
                                    }
                                    // Replaces DeviationValues with the trimmed buffer; zero v
                                    // elements give an empty array, not null.
                                    o.@DeviationValues = ((double[])(this.ShrinkArray(a_5, ia_5, typeof(double), false)));
                                }
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":ActualValues, :DeviationValues");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ActualValues, :DeviationValues");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads an axis: Dimension as an int, and Name and Unit as text, each accepted
                /// once. Dimension text that is not an integer, such as 2.0, makes
                /// XmlConvert.ToInt32 throw. Name and Unit are taken as they appear, so an empty
                /// Name element gives an empty string.
                /// </summary>
                private global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType Read3_AxisType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true)
                                && (xsiType != null))) {
                        if (((
                                    (object)(xsiType.Name)
                                        != (object)(this.id20_AxisType))
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType o = new global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType();
                    // Slots 0, 1 and 2 guard Dimension, Name and Unit in that order.
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!this.IsXmlnsAttribute(this.Reader.Name) && (true == true))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing Axis yields an axis with all three members left as
                    // constructed.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((((paramsRead[0] == false)
                                        && ((
                                            (object)(this.Reader.LocalName)
                                                == (object)(this.id21_Dimension))
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))
                                        && (true == true))) {
                                // Dimension is parsed only after the name match, so an element
                                // named differently is never converted.
                                o.@Dimension = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((((paramsRead[1] == false)
                                        && ((
                                            (object)(this.Reader.LocalName)
                                                == (object)(this.id22_Name))
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))
                                        && (true == true))) {
                                // ReadElementString returns the element's text; an element
                                // containing child elements makes it throw.
                                o.@Name = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((((paramsRead[2] == false)
                                        && ((
                                            (object)(this.Reader.LocalName)
                                                == (object)(this.id23_Unit))
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))
                                        && (true == true))) {
                                o.@Unit = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                // Reached by a repeated Dimension, Name or Unit as well as by
                                // unknown elements, so the first occurrence of each wins.
                                this.UnknownNode(((object)(o)), @":Dimension, :Name, :Unit");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Dimension, :Name, :Unit");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a scalar space with the same structure as
                /// Read10_nDimensionalCurveSpaceType, collecting ScalarWithPosition entries into
                /// a_2 instead of curves. If no entries are present, ScalarWithPosition stays null.
                /// DimensionInformation follows the wrapper rules: absent leaves the field as it
                /// was, an empty wrapper gives an empty array, and a repeated wrapper replaces the
                /// earlier value.
                /// </summary>
                private global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalScalarSpaceType Read6_nDimensionalScalarSpaceType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true)
                                && (xsiType != null))) {
                        if (((
                                    (object)(xsiType.Name)
                                        != (object)(this.id24_nDimensionalScalarSpaceType))
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalScalarSpaceType o = new global::Agilent.LCSystem.Emulation.Model_r1.Serializer.nDimensionalScalarSpaceType();
                    // The sample buffer and its count span the whole loop because
                    // ScalarWithPosition siblings can be interleaved with DimensionInformation.
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType[] a_2 = null;
                    int ia_2 = 0;
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!this.IsXmlnsAttribute(this.Reader.Name) && (true == true))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        // Without children, ScalarWithPosition ends up null rather than an empty
                        // array.
                        o.@ScalarWithPosition = ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType[])(this.ShrinkArray(a_2, ia_2, typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType), true)));
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations_2 = 0;
                    int readerCount_2 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((((
                                        (object)(this.Reader.LocalName)
                                            == (object)(this.id9_DimensionInformation))
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                        && (true == true))) {
                                // xsi:nil on the wrapper is consumed here and leaves
                                // DimensionInformation untouched.
                                if (!this.ReadNull()) {
                                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType[] a_4 = null;
                                    int ia_4 = 0;
                                    if (this.Reader.IsEmptyElement) {
                                        this.Reader.Skip();
                                    }
                                    else {
                                        this.Reader.ReadStartElement();
                                        this.Reader.MoveToContent();
                                        int whileIterations_3 = 0;
                                        int readerCount_3 = this.ReaderCount;
                                        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                            if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                                if ((((
                                                            (object)(this.Reader.LocalName)
                                                                == (object)(this.id10_Axis))
                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                                            && (true == true))) {
                                                    // The buffer grows as needed, and ShrinkArray after
                                                    // the wrapper trims it to the ia_4 axes actually
                                                    // read.
                                                    a_4 = ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType[])(this.EnsureArrayIndex(a_4, ia_4, typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType))));
                                                    a_4[ia_4++] = this.Read3_AxisType(false, true);
                                                }
                                                else {
                                                    this.UnknownNode(null, @":Axis");
                                                }
                                            }
                                            else {
                                                this.UnknownNode(null, @":Axis");
                                            }
                                            this.Reader.MoveToContent();
                                            this.CheckReaderCount(ref whileIterations_3, ref readerCount_3);
                                        }
                                        this.ReadEndElement();
                                    }
                                    o.@DimensionInformation = ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType[])(this.ShrinkArray(a_4, ia_4, typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.AxisType), false)));
                                }
                            }
                            else if ((((
                                        (object)(this.Reader.LocalName)
                                            == (object)(this.id25_ScalarWithPosition))
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                        && (true == true))) {
                                // Each ScalarWithPosition element appends one sample in document
                                // order.
                                a_2 = ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType[])(this.EnsureArrayIndex(a_2, ia_2, typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType))));
                                a_2[ia_2++] = this.Read5_ScalarWithPositionType(false, true);
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":DimensionInformation, :ScalarWithPosition");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":DimensionInformation, :ScalarWithPosition");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations_2, ref readerCount_2);
                    }
                    // All samples gathered across the loop are assigned together. For example, two
                    // ScalarWithPosition elements split by a DimensionInformation still give a
                    // two-element array.
                    o.@ScalarWithPosition = ((global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType[])(this.ShrinkArray(a_2, ia_2, typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType), true)));
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one scalar sample: Value as a double and the Position child, each taken
                /// once. Position goes through Read4_PositionType, the same method used for curve
                /// entries.
                /// </summary>
                private global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType Read5_ScalarWithPositionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true)
                                && (xsiType != null))) {
                        if (((
                                    (object)(xsiType.Name)
                                        != (object)(this.id26_ScalarWithPositionType))
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType o = new global::Agilent.LCSystem.Emulation.Model_r1.Serializer.ScalarWithPositionType();
                    // Slot 0 guards Value and slot 1 guards Position.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!this.IsXmlnsAttribute(this.Reader.Name) && (true == true))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((((paramsRead[0] == false)
                                        && ((
                                            (object)(this.Reader.LocalName)
                                                == (object)(this.id27_Value))
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))
                                        && (true == true))) {
                                o.@Value = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((((paramsRead[1] == false)
                                        && ((
                                            (object)(this.Reader.LocalName)
                                                == (object)(this.id13_Position))
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))
                                        && (true == true))) {
                                // A second Position falls through to UnknownNode, so the first
                                // position is kept.
                                o.@Position = this.Read4_PositionType(false, true);
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":Value, :Position");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Value, :Position");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the system response. VolumeOffset_ml and VolumeSamplingGridDeltaV_ml are
                /// read once each. The SystemResponse_VolDomain_ml wrapper has no once-only flag,
                /// so a repeated wrapper replaces the earlier array. A scalar that is missing keeps
                /// its constructed value.
                /// </summary>
                private global::Agilent.LCSystem.Emulation.Model_r1.Serializer.LTISystemResponseType Read2_LTISystemResponseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true)
                                && (xsiType != null))) {
                        if (((
                                    (object)(xsiType.Name)
                                        != (object)(this.id28_LTISystemResponseType))
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCSystem.Emulation.Model_r1.Serializer.LTISystemResponseType o = new global::Agilent.LCSystem.Emulation.Model_r1.Serializer.LTISystemResponseType();
                    // Only slots 0 and 1 are set below, for the two scalars; the array member is
                    // not tracked.
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!this.IsXmlnsAttribute(this.Reader.Name) && (true == true))) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((((paramsRead[0] == false)
                                        && ((
                                            (object)(this.Reader.LocalName)
                                                == (object)(this.id29_VolumeOffset_ml))
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))
                                        && (true == true))) {
                                // A second VolumeOffset_ml goes to UnknownNode, so the first value
                                // read is the one kept.
                                o.@VolumeOffset_ml = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((((paramsRead[1] == false)
                                        && ((
                                            (object)(this.Reader.LocalName)
                                                == (object)(this.id30_VolumeSamplingGridDeltaV_ml))
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))
                                        && (true == true))) {
                                o.@VolumeSamplingGridDeltaV_ml = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((((
                                        (object)(this.Reader.LocalName)
                                            == (object)(this.id31_SystemResponse_VolDomain_ml))
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                        && (true == true))) {
                                // xsi:nil on the response wrapper leaves the member as
                                // constructed, while an empty wrapper gives an empty array.
                                if (!this.ReadNull()) {
                                    double[] a_4 = null;
                                    int ia_4 = 0;
                                    if (this.Reader.IsEmptyElement) {
                                        this.Reader.Skip();
                                    }
                                    else {
                                        this.Reader.ReadStartElement();
                                        this.Reader.MoveToContent();
                                        int whileIterations_3 = 0;
                                        int readerCount_3 = this.ReaderCount;
                                        while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement)
                                                    && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                                            if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                                                if ((((
                                                            (object)(this.Reader.LocalName)
                                                                == (object)(this.id16_v))
                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                                                            && (true == true))) {
                                                    a_4 = ((double[])(this.EnsureArrayIndex(a_4, ia_4, typeof(double))));
                                                    // Values keep their document order. For example, v
                                                    // 0.1 then v 0.4 become a two-element array starting
                                                    // with 0.1.
                                                    a_4[ia_4++] = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                }
                                                else {
                                                    this.UnknownNode(null, @":v");
                                                }
                                            }
                                            else {
                                                this.UnknownNode(null, @":v");
                                            }
                                            this.Reader.MoveToContent();
                                            this.CheckReaderCount(ref whileIterations_3, ref readerCount_3);
                                        }
                                        this.ReadEndElement();
                                    }
                                    // Replaces SystemResponse_VolDomain_ml with exactly the values
                                    // read.
                                    o.@SystemResponse_VolDomain_ml = ((double[])(this.ShrinkArray(a_4, ia_4, typeof(double), false)));
                                }
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":VolumeOffset_ml, :VolumeSamplingGridDeltaV_ml, :SystemResponse_VolDomain_ml");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":VolumeOffset_ml, :VolumeSamplingGridDeltaV_ml, :SystemResponse_VolDomain_ml");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// No callbacks are registered; every element is read by direct method calls that
                /// start at Read12_PumpCharacterization.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Interns each name once in the reader's name table and keeps the returned
                /// instance, and the reference comparisons in the Read methods depend on these
                /// instances. The framework calls this before reading starts. Adding an element
                /// name therefore needs both a field set here and a test that uses it.
                /// </summary>
                protected override void InitIDs() {
                    this.id19_DeviationValues = this.Reader.NameTable.Add(@"DeviationValues");
                    this.id5_LTISystemResponse = this.Reader.NameTable.Add(@"LTISystemResponse");
                    this.id10_Axis = this.Reader.NameTable.Add(@"Axis");
                    this.id3_PumpCharacterizationType = this.Reader.NameTable.Add(@"PumpCharacterizationType");
                    this.id7_StaticCompositionDeviation = this.Reader.NameTable.Add(@"StaticCompositionDeviation");
                    this.id4_Version = this.Reader.NameTable.Add(@"Version");
                    this.id23_Unit = this.Reader.NameTable.Add(@"Unit");
                    this.id11_CurveWithPosition = this.Reader.NameTable.Add(@"CurveWithPosition");
                    this.id16_v = this.Reader.NameTable.Add(@"v");
                    this.id26_ScalarWithPositionType = this.Reader.NameTable.Add(@"ScalarWithPositionType");
                    this.id6_DelayVolume = this.Reader.NameTable.Add(@"DelayVolume");
                    this.id20_AxisType = this.Reader.NameTable.Add(@"AxisType");
                    this.id30_VolumeSamplingGridDeltaV_ml = this.Reader.NameTable.Add(@"VolumeSamplingGridDeltaV_ml");
                    this.id14_PositionType = this.Reader.NameTable.Add(@"PositionType");
                    this.id27_Value = this.Reader.NameTable.Add(@"Value");
                    this.id24_nDimensionalScalarSpaceType = this.Reader.NameTable.Add(@"nDimensionalScalarSpaceType");
                    this.id1_PumpCharacterization = this.Reader.NameTable.Add(@"PumpCharacterization");
                    this.id2_Item = this.Reader.NameTable.Add(@"");
                    this.id15_coordinates = this.Reader.NameTable.Add(@"coordinates");
                    this.id13_Position = this.Reader.NameTable.Add(@"Position");
                    this.id12_Curve = this.Reader.NameTable.Add(@"Curve");
                    this.id22_Name = this.Reader.NameTable.Add(@"Name");
                    this.id25_ScalarWithPosition = this.Reader.NameTable.Add(@"ScalarWithPosition");
                    this.id17_CurveType = this.Reader.NameTable.Add(@"CurveType");
                    this.id21_Dimension = this.Reader.NameTable.Add(@"Dimension");
                    this.id18_ActualValues = this.Reader.NameTable.Add(@"ActualValues");
                    this.id29_VolumeOffset_ml = this.Reader.NameTable.Add(@"VolumeOffset_ml");
                    this.id28_LTISystemResponseType = this.Reader.NameTable.Add(@"LTISystemResponseType");
                    this.id8_nDimensionalCurveSpaceType = this.Reader.NameTable.Add(@"nDimensionalCurveSpaceType");
                    this.id9_DimensionInformation = this.Reader.NameTable.Add(@"DimensionInformation");
                    this.id31_SystemResponse_VolDomain_ml = this.Reader.NameTable.Add(@"SystemResponse_VolDomain_ml");
                }
            }
            
            /// <summary>
            /// Ties the standard XmlSerializer pipeline to this file's reader and writer. Each
            /// Serialize or Deserialize operation gets new instances from these overrides, so no
            /// reader or writer state carries over between documents.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderPumpCharacterizationType();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterPumpCharacterizationType();
                }
            }
            
            /// <summary>
            /// Binds the root element name to the typed entry points. The casts in Serialize and
            /// Deserialize hold because XmlSerializer1 creates exactly these reader and writer
            /// types.
            /// </summary>
            public sealed class PumpCharacterizationTypeSerializer : XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement moves to content before checking the name, so leading whitespace
                /// or an XML declaration does not prevent a match. A PumpCharacterization element
                /// in a different namespace returns false.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"PumpCharacterization", @"");
                }
                
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterPumpCharacterizationType)(writer)).Write12_PumpCharacterization(objectToSerialize);
                }
                
                /// <summary>
                /// Returns null only when the document holds no element at all; a wrong root
                /// element throws instead.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderPumpCharacterizationType)(reader)).Read12_PumpCharacterization();
                }
            }
            
            /// <summary>
            /// Describes this set of serializers to the XmlSerializer framework: the type handled,
            /// the root-level read and write methods, and the serializer instance to use. All three
            /// tables use one key made of the type's full name and the root element name.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                private System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Returns a new reader on every access, in the same way as
                /// XmlSerializer1.CreateReader.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderPumpCharacterizationType();
                    }
                }
                
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterPumpCharacterizationType();
                    }
                }
                
                /// <summary>
                /// Built on first access. The table is filled in a local and stored only
                /// afterwards, so the field is either null or complete. Two threads arriving
                /// together may each build a table; the last assignment stays, and both tables hold
                /// the same entry.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The value is a method name on the reader class. Renaming
                            // Read12_PumpCharacterization means changing this string as well.
                            _tmp[@"Agilent.LCSystem.Emulation.Model_r1.Serializer.PumpCharacterizationType::PumpCharacterization:False:"] = @"Read12_PumpCharacterization";
                            if ((readMethods == null)) {
                                readMethods = _tmp;
                            }
                        }
                        return readMethods;
                    }
                }
                
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Names the writer's entry point under the same key; it must match
                            // Write12_PumpCharacterization exactly.
                            _tmp[@"Agilent.LCSystem.Emulation.Model_r1.Serializer.PumpCharacterizationType::PumpCharacterization:False:"] = @"Write12_PumpCharacterization";
                            if ((writeMethods == null)) {
                                writeMethods = _tmp;
                            }
                        }
                        return writeMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same key to one serializer instance, which is created with the table
                /// and returned on every later lookup.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCSystem.Emulation.Model_r1.Serializer.PumpCharacterizationType::PumpCharacterization:False:", new GeneratedSerializers.PumpCharacterizationTypeSerializer.Content.PumpCharacterizationTypeSerializer());
                            if ((typedSerializers == null)) {
                                typedSerializers = _tmp;
                            }
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only the exact type qualifies; a subclass returns false, in line with the
                /// writer's exact type check.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PumpCharacterizationType))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer on each call for the supported type, and null for any
                /// other type, so callers must handle null.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCSystem.Emulation.Model_r1.Serializer.PumpCharacterizationType))) {
                        return new GeneratedSerializers.PumpCharacterizationTypeSerializer.Content.PumpCharacterizationTypeSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
