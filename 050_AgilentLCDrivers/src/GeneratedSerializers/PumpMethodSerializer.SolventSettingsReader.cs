/*
 * Reads the solvent-related parts of a pump method from XML into objects: flow sensor solvent
 * calibrations, column flow ready conditions, solvent elements with their solvent type definitions
 * and thermal expansion data, compressibility and minimum stroke settings, plus several
 * enumerations. Every object reader follows one sequence: ReadTypeHeader handles xsi:nil and
 * checks xsi:type, BeginObjectContent reports stray attributes and steps into the element, a loop
 * guarded by HasMoreContent matches each child through IsCurrentElement, and ReadEndElement
 * consumes the closing tag. Nested objects are read by calling another object reader while Reader
 * sits on the child's start tag. All readers share that single Reader position, and each object
 * reader leaves it just past the element it consumed. Enumeration readers map exact text to
 * members and throw on anything else.
 */
using Agilent.LCDrivers.Pump.Serializer;

namespace GeneratedSerializers {
    public static partial class PumpMethodSerializer {
        private static partial class Content {
            public partial class XmlSerializationReaderPumpMethod : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Matches the current node by comparing string instances rather than their text,
                /// so a localName with equal characters but a different instance will not match;
                /// the namespace must also be the very instance held in id2_Item, so an element
                /// with the right name in another namespace falls through to UnknownNode in the
                /// callers.
                /// </summary>
                private bool IsCurrentElement(string localName) {
                    return object.ReferenceEquals(Reader.LocalName, localName) && object.ReferenceEquals(Reader.NamespaceURI, id2_Item);
                }

                /// <summary>
                /// Returns true when the element carries xsi:nil and isNullable is set, which tells
                /// the caller to return null without reading content. When checkType is set and an
                /// xsi:type attribute is present, its name must be typeName and its namespace
                /// id2_Item, otherwise an exception is thrown; this check runs even when the
                /// element is nil.
                /// </summary>
                private bool ReadTypeHeader(bool isNullable, bool checkType, string typeName) {
                    // With checkType false the xsi:type attribute is not looked at at all, so any
                    // declared type is accepted.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = ReadNull();
                    }
                    // A null xsiType means the element has no xsi:type attribute, which is
                    // accepted as the expected type.
                    if (checkType && xsiType != null) {
                        if (!object.ReferenceEquals(xsiType.Name, typeName) || !object.ReferenceEquals(xsiType.Namespace, id2_Item)) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    return isNull;
                }

                /// <summary>
                /// Must be called while Reader is on the element's start tag. Returns false for an
                /// empty element such as &lt;X/&gt; after skipping past it, so the caller returns
                /// its freshly constructed object with every member at its default; returns true
                /// once Reader is on the first child content node.
                /// </summary>
                private bool BeginObjectContent(object target) {
                    while (Reader.MoveToNextAttribute()) {
                        // Namespace declarations are expected on any element and are passed over
                        // silently; every other attribute goes to UnknownNode, which reports it
                        // against target instead of failing the read.
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(target);
                        }
                    }
                    // Attribute iteration leaves Reader on the last attribute, so it has to be
                    // moved back to the element before IsEmptyElement and ReadStartElement can be
                    // used.
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return false;
                    }
                    Reader.ReadStartElement();
                    // Skips whitespace, comments and processing instructions so the loop in the
                    // caller starts on a real child or on the closing tag.
                    Reader.MoveToContent();
                    return true;
                }

                /// <summary>
                /// None appears when the input ends, so a truncated document stops the loop here
                /// and ReadEndElement in the caller then fails on the missing closing tag.
                /// </summary>
                private bool HasMoreContent() {
                    return Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None;
                }

