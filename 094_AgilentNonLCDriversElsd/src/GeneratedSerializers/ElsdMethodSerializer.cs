/*
 * Converts ElsdMethod objects to and from XML through the XmlSerializer pipeline, using dedicated
 * per-type reader and writer methods instead of reflection. Create and the contract's
 * GetSerializer both hand out the sealed ElsdMethodSerializer. Its Serialize and Deserialize cast
 * the supplied writer or reader to the classes here and call one top-level entry point on each.
 * The writer walks the object depth first: attributes, then child elements in a fixed order, with
 * enums turned into their XML names. The reader reverses this by matching names by reference
 * against strings that InitIDs atomized in the reader's NameTable, so InitIDs must run before any
 * Read method. Timetable entries are polymorphic and carry an xsi:type that selects the concrete
 * change type on both sides.
 */
namespace GeneratedSerializers {
    public static class ElsdMethodSerializer {
        /// <summary>
        /// Returns a new serializer on every call with nothing cached; the result is the same
        /// sealed type that GetSerializer and TypedSerializers hand out.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new ElsdMethodSerializer.Content.ElsdMethodSerializer();
        }
        /// <summary>
        /// Holds the writer, reader, serializer and contract classes. Because it is private,
        /// outside code reaches it only through Create, which returns its serializer typed as the
        /// framework base class.
        /// </summary>
        private static class Content {
            /// <summary>
            /// Writes through the base XmlSerializationWriter helpers. Each method takes its
            /// element name n and namespace ns from the caller, so one method can write a type
            /// under whatever element name the parent uses, for example Stoptime or Posttime.
            /// </summary>
            public class XmlSerializationWriterElsdMethod : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Top-level entry, reached from ElsdMethodSerializer.Serialize. A null root still
                /// produces a document: an empty ElsdMethod element. Because Read18 is called with
                /// isNullable false, the reader turns that element back into an ElsdMethod with
                /// default values, not into null.
                /// </summary>
                public void Write19_ElsdMethod(object o) {
                    WriteStartDocument();
                    // WriteStartDocument has already run at this point, so the empty-tag branch
                    // also yields a complete document.
                    if (o == null) {
                        WriteEmptyTag(@"ElsdMethod", @"");
                        return;
                    }
                    TopLevelElement();
                    // The cast throws InvalidCastException when the object is not an ElsdMethod.
                    // needType false then makes Write18 reject subclasses as well, so only an
                    // object whose type is exactly ElsdMethod gets through.
                    Write18_ElsdMethod(@"ElsdMethod", @"", ((global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod)o), false, false);
                }
                
