/*
 * Converts RidMethod objects to and from XML for System.Xml.Serialization.XmlSerializer, using
 * hand-written code for each member. Create returns the nested RidMethodSerializer, whose
 * Serialize and Deserialize hand the work to a writer class and a reader class. The writer starts
 * at the RidMethod root element and walks down through the nested settings objects and the
 * timetable. It writes each field as an attribute or child element, and marks each timetable entry
 * with an xsi:type naming its concrete class. The reader does the reverse: it atomizes every name
 * in InitIDs, accepts child elements in any order, takes each member at most once using per-type
 * flag arrays, and picks the timetable entry class from xsi:type. Enum values are written and read
 * as their member names, and unknown values throw. XmlSerializerContract exposes the same reader,
 * writer and serializer through lookup tables keyed by the RidMethod type.
 */
namespace GeneratedSerializers {
    
    
    /// <summary>
    ///Our implementation of a serializer for the given type.</summary>
    public static class RidMethodSerializer {
        
        /// <summary>
        ///Construct a <see cref="System.Xml.Serialization.XmlSerializer"/>.</summary>
        /// <returns>
        ///A new instance of <see cref="System.Xml.Serialization.XmlSerializer"/>.</returns>
        public static System.Xml.Serialization.XmlSerializer Create() {
            // A new serializer is built on every call. It only handles RidMethod: its
            // CanDeserialize looks for a RidMethod start element, and its Serialize casts the
            // object as the root, so passing any other object type makes the writer throw
            // CreateUnknownTypeException.
            return new RidMethodSerializer.Content.RidMethodSerializer();
        }
        
        /// <summary>
        /// Holds the writer, the reader, the abstract base serializer, the concrete serializer and
        /// the implementation contract. Because this class is private, code outside
        /// RidMethodSerializer can reach them only through Create. The nested classes refer to each
        /// other by fully qualified names.
        /// </summary>
        private static class Content {
            
            /// <summary>
            ///
            ///    An XmlSerializationWriter with some extra methods.</summary>
            public class XmlSerializationWriterRidMethod : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                ///Writes the type at the root of the object graph.</summary>
                /// <param name="o">
                ///An object whose type represents the root of the object graph.</param>
                public void Write21_RidMethod(object o) {
                    // WriteStartDocument has to come before any element is written. A null root
                    // does not throw: it produces an empty RidMethod element with no attributes or
                    // children. Traced back through Read20_RidMethod, that empty element becomes a
                    // new RidMethod with constructor defaults, not null, so null does not survive
                    // a round trip.
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("RidMethod", "");
                        return;
                    }
                    // TopLevelElement tells the base writer that the next start element is the
                    // document root. The root is then written with isNullable false and needType
                    // false, so it gets no xsi:type and its runtime type must be exactly
                    // RidMethod.
                    this.TopLevelElement();
                    this.Write20_RidMethod("RidMethod", "", ((Agilent.LCDrivers.Rid.Serializer.RidMethod)(o)), false, false);
                }
                