                /// <summary>
                /// Builds a flow sensor solvent calibration from an ID, a name, a description and
                /// eleven correction values at 0 to 100 percent in steps of 10. Children may arrive
                /// in any order; any that are absent keep the default of a new object, for example
                /// 0 for a missing CorrectionValue_50_Percent.
                /// </summary>
                private MethodFlowSensorSolventCalibrationType Read40_Item(bool isNullable, bool checkType) {
                    if (ReadTypeHeader(isNullable, checkType, id122_Item)) {
                        return null;
                    }
                    MethodFlowSensorSolventCalibrationType result = new MethodFlowSensorSolventCalibrationType();
                    // One flag per expected child, indexed in the order of the checks below; a
                    // flag is set after its element is read so a second element with the same name
                    // is no longer matched and goes to UnknownNode.
                    bool[] read = new bool[14];
                    if (!BeginObjectContent(result)) {
                        return result;
                    }
                    // Names listed only for UnknownNode to report what would have been accepted at
                    // this position.
                    const string expected = ":FlowSensorSolventCalibrationID, :FlowSensorSolventCalibrationName, :FlowSensorSolventCalibrationDescription, :CorrectionValue_0_Percent, :CorrectionValue_10_Percent, :CorrectionValue_20_Percent, :CorrectionValue_30_Percent, :CorrectionValue_40_Percent, :CorrectionValue_50_Percent, :CorrectionValue_60_Percent, :CorrectionValue_70_Percent, :CorrectionValue_80_Percent, :CorrectionValue_90_Percent, :CorrectionValue_100_Percent";
                    int iterations = 0;
                    // Starting value handed to CheckReaderCount together with iterations, letting
                    // the base class notice a loop pass that did not move the reader forward.
                    int readerCount = ReaderCount;
                    while (HasMoreContent()) {
                        // Text, CDATA or other non-element nodes between children are reported
                        // rather than consumed as values.
                        if (Reader.NodeType != System.Xml.XmlNodeType.Element) {
                            UnknownNode(result, expected);
                        } else if (!read[0] && IsCurrentElement(id123_FlowSensorSolventCalibrationID)) {
                            // XmlConvert.ToInt32 parses with invariant rules, so "42" gives 42
                            // while "4.2", "" or a value beyond the Int32 range throws and aborts
                            // the whole deserialization.
                            result.FlowSensorSolventCalibrationID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            read[0] = true;
                        } else if (!read[1] && IsCurrentElement(id124_Item)) {
                            result.FlowSensorSolventCalibrationName = Reader.ReadElementString();
                            read[1] = true;
                        } else if (!read[2] && IsCurrentElement(id125_Item)) {
                            result.FlowSensorSolventCalibrationDescription = Reader.ReadElementString();
                            read[2] = true;
                        } else if (!read[3] && IsCurrentElement(id126_CorrectionValue_0_Percent)) {
                            result.CorrectionValue_0_Percent = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[3] = true;
                        } else if (!read[4] && IsCurrentElement(id127_CorrectionValue_10_Percent)) {
                            result.CorrectionValue_10_Percent = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[4] = true;
                        } else if (!read[5] && IsCurrentElement(id128_CorrectionValue_20_Percent)) {
                            result.CorrectionValue_20_Percent = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[5] = true;
                        } else if (!read[6] && IsCurrentElement(id129_CorrectionValue_30_Percent)) {
                            result.CorrectionValue_30_Percent = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[6] = true;
                        } else if (!read[7] && IsCurrentElement(id130_CorrectionValue_40_Percent)) {
                            result.CorrectionValue_40_Percent = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[7] = true;
                        } else if (!read[8] && IsCurrentElement(id131_CorrectionValue_50_Percent)) {
                            result.CorrectionValue_50_Percent = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[8] = true;
                        } else if (!read[9] && IsCurrentElement(id132_CorrectionValue_60_Percent)) {
                            result.CorrectionValue_60_Percent = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[9] = true;
                        } else if (!read[10] && IsCurrentElement(id133_CorrectionValue_70_Percent)) {
                            result.CorrectionValue_70_Percent = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[10] = true;
                        } else if (!read[11] && IsCurrentElement(id134_CorrectionValue_80_Percent)) {
                            result.CorrectionValue_80_Percent = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[11] = true;
                        } else if (!read[12] && IsCurrentElement(id135_CorrectionValue_90_Percent)) {
                            result.CorrectionValue_90_Percent = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[12] = true;
                        } else if (!read[13] && IsCurrentElement(id136_CorrectionValue_100_Percent)) {
                            result.CorrectionValue_100_Percent = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[13] = true;
                        } else {
                            // Reached by unexpected element names and by repeats of names already
                            // read, which are handed to UnknownNode instead of overwriting the
                            // first value.
                            UnknownNode(result, expected);
                        }
                        // Each branch leaves Reader just after the node it handled, so whitespace
                        // must be skipped again before HasMoreContent inspects the next node.
                        Reader.MoveToContent();
                        CheckReaderCount(ref iterations, ref readerCount);
                    }
                    // Consumes the closing tag so the caller continues at the node after this
                    // element.
                    ReadEndElement();
                    return result;
                }

