/*
 * Turns a PumpValveClusterMethod object graph into XML and back, using the
 * System.Xml.Serialization writer and reader base classes. Create hands out a
 * PumpValveClusterMethodSerializer, whose Serialize and Deserialize cast the writer or reader they
 * receive to the two nested classes and call their Write24 and Read24 entry points. The writer
 * walks the object top-down in a fixed element order, with one private method per nested class and
 * one switch per enum. The reader mirrors it but accepts child elements in any order, each at most
 * once except repeated list items. The reader compares names by reference against strings stored
 * by InitIDs, so that method must have run before any Read method. XmlSerializerContract offers
 * the same reader, writer and serializer to the library, keyed by type.
 */
namespace GeneratedSerializers { 
    using System.Xml.Serialization;

    /// <summary>
    /// Public entry point. Every implementation type sits inside the private nested Content class,
    /// so code outside this static class can reach the serializer only through Create.
    /// </summary>
    public static class PumpValveClusterMethodSerializer {
        /// <summary>
        /// Returns a new serializer on every call and caches nothing. The result reads and writes
        /// only a root element named PumpValveClusterMethod in no namespace, holding a
        /// PumpValveClusterMethod of exactly that class.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.PumpValveClusterMethodSerializer();
        }
        /// <summary>
        /// Private container for the writer, reader, serializer and contract classes. Their members
        /// are declared public, but the private nesting keeps them visible only inside the
        /// enclosing static class.
        /// </summary>
        private static class Content {
            /// <summary>
            /// Writes a PumpValveClusterMethod as literal XML. Each WriteN method for a class takes
            /// the element name n, the namespace ns, the object, whether a null object should
            /// produce an xsi:nil element, and whether an xsi:type attribute is wanted. Every call
            /// site in this class passes isNullable false, so a null object or member produces no
            /// element at all. The enum methods return strings for use as element text.
            /// </summary>
            public class XmlSerializationWriterPumpValveClusterMethod : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Top-level write called by Serialize. A non-null argument of another class fails
                /// with InvalidCastException at the cast below, after the document has been started
                /// but before any element is written.
                /// </summary>
                public void Write24_PumpValveClusterMethod(object o) {
                    // The document is started before the null test, so even a null argument yields
                    // a complete document with a root element.
                    WriteStartDocument();
                    if (o == null) {
                        // A null method becomes an empty root element. Reading that back through
                        // Read24 does not give null: Read23 sees a self-closing element and
                        // returns a new PumpValveClusterMethod with an empty SolventComposition
                        // list.
                        WriteEmptyTag(@"PumpValveClusterMethod", @"");
                        return;
                    }
                    // Starts tracking the objects currently being written. Each WriteStartElement
                    // call below that receives an object registers it, and the matching
                    // WriteEndElement(o) removes it, so an object that refers back to one it is
                    // still inside raises an error instead of recursing forever.
                    TopLevelElement();
                    // Not nullable and no xsi:type, so Write23 applies its exact-class check to
                    // the argument.
                    Write23_PumpValveClusterMethod(@"PumpValveClusterMethod", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod) o), false, false);
                }
                
                /// <summary>
                /// Writes the root: three attributes, then the child elements in this fixed order.
                /// The reader accepts the children in any order, but anything else that consumes
                /// this XML may rely on the sequence. Optional value members are written only when
                /// their Specified flag is true, and reference members that are null are left out.
                /// </summary>
                private void Write23_PumpValveClusterMethod(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod o, bool isNullable, bool needType) {
                    // With isNullable false a null object writes nothing, not even an empty
                    // element.
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // When no xsi:type is wanted, the runtime class must be exactly
                    // PumpValveClusterMethod. An instance of a derived class throws
                    // CreateUnknownTypeException rather than being written as its base.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)) throw CreateUnknownTypeException(o);
                    }
                    
                    // Passing o registers the object for the circular-reference tracking started
                    // by TopLevelElement. The matching WriteEndElement(o) at the end of the method
                    // removes it.
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    // All attributes must be written before any child element, so the three
                    // attributes come first. WriteAttribute writes nothing for a null value, so a
                    // null ModuleType, schemaVersion or ModuleOptions is simply absent and is not
                    // set on read.
                    WriteAttribute(@"ModuleType", @"", ((string) o.@ModuleType));
                    WriteAttribute(@"schemaVersion", @"", ((string) o.@schemaVersion));
                    WriteAttribute(@"ModuleOptions", @"", ((string) o.@ModuleOptions));
                    // WriteElementString escapes the text. A ConfigurationXml string that holds
                    // markup is therefore stored as escaped character data, not as nested
                    // elements, and comes back intact through ReadElementString. A null string
                    // writes no element.
                    WriteElementString(@"ConfigurationXml", @"", ((string) o.@ConfigurationXml));
                    // Each nested object is written by its own method under the element name
                    // chosen here, so one class can appear under several names, as
                    // MinimumStrokeType does for StrokeA and StrokeB.
                    Write9_MethodBaseTypeTimetable(@"Timetable", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable) o.@Timetable), false, false);
                    Write12_StopTimeParams(@"StopTime", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams) o.@StopTime), false, false);
                    Write14_PostTimeParams(@"PostTime", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams) o.@PostTime), false, false);
                    {
                        // Main is an int and can't be null, so MainSpecified carries its presence.
                        // When false, the element is omitted, and the reader sets the flag to true
                        // only when it meets a Main element. XmlConvert formats the int without
                        // culture, for example 3 as 3 and -12 as -12.
                        if (o.@MainSpecified) {
                            WriteElementStringRaw(@"Main", @"", System.Xml.XmlConvert.ToString((global::System.Int32) ((global::System.Int32) o.@Main)));
                        }
                    }
                    // ExtContacts is written after Main and before Flow. A null ExtContacts object
                    // leaves out the whole element, including all four contact modes.
                    Write15_LCMethodBaseTypeExtContacts(@"ExtContacts", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts) o.@ExtContacts), false, false);
                    WriteElementStringRaw(@"Flow", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@Flow)));
                    {
                        // Write17_StrokeModeEnum turns the value into its member name. A value
                        // that is neither Synchronized nor NotSynchronized throws there, after
                        // part of the document has already gone to the output.
                        if (o.@StrokeModeSpecified) {
                            WriteElementString(@"StrokeMode", @"", Write17_StrokeModeEnum(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum) o.@StrokeMode)));
                        }
                    }
                    // StrokeA and StrokeB share the MinimumStrokeType writer and differ only in
                    // element name, so both elements have the same inner layout.
                    Write18_MinimumStrokeType(@"StrokeA", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.MinimumStrokeType) o.@StrokeA), false, false);
                    Write18_MinimumStrokeType(@"StrokeB", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.MinimumStrokeType) o.@StrokeB), false, false);
                    {
                        // Written as a wrapper element holding one SolventElement per item. A null
                        // list writes no wrapper, and an empty list writes an empty wrapper. Both
                        // come back as an empty list, because the reader always creates the list
                        // before parsing, so a null list does not survive a round trip.
                        System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType> a = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType>)o.@SolventComposition);
                        if (a != null) {
                            // The wrapper has no object of its own, so no object is passed and it
                            // takes no part in the circular-reference tracking.
                            WriteStartElement(@"SolventComposition", @"", null, false);
                            // Iterates by index in list order. A null item reaches Write19 with
                            // isNullable false and writes nothing, so null entries are dropped and
                            // the list reads back shorter. For example, items [row, null, row]
                            // give two SolventElement elements.
                            for (int ia = 0; ia < ((global::System.Collections.ICollection) a).Count; ia++) {
                                Write19_SolventElementType(@"SolventElement", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType)a[ia]), false, false);
                            }
                            // Closes the SolventComposition wrapper. Items from all positions of
                            // the list end up inside this single wrapper.
                            WriteEndElement();
                        }
                    }
                    // LowPressureLimit, HighPressureLimit and MaximumFlowRamp have no Specified
                    // flags and are always written. FlowRampDown below is omitted unless
                    // FlowRampDownSpecified is true.
                    WriteElementStringRaw(@"LowPressureLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@LowPressureLimit)));
                    WriteElementStringRaw(@"HighPressureLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@HighPressureLimit)));
                    WriteElementStringRaw(@"MaximumFlowRamp", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@MaximumFlowRamp)));
                    {
                        if (o.@FlowRampDownSpecified) {
                            WriteElementStringRaw(@"FlowRampDown", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@FlowRampDown)));
                        }
                    }
                    {
                        // PrimaryChannel and ExpectedMixerType follow the Specified pattern of
                        // StrokeMode. The element exists only when its flag is true, and the enum
                        // must hold one of its named members or the write throws.
                        if (o.@PrimaryChannelSpecified) {
                            WriteElementString(@"PrimaryChannel", @"", Write20_PrimaryChannelEnum(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum) o.@PrimaryChannel)));
                        }
                    }
                    {
                        if (o.@ExpectedMixerTypeSpecified) {
                            WriteElementString(@"ExpectedMixerType", @"", Write21_MixerTypeEnum(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum) o.@ExpectedMixerType)));
                        }
                    }
                    // A root-level CustomMixerType, separate from the member of the same name
                    // inside MixerSelection. Each is written when non-null and read back into its
                    // own object.
                    WriteElementString(@"CustomMixerType", @"", ((string) o.@CustomMixerType));
                    // MixerSelection is the last child. The reader puts it back whatever its
                    // position in the input.
                    Write22_MixerSelectionType(@"MixerSelection", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerSelectionType) o.@MixerSelection), false, false);
                    // Closes the root element and removes o from the set of objects being written.
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes SelectedMixer and CustomMixerType in that order. SelectedMixer has no
                /// Specified flag, so it is always written, using the same converter as the root's
                /// ExpectedMixerType. A null CustomMixerType is left out.
                /// </summary>
                private void Write22_MixerSelectionType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerSelectionType o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerSelectionType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"MixerSelectionType", @"");
                    WriteElementString(@"SelectedMixer", @"", Write21_MixerTypeEnum(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum) o.@SelectedMixer)));
                    WriteElementString(@"CustomMixerType", @"", ((string) o.@CustomMixerType));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each of the eight MixerTypeEnum members to its exact name, which is also
                /// the text Read21_MixerTypeEnum expects. Any other numeric value, such as 42 cast
                /// to the enum, throws CreateInvalidEnumValueException carrying 42. A member added
                /// to the enum must be added here and in Read21, or every write holding it fails.
                /// </summary>
                private string Write21_MixerTypeEnum(global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.None: s = @"None"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.StdJetWeaver: s = @"StdJetWeaver"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.TFAJetWeaver: s = @"TFAJetWeaver"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.CustomMixer: s = @"CustomMixer"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.NoMixerInstalled: s = @"NoMixerInstalled"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.V380JetWeaver: s = @"V380JetWeaver"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.AnyMixer: s = @"AnyMixer"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.UseNoMixer: s = @"UseNoMixer"; break;
                        // The cast to long takes any underlying integer size, and the invariant
                        // culture keeps the number in the message free of locale-specific
                        // characters.
                        default: throw CreateInvalidEnumValueException(((long) v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Five names. Automatic and ChannelA to ChannelD round-trip through
                /// Read20_PrimaryChannelEnum, whose cases must stay in step with these.
                /// </summary>
                private string Write20_PrimaryChannelEnum(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.Automatic: s = @"Automatic"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.ChannelA: s = @"ChannelA"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.ChannelB: s = @"ChannelB"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.ChannelC: s = @"ChannelC"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.ChannelD: s = @"ChannelD"; break;
                        default: throw CreateInvalidEnumValueException(((long) v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one solvent row: PumpChannel as an int, Used as a boolean, the solvent
                /// name, and Percentage as a double. Only SolventName can be null, and then its
                /// element is left out. For example channel 2, used, name water and 40 percent give
                /// PumpChannel 2, Used true, SolventName water and Percentage 40.
                /// </summary>
                private void Write19_SolventElementType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    // An xsi:type naming SolventElementType is added only when needType is true.
                    // The list loop passes false, so rows are plain SolventElement elements.
                    if (needType) WriteXsiType(@"SolventElementType", @"");
                    WriteElementStringRaw(@"PumpChannel", @"", System.Xml.XmlConvert.ToString((global::System.Int32) ((global::System.Int32) o.@PumpChannel)));
                    // XmlConvert writes booleans as lowercase true or false. XmlConvert.ToBoolean
                    // in the reader also accepts 1 and 0.
                    WriteElementStringRaw(@"Used", @"", System.Xml.XmlConvert.ToString((global::System.Boolean) ((global::System.Boolean) o.@Used)));
                    WriteElementString(@"SolventName", @"", ((string) o.@SolventName));
                    WriteElementStringRaw(@"Percentage", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@Percentage)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Always writes the AutomaticStrokeCalculation flag, and writes StrokeValue only
                /// when StrokeValueSpecified is true, so an automatic stroke can be stored with no
                /// value element. For example, flag false with value 20 and the Specified flag set
                /// gives AutomaticStrokeCalculation false and StrokeValue 20.
                /// </summary>
                private void Write18_MinimumStrokeType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.MinimumStrokeType o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.MinimumStrokeType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"MinimumStrokeType", @"");
                    WriteElementStringRaw(@"AutomaticStrokeCalculation", @"", System.Xml.XmlConvert.ToString((global::System.Boolean) ((global::System.Boolean) o.@AutomaticStrokeCalculation)));
                    {
                        if (o.@StrokeValueSpecified) {
                            WriteElementStringRaw(@"StrokeValue", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@StrokeValue)));
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Two names. Synchronized and NotSynchronized are the only values that write.
                /// Anything else throws with its numeric value.
                /// </summary>
                private string Write17_StrokeModeEnum(global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum.Synchronized: s = @"Synchronized"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum.NotSynchronized: s = @"NotSynchronized"; break;
                        default: throw CreateInvalidEnumValueException(((long) v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes Contact1 to Contact4 in order. Each is always written because the members
                /// are enums with no Specified flags, so every contact appears with whatever named
                /// value it holds. One unnamed value makes Write4 throw and stops the write.
                /// </summary>
                private void Write15_LCMethodBaseTypeExtContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    WriteElementString(@"Contact1", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum) o.@Contact1)));
                    WriteElementString(@"Contact2", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum) o.@Contact2)));
                    WriteElementString(@"Contact3", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum) o.@Contact3)));
                    WriteElementString(@"Contact4", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum) o.@Contact4)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Shared by ExtContacts and ChangeExternalContacts, so its three names appear both
                /// in the ExtContacts block and in timetable contact entries. The names are exactly
                /// what Read4_ExtContactsModeEnum accepts.
                /// </summary>
                private string Write4_ExtContactsModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open: s = @"ExtCont_Open"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed: s = @"ExtCont_Closed"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet: s = @"ExtCont_NotSet"; break;
                        default: throw CreateInvalidEnumValueException(((long) v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// PostTimeMode is always written, and PostTimeValue only when
                /// PostTimeValueSpecified is true. For example mode PostTime_Set, value 5 and the
                /// flag set give a PostTimeMode element with PostTime_Set and a PostTimeValue
                /// element with 5. With the flag false, only the mode is written.
                /// </summary>
                private void Write14_PostTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PostTimeParams", @"");
                    WriteElementString(@"PostTimeMode", @"", Write13_PostTimeMode(((global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode) o.@PostTimeMode)));
                    {
                        if (o.@PostTimeValueSpecified) {
                            WriteElementStringRaw(@"PostTimeValue", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@PostTimeValue)));
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Two names, PostTime_Off and PostTime_Set. Any other numeric value throws instead
                /// of being written as a number.
                /// </summary>
                private string Write13_PostTimeMode(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off: s = @"PostTime_Off"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set: s = @"PostTime_Set"; break;
                        default: throw CreateInvalidEnumValueException(((long) v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode");
                    }
                    return s;
                }
                
                /// <summary>
                /// Same pattern as PostTime. StopTimeMode is always written, and StopTimeValue only
                /// when StopTimeValueSpecified is true. For example StopTime_NoLimit with the flag
                /// false writes the mode alone.
                /// </summary>
                private void Write12_StopTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"StopTimeParams", @"");
                    WriteElementString(@"StopTimeMode", @"", Write11_StopTimeModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum) o.@StopTimeMode)));
                    {
                        if (o.@StopTimeValueSpecified) {
                            WriteElementStringRaw(@"StopTimeValue", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@StopTimeValue)));
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Two names, StopTime_NoLimit and StopTime_Set, mirrored by
                /// Read11_StopTimeModeEnum.
                /// </summary>
                private string Write11_StopTimeModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit: s = @"StopTime_NoLimit"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set: s = @"StopTime_Set"; break;
                        default: throw CreateInvalidEnumValueException(((long) v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the timetable as a container whose children are TimetableEntry elements
                /// written straight from the list, with no further wrapper. A null list leaves the
                /// container empty, and null items are skipped by Write2, so both read back as
                /// fewer entries.
                /// </summary>
                private void Write9_MethodBaseTypeTimetable(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    {
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)o.@TimetableEntry);
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection) a).Count; ia++) {
                                // Every entry is written under the same element name,
                                // TimetableEntry. Write2 then picks the writer for the entry's
                                // actual class and adds the xsi:type that tells the reader which
                                // class to build.
                                Write2_TimeTableEntryBaseType(@"TimetableEntry", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Dispatches on the runtime class of a timetable entry, since the list is typed to
                /// the base class. Each derived writer is called with needType true, so the element
                /// carries an xsi:type such as ChangeFlowType, which Read2 later uses to choose the
                /// class. An entry whose class is exactly TimeTableEntryBaseType writes nothing,
                /// and any other class throws CreateUnknownTypeException.
                /// </summary>
                private void Write2_TimeTableEntryBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        // A plain base-class instance is dropped without output. The reader could
                        // not rebuild it anyway, since Read2 refuses to create the base class.
                        if (t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)) return;
                        else if (t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType)) {
                            // isNullable is passed through and needType is forced to true, so the
                            // derived writer emits the xsi:type attribute and skips its own
                            // exact-class check.
                            Write8_ChangeSolventCompositionType(n, ns, ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType) o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType)) {
                            Write7_ChangeFlowType(n, ns, ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType) o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType)) {
                            Write6_ChangePressureType(n, ns, ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType) o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)) {
                            Write5_ChangeExternalContacts(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts) o), isNullable, true);
                            return;
                        }
                        // Reached by any class not listed above, including subclasses of the four
                        // handled classes, because each test compares types exactly.
                        throw CreateUnknownTypeException(o);
                    }
                }
                
                /// <summary>
                /// Writes the ObjectID attribute, then Time, Contact and ContactState. All four
                /// timetable writers share this shape: an ObjectID attribute, then Time, then their
                /// own values. A null ObjectID writes no attribute.
                /// </summary>
                private void Write5_ChangeExternalContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeExternalContacts", @"");
                    WriteAttribute(@"ObjectID", @"", ((string) o.@ObjectID));
                    // Time is always written. Nothing here orders entries by Time, so the list
                    // order is the document order.
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@Time)));
                    WriteElementString(@"Contact", @"", Write3_ExtContactsEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum) o.@Contact)));
                    WriteElementString(@"ContactState", @"", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum) o.@ContactState)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Four names, ExtContact_A to ExtContact_D. These are matched exactly by
                /// Read3_ExtContactsEnum.
                /// </summary>
                private string Write3_ExtContactsEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A: s = @"ExtContact_A"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B: s = @"ExtContact_B"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C: s = @"ExtContact_C"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D: s = @"ExtContact_D"; break;
                        default: throw CreateInvalidEnumValueException(((long) v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a pressure-limit change: the ObjectID attribute, then Time and
                /// HighPressureLimit, both always written. For example Time 3 and limit 400 give
                /// Time 3 and HighPressureLimit 400.
                /// </summary>
                private void Write6_ChangePressureType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangePressureType", @"");
                    WriteAttribute(@"ObjectID", @"", ((string) o.@ObjectID));
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@Time)));
                    WriteElementStringRaw(@"HighPressureLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@HighPressureLimit)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a flow change: the ObjectID attribute, then Time and Flow, both always
                /// written as doubles.
                /// </summary>
                private void Write7_ChangeFlowType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeFlowType", @"");
                    WriteAttribute(@"ObjectID", @"", ((string) o.@ObjectID));
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@Time)));
                    WriteElementStringRaw(@"Flow", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@Flow)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a composition change: the ObjectID attribute, Time, then one percentage
                /// per channel A to D, all always written. Nothing here checks that the four add up
                /// to any total, so 60, 40, 0 and 0 are written exactly as given.
                /// </summary>
                private void Write8_ChangeSolventCompositionType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType o, bool isNullable, bool needType) {
                    if ((object) o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ChangeSolventCompositionType", @"");
                    WriteAttribute(@"ObjectID", @"", ((string) o.@ObjectID));
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@Time)));
                    WriteElementStringRaw(@"PercentA", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@PercentA)));
                    WriteElementStringRaw(@"PercentB", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@PercentB)));
                    WriteElementStringRaw(@"PercentC", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@PercentC)));
                    WriteElementStringRaw(@"PercentD", @"", System.Xml.XmlConvert.ToString((global::System.Double) ((global::System.Double) o.@PercentD)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Left empty, so no type mappings are registered and writing runs only through the
                /// Write methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Rebuilds a PumpValveClusterMethod from XML. Each ReadN method for a class starts on
            /// its element, checks any xsi:type, reads the attributes, then loops over the children
            /// until the end tag, and finally consumes that end tag so the caller resumes after it.
            /// Unknown attributes and elements go to UnknownNode instead of failing. A repeated
            /// element that is read only once is treated as unknown because its paramsRead flag is
            /// already set.
            /// </summary>
            public class XmlSerializationReaderPumpValveClusterMethod : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Names stored by InitIDs from Reader.NameTable. The reader returns the same
                /// string instance for a name held in its name table, so the Read methods compare
                /// names with object reference equality rather than string comparison. Each field
                /// is null until InitIDs runs.
                /// </summary>
                private string id19_HighPressureLimit;
                private string id43_StopTimeParams;
                private string id17_SolventElement;
                private string id41_PostTimeMode;
                private string id9_PostTime;
                private string id33_MinimumStrokeType;
                private string id25_MixerSelection;
                private string id21_FlowRampDown;
                private string id51_ChangeExternalContacts;
                private string id40_PostTimeParams;
                private string id53_Time;
                private string id34_AutomaticStrokeCalculation;
                private string id28_SolventElementType;
                private string id8_StopTime;
                private string id11_ExtContacts;
                private string id55_ContactState;
                private string id38_Contact3;
                private string id16_SolventComposition;
                private string id39_Contact4;
                private string id49_ChangeFlowType;
                private string id4_schemaVersion;
                private string id5_ModuleOptions;
                private string id22_PrimaryChannel;
                private string id47_TimeTableEntryBaseType;
                private string id6_ConfigurationXml;
                private string id37_Contact2;
                private string id24_CustomMixerType;
                private string id29_PumpChannel;
                private string id23_ExpectedMixerType;
                private string id10_Main;
                private string id20_MaximumFlowRamp;
                private string id31_SolventName;
                private string id46_TimetableEntry;
                /// <summary>
                /// The namespace atom compared with NamespaceURI in every name test below. Some
                /// xsi:type checks also compare a type name with it.
                /// </summary>
                private string id2_Item;
                private string id27_SelectedMixer;
                private string id56_PercentA;
                private string id32_Percentage;
                private string id12_Flow;
                private string id58_PercentC;
                private string id44_StopTimeMode;
                private string id36_Contact1;
                private string id13_StrokeMode;
                private string id30_Used;
                private string id35_StrokeValue;
                private string id26_MixerSelectionType;
                private string id57_PercentB;
                private string id48_ChangeSolventCompositionType;
                private string id7_Timetable;
                private string id14_StrokeA;
                private string id15_StrokeB;
                private string id59_PercentD;
                private string id54_Contact;
                private string id52_ObjectID;
                private string id50_ChangePressureType;
                private string id3_ModuleType;
                private string id45_StopTimeValue;
                private string id42_PostTimeValue;
                private string id18_LowPressureLimit;
                private string id1_PumpValveClusterMethod;

                /// <summary>
                /// Top-level read called by Deserialize. MoveToContent skips the XML declaration,
                /// comments and whitespace to the first content node. A root element with another
                /// name or namespace throws CreateUnknownNodeException.
                /// </summary>
                public object Read24_PumpValveClusterMethod() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if (((object) Reader.LocalName == (object)id1_PumpValveClusterMethod) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            // isNullable false and checkType true: an xsi:type on the root is
                            // checked, and an xsi:nil attribute is not looked at.
                            o = Read23_PumpValveClusterMethod(false, true);
                        }
                        else
                            throw CreateUnknownNodeException();
                    }
                    else {
                        // Reached when no element is found after MoveToContent. The node is
                        // reported through UnknownNode and o stays null, so Deserialize returns
                        // null rather than throwing.
                        UnknownNode(null, @":PumpValveClusterMethod");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Builds a PumpValveClusterMethod. Attributes are read first, then child elements
                /// in any order. Each child is accepted once through its paramsRead slot, while
                /// SolventComposition has no slot, so several such elements all add to one list.
                /// Members whose element is absent keep their constructor values, and their
                /// Specified flags stay as the constructor leaves them.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod Read23_PumpValveClusterMethod(bool isNullable, bool checkType) {
                    // GetXsiType reads the xsi:type attribute, if there is one, while the reader
                    // is still on the element.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull is consulted only when isNullable is true. The root call passes
                    // false, so xsi:nil on the root is ignored.
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    // The trailing semicolon makes an empty accepting branch. The check passes
                    // when there is no xsi:type, or when the xsi:type's name and namespace are
                    // both the id2_Item atom. Any other xsi:type throws
                    // CreateUnknownTypeException.
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item));
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod();
          
          // The list is created before any parsing, so input with no SolventComposition element
          // still gives an empty list rather than null.
          if ((object)(o.@SolventComposition) == null) o.@SolventComposition = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType>();
          global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType> a_16_0 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType>)o.@SolventComposition;
          // Twenty-two flags. Indices 2, 3 and 8 belong to the attributes, index 13 is never set
          // because SolventComposition may repeat, and the rest belong to the child elements
          // below.
          bool[] paramsRead = new bool[22];
          // Walks every attribute of the root. Each known attribute is taken once. xmlns
          // declarations are ignored, and any other attribute, including one in a namespace, goes
          // to UnknownNode with the expected names.
          while (Reader.MoveToNextAttribute()) {
            if (!paramsRead[2] && ((object) Reader.LocalName == (object)id3_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                o.@ModuleType = Reader.Value;
                paramsRead[2] = true;
            }
            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id4_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                o.@schemaVersion = Reader.Value;
                paramsRead[3] = true;
            }
            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id5_ModuleOptions) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                o.@ModuleOptions = Reader.Value;
                paramsRead[8] = true;
            }
            else if (!IsXmlnsAttribute(Reader.Name)) {
              UnknownNode((object)o, @":ModuleType, :schemaVersion, :ModuleOptions");
            }
          }
          // Moves back from the last attribute to the element itself, which IsEmptyElement and
          // ReadStartElement need.
          Reader.MoveToElement();
          // A self-closing root ends here with only its attributes set and the SolventComposition
          // list empty. Skip moves past the element so the caller is not left on it.
          if (Reader.IsEmptyElement) {
            Reader.Skip();
            return o;
          }
          // Steps inside the element. MoveToContent then skips whitespace and comments to the
          // first child or the end tag.
          Reader.ReadStartElement();
          Reader.MoveToContent();
          // whileIterations17 and readerCount17 feed CheckReaderCount at the bottom of the loop.
          // This lets the base class detect, when its advance checking is enabled, a loop that has
          // stopped moving the reader.
          int whileIterations17 = 0;
          int readerCount17 = ReaderCount;
          // Runs until the root's end tag. The None test also ends the loop when the input runs
          // out first.
          while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                // Text-only members use ReadElementString, which returns the element's text and
                // moves past its end tag. It throws if the element holds child elements, so
                // ConfigurationXml must contain escaped text, as the writer produces.
                if (!paramsRead[0] && ((object) Reader.LocalName == (object)id6_ConfigurationXml) && ((object) Reader.NamespaceURI == (object)id2_Item)){
                    o.@ConfigurationXml = Reader.ReadElementString();
                  paramsRead[0] = true;
                }
                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id7_Timetable) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // Nested objects are read by their own methods with checkType true, starting
                    // on the element just matched. Each method consumes the element through its
                    // end tag.
                    o.@Timetable = Read9_MethodBaseTypeTimetable(false, true);
                  paramsRead[1] = true;
                }
                else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id8_StopTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@StopTime = Read12_StopTimeParams(false, true);
                  paramsRead[4] = true;
                }
                else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id9_PostTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@PostTime = Read14_PostTimeParams(false, true);
                  paramsRead[5] = true;
                }
                else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id10_Main) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                  // The Specified flag is set as soon as the element is found, before parsing. If
                  // XmlConvert.ToInt32 then throws on text such as 1.5, or on a number beyond
                  // Int32 range, the whole read fails.
                  o.@MainSpecified = true;
                    o.@Main = (int)System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                  paramsRead[6] = true;
                }
                else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id11_ExtContacts) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@ExtContacts = Read15_LCMethodBaseTypeExtContacts(false, true);
                  paramsRead[7] = true;
                }
                else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id12_Flow) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@Flow = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                  paramsRead[9] = true;
                }
                else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id13_StrokeMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                  o.@StrokeModeSpecified = true;
                    // Read17 matches the text exactly and case-sensitively, so synchronized in
                    // lowercase, or the name with surrounding spaces, throws
                    // CreateUnknownConstantException.
                    o.@StrokeMode = Read17_StrokeModeEnum(Reader.ReadElementString());
                  paramsRead[10] = true;
                }
                else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id14_StrokeA) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // StrokeA and StrokeB each get a new MinimumStrokeType, so changing one after
                    // reading does not affect the other.
                    o.@StrokeA = Read18_MinimumStrokeType(false, true);
                  paramsRead[11] = true;
                }
                else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id15_StrokeB) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@StrokeB = Read18_MinimumStrokeType(false, true);
                  paramsRead[12] = true;
                }
                else if (((object) Reader.LocalName == (object)id16_SolventComposition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                  // A wrapper carrying xsi:nil set to true is consumed by ReadNull and leaves the
                  // list as it was, still empty if nothing came before.
                  if (!ReadNull()) {
                    // Recreates the list only if it has become null since the start of the method.
                    // Otherwise the list made before the attribute loop is reused and items
                    // accumulate in it.
                    if (((global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType>)o.@SolventComposition)==null) o.@SolventComposition = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType>();
                      global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType> a_16_0_0 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType>)o.@SolventComposition;
                    // An empty wrapper adds nothing, and Skip moves past it.
                    if (Reader.IsEmptyElement) {
                      Reader.Skip();
                    }
                    else {
                      Reader.ReadStartElement();
                      Reader.MoveToContent();
                      int whileIterations18 = 0;
                      int readerCount18 = ReaderCount;
                      while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Only SolventElement children are recognised. Anything else inside
                            // the wrapper goes to UnknownNode and is passed over.
                            if (((object) Reader.LocalName == (object)id17_SolventElement) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            // Each item is read with checkType true, so an item whose xsi:type is
                            // not SolventElementType throws. Items are appended in document order.
                            if (a_16_0_0 == null) Reader.Skip(); else a_16_0_0.Add(Read19_SolventElementType(false, true));
                          }
                          else {
                            UnknownNode(null, @":SolventElement");
                          }
                        }
                        else {
                          UnknownNode(null, @":SolventElement");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations18, ref readerCount18);
                      }
                      // Consumes the wrapper's end tag so the outer loop continues with the next
                      // sibling of SolventComposition.
                      ReadEndElement();
                    }
                  }
                }
                else if (!paramsRead[14] && ((object) Reader.LocalName == (object)id18_LowPressureLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // The three limit values have no Specified flags. A missing element leaves the
                    // constructor value, which the writer would have replaced with an explicit
                    // element.
                    o.@LowPressureLimit = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                  paramsRead[14] = true;
                }
                else if (!paramsRead[15] && ((object) Reader.LocalName == (object)id19_HighPressureLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@HighPressureLimit = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                  paramsRead[15] = true;
                }
                else if (!paramsRead[16] && ((object) Reader.LocalName == (object)id20_MaximumFlowRamp) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@MaximumFlowRamp = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                  paramsRead[16] = true;
                }
                else if (!paramsRead[17] && ((object) Reader.LocalName == (object)id21_FlowRampDown) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                  // FlowRampDownSpecified becomes true only here, so input without FlowRampDown
                  // leaves the flag as constructed and the writer will omit the element again.
                  o.@FlowRampDownSpecified = true;
                    o.@FlowRampDown = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                  paramsRead[17] = true;
                }
                else if (!paramsRead[18] && ((object) Reader.LocalName == (object)id22_PrimaryChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                  // PrimaryChannel and ExpectedMixerType follow the StrokeMode pattern: the flag
                  // is set on sight, and the text must be an exact member name.
                  o.@PrimaryChannelSpecified = true;
                    o.@PrimaryChannel = Read20_PrimaryChannelEnum(Reader.ReadElementString());
                  paramsRead[18] = true;
                }
                else if (!paramsRead[19] && ((object) Reader.LocalName == (object)id23_ExpectedMixerType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                  o.@ExpectedMixerTypeSpecified = true;
                    o.@ExpectedMixerType = Read21_MixerTypeEnum(Reader.ReadElementString());
                  paramsRead[19] = true;
                }
                else if (!paramsRead[20] && ((object) Reader.LocalName == (object)id24_CustomMixerType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // Sets the root-level CustomMixerType. The member of the same name inside
                    // MixerSelection is read separately by Read22.
                    o.@CustomMixerType = Reader.ReadElementString();
                  paramsRead[20] = true;
                }
                else if (!paramsRead[21] && ((object) Reader.LocalName == (object)id25_MixerSelection) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@MixerSelection = Read22_MixerSelectionType(false, true);
                  paramsRead[21] = true;
                }
                else {
                  // An element with an unexpected name, or a second copy of one already read, goes
                  // to UnknownNode with the list of expected names for the unknown-node
                  // notification, and is otherwise skipped.
                  UnknownNode((object)o, @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Flow, :StrokeMode, :StrokeA, :StrokeB, :SolventComposition, :LowPressureLimit, :HighPressureLimit, :MaximumFlowRamp, :FlowRampDown, :PrimaryChannel, :ExpectedMixerType, :CustomMixerType, :MixerSelection");
                }
            }
            else {
              // Text, CDATA and other non-element nodes between the children also go to
              // UnknownNode.
              UnknownNode((object)o, @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Flow, :StrokeMode, :StrokeA, :StrokeB, :SolventComposition, :LowPressureLimit, :HighPressureLimit, :MaximumFlowRamp, :FlowRampDown, :PrimaryChannel, :ExpectedMixerType, :CustomMixerType, :MixerSelection");
            }
            // Skips whitespace and comments before the loop condition is tested again.
            Reader.MoveToContent();
            CheckReaderCount(ref whileIterations17, ref readerCount17);
          }
          // Consumes the root's end tag, leaving the reader after the whole PumpValveClusterMethod
          // element.
          ReadEndElement();
          return o;
                }
                
                /// <summary>
                /// Reads SelectedMixer and CustomMixerType in either order. The class has no
                /// attributes, so every non-xmlns attribute goes to UnknownNode. Without a
                /// SelectedMixer element, the member keeps its constructor value.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerSelectionType Read22_MixerSelectionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id26_MixerSelectionType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item));
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerSelectionType o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerSelectionType();
                    // Two slots, one per child element. There is no attribute to track for this
                    // class.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                          UnknownNode((object)o, null);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing MixerSelection gives a MixerSelectionType with its
                    // constructor values.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip(); 
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations25 = 0;
                    int readerCount25 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id27_SelectedMixer) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SelectedMixer = Read21_MixerTypeEnum(Reader.ReadElementString());
                              paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id24_CustomMixerType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@CustomMixerType = Reader.ReadElementString();
                              paramsRead[1] = true;
                            }
                            else {
                              UnknownNode((object)o, @":SelectedMixer, :CustomMixerType");
                            }
                        }
                        else {
                          UnknownNode((object)o, @":SelectedMixer, :CustomMixerType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations25, ref readerCount25);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write21_MixerTypeEnum, accepting the eight exact, case-sensitive
                /// names only. Blank or misspelled text, such as stdjetweaver, throws
                /// CreateUnknownConstantException and stops the whole read.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum Read21_MixerTypeEnum(string s) {
                    switch (s) {
                        case @"None": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.@None;
                        case @"StdJetWeaver": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.@StdJetWeaver;
                        case @"TFAJetWeaver": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.@TFAJetWeaver;
                        case @"CustomMixer": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.@CustomMixer;
                        case @"NoMixerInstalled": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.@NoMixerInstalled;
                        case @"V380JetWeaver": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.@V380JetWeaver;
                        case @"AnyMixer": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.@AnyMixer;
                        case @"UseNoMixer": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.@UseNoMixer;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum));
                    }
                }
                
                /// <summary>
                /// Accepts Automatic and ChannelA to ChannelD exactly. A value such as A or
                /// channelA throws.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum Read20_PrimaryChannelEnum(string s) {
                    switch (s) {
                        case @"Automatic": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.@Automatic;
                        case @"ChannelA": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.@ChannelA;
                        case @"ChannelB": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.@ChannelB;
                        case @"ChannelC": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.@ChannelC;
                        case @"ChannelD": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.@ChannelD;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum));
                    }
                }
                
                /// <summary>
                /// Builds one solvent row. Used goes through XmlConvert.ToBoolean, which accepts
                /// true, false, 1 or 0. PumpChannel must be an integer within Int32 range. A
                /// missing child keeps its constructor value.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType Read19_SolventElementType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id28_SolventElementType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item));
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType();
                    // Four slots for PumpChannel, Used, SolventName and Percentage. A second copy
                    // of any of them goes to UnknownNode.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                          UnknownNode((object)o, null);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip(); 
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations27 = 0;
                    int readerCount27 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id29_PumpChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@PumpChannel = (int)System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                              paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id30_Used) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Used = (bool)System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                              paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id31_SolventName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SolventName = Reader.ReadElementString();
                              paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id32_Percentage) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Percentage = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                              paramsRead[3] = true;
                            }
                            else {
                              UnknownNode((object)o, @":PumpChannel, :Used, :SolventName, :Percentage");
                            }
                        }
                        else {
                          UnknownNode((object)o, @":PumpChannel, :Used, :SolventName, :Percentage");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations27, ref readerCount27);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// StrokeValueSpecified is set only when a StrokeValue element is present. A stroke
                /// written without a value therefore reads back with the flag unset, matching what
                /// the writer left out.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.MinimumStrokeType Read18_MinimumStrokeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id33_MinimumStrokeType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item));
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.MinimumStrokeType o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.MinimumStrokeType();
                    // Two slots, for AutomaticStrokeCalculation and StrokeValue.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                          UnknownNode((object)o, null);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip(); 
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations28 = 0;
                    int readerCount28 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id34_AutomaticStrokeCalculation) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@AutomaticStrokeCalculation = (bool)System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                              paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id35_StrokeValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@StrokeValueSpecified = true;
                                o.@StrokeValue = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                              paramsRead[1] = true;
                            }
                            else {
                              UnknownNode((object)o, @":AutomaticStrokeCalculation, :StrokeValue");
                            }
                        }
                        else {
                          UnknownNode((object)o, @":AutomaticStrokeCalculation, :StrokeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations28, ref readerCount28);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts only Synchronized and NotSynchronized, exactly as Write17 writes them.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum Read17_StrokeModeEnum(string s) {
                    switch (s) {
                        case @"Synchronized": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum.@Synchronized;
                        case @"NotSynchronized": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum.@NotSynchronized;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the four contact modes in any order, and a missing ContactN keeps its
                /// constructor value. Like the root and the timetable, its xsi:type check accepts
                /// only a name equal to the id2_Item atom.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read15_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item));
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
                    // Four slots, one per contact, so a repeated Contact2 goes to UnknownNode and
                    // the first value stays.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                          UnknownNode((object)o, null);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip(); 
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations29 = 0;
                    int readerCount29 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id36_Contact1) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Contact1 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                              paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id37_Contact2) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Contact2 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                              paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id38_Contact3) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Contact3 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                              paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id39_Contact4) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Contact4 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                              paramsRead[3] = true;
                            }
                            else {
                              UnknownNode((object)o, @":Contact1, :Contact2, :Contact3, :Contact4");
                            }
                        }
                        else {
                          UnknownNode((object)o, @":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations29, ref readerCount29);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Shared by ExtContacts and ChangeExternalContacts. It accepts ExtCont_Open,
                /// ExtCont_Closed and ExtCont_NotSet exactly and throws on anything else.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(string s) {
                    switch (s) {
                        case @"ExtCont_Open": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.@ExtCont_Open;
                        case @"ExtCont_Closed": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.@ExtCont_Closed;
                        case @"ExtCont_NotSet": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.@ExtCont_NotSet;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads PostTimeMode and an optional PostTimeValue. PostTimeValueSpecified is set
                /// only when the value element is present.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read14_PostTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id40_PostTimeParams && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item));
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                          UnknownNode((object)o, null);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip(); 
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations30 = 0;
                    int readerCount30 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id41_PostTimeMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@PostTimeMode = Read13_PostTimeMode(Reader.ReadElementString());
                              paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id42_PostTimeValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@PostTimeValueSpecified = true;
                                o.@PostTimeValue = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                              paramsRead[1] = true;
                            }
                            else {
                              UnknownNode((object)o, @":PostTimeMode, :PostTimeValue");
                            }
                        }
                        else {
                          UnknownNode((object)o, @":PostTimeMode, :PostTimeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations30, ref readerCount30);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts PostTime_Off and PostTime_Set exactly.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read13_PostTimeMode(string s) {
                    switch (s) {
                        case @"PostTime_Off": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.@PostTime_Off;
                        case @"PostTime_Set": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.@PostTime_Set;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
                    }
                }
                
                /// <summary>
                /// Reads StopTimeMode and an optional StopTimeValue, setting StopTimeValueSpecified
                /// only when the value element appears. For example, input with only
                /// StopTime_NoLimit leaves the value flag unset.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read12_StopTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id43_StopTimeParams && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item));
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                          UnknownNode((object)o, null);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip(); 
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations31 = 0;
                    int readerCount31 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id44_StopTimeMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@StopTimeMode = Read11_StopTimeModeEnum(Reader.ReadElementString());
                              paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id45_StopTimeValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@StopTimeValueSpecified = true;
                                o.@StopTimeValue = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                              paramsRead[1] = true;
                            }
                            else {
                              UnknownNode((object)o, @":StopTimeMode, :StopTimeValue");
                            }
                        }
                        else {
                          UnknownNode((object)o, @":StopTimeMode, :StopTimeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations31, ref readerCount31);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts StopTime_NoLimit and StopTime_Set exactly.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read11_StopTimeModeEnum(string s) {
                    switch (s) {
                        case @"StopTime_NoLimit": return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.@StopTime_NoLimit;
                        case @"StopTime_Set": return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.@StopTime_Set;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the timetable container. The entry list is created up front, so an empty
                /// or self-closing Timetable gives an empty list. Every TimetableEntry child is
                /// appended in document order, with no once-only flag because entries repeat. The
                /// container takes no attributes.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read9_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item));
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
          
          // Creating the list before the empty-element check is what makes an empty timetable read
          // back as an empty list rather than null.
          if ((object)(o.@TimetableEntry) == null) o.@TimetableEntry = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
          global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_6_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)o.@TimetableEntry;
          while (Reader.MoveToNextAttribute()) {
            if (!IsXmlnsAttribute(Reader.Name)) {
              UnknownNode((object)o, null);
            }
          }
          Reader.MoveToElement();
          if (Reader.IsEmptyElement) {
            Reader.Skip();
            return o;
          }
          Reader.ReadStartElement();
          Reader.MoveToContent();
          int whileIterations32 = 0;
          int readerCount32 = ReaderCount;
          while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                // List order follows the XML order, and nothing here sorts entries by Time.
                if (((object) Reader.LocalName == (object)id46_TimetableEntry) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                  // Read2 decides the concrete class from the entry's xsi:type and returns it
                  // typed as the base class.
                  if (a_6_0 == null) Reader.Skip(); else a_6_0.Add(Read2_TimeTableEntryBaseType(false, true));
              }
              else {
                UnknownNode((object)o, @":TimetableEntry");
              }
            }
            else {
              UnknownNode((object)o, @":TimetableEntry");
            }
            Reader.MoveToContent();
            CheckReaderCount(ref whileIterations32, ref readerCount32);
          }
          ReadEndElement();
          return o;
                }
                
                /// <summary>
                /// Chooses the concrete entry class from xsi:type. The four known names hand off to
                /// their readers with checkType false, since the class is already settled. No
                /// xsi:type, or xsi:type TimeTableEntryBaseType, reaches
                /// CreateAbstractTypeException, and any other name throws
                /// CreateUnknownTypeException. For example, an entry with xsi:type ChangeFlowType,
                /// ObjectID 7, Time 2 and Flow 0.5 gives a ChangeFlowType with Time 2 and Flow 0.5.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id47_TimeTableEntryBaseType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item));
                            else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id48_ChangeSolventCompositionType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) return (global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType)Read8_ChangeSolventCompositionType(isNullable, false);
                            else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id49_ChangeFlowType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) return (global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType)Read7_ChangeFlowType(isNullable, false);
                            else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id50_ChangePressureType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) return (global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType)Read6_ChangePressureType(isNullable, false);
                            else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id51_ChangeExternalContacts) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) return (global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)Read5_ChangeExternalContacts(isNullable, false);
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    // isNull can be true only when isNullable was passed as true. The timetable
                    // caller passes false, so even a nil entry without a type goes on to the
                    // exception below.
                    if (isNull) return null;
                    // The base class can't be created, so every TimetableEntry in the input must
                    // name one of the four derived classes in its xsi:type.
                    throw CreateAbstractTypeException(@"TimeTableEntryBaseType", @"");
                }
                
                /// <summary>
                /// Reads the ObjectID attribute, then Time, Contact and ContactState as children in
                /// any order. For example, Time 1, Contact ExtContact_B and ContactState
                /// ExtCont_Closed give an entry that closes contact B at time 1.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id51_ChangeExternalContacts && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item));
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
                    // Four slots: 1 for the ObjectID attribute, and 0, 2 and 3 for the Time,
                    // Contact and ContactState elements.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id52_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                          UnknownNode((object)o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip(); 
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations35 = 0;
                    int readerCount35 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id53_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Time = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                              paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id54_Contact) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Contact = Read3_ExtContactsEnum(Reader.ReadElementString());
                              paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id55_ContactState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ContactState = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                              paramsRead[3] = true;
                            }
                            else {
                              UnknownNode((object)o, @":Time, :Contact, :ContactState");
                            }
                        }
                        else {
                          UnknownNode((object)o, @":Time, :Contact, :ContactState");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations35, ref readerCount35);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts ExtContact_A to ExtContact_D exactly.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Read3_ExtContactsEnum(string s) {
                    switch (s) {
                        case @"ExtContact_A": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.@ExtContact_A;
                        case @"ExtContact_B": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.@ExtContact_B;
                        case @"ExtContact_C": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.@ExtContact_C;
                        case @"ExtContact_D": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.@ExtContact_D;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
                    }
                }
                
                /// <summary>
                /// Reads a pressure change: the ObjectID attribute, then the Time and
                /// HighPressureLimit elements. The HighPressureLimit atom is shared with the root
                /// member of the same name.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType Read6_ChangePressureType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id50_ChangePressureType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item));
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType();
                    // Three slots: 1 for ObjectID, and 0 and 2 for Time and HighPressureLimit.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id52_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                          UnknownNode((object)o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip(); 
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations36 = 0;
                    int readerCount36 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id53_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Time = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                              paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id19_HighPressureLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@HighPressureLimit = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                              paramsRead[2] = true;
                            }
                            else {
                              UnknownNode((object)o, @":Time, :HighPressureLimit");
                            }
                        }
                        else {
                          UnknownNode((object)o, @":Time, :HighPressureLimit");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations36, ref readerCount36);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a flow change: the ObjectID attribute, then Time and Flow. A missing Flow
                /// element keeps the constructor value, although the writer always writes it.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType Read7_ChangeFlowType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id49_ChangeFlowType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item));
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id52_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                          UnknownNode((object)o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip(); 
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations37 = 0;
                    int readerCount37 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id53_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Time = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                              paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id12_Flow) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Flow = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                              paramsRead[2] = true;
                            }
                            else {
                              UnknownNode((object)o, @":Time, :Flow");
                            }
                        }
                        else {
                          UnknownNode((object)o, @":Time, :Flow");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations37, ref readerCount37);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the ObjectID attribute and up to five doubles. A percentage left out keeps
                /// its constructor value, and the four values are not checked against each other.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType Read8_ChangeSolventCompositionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    
                    if (checkType) {
                    if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id48_ChangeSolventCompositionType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item));
                    else
                        throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType();
                    // Six slots: 1 for ObjectID, 0 for Time, and 2 to 5 for PercentA to PercentD.
                    bool[] paramsRead = new bool[6];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object) Reader.LocalName == (object)id52_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                          UnknownNode((object)o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip(); 
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations38 = 0;
                    int readerCount38 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id53_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Time = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                              paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id56_PercentA) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@PercentA = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                              paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id57_PercentB) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@PercentB = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                              paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id58_PercentC) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@PercentC = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                              paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id59_PercentD) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@PercentD = (double)System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                              paramsRead[5] = true;
                            }
                            else {
                              UnknownNode((object)o, @":Time, :PercentA, :PercentB, :PercentC, :PercentD");
                            }
                        }
                        else {
                          UnknownNode((object)o, @":Time, :PercentA, :PercentB, :PercentC, :PercentD");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations38, ref readerCount38);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Adds every element, attribute and type name to the reader's name table and keeps
                /// the returned instance. The base reader runs this before any Read method. A name
                /// compared below that is not set here stays null, never matches the reader's
                /// names, and sends its element to UnknownNode.
                /// </summary>
                protected override void InitIDs() {
                    id19_HighPressureLimit = Reader.NameTable.Add(@"HighPressureLimit");
                    id43_StopTimeParams = Reader.NameTable.Add(@"StopTimeParams");
                    id17_SolventElement = Reader.NameTable.Add(@"SolventElement");
                    id41_PostTimeMode = Reader.NameTable.Add(@"PostTimeMode");
                    id9_PostTime = Reader.NameTable.Add(@"PostTime");
                    id33_MinimumStrokeType = Reader.NameTable.Add(@"MinimumStrokeType");
                    id25_MixerSelection = Reader.NameTable.Add(@"MixerSelection");
                    id21_FlowRampDown = Reader.NameTable.Add(@"FlowRampDown");
                    id51_ChangeExternalContacts = Reader.NameTable.Add(@"ChangeExternalContacts");
                    id40_PostTimeParams = Reader.NameTable.Add(@"PostTimeParams");
                    id53_Time = Reader.NameTable.Add(@"Time");
                    id34_AutomaticStrokeCalculation = Reader.NameTable.Add(@"AutomaticStrokeCalculation");
                    id28_SolventElementType = Reader.NameTable.Add(@"SolventElementType");
                    id8_StopTime = Reader.NameTable.Add(@"StopTime");
                    id11_ExtContacts = Reader.NameTable.Add(@"ExtContacts");
                    id55_ContactState = Reader.NameTable.Add(@"ContactState");
                    id38_Contact3 = Reader.NameTable.Add(@"Contact3");
                    id16_SolventComposition = Reader.NameTable.Add(@"SolventComposition");
                    id39_Contact4 = Reader.NameTable.Add(@"Contact4");
                    id49_ChangeFlowType = Reader.NameTable.Add(@"ChangeFlowType");
                    id4_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id5_ModuleOptions = Reader.NameTable.Add(@"ModuleOptions");
                    id22_PrimaryChannel = Reader.NameTable.Add(@"PrimaryChannel");
                    id47_TimeTableEntryBaseType = Reader.NameTable.Add(@"TimeTableEntryBaseType");
                    id6_ConfigurationXml = Reader.NameTable.Add(@"ConfigurationXml");
                    id37_Contact2 = Reader.NameTable.Add(@"Contact2");
                    id24_CustomMixerType = Reader.NameTable.Add(@"CustomMixerType");
                    id29_PumpChannel = Reader.NameTable.Add(@"PumpChannel");
                    id23_ExpectedMixerType = Reader.NameTable.Add(@"ExpectedMixerType");
                    id10_Main = Reader.NameTable.Add(@"Main");
                    id20_MaximumFlowRamp = Reader.NameTable.Add(@"MaximumFlowRamp");
                    id31_SolventName = Reader.NameTable.Add(@"SolventName");
                    id46_TimetableEntry = Reader.NameTable.Add(@"TimetableEntry");
                    id2_Item = Reader.NameTable.Add(@"");
                    id27_SelectedMixer = Reader.NameTable.Add(@"SelectedMixer");
                    id56_PercentA = Reader.NameTable.Add(@"PercentA");
                    id32_Percentage = Reader.NameTable.Add(@"Percentage");
                    id12_Flow = Reader.NameTable.Add(@"Flow");
                    id58_PercentC = Reader.NameTable.Add(@"PercentC");
                    id44_StopTimeMode = Reader.NameTable.Add(@"StopTimeMode");
                    id36_Contact1 = Reader.NameTable.Add(@"Contact1");
                    id13_StrokeMode = Reader.NameTable.Add(@"StrokeMode");
                    id30_Used = Reader.NameTable.Add(@"Used");
                    id35_StrokeValue = Reader.NameTable.Add(@"StrokeValue");
                    id26_MixerSelectionType = Reader.NameTable.Add(@"MixerSelectionType");
                    id57_PercentB = Reader.NameTable.Add(@"PercentB");
                    id48_ChangeSolventCompositionType = Reader.NameTable.Add(@"ChangeSolventCompositionType");
                    id7_Timetable = Reader.NameTable.Add(@"Timetable");
                    id14_StrokeA = Reader.NameTable.Add(@"StrokeA");
                    id15_StrokeB = Reader.NameTable.Add(@"StrokeB");
                    id59_PercentD = Reader.NameTable.Add(@"PercentD");
                    id54_Contact = Reader.NameTable.Add(@"Contact");
                    id52_ObjectID = Reader.NameTable.Add(@"ObjectID");
                    id50_ChangePressureType = Reader.NameTable.Add(@"ChangePressureType");
                    id3_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id45_StopTimeValue = Reader.NameTable.Add(@"StopTimeValue");
                    id42_PostTimeValue = Reader.NameTable.Add(@"PostTimeValue");
                    id18_LowPressureLimit = Reader.NameTable.Add(@"LowPressureLimit");
                    id1_PumpValveClusterMethod = Reader.NameTable.Add(@"PumpValveClusterMethod");
                }
                
                /// <summary>
                /// Left empty, so no type callbacks are registered and reading runs only through
                /// the Read methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Ties the XmlSerializer machinery to this reader and writer. Each call creates a
            /// fresh instance of each, so no reader or writer state is shared between calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderPumpValveClusterMethod();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterPumpValveClusterMethod();
                }
            }

            /// <summary>
            /// Concrete serializer returned by Create and by the contract. Its Serialize and
            /// Deserialize only cast their argument and forward to the top-level methods.
            /// </summary>
            public sealed class PumpValveClusterMethodSerializer : XmlSerializer1 {
            
                /// <summary>
                /// Returns true only for a start element named PumpValveClusterMethod in no
                /// namespace. IsStartElement calls MoveToContent first, so the check can advance
                /// the reader past whitespace and comments.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"PumpValveClusterMethod", @"");
                }
            
                /// <summary>
                /// The writer must be one made by CreateWriter, since any other writer class makes
                /// the cast throw InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterPumpValveClusterMethod)writer).Write24_PumpValveClusterMethod(objectToSerialize);
                }
            
                /// <summary>
                /// Returns null when the input holds no element, as Read24 does, and otherwise
                /// returns a PumpValveClusterMethod typed as object.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderPumpValveClusterMethod)reader).Read24_PumpValveClusterMethod();
                }
            }

            /// <summary>
            /// Lets the serialization library look up this reader, writer and serializer by type.
            /// Each table maps the key for PumpValveClusterMethod to one entry, and CanSerialize
            /// and GetSerializer answer only for that exact class.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each access to Reader or Writer returns a new instance.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderPumpValveClusterMethod(); } }
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterPumpValveClusterMethod(); } }
                
                
                /// <summary>
                /// Built on first use and cached in readMethods. The field is checked again before
                /// storing, so a table already in place is kept. The value names the top-level read
                /// method for the type key.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods { get {
                    if (readMethods == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp[@"Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod:::False:"] = @"Read24_PumpValveClusterMethod";
                        if (readMethods == null) readMethods = _tmp;
                    }
                    return readMethods;
                } }
                
                /// <summary>
                /// Same lazy pattern as ReadMethods, mapping the same key to the top-level write
                /// method.
                /// </summary>
                public override global::System.Collections.Hashtable WriteMethods { get {
                    if (writeMethods == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp[@"Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod:::False:"] = @"Write24_PumpValveClusterMethod";
                        if (writeMethods == null) writeMethods = _tmp;
                    }
                    return writeMethods;
                } }
                
                /// <summary>
                /// Maps the same key to a serializer instance. That single instance is created once
                /// here and reused for every later lookup.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers { get {
                    if (typedSerializers == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp.Add(@"Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod:::False:", new PumpValveClusterMethodSerializer());
                        if (typedSerializers == null) typedSerializers = _tmp;
                    }
                    return typedSerializers;
                } }
                
                /// <summary>
                /// Exact match only, so a subclass of PumpValveClusterMethod gets false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for the one supported class and null for any other,
                /// including subclasses.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)) return new PumpValveClusterMethodSerializer();
                    return null;
                }
                
                    /// <summary>
                    /// Caches for the three tables above, null until each is first requested.
                    /// </summary>
                    private global::System.Collections.Hashtable readMethods = null;
                    private global::System.Collections.Hashtable writeMethods = null;
                    private global::System.Collections.Hashtable typedSerializers = null;
            }
        }
    }
}