                /// <summary>
                ///Writes named instance of another class that this class uses.</summary>
                /// <param name="n">
                ///The element name to use in the serialized document instance for the class.</param>
                /// <param name="ns">
                ///The namespace to use in the serialized document instance for the class.</param>
                /// <param name="o">
                ///An object whose values are used to fill in the serialized XML elements and attributes
                ///    for the specified class.</param>
                /// <param name="isNullable">
                ///If the value of the member is null</param>
                /// <param name="needType">
                ///If xsi:type need to be written to the document instance</param>
                private void Write20_RidMethod(string n, string ns, Agilent.LCDrivers.Rid.Serializer.RidMethod o, bool isNullable, bool needType) {
                    // Every caller in this class passes isNullable false, so a null object writes
                    // nothing and the element is left out. On reading, the matching member then
                    // keeps whatever value the RidMethod constructor gave it.
                    if (((object)(o) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // Without an xsi:type, the reader can only rebuild this exact class. A
                    // subclass of RidMethod therefore throws here rather than being written with
                    // its extra fields dropped.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Rid.Serializer.RidMethod))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // The start tag is opened without a forced prefix and with no extra namespace
                    // declarations. Everything up to WriteEndElement below becomes this element's
                    // attributes and children.
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        // Only reached when needType is true. In this class the root writer passes
                        // false, so no xsi:type is written for RidMethod.
                        this.WriteXsiType(null, "");
                    }
                    // The three attributes have to be written before any child element, because
                    // attributes can only be added while the start tag is still open. ModuleType
                    // and schemaVersion are declared on the base MethodBaseType and are reached
                    // through a cast, while ModuleOptions belongs to RidMethod itself.
                    this.WriteAttribute("ModuleType", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ModuleType);
                    this.WriteAttribute("schemaVersion", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaVersion);
                    this.WriteAttribute("ModuleOptions", "", o.ModuleOptions);
                    // Child elements are always written in this fixed order, starting with
                    // ConfigurationXml. Read20_RidMethod accepts them in any order, so changing
                    // this order keeps old files readable. ConfigurationXml goes out as escaped
                    // element text, and ReadElementString on the reader side returns the same
                    // string.
                    this.WriteElementString("ConfigurationXml", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ConfigurationXml);
                    // Each nested object is written through its own method with isNullable false,
                    // so a null Timetable, StopTime, PostTime, ExtContacts, AnalogOutput,
                    // OpticalUnitTemperature or AutoPurgeDuringAnalysis is simply left out of the
                    // output.
                    this.Write8_MethodBaseTypeTimetable("Timetable", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).Timetable, false, false);
                    this.Write11_StopTimeParams("StopTime", "", o.StopTime, false, false);
                    this.Write13_PostTimeParams("PostTime", "", o.PostTime, false, false);
                    // Main is written only when MainSpecified is true, and the reader sets
                    // MainSpecified when it finds the element. For example, Main 3 with
                    // MainSpecified false writes nothing, and after reading, MainSpecified stays
                    // false and Main keeps its default.
                    if (o.MainSpecified) {
                        this.WriteElementStringRaw("Main", "", System.Xml.XmlConvert.ToString(o.Main));
                    }
                    this.Write14_LCMethodBaseTypeExtContacts("ExtContacts", "", o.ExtContacts, false, false);
                    this.WriteElementStringRaw("Delay", "", System.Xml.XmlConvert.ToString(((double)(o.Delay))));
                    this.Write16_AnalogOutputType("AnalogOutput", "", o.AnalogOutput, false, false);
                    // Peakwidth and Polarity are written as integers through XmlConvert, and the
                    // reader parses them with ToInt32.
                    this.WriteElementStringRaw("Peakwidth", "", System.Xml.XmlConvert.ToString(o.Peakwidth));
                    this.Write18_RidTemperatureControlType("OpticalUnitTemperature", "", o.OpticalUnitTemperature, false, false);
                    this.WriteElementStringRaw("Polarity", "", System.Xml.XmlConvert.ToString(o.Polarity));
                    // Booleans are written by XmlConvert as "true" or "false". On reading,
                    // ToBoolean also accepts "1" and "0".
                    this.WriteElementStringRaw("AutoZeroDuringAnalysis", "", System.Xml.XmlConvert.ToString(o.AutoZeroDuringAnalysis));
                    this.Write19_AutoPurgeDuringAnalysisType("AutoPurgeDuringAnalysis", "", o.AutoPurgeDuringAnalysis, false, false);
                    this.WriteElementStringRaw("AutoRecycleAfterAnalysis", "", System.Xml.XmlConvert.ToString(o.AutoRecycleAfterAnalysis));
                    // Closes the RidMethod element. If an enum value or a runtime type check
                    // throws part-way through, this line is never reached and the output stops
                    // inside an open element.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the auto-purge settings. AutoPurgeOn is always written, while PurgeTime
                /// and WaitAfterPurge each depend on their Specified flag. Its only caller passes
                /// needType false, so the runtime type must be exactly AutoPurgeDuringAnalysisType,
                /// and no xsi:type is written.
                /// </summary>
                private void Write19_AutoPurgeDuringAnalysisType(string n, string ns, Agilent.LCDrivers.Rid.Serializer.AutoPurgeDuringAnalysisType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Rid.Serializer.AutoPurgeDuringAnalysisType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        // This type name matches the id20_AutoPurgeDuringAnalysisType name that
                        // Read19_AutoPurgeDuringAnalysisType compares any xsi:type against.
                        this.WriteXsiType("AutoPurgeDuringAnalysisType", "");
                    }
                    this.WriteElementStringRaw("AutoPurgeOn", "", System.Xml.XmlConvert.ToString(o.AutoPurgeOn));
                    // Both time values are cast to double before formatting. If a Specified flag
                    // is false, the element is left out, and after reading back the flag stays
                    // false and the value keeps its default.
                    if (o.PurgeTimeSpecified) {
                        this.WriteElementStringRaw("PurgeTime", "", System.Xml.XmlConvert.ToString(((double)(o.PurgeTime))));
                    }
                    if (o.WaitAfterPurgeSpecified) {
                        this.WriteElementStringRaw("WaitAfterPurge", "", System.Xml.XmlConvert.ToString(((double)(o.WaitAfterPurge))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the optical unit temperature settings. The mode is always written as an
                /// enum name, and Temperature only when TemperatureSpecified is true, so a mode
                /// without a set temperature produces a single child element.
                /// </summary>
                private void Write18_RidTemperatureControlType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlType o, bool isNullable, bool needType) {
                    if (((object)(o) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType("RidTemperatureControlType", "");
                    }
                    // The enum is turned into its member name by
                    // Write17_RidTemperatureControlModeEnum before the element is written. An
                    // undefined enum value throws at this point, after the start tag has already
                    // been written.
                    this.WriteElementString("TemperatureControlMode", "", this.Write17_RidTemperatureControlModeEnum(o.TemperatureControlMode));
                    if (o.TemperatureSpecified) {
                        this.WriteElementStringRaw("Temperature", "", System.Xml.XmlConvert.ToString(((double)(o.Temperature))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each defined RidTemperatureControlModeEnum member to the exact text that
                /// Read17_RidTemperatureControlModeEnum accepts. For example, TemperatureSet
                /// becomes "TemperatureSet". The two methods must be kept in step when a member is
                /// added.
                /// </summary>
                private string Write17_RidTemperatureControlModeEnum(Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlModeEnum.NotControlled:
                            s = "NotControlled";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlModeEnum.TemperatureSet:
                            s = "TemperatureSet";
                            break;
                        default:
                            // Reached for a number cast to the enum that matches no member. For
                            // example, (RidTemperatureControlModeEnum)5 throws with the text "5",
                            // formatted in invariant culture, along with the enum's full type
                            // name.
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the analog output settings. Both integers are always written, with no
                /// Specified flags, so a default AnalogOutputType object is written as two elements
                /// holding the default values.
                /// </summary>
                private void Write16_AnalogOutputType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType o, bool isNullable, bool needType) {
                    if (((object)(o) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType("AnalogOutputType", "");
                    }
                    // Both values are written through XmlConvert in invariant culture and read
                    // back with ToInt32 in Read16_AnalogOutputType.
                    this.WriteElementStringRaw("AnalogZero", "", System.Xml.XmlConvert.ToString(o.AnalogZero));
                    this.WriteElementStringRaw("AnalogAtt", "", System.Xml.XmlConvert.ToString(o.AnalogAtt));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the ExtContacts element. Each of the four contacts is always written, as
                /// an ExtContactsModeEnum name. Unlike the named settings types, the xsi:type
                /// branch passes no type name here.
                /// </summary>
                private void Write14_LCMethodBaseTypeExtContacts(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType) {
                    if (((object)(o) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(null, "");
                    }
                    // All four contacts go through the same enum mapper, so an undefined value in
                    // any one of them throws, leaving the earlier contacts already in the output.
                    this.WriteElementString("Contact1", "", this.Write4_ExtContactsModeEnum(o.Contact1));
                    this.WriteElementString("Contact2", "", this.Write4_ExtContactsModeEnum(o.Contact2));
                    this.WriteElementString("Contact3", "", this.Write4_ExtContactsModeEnum(o.Contact3));
                    this.WriteElementString("Contact4", "", this.Write4_ExtContactsModeEnum(o.Contact4));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Shared by the ExtContacts block and by ChangeExternalContacts.ContactState, so a
                /// change here affects both places. Any value other than the three listed members
                /// throws with its number.
                /// </summary>
                private string Write4_ExtContactsModeEnum(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open:
                            s = "ExtCont_Open";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed:
                            s = "ExtCont_Closed";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet:
                            s = "ExtCont_NotSet";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the post-time settings. The mode is always written, and PostTimeValue
                /// only when PostTimeValueSpecified is true. Read13_PostTimeParams sets that flag
                /// again when the element is present.
                /// </summary>
                private void Write13_PostTimeParams(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType) {
                    if (((object)(o) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType("PostTimeParams", "");
                    }
                    // The mode text comes from Write12_PostTimeMode and must match what
                    // Read12_PostTimeMode accepts, for example "PostTime_Set".
                    this.WriteElementString("PostTimeMode", "", this.Write12_PostTimeMode(o.PostTimeMode));
                    if (o.PostTimeValueSpecified) {
                        this.WriteElementStringRaw("PostTimeValue", "", System.Xml.XmlConvert.ToString(((double)(o.PostTimeValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two PostTimeMode members to their names. Any other value throws
                /// CreateInvalidEnumValueException with the number in invariant culture.
                /// </summary>
                private string Write12_PostTimeMode(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off:
                            s = "PostTime_Off";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set:
                            s = "PostTime_Set";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the stop-time settings. StopTimeMode is always written, and StopTimeValue
                /// only when StopTimeValueSpecified is true, cast to double before formatting.
                /// </summary>
                private void Write11_StopTimeParams(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType) {
                    if (((object)(o) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType("StopTimeParams", "");
                    }
                    // For example, StopTime_Set with StopTimeValueSpecified true and a value of 10
                    // writes StopTimeMode "StopTime_Set" followed by StopTimeValue "10".
                    this.WriteElementString("StopTimeMode", "", this.Write10_StopTimeModeEnum(o.StopTimeMode));
                    if (o.StopTimeValueSpecified) {
                        this.WriteElementStringRaw("StopTimeValue", "", System.Xml.XmlConvert.ToString(((double)(o.StopTimeValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two StopTimeModeEnum members to their names, matching
                /// Read10_StopTimeModeEnum. Any other value throws.
                /// </summary>
                private string Write10_StopTimeModeEnum(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit:
                            s = "StopTime_NoLimit";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set:
                            s = "StopTime_Set";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the Timetable wrapper element with one TimetableEntry child for each list
                /// item, in list order. A null or empty list still produces an empty Timetable
                /// element, as long as the Timetable object itself is not null.
                /// </summary>
                private void Write8_MethodBaseTypeTimetable(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
                    if (((object)(o) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(null, "");
                    }
                    {
                        // The TimetableEntry property is read once and cast to List of
                        // TimeTableEntryBaseType, then walked by index. For example, three entries
                        // produce three TimetableEntry children, each one telling its type only
                        // through xsi:type.
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a = ((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)(o.TimetableEntry));
                        if ((a != null)) {
                            for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                                // Every entry is passed with needType false, so
                                // Write2_TimeTableEntryBaseType checks the runtime type itself and
                                // picks the matching subclass writer.
                                this.Write2_TimeTableEntryBaseType("TimetableEntry", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(a[ia])), false, false);
                            }
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Chooses the writer for one timetable entry from its exact runtime type. Each of
                /// the three known subclasses is written under the same element name, with needType
                /// true, so the element carries an xsi:type naming the subclass.
                /// Read2_TimeTableEntryBaseType needs that xsi:type to know which class to build.
                /// </summary>
                private void Write2_TimeTableEntryBaseType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType) {
                    if (((object)(o) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t == typeof(Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType))) {
                        }
                        else {
                            // The comparisons use exact type equality, so a class derived from one
                            // of these three subclasses matches none of them and reaches the
                            // exception below.
                            if ((t == typeof(Agilent.LCDrivers.Rid.Serializer.ChangePolarity))) {
                                this.Write7_ChangePolarity(n, ns, ((Agilent.LCDrivers.Rid.Serializer.ChangePolarity)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.Rid.Serializer.ChangePeakwidthSmallestPeak))) {
                                this.Write6_ChangePeakwidthSmallestPeak(n, ns, ((Agilent.LCDrivers.Rid.Serializer.ChangePeakwidthSmallestPeak)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                                this.Write5_ChangeExternalContacts(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)(o)), isNullable, true);
                                return;
                            }
                            // A timetable entry of any type outside the three handled here stops
                            // serialization with CreateUnknownTypeException.
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                }
                
                /// <summary>
                /// Writes a timetable entry that sets one external contact. ObjectID and Time are
                /// declared on TimeTableEntryBaseType and reached through casts, and Contact and
                /// ContactState are converted by their enum mappers.
                /// </summary>
                private void Write5_ChangeExternalContacts(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o, bool isNullable, bool needType) {
                    if (((object)(o) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        // Write2_TimeTableEntryBaseType always calls this with needType true, so
                        // this name always appears as xsi:type. It must equal the
                        // id44_ChangeExternalContacts name that the reader compares.
                        this.WriteXsiType("ChangeExternalContacts", "");
                    }
                    // ObjectID is written as an attribute before the child elements, and Time is
                    // always written as a double.
                    this.WriteAttribute("ObjectID", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).Time))));
                    // Contact uses the four-member ExtContactsEnum and ContactState the
                    // three-member ExtContactsModeEnum. For example, contact C closed becomes
                    // Contact "ExtContact_C" and ContactState "ExtCont_Closed".
                    this.WriteElementString("Contact", "", this.Write3_ExtContactsEnum(o.Contact));
                    this.WriteElementString("ContactState", "", this.Write4_ExtContactsModeEnum(o.ContactState));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the four contact members to their names, matching Read3_ExtContactsEnum. A
                /// value outside those four throws with its number.
                /// </summary>
                private string Write3_ExtContactsEnum(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A:
                            s = "ExtContact_A";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B:
                            s = "ExtContact_B";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C:
                            s = "ExtContact_C";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D:
                            s = "ExtContact_D";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a timetable entry that changes the peak width: an ObjectID attribute,
                /// then Time as a double and Peakwidth as an integer.
                /// </summary>
                private void Write6_ChangePeakwidthSmallestPeak(string n, string ns, Agilent.LCDrivers.Rid.Serializer.ChangePeakwidthSmallestPeak o, bool isNullable, bool needType) {
                    if (((object)(o) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Rid.Serializer.ChangePeakwidthSmallestPeak))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        // Always reached through the timetable dispatch with needType true. The
                        // name must match id43_ChangePeakwidthSmallestPeak on the reader side.
                        this.WriteXsiType("ChangePeakwidthSmallestPeak", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementStringRaw("Peakwidth", "", System.Xml.XmlConvert.ToString(o.Peakwidth));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a timetable entry that changes polarity: an ObjectID attribute, then Time
                /// as a double and Polarity as an integer. The layout is the same as the peak-width
                /// entry apart from the last element.
                /// </summary>
                private void Write7_ChangePolarity(string n, string ns, Agilent.LCDrivers.Rid.Serializer.ChangePolarity o, bool isNullable, bool needType) {
                    if (((object)(o) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Rid.Serializer.ChangePolarity))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        // Always reached through the timetable dispatch with needType true. The
                        // name must match id42_ChangePolarity on the reader side.
                        this.WriteXsiType("ChangePolarity", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementStringRaw("Polarity", "", System.Xml.XmlConvert.ToString(o.Polarity));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// No callbacks are registered. Every type is written by the direct method calls
                /// above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            ///
            ///    An XmlSerializationReader with some extra methods.</summary>
            public class XmlSerializationReaderRidMethod : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each id field holds the name-table copy of one element, attribute or type name,
                /// and InitIDs fills them all before any Read method runs. The number in a field's
                /// name has no meaning for how it is used.
                /// </summary>
                private string id37_StopTimeParams;
                
                private string id35_PostTimeMode;
                
                private string id25_TemperatureControlMode;
                
                private string id41_TimeTableEntryBaseType;
                
                private string id19_AutoRecycleAfterAnalysis;
                
                private string id24_RidTemperatureControlType;
                
                private string id27_AnalogOutputType;
                
                private string id22_PurgeTime;
                
                private string id15_OpticalUnitTemperature;
                
                private string id38_StopTimeMode;
                
                private string id20_AutoPurgeDuringAnalysisType;
                
                private string id8_StopTime;
                
                private string id11_ExtContacts;
                
                private string id48_ContactState;
                
                private string id1_RidMethod;
                
                private string id32_Contact3;
                
                private string id26_Temperature;
                
                private string id33_Contact4;
                
                private string id44_ChangeExternalContacts;
                
                private string id4_schemaVersion;
                
                private string id28_AnalogZero;
                
                private string id5_ModuleOptions;
                
                private string id6_ConfigurationXml;
                
                private string id31_Contact2;
                
                private string id34_PostTimeParams;
                
                private string id10_Main;
                
                private string id43_ChangePeakwidthSmallestPeak;
                
                private string id40_TimetableEntry;
                
                /// <summary>
                /// Compared against NamespaceURI for every element and attribute, and against the
                /// namespace of every xsi:type. InitIDs fills it from the same literal that the
                /// writer passes as the namespace argument.
                /// </summary>
                private string id2_Item;
                
                private string id16_Polarity;
                
                private string id3_ModuleType;
                
                private string id21_AutoPurgeOn;
                
                private string id30_Contact1;
                
                private string id42_ChangePolarity;
                
                private string id14_Peakwidth;
                
                private string id7_Timetable;
                
                private string id29_AnalogAtt;
                
                private string id23_WaitAfterPurge;
                
                private string id13_AnalogOutput;
                
                private string id18_AutoPurgeDuringAnalysis;
                
                private string id46_Time;
                
                private string id47_Contact;
                
                private string id45_ObjectID;
                
                private string id9_PostTime;
                
                private string id17_AutoZeroDuringAnalysis;
                
                private string id12_Delay;
                
                private string id39_StopTimeValue;
                
                private string id36_PostTimeValue;
                
                /// <summary>
                ///Deserializes the data object using the type name.</summary>
                /// <returns>
                ///Returns a new instance that is deserialized from the current reader.</returns>
                public object Read21_RidMethod() {
                    // MoveToContent skips the XML declaration, whitespace and comments to reach
                    // the root. A root element with another name or namespace throws
                    // CreateUnknownNodeException. If no element is found at all, the node is
                    // passed to UnknownNode and null is returned.
                    object o = null;
                    Reader.MoveToContent();
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((Reader.LocalName == id1_RidMethod) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // The root is read with isNullable false, so xsi:nil is not consulted,
                            // and with checkType true, so any xsi:type on the root is checked.
                            o = this.Read20_RidMethod(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, ":RidMethod");
                    }
                    return ((object)(o));
                }
                
                private Agilent.LCDrivers.Rid.Serializer.RidMethod Read20_RidMethod(bool isNullable, bool checkType) {
                    // GetXsiType returns the qualified name from the element's xsi:type attribute,
                    // or null when it has none.
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(this.GetXsiType()));
                    bool isNull = false;
                    // Every call in this class passes isNullable false, so ReadNull is never
                    // reached and isNull stays false.
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id2_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        // Reached only when type checking is on and the element carries an
                        // xsi:type that fails the comparison.
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    // The object is created before any attribute or child is read. Any member
                    // missing from the XML keeps the value set by the RidMethod constructor.
                    Agilent.LCDrivers.Rid.Serializer.RidMethod o = new Agilent.LCDrivers.Rid.Serializer.RidMethod();
                    // There is one flag per member. Indices 2, 3 and 8 are for the attributes and
                    // the rest are for child elements. A flag is set once its member is read, so a
                    // repeated member no longer matches. For example, a second Delay element goes
                    // to UnknownNode and the first value is kept.
                    bool[] paramsRead = new bool[17];
                    // Attributes may come in any order. Namespace declarations are ignored by
                    // IsXmlnsAttribute, and any other unexpected attribute is reported with the
                    // list of expected names.
                    while (Reader.MoveToNextAttribute()) {
                        if (((!paramsRead[2]) 
                                    && ((Reader.LocalName == id3_ModuleType) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ModuleType = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else {
                            if (((!paramsRead[3]) 
                                        && ((Reader.LocalName == id4_schemaVersion) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaVersion = Reader.Value;
                                paramsRead[3] = true;
                            }
                            else {
                                if (((!paramsRead[8]) 
                                            && ((Reader.LocalName == id5_ModuleOptions) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    o.ModuleOptions = Reader.Value;
                                    paramsRead[8] = true;
                                }
                                else {
                                    if (!IsXmlnsAttribute(Reader.Name)) {
                                        UnknownNode(((object)(o)), ":ModuleType, :schemaVersion, :ModuleOptions");
                                    }
                                }
                            }
                        }
                    }
                    // MoveToElement returns from the last attribute to the element itself, which
                    // IsEmptyElement needs. For example, a self-closing RidMethod with only
                    // ModuleType gives an object with ModuleType set and every child member at its
                    // default.
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // ReadStartElement consumes the start tag, and MoveToContent skips whitespace
                    // and comments so the loop begins on the first real child.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations0 = 0;
                    // The iteration counter and the reader's saved position count are passed to
                    // CheckReaderCount at the end of each pass, so the base class can see when a
                    // pass has not moved the reader.
                    int readerCount0 = base.ReaderCount;
                    // The loop runs until the matching end tag, or until input runs out and the
                    // node type becomes None.
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each branch matches both the local name and the namespace, and only
                            // while that member's flag is still clear. Children can therefore come
                            // in any order, and the first unread match wins.
                            if (((!paramsRead[0]) 
                                        && ((Reader.LocalName == id6_ConfigurationXml) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ConfigurationXml = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && ((Reader.LocalName == id7_Timetable) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).Timetable = this.Read8_MethodBaseTypeTimetable(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!paramsRead[4]) 
                                                && ((Reader.LocalName == id8_StopTime) 
                                                && (Reader.NamespaceURI == id2_Item)))) {
                                        // Each nested settings element is parsed by its own reader
                                        // with isNullable false and checkType true. That reader
                                        // returns with the cursor just past its end tag.
                                        o.StopTime = this.Read11_StopTimeParams(false, true);
                                        paramsRead[4] = true;
                                    }
                                    else {
                                        if (((!paramsRead[5]) 
                                                    && ((Reader.LocalName == id9_PostTime) 
                                                    && (Reader.NamespaceURI == id2_Item)))) {
                                            o.PostTime = this.Read13_PostTimeParams(false, true);
                                            paramsRead[5] = true;
                                        }
                                        else {
                                            if (((!paramsRead[6]) 
                                                        && ((Reader.LocalName == id10_Main) 
                                                        && (Reader.NamespaceURI == id2_Item)))) {
                                                // The Specified flag is set before parsing, so a
                                                // Main element that is present is written back on
                                                // the next serialization even if it holds the
                                                // default value.
                                                o.MainSpecified = true;
                                                // XmlConvert.ToInt32 parses whole numbers only. For
                                                // example, "7" becomes 7, while "7.5" or text beyond
                                                // the Int32 range throws and ends deserialization.
                                                o.Main = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                                paramsRead[6] = true;
                                            }
                                            else {
                                                if (((!paramsRead[7]) 
                                                            && ((Reader.LocalName == id11_ExtContacts) 
                                                            && (Reader.NamespaceURI == id2_Item)))) {
                                                    o.ExtContacts = this.Read14_LCMethodBaseTypeExtContacts(false, true);
                                                    paramsRead[7] = true;
                                                }
                                                else {
                                                    if (((!paramsRead[9]) 
                                                                && ((Reader.LocalName == id12_Delay) 
                                                                && (Reader.NamespaceURI == id2_Item)))) {
                                                        o.Delay = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                                        paramsRead[9] = true;
                                                    }
                                                    else {
                                                        if (((!paramsRead[10]) 
                                                                    && ((Reader.LocalName == id13_AnalogOutput) 
                                                                    && (Reader.NamespaceURI == id2_Item)))) {
                                                            o.AnalogOutput = this.Read16_AnalogOutputType(false, true);
                                                            paramsRead[10] = true;
                                                        }
                                                        else {
                                                            if (((!paramsRead[11]) 
                                                                        && ((Reader.LocalName == id14_Peakwidth) 
                                                                        && (Reader.NamespaceURI == id2_Item)))) {
                                                                // Peakwidth is parsed as an Int32, matching the
                                                                // writer's XmlConvert.ToString of the same member.
                                                                o.Peakwidth = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                                                paramsRead[11] = true;
                                                            }
                                                            else {
                                                                if (((!paramsRead[12]) 
                                                                            && ((Reader.LocalName == id15_OpticalUnitTemperature) 
                                                                            && (Reader.NamespaceURI == id2_Item)))) {
                                                                    o.OpticalUnitTemperature = this.Read18_RidTemperatureControlType(false, true);
                                                                    paramsRead[12] = true;
                                                                }
                                                                else {
                                                                    if (((!paramsRead[13]) 
                                                                                && ((Reader.LocalName == id16_Polarity) 
                                                                                && (Reader.NamespaceURI == id2_Item)))) {
                                                                        o.Polarity = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                                                        paramsRead[13] = true;
                                                                    }
                                                                    else {
                                                                        if (((!paramsRead[14]) 
                                                                                    && ((Reader.LocalName == id17_AutoZeroDuringAnalysis) 
                                                                                    && (Reader.NamespaceURI == id2_Item)))) {
                                                                            // XmlConvert.ToBoolean accepts "true", "false", "1"
                                                                            // and "0", ignoring surrounding whitespace. Any
                                                                            // other text throws.
                                                                            o.AutoZeroDuringAnalysis = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                                                            paramsRead[14] = true;
                                                                        }
                                                                        else {
                                                                            if (((!paramsRead[15]) 
                                                                                        && ((Reader.LocalName == id18_AutoPurgeDuringAnalysis) 
                                                                                        && (Reader.NamespaceURI == id2_Item)))) {
                                                                                o.AutoPurgeDuringAnalysis = this.Read19_AutoPurgeDuringAnalysisType(false, true);
                                                                                paramsRead[15] = true;
                                                                            }
                                                                            else {
                                                                                if (((!paramsRead[16]) 
                                                                                            && ((Reader.LocalName == id19_AutoRecycleAfterAnalysis) 
                                                                                            && (Reader.NamespaceURI == id2_Item)))) {
                                                                                    o.AutoRecycleAfterAnalysis = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                                                                    paramsRead[16] = true;
                                                                                }
                                                                                else {
                                                                                    // Reached for an element with an unexpected name or
                                                                                    // namespace, or for a repeat of a member that has
                                                                                    // already been read. The node is passed to
                                                                                    // UnknownNode together with the list of expected
                                                                                    // names.
                                                                                    UnknownNode(((object)(o)), ":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Delay, :AnalogOutput, :Peakwidth, :OpticalUnitTemperature, :Polarity, :AutoZeroDuringAnalysis, :AutoPurgeDuringAnalysis, :AutoRecycleAfterAnalysis");
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // Non-element content between children, such as stray text, is also
                            // passed to UnknownNode.
                            UnknownNode(((object)(o)), ":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Delay, :AnalogOutput, :Peakwidth, :OpticalUnitTemperature, :Polarity, :AutoZeroDuringAnalysis, :AutoPurgeDuringAnalysis, :AutoRecycleAfterAnalysis");
                        }
                        // MoveToContent skips whitespace before the loop condition is tested
                        // again, and CheckReaderCount then compares the reader's progress with the
                        // counters saved before the loop.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // ReadEndElement consumes the closing tag, so the reader is left just past
                    // RidMethod for the caller.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the auto-purge settings. This element has no expected attributes, so every
                /// attribute other than a namespace declaration is reported as unknown. Its three
                /// children are matched by name in any order, each one at most once.
                /// </summary>
                private Agilent.LCDrivers.Rid.Serializer.AutoPurgeDuringAnalysisType Read19_AutoPurgeDuringAnalysisType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(this.GetXsiType()));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id20_AutoPurgeDuringAnalysisType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.Rid.Serializer.AutoPurgeDuringAnalysisType o = new Agilent.LCDrivers.Rid.Serializer.AutoPurgeDuringAnalysisType();
                    // Index 0 is AutoPurgeOn, 1 is PurgeTime and 2 is WaitAfterPurge.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && ((Reader.LocalName == id21_AutoPurgeOn) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.AutoPurgeOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && ((Reader.LocalName == id22_PurgeTime) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    // PurgeTimeSpecified is set so that
                                    // Write19_AutoPurgeDuringAnalysisType writes the value out
                                    // again. If the element is missing, the flag stays at its
                                    // constructor value.
                                    o.PurgeTimeSpecified = true;
                                    o.PurgeTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!paramsRead[2]) 
                                                && ((Reader.LocalName == id23_WaitAfterPurge) 
                                                && (Reader.NamespaceURI == id2_Item)))) {
                                        // WaitAfterPurge follows the same Specified pattern as
                                        // PurgeTime.
                                        o.WaitAfterPurgeSpecified = true;
                                        o.WaitAfterPurge = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        UnknownNode(((object)(o)), ":AutoPurgeOn, :PurgeTime, :WaitAfterPurge");
                                    }
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":AutoPurgeOn, :PurgeTime, :WaitAfterPurge");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the temperature control settings: the mode as an enum name, and an
                /// optional Temperature that sets TemperatureSpecified. An empty element gives an
                /// object with constructor defaults.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlType Read18_RidTemperatureControlType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(this.GetXsiType()));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id24_RidTemperatureControlType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlType o = new Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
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
                    int readerCount2 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && ((Reader.LocalName == id25_TemperatureControlMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // The element text is passed to
                                // Read17_RidTemperatureControlModeEnum, which throws for any text
                                // that is not a member name.
                                o.TemperatureControlMode = this.Read17_RidTemperatureControlModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && ((Reader.LocalName == id26_Temperature) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    o.TemperatureSpecified = true;
                                    o.Temperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    UnknownNode(((object)(o)), ":TemperatureControlMode, :Temperature");
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":TemperatureControlMode, :Temperature");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// The match is exact and case-sensitive, and the text is not trimmed.
                /// "TemperatureSet" maps to its member, while "temperatureset" or " TemperatureSet"
                /// throws CreateUnknownConstantException.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlModeEnum Read17_RidTemperatureControlModeEnum(string s) {
                    switch (s) {
                        case "NotControlled":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlModeEnum.NotControlled;
                        case "TemperatureSet":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlModeEnum.TemperatureSet;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.RidTemperatureControlModeEnum));
                }
                
                /// <summary>
                /// Reads the analog output settings: two Int32 children, each taken at most once
                /// and in any order. No Specified flags are involved.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType Read16_AnalogOutputType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(this.GetXsiType()));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id27_AnalogOutputType) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType o = new Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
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
                    int readerCount3 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && ((Reader.LocalName == id28_AnalogZero) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.AnalogZero = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && ((Reader.LocalName == id29_AnalogAtt) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    o.AnalogAtt = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    UnknownNode(((object)(o)), ":AnalogZero, :AnalogAtt");
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":AnalogZero, :AnalogAtt");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the four ExtContacts children. Each one is converted by
                /// Read4_ExtContactsModeEnum, and a contact that is left out keeps its constructor
                /// value.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read14_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(this.GetXsiType()));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id2_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o = new Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
                    // Indices 0 to 3 stand for Contact1 to Contact4 in that order.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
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
                    int readerCount4 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && ((Reader.LocalName == id30_Contact1) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Contact1 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && ((Reader.LocalName == id31_Contact2) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    o.Contact2 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!paramsRead[2]) 
                                                && ((Reader.LocalName == id32_Contact3) 
                                                && (Reader.NamespaceURI == id2_Item)))) {
                                        o.Contact3 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((!paramsRead[3]) 
                                                    && ((Reader.LocalName == id33_Contact4) 
                                                    && (Reader.NamespaceURI == id2_Item)))) {
                                            o.Contact4 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            UnknownNode(((object)(o)), ":Contact1, :Contact2, :Contact3, :Contact4");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts exactly the three names written by Write4_ExtContactsModeEnum. It is
                /// shared by the ExtContacts block and by ChangeExternalContacts.ContactState, and
                /// any other text throws.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(string s) {
                    switch (s) {
                        case "ExtCont_Open":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                        case "ExtCont_Closed":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                        case "ExtCont_NotSet":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                }
                
                /// <summary>
                /// Reads the post-time settings. PostTimeMode is required to be a valid name if it
                /// is present, and PostTimeValue sets PostTimeValueSpecified when it is found.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read13_PostTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(this.GetXsiType()));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id34_PostTimeParams) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o = new Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations5 = 0;
                    int readerCount5 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && ((Reader.LocalName == id35_PostTimeMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.PostTimeMode = this.Read12_PostTimeMode(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && ((Reader.LocalName == id36_PostTimeValue) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    // The flag makes the writer include PostTimeValue again on the
                                    // next serialization.
                                    o.PostTimeValueSpecified = true;
                                    o.PostTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    UnknownNode(((object)(o)), ":PostTimeMode, :PostTimeValue");
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":PostTimeMode, :PostTimeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Case-sensitive, exact match on the two names written by Write12_PostTimeMode.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read12_PostTimeMode(string s) {
                    switch (s) {
                        case "PostTime_Off":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off;
                        case "PostTime_Set":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
                }
                
                /// <summary>
                /// Reads the stop-time settings in the same way as the post-time reader: a mode
                /// name, plus an optional double value that sets its Specified flag.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read11_StopTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(this.GetXsiType()));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id37_StopTimeParams) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o = new Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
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
                    int readerCount6 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && ((Reader.LocalName == id38_StopTimeMode) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.StopTimeMode = this.Read10_StopTimeModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && ((Reader.LocalName == id39_StopTimeValue) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    o.StopTimeValueSpecified = true;
                                    o.StopTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    UnknownNode(((object)(o)), ":StopTimeMode, :StopTimeValue");
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":StopTimeMode, :StopTimeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Case-sensitive, exact match on "StopTime_NoLimit" and "StopTime_Set". Any other
                /// text throws CreateUnknownConstantException.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read10_StopTimeModeEnum(string s) {
                    switch (s) {
                        case "StopTime_NoLimit":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit;
                        case "StopTime_Set":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
                }
                
                /// <summary>
                /// Reads the Timetable wrapper. The entry list is created if the constructor left
                /// it null, and it is then filled in place through the local a_1.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read8_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(this.GetXsiType()));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id2_Item) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o = new Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
                    if ((o.TimetableEntry == null)) {
                        o.TimetableEntry = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
                    }
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_1 = o.TimetableEntry;
                    // The Timetable element has no expected attributes, so every attribute other
                    // than a namespace declaration is reported.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    // An empty Timetable element returns an object with an empty entry list rather
                    // than a null list.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations7 = 0;
                    int readerCount7 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // There is no flag check here, so any number of TimetableEntry
                            // elements are accepted. For example, three entries give a list of
                            // three, in document order.
                            if (((Reader.LocalName == id40_TimetableEntry) 
                                        && (Reader.NamespaceURI == id2_Item))) {
if ((a_1 == null)) {
    Reader.Skip();
}
else a_1.Add(this.Read2_TimeTableEntryBaseType(false, true));
                            }
                            else {
                                UnknownNode(((object)(o)), ":TimetableEntry");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":TimetableEntry");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Picks the entry class from the element's xsi:type. For each of the three known
                /// subclass names, it calls that reader with checkType false, because the type has
                /// already been matched. Any other xsi:type name throws.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(this.GetXsiType()));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || ((xsiType.Name == id41_TimeTableEntryBaseType) 
                                    && (xsiType.Namespace == id2_Item)))) {
                        }
                        else {
                            if (((xsiType.Name == id42_ChangePolarity) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read7_ChangePolarity(isNullable, false);
                            }
                            if (((xsiType.Name == id43_ChangePeakwidthSmallestPeak) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read6_ChangePeakwidthSmallestPeak(isNullable, false);
                            }
                            if (((xsiType.Name == id44_ChangeExternalContacts) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read5_ChangeExternalContacts(isNullable, false);
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // An entry with no xsi:type, or with the base type name, falls through to
                    // here. Since isNullable is false, isNull stays false and the base type cannot
                    // be created, so such an entry stops deserialization.
                    if (isNull) {
                        return null;
                    }
                    throw this.CreateAbstractTypeException("TimeTableEntryBaseType", "");
                }
                
                /// <summary>
                /// Reads an external-contact timetable entry. ObjectID is taken from the
                /// attributes, and Time, Contact and ContactState from the child elements. Time and
                /// ObjectID are set through the base type, as on the writing side.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(this.GetXsiType()));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id44_ChangeExternalContacts) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o = new Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
                    // Index 0 is Time, 1 is the ObjectID attribute, 2 is Contact and 3 is
                    // ContactState.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (((!paramsRead[1]) 
                                    && ((Reader.LocalName == id45_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if (!IsXmlnsAttribute(Reader.Name)) {
                                UnknownNode(((object)(o)), ":ObjectID");
                            }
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
                    int readerCount8 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && ((Reader.LocalName == id46_Time) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[2]) 
                                            && ((Reader.LocalName == id47_Contact) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    // Contact is parsed with the four-member ExtContactsEnum
                                    // mapper, and ContactState with the three-member mode mapper.
                                    o.Contact = this.Read3_ExtContactsEnum(Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    if (((!paramsRead[3]) 
                                                && ((Reader.LocalName == id48_ContactState) 
                                                && (Reader.NamespaceURI == id2_Item)))) {
                                        o.ContactState = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                        paramsRead[3] = true;
                                    }
                                    else {
                                        UnknownNode(((object)(o)), ":Time, :Contact, :ContactState");
                                    }
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":Time, :Contact, :ContactState");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts exactly the four names written by Write3_ExtContactsEnum. Any other
                /// text, including text that differs only in letter case, throws.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Read3_ExtContactsEnum(string s) {
                    switch (s) {
                        case "ExtContact_A":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A;
                        case "ExtContact_B":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B;
                        case "ExtContact_C":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C;
                        case "ExtContact_D":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
                }
                
                /// <summary>
                /// Reads a peak-width timetable entry: an ObjectID attribute, then Time as a double
                /// and Peakwidth as an Int32, each at most once.
                /// </summary>
                private Agilent.LCDrivers.Rid.Serializer.ChangePeakwidthSmallestPeak Read6_ChangePeakwidthSmallestPeak(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(this.GetXsiType()));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id43_ChangePeakwidthSmallestPeak) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.Rid.Serializer.ChangePeakwidthSmallestPeak o = new Agilent.LCDrivers.Rid.Serializer.ChangePeakwidthSmallestPeak();
                    // Index 0 is Time, 1 is ObjectID and 2 is Peakwidth.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (((!paramsRead[1]) 
                                    && ((Reader.LocalName == id45_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if (!IsXmlnsAttribute(Reader.Name)) {
                                UnknownNode(((object)(o)), ":ObjectID");
                            }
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
                    int readerCount9 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && ((Reader.LocalName == id46_Time) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[2]) 
                                            && ((Reader.LocalName == id14_Peakwidth) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    o.Peakwidth = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    UnknownNode(((object)(o)), ":Time, :Peakwidth");
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":Time, :Peakwidth");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a polarity timetable entry. It has the same layout as the peak-width entry
                /// except that the last child is Polarity, parsed as an Int32.
                /// </summary>
                private Agilent.LCDrivers.Rid.Serializer.ChangePolarity Read7_ChangePolarity(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((System.Xml.XmlQualifiedName)(this.GetXsiType()));
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != id42_ChangePolarity) 
                                || (xsiType.Namespace != id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.Rid.Serializer.ChangePolarity o = new Agilent.LCDrivers.Rid.Serializer.ChangePolarity();
                    // Index 0 is Time, 1 is ObjectID and 2 is Polarity.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (((!paramsRead[1]) 
                                    && ((Reader.LocalName == id45_ObjectID) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if (!IsXmlnsAttribute(Reader.Name)) {
                                UnknownNode(((object)(o)), ":ObjectID");
                            }
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations10 = 0;
                    int readerCount10 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && ((Reader.LocalName == id46_Time) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[2]) 
                                            && ((Reader.LocalName == id16_Polarity) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    o.Polarity = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    UnknownNode(((object)(o)), ":Time, :Polarity");
                                }
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), ":Time, :Polarity");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Nothing is registered. Every type is read by the direct method calls above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// The base reader calls this before Read21_RidMethod runs. NameTable.Add returns
                /// the table's shared instance of each string, so the fields match the names the
                /// reader reports while parsing.
                /// </summary>
                protected override void InitIDs() {
                    this.id37_StopTimeParams = Reader.NameTable.Add("StopTimeParams");
                    this.id35_PostTimeMode = Reader.NameTable.Add("PostTimeMode");
                    this.id25_TemperatureControlMode = Reader.NameTable.Add("TemperatureControlMode");
                    this.id41_TimeTableEntryBaseType = Reader.NameTable.Add("TimeTableEntryBaseType");
                    this.id19_AutoRecycleAfterAnalysis = Reader.NameTable.Add("AutoRecycleAfterAnalysis");
                    this.id24_RidTemperatureControlType = Reader.NameTable.Add("RidTemperatureControlType");
                    this.id27_AnalogOutputType = Reader.NameTable.Add("AnalogOutputType");
                    this.id22_PurgeTime = Reader.NameTable.Add("PurgeTime");
                    this.id15_OpticalUnitTemperature = Reader.NameTable.Add("OpticalUnitTemperature");
                    this.id38_StopTimeMode = Reader.NameTable.Add("StopTimeMode");
                    this.id20_AutoPurgeDuringAnalysisType = Reader.NameTable.Add("AutoPurgeDuringAnalysisType");
                    this.id8_StopTime = Reader.NameTable.Add("StopTime");
                    this.id11_ExtContacts = Reader.NameTable.Add("ExtContacts");
                    this.id48_ContactState = Reader.NameTable.Add("ContactState");
                    this.id1_RidMethod = Reader.NameTable.Add("RidMethod");
                    this.id32_Contact3 = Reader.NameTable.Add("Contact3");
                    this.id26_Temperature = Reader.NameTable.Add("Temperature");
                    this.id33_Contact4 = Reader.NameTable.Add("Contact4");
                    this.id44_ChangeExternalContacts = Reader.NameTable.Add("ChangeExternalContacts");
                    this.id4_schemaVersion = Reader.NameTable.Add("schemaVersion");
                    this.id28_AnalogZero = Reader.NameTable.Add("AnalogZero");
                    this.id5_ModuleOptions = Reader.NameTable.Add("ModuleOptions");
                    this.id6_ConfigurationXml = Reader.NameTable.Add("ConfigurationXml");
                    this.id31_Contact2 = Reader.NameTable.Add("Contact2");
                    this.id34_PostTimeParams = Reader.NameTable.Add("PostTimeParams");
                    this.id10_Main = Reader.NameTable.Add("Main");
                    this.id43_ChangePeakwidthSmallestPeak = Reader.NameTable.Add("ChangePeakwidthSmallestPeak");
                    this.id40_TimetableEntry = Reader.NameTable.Add("TimetableEntry");
                    this.id2_Item = Reader.NameTable.Add("");
                    this.id16_Polarity = Reader.NameTable.Add("Polarity");
                    this.id3_ModuleType = Reader.NameTable.Add("ModuleType");
                    this.id21_AutoPurgeOn = Reader.NameTable.Add("AutoPurgeOn");
                    this.id30_Contact1 = Reader.NameTable.Add("Contact1");
                    this.id42_ChangePolarity = Reader.NameTable.Add("ChangePolarity");
                    this.id14_Peakwidth = Reader.NameTable.Add("Peakwidth");
                    this.id7_Timetable = Reader.NameTable.Add("Timetable");
                    this.id29_AnalogAtt = Reader.NameTable.Add("AnalogAtt");
                    this.id23_WaitAfterPurge = Reader.NameTable.Add("WaitAfterPurge");
                    this.id13_AnalogOutput = Reader.NameTable.Add("AnalogOutput");
                    this.id18_AutoPurgeDuringAnalysis = Reader.NameTable.Add("AutoPurgeDuringAnalysis");
                    this.id46_Time = Reader.NameTable.Add("Time");
                    this.id47_Contact = Reader.NameTable.Add("Contact");
                    this.id45_ObjectID = Reader.NameTable.Add("ObjectID");
                    this.id9_PostTime = Reader.NameTable.Add("PostTime");
                    this.id17_AutoZeroDuringAnalysis = Reader.NameTable.Add("AutoZeroDuringAnalysis");
                    this.id12_Delay = Reader.NameTable.Add("Delay");
                    this.id39_StopTimeValue = Reader.NameTable.Add("StopTimeValue");
                    this.id36_PostTimeValue = Reader.NameTable.Add("PostTimeValue");
                }
            }
            
            /// <summary>
            ///
            ///    An XmlSerializer with some extra methods.
            ///    This type inherits from System.Xml.Serialization.XmlSerializer.</summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// A new reader is created for each deserialization, so the id fields filled by
                /// InitIDs are never shared between calls.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.RidMethodSerializer.Content.XmlSerializationReaderRidMethod();
                }
                
                /// <summary>
                /// A new writer is created for each serialization.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.RidMethodSerializer.Content.XmlSerializationWriterRidMethod();
                }
            }
            
            /// <summary>
            ///
            ///    An XmlSerializer with some extra methods.
            ///    This type inherits from XmlSerializer1.</summary>
            public sealed class RidMethodSerializer : GeneratedSerializers.RidMethodSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement first moves to content. It returns true only when the reader is
                /// on a RidMethod start element in the same namespace the writer uses.
                /// </summary>
                public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("RidMethod", "");
                }
                
                /// <summary>
                /// The writer passed in must be the one made by CreateWriter. Any other writer type
                /// makes this cast throw InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((GeneratedSerializers.RidMethodSerializer.Content.XmlSerializationWriterRidMethod)(writer)).Write21_RidMethod(objectToSerialize);
                }
                
                /// <summary>
                /// The reader passed in must be the one made by CreateReader. The result is the
                /// RidMethod, or null when no root element was found.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((GeneratedSerializers.RidMethodSerializer.Content.XmlSerializationReaderRidMethod)(reader)).Read21_RidMethod();
                }
            }
            
            /// <summary>
            /// Exposes this serializer through the XmlSerializerImplementation lookup tables, which
            /// have a single entry keyed by the RidMethod type.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Each table is built on first access and then kept in its field, so later calls
                /// return the same Hashtable.
                /// </summary>
                private System.Collections.Hashtable readMethods;
                
                private System.Collections.Hashtable writeMethods;
                
                private System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// Returns a new reader on every access, so separate deserializations never share
                /// reader state.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new GeneratedSerializers.RidMethodSerializer.Content.XmlSerializationReaderRidMethod();
                    }
                }
                
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new GeneratedSerializers.RidMethodSerializer.Content.XmlSerializationWriterRidMethod();
                    }
                }
                
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            this.readMethods = new System.Collections.Hashtable();
                            // The key combines the type's full name with fixed suffixes. Its value
                            // is the name of the reader's entry method, and WriteMethods uses the
                            // same key.
                            this.readMethods[@"Agilent.LCDrivers.Rid.Serializer.RidMethod:::False:"] = @"Read21_RidMethod";
                        }
                        return this.readMethods;
                    }
                }
                
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            this.writeMethods = new System.Collections.Hashtable();
                            this.writeMethods[@"Agilent.LCDrivers.Rid.Serializer.RidMethod:::False:"] = @"Write21_RidMethod";
                        }
                        return this.writeMethods;
                    }
                }
                
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            this.typedSerializers = new System.Collections.Hashtable();
                            // The table keeps one serializer instance, created on first access,
                            // and hands out that instance afterwards.
                            this.typedSerializers[@"Agilent.LCDrivers.Rid.Serializer.RidMethod:::False:"] = new GeneratedSerializers.RidMethodSerializer.Content.RidMethodSerializer();
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Uses exact type equality, so a class derived from RidMethod is reported as not
                /// serializable.
                /// </summary>
                public override bool CanSerialize(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.Rid.Serializer.RidMethod))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for RidMethod, and null for every other type, including
                /// subclasses.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.Rid.Serializer.RidMethod))) {
                        return new GeneratedSerializers.RidMethodSerializer.Content.RidMethodSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