                /// <summary>
                /// Text must match a member name exactly and case-sensitively;
                /// "fastcompositionchange_on", surrounding spaces or an empty string all throw.
                /// </summary>
                private FastCompositionChangeEnum Read39_FastCompositionChangeEnum(string s) {
                    switch (s) {
                        case "FastCompositionChange_On":
                            return FastCompositionChangeEnum.FastCompositionChange_On;
                        case "FastCompositionChange_Off":
                            return FastCompositionChangeEnum.FastCompositionChange_Off;
                    }
                    throw CreateUnknownConstantException(s, typeof(FastCompositionChangeEnum));
                }

                /// <summary>
                /// Reads the mode that decides when column flow counts as ready, plus an optional
                /// deviation; a missing mode element leaves the mode at the enum's default value.
                /// </summary>
                private ColumnFlowReadyConditionType Read38_ColumnFlowReadyConditionType(bool isNullable, bool checkType) {
                    if (ReadTypeHeader(isNullable, checkType, id137_ColumnFlowReadyConditionType)) {
                        return null;
                    }
                    ColumnFlowReadyConditionType result = new ColumnFlowReadyConditionType();
                    bool[] read = new bool[2];
                    if (!BeginObjectContent(result)) {
                        return result;
                    }
                    const string expected = ":ColumnFlowReadyConditionMode, :Deviation";
                    int iterations = 0;
                    int readerCount = ReaderCount;
                    while (HasMoreContent()) {
                        if (Reader.NodeType != System.Xml.XmlNodeType.Element) {
                            UnknownNode(result, expected);
                        } else if (!read[0] && IsCurrentElement(id138_ColumnFlowReadyConditionMode)) {
                            result.ColumnFlowReadyConditionMode = Read37_Item(Reader.ReadElementString());
                            read[0] = true;
                        } else if (!read[1] && IsCurrentElement(id139_Deviation)) {
                            // The flag is set so callers can tell an explicit deviation of 0 from
                            // an absent one; if the element never appears DeviationSpecified stays
                            // false and Deviation keeps its default.
                            result.DeviationSpecified = true;
                            result.Deviation = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[1] = true;
                        } else {
                            UnknownNode(result, expected);
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref iterations, ref readerCount);
                    }
                    ReadEndElement();
                    return result;
                }

                /// <summary>
                /// Accepts only the two exact spellings shown; any other text, including a
                /// different case, throws.
                /// </summary>
                private ColumnFlowReadyConditionModeEnum Read37_Item(string s) {
                    switch (s) {
                        case "Always_Ready":
                            return ColumnFlowReadyConditionModeEnum.Always_Ready;
                        case "Deviation_Set":
                            return ColumnFlowReadyConditionModeEnum.Deviation_Set;
                    }
                    throw CreateUnknownConstantException(s, typeof(ColumnFlowReadyConditionModeEnum));
                }

                /// <summary>
                /// Maps exact member names to the operation mode and throws for any other text.
                /// </summary>
                private OperationModeEnum Read36_OperationModeEnum(string s) {
                    switch (s) {
                        case "Normal_Mode":
                            return OperationModeEnum.Normal_Mode;
                        case "Micro_Mode":
                            return OperationModeEnum.Micro_Mode;
                    }
                    throw CreateUnknownConstantException(s, typeof(OperationModeEnum));
                }