                /// <summary>
                /// Writes one ElsdMethod as element n. The sequence below fixes the child order in
                /// the output: two attributes, then ConfigurationXml, Timetable, three doubles, two
                /// enums, four nested parameter objects and the two autozero settings. Read18
                /// accepts these children in any order, but reordering these calls changes the
                /// shape of every document written.
                /// </summary>
                private void Write18_ElsdMethod(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod o, bool isNullable, bool needType) {
                    // A null object writes nothing unless isNullable is set, in which case an
                    // element marked xsi:nil is produced. Every call in this file passes false, so
                    // null members are simply left out of the output.
                    if (((object)o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // With needType false, the runtime type must equal the declared type exactly.
                    // A derived object throws here, because this method writes only the declared
                    // members.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod)) throw CreateUnknownTypeException(o);
                    }
                    // The start tag is opened before any attribute, because WriteAttribute
                    // attaches to the element most recently started.
                    WriteStartElement(n, ns, o, false, null);
                    // Writes xsi:type only when needType is true; no call in this file requests
                    // that for ElsdMethod.
                    if (needType) WriteXsiType(null, @"");
                    // ModuleType and schemaVersion are written as attributes, so they must come
                    // before any child element. Read18 picks them up again in its attribute pass.
                    WriteAttribute(@"ModuleType", @"", ((string)o.@ModuleType));
                    WriteAttribute(@"schemaVersion", @"", ((string)o.@schemaVersion));
                    // ConfigurationXml is written as escaped text, so any markup it holds becomes
                    // character data that Read18 reads back as one string.
                    WriteElementString(@"ConfigurationXml", @"", ((string)o.@ConfigurationXml));
                    // Timetable has its own method, which writes the wrapper element and one
                    // TimetableEntry child per list item. A null Timetable leaves the wrapper out
                    // entirely.
                    Write8_MethodBaseTypeTimetable(@"Timetable", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable)o.@Timetable), false, false);
                    // Doubles go through XmlConvert.ToString, which formats independently of
                    // culture. For example 0.5 is written as 0.5 even where the machine culture
                    // uses a comma, and positive infinity becomes INF. WriteElementStringRaw
                    // writes that text without further escaping.
                    WriteElementStringRaw(@"Temperature", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@Temperature)));
                    WriteElementStringRaw(@"Gain", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@Gain)));
                    WriteElementStringRaw(@"Offset", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@Offset)));
                    // Enums pass through the Write*_ helpers, which return the XML name or throw
                    // for any value that is not a declared member.
                    WriteElementString(@"SampleTime", @"", Write10_SampleTimeEnumType(((global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType)o.@SampleTime)));
                    // NoiseFilter uses the same helper as ChangeNoiseFilterType entries, so the
                    // method-level value and the timetable changes share one set of strings.
                    WriteElementString(@"NoiseFilter", @"", Write4_NoiseFilterEnumType(((global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType)o.@NoiseFilter)));
                    // The four parameter objects are nested elements. Each helper writes its own
                    // start and end tags, and writes the optional values inside only when their
                    // *Specified flags are set.
                    Write12_StopTimeParams(@"Stoptime", @"", ((global::Agilent.NonLCDrivers.Elsd.Serializer.StopTimeParams)o.@Stoptime), false, false);
                    Write14_PostTimeParams(@"Posttime", @"", ((global::Agilent.NonLCDrivers.Elsd.Serializer.PostTimeParams)o.@Posttime), false, false);
                    Write15_PressureNotReadyType(@"PressureNotReady", @"", ((global::Agilent.NonLCDrivers.Elsd.Serializer.PressureNotReadyType)o.@PressureNotReady), false, false);
                    Write16_TemperatureNotReadyType(@"TemperatureNotReady", @"", ((global::Agilent.NonLCDrivers.Elsd.Serializer.TemperatureNotReadyType)o.@TemperatureNotReady), false, false);
                    // XmlConvert.ToString(bool) writes the lowercase tokens true or false.
                    WriteElementStringRaw(@"AutozeroBeforeRun", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@AutozeroBeforeRun)));
                    // The text comes from Write17_Item and is parsed back by Read17_Item, so both
                    // switches must list the same three strings.
                    WriteElementString(@"AutozeroAfterGainChange", @"", Write17_Item(((global::Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType)o.@AutozeroAfterGainChange)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each of the three declared members to text identical to its name. Any other
                /// value, for example the integer 7 cast to the enum, reaches default. There it is
                /// widened to Int64 and formatted with the invariant culture, so the exception
                /// reports 7.
                /// </summary>
                private string Write17_Item(global::Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType.@Free: s = @"Free"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType.@Autozero: s = @"Autozero"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType.@Append: s = @"Append"; break;
                        // The cast to Int64 lets one formatting path cover any underlying enum
                        // size, including negative values.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType");
                    }
                    return s;
                }
                
                /// <summary>
                /// Always writes Enable, and writes MaxDeviation only when MaxDeviationSpecified is
                /// true. Example: Enable true, MaxDeviation 2.0 and MaxDeviationSpecified false
                /// produce only &lt;Enable&gt;true&lt;/Enable&gt;. Reading that back leaves
                /// MaxDeviation at 0 and the flag false, so the 2.0 does not survive the round
                /// trip.
                /// </summary>
                private void Write16_TemperatureNotReadyType(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.TemperatureNotReadyType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.TemperatureNotReadyType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    // Writes the type name only on request. Write18 always passes needType false,
                    // so TemperatureNotReady never carries an xsi:type.
                    if (needType) WriteXsiType(@"TemperatureNotReadyType", @"");
                    WriteElementStringRaw(@"Enable", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@Enable)));
                    // The Specified flag gates the optional element, and Read16 sets the flag back
                    // to true whenever the element is present, so the flag round-trips with the
                    // value.
                    if (o.@MaxDeviationSpecified) {
                        WriteElementStringRaw(@"MaxDeviation", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@MaxDeviation)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Follows the same pattern as the temperature writer, but with two optional
                /// doubles, Value and MaxDeviation. Each has its own Specified flag, independent of
                /// the other, so all four combinations of present and absent can be written and
                /// read back.
                /// </summary>
                private void Write15_PressureNotReadyType(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.PressureNotReadyType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.PressureNotReadyType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PressureNotReadyType", @"");
                    // Enable has no Specified flag and is always written, even when false.
                    WriteElementStringRaw(@"Enable", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@Enable)));
                    if (o.@ValueSpecified) {
                        WriteElementStringRaw(@"Value", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@Value)));
                    }
                    if (o.@MaxDeviationSpecified) {
                        WriteElementStringRaw(@"MaxDeviation", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@MaxDeviation)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Always writes PostTimeMode, and writes PostTimeValue only when
                /// PostTimeValueSpecified is set. The mode and the value are not linked here:
                /// PostTime_Off with a specified value still writes that value.
                /// </summary>
                private void Write14_PostTimeParams(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.PostTimeParams o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.PostTimeParams)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PostTimeParams", @"");
                    // Write13_PostTimeMode throws for an undeclared enum value before the
                    // PostTimeMode element is written, but after this object's start tag has been
                    // emitted.
                    WriteElementString(@"PostTimeMode", @"", Write13_PostTimeMode(((global::Agilent.NonLCDrivers.Elsd.Serializer.PostTimeMode)o.@PostTimeMode)));
                    // The value element is included or left out according to the flag alone,
                    // whatever the value is; a specified 0 is still written.
                    if (o.@PostTimeValueSpecified) {
                        WriteElementStringRaw(@"PostTimeValue", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@PostTimeValue)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two declared PostTimeMode members to their own names. Any other numeric
                /// value throws, with the number formatted in invariant form.
                /// </summary>
                private string Write13_PostTimeMode(global::Agilent.NonLCDrivers.Elsd.Serializer.PostTimeMode v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.PostTimeMode.@PostTime_Off: s = @"PostTime_Off"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.PostTimeMode.@PostTime_Set: s = @"PostTime_Set"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.NonLCDrivers.Elsd.Serializer.PostTimeMode");
                    }
                    return s;
                }
                
                /// <summary>
                /// Always writes StopTimeMode, and writes StopTimeValue only when
                /// StopTimeValueSpecified is set, mirroring Write14 for the Stoptime member.
                /// </summary>
                private void Write12_StopTimeParams(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.StopTimeParams o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.StopTimeParams)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"StopTimeParams", @"");
                    WriteElementString(@"StopTimeMode", @"", Write11_StopTimeModeEnum(((global::Agilent.NonLCDrivers.Elsd.Serializer.StopTimeModeEnum)o.@StopTimeMode)));
                    // As in Write14, the flag alone decides whether the value is written; the
                    // chosen mode plays no part in it.
                    if (o.@StopTimeValueSpecified) {
                        WriteElementStringRaw(@"StopTimeValue", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@StopTimeValue)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps between StopTimeModeEnum and its text. Read11_StopTimeModeEnum must list
                /// the same two strings, or a value written here cannot be read back.
                /// </summary>
                private string Write11_StopTimeModeEnum(global::Agilent.NonLCDrivers.Elsd.Serializer.StopTimeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.StopTimeModeEnum.@StopTime_AsPump: s = @"StopTime_AsPump"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.StopTimeModeEnum.@StopTime_Set: s = @"StopTime_Set"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.NonLCDrivers.Elsd.Serializer.StopTimeModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps NoiseFilterEnumType members to XML text. Apart from Off, the member names
                /// carry an Item prefix that the text drops, so Item0_5_s is written as 0_5_s. The
                /// mapping serves both the method-level NoiseFilter and ChangeNoiseFilterType
                /// entries, so a change here affects both.
                /// </summary>
                private string Write4_NoiseFilterEnumType(global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Off: s = @"Off"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item0_5_s: s = @"0_5_s"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item1_s: s = @"1_s"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item2_s: s = @"2_s"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item3_s: s = @"3_s"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item4_s: s = @"4_s"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item5_s: s = @"5_s"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item6_s: s = @"6_s"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item7_s: s = @"7_s"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item8_s: s = @"8_s"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item9_s: s = @"9_s"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item10_s: s = @"10_s"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType");
                    }
                    return s;
                }
                
                /// <summary>
                /// Uses the same scheme for SampleTimeEnumType: each member loses its Item prefix
                /// in the text, so Item100_ms_10_Hz is written as 100_ms_10_Hz. The order of the
                /// cases does not affect the output, because each member maps to exactly one
                /// string.
                /// </summary>
                private string Write10_SampleTimeEnumType(global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item33_ms_30_Hz: s = @"33_ms_30_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item50_ms_20_Hz: s = @"50_ms_20_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item100_ms_10_Hz: s = @"100_ms_10_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item200_ms_5_Hz: s = @"200_ms_5_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item300_ms_3_33_Hz: s = @"300_ms_3_33_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item400_ms_2_5_Hz: s = @"400_ms_2_5_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item500_ms_2_Hz: s = @"500_ms_2_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item600_ms_1_67_Hz: s = @"600_ms_1_67_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item800_ms_1_25_Hz: s = @"800_ms_1_25_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item1000_ms_1_Hz: s = @"1000_ms_1_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item1500_ms_0_67_Hz: s = @"1500_ms_0_67_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item2000_ms_0_5_Hz: s = @"2000_ms_0_5_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item3000_ms_0_33_Hz: s = @"3000_ms_0_33_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item17_ms_60_Hz: s = @"17_ms_60_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item20_ms_50_Hz: s = @"20_ms_50_Hz"; break;
                        case global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item25_ms_40_Hz: s = @"25_ms_40_Hz"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the Timetable wrapper and one TimetableEntry element per list item, in
                /// list order. A null TimetableEntry list still produces an empty Timetable
                /// element, which reads back as an empty list rather than null because Read8
                /// creates the list up front.
                /// </summary>
                private void Write8_MethodBaseTypeTimetable(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    // The list is read into a local once, and each entry is written through the
                    // polymorphic Write2 dispatcher.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)o.@TimetableEntry);
                    if (a != null) {
                        for (int ia = 0; ia < a.Count; ia++) {
                            // needType false makes Write2 inspect the runtime type and choose the
                            // concrete writer. A null list item writes nothing, because isNullable
                            // is false.
                            Write2_TimeTableEntryBaseType(@"TimetableEntry", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)a[ia]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Dispatches a timetable entry on its exact runtime type to one of four concrete
                /// writers, always passing needType true. Each entry therefore carries an xsi:type
                /// naming its concrete type, for example ChangeGainType, which Read2 uses to choose
                /// the type when reading. Any other type, including a further subclass of one of
                /// the four, throws CreateUnknownTypeException.
                /// </summary>
                private void Write2_TimeTableEntryBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) == (object)typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)) {
                        }
                        else if ((object)(t) == (object)typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeTemperatureType)) {
                            // isNullable is passed through unchanged. needType true both skips the
                            // exact-type check in the concrete writer and triggers WriteXsiType.
                            Write7_ChangeTemperatureType(n, ns, ((global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeTemperatureType)o), isNullable, true);
                            return;
                        }
                        else if ((object)(t) == (object)typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeGainType)) {
                            // Same hand-off for gain changes; the concrete writer emits the
                            // ChangeGainType xsi:type.
                            Write6_ChangeGainType(n, ns, ((global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeGainType)o), isNullable, true);
                            return;
                        }
                        else if ((object)(t) == (object)typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeNoiseFilterType)) {
                            // Same hand-off for noise-filter changes.
                            Write5_ChangeNoiseFilterType(n, ns, ((global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeNoiseFilterType)o), isNullable, true);
                            return;
                        }
                        else if ((object)(t) == (object)typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeOffsetType)) {
                            // Same hand-off for offset changes, the last type that is recognized
                            // before the exception branch.
                            Write3_ChangeOffsetType(n, ns, ((global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeOffsetType)o), isNullable, true);
                            return;
                        }
                        else
                            throw CreateUnknownTypeException(o);
                    }
                }
                
                /// <summary>
                /// Writes a ChangeOffsetType entry: the ObjectID attribute, then Time and Offset as
                /// invariant-formatted doubles. It is called from Write2 with needType true, so the
                /// element carries xsi:type ChangeOffsetType.
                /// </summary>
                private void Write3_ChangeOffsetType(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeOffsetType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeOffsetType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeOffsetType", @"");
                    // ObjectID is an attribute and must come before the child elements. All four
                    // change types share this layout: ObjectID, then Time, then one value.
                    WriteAttribute(@"ObjectID", @"", ((string)o.@ObjectID));
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@Time)));
                    WriteElementStringRaw(@"Offset", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@Offset)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a ChangeNoiseFilterType entry. Its NoiseFilter uses the same Write4
                /// mapping as the method-level NoiseFilter, so both use one set of strings.
                /// </summary>
                private void Write5_ChangeNoiseFilterType(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeNoiseFilterType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeNoiseFilterType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeNoiseFilterType", @"");
                    // Like the other change types, ObjectID is written as an attribute before the
                    // Time element.
                    WriteAttribute(@"ObjectID", @"", ((string)o.@ObjectID));
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@Time)));
                    WriteElementString(@"NoiseFilter", @"", Write4_NoiseFilterEnumType(((global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType)o.@NoiseFilter)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a ChangeGainType entry with Time and Gain. Neither double has a Specified
                /// flag, so both are always written: Time 1.5 with Gain 0 still gives
                /// &lt;Time&gt;1.5&lt;/Time&gt;&lt;Gain&gt;0&lt;/Gain&gt;.
                /// </summary>
                private void Write6_ChangeGainType(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeGainType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeGainType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeGainType", @"");
                    // ObjectID comes first because attributes cannot follow child elements.
                    WriteAttribute(@"ObjectID", @"", ((string)o.@ObjectID));
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@Time)));
                    WriteElementStringRaw(@"Gain", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@Gain)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a ChangeTemperatureType entry with Time and Temperature, the fourth of
                /// the types that Write2 accepts.
                /// </summary>
                private void Write7_ChangeTemperatureType(string n, string ns, global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeTemperatureType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeTemperatureType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeTemperatureType", @"");
                    // The attribute is written before both doubles, matching Read7's attribute
                    // pass followed by its element loop.
                    WriteAttribute(@"ObjectID", @"", ((string)o.@ObjectID));
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@Time)));
                    WriteElementStringRaw(@"Temperature", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@Temperature)));
                    WriteEndElement(o);
                }
                
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads the XML back into objects. Each complex-type method follows the same steps:
            /// validate xsi:type, create the object, scan the attributes, return early on an empty
            /// element, then loop over the children until the end tag. Each known child is consumed
            /// at most once, and everything else is passed to UnknownNode.
            /// </summary>
            public class XmlSerializationReaderElsdMethod : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Atomized names set by InitIDs. The Read methods compare them by reference with
                /// Reader.LocalName and NamespaceURI, which works only because both come from the
                /// same NameTable. A string with the same text that was not atomized there would
                /// fail every match.
                /// </summary>
                string id26_StopTimeParams;
                string id22_Value;
                string id33_ChangeNoiseFilterType;
                string id30_TimeTableEntryBaseType;
                string id20_MaxDeviation;
                string id18_TemperatureNotReadyType;
                string id36_Time;
                string id16_AutozeroBeforeRun;
                string id27_StopTimeMode;
                string id1_ElsdMethod;
                string id25_PostTimeValue;
                string id34_ChangeOffsetType;
                string id7_Temperature;
                string id24_PostTimeMode;
                string id13_Posttime;
                string id4_schemaVersion;
                string id5_ConfigurationXml;
                string id23_PostTimeParams;
                string id12_Stoptime;
                string id29_TimetableEntry;
                string id2_Item;
                string id11_NoiseFilter;
                string id15_TemperatureNotReady;
                string id19_Enable;
                string id21_PressureNotReadyType;
                string id10_SampleTime;
                string id6_Timetable;
                string id9_Offset;
                string id31_ChangeTemperatureType;
                string id14_PressureNotReady;
                string id35_ObjectID;
                string id17_AutozeroAfterGainChange;
                string id3_ModuleType;
                string id8_Gain;
                string id28_StopTimeValue;
                string id32_ChangeGainType;
                
                /// <summary>
                /// Entry point, called from ElsdMethodSerializer.Deserialize. It skips to the first
                /// content node. If that node is an element, it must be ElsdMethod in the id2_Item
                /// namespace, or CreateUnknownNodeException is thrown. A non-element node is handed
                /// to UnknownNode, and the method returns null.
                /// </summary>
                public object Read19_ElsdMethod() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if (((object) Reader.LocalName == (object)id1_ElsdMethod) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            // isNullable false means xsi:nil on the root is not treated as null,
                            // while checkType true still validates any xsi:type.
                            o = Read18_ElsdMethod(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // On this path o stays null, so the caller receives null instead of an
                        // exception.
                        UnknownNode(null, @":ElsdMethod");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Builds an ElsdMethod. paramsRead has 15 slots, one per member in declaration
                /// order: 0 and 1 for ConfigurationXml and Timetable, 2 and 3 for the two
                /// attributes, and 4 to 14 for the remaining elements. Once a slot is true, a
                /// repeated element falls through to UnknownNode, so with two Gain children only
                /// the first value is kept.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod Read18_ElsdMethod(bool isNullable, bool checkType) {
                    // xsi:type is fetched only when checkType is set. For ElsdMethod it is
                    // accepted when it is absent, or when both its name and its namespace are
                    // id2_Item; anything else throws.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull is consulted only for nullable calls. When it finds xsi:nil, the
                    // method returns null once the type check has passed.
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    // The null check comes after the type check, so a nil element with a wrong
                    // xsi:type still throws.
                    if (isNull) return null;
                    global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod o;
                    o = new global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod();
                    // The index of each slot is fixed by member order, so the numbers in the
                    // checks below must stay in step with that layout.
                    bool[] paramsRead = new bool[15];
                    // In the attribute pass, ModuleType and schemaVersion are taken as raw
                    // strings, and xmlns declarations are ignored. Any other attribute goes to
                    // UnknownNode, together with the list of expected names.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[2] && ((object) Reader.LocalName == (object)id3_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ModuleType = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id4_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@schemaVersion = Reader.Value;
                            paramsRead[3] = true;
                        }
                        else if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
                            UnknownNode(o, @":ModuleType, :schemaVersion");
                        }
                    }
                    // MoveToElement moves the reader from the last attribute back to the element
                    // node, where IsEmptyElement and ReadStartElement need it to be.
                    Reader.MoveToElement();
                    // A self-closing element has no children to read. Skip consumes it, and every
                    // element member keeps its default, for example Gain 0 and AutozeroBeforeRun
                    // false, while any attributes already read are kept.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // ReadStartElement consumes the start tag, and MoveToContent then skips
                    // whitespace, comments and processing instructions to reach the first child.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // whileIterations0 and readerCount0 are passed to CheckReaderCount so the base
                    // class can detect a loop that has stopped advancing the reader.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // The loop ends at this element's end tag or at the end of input (NodeType
                    // None). ReadEndElement afterwards consumes the end tag.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id5_ConfigurationXml) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ConfigurationXml is read as plain text with ReadElementString,
                                // so any markup inside it must be escaped in the document. A child
                                // element inside it makes ReadElementString throw.
                                o.@ConfigurationXml = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id6_Timetable) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Nested complex members recurse with isNullable false and
                                // checkType true. The callee consumes the whole subtree, including
                                // its end tag, and leaves the reader on the next sibling.
                                o.@Timetable = Read8_MethodBaseTypeTimetable(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id7_Temperature) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Temperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id8_Gain) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Gain = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id9_Offset) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Offset = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id10_SampleTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Read10_SampleTimeEnumType matches the enum text exactly; an
                                // unknown or differently cased string throws.
                                o.@SampleTime = Read10_SampleTimeEnumType(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id11_NoiseFilter) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The method-level NoiseFilter and the ChangeNoiseFilterType
                                // entries share Read4, so both accept the same strings.
                                o.@NoiseFilter = Read4_NoiseFilterEnumType(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id12_Stoptime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Stoptime and Posttime use separate readers even though their
                                // shapes are alike, because each one fills its own parameter type.
                                o.@Stoptime = Read12_StopTimeParams(false, true);
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id13_Posttime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Posttime = Read14_PostTimeParams(false, true);
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id14_PressureNotReady) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // If PressureNotReady is absent, the member keeps whatever the
                                // ElsdMethod constructor set; this reader never assigns null
                                // itself.
                                o.@PressureNotReady = Read15_PressureNotReadyType(false, true);
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id15_TemperatureNotReady) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TemperatureNotReady = Read16_TemperatureNotReadyType(false, true);
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id16_AutozeroBeforeRun) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0 and trims
                                // surrounding whitespace, so a document containing 1 reads as true
                                // even though the writer emits true.
                                o.@AutozeroBeforeRun = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object) Reader.LocalName == (object)id17_AutozeroAfterGainChange) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Read17_Item throws on any text other than the three names that
                                // Write17_Item produces.
                                o.@AutozeroAfterGainChange = Read17_Item(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else {
                                // An element that matches no member, or that repeats one already
                                // read, is passed to UnknownNode, which consumes it so the loop
                                // can move on.
                                UnknownNode(o, @":ConfigurationXml, :Timetable, :Temperature, :Gain, :Offset, :SampleTime, :NoiseFilter, :Stoptime, :Posttime, :PressureNotReady, :TemperatureNotReady, :AutozeroBeforeRun, :AutozeroAfterGainChange");
                            }
                        }
                        else {
                            // Non-element content, such as text between children, also goes to
                            // UnknownNode, because MoveToContent skips only whitespace, comments
                            // and processing instructions.
                            UnknownNode(o, @":ConfigurationXml, :Timetable, :Temperature, :Gain, :Offset, :SampleTime, :NoiseFilter, :Stoptime, :Posttime, :PressureNotReady, :TemperatureNotReady, :AutozeroBeforeRun, :AutozeroAfterGainChange");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the closing tag, leaving the reader after this element for the
                    // caller.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write17_Item. The switch is case-sensitive and compares the whole
                /// string, so only Free, Autozero and Append are accepted. Anything else throws
                /// CreateUnknownConstantException, which names the enum type.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType Read17_Item(string s) {
                    switch (s) {
                        case @"Free": return global::Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType.@Free;
                        case @"Autozero": return global::Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType.@Autozero;
                        case @"Append": return global::Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType.@Append;
                    }
                    throw CreateUnknownConstantException(s, typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.AutozeroAfterGainChangeEnumType));
                }
                
                /// <summary>
                /// Reads a TemperatureNotReadyType. The type declares no attributes, so every
                /// attribute that is not an xmlns declaration goes to UnknownNode. The paramsRead
                /// slots are 0 for Enable and 1 for MaxDeviation.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.TemperatureNotReadyType Read16_TemperatureNotReadyType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // An xsi:type, if present, must name TemperatureNotReadyType in the id2_Item
                    // namespace. Write16 never writes one for this member, so xsiType is normally
                    // null here.
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id18_TemperatureNotReadyType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.NonLCDrivers.Elsd.Serializer.TemperatureNotReadyType o;
                    o = new global::Agilent.NonLCDrivers.Elsd.Serializer.TemperatureNotReadyType();
                    // Two slots, one per child element, so a repeated Enable or MaxDeviation is
                    // passed to UnknownNode instead of overwriting the first value.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    // An empty <TemperatureNotReady/> yields Enable false and
                    // MaxDeviationSpecified false.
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id19_Enable) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Enable is not optional in the object but may be missing from the
                                // document; if so, it stays false.
                                o.@Enable = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id20_MaxDeviation) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The flag follows the presence of the element, not its value:
                                // <MaxDeviation>0</MaxDeviation> still sets MaxDeviationSpecified
                                // to true, so the 0 is written again on the next save.
                                o.@MaxDeviationSpecified = true;
                                o.@MaxDeviation = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":Enable, :MaxDeviation");
                            }
                        }
                        else {
                            UnknownNode(o, @":Enable, :MaxDeviation");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a PressureNotReadyType, with slot 0 for Enable, 1 for Value and 2 for
                /// MaxDeviation. Each optional double sets its own flag when present, so a document
                /// holding only Enable and MaxDeviation gives ValueSpecified false and
                /// MaxDeviationSpecified true.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.PressureNotReadyType Read15_PressureNotReadyType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id21_PressureNotReadyType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.NonLCDrivers.Elsd.Serializer.PressureNotReadyType o;
                    o = new global::Agilent.NonLCDrivers.Elsd.Serializer.PressureNotReadyType();
                    // Three slots for the three children; none of them is an attribute, so no slot
                    // is used in the attribute pass.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
                            UnknownNode(o);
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
                    int readerCount2 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id19_Enable) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // A missing Enable leaves the default false, as in the temperature
                                // reader.
                                o.@Enable = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id22_Value) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ValueSpecified = true;
                                o.@Value = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id20_MaxDeviation) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MaxDeviationSpecified = true;
                                // MaxDeviation shares its atomized name with the temperature
                                // reader, because InitIDs adds each distinct name once.
                                o.@MaxDeviation = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode(o, @":Enable, :Value, :MaxDeviation");
                            }
                        }
                        else {
                            UnknownNode(o, @":Enable, :Value, :MaxDeviation");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads PostTimeParams, with slot 0 for PostTimeMode and slot 1 for PostTimeValue.
                /// A missing PostTimeMode element leaves the enum at its default value instead of
                /// failing.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.PostTimeParams Read14_PostTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id23_PostTimeParams && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.NonLCDrivers.Elsd.Serializer.PostTimeParams o;
                    o = new global::Agilent.NonLCDrivers.Elsd.Serializer.PostTimeParams();
                    // Two slots, in the same order as the members that Write14 emits.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations3 = 0;
                    int readerCount3 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id24_PostTimeMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The mode text is parsed by Read13_PostTimeMode, which accepts
                                // only the two names that Write13 produces.
                                o.@PostTimeMode = Read13_PostTimeMode(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id25_PostTimeValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // PostTimeValueSpecified follows the presence of the element,
                                // which is the same condition Write14 uses when writing.
                                o.@PostTimeValueSpecified = true;
                                o.@PostTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":PostTimeMode, :PostTimeValue");
                            }
                        }
                        else {
                            UnknownNode(o, @":PostTimeMode, :PostTimeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write13_PostTimeMode; it accepts exactly PostTime_Off and
                /// PostTime_Set.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.PostTimeMode Read13_PostTimeMode(string s) {
                    switch (s) {
                        case @"PostTime_Off": return global::Agilent.NonLCDrivers.Elsd.Serializer.PostTimeMode.@PostTime_Off;
                        case @"PostTime_Set": return global::Agilent.NonLCDrivers.Elsd.Serializer.PostTimeMode.@PostTime_Set;
                    }
                    throw CreateUnknownConstantException(s, typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.PostTimeMode));
                }
                
                /// <summary>
                /// Reads StopTimeParams with the same two-slot layout as Read14: StopTimeMode
                /// first, then the optional StopTimeValue with its Specified flag.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.StopTimeParams Read12_StopTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id26_StopTimeParams && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.NonLCDrivers.Elsd.Serializer.StopTimeParams o;
                    o = new global::Agilent.NonLCDrivers.Elsd.Serializer.StopTimeParams();
                    // Slot 0 is the mode and slot 1 is the value; both are elements.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id27_StopTimeMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // An unknown mode string throws here and ends the whole
                                // deserialization.
                                o.@StopTimeMode = Read11_StopTimeModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id28_StopTimeValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@StopTimeValueSpecified = true;
                                // The flag is set before parsing, so presence alone marks the
                                // value as specified, matching the check in Write12.
                                o.@StopTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":StopTimeMode, :StopTimeValue");
                            }
                        }
                        else {
                            UnknownNode(o, @":StopTimeMode, :StopTimeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write11_StopTimeModeEnum; any other text throws
                /// CreateUnknownConstantException.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.StopTimeModeEnum Read11_StopTimeModeEnum(string s) {
                    switch (s) {
                        case @"StopTime_AsPump": return global::Agilent.NonLCDrivers.Elsd.Serializer.StopTimeModeEnum.@StopTime_AsPump;
                        case @"StopTime_Set": return global::Agilent.NonLCDrivers.Elsd.Serializer.StopTimeModeEnum.@StopTime_Set;
                    }
                    throw CreateUnknownConstantException(s, typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.StopTimeModeEnum));
                }
                
                /// <summary>
                /// Inverse of Write4_NoiseFilterEnumType: text without the Item prefix maps to the
                /// prefixed member, so 0_5_s reads as Item0_5_s. Used when reading both ElsdMethod
                /// and ChangeNoiseFilterType.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType Read4_NoiseFilterEnumType(string s) {
                    switch (s) {
                        case @"Off": return global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Off;
                        case @"0_5_s": return global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item0_5_s;
                        case @"1_s": return global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item1_s;
                        case @"2_s": return global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item2_s;
                        case @"3_s": return global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item3_s;
                        case @"4_s": return global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item4_s;
                        case @"5_s": return global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item5_s;
                        case @"6_s": return global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item6_s;
                        case @"7_s": return global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item7_s;
                        case @"8_s": return global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item8_s;
                        case @"9_s": return global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item9_s;
                        case @"10_s": return global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType.@Item10_s;
                    }
                    throw CreateUnknownConstantException(s, typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.NoiseFilterEnumType));
                }
                
                /// <summary>
                /// Inverse of Write10_SampleTimeEnumType, with the same sixteen strings. Adding a
                /// member means adding a case both here and there, or text written by one side will
                /// be rejected by the other.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType Read10_SampleTimeEnumType(string s) {
                    switch (s) {
                        case @"33_ms_30_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item33_ms_30_Hz;
                        case @"50_ms_20_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item50_ms_20_Hz;
                        case @"100_ms_10_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item100_ms_10_Hz;
                        case @"200_ms_5_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item200_ms_5_Hz;
                        case @"300_ms_3_33_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item300_ms_3_33_Hz;
                        case @"400_ms_2_5_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item400_ms_2_5_Hz;
                        case @"500_ms_2_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item500_ms_2_Hz;
                        case @"600_ms_1_67_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item600_ms_1_67_Hz;
                        case @"800_ms_1_25_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item800_ms_1_25_Hz;
                        case @"1000_ms_1_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item1000_ms_1_Hz;
                        case @"1500_ms_0_67_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item1500_ms_0_67_Hz;
                        case @"2000_ms_0_5_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item2000_ms_0_5_Hz;
                        case @"3000_ms_0_33_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item3000_ms_0_33_Hz;
                        case @"17_ms_60_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item17_ms_60_Hz;
                        case @"20_ms_50_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item20_ms_50_Hz;
                        case @"25_ms_40_Hz": return global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType.@Item25_ms_40_Hz;
                    }
                    throw CreateUnknownConstantException(s, typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.SampleTimeEnumType));
                }
                
                /// <summary>
                /// Reads the Timetable wrapper. The TimetableEntry list is created before the
                /// attributes are read, so even an empty &lt;Timetable/&gt; returns a non-null,
                /// empty list. Unlike the scalar members, TimetableEntry has no paramsRead slot:
                /// every matching child is appended, in document order.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read8_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
                    // Keeps any list the constructor already created and allocates one only when
                    // the property is null.
                    if (((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)o.@TimetableEntry) == null) o.@TimetableEntry = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_3 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)o.@TimetableEntry;
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    // On an empty wrapper the list created above is returned empty, not left null.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations5 = 0;
                    int readerCount5 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Only TimetableEntry children in the id2_Item namespace are
                            // collected; anything else goes to UnknownNode.
                            if (((object) Reader.LocalName == (object)id29_TimetableEntry) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each entry goes through Read2, which chooses the concrete type
                                // from its xsi:type.
                                if ((object)(a_3) == null) Reader.Skip(); else a_3.Add(Read2_TimeTableEntryBaseType(false, true));
                            }
                            else {
                                UnknownNode(o, @":TimetableEntry");
                            }
                        }
                        else {
                            UnknownNode(o, @":TimetableEntry");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one timetable entry polymorphically. xsi:type must name
                /// ChangeTemperatureType, ChangeGainType, ChangeNoiseFilterType or
                /// ChangeOffsetType, and the matching reader is called with checkType false because
                /// the type is already settled. With no xsi:type, or one naming
                /// TimeTableEntryBaseType, CreateAbstractTypeException is thrown, unless the call
                /// is nullable and xsi:nil is set.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // The first branch is empty on purpose: it lets a missing or base-type
                    // xsi:type fall through to the null check and then to the abstract-type
                    // exception.
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id30_TimeTableEntryBaseType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id31_ChangeTemperatureType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        return (global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeTemperatureType)Read7_ChangeTemperatureType(isNullable, false);
                    else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id32_ChangeGainType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        return (global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeGainType)Read6_ChangeGainType(isNullable, false);
                    else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id33_ChangeNoiseFilterType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        return (global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeNoiseFilterType)Read5_ChangeNoiseFilterType(isNullable, false);
                    else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id34_ChangeOffsetType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        return (global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeOffsetType)Read3_ChangeOffsetType(isNullable, false);
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    // The base type is never instantiated; reaching this line means no concrete
                    // type was chosen.
                    throw CreateAbstractTypeException(@"TimeTableEntryBaseType", @"");
                }
                
                /// <summary>
                /// Reads a ChangeOffsetType, with slot 0 for Time, 1 for the ObjectID attribute and
                /// 2 for Offset. Read2 calls it with checkType false, so the xsi:type block is
                /// skipped on that path.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeOffsetType Read3_ChangeOffsetType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id34_ChangeOffsetType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeOffsetType o;
                    o = new global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeOffsetType();
                    // Three slots in member order; slot 1 belongs to the attribute, which is why
                    // the element checks use slots 0 and 2.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        // ObjectID is taken from the attribute pass as a raw string. If the
                        // attribute is missing, ObjectID keeps whatever the constructor set.
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id35_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations6 = 0;
                    int readerCount6 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Time is parsed with invariant rules, so the value written by Write3
                            // reads back unchanged.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id36_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id9_Offset) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Offset = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode(o, @":Time, :Offset");
                            }
                        }
                        else {
                            UnknownNode(o, @":Time, :Offset");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a ChangeNoiseFilterType, with slot 0 for Time, 1 for ObjectID and 2 for
                /// NoiseFilter; the filter text goes through Read4_NoiseFilterEnumType.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeNoiseFilterType Read5_ChangeNoiseFilterType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id33_ChangeNoiseFilterType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeNoiseFilterType o;
                    o = new global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeNoiseFilterType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        // This has the same ObjectID handling as the other three change readers,
                        // each of which uses slot 1 for it.
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id35_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations7 = 0;
                    int readerCount7 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id36_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id11_NoiseFilter) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Unlike the doubles, this child can throw on unknown text through
                                // Read4.
                                o.@NoiseFilter = Read4_NoiseFilterEnumType(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode(o, @":Time, :NoiseFilter");
                            }
                        }
                        else {
                            UnknownNode(o, @":Time, :NoiseFilter");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a ChangeGainType, with slot 0 for Time, 1 for ObjectID and 2 for Gain.
                /// Example: a TimetableEntry with xsi:type ChangeGainType, ObjectID g1,
                /// &lt;Time&gt;2&lt;/Time&gt; and &lt;Gain&gt;10&lt;/Gain&gt; gives ObjectID g1,
                /// Time 2.0 and Gain 10.0.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeGainType Read6_ChangeGainType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id32_ChangeGainType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeGainType o;
                    o = new global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeGainType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        // The attribute is read before the child loop, so its position among other
                        // attributes does not matter.
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id35_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations8 = 0;
                    int readerCount8 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id36_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id8_Gain) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // A second Gain child finds slot 2 already set and is passed to
                                // UnknownNode, so the first value wins.
                                o.@Gain = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode(o, @":Time, :Gain");
                            }
                        }
                        else {
                            UnknownNode(o, @":Time, :Gain");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a ChangeTemperatureType, with slot 0 for Time, 1 for ObjectID and 2 for
                /// Temperature. It is the last of the four concrete entry types that Read2
                /// dispatches to.
                /// </summary>
                private global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeTemperatureType Read7_ChangeTemperatureType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id31_ChangeTemperatureType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeTemperatureType o;
                    o = new global::Agilent.NonLCDrivers.Elsd.Serializer.ChangeTemperatureType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        // ObjectID is compared against the same atomized name in all four change
                        // readers.
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id35_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations9 = 0;
                    int readerCount9 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id36_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id7_Temperature) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Temperature shares its atomized name with the method-level
                                // Temperature element read in Read18.
                                o.@Temperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode(o, @":Time, :Temperature");
                            }
                        }
                        else {
                            UnknownNode(o, @":Time, :Temperature");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    ReadEndElement();
                    return o;
                }
                
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds every element, attribute and type name used by the Read methods to the
                /// reader's NameTable, and stores the atomized instances that come back. A name
                /// compared in a Read method must be added here; otherwise its field stays null and
                /// that comparison never matches.
                /// </summary>
                protected override void InitIDs() {
                    id26_StopTimeParams = Reader.NameTable.Add(@"StopTimeParams");
                    id22_Value = Reader.NameTable.Add(@"Value");
                    id33_ChangeNoiseFilterType = Reader.NameTable.Add(@"ChangeNoiseFilterType");
                    id30_TimeTableEntryBaseType = Reader.NameTable.Add(@"TimeTableEntryBaseType");
                    id20_MaxDeviation = Reader.NameTable.Add(@"MaxDeviation");
                    id18_TemperatureNotReadyType = Reader.NameTable.Add(@"TemperatureNotReadyType");
                    id36_Time = Reader.NameTable.Add(@"Time");
                    id16_AutozeroBeforeRun = Reader.NameTable.Add(@"AutozeroBeforeRun");
                    id27_StopTimeMode = Reader.NameTable.Add(@"StopTimeMode");
                    id1_ElsdMethod = Reader.NameTable.Add(@"ElsdMethod");
                    id25_PostTimeValue = Reader.NameTable.Add(@"PostTimeValue");
                    id34_ChangeOffsetType = Reader.NameTable.Add(@"ChangeOffsetType");
                    id7_Temperature = Reader.NameTable.Add(@"Temperature");
                    id24_PostTimeMode = Reader.NameTable.Add(@"PostTimeMode");
                    id13_Posttime = Reader.NameTable.Add(@"Posttime");
                    id4_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id5_ConfigurationXml = Reader.NameTable.Add(@"ConfigurationXml");
                    id23_PostTimeParams = Reader.NameTable.Add(@"PostTimeParams");
                    id12_Stoptime = Reader.NameTable.Add(@"Stoptime");
                    id29_TimetableEntry = Reader.NameTable.Add(@"TimetableEntry");
                    // id2_Item serves as the namespace in every match and, in Read18 and Read8,
                    // also as the accepted xsi:type name.
                    id2_Item = Reader.NameTable.Add(@"");
                    id11_NoiseFilter = Reader.NameTable.Add(@"NoiseFilter");
                    id15_TemperatureNotReady = Reader.NameTable.Add(@"TemperatureNotReady");
                    id19_Enable = Reader.NameTable.Add(@"Enable");
                    id21_PressureNotReadyType = Reader.NameTable.Add(@"PressureNotReadyType");
                    id10_SampleTime = Reader.NameTable.Add(@"SampleTime");
                    id6_Timetable = Reader.NameTable.Add(@"Timetable");
                    id9_Offset = Reader.NameTable.Add(@"Offset");
                    id31_ChangeTemperatureType = Reader.NameTable.Add(@"ChangeTemperatureType");
                    id14_PressureNotReady = Reader.NameTable.Add(@"PressureNotReady");
                    id35_ObjectID = Reader.NameTable.Add(@"ObjectID");
                    id17_AutozeroAfterGainChange = Reader.NameTable.Add(@"AutozeroAfterGainChange");
                    id3_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id8_Gain = Reader.NameTable.Add(@"Gain");
                    id28_StopTimeValue = Reader.NameTable.Add(@"StopTimeValue");
                    id32_ChangeGainType = Reader.NameTable.Add(@"ChangeGainType");
                }
            }
            
            /// <summary>
            /// Shared base that ties the serializer to the reader and writer classes above. The
            /// framework obtains a new instance through CreateReader or CreateWriter for each
            /// operation and passes it to Deserialize or Serialize.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.ElsdMethodSerializer.Content.XmlSerializationReaderElsdMethod();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.ElsdMethodSerializer.Content.XmlSerializationWriterElsdMethod();
                }
            }
            
            /// <summary>
            /// The concrete serializer handed out by Create, GetSerializer and TypedSerializers.
            /// </summary>
            public sealed class ElsdMethodSerializer : GeneratedSerializers.ElsdMethodSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement first moves past whitespace and comments and then tests for an
                /// ElsdMethod start element, so leading non-content nodes do not affect the answer.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"ElsdMethod", @"");
                }
                
                /// <summary>
                /// The cast assumes the writer came from CreateWriter above; a writer of any other
                /// class throws InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterElsdMethod)writer).Write19_ElsdMethod(objectToSerialize);
                }
                
                /// <summary>
                /// The cast assumes the reader came from CreateReader above; the result may be null
                /// when the root is not an element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderElsdMethod)reader).Read19_ElsdMethod();
                }
            }
            
            /// <summary>
            /// Describes this serializer set to the framework: lookup tables keyed by a type key
            /// string, plus CanSerialize and GetSerializer, which answer for ElsdMethod alone.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Built on the first read of ReadMethods and kept afterwards.
                /// </summary>
                private global::System.Collections.Hashtable readMethods = null;
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    // Each get returns a new reader, so callers never share one reader's state.
                    get { return new GeneratedSerializers.ElsdMethodSerializer.Content.XmlSerializationReaderElsdMethod(); }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get { return new GeneratedSerializers.ElsdMethodSerializer.Content.XmlSerializationWriterElsdMethod(); }
                }
                
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        // Fills a local table and stores it only if the field is still null, so a
                        // table built by an earlier call is kept and returned.
                        if (this.readMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Maps the ElsdMethod type key to the name of the reader's entry
                            // method.
                            _tmp[@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod:::False:"] = @"Read19_ElsdMethod";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return this.readMethods;
                    }
                }
                
                private global::System.Collections.Hashtable writeMethods = null;
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if (this.writeMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Maps the same key to the name of the writer's entry method, in step
                            // with ReadMethods.
                            _tmp[@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod:::False:"] = @"Write19_ElsdMethod";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return this.writeMethods;
                    }
                }
                
                private global::System.Collections.Hashtable typedSerializers = null;
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if (this.typedSerializers == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // The serializer instance is created once per table build and reused
                            // for every lookup of that key afterwards.
                            _tmp.Add(@"Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod:::False:", new GeneratedSerializers.ElsdMethodSerializer.Content.ElsdMethodSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// This is an exact type match, so a subclass of ElsdMethod returns false here.
                /// </summary>
                public override global::System.Boolean CanSerialize(global::System.Type type) {
                    if (type == typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for ElsdMethod and null for every other type, including
                /// subclasses.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type) {
                    if (type == typeof(global::Agilent.NonLCDrivers.Elsd.Serializer.ElsdMethod)) return new GeneratedSerializers.ElsdMethodSerializer.Content.ElsdMethodSerializer();
                    return null;
                }
            }
        }
    }
}
