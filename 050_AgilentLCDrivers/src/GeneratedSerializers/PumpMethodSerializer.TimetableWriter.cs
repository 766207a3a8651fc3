/*
 * Serializes pump method timetables to XML and starts reading a pump method document back. The
 * writer side sends each entry of a timetable list to a writer chosen by the entry's exact runtime
 * type. That writer emits the start element, an ObjectID attribute, a Time element, the type's own
 * values in a fixed order and then the end element. Enum fields become their literal member names
 * through switch methods that throw on any value outside the listed members. Every object writer
 * follows the same contract: a null object yields a nil tag only when isNullable is true, needType
 * false demands the exact declared type, and needType true adds an xsi:type attribute. Warning
 * 1591 (missing XML doc comment on a visible member) is suppressed up to the matching restore at
 * the end.
 */
#pragma warning disable 1591

namespace GeneratedSerializers {
    using System;
    using System.Xml.Serialization;
    using System.Xml;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    using Agilent.LCDrivers.Pump.Serializer;
    using Agilent.LCDrivers.LCBaseBO.Serializer;

    public static partial class PumpMethodSerializer {
        private static partial class Content {
            public partial class XmlSerializationWriterPumpMethod : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Maps the two PostTimeMode members to their literal names, which become the XML
                /// text. Any other value, such as an integer cast to the enum, goes to the default
                /// branch and throws.
                /// </summary>
                private string Write14_PostTimeMode(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off: s = "PostTime_Off"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set: s = "PostTime_Set"; break;
                        // The enum is widened to Int64 and formatted with the invariant culture,
                        // so (PostTimeMode)7 is reported as "7" and -1 as "-1" whatever the thread
                        // culture. The exception also carries the full enum type name.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a StopTimeParams element. StopTimeMode is always written. StopTimeValue
                /// is written only when StopTimeValueSpecified is true, so the value element is
                /// omitted entirely rather than written as 0.
                /// </summary>
                private void Write13_StopTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType) {
                    // A null object writes nothing unless the caller allows a nil element. In that
                    // case an empty element marked xsi:nil is emitted under the given name and
                    // namespace.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // When needType is false, the runtime type must be exactly StopTimeParams. A
                    // subclass instance throws instead of being written with only the base fields.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)) throw CreateUnknownTypeException(o);
                    }
                    