                /// <summary>
                /// Five accepted values, an automatic choice or one of four named channels;
                /// anything else, for example "Channel E" with a space, throws.
                /// </summary>
                private PrimaryChannelEnum Read34_PrimaryChannelEnum(string s) {
                    switch (s) {
                        case "Automatic":
                            return PrimaryChannelEnum.Automatic;
                        case "ChannelA":
                            return PrimaryChannelEnum.ChannelA;
                        case "ChannelB":
                            return PrimaryChannelEnum.ChannelB;
                        case "ChannelC":
                            return PrimaryChannelEnum.ChannelC;
                        case "ChannelD":
                            return PrimaryChannelEnum.ChannelD;
                    }
                    throw CreateUnknownConstantException(s, typeof(PrimaryChannelEnum));
                }

                /// <summary>
                /// Reads one solvent element: the channel it belongs to, the two solvent
                /// definitions and user names, which of the two is selected, whether it is used,
                /// its percentage and two further solvent type entries. The simple values are
                /// parsed from element text while the solvent definitions are nested objects read
                /// by their own readers.
                /// </summary>
                private SolventElementType Read33_SolventElementType(bool isNullable, bool checkType) {
                    if (ReadTypeHeader(isNullable, checkType, id140_SolventElementType)) {
                        return null;
                    }
                    SolventElementType result = new SolventElementType();
                    bool[] read = new bool[10];
                    if (!BeginObjectContent(result)) {
                        return result;
                    }
                    const string expected = ":Channel, :Channel1SolventType, :Channel1UserName, :Channel2SolventType, :Channel2UserName, :SelectedSolventChannel, :Used, :Percentage, :Channel1ExtendedSolventType, :Channel2ExtendedSolventType";
                    int iterations = 0;
                    int readerCount = ReaderCount;
                    while (HasMoreContent()) {
                        if (Reader.NodeType != System.Xml.XmlNodeType.Element) {
                            UnknownNode(result, expected);
                        } else if (!read[0] && IsCurrentElement(id51_Channel)) {
                            result.Channel = Read22_SolventChannelEnum(Reader.ReadElementString());
                            read[0] = true;
                        } else if (!read[1] && IsCurrentElement(id141_Channel1SolventType)) {
                            // The nested reader is called on the child's start tag and consumes
                            // the whole child element; passing isNullable false means xsi:nil is
                            // not honoured here, while checkType true still enforces any xsi:type
                            // on it.
                            result.Channel1SolventType = Read26_SolventTypeDefinitionType(false, true);
                            read[1] = true;
                        } else if (!read[2] && IsCurrentElement(id142_Channel1UserName)) {
                            result.Channel1UserName = Reader.ReadElementString();
                            read[2] = true;
                        } else if (!read[3] && IsCurrentElement(id143_Channel2SolventType)) {
                            result.Channel2SolventType = Read26_SolventTypeDefinitionType(false, true);
                            read[3] = true;
                        } else if (!read[4] && IsCurrentElement(id144_Channel2UserName)) {
                            result.Channel2UserName = Reader.ReadElementString();
                            read[4] = true;
                        } else if (!read[5] && IsCurrentElement(id145_SelectedSolventChannel)) {
                            result.SelectedSolventChannel = Read27_SelectedSolventChannelEnum(Reader.ReadElementString());
                            read[5] = true;
                        } else if (!read[6] && IsCurrentElement(id45_Used)) {
                            // XmlConvert.ToBoolean accepts "true", "false", "1" and "0"; "True" or
                            // "yes" throws.
                            result.Used = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            read[6] = true;
                        } else if (!read[7] && IsCurrentElement(id146_Percentage)) {
                            result.Percentage = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[7] = true;
                        } else if (!read[8] && IsCurrentElement(id147_Channel1ExtendedSolventType)) {
                            result.Channel1ExtendedSolventType = Read32_ExtendedSolventType(false, true);
                            read[8] = true;
                        } else if (!read[9] && IsCurrentElement(id148_Channel2ExtendedSolventType)) {
                            result.Channel2ExtendedSolventType = Read32_ExtendedSolventType(false, true);
                            read[9] = true;
                        } else {
                            UnknownNode(result, expected);
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref iterations, ref readerCount);
                    }
                    ReadEndElement();
                    return result;
                }

                /// <summary>
                /// Only "Channel1" and "Channel2" are accepted; other text throws.
                /// </summary>
                private SelectedSolventChannelEnum Read27_SelectedSolventChannelEnum(string s) {
                    switch (s) {
                        case "Channel1":
                            return SelectedSolventChannelEnum.Channel1;
                        case "Channel2":
                            return SelectedSolventChannelEnum.Channel2;
                    }
                    throw CreateUnknownConstantException(s, typeof(SelectedSolventChannelEnum));
                }

