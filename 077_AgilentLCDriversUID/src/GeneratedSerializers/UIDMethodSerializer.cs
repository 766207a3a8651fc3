/*
 * Converts UIDMethod objects to and from XML with a paired writer and reader built on the
 * System.Xml.Serialization base classes. On output, Write23_UIDMethod starts the document and
 * hands the root to a chain of WriteN methods, one per nested type, while small switch methods
 * turn each enum into its exact member name. On input, Read23_UIDMethod walks the same shape
 * through matching ReadN methods, which parse names back into enums and throw on anything
 * unlisted. Timetable entries are polymorphic: the writer puts an xsi:type attribute on each entry
 * and the reader uses it to pick the concrete reader. The reader compares names by reference
 * against strings that InitIDs places in the reader's name table, so InitIDs must run before any
 * ReadN method, and the nested UIDMethodSerializer and XmlSerializerContract classes expose the
 * pair to XmlSerializer callers.
 */
namespace GeneratedSerializers {

    /// <summary>
    ///  XML Serializer implementation create method
    /// </summary>
    public static class UIDMethodSerializer {
        /// <summary>
        /// Create seralizer
        /// </summary>
        /// <returns>XmlSerializer</returns>
        public static System.Xml.Serialization.XmlSerializer Create() {
            // Returns a new instance of the nested Content.UIDMethodSerializer on every call. The
            // qualified name is needed because the outer static class has the same simple name.
            // Callers then use the standard XmlSerializer Serialize and Deserialize methods, which
            // reach Write23_UIDMethod and Read23_UIDMethod through the overrides near the end of
            // this class.
            return new UIDMethodSerializer.Content.UIDMethodSerializer();
        }

        /// <summary>
        /// Stream serializer content
        /// </summary>
        private static class Content {
            /// <summary>
            /// Xml Serialization Writer UIDMethod
            /// </summary>
            public class XmlSerializationWriterUIDMethod : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Write23_UIDMethod method
                /// </summary>
                /// <param name="o">object to write</param>

                public void Write23_UIDMethod(object o) {
                    // The document is started before the null test, so both the null branch and
                    // the normal branch write inside a started document.
                    this.WriteStartDocument();

                    // A null root still produces output: an empty UIDMethod element with no
                    // attributes or children. Read23_UIDMethod turns that empty element back into
                    // a new UIDMethod rather than null, so a null root does not survive a round
                    // trip.
                    if (o == null) {
                        this.WriteEmptyTag("UIDMethod", "");
                        return;
                    }

                    // Starts a fresh table of the objects currently being written.
                    // WriteStartElement with an object argument records the object there and
                    // WriteEndElement(o) removes it, so an object met again while it is still open
                    // makes the base writer throw instead of recursing.
                    this.TopLevelElement();
                    // Passes isNullable false and needType false. A root of exactly type UIDMethod
                    // is written without xsi:type, and an instance of a derived class is rejected
                    // by the exact type check in Write22_UIDMethod.
                    Write22_UIDMethod("UIDMethod", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o), false, false);
                }