                    // Opens the element under the caller's name and namespace. The false and null
                    // arguments mean no forced prefix and no extra namespace declarations.
                    WriteStartElement(n, ns, o, false, null);
                    // The xsi:type attribute must go out right after the start element and before
                    // any child element is written.
                    if (needType) WriteXsiType(@"StopTimeParams", @"");
                    // The enum text goes through the escaping WriteElementString. Numbers below
                    // use the Raw variant because XmlConvert output contains no characters that
                    // need escaping.
                    WriteElementString(@"StopTimeMode", @"", Write12_StopTimeModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)o).StopTimeMode));
                    if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)o).StopTimeValueSpecified) {
                        // XmlConvert.ToString formats the double culture-invariantly in round-trip
                        // form, so 2.5 becomes "2.5" and positive infinity becomes "INF".
                        WriteElementStringRaw(@"StopTimeValue", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)o).StopTimeValue));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps the two StopTimeModeEnum members to their literal names. Any other value
                /// throws, with the number formatted as in the other enum mappers.
                /// </summary>
                private string Write12_StopTimeModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit: s = "StopTime_NoLimit"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set: s = "StopTime_Set"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a timetable element whose children are one TimetableEntry element per
                /// list item, in list order. A null list still produces the wrapper element, just
                /// empty, as does an empty list.
                /// </summary>
                private void Write10_MethodBaseTypeTimetable(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // The runtime type is read here but only consulted for the exact-type check
                    // when needType is false. A subclass of MethodBaseTypeTimetable therefore
                    // throws in that case.
                    System.Type type = o.GetType();
                    if (!needType) {
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    // The list is read once into a local. Each item is then taken by index, so the
                    // output order matches the list order exactly.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable)o).TimetableEntry;
                    if (a != null) {
                        for (int i0 = 0; i0 < ((System.Collections.ICollection)(a)).Count; i0++) {
                            // Items are passed with isNullable and needType both false. A null
                            // item therefore writes no tag at all and is silently skipped, and
                            // each non-null item goes through the type dispatch in
                            // Write2_TimeTableEntryBaseType.
                            Write2_TimeTableEntryBaseType(@"TimetableEntry", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)a[i0])), false, false);
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Dispatches a timetable entry to the writer for its concrete type, using exact
                /// type equality rather than "is". A class derived from, say, ChangeFlowType
                /// matches no branch and throws. The shown caller always passes needType false, so
                /// the dispatch block always runs for it.
                /// </summary>
                private void Write2_TimeTableEntryBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        // An object whose runtime type is exactly TimeTableEntryBaseType lands in
                        // this empty branch. The method then ends without writing any element for
                        // it.
                        if (t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)) {
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType)) {
                            // The concrete writer is called with needType true, so it adds
                            // xsi:type="ChangeSolventCompositionType". That attribute is what lets
                            // a reader tell the entry kinds apart under the shared TimetableEntry
                            // element name. isNullable is passed through unchanged.
                            Write9_ChangeSolventCompositionType(n, ns, (global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType)o, isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Pump.Serializer.ChangeFlowType)) {
                            // Same hand-off as above for flow changes. The xsi:type written is
                            // "ChangeFlowType".
                            Write8_ChangeFlowType(n, ns, (global::Agilent.LCDrivers.Pump.Serializer.ChangeFlowType)o, isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Pump.Serializer.ChangePressureType)) {
                            // Same hand-off for pressure changes. The xsi:type written is
                            // "ChangePressureType".
                            Write7_ChangePressureType(n, ns, (global::Agilent.LCDrivers.Pump.Serializer.ChangePressureType)o, isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Pump.Serializer.ChangeQuickMixSolventCompositionType)) {
                            // Same hand-off for quick-mix composition changes. The xsi:type
                            // written is "ChangeQuickMixSolventCompositionType".
                            Write6_Item(n, ns, (global::Agilent.LCDrivers.Pump.Serializer.ChangeQuickMixSolventCompositionType)o, isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)) {
                            // Same hand-off for external contact changes. This type lives in the
                            // LCBaseBO namespace rather than the Pump one.
                            Write5_ChangeExternalContacts(n, ns, (global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)o, isNullable, true);
                            return;
                        }
                        else
                            throw CreateUnknownTypeException(o);
                    }
                }
                
                /// <summary>
                /// Writes an external contact entry as the ObjectID attribute, then Time, Contact
                /// and ContactState child elements, in that order. Contact goes through
                /// Write3_ExtContactsEnum and ContactState through Write4_ExtContactsModeEnum.
                /// </summary>
                private void Write5_ChangeExternalContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeExternalContacts", @"");
                    // The attribute has to be written before any child element, because an
                    // XmlWriter cannot add attributes once element content has started. Moving
                    // this below the Time line would make writing fail.
                    WriteAttribute(@"ObjectID", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).@ObjectID);
                    // Time and ObjectID are read through a cast to the base entry type. The Time
                    // double is formatted invariantly, for example 1.25 becomes "1.25".
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).@Time));
                    WriteElementString(@"Contact", @"", Write3_ExtContactsEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)o).@Contact));
                    WriteElementString(@"ContactState", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)o).@ContactState));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the four contact members A to D to their literal names. Any other value
                /// throws with its number in invariant format.
                /// </summary>
                private string Write3_ExtContactsEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A: s = "ExtContact_A"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B: s = "ExtContact_B"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C: s = "ExtContact_C"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D: s = "ExtContact_D"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a quick-mix composition entry: the ObjectID attribute, Time, then
                /// PercentSolvent1 to PercentSolvent4. None of these has a Specified flag, so all
                /// four percentages are always written, and a value of 25.0 appears as "25".
                /// </summary>
                private void Write6_Item(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.ChangeQuickMixSolventCompositionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // As in the other writers, needType false rejects any runtime type other than
                    // exactly ChangeQuickMixSolventCompositionType.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.ChangeQuickMixSolventCompositionType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeQuickMixSolventCompositionType", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::Agilent.LCDrivers.Pump.Serializer.ChangeQuickMixSolventCompositionType)o).@ObjectID);
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ChangeQuickMixSolventCompositionType)o).@Time));
                    // The element order PercentSolvent1, 2, 3, 4 is fixed here. A reader expecting
                    // a sequence depends on it, so the lines should not be reordered.
                    WriteElementStringRaw(@"PercentSolvent1", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ChangeQuickMixSolventCompositionType)o).@PercentSolvent1));
                    WriteElementStringRaw(@"PercentSolvent2", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ChangeQuickMixSolventCompositionType)o).@PercentSolvent2));
                    WriteElementStringRaw(@"PercentSolvent3", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ChangeQuickMixSolventCompositionType)o).@PercentSolvent3));
                    WriteElementStringRaw(@"PercentSolvent4", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ChangeQuickMixSolventCompositionType)o).@PercentSolvent4));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a pressure change entry as the ObjectID attribute, Time and
                /// HighPressureLimit. Both numbers are always present.
                /// </summary>
                private void Write7_ChangePressureType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.ChangePressureType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.ChangePressureType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangePressureType", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::Agilent.LCDrivers.Pump.Serializer.ChangePressureType)o).@ObjectID);
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ChangePressureType)o).@Time));
                    // HighPressureLimit is written without a Specified check, so a default of 0 is
                    // emitted as "0" rather than omitted.
                    WriteElementStringRaw(@"HighPressureLimit", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ChangePressureType)o).@HighPressureLimit));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a flow change entry as the ObjectID attribute, Time and Flow. Both
                /// numbers are always written in invariant round-trip format.
                /// </summary>
                private void Write8_ChangeFlowType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.ChangeFlowType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.ChangeFlowType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeFlowType", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::Agilent.LCDrivers.Pump.Serializer.ChangeFlowType)o).@ObjectID);
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ChangeFlowType)o).@Time));
                    WriteElementStringRaw(@"Flow", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ChangeFlowType)o).@Flow));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a solvent composition entry: the ObjectID attribute, Time, PercentA to
                /// PercentD, and then CurveType only when CurveTypeSpecified is true.
                /// </summary>
                private void Write9_ChangeSolventCompositionType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeSolventCompositionType", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType)o).@ObjectID);
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType)o).@Time));
                    // The four percentages are always written in the order A, B, C, D. Nothing
                    // here checks that they add up to any total, so for example 60, 40, 0, 0 and
                    // 60, 60, 0, 0 are both written as given.
                    WriteElementStringRaw(@"PercentA", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType)o).@PercentA));
                    WriteElementStringRaw(@"PercentB", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType)o).@PercentB));
                    WriteElementStringRaw(@"PercentC", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType)o).@PercentC));
                    WriteElementStringRaw(@"PercentD", @"", System.Xml.XmlConvert.ToString((System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType)o).@PercentD));
                    // When CurveTypeSpecified is false, no CurveType element is written at all.
                    // The element then ends straight after PercentD.
                    if (((global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType)o).@CurveTypeSpecified) {
                        // CurveType is formatted with the XmlConvert.ToString overload that
                        // matches its declared type, and written raw like the percentages.
                        WriteElementStringRaw(@"CurveType", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.ChangeSolventCompositionType)o).@CurveType));
                    }
                    WriteEndElement(o);
                }
                /// <summary>
                /// InitCallbacks is abstract on XmlSerializationWriter, so this empty override is
                /// needed for the class to compile. No callbacks are registered.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            public partial class XmlSerializationReaderPumpMethod : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Each idNN field holds an element, attribute or type name used while reading.
                /// Read64_PumpMethod compares such a field to Reader.LocalName and NamespaceURI by
                /// reference, not by content, so a field only matches when it holds the very string
                /// instance the reader reports, taken from the same name table.
                /// </summary>
                private string id93_Characterization;
                private string id106_Mixer;
                private string id181_ObjectID;
                private string id143_Channel2SolventType;
                private string id84_GenericEmulationParameter;
                private string id15_StrokeMode;
                private string id45_Used;
                private string id125_Item;
                private string id52_VirtualSolventChannel;
                private string id123_FlowSensorSolventCalibrationID;
                private string id98_SeatCapVolume;
                private string id35_AutomaticPurge;
                private string id83_ISETV1Parameter;
                private string id119_SourceSamplerParams;
                private string id155_FRO;
                private string id142_Channel1UserName;
                private string id9_StopTime;
                private string id110_Pressure;
                private string id103_PumpCharacterization;
                private string id160_CompressibilityValueSet;
                private string id153_ThermalExpansion;
                private string id129_CorrectionValue_30_Percent;
                private string id150_SolventTypeID;
                private string id67_CreateContextType;
                private string id39_Enabled;
                private string id61_Definition;
                private string id85_TargetPump;
                private string id193_CurveType;
                private string id139_Deviation;
                private string id130_CorrectionValue_40_Percent;
                private string id88_SamplerDescription;
                private string id183_Contact;
                private string id30_PrimaryFlowRate;
                private string id34_CustomMixerType;
                private string id178_ChangePressureType;
                private string id21_SolventElement;
                private string id40_SolventSetup;
                private string id76_SelectedMixer;
                private string id99_SeatCapVolumeLabel;
                private string id92_UpperLimitParams;
                private string id177_ChangeFlowType;
                private string id89_DescriptionID;
                private string id36_MixerSelection;
                private string id137_ColumnFlowReadyConditionType;
                private string id8_Timetable;
                private string id97_SamplerParameterType;
                private string id152_CompressValues;
                private string id117_EnableTuning;
                private string id51_Channel;
                private string id53_ExtendedSolventType;
                private string id144_Channel2UserName;
                private string id14_UseSolventTypes;
                private string id120_ManualSelectSourcePumpParam;
                private string id187_PercentSolvent3;
                private string id182_Time;
                private string id157_FDR;
                private string id126_CorrectionValue_0_Percent;
                private string id111_TimetableCurveValue;
                private string id165_Contact2;
                private string id146_Percentage;
                private string id79_AutomaticPurgeValueSet;
                private string id190_PercentB;
                private string id148_Channel2ExtendedSolventType;
                private string id72_Type;
                private string id175_TimeTableEntryBaseType;
                private string id54_Name;
                private string id27_ExpectedMixerType;
                private string id42_QuickMixSolventChannels;
                private string id114_SourceSampler;
                private string id31_FastCompositionChange;
                private string id6_ModuleOptions;
                private string id32_FlowSensorSolventCalibration;
                private string id90_DefaultParams;
                private string id62_Item;
                private string id23_HighPressureLimit;
                private string id58_Mode;
                private string id124_Item;
                private string id154_ThermalExpansionType;
                private string id73_Serial;
                private string id149_SolventTypeDefinitionType;
                private string id87_DelayVolume;
                private string id115_ManualSelectSolventModel;
                private string id170_PostTimeValue;
                private string id49_VirtualChannel;
                private string id4_schemaVersion;
                private string id174_TimetableEntry;
                private string id168_PostTimeParams;
                private string id20_SolventComposition;
                private string id78_AutomaticPurgeMode;
                private string id173_StopTimeValue;
                private string id128_CorrectionValue_20_Percent;
                private string id95_ModuleCharacterization;
                private string id147_Channel1ExtendedSolventType;
                private string id43_QuickMixSolventChannel;
                private string id132_CorrectionValue_60_Percent;
                private string id41_QuickMixSolventCompositionType;
                private string id13_Flow;
                private string id122_Item;
                private string id104_Solvent1;
                private string id1_PumpMethod;
                private string id101_ISETModel;
                private string id100_Version;
                private string id46_Percent;
                private string id69_CreationTime;
                private string id169_PostTimeMode;
                private string id192_PercentD;
                private string id12_ExtContacts;
                private string id57_ConcentrationMode;
                private string id151_SolventName;
                private string id172_StopTimeMode;
                private string id18_CompressA;
                private string id140_SolventElementType;
                private string id19_CompressB;
                private string id158_CompressibilityType;
                private string id65_SolventStripes;
                private string id176_ChangeSolventCompositionType;
                private string id116_DelayVolumeOffset;
                private string id112_ISET1Model;
                private string id81_Model;
                private string id102_PumpDescription;
                private string id135_CorrectionValue_90_Percent;
                private string id141_Channel1SolventType;
                private string id3_ModuleType;
                private string id108_Compressibility1;
                private string id25_FlowRampDown;
                private string id136_CorrectionValue_100_Percent;
                private string id145_SelectedSolventChannel;
                private string id138_ColumnFlowReadyConditionMode;
                private string id63_IsPure;
                private string id162_AutomaticStrokeCalculation;
                private string id77_AutomaticPurgeType;
                private string id180_ChangeExternalContacts;
                private string id37_QuickMix;
                private string id107_PumpParameterType;
                private string id59_GenericMode;
                private string id55_StockConcentration;
                private string id64_CRC;
                private string id188_PercentSolvent4;
                private string id186_PercentSolvent2;
                private string id2_Item;
                private string id185_PercentSolvent1;
                private string id74_Revision;
                private string id163_StrokeValue;
                private string id28_OperationMode;
                private string id7_ConfigurationXml;
                private string id66_Context;
                private string id131_CorrectionValue_50_Percent;
                private string id16_StrokeA;
                private string id17_StrokeB;
                private string id184_ContactState;
                private string id159_CompressibilityMode;
                private string id48_VirtualChannels;
                private string id70_Comment;
                private string id71_Module;
                private string id38_QuickMixType;
                private string id109_Compressibility2;
                private string id96_SyringeVolume;
                private string id60_SolventDescription;
                private string id161_MinimumStrokeType;
                private string id50_VirtualChannelType;
                private string id26_PrimaryChannel;
                private string id121_SourcePumpParams;
                private string id22_LowPressureLimit;
                private string id47_QuickMixSolventSetupType;
                private string id118_ManualSelectSourceSamplerParam;
                private string id29_ColumnFlowReadyCondition;
                private string id11_Main;
                private string id10_PostTime;
                private string id167_Contact4;
                private string id82_Manufacturer;
                private string id156_FDEL;
                private string id127_CorrectionValue_10_Percent;
                private string id94_SamplerCharacterization;
                private string id164_Contact1;
                private string id189_PercentA;
                private string id105_Solvent2;
                private string id5_schemaSI;
                private string id113_SourcePump;
                private string id86_TargetSampler;
                private string id68_OperatorName;
                private string id56_FinalConcentration;
                private string id166_Contact3;
                private string id24_MaximumFlowRamp;
                private string id75_MixerSelectionType;
                private string id191_PercentC;
                private string id133_CorrectionValue_70_Percent;
                private string id171_StopTimeParams;
                private string id80_EmulationModeType;
                private string id134_CorrectionValue_80_Percent;
                private string id33_EmulationMode;
                private string id44_QuickMixSolventChannelType;
                private string id179_Item;
                private string id91_LowerLimitParams;

                /// <summary>
                /// Entry point for reading a whole document. It accepts only a root element named
                /// by id1_PumpMethod in the namespace held by id2_Item, and parses it with
                /// Read63_PumpMethod.
                /// </summary>
                public object Read64_PumpMethod() {
                    object o = null;
                    // MoveToContent skips the XML declaration, whitespace, comments and processing
                    // instructions, so the checks below see the first real node.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // The casts to object force reference comparison. Two equal strings that
                        // are separate instances would fail this test.
                        if (((object) Reader.LocalName == (object) id1_PumpMethod) && ((object) Reader.NamespaceURI == (object) id2_Item)) {
                            // The arguments false and true are passed on to Read63_PumpMethod
                            // unchanged. Its return value becomes the result.
                            o = Read63_PumpMethod(false, true);
                        }
                        else {
                            // A root element with any other name or namespace is rejected with an
                            // exception instead of being skipped.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // A non-element node here, such as text at the top level, is handed to
                        // UnknownNode with ":PumpMethod" as the expected name. No exception is
                        // raised on this path, so o stays null.
                        UnknownNode(null, @":PumpMethod");
                    }
                    // Returns the parsed object, or null when the reader was not positioned on an
                    // element.
                    return (object)o;
                }
            }
        }
    }
}

#pragma warning restore 1591