                /// <summary>
                /// Reads a solvent type definition with an ID, a name, any number of CompressValues
                /// entries, thermal expansion data and a context object.
                /// </summary>
                private SolventTypeDefinitionType Read26_SolventTypeDefinitionType(bool isNullable, bool checkType) {
                    if (ReadTypeHeader(isNullable, checkType, id149_SolventTypeDefinitionType)) {
                        return null;
                    }
                    SolventTypeDefinitionType result = new SolventTypeDefinitionType();
                    // The list is created before the empty-element check, so even
                    // <SolventTypeDefinitionType/> yields a non-null, empty CompressValues list.
                    if (result.CompressValues == null) {
                        result.CompressValues = new System.Collections.Generic.List<int>();
                    }
                    // Kept in a local so each CompressValues element below appends to the same
                    // list that the result holds.
                    System.Collections.Generic.List<int> compressValues = result.CompressValues;
                    bool[] read = new bool[5];
                    if (!BeginObjectContent(result)) {
                        return result;
                    }
                    const string expected = ":SolventTypeID, :SolventName, :CompressValues, :ThermalExpansion, :Context";
                    int iterations = 0;
                    int readerCount = ReaderCount;
                    while (HasMoreContent()) {
                        if (Reader.NodeType != System.Xml.XmlNodeType.Element) {
                            UnknownNode(result, expected);
                        } else if (!read[0] && IsCurrentElement(id150_SolventTypeID)) {
                            result.SolventTypeID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            read[0] = true;
                        } else if (!read[1] && IsCurrentElement(id151_SolventName)) {
                            result.SolventName = Reader.ReadElementString();
                            read[1] = true;
                        } else if (IsCurrentElement(id152_CompressValues)) {
                            compressValues.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                        } else if (!read[3] && IsCurrentElement(id153_ThermalExpansion)) {
                            result.ThermalExpansion = Read23_ThermalExpansionType(false, true);
                            read[3] = true;
                        } else if (!read[4] && IsCurrentElement(id66_Context)) {
                            result.Context = Read25_CreateContextType(false, true);
                            read[4] = true;
                        } else {
                            UnknownNode(result, expected);
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref iterations, ref readerCount);
                    }
                    ReadEndElement();
                    return result;
                }

                /// <summary>
                /// Reads three thermal expansion values; FRO is parsed as a single-precision float
                /// while FDEL and FDR are parsed as 32-bit integers, so "2.5" is valid only for
                /// FRO.
                /// </summary>
                private ThermalExpansionType Read23_ThermalExpansionType(bool isNullable, bool checkType) {
                    if (ReadTypeHeader(isNullable, checkType, id154_ThermalExpansionType)) {
                        return null;
                    }
                    ThermalExpansionType result = new ThermalExpansionType();
                    bool[] read = new bool[3];
                    if (!BeginObjectContent(result)) {
                        return result;
                    }
                    const string expected = ":FRO, :FDEL, :FDR";
                    int iterations = 0;
                    int readerCount = ReaderCount;
                    while (HasMoreContent()) {
                        if (Reader.NodeType != System.Xml.XmlNodeType.Element) {
                            UnknownNode(result, expected);
                        } else if (!read[0] && IsCurrentElement(id155_FRO)) {
                            // XmlConvert.ToSingle rounds to float precision, so "0.1" is stored as
                            // the nearest float rather than the exact decimal.
                            result.FRO = System.Xml.XmlConvert.ToSingle(Reader.ReadElementString());
                            read[0] = true;
                        } else if (!read[1] && IsCurrentElement(id156_FDEL)) {
                            result.FDEL = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            read[1] = true;
                        } else if (!read[2] && IsCurrentElement(id157_FDR)) {
                            result.FDR = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                            read[2] = true;
                        } else {
                            UnknownNode(result, expected);
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref iterations, ref readerCount);
                    }
                    ReadEndElement();
                    return result;
                }

