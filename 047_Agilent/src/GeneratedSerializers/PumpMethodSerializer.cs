/*
 * Reads and writes pump method XML through the System.Xml.Serialization framework, and the reader
 * routines shown cover two kinds of timetable entry. Deserialization goes from
 * PumpMethodSerializer.Deserialize into an XmlSerializationReaderPumpMethod. Its Read methods walk
 * a node's attributes first and then its child elements. They match names by reference against
 * strings that InitIDs places in the reader's NameTable. XmlSerializer1 hands out fresh reader and
 * writer instances, and XmlSerializerContract exposes the PumpMethod type through three lookup
 * tables that share one key string. InitIDs must have filled the id fields from the same NameTable
 * the reader uses before any Read method runs, or no name comparison will match and all content is
 * reported as unknown.
 */
namespace GeneratedSerializers {
    
    public static partial class PumpMethodSerializer {
        
        private static partial class Content {

            public partial class XmlSerializationReaderPumpMethod : System.Xml.Serialization.XmlSerializationReader {

                /// <summary>
                /// Builds one ChangeFlowType from the current element. It checks xsi:type and nil
                /// first, then takes ObjectID from the attributes, then takes Time and Flow from
                /// child elements in any order. It returns null only for a nil element when
                /// isNullable is true. Otherwise it returns a new object whose unread members keep
                /// the values the constructor gave them.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.ChangeFlowType Read8_ChangeFlowType(bool isNullable, bool checkType) {
                    // The xsi:type attribute is looked up only when checkType is true; otherwise
                    // xsiType stays null and the type check below is skipped.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    // isNull is set only when nulls are allowed, and it is acted on after the type
                    // check, so a nil element with a wrong xsi:type still throws.
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && (xsiType != default(System.Xml.XmlQualifiedName))) {
                        // Both parts of the qualified name are compared by reference against
                        // atomized strings. Any other xsi:type throws, including the same local
                        // name in a different namespace or a derived type name, because this
                        // method builds only the exact type.
                        if ((object)(xsiType.Name) != (object)(this.id170_ChangeFlowType) || (object)(xsiType.Namespace) != (object)(this.id2_Item)) throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    Agilent.LCDrivers.Pump.Serializer.ChangeFlowType o = new Agilent.LCDrivers.Pump.Serializer.ChangeFlowType();
                    // Slot 0 is Time, slot 1 is ObjectID and slot 2 is Flow. Once a slot is set, a
                    // repeated attribute or element with that name falls through to UnknownNode,
                    // so the first value wins. For example, two Time elements of 1 and 3 leave
                    // Time at 1.
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        // The reference comparison works only because LocalName and NamespaceURI
                        // come back from the reader's NameTable, the same table InitIDs filled.
                        if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id174_ObjectID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            // Every other attribute that is not a namespace declaration goes to
                            // UnknownNode, which passes it to the serializer's unknown-node
                            // handling rather than failing here. The string lists the names that
                            // were expected, for that report.
                            UnknownNode((object)o, ":ObjectID");
                        }
                    }
                    // The attribute loop leaves the reader on the last attribute, so this returns
                    // it to the element before IsEmptyElement and ReadStartElement look at it.
                    this.Reader.MoveToElement();
                    // A self-closing element such as <ChangeFlowType ObjectID="a"/> yields an
                    // object with only ObjectID set. Skip moves past it, so ReadEndElement must
                    // not run for this case.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // ReadStartElement consumes the opening tag, and MoveToContent then skips
                    // whitespace, comments and processing instructions so the loop begins at the
                    // first meaningful child.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // These two counters go to CheckReaderCount on each pass. It tracks whether
                    // the reader has advanced, so a node that nothing consumes cannot spin the
                    // loop forever.
                    int whileIterations0 = 0;
                    int readerCount0 = base.ReaderCount;
                    // The loop stops at this element's end tag, or at NodeType None when the input
                    // runs out before the end tag appears.
                    while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id175_Time) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id12_Flow) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.Flow = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                // Elements with an unexpected name or namespace, and repeats of
                                // names already read, end up here and are passed to UnknownNode.
                                UnknownNode((object)o, ":Time, :Flow");
                            }
                        }
                        else {
                            // Non-element content inside the entry, such as stray text, is
                            // reported the same way as an unknown element.
                            UnknownNode((object)o, ":Time, :Flow");
                        }
                        // This advances past ignorable nodes so the loop condition tests the next
                        // real node; without it, whitespace between children would be reported as
                        // unknown content.
                        this.Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes this element's closing tag, leaving the reader on the following
                    // node for whichever method called this one.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds one ChangeSolventCompositionType using the same steps as
                /// Read8_ChangeFlowType: xsi:type and nil handling, then the ObjectID attribute,
                /// then child elements in any order. Here the children are Time and four channel
                /// percentages instead of Flow.
                /// </summary>
                private Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType Read9_ChangeSolventCompositionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && (xsiType != default(System.Xml.XmlQualifiedName))) {
                        // Only the exact ChangeSolventCompositionType name in the id2_Item
                        // namespace passes; any other declared xsi:type throws before the object
                        // is created.
                        if ((object)(xsiType.Name) != (object)(this.id169_ChangeSolventCompositionType) || (object)(xsiType.Namespace) != (object)(this.id2_Item)) throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType o = new Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType();
                    // Slot 0 is Time, slot 1 is ObjectID, and slots 2 to 5 are PercentA to
                    // PercentD. For
                    // <ChangeSolventCompositionType><Time>0</Time><PercentA>70</PercentA><PercentB>30</PercentB></ChangeSolventCompositionType>,
                    // slots 0, 2 and 3 are marked. PercentC and PercentD are never touched and
                    // keep their initial values. Nothing here checks that the percentages add up
                    // to 100.
                    bool[] paramsRead = new bool[6];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id174_ObjectID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            // Unrecognised attributes other than namespace declarations are
                            // reported, not stored, so the object gets no trace of them.
                            UnknownNode((object)o, ":ObjectID");
                        }
                    }
                    // Returns the reader from the attributes to the element node before testing
                    // whether the element is empty.
                    this.Reader.MoveToElement();
                    // An empty element returns the object with only attribute data applied; all
                    // five numeric members keep their constructor values.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // These counters let CheckReaderCount catch a pass that fails to move the
                    // reader, which would otherwise loop without end.
                    int whileIterations0 = 0;
                    int readerCount0 = base.ReaderCount;
                    while (this.Reader.NodeType != System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (this.Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id175_Time) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id182_PercentA) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                // PercentA is read at most once, because slot 2 blocks a second
                                // PercentA element and sends it to UnknownNode.
                                o.PercentA = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id183_PercentB) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.PercentB = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)(this.Reader.LocalName) == (object)(this.id184_PercentC) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.PercentC = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)(this.Reader.LocalName) == (object)(this.id185_PercentD) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                o.PercentD = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else {
                                // Reached for unknown names, namespaced variants and duplicates;
                                // the string lists all five expected element names for the
                                // unknown-node report.
                                UnknownNode((object)o, ":Time, :PercentA, :PercentB, :PercentC, :PercentD");
                            }
                        }
                        else {
                            // Text or other non-element nodes between the child elements are
                            // reported as unknown too.
                            UnknownNode((object)o, ":Time, :PercentA, :PercentB, :PercentC, :PercentD");
                        }
                        this.Reader.MoveToContent();
                        // Called once per pass after MoveToContent, so progress is measured after
                        // every handled or reported node.
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the closing tag of the entry so the caller's loop resumes at the
                    // next sibling.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Adds no read callbacks to the base reader.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds every element, attribute and type name to the reader's NameTable and keeps
                /// the instance it returns. Because NameTable.Add hands back one shared string
                /// object for equal text, the Read methods can compare names with reference
                /// equality instead of string comparison. The order of the Add calls does not
                /// matter. A name that is used in a comparison but never added here would never
                /// match.
                /// </summary>
                protected override void InitIDs() {
                    this.id107_Characterization = this.Reader.NameTable.Add(@"Characterization");
                    this.id114_Mixer = this.Reader.NameTable.Add(@"Mixer");
                    this.id174_ObjectID = this.Reader.NameTable.Add(@"ObjectID");
                    this.id136_Channel2SolventType = this.Reader.NameTable.Add(@"Channel2SolventType");
                    this.id14_StrokeMode = this.Reader.NameTable.Add(@"StrokeMode");
                    this.id44_Used = this.Reader.NameTable.Add(@"Used");
                    // The field names do not always describe their text. id118_Item holds
                    // FlowSensorSolventCalibrationDescription, so check the stored string, not the
                    // field name, before reusing a field that ends in _Item.
                    this.id118_Item = this.Reader.NameTable.Add(@"FlowSensorSolventCalibrationDescription");
                    this.id51_VirtualSolventChannel = this.Reader.NameTable.Add(@"VirtualSolventChannel");
                    this.id116_FlowSensorSolventCalibrationID = this.Reader.NameTable.Add(@"FlowSensorSolventCalibrationID");
                    this.id101_SeatCapVolume = this.Reader.NameTable.Add(@"SeatCapVolume");
                    this.id34_AutomaticPurge = this.Reader.NameTable.Add(@"AutomaticPurge");
                    this.id81_ISETV1Parameter = this.Reader.NameTable.Add(@"ISETV1Parameter");
                    this.id93_SourceSamplerParams = this.Reader.NameTable.Add(@"SourceSamplerParams");
                    this.id148_FRO = this.Reader.NameTable.Add(@"FRO");
                    this.id135_Channel1UserName = this.Reader.NameTable.Add(@"Channel1UserName");
                    this.id8_StopTime = this.Reader.NameTable.Add(@"StopTime");
                    this.id99_Pressure = this.Reader.NameTable.Add(@"Pressure");
                    this.id113_PumpCharacterization = this.Reader.NameTable.Add(@"PumpCharacterization");
                    this.id153_CompressibilityValueSet = this.Reader.NameTable.Add(@"CompressibilityValueSet");
                    this.id146_ThermalExpansion = this.Reader.NameTable.Add(@"ThermalExpansion");
                    this.id122_CorrectionValue_30_Percent = this.Reader.NameTable.Add(@"CorrectionValue_30_Percent");
                    this.id143_SolventTypeID = this.Reader.NameTable.Add(@"SolventTypeID");
                    this.id66_CreateContextType = this.Reader.NameTable.Add(@"CreateContextType");
                    this.id38_Enabled = this.Reader.NameTable.Add(@"Enabled");
                    this.id60_Definition = this.Reader.NameTable.Add(@"Definition");
                    this.id85_TargetPump = this.Reader.NameTable.Add(@"TargetPump");
                    this.id132_Deviation = this.Reader.NameTable.Add(@"Deviation");
                    this.id123_CorrectionValue_40_Percent = this.Reader.NameTable.Add(@"CorrectionValue_40_Percent");
                    this.id102_SamplerDescription = this.Reader.NameTable.Add(@"SamplerDescription");
                    this.id176_Contact = this.Reader.NameTable.Add(@"Contact");
                    this.id29_PrimaryFlowRate = this.Reader.NameTable.Add(@"PrimaryFlowRate");
                    this.id33_CustomMixerType = this.Reader.NameTable.Add(@"CustomMixerType");
                    this.id171_ChangePressureType = this.Reader.NameTable.Add(@"ChangePressureType");
                    this.id20_SolventElement = this.Reader.NameTable.Add(@"SolventElement");
                    this.id39_SolventSetup = this.Reader.NameTable.Add(@"SolventSetup");
                    this.id75_SelectedMixer = this.Reader.NameTable.Add(@"SelectedMixer");
                    this.id106_UpperLimitParams = this.Reader.NameTable.Add(@"UpperLimitParams");
                    this.id170_ChangeFlowType = this.Reader.NameTable.Add(@"ChangeFlowType");
                    this.id103_DescriptionID = this.Reader.NameTable.Add(@"DescriptionID");
                    this.id35_MixerSelection = this.Reader.NameTable.Add(@"MixerSelection");
                    this.id130_ColumnFlowReadyConditionType = this.Reader.NameTable.Add(@"ColumnFlowReadyConditionType");
                    this.id7_Timetable = this.Reader.NameTable.Add(@"Timetable");
                    this.id100_SamplerParameterType = this.Reader.NameTable.Add(@"SamplerParameterType");
                    this.id145_CompressValues = this.Reader.NameTable.Add(@"CompressValues");
                    this.id91_EnableTuning = this.Reader.NameTable.Add(@"EnableTuning");
                    this.id50_Channel = this.Reader.NameTable.Add(@"Channel");
                    this.id52_ExtendedSolventType = this.Reader.NameTable.Add(@"ExtendedSolventType");
                    this.id137_Channel2UserName = this.Reader.NameTable.Add(@"Channel2UserName");
                    this.id13_UseSolventTypes = this.Reader.NameTable.Add(@"UseSolventTypes");
                    this.id94_ManualSelectSourcePumpParam = this.Reader.NameTable.Add(@"ManualSelectSourcePumpParam");
                    this.id180_PercentSolvent3 = this.Reader.NameTable.Add(@"PercentSolvent3");
                    // id175_Time is shared by both Read methods, so changing this text changes the
                    // Time element name for flow entries and composition entries at once.
                    this.id175_Time = this.Reader.NameTable.Add(@"Time");
                    this.id150_FDR = this.Reader.NameTable.Add(@"FDR");
                    this.id119_CorrectionValue_0_Percent = this.Reader.NameTable.Add(@"CorrectionValue_0_Percent");
                    this.id158_Contact2 = this.Reader.NameTable.Add(@"Contact2");
                    this.id139_Percentage = this.Reader.NameTable.Add(@"Percentage");
                    this.id78_AutomaticPurgeValueSet = this.Reader.NameTable.Add(@"AutomaticPurgeValueSet");
                    this.id183_PercentB = this.Reader.NameTable.Add(@"PercentB");
                    this.id141_Channel2ExtendedSolventType = this.Reader.NameTable.Add(@"Channel2ExtendedSolventType");
                    this.id71_Type = this.Reader.NameTable.Add(@"Type");
                    this.id168_TimeTableEntryBaseType = this.Reader.NameTable.Add(@"TimeTableEntryBaseType");
                    this.id53_Name = this.Reader.NameTable.Add(@"Name");
                    this.id26_ExpectedMixerType = this.Reader.NameTable.Add(@"ExpectedMixerType");
                    this.id41_QuickMixSolventChannels = this.Reader.NameTable.Add(@"QuickMixSolventChannels");
                    this.id84_SourceSampler = this.Reader.NameTable.Add(@"SourceSampler");
                    this.id5_ModuleOptions = this.Reader.NameTable.Add(@"ModuleOptions");
                    this.id31_FlowSensorSolventCalibration = this.Reader.NameTable.Add(@"FlowSensorSolventCalibration");
                    this.id104_DefaultParams = this.Reader.NameTable.Add(@"DefaultParams");
                    this.id61_Item = this.Reader.NameTable.Add(@"ExtendedSolventTypeDefinitionType");
                    this.id22_HighPressureLimit = this.Reader.NameTable.Add(@"HighPressureLimit");
                    this.id57_Mode = this.Reader.NameTable.Add(@"Mode");
                    this.id117_Item = this.Reader.NameTable.Add(@"FlowSensorSolventCalibrationName");
                    this.id147_ThermalExpansionType = this.Reader.NameTable.Add(@"ThermalExpansionType");
                    this.id72_Serial = this.Reader.NameTable.Add(@"Serial");
                    this.id142_SolventTypeDefinitionType = this.Reader.NameTable.Add(@"SolventTypeDefinitionType");
                    this.id30_FastCompositionChange = this.Reader.NameTable.Add(@"FastCompositionChange");
                    this.id87_ManualSelectSolventModel = this.Reader.NameTable.Add(@"ManualSelectSolventModel");
                    this.id163_PostTimeValue = this.Reader.NameTable.Add(@"PostTimeValue");
                    this.id48_VirtualChannel = this.Reader.NameTable.Add(@"VirtualChannel");
                    this.id4_schemaVersion = this.Reader.NameTable.Add(@"schemaVersion");
                    this.id161_PostTimeParams = this.Reader.NameTable.Add(@"PostTimeParams");
                    this.id19_SolventComposition = this.Reader.NameTable.Add(@"SolventComposition");
                    this.id77_AutomaticPurgeMode = this.Reader.NameTable.Add(@"AutomaticPurgeMode");
                    this.id166_StopTimeValue = this.Reader.NameTable.Add(@"StopTimeValue");
                    this.id121_CorrectionValue_20_Percent = this.Reader.NameTable.Add(@"CorrectionValue_20_Percent");
                    this.id109_ModuleCharacterization = this.Reader.NameTable.Add(@"ModuleCharacterization");
                    this.id140_Channel1ExtendedSolventType = this.Reader.NameTable.Add(@"Channel1ExtendedSolventType");
                    this.id42_QuickMixSolventChannel = this.Reader.NameTable.Add(@"QuickMixSolventChannel");
                    this.id125_CorrectionValue_60_Percent = this.Reader.NameTable.Add(@"CorrectionValue_60_Percent");
                    this.id40_QuickMixSolventCompositionType = this.Reader.NameTable.Add(@"QuickMixSolventCompositionType");
                    this.id12_Flow = this.Reader.NameTable.Add(@"Flow");
                    this.id115_Item = this.Reader.NameTable.Add(@"MethodFlowSensorSolventCalibrationType");
                    this.id88_Solvent1 = this.Reader.NameTable.Add(@"Solvent1");
                    this.id1_PumpMethod = this.Reader.NameTable.Add(@"PumpMethod");
                    this.id111_Version = this.Reader.NameTable.Add(@"Version");
                    this.id45_Percent = this.Reader.NameTable.Add(@"Percent");
                    this.id68_CreationTime = this.Reader.NameTable.Add(@"CreationTime");
                    this.id162_PostTimeMode = this.Reader.NameTable.Add(@"PostTimeMode");
                    this.id185_PercentD = this.Reader.NameTable.Add(@"PercentD");
                    this.id11_ExtContacts = this.Reader.NameTable.Add(@"ExtContacts");
                    this.id56_ConcentrationMode = this.Reader.NameTable.Add(@"ConcentrationMode");
                    this.id144_SolventName = this.Reader.NameTable.Add(@"SolventName");
                    this.id165_StopTimeMode = this.Reader.NameTable.Add(@"StopTimeMode");
                    this.id17_CompressA = this.Reader.NameTable.Add(@"CompressA");
                    this.id133_SolventElementType = this.Reader.NameTable.Add(@"SolventElementType");
                    this.id18_CompressB = this.Reader.NameTable.Add(@"CompressB");
                    this.id151_CompressibilityType = this.Reader.NameTable.Add(@"CompressibilityType");
                    this.id64_SolventStripes = this.Reader.NameTable.Add(@"SolventStripes");
                    // id169_ChangeSolventCompositionType is the xsi:type name that Read9 accepts;
                    // the number in the field name is unrelated to the order of these lines.
                    this.id169_ChangeSolventCompositionType = this.Reader.NameTable.Add(@"ChangeSolventCompositionType");
                    this.id90_DelayVolumeOffset = this.Reader.NameTable.Add(@"DelayVolumeOffset");
                    this.id82_ISET1Model = this.Reader.NameTable.Add(@"ISET1Model");
                    this.id80_Model = this.Reader.NameTable.Add(@"Model");
                    this.id112_PumpDescription = this.Reader.NameTable.Add(@"PumpDescription");
                    this.id128_CorrectionValue_90_Percent = this.Reader.NameTable.Add(@"CorrectionValue_90_Percent");
                    this.id134_Channel1SolventType = this.Reader.NameTable.Add(@"Channel1SolventType");
                    this.id3_ModuleType = this.Reader.NameTable.Add(@"ModuleType");
                    this.id97_Compressibility1 = this.Reader.NameTable.Add(@"Compressibility1");
                    this.id24_FlowRampDown = this.Reader.NameTable.Add(@"FlowRampDown");
                    this.id129_CorrectionValue_100_Percent = this.Reader.NameTable.Add(@"CorrectionValue_100_Percent");
                    this.id138_SelectedSolventChannel = this.Reader.NameTable.Add(@"SelectedSolventChannel");
                    this.id131_ColumnFlowReadyConditionMode = this.Reader.NameTable.Add(@"ColumnFlowReadyConditionMode");
                    this.id21_LowPressureLimit = this.Reader.NameTable.Add(@"LowPressureLimit");
                    this.id62_IsPure = this.Reader.NameTable.Add(@"IsPure");
                    this.id155_AutomaticStrokeCalculation = this.Reader.NameTable.Add(@"AutomaticStrokeCalculation");
                    this.id76_AutomaticPurgeType = this.Reader.NameTable.Add(@"AutomaticPurgeType");
                    this.id173_ChangeExternalContacts = this.Reader.NameTable.Add(@"ChangeExternalContacts");
                    this.id36_QuickMix = this.Reader.NameTable.Add(@"QuickMix");
                    this.id96_PumpParameterType = this.Reader.NameTable.Add(@"PumpParameterType");
                    this.id58_GenericMode = this.Reader.NameTable.Add(@"GenericMode");
                    this.id54_StockConcentration = this.Reader.NameTable.Add(@"StockConcentration");
                    this.id63_CRC = this.Reader.NameTable.Add(@"CRC");
                    this.id181_PercentSolvent4 = this.Reader.NameTable.Add(@"PercentSolvent4");
                    this.id179_PercentSolvent2 = this.Reader.NameTable.Add(@"PercentSolvent2");
                    // id2_Item is the namespace that every attribute, child element and xsi:type
                    // check in the Read methods is compared against, so changing it moves all of
                    // them at once.
                    this.id2_Item = this.Reader.NameTable.Add(@"");
                    this.id178_PercentSolvent1 = this.Reader.NameTable.Add(@"PercentSolvent1");
                    this.id73_Revision = this.Reader.NameTable.Add(@"Revision");
                    this.id156_StrokeValue = this.Reader.NameTable.Add(@"StrokeValue");
                    this.id27_OperationMode = this.Reader.NameTable.Add(@"OperationMode");
                    this.id6_ConfigurationXml = this.Reader.NameTable.Add(@"ConfigurationXml");
                    this.id65_Context = this.Reader.NameTable.Add(@"Context");
                    this.id124_CorrectionValue_50_Percent = this.Reader.NameTable.Add(@"CorrectionValue_50_Percent");
                    this.id15_StrokeA = this.Reader.NameTable.Add(@"StrokeA");
                    this.id16_StrokeB = this.Reader.NameTable.Add(@"StrokeB");
                    this.id177_ContactState = this.Reader.NameTable.Add(@"ContactState");
                    this.id152_CompressibilityMode = this.Reader.NameTable.Add(@"CompressibilityMode");
                    this.id47_VirtualChannels = this.Reader.NameTable.Add(@"VirtualChannels");
                    this.id69_Comment = this.Reader.NameTable.Add(@"Comment");
                    this.id70_Module = this.Reader.NameTable.Add(@"Module");
                    this.id37_QuickMixType = this.Reader.NameTable.Add(@"QuickMixType");
                    this.id98_Compressibility2 = this.Reader.NameTable.Add(@"Compressibility2");
                    this.id110_SyringeVolume = this.Reader.NameTable.Add(@"SyringeVolume");
                    this.id59_SolventDescription = this.Reader.NameTable.Add(@"SolventDescription");
                    this.id154_MinimumStrokeType = this.Reader.NameTable.Add(@"MinimumStrokeType");
                    this.id49_VirtualChannelType = this.Reader.NameTable.Add(@"VirtualChannelType");
                    this.id25_PrimaryChannel = this.Reader.NameTable.Add(@"PrimaryChannel");
                    this.id95_SourcePumpParams = this.Reader.NameTable.Add(@"SourcePumpParams");
                    this.id167_TimetableEntry = this.Reader.NameTable.Add(@"TimetableEntry");
                    this.id46_QuickMixSolventSetupType = this.Reader.NameTable.Add(@"QuickMixSolventSetupType");
                    this.id92_ManualSelectSourceSamplerParam = this.Reader.NameTable.Add(@"ManualSelectSourceSamplerParam");
                    this.id28_ColumnFlowReadyCondition = this.Reader.NameTable.Add(@"ColumnFlowReadyCondition");
                    this.id10_Main = this.Reader.NameTable.Add(@"Main");
                    this.id9_PostTime = this.Reader.NameTable.Add(@"PostTime");
                    this.id160_Contact4 = this.Reader.NameTable.Add(@"Contact4");
                    this.id149_FDEL = this.Reader.NameTable.Add(@"FDEL");
                    this.id120_CorrectionValue_10_Percent = this.Reader.NameTable.Add(@"CorrectionValue_10_Percent");
                    this.id108_SamplerCharacterization = this.Reader.NameTable.Add(@"SamplerCharacterization");
                    this.id157_Contact1 = this.Reader.NameTable.Add(@"Contact1");
                    this.id182_PercentA = this.Reader.NameTable.Add(@"PercentA");
                    this.id89_Solvent2 = this.Reader.NameTable.Add(@"Solvent2");
                    this.id83_SourcePump = this.Reader.NameTable.Add(@"SourcePump");
                    this.id86_TargetSampler = this.Reader.NameTable.Add(@"TargetSampler");
                    this.id67_OperatorName = this.Reader.NameTable.Add(@"OperatorName");
                    this.id55_FinalConcentration = this.Reader.NameTable.Add(@"FinalConcentration");
                    this.id159_Contact3 = this.Reader.NameTable.Add(@"Contact3");
                    this.id23_MaximumFlowRamp = this.Reader.NameTable.Add(@"MaximumFlowRamp");
                    this.id74_MixerSelectionType = this.Reader.NameTable.Add(@"MixerSelectionType");
                    this.id184_PercentC = this.Reader.NameTable.Add(@"PercentC");
                    this.id126_CorrectionValue_70_Percent = this.Reader.NameTable.Add(@"CorrectionValue_70_Percent");
                    this.id164_StopTimeParams = this.Reader.NameTable.Add(@"StopTimeParams");
                    this.id79_EmulationModeType = this.Reader.NameTable.Add(@"EmulationModeType");
                    this.id127_CorrectionValue_80_Percent = this.Reader.NameTable.Add(@"CorrectionValue_80_Percent");
                    this.id32_EmulationMode = this.Reader.NameTable.Add(@"EmulationMode");
                    this.id43_QuickMixSolventChannelType = this.Reader.NameTable.Add(@"QuickMixSolventChannelType");
                    this.id172_Item = this.Reader.NameTable.Add(@"ChangeQuickMixSolventCompositionType");
                    this.id105_LowerLimitParams = this.Reader.NameTable.Add(@"LowerLimitParams");
                }
            }
            
            /// <summary>
            /// The base XmlSerializer gets its reader through CreateReader when deserializing and
            /// its writer through CreateWriter when serializing. Each call returns a new instance,
            /// so no reader or writer state carries over from one call to the next.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    // The returned reader's InitIDs must run against its own NameTable before
                    // reading, because the name fields are instance fields and start empty.
                    return new GeneratedSerializers.PumpMethodSerializer.Content.XmlSerializationReaderPumpMethod();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.PumpMethodSerializer.Content.XmlSerializationWriterPumpMethod();
                }
            }
            
            /// <summary>
            /// Ties the PumpMethod root to the Read63_PumpMethod and Write63_PumpMethod entry
            /// points on the reader and writer that XmlSerializer1 creates.
            /// </summary>
            public sealed class PumpMethodSerializer : XmlSerializer1 {

                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    // IsStartElement first moves to content, then returns true only when the
                    // current element's local name is PumpMethod and its namespace matches the
                    // second argument. A different root gives false; this call throws nothing for
                    // it.
                    return xmlReader.IsStartElement(@"PumpMethod", @"");
                }

                /// <summary>
                /// The cast assumes the writer came from CreateWriter above; a writer of any other
                /// type throws InvalidCastException here.
                /// </summary>
                protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterPumpMethod)writer).Write63_PumpMethod(objectToSerialize);
                }

                /// <summary>
                /// The cast likewise relies on the reader coming from CreateReader, since only
                /// XmlSerializationReaderPumpMethod has Read63_PumpMethod.
                /// </summary>
                protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderPumpMethod)reader).Read63_PumpMethod();
                }
            }

            /// <summary>
            /// Lets XmlSerializer find this serializer by type through three lookup tables. Each
            /// table maps the same key string to a method name or a serializer instance, so the key
            /// must match exactly in all three.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Stays null until ReadMethods is first read, then holds the one cached table for
                /// the life of this contract.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                /// <summary>
                /// Cached lazily in the same way, so the PumpMethodSerializer instance inside is
                /// created once per contract and shared by every caller of the table.
                /// </summary>
                private System.Collections.Hashtable typedSerializers = null;
                
                public override System.Xml.Serialization.XmlSerializationReader Reader { 
                    // Returns a new reader on every get, unlike the three tables, so callers must
                    // keep the instance they get rather than reading the property twice.
                    get { return new GeneratedSerializers.PumpMethodSerializer.Content.XmlSerializationReaderPumpMethod(); }
                }

                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    // Also creates a new writer per get; two reads of Writer give two independent
                    // writers.
                    get { return new GeneratedSerializers.PumpMethodSerializer.Content.XmlSerializationWriterPumpMethod(); }
                }

                public override System.Collections.Hashtable ReadMethods { 
                    get {
                        // The table is filled in a local first and assigned only if the field is
                        // still null. The field therefore only ever points at a complete table,
                        // and a copy built by a second caller is dropped.
                        if (this.readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The value is a method name. It must equal the name of the reader
                            // method exactly, or the lookup points at nothing.
                            _tmp[@"Agilent.LCDrivers.Pump.Serializer.PumpMethod:::False:"] = @"Read63_PumpMethod";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return this.readMethods;
                    }
                }
                
                public override System.Collections.Hashtable WriteMethods { 
                    get {
                        if (this.writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Must use the same key as ReadMethods and TypedSerializers; the value
                            // names the writer's entry point for PumpMethod.
                            _tmp[@"Agilent.LCDrivers.Pump.Serializer.PumpMethod:::False:"] = @"Write63_PumpMethod";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return this.writeMethods;
                    }
                }
                
                public override System.Collections.Hashtable TypedSerializers { 
                    get {
                        if (this.typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add cannot hit a duplicate key because the table was created one
                            // line earlier; the single serializer stored here is what callers of
                            // the table get back.
                            _tmp.Add(@"Agilent.LCDrivers.Pump.Serializer.PumpMethod:::False:", new PumpMethodSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return this.typedSerializers;
                    }
                }

                /// <summary>
                /// Exact type equality: a subclass of PumpMethod returns false, and so does null.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(Agilent.LCDrivers.Pump.Serializer.PumpMethod)) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new PumpMethodSerializer on each call for PumpMethod, and null for
                /// every other type, including subclasses, so callers must test for null.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(Agilent.LCDrivers.Pump.Serializer.PumpMethod)) {
                        return new GeneratedSerializers.PumpMethodSerializer.Content.PumpMethodSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