                /// <summary>
                /// Write22_UIDMethod method
                /// </summary>
                /// <param name="n">name object</param>
                /// <param name="ns">namespace</param>
                /// <param name="o">object to write</param>
                /// <param name="isNullable">is nullable attribute</param>
                /// <param name="needType">is need type</param>
                private void Write22_UIDMethod(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.UIDMethod o, bool isNullable, bool needType) {
                    // The only caller passes isNullable false, so a null argument here writes
                    // nothing and returns. The xsi:nil form is written only when a caller asks for
                    // it.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    // The runtime type must equal UIDMethod exactly. A derived class throws
                    // through CreateUnknownTypeException even if it adds no members, because no
                    // branch here writes anything beyond UIDMethod's own members.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((t == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDMethod)))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    // Opens the element and registers o in the base writer's in-use table, so the
                    // WriteEndElement(o) at the end of the method is required to release it.
                    WriteStartElement(n, ns, o, false, null);

                    if (needType) WriteXsiType(null, "");
                    // All three attributes must be written here, between WriteStartElement and the
                    // first child element, because an XmlWriter cannot add attributes after
                    // element content has started. The casts to MethodBaseType show which members
                    // come from that base. A null string value produces no attribute.
                    WriteAttribute("ModuleType", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ModuleType);
                    WriteAttribute("schemaVersion", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaVersion);
                    WriteAttribute("ModuleOptions", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).ModuleOptions);
                    // ConfigurationXml is written as a text element, so any markup it holds is
                    // escaped rather than nested. Read22_UIDMethod reads it back with
                    // ReadElementString, which returns the unescaped text.
                    WriteElementString("ConfigurationXml", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ConfigurationXml);
                    // Children are written in this fixed order. Read22_UIDMethod matches them by
                    // name with one flag per member, so it accepts them in any order. Each nested
                    // writer is called with isNullable false, so a null member produces no
                    // element, and on reading the property keeps its constructor value.
                    Write9_MethodBaseTypeTimetable("Timetable", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).Timetable, false, false);
                    Write12_StopTimeParams("StopTime", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).StopTime, false, false);
                    Write14_PostTimeParams("PostTime", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).PostTime, false, false);
                    // Main is parsed back as an int and appears only when MainSpecified is set.
                    // For example, Main 0 with MainSpecified false writes no Main element, while
                    // MainSpecified true writes <Main>0</Main>. Read22_UIDMethod sets
                    // MainSpecified whenever it meets the element, so the flag survives a round
                    // trip.
                    if (((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).MainSpecified) {
                        WriteElementStringRaw("Main", "", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).Main));
                    }
                    Write15_LCMethodBaseTypeExtContacts("ExtContacts", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).ExtContacts, false, false);
                    Write17_UIDMethodAdvancedExtContacts("AdvancedExtContacts", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).AdvancedExtContacts, false, false);
                    Write18_AnalogOutSourceMethodType("AnalogOutSource", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).AnalogOutSource, false, false);
                    Write19_AnalogInSourceMethodType("AnalogInSource", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).AnalogInSource, false, false);
                    Write20_VoltageOutPortsMethodType("VoltageOutPorts", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).VoltageOutPorts, false, false);
                    // Peakwidth has no Specified flag and is written on every call, including when
                    // its value is 0.
                    WriteElementStringRaw("Peakwidth", "", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).Peakwidth));
                    // The value goes through Write21_ERIModeEnum, which throws for any value
                    // outside its three named members instead of writing a number.
                    WriteElementString("ExpectedERIMode", "", Write21_ERIModeEnum(((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).ExpectedERIMode));
                    // Closes UIDMethod and removes o from the in-use table that WriteStartElement
                    // registered it in.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Write21_ERIModeEnum method
                /// </summary>
                /// <param name="v">ERIModeEnum to write</param>
                private string Write21_ERIModeEnum(global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum v) {
                    // Maps each ERIModeEnum member to a literal equal to its member name, so
                    // ERIModeEnum.GPIO becomes "GPIO". Read21_ERIModeEnum performs the reverse
                    // mapping, and the two must list the same strings for a round trip to work.
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Any: s = @"Any"; break;
                        case global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.GPIO: s = @"GPIO"; break;
                        case global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Remote: s = @"Remote"; break;
                        // A value with no named member, such as the integer 7 cast to the enum,
                        // reaches this branch and throws with its invariant-culture text "7" and
                        // the enum's full type name.
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.UID.Serializer.ERIModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Write20_VoltageOutPortsMethodType method
                /// </summary>
                /// <param name="n">name object</param>
                /// <param name="ns">namespace</param>
                /// <param name="o">object to write</param>
                /// <param name="isNullable">is nullable attribute</param>
                /// <param name="needType">is need type</param>
                private void Write20_VoltageOutPortsMethodType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType o, bool isNullable, bool needType) {
                    // Unlike the root, a null nested object produces no element at all when
                    // isNullable is false, and false is what Write22_UIDMethod passes.
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    // Same exact-type rule as in Write22_UIDMethod: an instance of a subclass of
                    // VoltageOutPortsMethodType throws instead of being written as its base type.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((t == typeof(global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType)))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);

                    // The only call, from Write22_UIDMethod, passes needType false, so this
                    // xsi:type attribute is not emitted on that path.
                    if (needType) WriteXsiType("VoltageOutPortsMethodType", "");
                    // Both booleans are written on every call as the XmlConvert text "true" or
                    // "false". Read20_VoltageOutPortsMethodType parses them back with
                    // XmlConvert.ToBoolean.
                    WriteElementStringRaw("Need5VOutPort", "", System.Xml.XmlConvert.ToString(o.Need5VOutPort));
                    WriteElementStringRaw("Need24VOutPort", "", System.Xml.XmlConvert.ToString(o.Need24VOutPort));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Write19_AnalogInSourceMethodType method
                /// </summary>
                /// <param name="n">name object</param>
                /// <param name="ns">namespace</param>
                /// <param name="o">object to write</param>
                /// <param name="isNullable">is nullable attribute</param>
                /// <param name="needType">is need type</param>
                private void Write19_AnalogInSourceMethodType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.AnalogInSourceMethodType o, bool isNullable, bool needType) {
                    // A null AnalogInSource writes no element. Read22_UIDMethod then finds no
                    // AnalogInSource child, and the property keeps its constructor value.
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((t == typeof(global::Agilent.LCDrivers.UID.Serializer.AnalogInSourceMethodType)))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);

                    if (needType) WriteXsiType("AnalogInSourceMethodType", "");
                    WriteElementStringRaw("MinValue", "", System.Xml.XmlConvert.ToString((global::System.Double)(o.MinValue)));
                    WriteElementStringRaw("MaxValue", "", System.Xml.XmlConvert.ToString((global::System.Double)(o.MaxValue)));
                    // StoreAnalogInSignal is written on every call as "true" or "false", with no
                    // Specified flag.
                    WriteElementStringRaw("StoreAnalogInSignal", "", System.Xml.XmlConvert.ToString(o.StoreAnalogInSignal));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Write18_AnalogOutSourceMethodType method
                /// </summary>
                /// <param name="n">name object</param>
                /// <param name="ns">namespace</param>
                /// <param name="o">object to write</param>
                /// <param name="isNullable">is nullable attribute</param>
                /// <param name="needType">is need type</param>
                private void Write18_AnalogOutSourceMethodType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceMethodType o, bool isNullable, bool needType) {
                    // Null handling and the exact-type rule match the other nested writers:
                    // nothing is written for null, and a subclass throws.
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((t == typeof(global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceMethodType)))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);

                    if (needType) WriteXsiType("AnalogOutSourceMethodType", "");
                    // Here ModuleType is a child element, not an attribute as on UIDMethod. A null
                    // string writes no element, and on reading the property keeps its constructor
                    // value.
                    WriteElementString("ModuleType", "", o.ModuleType);
                    // SignalNumber is parsed back with XmlConvert.ToInt32, so the written text
                    // must remain an integer.
                    WriteElementStringRaw("SignalNumber", "", System.Xml.XmlConvert.ToString(o.SignalNumber));
                    WriteElementStringRaw("MinValue", "", System.Xml.XmlConvert.ToString((global::System.Double)(o.MinValue)));
                    WriteElementStringRaw("MaxValue", "", System.Xml.XmlConvert.ToString((global::System.Double)(o.MaxValue)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Write17_UIDMethodAdvancedExtContacts method
                /// </summary>
                /// <param name="n">name object</param>
                /// <param name="ns">namespace</param>
                /// <param name="o">object to write</param>
                /// <param name="isNullable">is nullable attribute</param>
                /// <param name="needType">is need type</param>
                private void Write17_UIDMethodAdvancedExtContacts(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.UIDMethodAdvancedExtContacts o, bool isNullable, bool needType) {
                    // Writes the four advanced contact states held in
                    // UIDMethod.AdvancedExtContacts. A null object writes nothing because the
                    // caller passes isNullable false.
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((t == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDMethodAdvancedExtContacts)))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);

                    if (needType) WriteXsiType(null, "");
                    // Each of the four contacts goes through Write6_AdvancedExtContactsModeEnum,
                    // so one undefined value in any contact aborts the whole write with an
                    // exception. Any closing tags not yet written are left open at that point.
                    WriteElementString("Contact1", "", Write6_AdvancedExtContactsModeEnum(o.Contact1));
                    WriteElementString("Contact2", "", Write6_AdvancedExtContactsModeEnum(o.Contact2));
                    WriteElementString("Contact3", "", Write6_AdvancedExtContactsModeEnum(o.Contact3));
                    WriteElementString("Contact4", "", Write6_AdvancedExtContactsModeEnum(o.Contact4));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Write6_AdvancedExtContactsModeEnum method
                /// </summary>
                /// <param name="v">AdvancedExtContactsModeEnum to write</param>
                private string Write6_AdvancedExtContactsModeEnum(global::Agilent.LCDrivers.UID.Serializer.AdvancedExtContactsModeEnum v) {
                    // Uses the AdvancedExtContactsModeEnum set, whose third member is
                    // ExtCont_Unchanged. Write4_ExtContactsModeEnum looks similar, but its third
                    // member is ExtCont_NotSet, so the two cannot be swapped.
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.UID.Serializer.AdvancedExtContactsModeEnum.ExtCont_Open: s = @"ExtCont_Open"; break;
                        case global::Agilent.LCDrivers.UID.Serializer.AdvancedExtContactsModeEnum.ExtCont_Closed: s = @"ExtCont_Closed"; break;
                        case global::Agilent.LCDrivers.UID.Serializer.AdvancedExtContactsModeEnum.ExtCont_Unchanged: s = @"ExtCont_Unchanged"; break;
                        // Any value outside Open, Closed and Unchanged throws here, reporting its
                        // number as invariant text.
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.UID.Serializer.AdvancedExtContactsModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Write15_LCMethodBaseTypeExtContacts method
                /// </summary>
                /// <param name="n">name object</param>
                /// <param name="ns">namespace</param>
                /// <param name="o">object to write</param>
                /// <param name="isNullable">is nullable attribute</param>
                /// <param name="needType">is need type</param>
                private void Write15_LCMethodBaseTypeExtContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType) {
                    // Writes UIDMethod.ExtContacts, whose type lives in the LC base serializer
                    // namespace. Its contact states come from ExtContactsModeEnum, not from the
                    // advanced enum.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);

                    if (needType) WriteXsiType(null, "");
                    // Each contact is converted by Write4_ExtContactsModeEnum. For example,
                    // Contact1 set to ExtCont_Closed writes <Contact1>ExtCont_Closed</Contact1>.
                    WriteElementString("Contact1", "", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)o).Contact1));
                    WriteElementString("Contact2", "", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)o).Contact2));
                    WriteElementString("Contact3", "", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)o).Contact3));
                    WriteElementString("Contact4", "", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)o).Contact4));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Write4_ExtContactsModeEnum method
                /// </summary>
                /// <param name="v">ExtContactsModeEnum to write</param>
                private string Write4_ExtContactsModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
                    // Member names double as the XML text. Read4_ExtContactsModeEnum must keep the
                    // same three strings for a round trip to succeed.
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open: s = @"ExtCont_Open"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed: s = @"ExtCont_Closed"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet: s = @"ExtCont_NotSet"; break;
                        // An undefined value, for example one created by casting an out-of-range
                        // integer, throws instead of being written.
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Write14_PostTimeParams method
                /// </summary>
                /// <param name="n">name object</param>
                /// <param name="ns">namespace</param>
                /// <param name="o">object to write</param>
                /// <param name="isNullable">is nullable attribute</param>
                /// <param name="needType">is need type</param>
                private void Write14_PostTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType) {
                    // A null PostTime writes no element, so on reading UIDMethod.PostTime keeps
                    // its constructor value.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);

                    if (needType) WriteXsiType("PostTimeParams", "");
                    // PostTimeMode is written on every call, and PostTimeValue follows only when
                    // PostTimeValueSpecified is true. For mode PostTime_Off with the flag false,
                    // the output is just
                    // <PostTime><PostTimeMode>PostTime_Off</PostTimeMode></PostTime>.
                    WriteElementString("PostTimeMode", "", Write13_PostTimeMode(((global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)o).PostTimeMode));
                    // The flag, not the mode, decides whether the value is written, so
                    // PostTime_Off with the flag set still writes PostTimeValue.
                    // Read14_PostTimeParams sets the flag whenever it meets a PostTimeValue
                    // element, which keeps flag and element paired across a round trip.
                    if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)o).PostTimeValueSpecified) {
                        WriteElementStringRaw("PostTimeValue", "", System.Xml.XmlConvert.ToString((global::System.Double)(((global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)o).PostTimeValue)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Write13_PostTimeMode method
                /// </summary>
                /// <param name="v">PostTimeMode to write</param>
                private string Write13_PostTimeMode(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v) {
                    // Two members are accepted. Any other number throws in the default branch
                    // below.
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off: s = @"PostTime_Off"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set: s = @"PostTime_Set"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode");
                    }
                    return s;
                }

                /// <summary>
                /// Write12_StopTimeParams method
                /// </summary>
                /// <param name="n">name object</param>
                /// <param name="ns">namespace</param>
                /// <param name="o">object to write</param>
                /// <param name="isNullable">is nullable attribute</param>
                /// <param name="needType">is need type</param>
                private void Write12_StopTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType) {
                    // A null StopTime writes no element, which is the same rule as for PostTime.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);

                    if (needType) WriteXsiType("StopTimeParams", "");
                    // StopTimeMode is written on every call through Write11_StopTimeModeEnum,
                    // before the optional value.
                    WriteElementString("StopTimeMode", "", Write11_StopTimeModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)o).StopTimeMode));
                    // StopTimeValue appears only when StopTimeValueSpecified is set. For example,
                    // StopTime_Set with StopTimeValue 12.5 and the flag true writes
                    // <StopTimeValue>12.5</StopTimeValue> after the mode.
                    if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)o).StopTimeValueSpecified) {
                        WriteElementStringRaw("StopTimeValue", "", System.Xml.XmlConvert.ToString((global::System.Double)(((global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)o).StopTimeValue)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Write11_StopTimeModeEnum method
                /// </summary>
                /// <param name="v">StopTimeModeEnum to write</param>
                private string Write11_StopTimeModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v) {
                    // Maps StopTime_NoLimit and StopTime_Set to their member names.
                    // Read11_StopTimeModeEnum holds the reverse table.
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit: s = @"StopTime_NoLimit"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set: s = @"StopTime_Set"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Write9_MethodBaseTypeTimetable method
                /// </summary>
                /// <param name="n">name object</param>
                /// <param name="ns">namespace</param>
                /// <param name="o">object to write</param>
                /// <param name="isNullable">is nullable attribute</param>
                /// <param name="needType">is need type</param>
                private void Write9_MethodBaseTypeTimetable(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
                    // A null Timetable writes no element. A Timetable with no entries writes an
                    // empty element instead.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable)))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);

                    if (needType) WriteXsiType(null, "");
                    {
                        // The entry list is read through the MethodBaseTypeTimetable cast. A null
                        // list and an empty list both produce an empty Timetable element, and
                        // Read9_MethodBaseTypeTimetable returns an empty list for either, so a
                        // null list comes back as an empty one.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable)o).TimetableEntry;
                        if (a != null) {
                            // Entries are written by index in list order, each as its own
                            // TimetableEntry element. Count is read again through ICollection on
                            // every pass.
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                // Each entry is passed with isNullable false, so a null entry is
                                // left out of the output instead of being written as nil. The
                                // element name stays TimetableEntry whatever the concrete type.
                                Write2_TimeTableEntryBaseType("TimetableEntry", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Write2_TimeTableEntryBaseType method
                /// </summary>
                /// <param name="n">name object</param>
                /// <param name="ns">namespace</param>
                /// <param name="o">object to write</param>
                /// <param name="isNullable">is nullable attribute</param>
                /// <param name="needType">is need type</param>
                private void Write2_TimeTableEntryBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType) {
                    // A null entry writes nothing, which is why the timetable loop can drop nulls
                    // without extra checks.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    // Dispatches on the exact runtime type. Each known concrete entry type goes to
                    // its own writer with needType true, which makes that writer add an xsi:type
                    // attribute naming the type. Read2_TimeTableEntryBaseType relies on that
                    // attribute to choose the right reader.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)))
                        { }
                        else if ((t == typeof(global::Agilent.LCDrivers.UID.Serializer.GeneratePulseOnExtContactType))) {
                            // A GeneratePulseOnExtContactType entry comes out as a TimetableEntry
                            // element with xsi:type "GeneratePulseOnExtContactType", an ObjectID
                            // attribute, and Time, Contact and Duration children.
                            Write8_GeneratePulseOnExtContactType(n, ns, ((  global::Agilent.LCDrivers.UID.Serializer.GeneratePulseOnExtContactType)o), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(global::Agilent.LCDrivers.UID.Serializer.ChangeAdvancedExternalContacts))) {
                            Write7_ChangeAdvancedExternalContacts(n, ns, ((  global::Agilent.LCDrivers.UID.Serializer.ChangeAdvancedExternalContacts)o), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            // The comparisons use type equality, not is-checks, so their order
                            // does not matter. A class derived from one of these three, or any
                            // other entry type, ends in CreateUnknownTypeException.
                            Write5_ChangeExternalContacts(n, ns, ((  global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)o), isNullable, true);
                            return;
                        }
                        else
                            throw CreateUnknownTypeException(o);
                    }
                }

                /// <summary>
                /// Write5_ChangeExternalContacts method
                /// </summary>
                /// <param name="n">name object</param>
                /// <param name="ns">namespace</param>
                /// <param name="o">object to write</param>
                /// <param name="isNullable">is nullable attribute</param>
                /// <param name="needType">is need type</param>
                private void Write5_ChangeExternalContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o, bool isNullable, bool needType) {
                    // Reached only through Write2_TimeTableEntryBaseType, which has already
                    // dispatched on the exact type. The null check still applies if the method is
                    // called directly.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);

                    // The only caller passes needType true, so every ChangeExternalContacts entry
                    // in the timetable carries this xsi:type.
                    if (needType) WriteXsiType("ChangeExternalContacts", "");
                    // ObjectID and Time belong to the TimeTableEntryBaseType base and are reached
                    // through that cast. ObjectID goes out as an attribute, so it has to precede
                    // every child element.
                    WriteAttribute("ObjectID", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).ObjectID);
                    // Time is written as an invariant double, for example 2.5 becomes "2.5".
                    WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString((global::System.Double)(((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).Time)));
                    // Contact is converted by Write3_ExtContactsEnum, and ContactState by
                    // Write4_ExtContactsModeEnum, the same enum used by UIDMethod.ExtContacts.
                    WriteElementString("Contact", "", Write3_ExtContactsEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)o).Contact));
                    WriteElementString("ContactState", "", Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)o).ContactState));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Write3_ExtContactsEnum method
                /// </summary>
                /// <param name="v">ExtContactsEnum to write</param>
                private string Write3_ExtContactsEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum v) {
                    // Names the four contacts A to D by their member names. Read3_ExtContactsEnum
                    // reverses the mapping and is shared by all three entry readers.
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A: s = @"ExtContact_A"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B: s = @"ExtContact_B"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C: s = @"ExtContact_C"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D: s = @"ExtContact_D"; break;
                        // Any undefined contact number throws here, which aborts the write of the
                        // whole timetable.
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Write7_ChangeAdvancedExternalContacts method
                /// </summary>
                /// <param name="n">name object</param>
                /// <param name="ns">namespace</param>
                /// <param name="o">object to write</param>
                /// <param name="isNullable">is nullable attribute</param>
                /// <param name="needType">is need type</param>
                private void Write7_ChangeAdvancedExternalContacts(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.ChangeAdvancedExternalContacts o, bool isNullable, bool needType) {
                    // Reached only from Write2_TimeTableEntryBaseType with needType true, so the
                    // exact-type test below is skipped on that path.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((t == typeof(global::Agilent.LCDrivers.UID.Serializer.ChangeAdvancedExternalContacts)))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);

                    // Writes xsi:type "ChangeAdvancedExternalContacts", which
                    // Read2_TimeTableEntryBaseType matches against
                    // id40_ChangeAdvancedExternalContacts.
                    if (needType) WriteXsiType("ChangeAdvancedExternalContacts", "");
                    WriteAttribute("ObjectID", "", ((global::Agilent.LCDrivers.UID.Serializer.ChangeAdvancedExternalContacts)o).ObjectID);
                    WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString((global::System.Double)(((global::Agilent.LCDrivers.UID.Serializer.ChangeAdvancedExternalContacts)o).Time)));
                    WriteElementString("Contact", "", Write3_ExtContactsEnum(((global::Agilent.LCDrivers.UID.Serializer.ChangeAdvancedExternalContacts)o).Contact));
                    // The state uses the advanced enum through Write6_AdvancedExtContactsModeEnum,
                    // so ExtCont_Unchanged is allowed here but not in ChangeExternalContacts
                    // entries.
                    WriteElementString("AdvancedContactState", "", Write6_AdvancedExtContactsModeEnum(((global::Agilent.LCDrivers.UID.Serializer.ChangeAdvancedExternalContacts)o).AdvancedContactState));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Write8_GeneratePulseOnExtContactType method
                /// </summary>
                /// <param name="n">name object</param>
                /// <param name="ns">namespace</param>
                /// <param name="o">object to write</param>
                /// <param name="isNullable">is nullable attribute</param>
                /// <param name="needType">is need type</param>
                private void Write8_GeneratePulseOnExtContactType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.GeneratePulseOnExtContactType o, bool isNullable, bool needType) {
                    // Same entry pattern as the two contact writers: nothing is written for null,
                    // and the type is already known from the dispatch in
                    // Write2_TimeTableEntryBaseType.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!((t == typeof(global::Agilent.LCDrivers.UID.Serializer.GeneratePulseOnExtContactType)))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);

                    // Writes xsi:type "GeneratePulseOnExtContactType", the name
                    // Read2_TimeTableEntryBaseType uses to choose
                    // Read8_GeneratePulseOnExtContactType.
                    if (needType) WriteXsiType("GeneratePulseOnExtContactType", "");
                    WriteAttribute("ObjectID", "", ((global::Agilent.LCDrivers.UID.Serializer.GeneratePulseOnExtContactType)o).ObjectID);
                    WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString((global::System.Double)(((global::Agilent.LCDrivers.UID.Serializer.GeneratePulseOnExtContactType)o).Time)));
                    WriteElementString("Contact", "", Write3_ExtContactsEnum(((global::Agilent.LCDrivers.UID.Serializer.GeneratePulseOnExtContactType)o).Contact));
                    WriteElementStringRaw("Duration", "", System.Xml.XmlConvert.ToString((global::System.Double)(((global::Agilent.LCDrivers.UID.Serializer.GeneratePulseOnExtContactType)o).Duration)));
                    WriteEndElement(o);
                }
                /// <summary>
                /// Init write callbacks
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Xml Serialization Reader UIDMethod
            /// </summary>
            public class XmlSerializationReaderUIDMethod : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Read23_UIDMethod method
                /// </summary>
                /// <returns>object that may by deserialized</returns>
                public object Read23_UIDMethod() {
                    // Entry point for deserialization. It returns the UIDMethod read from the root
                    // element, or null when the reader is not on an element.
                    object o = null;
                    // Skips the XML declaration, whitespace, comments and processing instructions,
                    // so the test below sees the root node.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Names are compared as object references, not by content. This works
                        // because the XmlReader returns name strings from its name table and
                        // InitIDs added these ids to that same table, so equal names are the same
                        // instance. A name string produced any other way would never match.
                        if (((object)Reader.LocalName == (object)id1_UIDMethod) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            // isNullable false means xsi:nil on the root is not examined.
                            // checkType true lets Read22_UIDMethod inspect an xsi:type attribute
                            // on the root.
                            o = Read22_UIDMethod(false, true);
                        }
                        else
                            throw CreateUnknownNodeException();
                    }
                    else {
                        // A non-element node, such as at end of input, is handed to UnknownNode
                        // and the method returns null. An element with another name or namespace
                        // throws in the branch above instead.
                        UnknownNode(null, @":UIDMethod");
                    }
                    return (object)o;
                }

                /// <summary>
                /// Read22_UIDMethod method
                /// </summary>
                /// <param name="isNullable">isNullable attribute</param>
                /// <param name="checkType">need to check type</param>
                /// <returns>UIDMethod object</returns>
                private global::Agilent.LCDrivers.UID.Serializer.UIDMethod Read22_UIDMethod(bool isNullable, bool checkType) {
                    // xsi:type is fetched only when the caller asks for a type check, and the only
                    // caller, Read23_UIDMethod, does ask.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull runs only for nullable calls. The only caller passes false, so
                    // isNull stays false and a UIDMethod is created below.
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id2_Item || (object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    // Members absent from the XML keep whatever the UIDMethod constructor gave
                    // them, because nothing below clears them or sets them to defaults.
                    global::Agilent.LCDrivers.UID.Serializer.UIDMethod o = new global::Agilent.LCDrivers.UID.Serializer.UIDMethod();
                    // One flag per member, by index: 0 ConfigurationXml, 1 Timetable, 2
                    // ModuleType, 3 schemaVersion, 4 StopTime, 5 PostTime, 6 Main, 7 ExtContacts,
                    // 8 ModuleOptions, 9 AdvancedExtContacts, 10 AnalogOutSource, 11
                    // AnalogInSource, 12 VoltageOutPorts, 13 Peakwidth, 14 ExpectedERIMode. A set
                    // flag sends any later occurrence to UnknownNode, so the first value wins.
                    bool[] paramsRead = new bool[15];
                    // Attributes are read first because the reader can only see them while it is
                    // positioned on the start tag. Each recognised attribute is stored as its raw
                    // string value, with no parsing.
                    while (Reader.MoveToNextAttribute()) {
                        // ModuleType and schemaVersion are stored through the MethodBaseType cast,
                        // and ModuleOptions on UIDMethod itself. This matches where
                        // Write22_UIDMethod reads them from.
                        if (!paramsRead[2] && ((object)Reader.LocalName == (object)id3_ModuleType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ModuleType = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id4_schemaVersion) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaVersion = Reader.Value;
                            paramsRead[3] = true;
                        }
                        else if (!paramsRead[8] && ((object)Reader.LocalName == (object)id5_ModuleOptions) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).ModuleOptions = Reader.Value;
                            paramsRead[8] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            // Namespace declarations such as xmlns:xsi are skipped by the test
                            // above. Any other unexpected attribute is reported through
                            // UnknownNode, which raises the XmlSerializer unknown-attribute event
                            // instead of failing the read.
                            UnknownNode((object)o, @":ModuleType, :schemaVersion, :ModuleOptions");
                        }
                    }

                    // The attribute loop leaves the reader on the last attribute. MoveToElement
                    // returns it to the element, so that IsEmptyElement and ReadStartElement act
                    // on UIDMethod itself.
                    Reader.MoveToElement();
                    // For a self-closing UIDMethod element there are no children. Skip consumes it
                    // and the object is returned with only its attributes set; for example, a root
                    // carrying only ModuleType="X" gives a UIDMethod whose ModuleType is X and
                    // whose other members keep their constructor values.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }

                    // Consumes the start tag, then skips whitespace and comments to reach the
                    // first child.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    // whileIterations0 and readerCount0 are passed to CheckReaderCount at the
                    // bottom of the loop. That is the base class's check on whether the reader
                    // advanced between passes.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Loops over the children until the closing tag, or until the reader reports
                    // None at end of input.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // ConfigurationXml is read with ReadElementString, which returns the
                            // element's text and moves past it. It throws if the element holds
                            // child elements, so any markup inside must be escaped, as the writer
                            // does.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id6_ConfigurationXml) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ConfigurationXml = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id7_Timetable) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).Timetable = Read9_MethodBaseTypeTimetable(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id8_StopTime) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).StopTime = Read12_StopTimeParams(false, true);
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id9_PostTime) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).PostTime = Read14_PostTimeParams(false, true);
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id10_Main) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).MainSpecified = true;
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).Main = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                // MainSpecified was set above before XmlConvert.ToInt32 parsed the
                                // text. So <Main>3</Main> yields MainSpecified true and Main 3,
                                // and Write22_UIDMethod will write it again. A value that is not
                                // an integer, such as "3.5", throws FormatException.
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id11_ExtContacts) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).ExtContacts = Read15_LCMethodBaseTypeExtContacts(false, true);
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[9] && ((object)Reader.LocalName == (object)id12_AdvancedExtContacts) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).AdvancedExtContacts = Read17_UIDMethodAdvancedExtContacts(false, true);
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object)Reader.LocalName == (object)id13_AnalogOutSource) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).AnalogOutSource = Read18_AnalogOutSourceMethodType(false, true);
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object)Reader.LocalName == (object)id14_AnalogInSource) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).AnalogInSource = Read19_AnalogInSourceMethodType(false, true);
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object)Reader.LocalName == (object)id15_VoltageOutPorts) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).VoltageOutPorts = Read20_VoltageOutPortsMethodType(false, true);
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object)Reader.LocalName == (object)id16_Peakwidth) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).Peakwidth = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                // Peakwidth was parsed above with XmlConvert.ToInt32. Unlike Main
                                // it has no Specified flag, so a missing element leaves the
                                // constructor value, and the writer still emits that value on the
                                // next write.
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object)Reader.LocalName == (object)id17_ExpectedERIMode) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.LCDrivers.UID.Serializer.UIDMethod)o).ExpectedERIMode = Read21_ERIModeEnum(Reader.ReadElementString());
                                // Read21_ERIModeEnum accepts only the exact strings Any, GPIO and
                                // Remote. A lower-case "gpio" throws, which aborts the whole read.
                                paramsRead[14] = true;
                            }
                            else {
                                // An element with an unmatched name, or a repeat of one already
                                // read, ends up here. UnknownNode consumes it and passes it to the
                                // XmlSerializer unknown-element handling, and the string lists the
                                // expected names for that report.
                                UnknownNode((object)o, @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :AdvancedExtContacts, :AnalogOutSource, :AnalogInSource, :VoltageOutPorts, :Peakwidth, :ExpectedERIMode");
                            }
                        }
                        else {
                            // Text, CDATA and other non-element content among the children goes
                            // through the same UnknownNode path and is consumed.
                            UnknownNode((object)o, @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :AdvancedExtContacts, :AnalogOutSource, :AnalogInSource, :VoltageOutPorts, :Peakwidth, :ExpectedERIMode");
                        }
                        // Moves past whitespace and comments to the next child or the end tag
                        // before the loop test runs again.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the closing UIDMethod tag, so the caller's reader sits just after
                    // the root.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Read21_ERIModeEnum method
                /// </summary>
                /// <param name="s">string to convert</param>
                /// <returns>ERIModeEnum value representation of the symbol</returns>
                private global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum Read21_ERIModeEnum(string s) {
                    // Exact, case-sensitive string match. The three strings must equal those
                    // produced by Write21_ERIModeEnum, and any other text throws
                    // CreateUnknownConstantException naming ERIModeEnum.
                    switch (s) {
                        case @"Any": return global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Any;
                        case @"GPIO": return global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.GPIO;
                        case @"Remote": return global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum.Remote;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.UID.Serializer.ERIModeEnum));
                    }
                }

                /// <summary>
                /// Read20_VoltageOutPortsMethodType method
                /// </summary>
                /// <param name="isNullable">isNullable attribute</param>
                /// <param name="checkType">need to check type</param>
                /// <returns>VoltageOutPortsMethodType object</returns>
                private global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType Read20_VoltageOutPortsMethodType(bool isNullable, bool checkType) {
                    // Reads one VoltageOutPorts element. The caller passes checkType true, so an
                    // xsi:type attribute, if present, must name VoltageOutPortsMethodType in the
                    // namespace held by id2_Item, or the read throws.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id18_VoltageOutPortsMethodType || (object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType o = new global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsMethodType();
                    // Two flags: 0 for Need5VOutPort and 1 for Need24VOutPort. A repeated child
                    // goes to UnknownNode and the first value is kept.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        // This type takes no attributes, so every attribute except namespace
                        // declarations is reported through UnknownNode.
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }

                    Reader.MoveToElement();
                    // An empty VoltageOutPorts element returns an object with both booleans at
                    // their constructor values.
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
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id19_Need5VOutPort) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0" after
                                // trimming whitespace. "True" with a capital letter throws
                                // FormatException.
                                o.Need5VOutPort = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id20_Need24VOutPort) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Need24VOutPort = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Need5VOutPort, :Need24VOutPort");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Need5VOutPort, :Need24VOutPort");
                        }
                        Reader.MoveToContent();
                        // Same per-pass advancement check as in Read22_UIDMethod, with this
                        // method's own counters.
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Read19_AnalogInSourceMethodType method
                /// </summary>
                /// <param name="isNullable">isNullable attribute</param>
                /// <param name="checkType">need to check type</param>
                /// <returns>AnalogInSourceMethodType object</returns>
                private global::Agilent.LCDrivers.UID.Serializer.AnalogInSourceMethodType Read19_AnalogInSourceMethodType(bool isNullable, bool checkType) {
                    // Reads one AnalogInSource element, following the same steps as the other
                    // nested readers: type check, attribute loop, empty-element shortcut, then a
                    // child loop guarded by one flag per member.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id21_AnalogInSourceMethodType || (object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.AnalogInSourceMethodType o = new global::Agilent.LCDrivers.UID.Serializer.AnalogInSourceMethodType();
                    // Three flags: 0 MinValue, 1 MaxValue, 2 StoreAnalogInSignal.
                    bool[] paramsRead = new bool[3];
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

                    int whileIterations2 = 0;
                    int readerCount2 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id22_MinValue) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.MinValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id23_MaxValue) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.MaxValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id24_StoreAnalogInSignal) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Parsed with XmlConvert.ToBoolean, so "1" and "true" both give
                                // true.
                                o.StoreAnalogInSignal = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":MinValue, :MaxValue, :StoreAnalogInSignal");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":MinValue, :MaxValue, :StoreAnalogInSignal");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Read18_AnalogOutSourceMethodType method
                /// </summary>
                /// <param name="isNullable">isNullable attribute</param>
                /// <param name="checkType">need to check type</param>
                /// <returns>AnalogOutSourceMethodType object</returns>
                private global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceMethodType Read18_AnalogOutSourceMethodType(bool isNullable, bool checkType) {
                    // Reads one AnalogOutSource element. xsi:type, if present, must be
                    // AnalogOutSourceMethodType.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id25_AnalogOutSourceMethodType || (object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceMethodType o = new global::Agilent.LCDrivers.UID.Serializer.AnalogOutSourceMethodType();
                    // Four flags: 0 ModuleType, 1 SignalNumber, 2 MinValue, 3 MaxValue.
                    bool[] paramsRead = new bool[4];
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

                    int whileIterations3 = 0;
                    int readerCount3 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // ModuleType is matched with the same id3_ModuleType atom that
                            // Read22_UIDMethod uses for its attribute, because an atom stands for
                            // a name string wherever that name appears. Here it is an element,
                            // read as text.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id3_ModuleType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id26_SignalNumber) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // SignalNumber must be integer text. For example "2" gives 2, and
                                // "2.0" throws FormatException.
                                o.SignalNumber = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id22_MinValue) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // The id22_MinValue and id23_MaxValue atoms are shared with
                                // Read19_AnalogInSourceMethodType, since both types use the same
                                // child names.
                                o.MinValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id23_MaxValue) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.MaxValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ModuleType, :SignalNumber, :MinValue, :MaxValue");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ModuleType, :SignalNumber, :MinValue, :MaxValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Read17_UIDMethodAdvancedExtContacts method
                /// </summary>
                /// <param name="isNullable">isNullable attribute</param>
                /// <param name="checkType">need to check type</param>
                /// <returns>UIDMethodAdvancedExtContacts object</returns>
                private global::Agilent.LCDrivers.UID.Serializer.UIDMethodAdvancedExtContacts Read17_UIDMethodAdvancedExtContacts(bool isNullable, bool checkType) {
                    // Reads UIDMethod.AdvancedExtContacts, four contact states held as child
                    // elements.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id2_Item || (object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.UIDMethodAdvancedExtContacts o = new global::Agilent.LCDrivers.UID.Serializer.UIDMethodAdvancedExtContacts();
                    // Four flags, one per contact, in order Contact1 to Contact4.
                    bool[] paramsRead = new bool[4];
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

                    int whileIterations4 = 0;
                    int readerCount4 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id27_Contact1) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // States are parsed by Read6_AdvancedExtContactsModeEnum. An
                                // ExtCont_NotSet value, valid under ExtContacts, throws here.
                                o.Contact1 = Read6_AdvancedExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id28_Contact2) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact2 = Read6_AdvancedExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id29_Contact3) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact3 = Read6_AdvancedExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id30_Contact4) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact4 = Read6_AdvancedExtContactsModeEnum(Reader.ReadElementString());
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
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Read6_AdvancedExtContactsModeEnum method
                /// </summary>
                /// <param name="s">string to convert</param>
                /// <returns>AdvancedExtContactsModeEnum value representation of the symbol</returns>
                private global::Agilent.LCDrivers.UID.Serializer.AdvancedExtContactsModeEnum Read6_AdvancedExtContactsModeEnum(string s) {
                    // Exact match against Write6_AdvancedExtContactsModeEnum's strings. Any other
                    // text throws CreateUnknownConstantException naming
                    // AdvancedExtContactsModeEnum.
                    switch (s) {
                        case @"ExtCont_Open": return global::Agilent.LCDrivers.UID.Serializer.AdvancedExtContactsModeEnum.ExtCont_Open;
                        case @"ExtCont_Closed": return global::Agilent.LCDrivers.UID.Serializer.AdvancedExtContactsModeEnum.ExtCont_Closed;
                        case @"ExtCont_Unchanged": return global::Agilent.LCDrivers.UID.Serializer.AdvancedExtContactsModeEnum.ExtCont_Unchanged;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.UID.Serializer.AdvancedExtContactsModeEnum));
                    }
                }

                /// <summary>
                /// Read15_LCMethodBaseTypeExtContacts method
                /// </summary>
                /// <param name="isNullable">isNullable attribute</param>
                /// <param name="checkType">need to check type</param>
                /// <returns>LCMethodBaseTypeExtContacts object</returns>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read15_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType) {
                    // Reads UIDMethod.ExtContacts. It has the same shape as
                    // Read17_UIDMethodAdvancedExtContacts but a different enum.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id2_Item || (object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
                    bool[] paramsRead = new bool[4];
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

                    int whileIterations5 = 0;
                    int readerCount5 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id27_Contact1) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Uses Read4_ExtContactsModeEnum, so ExtCont_Unchanged, which the
                                // advanced contacts accept, throws here.
                                o.Contact1 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id28_Contact2) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact2 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id29_Contact3) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact3 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id30_Contact4) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact4 = Read4_ExtContactsModeEnum(Reader.ReadElementString());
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
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Read4_ExtContactsModeEnum method
                /// </summary>
                /// <param name="s">string to convert</param>
                /// <returns>ExtContactsModeEnum value representation of the symbol</returns>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(string s) {
                    // Reverse of Write4_ExtContactsModeEnum. It is also used for ContactState in
                    // ChangeExternalContacts entries.
                    switch (s) {
                        case @"ExtCont_Open": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                        case @"ExtCont_Closed": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                        case @"ExtCont_NotSet": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                    }
                }

                /// <summary>
                /// Read14_PostTimeParams method
                /// </summary>
                /// <param name="isNullable">isNullable attribute</param>
                /// <param name="checkType">need to check type</param>
                /// <returns>PostTimeParams object</returns>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read14_PostTimeParams(bool isNullable, bool checkType) {
                    // Reads UIDMethod.PostTime, which holds a required-looking mode and an
                    // optional value.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id31_PostTimeParams || (object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
                    // Two flags: 0 PostTimeMode, 1 PostTimeValue.
                    bool[] paramsRead = new bool[2];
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

                    int whileIterations6 = 0;
                    int readerCount6 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id32_PostTimeMode) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // The mode string is converted by Read13_PostTimeMode. A missing
                                // PostTimeMode element leaves the constructor value in place.
                                o.PostTimeMode = Read13_PostTimeMode(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id33_PostTimeValue) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // PostTimeValueSpecified is set as soon as the element is seen,
                                // before the number is parsed. A document without PostTimeValue
                                // leaves the flag at its constructor value, and
                                // Write14_PostTimeParams uses that flag to decide whether to write
                                // the value.
                                o.PostTimeValueSpecified = true;
                                o.PostTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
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
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Read13_PostTimeMode method
                /// </summary>
                /// <param name="s">string to convert</param>
                /// <returns>PostTimeMode value representation of the symbol</returns>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read13_PostTimeMode(string s) {
                    // Exact match on PostTime_Off and PostTime_Set. Any other text throws.
                    switch (s) {
                        case @"PostTime_Off": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off;
                        case @"PostTime_Set": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
                    }
                }

                /// <summary>
                /// Read12_StopTimeParams method
                /// </summary>
                /// <param name="isNullable">isNullable attribute</param>
                /// <param name="checkType">need to check type</param>
                /// <returns>StopTimeParams object</returns>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read12_StopTimeParams(bool isNullable, bool checkType) {
                    // Reads UIDMethod.StopTime, which mirrors Read14_PostTimeParams with StopTime
                    // names.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id34_StopTimeParams || (object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
                    // Two flags: 0 StopTimeMode, 1 StopTimeValue.
                    bool[] paramsRead = new bool[2];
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

                    int whileIterations7 = 0;
                    int readerCount7 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id35_StopTimeMode) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Converted by Read11_StopTimeModeEnum, which accepts
                                // StopTime_NoLimit and StopTime_Set.
                                o.StopTimeMode = Read11_StopTimeModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id36_StopTimeValue) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Presence of StopTimeValue sets StopTimeValueSpecified, so
                                // <StopTimeValue>12.5</StopTimeValue> yields the flag true and the
                                // value 12.5.
                                o.StopTimeValueSpecified = true;
                                o.StopTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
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
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Read11_StopTimeModeEnum method
                /// </summary>
                /// <param name="s">string to convert</param>
                /// <returns>StopTimeModeEnum value representation of the symbol</returns>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read11_StopTimeModeEnum(string s) {
                    // Reverse of Write11_StopTimeModeEnum. Any other text throws
                    // CreateUnknownConstantException.
                    switch (s) {
                        case @"StopTime_NoLimit": return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit;
                        case @"StopTime_Set": return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
                    }
                }

                /// <summary>
                /// Read9_MethodBaseTypeTimetable method
                /// </summary>
                /// <param name="isNullable">isNullable attribute</param>
                /// <param name="checkType">need to check type</param>
                /// <returns>MethodBaseTypeTimetable object</returns>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read9_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
                    // Reads the timetable, a list of polymorphic entries.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id2_Item || (object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
                    // The list is created before the attributes and the empty-element check, so
                    // even an empty Timetable element yields an empty TimetableEntry list rather
                    // than null.
                    if ((object)(o.TimetableEntry) == null) o.TimetableEntry = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
                    // a_0 refers to the object's own list, so each Add below fills
                    // o.TimetableEntry directly.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)o.TimetableEntry;
                    // Timetable takes no attributes of its own, so every attribute other than a
                    // namespace declaration goes to UnknownNode.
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

                    int whileIterations8 = 0;
                    int readerCount8 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // TimetableEntry has no paramsRead flag because it repeats. Every
                            // occurrence is read and appended, so entries keep their document
                            // order.
                            if ((object)Reader.LocalName == (object)id37_TimetableEntry && (object)Reader.NamespaceURI == (object)id2_Item) {
                                // Read2_TimeTableEntryBaseType is called with checkType true, so
                                // it can read the xsi:type that selects the concrete entry type.
                                if (a_0 == null) Reader.Skip(); else a_0.Add(Read2_TimeTableEntryBaseType(false, true));
                            }
                            else {
                                UnknownNode((object)o, @":TimetableEntry");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":TimetableEntry");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Read2_TimeTableEntryBaseType method
                /// </summary>
                /// <param name="isNullable">isNullable attribute</param>
                /// <param name="checkType">need to check type</param>
                /// <returns>TimeTableEntryBaseType object</returns>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
                    // Reads a TimetableEntry and returns one of the three concrete entry types. It
                    // does not produce a plain TimeTableEntryBaseType.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null)) {
                        // When xsi:type names something other than the base type, it is matched
                        // against the three concrete entry types. The matching reader is then
                        // called with checkType false, because the type has already been checked
                        // here.
                        if (((object)xsiType.Name != (object)id38_TimeTableEntryBaseType || (object)xsiType.Namespace != (object)id2_Item)) {
                            if (((object)xsiType.Name == (object)id39_GeneratePulseOnExtContactType && (object)xsiType.Namespace == (object)id2_Item))
                                return Read8_GeneratePulseOnExtContactType(isNullable, false);
                            if (((object)xsiType.Name == (object)id40_ChangeAdvancedExternalContacts && (object)xsiType.Namespace == (object)id2_Item))
                                return Read7_ChangeAdvancedExternalContacts(isNullable, false);
                            if (((object)xsiType.Name == (object)id41_ChangeExternalContacts && (object)xsiType.Namespace == (object)id2_Item))
                                return Read5_ChangeExternalContacts(isNullable, false);
                            // An xsi:type naming any other type, for example "Foo", throws
                            // CreateUnknownTypeException.
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }

                    // Reaching this point means there was no xsi:type, or it named
                    // TimeTableEntryBaseType itself. Read9_MethodBaseTypeTimetable passes
                    // isNullable false, so isNull is false and the read throws
                    // CreateAbstractTypeException: a TimetableEntry without xsi:type cannot be
                    // read.
                    if (isNull) return null;
                    throw CreateAbstractTypeException(@"TimeTableEntryBaseType", @"");
                }

                /// <summary>
                /// Read5_ChangeExternalContacts method
                /// </summary>
                /// <param name="isNullable">isNullable attribute</param>
                /// <param name="checkType">need to check type</param>
                /// <returns>ChangeExternalContacts object</returns>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType) {
                    // Reads a ChangeExternalContacts entry. It is reached through
                    // Read2_TimeTableEntryBaseType with checkType false, so the xsi:type block is
                    // skipped on that path.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id41_ChangeExternalContacts || (object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
                    // Four flags: 0 Time, 1 the ObjectID attribute, 2 Contact, 3 ContactState.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        // ObjectID is the only attribute taken. Its raw string is stored through
                        // the TimeTableEntryBaseType cast.
                        if (!paramsRead[1] && ((object)Reader.LocalName == (object)id42_ObjectID) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            // Any other attribute, apart from the xsi:type that selected this
                            // reader and namespace declarations, is reported through UnknownNode.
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

                    int whileIterations9 = 0;
                    int readerCount9 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id43_Time) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id44_Contact) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Contact must be one of ExtContact_A to ExtContact_D.
                                o.Contact = Read3_ExtContactsEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id45_ContactState) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // ContactState uses Read4_ExtContactsModeEnum, which matches
                                // Write5_ChangeExternalContacts.
                                o.ContactState = Read4_ExtContactsModeEnum(Reader.ReadElementString());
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
                        CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Read3_ExtContactsEnum method
                /// </summary>
                /// <param name="s">string to convert</param>
                /// <returns>ExtContactsEnum value representation of the symbol</returns>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Read3_ExtContactsEnum(string s) {
                    // Reverse of Write3_ExtContactsEnum, shared by all three entry readers. Any
                    // other text throws.
                    switch (s) {
                        case @"ExtContact_A": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A;
                        case @"ExtContact_B": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B;
                        case @"ExtContact_C": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C;
                        case @"ExtContact_D": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
                    }
                }

                /// <summary>
                /// Read7_ChangeAdvancedExternalContacts method
                /// </summary>
                /// <param name="isNullable">isNullable attribute</param>
                /// <param name="checkType">need to check type</param>
                /// <returns>ChangeAdvancedExternalContacts object</returns>
                private global::Agilent.LCDrivers.UID.Serializer.ChangeAdvancedExternalContacts Read7_ChangeAdvancedExternalContacts(bool isNullable, bool checkType) {
                    // Reads a ChangeAdvancedExternalContacts entry. Its only caller,
                    // Read2_TimeTableEntryBaseType, passes checkType false.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id40_ChangeAdvancedExternalContacts || (object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.ChangeAdvancedExternalContacts o = new global::Agilent.LCDrivers.UID.Serializer.ChangeAdvancedExternalContacts();
                    // Four flags: 0 Time, 1 ObjectID, 2 Contact, 3 AdvancedContactState.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object)Reader.LocalName == (object)id42_ObjectID) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            // ObjectID is stored directly on this type, as raw attribute text.
                            o.ObjectID = Reader.Value;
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

                    int whileIterations10 = 0;
                    int readerCount10 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id43_Time) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Parsed as an invariant double, for example "2.5" gives 2.5.
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id44_Contact) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact = Read3_ExtContactsEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id46_AdvancedContactState) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Parsed with the advanced enum, so ExtCont_Unchanged is accepted
                                // here and ExtCont_NotSet throws.
                                o.AdvancedContactState = Read6_AdvancedExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Time, :Contact, :AdvancedContactState");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Time, :Contact, :AdvancedContactState");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Read8_GeneratePulseOnExtContactType method
                /// </summary>
                /// <param name="isNullable">isNullable attribute</param>
                /// <param name="checkType">need to check type</param>
                /// <returns>GeneratePulseOnExtContactType object</returns>
                private global::Agilent.LCDrivers.UID.Serializer.GeneratePulseOnExtContactType Read8_GeneratePulseOnExtContactType(bool isNullable, bool checkType) {
                    // Reads a GeneratePulseOnExtContactType entry, which has the same ObjectID,
                    // Time and Contact handling as the other entry readers plus a Duration.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id39_GeneratePulseOnExtContactType || (object)xsiType.Namespace != (object)id2_Item))
                            throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.GeneratePulseOnExtContactType o = new global::Agilent.LCDrivers.UID.Serializer.GeneratePulseOnExtContactType();
                    // Four flags: 0 Time, 1 ObjectID, 2 Contact, 3 Duration.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object)Reader.LocalName == (object)id42_ObjectID) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            o.ObjectID = Reader.Value;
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

                    int whileIterations11 = 0;
                    int readerCount11 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id43_Time) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id44_Contact) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact = Read3_ExtContactsEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id47_Duration) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Duration = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Time, :Contact, :Duration");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Time, :Contact, :Duration");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    ReadEndElement();
                    return o;
                }
                /// <summary>
                /// Init read callbacks
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Atomized name strings, one per element, attribute or type name that the readers
                /// compare against. Each is set by InitIDs from the reader's name table and stays
                /// null until then, so the reference comparisons can only match after InitIDs has
                /// run.
                /// </summary>
                private string id34_StopTimeParams;
                private string id9_PostTime;
                private string id46_AdvancedContactState;
                private string id38_TimeTableEntryBaseType;
                private string id21_AnalogInSourceMethodType;
                private string id20_Need24VOutPort;
                private string id41_ChangeExternalContacts;
                private string id24_StoreAnalogInSignal;
                private string id14_AnalogInSource;
                private string id40_ChangeAdvancedExternalContacts;
                private string id35_StopTimeMode;
                private string id8_StopTime;
                private string id11_ExtContacts;
                private string id45_ContactState;
                private string id29_Contact3;
                private string id22_MinValue;
                private string id32_PostTimeMode;
                private string id15_VoltageOutPorts;
                private string id4_schemaVersion;
                private string id5_ModuleOptions;
                private string id25_AnalogOutSourceMethodType;
                private string id6_ConfigurationXml;
                private string id28_Contact2;
                private string id31_PostTimeParams;
                private string id10_Main;
                private string id13_AnalogOutSource;
                private string id26_SignalNumber;
                private string id37_TimetableEntry;
                /// <summary>
                /// id2_Item is compared with NamespaceURI in every name check, so every matched
                /// node must be in the namespace whose string InitIDs added for it. The writer
                /// passes that same string as ns for every element and attribute.
                /// </summary>
                private string id2_Item;
                private string id17_ExpectedERIMode;
                private string id23_MaxValue;
                private string id39_GeneratePulseOnExtContactType;
                private string id30_Contact4;
                private string id27_Contact1;
                private string id1_UIDMethod;
                private string id16_Peakwidth;
                private string id47_Duration;
                private string id7_Timetable;
                private string id12_AdvancedExtContacts;
                private string id43_Time;
                private string id44_Contact;
                private string id42_ObjectID;
                private string id18_VoltageOutPortsMethodType;
                private string id19_Need5VOutPort;
                private string id3_ModuleType;
                private string id36_StopTimeValue;
                private string id33_PostTimeValue;

                /// <summary>
                /// Init read IDs
                /// </summary>
                protected override void InitIDs() {
                    // Called by the XmlSerializationReader base while it is being set up with an
                    // XmlReader, before any ReadN method runs. Each Add returns the name table's
                    // single instance of that string, which is what makes the reference
                    // comparisons in the readers valid.
                    id34_StopTimeParams = Reader.NameTable.Add("StopTimeParams");
                    id9_PostTime = Reader.NameTable.Add("PostTime");
                    id46_AdvancedContactState = Reader.NameTable.Add("AdvancedContactState");
                    id38_TimeTableEntryBaseType = Reader.NameTable.Add("TimeTableEntryBaseType");
                    id21_AnalogInSourceMethodType = Reader.NameTable.Add("AnalogInSourceMethodType");
                    id20_Need24VOutPort = Reader.NameTable.Add("Need24VOutPort");
                    id41_ChangeExternalContacts = Reader.NameTable.Add("ChangeExternalContacts");
                    id24_StoreAnalogInSignal = Reader.NameTable.Add("StoreAnalogInSignal");
                    id14_AnalogInSource = Reader.NameTable.Add("AnalogInSource");
                    id40_ChangeAdvancedExternalContacts = Reader.NameTable.Add("ChangeAdvancedExternalContacts");
                    id35_StopTimeMode = Reader.NameTable.Add("StopTimeMode");
                    id8_StopTime = Reader.NameTable.Add("StopTime");
                    id11_ExtContacts = Reader.NameTable.Add("ExtContacts");
                    id45_ContactState = Reader.NameTable.Add("ContactState");
                    id29_Contact3 = Reader.NameTable.Add("Contact3");
                    id22_MinValue = Reader.NameTable.Add("MinValue");
                    id32_PostTimeMode = Reader.NameTable.Add("PostTimeMode");
                    id15_VoltageOutPorts = Reader.NameTable.Add("VoltageOutPorts");
                    id4_schemaVersion = Reader.NameTable.Add("schemaVersion");
                    id5_ModuleOptions = Reader.NameTable.Add("ModuleOptions");
                    id25_AnalogOutSourceMethodType = Reader.NameTable.Add("AnalogOutSourceMethodType");
                    id6_ConfigurationXml = Reader.NameTable.Add("ConfigurationXml");
                    id28_Contact2 = Reader.NameTable.Add("Contact2");
                    id31_PostTimeParams = Reader.NameTable.Add("PostTimeParams");
                    id10_Main = Reader.NameTable.Add("Main");
                    id13_AnalogOutSource = Reader.NameTable.Add("AnalogOutSource");
                    id26_SignalNumber = Reader.NameTable.Add("SignalNumber");
                    id37_TimetableEntry = Reader.NameTable.Add("TimetableEntry");
                    id2_Item = Reader.NameTable.Add("");
                    id17_ExpectedERIMode = Reader.NameTable.Add("ExpectedERIMode");
                    id23_MaxValue = Reader.NameTable.Add("MaxValue");
                    id39_GeneratePulseOnExtContactType = Reader.NameTable.Add("GeneratePulseOnExtContactType");
                    id30_Contact4 = Reader.NameTable.Add("Contact4");
                    id27_Contact1 = Reader.NameTable.Add("Contact1");
                    id1_UIDMethod = Reader.NameTable.Add("UIDMethod");
                    id16_Peakwidth = Reader.NameTable.Add("Peakwidth");
                    id47_Duration = Reader.NameTable.Add("Duration");
                    id7_Timetable = Reader.NameTable.Add("Timetable");
                    id12_AdvancedExtContacts = Reader.NameTable.Add("AdvancedExtContacts");
                    id43_Time = Reader.NameTable.Add("Time");
                    id44_Contact = Reader.NameTable.Add("Contact");
                    id42_ObjectID = Reader.NameTable.Add("ObjectID");
                    id18_VoltageOutPortsMethodType = Reader.NameTable.Add("VoltageOutPortsMethodType");
                    id19_Need5VOutPort = Reader.NameTable.Add("Need5VOutPort");
                    id3_ModuleType = Reader.NameTable.Add("ModuleType");
                    id36_StopTimeValue = Reader.NameTable.Add("StopTimeValue");
                    id33_PostTimeValue = Reader.NameTable.Add("PostTimeValue");
                }
            }

            /// <summary>
            /// Implements the XmlSerializer contract
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                /// <summary>
                /// Returns a new reader instance on every call, so atoms and state are not shared
                /// between reads.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.UIDMethodSerializer.Content.XmlSerializationReaderUIDMethod();
                }

                /// <summary>
                /// Returns a new writer instance on every call, so the in-use object table starts
                /// empty for each write.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.UIDMethodSerializer.Content.XmlSerializationWriterUIDMethod();
                }
            }

            /// <summary>
            /// The XML schema is pre generated method serializer
            /// </summary>
            public sealed class UIDMethodSerializer : GeneratedSerializers.UIDMethodSerializer.Content.XmlSerializer1 {
                /// <summary>
                /// IsStartElement first moves past whitespace and comments, then checks for a
                /// UIDMethod start tag in the namespace the writer uses. Any other root gives
                /// false.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"UIDMethod", @"");
                }

                /// <summary>
                /// The cast holds because CreateWriter supplies this writer class. A writer of any
                /// other class would throw InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((GeneratedSerializers.UIDMethodSerializer.Content.XmlSerializationWriterUIDMethod)writer).Write23_UIDMethod(objectToSerialize);
                }

                /// <summary>
                /// Same reliance on CreateReader for the cast. The result is whatever
                /// Read23_UIDMethod returns, which can be null.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((GeneratedSerializers.UIDMethodSerializer.Content.XmlSerializationReaderUIDMethod)reader).Read23_UIDMethod();
                }
            }

            /// <summary>
            /// Exposes the same reader, writer and serializer to the XmlSerializer machinery
            /// through the XmlSerializerImplementation contract. The Reader and Writer properties
            /// build a new instance on each access. Each table below holds one entry under the same
            /// key string, so changing the key in one table means changing it in all three.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Xml Serialization Reader
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader { get { return new GeneratedSerializers.UIDMethodSerializer.Content.XmlSerializationReaderUIDMethod(); } }

                /// <summary>
                /// Xml Serialization Writer
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer { get { return new GeneratedSerializers.UIDMethodSerializer.Content.XmlSerializationWriterUIDMethod(); } }
                /// <summary>
                /// Read methods
                /// </summary>
                private System.Collections.Hashtable readMethods = null;

                /// <summary>
                /// Read methods
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        // Builds the table on first access. It is filled in _tmp first and stored
                        // in the field only afterwards.
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Maps the UIDMethod key to the reader method's name. The value must
                            // stay in step with the name of Read23_UIDMethod.
                            _tmp[@"Agilent.LCDrivers.UID.Serializer.UIDMethod:::False:"] = @"Read23_UIDMethod";
                            // The second null test keeps an already stored table, so one built in
                            // the meantime is not replaced.
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }

                /// <summary>
                /// Write methods
                /// </summary>
                private System.Collections.Hashtable writeMethods = null;

                /// <summary>
                /// Write methods
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Maps the same key to the writer method's name. The value must stay
                            // in step with the name of Write23_UIDMethod.
                            _tmp[@"Agilent.LCDrivers.UID.Serializer.UIDMethod:::False:"] = @"Write23_UIDMethod";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }

                /// <summary>
                /// Typed Serializers
                /// </summary>
                private System.Collections.Hashtable typedSerializers = null;

                /// <summary>
                /// Typed Serializers
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add is used on a fresh table, so the single key cannot collide. The
                            // entry is a new nested UIDMethodSerializer, the same class
                            // GetSerializer returns.
                            _tmp.Add(@"Agilent.LCDrivers.UID.Serializer.UIDMethod:::False:", new GeneratedSerializers.UIDMethodSerializer.Content.UIDMethodSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Can Serialize method override
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    // Exact type match: a class derived from UIDMethod gets false here and null
                    // from GetSerializer.
                    if (type == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDMethod)) return true;
                    return false;
                }

                /// <summary>
                /// Get Serializer method override
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    // Returns a new serializer for UIDMethod and null for every other type,
                    // including subclasses.
                    if (type == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDMethod)) return new GeneratedSerializers.UIDMethodSerializer.Content.UIDMethodSerializer();
                    return null;
                }
            }
        }
    }
}