                /// <summary>
                /// Reads how compressibility is handled and an optional explicit value.
                /// </summary>
                private CompressibilityType Read21_CompressibilityType(bool isNullable, bool checkType) {
                    if (ReadTypeHeader(isNullable, checkType, id158_CompressibilityType)) {
                        return null;
                    }
                    CompressibilityType result = new CompressibilityType();
                    bool[] read = new bool[2];
                    if (!BeginObjectContent(result)) {
                        return result;
                    }
                    const string expected = ":CompressibilityMode, :CompressibilityValueSet";
                    int iterations = 0;
                    int readerCount = ReaderCount;
                    while (HasMoreContent()) {
                        if (Reader.NodeType != System.Xml.XmlNodeType.Element) {
                            UnknownNode(result, expected);
                        } else if (!read[0] && IsCurrentElement(id159_CompressibilityMode)) {
                            result.CompressibilityMode = Read20_CompressibilityModeEnum(Reader.ReadElementString());
                            read[0] = true;
                        } else if (!read[1] && IsCurrentElement(id160_CompressibilityValueSet)) {
                            // Marks the value as present before parsing; if the element is
                            // missing, CompressibilityValueSetSpecified stays false and the value
                            // keeps its default, which is how an absent value is told apart from
                            // 0.
                            result.CompressibilityValueSetSpecified = true;
                            result.CompressibilityValueSet = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[1] = true;
                        } else {
                            UnknownNode(result, expected);
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref iterations, ref readerCount);
                    }
                    ReadEndElement();
                    return result;
                }

                /// <summary>
                /// Three accepted names, matched exactly; any other text throws.
                /// </summary>
                private CompressibilityModeEnum Read20_CompressibilityModeEnum(string s) {
                    switch (s) {
                        case "AutomaticCompensation":
                            return CompressibilityModeEnum.AutomaticCompensation;
                        case "CompressibilityValueSet":
                            return CompressibilityModeEnum.CompressibilityValueSet;
                        case "NoCompensation":
                            return CompressibilityModeEnum.NoCompensation;
                    }
                    throw CreateUnknownConstantException(s, typeof(CompressibilityModeEnum));
                }

                /// <summary>
                /// Reads whether the stroke is calculated automatically and an optional explicit
                /// stroke value.
                /// </summary>
                private MinimumStrokeType Read19_MinimumStrokeType(bool isNullable, bool checkType) {
                    if (ReadTypeHeader(isNullable, checkType, id161_MinimumStrokeType)) {
                        return null;
                    }
                    MinimumStrokeType result = new MinimumStrokeType();
                    bool[] read = new bool[2];
                    if (!BeginObjectContent(result)) {
                        return result;
                    }
                    const string expected = ":AutomaticStrokeCalculation, :StrokeValue";
                    int iterations = 0;
                    int readerCount = ReaderCount;
                    while (HasMoreContent()) {
                        if (Reader.NodeType != System.Xml.XmlNodeType.Element) {
                            UnknownNode(result, expected);
                        } else if (!read[0] && IsCurrentElement(id162_AutomaticStrokeCalculation)) {
                            // A missing AutomaticStrokeCalculation element leaves the flag false,
                            // the default of a new object.
                            result.AutomaticStrokeCalculation = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            read[0] = true;
                        } else if (!read[1] && IsCurrentElement(id163_StrokeValue)) {
                            // StrokeValueSpecified records that an explicit stroke value was
                            // supplied, so 0 in the document differs from no StrokeValue element
                            // at all.
                            result.StrokeValueSpecified = true;
                            result.StrokeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            read[1] = true;
                        } else {
                            UnknownNode(result, expected);
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref iterations, ref readerCount);
                    }
                    ReadEndElement();
                    return result;
                }

                /// <summary>
                /// Accepts only "Synchronized" and "NotSynchronized"; any other text throws.
                /// </summary>
                private StrokeModeEnum Read18_StrokeModeEnum(string s) {
                    switch (s) {
                        case "Synchronized":
                            return StrokeModeEnum.Synchronized;
                        case "NotSynchronized":
                            return StrokeModeEnum.NotSynchronized;
                    }
                    throw CreateUnknownConstantException(s, typeof(StrokeModeEnum));
                }
            }
        }
    }
}
