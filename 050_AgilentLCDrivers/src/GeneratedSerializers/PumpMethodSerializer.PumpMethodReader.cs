/*
 * Turns an XML pump method into a PumpMethod object graph, using the Reader of an
 * XmlSerializationReader that is positioned on the PumpMethod element. Read63_PumpMethod reads the
 * attributes, then walks the child elements and hands each complex child to a Read method of
 * matching name. The QuickMix branch goes down through Read62, then Read59, Read58 and Read57 for
 * the solvent setup, and Read61 and Read60 for the composition channels. Each element reader here
 * follows the same steps: optional xsi:type and xsi:nil checks, then attributes, then children up
 * to the end tag. It leaves the reader just past the element it was called on. Per-call paramsRead
 * arrays let each single-valued member be set once, while list members take repeated wrapper
 * elements.
 */
namespace GeneratedSerializers {
    public static partial class PumpMethodSerializer {
        private static partial class Content {

            public partial class XmlSerializationReaderPumpMethod : global::System.Xml.Serialization.XmlSerializationReader {

                /// <summary>
                /// Builds a PumpMethod from the element under the reader and returns it, or returns
                /// null when isNullable is true and the element is marked xsi:nil. Values come from
                /// four attributes and up to thirty child element kinds. Any member whose attribute
                /// or element is absent keeps whatever the PumpMethod constructor gave it. A
                /// conversion or type exception leaves the method, so no partly read object is
                /// returned.
                /// </summary>
                global::Agilent.LCDrivers.Pump.Serializer.PumpMethod Read63_PumpMethod(bool isNullable, bool checkType) {
                    // GetXsiType reads an xsi:type attribute if one is present; with checkType
                    // false the type is never checked and any xsi:type is treated like an ordinary
                    // attribute below.
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull reports an xsi:nil marking; it runs before the type test, but a nil
                    // element with a foreign xsi:type still throws below before the null return is
                    // reached.
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // Accepts the element when it has no xsi:type, or when both the type name and
                    // namespace are the very string instances held in id2_Item; anything else
                    // throws CreateUnknownTypeException.
                    if (((object)(xsiType) == null) || (((object)xsiType.Name == (object)id2_Item) && ((object)xsiType.Namespace == (object)id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    // A nil element returns null here, so no object is built and the element's
                    // children and attributes are never examined.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.PumpMethod o;
                    o = new global::Agilent.LCDrivers.Pump.Serializer.PumpMethod();
                    // Gives SolventComposition a list up front, so the result carries a list even
                    // when the document has no SolventComposition element or only an empty or nil
                    // one.
                    if ((o.SolventComposition == null)) {
                    o.SolventComposition = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SolventElementType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SolventElementType> a_20_0 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SolventElementType>)o.SolventComposition;
                    // One flag per member slot of this type: 2, 3, 4 and 9 belong to attributes,
                    // the rest to child elements. A set flag makes a second occurrence of the same
                    // name fall through to UnknownNode instead of overwriting the first value.
                    bool[] paramsRead = new bool[34];
                    // Walks every attribute of the element; the reader is on an attribute inside
                    // this loop, which is why MoveToElement is needed afterwards.
                    while (Reader.MoveToNextAttribute()) {
                        // Names are compared as object references, not as text, so a match needs
                        // the reader to return the same string instance that is stored in the id
                        // field; an attribute with equal text held in another instance would be
                        // treated as unknown.
                        if (!paramsRead[2] && ((object)Reader.LocalName == (object)id3_ModuleType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ModuleType = Reader.Value;
                            // Set only after the assignment, so if the same attribute name could
                            // appear again it would be routed to UnknownNode rather than replacing
                            // ModuleType.
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id4_schemaVersion) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaVersion = Reader.Value;
                            // Marks schemaVersion as taken; the value is stored as raw text with
                            // no format check.
                            paramsRead[3] = true;
                        }
                        else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id5_schemaSI) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaSI = global::System.Xml.XmlConvert.ToInt32(Reader.Value);
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaSISpecified = true;
                            // Reached only when ToInt32 succeeded: schemaSI="7" stores 7 and sets
                            // schemaSISpecified, while "7.5" or an empty value throws
                            // FormatException and the whole read fails.
                            paramsRead[4] = true;
                        }
                        else if (!paramsRead[9] && ((object)Reader.LocalName == (object)id6_ModuleOptions) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            // ModuleOptions is copied as raw attribute text; unlike schemaSI it
                            // has no Specified flag and no conversion.
                            o.ModuleOptions = Reader.Value;
                            paramsRead[9] = true;
                        }
                        else {
                            // Namespace declarations are not data and are passed over silently;
                            // every other unmatched attribute, including a repeated one, goes to
                            // UnknownNode.
                            if (!IsXmlnsAttribute(Reader.Name)) {
                                // The string lists the attribute names this type expects;
                                // UnknownNode reports the stray attribute through the serializer's
                                // unknown-node handling, and the attribute loop then moves on.
                                UnknownNode((object)o, @":ModuleType, :schemaVersion, :schemaSI, :ModuleOptions");
                            }
                        }
                    }
                    // Returns from the attribute list to the element itself; IsEmptyElement and
                    // ReadStartElement below must see the element node, not its last attribute.
                    Reader.MoveToElement();
                    // A self-closing element such as <PumpMethod ModuleType="x"/> has no children;
                    // Skip moves past it and the object carries only attribute values and the
                    // empty solvent list.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag; MoveToContent then skips whitespace, comments and
                    // processing instructions so the loop starts on the first child or the end
                    // tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // These two counters feed CheckReaderCount at the bottom of the loop, which
                    // guards against a pass that fails to move the reader forward.
                    int whileIterations22 = 0;
                    int readerCount22 = ReaderCount;
                    // Runs until this element's end tag, or until input runs out (None), so a
                    // truncated document stops the loop and the failure surfaces in
                    // ReadEndElement.
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            // ReadElementString returns the element's text and moves past it; a
                            // ConfigurationXml that holds child elements rather than plain text
                            // makes it throw.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id7_ConfigurationXml) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ConfigurationXml = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id8_Timetable) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).Timetable = Read10_MethodBaseTypeTimetable(false, true);
                                // Timetable is built by Read10_MethodBaseTypeTimetable with
                                // isNullable false, so an xsi:nil on it is not treated as null by
                                // that call.
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id9_StopTime) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Complex children are read by their own methods with checkType
                                // true, so an xsi:type naming another type makes the whole read
                                // fail.
                                o.StopTime = Read13_StopTimeParams(false, true);
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id10_PostTime) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.PostTime = Read15_PostTimeParams(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id11_Main) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // The Specified flag is raised before the conversion; if ToInt32
                                // throws, the exception still leaves the method and the
                                // half-filled object is dropped.
                                o.MainSpecified = true;
                                o.Main = global::System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)Reader.LocalName == (object)id12_ExtContacts) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // ExtContacts comes from Read16_LCMethodBaseTypeExtContacts; that
                                // call consumes the whole ExtContacts element, so this loop
                                // resumes on its next sibling.
                                o.ExtContacts = Read16_LCMethodBaseTypeExtContacts(false, true);
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[10] && ((object)Reader.LocalName == (object)id13_Flow) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert uses the XML number format, so "1.5" gives 1.5, "1,5"
                                // throws FormatException, and "INF" or "NaN" are accepted.
                                o.Flow = global::System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object)Reader.LocalName == (object)id14_UseSolventTypes) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", with
                                // surrounding whitespace; "True" or "yes" throw FormatException.
                                o.UseSolventTypes = global::System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object)Reader.LocalName == (object)id15_StrokeMode) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Enum values are matched by exact text in Read18_StrokeModeEnum;
                                // the Specified flag is set first, as for Main.
                                o.StrokeModeSpecified = true;
                                o.StrokeMode = Read18_StrokeModeEnum(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object)Reader.LocalName == (object)id16_StrokeA) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // StrokeA and StrokeB share one reader method and one element type
                                // but fill separate members with separate flags (13 and 14).
                                o.StrokeA = Read19_MinimumStrokeType(false, true);
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object)Reader.LocalName == (object)id17_StrokeB) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Marks StrokeB as taken; if StrokeB appears before StrokeA, each
                                // still lands in its own member.
                                o.StrokeB = Read19_MinimumStrokeType(false, true);
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object)Reader.LocalName == (object)id18_CompressA) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // CompressA and CompressB likewise share
                                // Read21_CompressibilityType and keep separate flags, 15 and 16.
                                o.CompressA = Read21_CompressibilityType(false, true);
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((object)Reader.LocalName == (object)id19_CompressB) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Marks CompressB as taken, independent of the CompressA flag.
                                o.CompressB = Read21_CompressibilityType(false, true);
                                paramsRead[16] = true;
                            }
                            else if (((object)Reader.LocalName == (object)id20_SolventComposition) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // The SolventComposition wrapper has no paramsRead check, so
                                // several wrappers all append to one list. A nil wrapper is
                                // consumed by ReadNull and leaves the list as it is rather than
                                // setting it to null.
                                if (!ReadNull()) {
                                    // Puts the list back if it has been cleared since the start of
                                    // the method, so the items read below always have a target.
                                    if ((o.SolventComposition == null)) {
                                        o.SolventComposition = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SolventElementType>();
                                    }
                                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SolventElementType> a_20_0_0 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SolventElementType>)o.SolventComposition;
                                    // An empty wrapper like <SolventComposition/> adds nothing and
                                    // moves past the element.
                                    if (Reader.IsEmptyElement) {
                                        Reader.Skip();
                                    }
                                    else {
                                        // Enters the wrapper; the inner loop below reads the list
                                        // items until the wrapper's end tag.
                                        Reader.ReadStartElement();
                                        Reader.MoveToContent();
                                        int whileIterations23 = 0;
                                        // A separate counter pair guards the inner loop,
                                        // independent of the outer loop's guard.
                                        int readerCount23 = ReaderCount;
                                        // Same end test as the outer loop, applied to the
                                        // wrapper's children.
                                        while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                                            if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                                                // Each SolventElement child becomes one list entry
                                                // in document order. Three SolventElement children
                                                // give three items, appended after any added by an
                                                // earlier wrapper.
                                                if (((object)Reader.LocalName == (object)id21_SolventElement) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                                    if ((a_20_0_0 == null))
                                                        Reader.Skip();
                                                    else a_20_0_0.Add(Read33_SolventElementType(false, true));
                                                }
                                                else {
                                                    // Unknown children inside the wrapper are reported
                                                    // with a null target object, because they belong to
                                                    // the list, not to the PumpMethod.
                                                    UnknownNode((object)null, @":SolventElement");
                                                }
                                            }
                                            else {
                                                // Text or other non-element content inside the
                                                // wrapper is reported the same way.
                                                UnknownNode((object)null, @":SolventElement");
                                            }
                                            Reader.MoveToContent();
                                            // Fails if this pass did not advance the reader,
                                            // instead of looping forever on the same node.
                                            CheckReaderCount(ref whileIterations23, ref readerCount23);
                                        }
                                        // Consumes the wrapper's end tag so the outer loop resumes
                                        // on the wrapper's next sibling.
                                        ReadEndElement();
                                    }
                                }
                            }
                            else if (!paramsRead[18] && ((object)Reader.LocalName == (object)id22_LowPressureLimit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Pressure limits are stored as parsed, with no check that the low
                                // limit is below the high limit or that either is positive.
                                o.LowPressureLimit = global::System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (!paramsRead[19] && ((object)Reader.LocalName == (object)id23_HighPressureLimit) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Marks HighPressureLimit as taken; like LowPressureLimit it has
                                // no Specified flag, so its absence cannot be told from the
                                // constructor default.
                                o.HighPressureLimit = global::System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[19] = true;
                            }
                            else if (!paramsRead[20] && ((object)Reader.LocalName == (object)id24_MaximumFlowRamp) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // MaximumFlowRamp is parsed like Flow, with no range check.
                                o.MaximumFlowRamp = global::System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[20] = true;
                            }
                            else if (!paramsRead[21] && ((object)Reader.LocalName == (object)id25_FlowRampDown) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // FlowRampDown does have a Specified flag, raised only when the
                                // element is present.
                                o.FlowRampDownSpecified = true;
                                o.FlowRampDown = global::System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[21] = true;
                            }
                            else if (!paramsRead[22] && ((object)Reader.LocalName == (object)id26_PrimaryChannel) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // PrimaryChannel text is mapped by Read34_PrimaryChannelEnum; text
                                // outside its known names makes that call fail.
                                o.PrimaryChannelSpecified = true;
                                o.PrimaryChannel = Read34_PrimaryChannelEnum(Reader.ReadElementString());
                                paramsRead[22] = true;
                            }
                            else if (!paramsRead[23] && ((object)Reader.LocalName == (object)id27_ExpectedMixerType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Same enum pattern for the mixer type: the flag first, then the
                                // mapped value.
                                o.ExpectedMixerTypeSpecified = true;
                                o.ExpectedMixerType = Read35_MixerTypeEnum(Reader.ReadElementString());
                                paramsRead[23] = true;
                            }
                            else if (!paramsRead[24] && ((object)Reader.LocalName == (object)id28_OperationMode) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // OperationMode follows the same flag-then-value pattern through
                                // Read36_OperationModeEnum.
                                o.OperationModeSpecified = true;
                                o.OperationMode = Read36_OperationModeEnum(Reader.ReadElementString());
                                paramsRead[24] = true;
                            }
                            else if (!paramsRead[25] && ((object)Reader.LocalName == (object)id29_ColumnFlowReadyCondition) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // ColumnFlowReadyCondition is a nested element read by
                                // Read38_ColumnFlowReadyConditionType; it has no Specified flag of
                                // its own.
                                o.ColumnFlowReadyCondition = Read38_ColumnFlowReadyConditionType(false, true);
                                paramsRead[25] = true;
                            }
                            else if (!paramsRead[26] && ((object)Reader.LocalName == (object)id30_PrimaryFlowRate) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // PrimaryFlowRate is parsed like Flow but, unlike Flow, carries a
                                // Specified flag.
                                o.PrimaryFlowRateSpecified = true;
                                o.PrimaryFlowRate = global::System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[26] = true;
                            }
                            else if (!paramsRead[27] && ((object)Reader.LocalName == (object)id31_FastCompositionChange) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // FastCompositionChange is mapped from text by
                                // Read39_FastCompositionChangeEnum.
                                o.FastCompositionChangeSpecified = true;
                                o.FastCompositionChange = Read39_FastCompositionChangeEnum(Reader.ReadElementString());
                                paramsRead[27] = true;
                            }
                            else if (!paramsRead[28] && ((object)Reader.LocalName == (object)id32_FlowSensorSolventCalibration) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // The element is read by Read40_Item with the usual isNullable
                                // false and checkType true arguments and stored as returned.
                                o.FlowSensorSolventCalibration = Read40_Item(false, true);
                                paramsRead[28] = true;
                            }
                            else if (!paramsRead[29] && ((object)Reader.LocalName == (object)id33_EmulationMode) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // EmulationMode is a nested element read by
                                // Read52_EmulationModeType.
                                o.EmulationMode = Read52_EmulationModeType(false, true);
                                paramsRead[29] = true;
                            }
                            else if (!paramsRead[30] && ((object)Reader.LocalName == (object)id34_CustomMixerType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // CustomMixerType is kept as plain element text, with no mapping
                                // to an enum.
                                o.CustomMixerType = Reader.ReadElementString();
                                paramsRead[30] = true;
                            }
                            else if (!paramsRead[31] && ((object)Reader.LocalName == (object)id35_AutomaticPurge) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // AutomaticPurge comes from Read54_AutomaticPurgeType; as with the
                                // other complex children, that call consumes the whole element.
                                o.AutomaticPurge = Read54_AutomaticPurgeType(false, true);
                                paramsRead[31] = true;
                            }
                            else if (!paramsRead[32] && ((object)Reader.LocalName == (object)id36_MixerSelection) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // MixerSelection is a nested element read by
                                // Read55_MixerSelectionType.
                                o.MixerSelection = Read55_MixerSelectionType(false, true);
                                paramsRead[32] = true;
                            }
                            else if (!paramsRead[33] && ((object)Reader.LocalName == (object)id37_QuickMix) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Read62_QuickMixType, defined below, reads the whole QuickMix
                                // subtree, including its setup and composition lists.
                                o.QuickMix = Read62_QuickMixType(false, true);
                                paramsRead[33] = true;
                            }
                            else {
                                // Any other element, or a second copy of an already filled member,
                                // is reported through UnknownNode with the full list of expected
                                // element names.
                                UnknownNode((object)o, @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Flow, :UseSolventTypes, :StrokeMode, :StrokeA, :StrokeB, :CompressA, :CompressB, :SolventComposition, :LowPressureLimit, :HighPressureLimit, :MaximumFlowRamp, :FlowRampDown, :PrimaryChannel, :ExpectedMixerType, :OperationMode, :ColumnFlowReadyCondition, :PrimaryFlowRate, :FastCompositionChange, :FlowSensorSolventCalibration, :EmulationMode, :CustomMixerType, :AutomaticPurge, :MixerSelection, :QuickMix");
                            }
                        }
                        else {
                            // Text, CDATA or other non-element nodes directly under PumpMethod are
                            // reported the same way.
                            UnknownNode((object)o, @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Flow, :UseSolventTypes, :StrokeMode, :StrokeA, :StrokeB, :CompressA, :CompressB, :SolventComposition, :LowPressureLimit, :HighPressureLimit, :MaximumFlowRamp, :FlowRampDown, :PrimaryChannel, :ExpectedMixerType, :OperationMode, :ColumnFlowReadyCondition, :PrimaryFlowRate, :FastCompositionChange, :FlowSensorSolventCalibration, :EmulationMode, :CustomMixerType, :AutomaticPurge, :MixerSelection, :QuickMix");
                        }
                        // Skips whitespace and comments so the loop test sees the next element or
                        // the end tag.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations22, ref readerCount22);
                    }
                    // Consumes the PumpMethod end tag, leaving the reader on whatever follows the
                    // element.
                    ReadEndElement();
                    // Returned with every member that appeared in the document filled in, each at
                    // most once except the solvent list.
                    return o;
                }

                /// <summary>
                /// Builds a QuickMixType from its element. It accepts no attributes except
                /// namespace declarations, then reads up to one each of Enabled, SolventSetup and
                /// SolventComposition.
                /// </summary>
                global::Agilent.LCDrivers.Pump.Serializer.QuickMixType Read62_QuickMixType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == null) || (((object)xsiType.Name == (object)id38_QuickMixType) && ((object)xsiType.Namespace == (object)id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.QuickMixType o;
                    o = new global::Agilent.LCDrivers.Pump.Serializer.QuickMixType();
                    // Three flags: 0 Enabled, 1 SolventSetup, 2 SolventComposition.
                    bool[] paramsRead = new bool[3];
                    // This type maps no attributes, so every attribute that is not a namespace
                    // declaration goes to UnknownNode.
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
                    int whileIterations24 = 0;
                    int readerCount24 = ReaderCount;
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            // Enabled is parsed with XmlConvert.ToBoolean, so only true, false, 1
                            // or 0 are accepted.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id39_Enabled) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Pump.Serializer.QuickMixType)o).Enabled = global::System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id40_SolventSetup) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Pump.Serializer.QuickMixType)o).SolventSetup = Read59_QuickMixSolventSetupType(false, true);
                                // Set after Read59_QuickMixSolventSetupType has consumed the whole
                                // SolventSetup element.
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id20_SolventComposition) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Pump.Serializer.QuickMixType)o).SolventComposition = Read61_QuickMixSolventCompositionType(false, true);
                                // The name SolventComposition matches the same id20 field as in
                                // PumpMethod, but here it is a single object read by Read61, not a
                                // list wrapper, so a second one goes to UnknownNode.
                                paramsRead[2] = true;
                            }
                            else {
                                // An unexpected or repeated child element is reported with the
                                // three expected names.
                                UnknownNode((object)o, @":Enabled, :SolventSetup, :SolventComposition");
                            }
                        }
                        else {
                            // Non-element content directly under QuickMix is reported the same
                            // way.
                            UnknownNode((object)o, @":Enabled, :SolventSetup, :SolventComposition");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations24, ref readerCount24);
                    }
                    // Consumes the QuickMix end tag before returning to the caller's loop.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds a QuickMixSolventCompositionType whose only content is one or more
                /// QuickMixSolventChannels wrappers, each holding QuickMixSolventChannel items.
                /// </summary>
                global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventCompositionType Read61_QuickMixSolventCompositionType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == null) || (((object)xsiType.Name == (object)id41_QuickMixSolventCompositionType) && ((object)xsiType.Namespace == (object)id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventCompositionType o;
                    o = new global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventCompositionType();
                    // Creates the channel list before any parsing, so an empty or self-closing
                    // element still yields an empty list.
                    if ((o.QuickMixSolventChannels == null)) {
                    o.QuickMixSolventChannels = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventChannelType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventChannelType> a_4_0 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventChannelType>)o.QuickMixSolventChannels;
                    // Any attribute other than a namespace declaration is reported as unknown.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing composition element returns at once with the empty list.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations25 = 0;
                    int readerCount25 = ReaderCount;
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            // No paramsRead array exists here; repeated QuickMixSolventChannels
                            // wrappers append to one list. Two wrappers with two channels each
                            // give four entries.
                            if (((object)Reader.LocalName == (object)id42_QuickMixSolventChannels) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // A nil wrapper is consumed by ReadNull and leaves the list
                                // unchanged.
                                if (!ReadNull()) {
                                    if ((o.QuickMixSolventChannels == null)) {
                                        o.QuickMixSolventChannels = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventChannelType>();
                                    }
                                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventChannelType> a_4_0_0 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventChannelType>)o.QuickMixSolventChannels;
                                    // An empty wrapper adds nothing.
                                    if (Reader.IsEmptyElement) {
                                        Reader.Skip();
                                    }
                                    else {
                                        Reader.ReadStartElement();
                                        Reader.MoveToContent();
                                        int whileIterations26 = 0;
                                        int readerCount26 = ReaderCount;
                                        // Reads the wrapper's children until its end tag or the
                                        // end of input.
                                        while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                                            if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                                                // Each QuickMixSolventChannel is read by Read60 and
                                                // appended in document order.
                                                if (((object)Reader.LocalName == (object)id43_QuickMixSolventChannel) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                                    if ((a_4_0_0 == null))
                                                        Reader.Skip();
                                                    else a_4_0_0.Add(Read60_QuickMixSolventChannelType(false, true));
                                                }
                                                else {
                                                    // Unknown items inside the wrapper are reported with
                                                    // a null target.
                                                    UnknownNode((object)null, @":QuickMixSolventChannel");
                                                }
                                            }
                                            else {
                                                // Non-element content inside the wrapper is reported
                                                // the same way.
                                                UnknownNode((object)null, @":QuickMixSolventChannel");
                                            }
                                            Reader.MoveToContent();
                                            // Fails if the inner pass made no progress.
                                            CheckReaderCount(ref whileIterations26, ref readerCount26);
                                        }
                                        // Consumes the wrapper's end tag.
                                        ReadEndElement();
                                    }
                                }
                            }
                            else {
                                // Only QuickMixSolventChannels is expected directly under this
                                // element.
                                UnknownNode((object)o, @":QuickMixSolventChannels");
                            }
                        }
                        else {
                            // Non-element content directly under the composition element is
                            // reported the same way.
                            UnknownNode((object)o, @":QuickMixSolventChannels");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations25, ref readerCount25);
                    }
                    // Consumes the composition element's end tag.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds one QuickMixSolventChannelType from its Used and Percent children.
                /// </summary>
                global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventChannelType Read60_QuickMixSolventChannelType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == null) || (((object)xsiType.Name == (object)id44_QuickMixSolventChannelType) && ((object)xsiType.Namespace == (object)id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventChannelType o;
                    o = new global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventChannelType();
                    // Two flags: 0 Used, 1 Percent.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            // This type takes no attributes apart from namespace declarations.
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing channel returns with both members at their constructor
                    // defaults.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations27 = 0;
                    int readerCount27 = ReaderCount;
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            // Used accepts true, false, 1 or 0.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id45_Used) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventChannelType)o).Used = global::System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id46_Percent) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventChannelType)o).Percent = global::System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                // Percent is stored as parsed, with no check that it lies between
                                // 0 and 100 or that the channels add up to 100.
                                paramsRead[1] = true;
                            }
                            else {
                                // An unexpected or repeated child element is reported with the
                                // names Used and Percent.
                                UnknownNode((object)o, @":Used, :Percent");
                            }
                        }
                        else {
                            // Non-element content inside the channel element is reported the same
                            // way.
                            UnknownNode((object)o, @":Used, :Percent");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations27, ref readerCount27);
                    }
                    // Consumes the channel's end tag so the caller's item loop resumes on the next
                    // sibling.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds a QuickMixSolventSetupType whose content is one or more VirtualChannels
                /// wrappers of VirtualChannel items, all collected into one list.
                /// </summary>
                global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventSetupType Read59_QuickMixSolventSetupType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == null) || (((object)xsiType.Name == (object)id47_QuickMixSolventSetupType) && ((object)xsiType.Namespace == (object)id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventSetupType o;
                    o = new global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventSetupType();
                    // The list exists before parsing, so a self-closing setup element still gives
                    // an empty VirtualChannels list.
                    if ((o.VirtualChannels == null)) {
                    o.VirtualChannels = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType> a_2_0 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType>)o.VirtualChannels;
                    // This type takes no attributes apart from namespace declarations.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing setup element returns at once with the empty list.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations28 = 0;
                    int readerCount28 = ReaderCount;
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            // Like the composition reader, repeated wrappers are not flagged and
                            // all append to the same list.
                            if (((object)Reader.LocalName == (object)id48_VirtualChannels) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // A nil VirtualChannels wrapper is consumed and leaves the list
                                // unchanged.
                                if (!ReadNull()) {
                                    if ((o.VirtualChannels == null)) {
                                        o.VirtualChannels = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType>();
                                    }
                                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType> a_2_0_0 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType>)o.VirtualChannels;
                                    // An empty wrapper adds nothing.
                                    if (Reader.IsEmptyElement) {
                                        Reader.Skip();
                                    }
                                    else {
                                        Reader.ReadStartElement();
                                        Reader.MoveToContent();
                                        int whileIterations29 = 0;
                                        int readerCount29 = ReaderCount;
                                        while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                                            if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                                                // Each VirtualChannel item is read by Read58 and
                                                // appended in document order.
                                                if (((object)Reader.LocalName == (object)id49_VirtualChannel) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                                    if ((a_2_0_0 == null))
                                                        Reader.Skip();
                                                    else a_2_0_0.Add(Read58_VirtualChannelType(false, true));
                                                }
                                                else {
                                                    // Unknown items inside the wrapper are reported with
                                                    // a null target.
                                                    UnknownNode((object)null, @":VirtualChannel");
                                                }
                                            }
                                            else {
                                                // Non-element content inside the wrapper is reported
                                                // the same way.
                                                UnknownNode((object)null, @":VirtualChannel");
                                            }
                                            Reader.MoveToContent();
                                            // Fails if the inner pass made no progress.
                                            CheckReaderCount(ref whileIterations29, ref readerCount29);
                                        }
                                        // Consumes the VirtualChannels wrapper's end tag.
                                        ReadEndElement();
                                    }
                                }
                            }
                            else {
                                // Only VirtualChannels is expected directly under the setup
                                // element.
                                UnknownNode((object)o, @":VirtualChannels");
                            }
                        }
                        else {
                            // Non-element content directly under the setup element is reported the
                            // same way.
                            UnknownNode((object)o, @":VirtualChannels");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations28, ref readerCount28);
                    }
                    // Consumes the setup element's end tag.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds a VirtualChannelType from up to seven children: two enum channel names, a
                /// nested solvent type, a name, two concentrations and a concentration mode.
                /// </summary>
                global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType Read58_VirtualChannelType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object)(xsiType) == null) || (((object)xsiType.Name == (object)id50_VirtualChannelType) && ((object)xsiType.Namespace == (object)id2_Item))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType o;
                    o = new global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType();
                    // Flags 0 to 6 follow the order Channel, VirtualSolventChannel,
                    // ExtendedSolventType, Name, StockConcentration, FinalConcentration,
                    // ConcentrationMode.
                    bool[] paramsRead = new bool[7];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            // This type takes no attributes apart from namespace declarations.
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing VirtualChannel returns with every member at its constructor
                    // default and every Specified flag unset.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations30 = 0;
                    int readerCount30 = ReaderCount;
                    while (Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && Reader.NodeType != global::System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id51_Channel) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType)o).Channel = Read22_SolventChannelEnum(Reader.ReadElementString());
                                // Channel text is mapped by Read22_SolventChannelEnum, and
                                // VirtualSolventChannel text by Read56_VirtualChannelEnum; neither
                                // has a Specified flag.
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id52_VirtualSolventChannel) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType)o).VirtualSolventChannel = Read56_VirtualChannelEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id53_ExtendedSolventType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType)o).ExtendedSolventType = Read32_ExtendedSolventType(false, true);
                                // ExtendedSolventType is a nested element read by
                                // Read32_ExtendedSolventType.
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id54_Name) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType)o).Name = Reader.ReadElementString();
                                // Name is kept as raw text, and an empty element gives an empty
                                // string.
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id55_StockConcentration) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType)o).StockConcentrationSpecified = true;
                                ((global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType)o).StockConcentration = global::System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                // StockConcentration and FinalConcentration each raise their own
                                // Specified flag only when present, so a channel can carry one
                                // without the other.
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id56_FinalConcentration) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType)o).FinalConcentrationSpecified = true;
                                ((global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType)o).FinalConcentration = global::System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                // Marks FinalConcentration as taken; it is parsed like
                                // StockConcentration, with no check against it.
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id57_ConcentrationMode) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType)o).ConcentrationModeSpecified = true;
                                ((global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType)o).ConcentrationMode = Read57_ConcentrationMode(Reader.ReadElementString());
                                // The mode text goes through Read57_ConcentrationMode below, so
                                // only Percent or Mol are accepted.
                                paramsRead[6] = true;
                            }
                            else {
                                // An unexpected or repeated child element is reported with the
                                // seven expected names.
                                UnknownNode((object)o, @":Channel, :VirtualSolventChannel, :ExtendedSolventType, :Name, :StockConcentration, :FinalConcentration, :ConcentrationMode");
                            }
                        }
                        else {
                            // Non-element content inside VirtualChannel is reported the same way.
                            UnknownNode((object)o, @":Channel, :VirtualSolventChannel, :ExtendedSolventType, :Name, :StockConcentration, :FinalConcentration, :ConcentrationMode");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations30, ref readerCount30);
                    }
                    // Consumes the VirtualChannel end tag so the item loop in Read59 resumes on
                    // the next sibling.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Maps element text to ConcentrationMode by exact, case-sensitive match. "Percent"
                /// gives ConcentrationMode.Percent and "Mol" gives ConcentrationMode.Mol.
                /// </summary>
                global::Agilent.LCDrivers.Pump.Serializer.ConcentrationMode Read57_ConcentrationMode(string s) {
                    switch (s) {
                        case @"Percent": return global::Agilent.LCDrivers.Pump.Serializer.ConcentrationMode.Percent;
                        case @"Mol": return global::Agilent.LCDrivers.Pump.Serializer.ConcentrationMode.Mol;
                        // Any other text, such as "mol", a padded " Mol" or an empty string,
                        // throws, and the exception ends the whole read.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.ConcentrationMode));
                    }
                }
            }
        }
    }
}
