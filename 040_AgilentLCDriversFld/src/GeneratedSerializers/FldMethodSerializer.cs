/*
 * Converts FldMethod objects to and from XML through the System.Xml.Serialization base classes.
 * Serializing enters Write43_FldMethod, which writes the root and then walks the nested settings,
 * lists and enum fields in one fixed element order. Deserializing enters Read43_FldMethod, which
 * builds fresh objects and accepts child elements in any order, but takes each named field at most
 * once, tracked by paramsRead flags local to each call. Timetable entries are polymorphic: the
 * writer tags each one with xsi:type and the reader dispatches on that tag. The reader compares
 * names by reference against atoms that InitIDs takes from the reader's NameTable, so InitIDs must
 * run before any Read method.
 */
namespace GeneratedSerializers {
    /// <summary>
    /// Outside code cannot see the private Content class, so it reaches the FldMethod serializer
    /// through this class. Create is the single way in.
    /// </summary>
    public static class FldMethodSerializer {
        /// <summary>
        /// Returns a new instance on each call. The instance keeps no fields of its own, so
        /// instances are interchangeable. The writer and reader that do the work come from the
        /// CreateWriter and CreateReader overrides in XmlSerializer1.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new FldMethodSerializer.Content.FldMethodSerializer();
        }
        
        /// <summary>
        /// Holds the writer, the reader, the abstract base serializer, the concrete serializer and
        /// the contract. They refer to each other through global::-qualified names because the
        /// concrete serializer class has the same simple name as the outer static class, and an
        /// unqualified reference could resolve to the wrong one.
        /// </summary>
        private static class Content {
            /// <summary>
            /// Every WriteNN method here follows one pattern. A null object becomes an xsi:nil
            /// element only when isNullable is true; otherwise it writes nothing. With needType
            /// false, the runtime type must equal the declared type exactly, or
            /// CreateUnknownTypeException is thrown. With needType true, an xsi:type attribute is
            /// added. Each call shown passes isNullable false, so a null member leaves no element
            /// in the output at all.
            /// </summary>
            public class XmlSerializationWriterFldMethod : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Root entry, called by FldMethodSerializer.Serialize. WriteStartDocument comes
                /// first so the XML declaration precedes any element. The object arrives untyped as
                /// object, so this method also owns the null test and the cast to FldMethod.
                /// </summary>
                public void Write43_FldMethod(object o) {
                    this.WriteStartDocument();
                    // A null root still produces an empty FldMethod element, not an empty
                    // document. When Read42 later reads that element, it finds no attributes and
                    // no children and returns a FldMethod in its initial state. A null root
                    // therefore reads back as a default object, not as null.
                    if ((o == null)) {
                        this.WriteEmptyTag("FldMethod", "");
                        return;
                    }
                    // Marks the next element as the document root before the typed writer runs.
                    // The root is written without xsi:type because needType is false in the call
                    // below.
                    this.TopLevelElement();
                    // If the root is not a FldMethod at all, the cast throws InvalidCastException
                    // after WriteStartDocument has run but before any element is started. A
                    // subclass of FldMethod passes the cast but is rejected by the exact-type test
                    // inside Write42.
                    this.Write42_FldMethod("FldMethod", "", ((Agilent.LCDrivers.Fld.Serializer.FldMethod)(o)), false, false);
                }
                
                /// <summary>
                /// Writes the FldMethod element: three attributes, then the child elements in a
                /// fixed order. The order matches the expected-name list that Read42 passes to
                /// UnknownNode, which keeps the two sides easy to compare. The reader does not
                /// depend on the order, because it matches children by name. Members reached
                /// through MethodBaseType casts are read through that type, and the rest are read
                /// from FldMethod directly.
                /// </summary>
                private void Write42_FldMethod(string n, string ns, Agilent.LCDrivers.Fld.Serializer.FldMethod o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // Only an exact FldMethod is accepted when no type tag is requested. An
                    // instance of a class derived from FldMethod throws here, since this method
                    // has no layout for members a subclass might add. The same exact-type guard
                    // appears in each writer below, except Write2, which dispatches instead.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.FldMethod))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Opens the start tag and leaves it open. The attributes that follow must be
                    // written before any child element, while the tag is still unfinished.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // ModuleType, schemaVersion and ModuleOptions go out as attributes, before any
                    // WriteElement call, because an XmlWriter accepts attributes only while the
                    // start tag is open. Moving one of these lines below the first child element
                    // would make the writer throw. Read42 picks them up in its attribute loop.
                    this.WriteAttribute("ModuleType", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ModuleType);
                    this.WriteAttribute("schemaVersion", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaVersion);
                    this.WriteAttribute("ModuleOptions", "", o.ModuleOptions);
                    // ConfigurationXml is written as an escaped text element, so any markup inside
                    // the string becomes character data. Read42 reads it back with
                    // ReadElementString, which gives back the same string. If the element held
                    // real child elements, ReadElementString would throw instead.
                    this.WriteElementString("ConfigurationXml", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ConfigurationXml);
                    // The timetable is written as a wrapper element whose children are the
                    // entries, one TimetableEntry element each. A null Timetable leaves no
                    // Timetable element, and Read42 then leaves the property as the new object's
                    // initial value.
                    this.Write23_MethodBaseTypeTimetable("Timetable", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).Timetable, false, false);
                    // StopTime and PostTime are nested objects with a mode plus an optional value.
                    // Each value is gated by its own Specified flag inside Write26 and Write28.
                    this.Write26_StopTimeParams("StopTime", "", o.StopTime, false, false);
                    this.Write28_PostTimeParams("PostTime", "", o.PostTime, false, false);
                    // Main is emitted only when MainSpecified is true. Read42 sets MainSpecified
                    // whenever it meets a Main element, so the flag survives a round trip.
                    // Example: Main = 3 with MainSpecified false produces no Main element, and
                    // reading the XML back leaves Main at the new object's initial value with
                    // MainSpecified not set by the reader.
                    if ((o.MainSpecified == true)) {
                        // XmlConvert formats the integer without culture settings. For example, 3
                        // becomes "3", and Read42 parses it back with XmlConvert.ToInt32.
                        this.WriteElementStringRaw("Main", "", System.Xml.XmlConvert.ToString(((int)(o.Main))));
                    }
                    // ExtContacts holds four contact modes, each written through the same
                    // enum-to-string map in Write4.
                    this.Write29_LCMethodBaseTypeExtContacts("ExtContacts", "", o.ExtContacts, false, false);
                    this.WriteElementStringRaw("Delay", "", System.Xml.XmlConvert.ToString(((double)(o.Delay))));
                    // The enum is written as its member name through Write31. A numeric value that
                    // is not a declared member throws there instead of writing a number.
                    this.WriteElementString("AcquisitionMode", "", this.Write31_AcquisitionModeEnum(o.AcquisitionMode));
                    // FldSignalA nests two FldSignalType objects, Excitation and Emission, written
                    // by the shared Write15 method.
                    this.Write32_FldSignalAType("FldSignalA", "", o.FldSignalA, false, false);
                    // MultiWavelengthSettings nests a mode, two signal lists and two spectra
                    // blocks, each with its own writer below.
                    this.Write36_MultiWavelengthSettingsType("MultiWavelengthSettings", "", o.MultiWavelengthSettings, false, false);
                    // Booleans are written as "true" or "false". XmlConvert.ToBoolean in the
                    // reader also accepts "1" and "0", so hand-edited files may use either form.
                    this.WriteElementStringRaw("FitSpectraRangeOn", "", System.Xml.XmlConvert.ToString(o.FitSpectraRangeOn));
                    this.WriteElementStringRaw("IsSmoothOn", "", System.Xml.XmlConvert.ToString(o.IsSmoothOn));
                    this.WriteElementStringRaw("IsSplineOn", "", System.Xml.XmlConvert.ToString(o.IsSplineOn));
                    // ScanSettings holds an excitation scan and an emission scan of the same
                    // FldScanType shape.
                    this.Write38_ScanSettingsType("ScanSettings", "", o.ScanSettings, false, false);
                    this.Write39_FlashLampSettingsType("FlashLampSettings", "", o.FlashLampSettings, false, false);
                    // PMTGain is written as an integer, and the reader parses it with ToInt32. A
                    // hand-edited value beyond the Int32 range therefore fails on read with
                    // OverflowException.
                    this.WriteElementStringRaw("PMTGain", "", System.Xml.XmlConvert.ToString(o.PMTGain));
                    // The same enum map, Write21, is used again for the BaselineVariables of
                    // ChangeBaseline timetable entries, so both places share one set of strings.
                    this.WriteElementString("BaselineBehaviourMode", "", this.Write21_BaselineBehaviourModeEnum(o.BaselineBehaviourMode));
                    this.WriteElementStringRaw("IsOutputDataDelayOn", "", System.Xml.XmlConvert.ToString(o.IsOutputDataDelayOn));
                    this.WriteElementStringRaw("Peakwidth", "", System.Xml.XmlConvert.ToString(o.Peakwidth));
                    // The two source channels are plain integers. The reader keeps a separate
                    // paramsRead flag for each, indices 22 and 23, so either can appear without
                    // the other.
                    this.WriteElementStringRaw("AnalogOutputSourceChannel1", "", System.Xml.XmlConvert.ToString(o.AnalogOutputSourceChannel1));
                    this.WriteElementStringRaw("AnalogOutputSourceChannel2", "", System.Xml.XmlConvert.ToString(o.AnalogOutputSourceChannel2));
                    // Both analog outputs use the same type writer and differ only in element
                    // name. The reader in turn tells them apart by name alone.
                    this.Write40_AnalogOutputType("AnalogOutput1", "", o.AnalogOutput1, false, false);
                    this.Write40_AnalogOutputType("AnalogOutput2", "", o.AnalogOutput2, false, false);
                    // Polarity is an integer with no enum mapping, so any Int32 value is written
                    // and read back unchanged.
                    this.WriteElementStringRaw("Polarity", "", System.Xml.XmlConvert.ToString(o.Polarity));
                    // PhosphorescenceModeSettings comes last. It holds a Delay and a Gate, whose
                    // element names Read41 matches with the same Delay atom used at the FldMethod
                    // level.
                    this.Write41_Item("PhosphorescenceModeSettings", "", o.PhosphorescenceModeSettings, false, false);
                    // Closes the FldMethod element. The object argument is passed for the base
                    // writer's own bookkeeping.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the two double settings, Delay and Gate. With needType true, the xsi:type
                /// written is PhosphorescenceModeSettingsType, which is the name Read41 checks
                /// through id31_Item.
                /// </summary>
                private void Write41_Item(string n, string ns, Agilent.LCDrivers.Fld.Serializer.PhosphorescenceModeSettingsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.PhosphorescenceModeSettingsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PhosphorescenceModeSettingsType", "");
                    }
                    // The Delay element name is shared with FldMethod.Delay. The reader resolves
                    // it by context: Read41 handles it inside this element, and Read42 handles it
                    // at the root level.
                    this.WriteElementStringRaw("Delay", "", System.Xml.XmlConvert.ToString(((double)(o.Delay))));
                    this.WriteElementStringRaw("Gate", "", System.Xml.XmlConvert.ToString(((double)(o.Gate))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes an analog output as two integer elements, AnalogZero and AnalogAtt. The
                /// same method serves AnalogOutput1 and AnalogOutput2, and the element name comes
                /// in through n.
                /// </summary>
                private void Write40_AnalogOutputType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("AnalogOutputType", "");
                    }
                    this.WriteElementStringRaw("AnalogZero", "", System.Xml.XmlConvert.ToString(o.AnalogZero));
                    this.WriteElementStringRaw("AnalogAtt", "", System.Xml.XmlConvert.ToString(o.AnalogAtt));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each BaselineBehaviourModeEnum member to its literal name: "Append", "Free"
                /// and "Zero". These are the same strings Read21 matches, so the pair round-trips.
                /// A value outside the three members, such as (BaselineBehaviourModeEnum)7, reaches
                /// the default branch and throws rather than writing a string the reader could not
                /// parse.
                /// </summary>
                private string Write21_BaselineBehaviourModeEnum(Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum.Append:
                            s = "Append";
                            break;
                        case Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum.Free:
                            s = "Free";
                            break;
                        case Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum.Zero:
                            s = "Zero";
                            break;
                        default:
                            // The bad value is converted to long and formatted with the invariant
                            // culture, so the exception text shows a plain number such as "7"
                            // regardless of the thread's culture.
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes four flash-lamp booleans in a fixed order. Read39 accepts them in any
                /// order, one of each.
                /// </summary>
                private void Write39_FlashLampSettingsType(string n, string ns, Agilent.LCDrivers.Fld.Serializer.FlashLampSettingsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.FlashLampSettingsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("FlashLampSettingsType", "");
                    }
                    this.WriteElementStringRaw("FlashLampOnOnlyDuringAnalysis", "", System.Xml.XmlConvert.ToString(o.FlashLampOnOnlyDuringAnalysis));
                    this.WriteElementStringRaw("IsFlashLampRequired", "", System.Xml.XmlConvert.ToString(o.IsFlashLampRequired));
                    this.WriteElementStringRaw("FlashLampEconomyModeOn", "", System.Xml.XmlConvert.ToString(o.FlashLampEconomyModeOn));
                    this.WriteElementStringRaw("LampEnergyReferenceModeOn", "", System.Xml.XmlConvert.ToString(o.LampEnergyReferenceModeOn));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the wrapper for the two scan definitions. A null ExcitationScan or
                /// EmissionScan simply drops that child element.
                /// </summary>
                private void Write38_ScanSettingsType(string n, string ns, Agilent.LCDrivers.Fld.Serializer.ScanSettingsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.ScanSettingsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ScanSettingsType", "");
                    }
                    // Both scans go through Write37, so both are written as the integer-valued
                    // FldScanType.
                    this.Write37_FldScanType("ExcitationScan", "", o.ExcitationScan, false, false);
                    this.Write37_FldScanType("EmissionScan", "", o.EmissionScan, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a wavelength range as three integers. Element names WavelengthFrom,
                /// WavelengthTo and WavelengthStep are shared with FldSpectraType. There, Read35
                /// parses them as doubles, while Read37 here parses them with ToInt32. Example:
                /// "250" is valid in both places, but "250.5" is valid only inside a spectra block.
                /// </summary>
                private void Write37_FldScanType(string n, string ns, Agilent.LCDrivers.Fld.Serializer.FldScanType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.FldScanType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("FldScanType", "");
                    }
                    this.WriteElementStringRaw("WavelengthFrom", "", System.Xml.XmlConvert.ToString(o.WavelengthFrom));
                    this.WriteElementStringRaw("WavelengthTo", "", System.Xml.XmlConvert.ToString(o.WavelengthTo));
                    this.WriteElementStringRaw("WavelengthStep", "", System.Xml.XmlConvert.ToString(o.WavelengthStep));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the multi-wavelength block. The mode comes first, then the emission and
                /// excitation signal lists, then the emission and excitation spectra. Read36
                /// accepts these five children in any order, each at most once.
                /// </summary>
                private void Write36_MultiWavelengthSettingsType(string n, string ns, Agilent.LCDrivers.Fld.Serializer.MultiWavelengthSettingsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.MultiWavelengthSettingsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("MultiWavelengthSettingsType", "");
                    }
                    // The mode enum goes through Write33, which throws for values outside Off,
                    // MultiExcitation and MultiEmission.
                    this.WriteElementString("MultiWavelengthMode", "", this.Write33_MultiWavelengthModeEnum(o.MultiWavelengthMode));
                    this.Write34_FLDSignalsType("EmissionSignals", "", o.EmissionSignals, false, false);
                    this.Write34_FLDSignalsType("ExcitationSignals", "", o.ExcitationSignals, false, false);
                    this.Write35_FldSpectraType("EmissionSpectra", "", o.EmissionSpectra, false, false);
                    this.Write35_FldSpectraType("ExcitationSpectra", "", o.ExcitationSpectra, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a spectra block: the acquisition mode, then four doubles. The casts to
                /// double make XmlConvert use its double overload, so numbers come out in invariant
                /// form, for example 0.5 as "0.5".
                /// </summary>
                private void Write35_FldSpectraType(string n, string ns, Agilent.LCDrivers.Fld.Serializer.FldSpectraType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.FldSpectraType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("FldSpectraType", "");
                    }
                    // The Mode element name is shared with the Change…SpectraMode timetable
                    // entries. All three map it through the same Write7 and Read7 pair.
                    this.WriteElementString("Mode", "", this.Write7_SpectraAcquisitionModeEnum(o.Mode));
                    this.WriteElementStringRaw("WavelengthFrom", "", System.Xml.XmlConvert.ToString(((double)(o.WavelengthFrom))));
                    this.WriteElementStringRaw("WavelengthTo", "", System.Xml.XmlConvert.ToString(((double)(o.WavelengthTo))));
                    this.WriteElementStringRaw("WavelengthStep", "", System.Xml.XmlConvert.ToString(((double)(o.WavelengthStep))));
                    this.WriteElementStringRaw("Threshold", "", System.Xml.XmlConvert.ToString(((double)(o.Threshold))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each SpectraAcquisitionModeEnum member to the exact string that Read7
                /// matches. FldSpectraType and both Change…SpectraMode entries use this one map, so
                /// changing a string here changes all three on the wire.
                /// </summary>
                private string Write7_SpectraAcquisitionModeEnum(Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.None:
                            s = "None";
                            break;
                        case Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.Apex:
                            s = "Apex";
                            break;
                        case Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.AllInPeak:
                            s = "AllInPeak";
                            break;
                        case Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.All:
                            s = "All";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a signal list. There is no per-list wrapper beyond this FLDSignalsType
                /// element: each item becomes a repeated Signal child. A null list writes the
                /// element with no children. A null item is skipped because Write15 is called with
                /// isNullable false. Example: Signal = [s1, null, s2] writes two Signal children,
                /// and reading them back yields a list of two.
                /// </summary>
                private void Write34_FLDSignalsType(string n, string ns, Agilent.LCDrivers.Fld.Serializer.FLDSignalsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    System.Type t;
                    if ((needType == false)) {
                        t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.FLDSignalsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("FLDSignalsType", "");
                    }
                    global::System.Collections.Generic.List<Agilent.LCDrivers.Fld.Serializer.FldSignalType> a = o.Signal;
                    if ((a != null)) {
                        // A plain index loop over the list as it is now. Items are written in list
                        // order, and Read34 appends them in document order, so the order survives
                        // a round trip.
                        for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                            this.Write15_FldSignalType("Signal", "", a[ia], false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one signal definition. The same method serves FldSignalA.Excitation and
                /// FldSignalA.Emission, every Signal list item, and the FldSignal member of four
                /// timetable entry types. A change to the element layout here therefore affects all
                /// of those places.
                /// </summary>
                private void Write15_FldSignalType(string n, string ns, Agilent.LCDrivers.Fld.Serializer.FldSignalType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.FldSignalType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("FldSignalType", "");
                    }
                    this.WriteElementStringRaw("UseSignal", "", System.Xml.XmlConvert.ToString(o.UseSignal));
                    // ID and WavelengthMode are enums written by name through Write13 and Write14.
                    // A numeric value that is not a declared member throws there.
                    this.WriteElementString("ID", "", this.Write13_SignalIDEnum(o.ID));
                    this.WriteElementString("WavelengthMode", "", this.Write14_WavelengthModeEnum(o.WavelengthMode));
                    // WavelengthValue is written only when WavelengthValueSpecified is true.
                    // Read15 sets that flag when it reads the element. Example: WavelengthMode
                    // ZeroOrder with the flag false produces no WavelengthValue element at all.
                    if ((o.WavelengthValueSpecified == true)) {
                        this.WriteElementStringRaw("WavelengthValue", "", System.Xml.XmlConvert.ToString(((int)(o.WavelengthValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two wavelength modes to the strings Read14 expects. Any other numeric
                /// value throws.
                /// </summary>
                private string Write14_WavelengthModeEnum(Agilent.LCDrivers.Fld.Serializer.WavelengthModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Fld.Serializer.WavelengthModeEnum.ZeroOrder:
                            s = "ZeroOrder";
                            break;
                        case Agilent.LCDrivers.Fld.Serializer.WavelengthModeEnum.WavelengthValueSet:
                            s = "WavelengthValueSet";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Fld.Serializer.WavelengthModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the four signal identifiers, SigA to SigD, to the strings Read13 expects.
                /// Any other numeric value throws.
                /// </summary>
                private string Write13_SignalIDEnum(Agilent.LCDrivers.Fld.Serializer.SignalIDEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Fld.Serializer.SignalIDEnum.SigA:
                            s = "SigA";
                            break;
                        case Agilent.LCDrivers.Fld.Serializer.SignalIDEnum.SigB:
                            s = "SigB";
                            break;
                        case Agilent.LCDrivers.Fld.Serializer.SignalIDEnum.SigC:
                            s = "SigC";
                            break;
                        case Agilent.LCDrivers.Fld.Serializer.SignalIDEnum.SigD:
                            s = "SigD";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Fld.Serializer.SignalIDEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the three multi-wavelength modes to the strings Read33 expects. Any other
                /// numeric value throws.
                /// </summary>
                private string Write33_MultiWavelengthModeEnum(Agilent.LCDrivers.Fld.Serializer.MultiWavelengthModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Fld.Serializer.MultiWavelengthModeEnum.Off:
                            s = "Off";
                            break;
                        case Agilent.LCDrivers.Fld.Serializer.MultiWavelengthModeEnum.MultiExcitation:
                            s = "MultiExcitation";
                            break;
                        case Agilent.LCDrivers.Fld.Serializer.MultiWavelengthModeEnum.MultiEmission:
                            s = "MultiEmission";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Fld.Serializer.MultiWavelengthModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the signal A block: an Excitation signal, then an Emission signal, both
                /// in the FldSignalType layout.
                /// </summary>
                private void Write32_FldSignalAType(string n, string ns, Agilent.LCDrivers.Fld.Serializer.FldSignalAType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.FldSignalAType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("FldSignalAType", "");
                    }
                    this.Write15_FldSignalType("Excitation", "", o.Excitation, false, false);
                    this.Write15_FldSignalType("Emission", "", o.Emission, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the three acquisition modes to their literal names. The reader's switch in
                /// Read31 uses the identical strings, so a change to any literal must be made on
                /// both sides, or files written afterwards stop reading back.
                /// </summary>
                private string Write31_AcquisitionModeEnum(Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Fluorescence_Mode:
                            s = "Fluorescence_Mode";
                            break;
                        case Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Phosphorescence_Mode:
                            s = "Phosphorescence_Mode";
                            break;
                        case Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Chemoluminscence_Mode:
                            s = "Chemoluminscence_Mode";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the four external contact settings, each converted by the shared Write4
                /// map. Read29 reads them with one paramsRead flag per contact.
                /// </summary>
                private void Write29_LCMethodBaseTypeExtContacts(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // The four contact lines differ only in element name and source member. Write4
                    // throws for any value outside Open, Closed and NotSet.
                    this.WriteElementString("Contact1", "", this.Write4_ExtContactsModeEnum(o.Contact1));
                    this.WriteElementString("Contact2", "", this.Write4_ExtContactsModeEnum(o.Contact2));
                    this.WriteElementString("Contact3", "", this.Write4_ExtContactsModeEnum(o.Contact3));
                    this.WriteElementString("Contact4", "", this.Write4_ExtContactsModeEnum(o.Contact4));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps contact modes to strings. Both LCMethodBaseTypeExtContacts and the
                /// ContactState of ChangeExternalContacts entries use this map.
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
                /// Writes the post-time block: a required mode, then the value only when
                /// PostTimeValueSpecified is true.
                /// </summary>
                private void Write28_PostTimeParams(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PostTimeParams", "");
                    }
                    this.WriteElementString("PostTimeMode", "", this.Write27_PostTimeMode(o.PostTimeMode));
                    // The Specified flag gates the value. Read28 sets the flag when a
                    // PostTimeValue element is present, so a missing value reads back as
                    // unspecified.
                    if ((o.PostTimeValueSpecified == true)) {
                        this.WriteElementStringRaw("PostTimeValue", "", System.Xml.XmlConvert.ToString(((double)(o.PostTimeValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two post-time modes to the strings Read27 expects. Any other numeric
                /// value throws.
                /// </summary>
                private string Write27_PostTimeMode(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v) {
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
                /// Writes the stop-time block in the same shape as post-time: a mode, plus a value
                /// gated by StopTimeValueSpecified.
                /// </summary>
                private void Write26_StopTimeParams(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("StopTimeParams", "");
                    }
                    this.WriteElementString("StopTimeMode", "", this.Write25_StopTimeModeEnum(o.StopTimeMode));
                    // StopTimeValue is written only when its flag is set. A mode of StopTime_Set
                    // with the flag false is written without a value, and the writer does not
                    // check that combination.
                    if ((o.StopTimeValueSpecified == true)) {
                        this.WriteElementStringRaw("StopTimeValue", "", System.Xml.XmlConvert.ToString(((double)(o.StopTimeValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two stop-time modes to the strings Read25 expects. Any other numeric
                /// value throws.
                /// </summary>
                private string Write25_StopTimeModeEnum(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v) {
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
                /// Writes the timetable wrapper. Each list entry becomes a TimetableEntry element
                /// whose concrete type is chosen in Write2.
                /// </summary>
                private void Write23_MethodBaseTypeTimetable(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    System.Type t;
                    if ((needType == false)) {
                        t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // A null entry list writes an empty Timetable element. On read, Read23 creates
                    // an empty list for it, so the method reads back with a non-null, empty
                    // timetable.
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a = o.TimetableEntry;
                    if ((a != null)) {
                        // Entries are written in list order. Read23 appends in document order, so
                        // the timetable order is kept.
                        for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                            this.Write2_TimeTableEntryBaseType("TimetableEntry", "", a[ia], false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Chooses the writer for a timetable entry by its exact runtime type and passes
                /// needType true, so each entry element carries an xsi:type naming its concrete
                /// class. Read2 depends on that attribute to pick the matching Read method.
                /// Example: a ChangePMTGain entry is written through Write20 as a TimetableEntry
                /// element with xsi:type ChangePMTGain, an ObjectID attribute, then Time and
                /// PMTGain children.
                /// </summary>
                private void Write2_TimeTableEntryBaseType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t == typeof(Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType))) {
                            return;
                        }
                        else {
                            // The tests use exact type equality, not is-checks, so their order
                            // does not matter. A class derived from one of these types matches
                            // none of them.
                            if ((t == typeof(Agilent.LCDrivers.Fld.Serializer.ChangeBaseline))) {
                                this.Write22_ChangeBaseline(n, ns, ((Agilent.LCDrivers.Fld.Serializer.ChangeBaseline)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.Fld.Serializer.ChangePMTGain))) {
                                this.Write20_ChangePMTGain(n, ns, ((Agilent.LCDrivers.Fld.Serializer.ChangePMTGain)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.Fld.Serializer.ChangeSignalAEmission))) {
                                this.Write19_ChangeSignalAEmission(n, ns, ((Agilent.LCDrivers.Fld.Serializer.ChangeSignalAEmission)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.Fld.Serializer.ChangeSignalAExcitation))) {
                                this.Write18_ChangeSignalAExcitation(n, ns, ((Agilent.LCDrivers.Fld.Serializer.ChangeSignalAExcitation)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.Fld.Serializer.ChangeMultiWavelengthSignalEmission))) {
                                this.Write17_Item(n, ns, ((Agilent.LCDrivers.Fld.Serializer.ChangeMultiWavelengthSignalEmission)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.Fld.Serializer.ChangeMultiWavelengthSignalExcitation))) {
                                this.Write16_Item(n, ns, ((Agilent.LCDrivers.Fld.Serializer.ChangeMultiWavelengthSignalExcitation)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.Fld.Serializer.ChangePeakwidthPeakDetector))) {
                                this.Write12_ChangePeakwidthPeakDetector(n, ns, ((Agilent.LCDrivers.Fld.Serializer.ChangePeakwidthPeakDetector)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.Fld.Serializer.ChangePeakDetectorThreshold))) {
                                this.Write11_ChangePeakDetectorThreshold(n, ns, ((Agilent.LCDrivers.Fld.Serializer.ChangePeakDetectorThreshold)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraMode))) {
                                this.Write10_ChangeExcitationSpectraMode(n, ns, ((Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraMode)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraVariables))) {
                                this.Write9_Item(n, ns, ((Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraVariables)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraMode))) {
                                this.Write8_ChangeEmissionSpectraMode(n, ns, ((Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraMode)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraVariables))) {
                                this.Write6_ChangeEmissionSpectraVariables(n, ns, ((Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraVariables)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                                this.Write5_ChangeExternalContacts(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)(o)), isNullable, true);
                                return;
                            }
                            // A type outside the thirteen listed entry classes ends here. The
                            // exception stops the whole serialization partway, with the output
                            // already partly written.
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                }

                /// <summary>
                /// Writes an external-contact timetable entry: the ObjectID attribute, then Time,
                /// the contact and its state. ObjectID and Time are reached through
                /// TimeTableEntryBaseType casts.
                /// </summary>
                private void Write5_ChangeExternalContacts(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeExternalContacts", "");
                    }
                    // The ObjectID attribute must come before the Time element, because attributes
                    // can only be added while the start tag is open.
                    this.WriteAttribute("ObjectID", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).Time))));
                    // Contact identifies which of the four contacts changes, through Write3.
                    // ContactState reuses the mode map from the method-level ExtContacts block.
                    this.WriteElementString("Contact", "", this.Write3_ExtContactsEnum(o.Contact));
                    this.WriteElementString("ContactState", "", this.Write4_ExtContactsModeEnum(o.ContactState));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the four contact identifiers, A to D, to the strings Read3 expects. Any
                /// other numeric value throws.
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
                /// Writes a timetable entry that changes the emission spectra range: ObjectID,
                /// Time, then three doubles. The element names here are WaveLengthFrom,
                /// WaveLengthTo and WaveLengthStep. These are distinct from WavelengthFrom and its
                /// partners in FldSpectraType. The reader matches them with separate atoms, id96 to
                /// id98, so the spelling must stay identical on both sides.
                /// </summary>
                private void Write6_ChangeEmissionSpectraVariables(string n, string ns, Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraVariables o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraVariables))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // With needType true from Write2, the type name written is
                    // ChangeEmissionSpectraVariables, which Read2 compares against id90.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeEmissionSpectraVariables", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementStringRaw("WaveLengthFrom", "", System.Xml.XmlConvert.ToString(((double)(o.WaveLengthFrom))));
                    this.WriteElementStringRaw("WaveLengthTo", "", System.Xml.XmlConvert.ToString(((double)(o.WaveLengthTo))));
                    this.WriteElementStringRaw("WaveLengthStep", "", System.Xml.XmlConvert.ToString(((double)(o.WaveLengthStep))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a timetable entry that switches the emission spectra mode at a given
                /// Time. The mode uses the same map as FldSpectraType.Mode.
                /// </summary>
                private void Write8_ChangeEmissionSpectraMode(string n, string ns, Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraMode o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraMode))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        // The xsi:type name written here is ChangeEmissionSpectraMode, which Read2
                        // maps back to Read8 through id89.
                        this.WriteXsiType("ChangeEmissionSpectraMode", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementString("Mode", "", this.Write7_SpectraAcquisitionModeEnum(o.Mode));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the excitation counterpart of Write6, with the same WaveLength… element
                /// names. Its xsi:type is ChangeExcitationSpectraVariables, which InitIDs stores in
                /// id88_Item and Read2 maps to Read9.
                /// </summary>
                private void Write9_Item(string n, string ns, Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraVariables o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraVariables))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeExcitationSpectraVariables", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementStringRaw("WaveLengthFrom", "", System.Xml.XmlConvert.ToString(((double)(o.WaveLengthFrom))));
                    this.WriteElementStringRaw("WaveLengthTo", "", System.Xml.XmlConvert.ToString(((double)(o.WaveLengthTo))));
                    this.WriteElementStringRaw("WaveLengthStep", "", System.Xml.XmlConvert.ToString(((double)(o.WaveLengthStep))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a timetable entry that switches the excitation spectra mode. Read2
                /// recognises it through id87 and reads it with Read10.
                /// </summary>
                private void Write10_ChangeExcitationSpectraMode(string n, string ns, Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraMode o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraMode))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeExcitationSpectraMode", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementString("Mode", "", this.Write7_SpectraAcquisitionModeEnum(o.Mode));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a timetable entry that changes the peak-detector threshold, stored as a
                /// double, at a given Time. The Threshold element name is shared with
                /// FldSpectraType and uses the same id56 atom on read.
                /// </summary>
                private void Write11_ChangePeakDetectorThreshold(string n, string ns, Agilent.LCDrivers.Fld.Serializer.ChangePeakDetectorThreshold o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.ChangePeakDetectorThreshold))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangePeakDetectorThreshold", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementStringRaw("Threshold", "", System.Xml.XmlConvert.ToString(((double)(o.Threshold))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a timetable entry that changes the peak width. Peakwidth is an integer
                /// here, as it is at the FldMethod level, and both are read with ToInt32.
                /// </summary>
                private void Write12_ChangePeakwidthPeakDetector(string n, string ns, Agilent.LCDrivers.Fld.Serializer.ChangePeakwidthPeakDetector o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.ChangePeakwidthPeakDetector))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangePeakwidthPeakDetector", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementStringRaw("Peakwidth", "", System.Xml.XmlConvert.ToString(o.Peakwidth));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a timetable entry that changes a multi-wavelength excitation signal. The
                /// FldSignal child uses the shared FldSignalType layout from Write15. The xsi:type
                /// is ChangeMultiWavelengthSignalExcitation, held by id84_Item on the reader side.
                /// </summary>
                private void Write16_Item(string n, string ns, Agilent.LCDrivers.Fld.Serializer.ChangeMultiWavelengthSignalExcitation o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.ChangeMultiWavelengthSignalExcitation))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeMultiWavelengthSignalExcitation", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.Write15_FldSignalType("FldSignal", "", o.FldSignal, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Emission counterpart of Write16, with an identical layout. Only the xsi:type
                /// differs: ChangeMultiWavelengthSignalEmission, held by id83_Item. That type name
                /// alone tells Read2 which class to create.
                /// </summary>
                private void Write17_Item(string n, string ns, Agilent.LCDrivers.Fld.Serializer.ChangeMultiWavelengthSignalEmission o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.ChangeMultiWavelengthSignalEmission))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeMultiWavelengthSignalEmission", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.Write15_FldSignalType("FldSignal", "", o.FldSignal, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a timetable entry that changes signal A's excitation. Its layout matches
                /// Write16, so the xsi:type is again the only thing that distinguishes it on read.
                /// </summary>
                private void Write18_ChangeSignalAExcitation(string n, string ns, Agilent.LCDrivers.Fld.Serializer.ChangeSignalAExcitation o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.ChangeSignalAExcitation))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeSignalAExcitation", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.Write15_FldSignalType("FldSignal", "", o.FldSignal, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a timetable entry that changes signal A's emission. The layout is again
                /// the shared ObjectID, Time and FldSignal one, distinguished by its xsi:type.
                /// </summary>
                private void Write19_ChangeSignalAEmission(string n, string ns, Agilent.LCDrivers.Fld.Serializer.ChangeSignalAEmission o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.ChangeSignalAEmission))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeSignalAEmission", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.Write15_FldSignalType("FldSignal", "", o.FldSignal, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a timetable entry that changes the PMT gain, an integer, at a given Time.
                /// </summary>
                private void Write20_ChangePMTGain(string n, string ns, Agilent.LCDrivers.Fld.Serializer.ChangePMTGain o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.ChangePMTGain))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangePMTGain", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementStringRaw("PMTGain", "", System.Xml.XmlConvert.ToString(o.PMTGain));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a timetable entry that changes baseline behaviour. The BaselineVariables
                /// element holds a BaselineBehaviourModeEnum name, mapped by Write21, the same map
                /// used for FldMethod.BaselineBehaviourMode.
                /// </summary>
                private void Write22_ChangeBaseline(string n, string ns, Agilent.LCDrivers.Fld.Serializer.ChangeBaseline o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Fld.Serializer.ChangeBaseline))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeBaseline", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementString("BaselineVariables", "", this.Write21_BaselineBehaviourModeEnum(o.BaselineVariables));
                    this.WriteEndElement(o);
                }

                /// <summary>
                /// Nothing is registered here: each type is written by the direct WriteNN calls
                /// above, without callback lookups.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Every ReadNN(isNullable, checkType) method follows one pattern. It reads xsi:type
            /// when checkType is true and throws if the type names another type. It honours xsi:nil
            /// only when isNullable is true. It creates a new object and reports unknown attributes
            /// through UnknownNode. An empty element returns the object in its initial state.
            /// Otherwise the method loops over the children until the end tag. Children may arrive
            /// in any order, and a per-member paramsRead flag sends a second occurrence to
            /// UnknownNode instead of letting it overwrite the first.
            /// </summary>
            public class XmlSerializationReaderFldMethod : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// These fields are name atoms that InitIDs fills from the reader's NameTable. The
                /// XmlReader hands back these same string instances for matching local names and
                /// namespace URIs, so the Read methods can compare with ReferenceEquals instead of
                /// comparing characters. The numbers in the field names are labels only and imply
                /// no order.
                /// </summary>
                private string id89_ChangeEmissionSpectraMode;
                
                private string id30_PhosphorescenceModeSettings;
                
                private string id62_WavelengthMode;
                
                private string id32_Gate;
                
                private string id45_WavelengthFrom;
                
                private string id20_FlashLampSettings;
                
                private string id39_FlashLampEconomyModeOn;
                
                private string id47_WavelengthStep;
                
                private string id82_ChangeSignalAExcitation;
                
                /// <summary>
                /// The Time atom is shared by all thirteen timetable entry readers. Each of them
                /// keeps Time at paramsRead index 0.
                /// </summary>
                private string id93_Time;
                
                private string id64_FldSignalAType;
                
                private string id43_EmissionScan;
                
                private string id25_AnalogOutputSourceChannel1;
                
                private string id38_IsFlashLampRequired;
                
                private string id56_Threshold;
                
                private string id77_TimetableEntry;
                
                private string id5_ModuleOptions;
                
                private string id63_WavelengthValue;
                
                private string id74_StopTimeParams;
                
                private string id9_PostTime;
                
                private string id42_ExcitationScan;
                
                private string id35_AnalogAtt;
                
                private string id4_schemaVersion;
                
                private string id76_StopTimeValue;
                
                private string id51_ExcitationSignals;
                
                private string id87_ChangeExcitationSpectraMode;
                
                private string id23_IsOutputDataDelayOn;
                
                private string id24_Peakwidth;
                
                private string id36_FlashLampSettingsType;
                
                /// <summary>
                /// Holds the type name ChangeMultiWavelengthSignalExcitation, as InitIDs shows.
                /// Read2 and Read16 compare xsi:type names against it.
                /// </summary>
                private string id84_Item;
                
                /// <summary>
                /// Holds the namespace atom. Every element and attribute name test here pairs its
                /// local-name atom with this one, matching the namespace argument the writer
                /// passes. Read42, Read23 and Read29 also compare xsi:type names against it.
                /// </summary>
                private string id2_Item;
                
                private string id81_ChangeSignalAEmission;
                
                private string id53_ExcitationSpectra;
                
                private string id15_MultiWavelengthSettings;
                
                private string id16_FitSpectraRangeOn;
                
                private string id57_FLDSignalsType;
                
                private string id70_Contact4;
                
                private string id19_ScanSettings;
                
                private string id7_Timetable;
                
                private string id28_AnalogOutput2;
                
                private string id27_AnalogOutput1;
                
                private string id75_StopTimeMode;
                
                private string id79_ChangeBaseline;
                
                /// <summary>
                /// Holds the type name PhosphorescenceModeSettingsType, checked by Read41 against
                /// an incoming xsi:type.
                /// </summary>
                private string id31_Item;
                
                private string id22_BaselineBehaviourMode;
                
                private string id44_FldScanType;
                
                private string id48_MultiWavelengthSettingsType;
                
                private string id86_ChangePeakDetectorThreshold;
                
                private string id13_AcquisitionMode;
                
                /// <summary>
                /// The Delay atom is used both at the FldMethod level and inside
                /// PhosphorescenceModeSettings. The method that is currently reading decides which
                /// member receives the value.
                /// </summary>
                private string id12_Delay;
                
                private string id90_ChangeEmissionSpectraVariables;
                
                private string id3_ModuleType;
                
                private string id96_WaveLengthFrom;
                
                private string id80_ChangePMTGain;
                
                private string id33_AnalogOutputType;
                
                private string id46_WavelengthTo;
                
                private string id97_WaveLengthTo;
                
                private string id66_Emission;
                
                private string id29_Polarity;
                
                private string id58_Signal;
                
                private string id98_WaveLengthStep;
                
                private string id60_UseSignal;
                
                private string id50_EmissionSignals;
                
                private string id65_Excitation;
                
                private string id1_FldMethod;
                
                private string id40_LampEnergyReferenceModeOn;
                
                private string id67_Contact1;
                
                /// <summary>
                /// Holds the type name ChangeMultiWavelengthSignalEmission, used by Read2 and
                /// Read17.
                /// </summary>
                private string id83_Item;
                
                private string id18_IsSplineOn;
                
                private string id68_Contact2;
                
                private string id21_PMTGain;
                
                private string id49_MultiWavelengthMode;
                
                private string id91_ChangeExternalContacts;
                
                private string id100_BaselineVariables;
                
                private string id99_FldSignal;
                
                private string id61_ID;
                
                private string id59_FldSignalType;
                
                private string id85_ChangePeakwidthPeakDetector;
                
                private string id52_EmissionSpectra;
                
                private string id54_FldSpectraType;
                
                private string id55_Mode;
                
                private string id17_IsSmoothOn;
                
                private string id14_FldSignalA;
                
                private string id11_ExtContacts;
                
                private string id37_FlashLampOnOnlyDuringAnalysis;
                
                private string id26_AnalogOutputSourceChannel2;
                
                /// <summary>
                /// The ObjectID atom is matched in the attribute loop of each timetable entry
                /// reader. The value is stored as the raw attribute string.
                /// </summary>
                private string id92_ObjectID;
                
                private string id6_ConfigurationXml;
                
                private string id73_PostTimeValue;
                
                private string id8_StopTime;
                
                private string id95_ContactState;
                
                /// <summary>
                /// Holds the type name ChangeExcitationSpectraVariables, used by Read2 and Read9.
                /// </summary>
                private string id88_Item;
                
                private string id71_PostTimeParams;
                
                private string id41_ScanSettingsType;
                
                private string id34_AnalogZero;
                
                private string id72_PostTimeMode;
                
                private string id94_Contact;
                
                private string id69_Contact3;
                
                private string id10_Main;
                
                /// <summary>
                /// Holds the base entry type name. Read2 compares it to decide whether an xsi:type
                /// names a concrete subtype or the abstract base.
                /// </summary>
                private string id78_TimeTableEntryBaseType;
                
                /// <summary>
                /// Root entry, called by FldMethodSerializer.Deserialize. It returns the FldMethod
                /// as object, or null when the reader is not positioned on an element.
                /// </summary>
                public object Read43_FldMethod() {
                    object o = null;
                    // MoveToContent skips the XML declaration, comments, processing instructions
                    // and whitespace, so the root test below sees the first element.
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // Both tests are reference comparisons against atoms from InitIDs. A root
                        // with the right local name but a different namespace fails here just as a
                        // wrong name does.
                        if (((object.ReferenceEquals(this.Reader.LocalName, this.id1_FldMethod) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                            // isNullable is false, so an xsi:nil on the root is not honoured.
                            // checkType is true, so an xsi:type attribute on the root is checked
                            // in Read42.
                            o = this.Read42_FldMethod(false, true);
                        }
                        else {
                            // A document whose root element is not FldMethod throws here before
                            // any object is created.
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // Reached when the content is not an element, for example an input that
                        // ends without a root. UnknownNode reports it, o stays null, and the
                        // method returns null.
                        this.UnknownNode(null, ":FldMethod");
                    }
                    return o;
                }
                
                /// <summary>
                /// Reads the FldMethod element into a new object. The three attributes come first,
                /// then up to twenty-five distinct child elements, each matched by name in a single
                /// if-else chain. The returned object holds whatever values were present. Missing
                /// elements leave their members at the values the FldMethod constructor gives them.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.FldMethod Read42_FldMethod(bool isNullable, bool checkType) {
                    // GetXsiType runs only when checkType is true. When the attribute is absent,
                    // the result is null and the type test below is skipped.
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id2_Item) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // A nil element yields null before any object is created or any attribute is
                    // read.
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.FldMethod o = new Agilent.LCDrivers.Fld.Serializer.FldMethod();
                    // Twenty-eight flags, one per member, indexed in member order and shared
                    // between attributes and elements. From the checks below: 0 ConfigurationXml,
                    // 1 Timetable, 2 ModuleType, 3 schemaVersion, 4 StopTime, 5 PostTime, 6 Main,
                    // 7 ExtContacts, 8 ModuleOptions, 9 Delay, and so on up to 27
                    // PhosphorescenceModeSettings. A new member needs a new index and a larger
                    // array.
                    bool[] paramsRead = new bool[28];
                    // Walks the attributes of the start tag. Each of the three known names is
                    // accepted once, and a repeated name falls through to the unknown branch.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[2] == false) 
                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id3_ModuleType) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ModuleType = this.Reader.Value;
                            paramsRead[2] = true;
                        }
                        else {
                            if (((paramsRead[3] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id4_schemaVersion) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaVersion = this.Reader.Value;
                                paramsRead[3] = true;
                            }
                            else {
                                if (((paramsRead[8] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id5_ModuleOptions) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    o.ModuleOptions = this.Reader.Value;
                                    paramsRead[8] = true;
                                }
                                else {
                                    // Namespace declarations are skipped silently. Any other
                                    // unexpected attribute goes to UnknownNode, which raises the
                                    // serializer's unknown-attribute event and lets reading
                                    // continue.
                                    if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                        this.UnknownNode(((object)(o)), ":ModuleType, :schemaVersion, :ModuleOptions");
                                    }
                                }
                            }
                        }
                    }
                    // After the attribute loop the reader sits on the last attribute.
                    // IsEmptyElement and ReadStartElement must be used from the element node
                    // itself, so the reader is moved back here first.
                    this.Reader.MoveToElement();
                    // For a self-closing tag such as <FldMethod ModuleType="x"/>, Skip moves past
                    // it and the object returns with just the attributes set. ReadStartElement and
                    // ReadEndElement would fail on such a tag, so this early exit is needed.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag. MoveToContent then skips any whitespace or comments
                    // before the first child.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // The two counters feed CheckReaderCount at the bottom of the loop. This
                    // guards against a loop pass that fails to move the reader forward.
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    // The loop ends at this element's end tag or at the end of input. Each branch
                    // inside must consume the node it handles, or the loop would stall on it.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id6_ConfigurationXml) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ConfigurationXml = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id7_Timetable) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).Timetable = this.Read23_MethodBaseTypeTimetable(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[4] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id8_StopTime) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        o.StopTime = this.Read26_StopTimeParams(false, true);
                                        paramsRead[4] = true;
                                    }
                                    else {
                                        if (((paramsRead[5] == false) 
                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id9_PostTime) == true) 
                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                            o.PostTime = this.Read28_PostTimeParams(false, true);
                                            paramsRead[5] = true;
                                        }
                                        else {
                                            if (((paramsRead[6] == false) 
                                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id10_Main) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                // The Specified flag is set before the value is
                                                // parsed, so Write42 will emit Main on a later
                                                // write. If ToInt32 throws, the exception still ends
                                                // the whole read.
                                                o.MainSpecified = true;
                                                // ToInt32 accepts optional leading or trailing
                                                // whitespace and a sign. Text such as "3.0" throws
                                                // FormatException.
                                                o.Main = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                paramsRead[6] = true;
                                            }
                                            else {
                                                if (((paramsRead[7] == false) 
                                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id11_ExtContacts) == true) 
                                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                    o.ExtContacts = this.Read29_LCMethodBaseTypeExtContacts(false, true);
                                                    paramsRead[7] = true;
                                                }
                                                else {
                                                    if (((paramsRead[9] == false) 
                                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id12_Delay) == true) 
                                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                        o.Delay = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                        paramsRead[9] = true;
                                                    }
                                                    else {
                                                        if (((paramsRead[10] == false) 
                                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id13_AcquisitionMode) == true) 
                                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                            // ReadElementString returns the raw text, and Read31
                                                            // matches it exactly. Example: "Fluorescence_Mode"
                                                            // maps to its member, while "fluorescence_mode" or a
                                                            // padded " Fluorescence_Mode" throws.
                                                            o.AcquisitionMode = this.Read31_AcquisitionModeEnum(this.Reader.ReadElementString());
                                                            paramsRead[10] = true;
                                                        }
                                                        else {
                                                            if (((paramsRead[11] == false) 
                                                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id14_FldSignalA) == true) 
                                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                // FldSignalA is read by Read32, which itself calls
                                                                // Read15 for the Excitation and Emission children.
                                                                o.FldSignalA = this.Read32_FldSignalAType(false, true);
                                                                paramsRead[11] = true;
                                                            }
                                                            else {
                                                                if (((paramsRead[12] == false) 
                                                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id15_MultiWavelengthSettings) == true) 
                                                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                    o.MultiWavelengthSettings = this.Read36_MultiWavelengthSettingsType(false, true);
                                                                    paramsRead[12] = true;
                                                                }
                                                                else {
                                                                    if (((paramsRead[13] == false) 
                                                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id16_FitSpectraRangeOn) == true) 
                                                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                        // XmlConvert.ToBoolean accepts "true", "false", "1"
                                                                        // and "0" after trimming whitespace. A capitalised
                                                                        // "True" throws FormatException.
                                                                        o.FitSpectraRangeOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                        paramsRead[13] = true;
                                                                    }
                                                                    else {
                                                                        if (((paramsRead[14] == false) 
                                                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id17_IsSmoothOn) == true) 
                                                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                            o.IsSmoothOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                            paramsRead[14] = true;
                                                                        }
                                                                        else {
                                                                            if (((paramsRead[15] == false) 
                                                                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id18_IsSplineOn) == true) 
                                                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                                o.IsSplineOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                paramsRead[15] = true;
                                                                            }
                                                                            else {
                                                                                if (((paramsRead[16] == false) 
                                                                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id19_ScanSettings) == true) 
                                                                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                                    o.ScanSettings = this.Read38_ScanSettingsType(false, true);
                                                                                    paramsRead[16] = true;
                                                                                }
                                                                                else {
                                                                                    if (((paramsRead[17] == false) 
                                                                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id20_FlashLampSettings) == true) 
                                                                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                                        o.FlashLampSettings = this.Read39_FlashLampSettingsType(false, true);
                                                                                        paramsRead[17] = true;
                                                                                    }
                                                                                    else {
                                                                                        if (((paramsRead[18] == false) 
                                                                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id21_PMTGain) == true) 
                                                                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                                            // Values outside the Int32 range throw
                                                                                            // OverflowException, which ends the read.
                                                                                            o.PMTGain = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                                            paramsRead[18] = true;
                                                                                        }
                                                                                        else {
                                                                                            if (((paramsRead[19] == false) 
                                                                                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id22_BaselineBehaviourMode) == true) 
                                                                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                                                // The same string map is used for timetable
                                                                                                // BaselineVariables in Read22, so both accept
                                                                                                // exactly "Append", "Free" and "Zero".
                                                                                                o.BaselineBehaviourMode = this.Read21_BaselineBehaviourModeEnum(this.Reader.ReadElementString());
                                                                                                paramsRead[19] = true;
                                                                                            }
                                                                                            else {
                                                                                                if (((paramsRead[20] == false) 
                                                                                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id23_IsOutputDataDelayOn) == true) 
                                                                                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                                                    o.IsOutputDataDelayOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                                    paramsRead[20] = true;
                                                                                                }
                                                                                                else {
                                                                                                    if (((paramsRead[21] == false) 
                                                                                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id24_Peakwidth) == true) 
                                                                                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                                                        o.Peakwidth = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                                                        paramsRead[21] = true;
                                                                                                    }
                                                                                                    else {
                                                                                                        if (((paramsRead[22] == false) 
                                                                                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id25_AnalogOutputSourceChannel1) == true) 
                                                                                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                                                            o.AnalogOutputSourceChannel1 = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                                                            paramsRead[22] = true;
                                                                                                        }
                                                                                                        else {
                                                                                                            if (((paramsRead[23] == false) 
                                                                                                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id26_AnalogOutputSourceChannel2) == true) 
                                                                                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                                                                o.AnalogOutputSourceChannel2 = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                                                                paramsRead[23] = true;
                                                                                                            }
                                                                                                            else {
                                                                                                                if (((paramsRead[24] == false) 
                                                                                                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id27_AnalogOutput1) == true) 
                                                                                                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                                                                    // AnalogOutput1 and AnalogOutput2 share Read40 but
                                                                                                                    // keep separate flags, 24 and 25, so both can appear
                                                                                                                    // once each.
                                                                                                                    o.AnalogOutput1 = this.Read40_AnalogOutputType(false, true);
                                                                                                                    paramsRead[24] = true;
                                                                                                                }
                                                                                                                else {
                                                                                                                    if (((paramsRead[25] == false) 
                                                                                                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id28_AnalogOutput2) == true) 
                                                                                                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                                                                        o.AnalogOutput2 = this.Read40_AnalogOutputType(false, true);
                                                                                                                        paramsRead[25] = true;
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if (((paramsRead[26] == false) 
                                                                                                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id29_Polarity) == true) 
                                                                                                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                                                                            // Polarity is read as a plain integer, with no range
                                                                                                                            // check in this code.
                                                                                                                            o.Polarity = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                                                                            paramsRead[26] = true;
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if (((paramsRead[27] == false) 
                                                                                                                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id30_PhosphorescenceModeSettings) == true) 
                                                                                                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                                                                                                // The nested reader matches its Delay child with the
                                                                                                                                // same atom as FldMethod.Delay. Inside it, that
                                                                                                                                // child fills PhosphorescenceModeSettings.Delay, not
                                                                                                                                // FldMethod.Delay.
                                                                                                                                o.PhosphorescenceModeSettings = this.Read41_Item(false, true);
                                                                                                                                paramsRead[27] = true;
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                // Reached by an element with an unexpected name and
                                                                                                                                // also by a second copy of an element already read.
                                                                                                                                // Example: a second Delay element lands here, while
                                                                                                                                // the first value stays in place. UnknownNode
                                                                                                                                // reports the node with the expected-name list and
                                                                                                                                // moves past it.
                                                                                                                                this.UnknownNode(((object)(o)), ":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Delay, :AcquisitionMode, :FldSignalA, :MultiWavelengthSettings, :FitSpectraRangeOn, :IsSmoothOn, :IsSplineOn, :ScanSettings, :FlashLampSettings, :PMTGain, :BaselineBehaviourMode, :IsOutputDataDelayOn, :Peakwidth, :AnalogOutputSourceChannel1, :AnalogOutputSourceChannel2, :AnalogOutput1, :AnalogOutput2, :Polarity, :PhosphorescenceModeSettings");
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
                            // Text or other non-element content directly inside FldMethod is
                            // reported the same way and skipped.
                            this.UnknownNode(((object)(o)), ":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Delay, :AcquisitionMode, :FldSignalA, :MultiWavelengthSettings, :FitSpectraRangeOn, :IsSmoothOn, :IsSplineOn, :ScanSettings, :FlashLampSettings, :PMTGain, :BaselineBehaviourMode, :IsOutputDataDelayOn, :Peakwidth, :AnalogOutputSourceChannel1, :AnalogOutputSourceChannel2, :AnalogOutput1, :AnalogOutput2, :Polarity, :PhosphorescenceModeSettings");
                        }
                        // Skips whitespace and comments between children. CheckReaderCount then
                        // confirms the reader moved during this pass.
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes FldMethod's end tag, so a caller's loop resumes at the next
                    // sibling, or reaches end of input for the root.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads PhosphorescenceModeSettings: two doubles, Delay and Gate, using flags 0
                /// and 1. The element carries no attributes of its own.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.PhosphorescenceModeSettingsType Read41_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // An xsi:type on this element must name PhosphorescenceModeSettingsType,
                        // the string held in id31_Item. Any other type name throws.
                        if (((object.ReferenceEquals(xsiType.Name, this.id31_Item) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.PhosphorescenceModeSettingsType o = new Agilent.LCDrivers.Fld.Serializer.PhosphorescenceModeSettingsType();
                    bool[] paramsRead = new bool[2];
                    // No attributes are expected. Everything except namespace declarations is
                    // reported through UnknownNode and ignored.
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty element returns an object whose Delay and Gate keep their initial
                    // values.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Delay is matched with the id12 atom, which is also used by
                            // FldMethod. Because this loop runs only inside
                            // PhosphorescenceModeSettings, the value goes to this object.
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id12_Delay) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.Delay = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id32_Gate) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // Gate is parsed as a double with invariant formatting, the
                                    // same as Delay.
                                    o.Gate = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    // Covers both unknown names and a repeated Delay or Gate.
                                    this.UnknownNode(((object)(o)), ":Delay, :Gate");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Delay, :Gate");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads an analog output's AnalogZero and AnalogAtt as integers. Read42 calls it
                /// for both AnalogOutput1 and AnalogOutput2.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType Read40_AnalogOutputType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // An xsi:type, if present, must be AnalogOutputType.
                        if (((object.ReferenceEquals(xsiType.Name, this.id33_AnalogOutputType) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType o = new Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations2 = 0;
                    int readerCount2 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id34_AnalogZero) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                // ToInt32 rejects fractional text. Example: "0" parses, while
                                // "0.0" throws FormatException.
                                o.AnalogZero = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id35_AnalogAtt) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    o.AnalogAtt = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    // A second AnalogZero or AnalogAtt, or any other child, is
                                    // reported and skipped.
                                    this.UnknownNode(((object)(o)), ":AnalogZero, :AnalogAtt");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":AnalogZero, :AnalogAtt");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Converts element text to a BaselineBehaviourModeEnum by exact, case-sensitive
                /// match against the three strings Write21 produces. Surrounding whitespace is not
                /// trimmed, so " Zero" fails. Unmatched text throws through
                /// CreateUnknownConstantException, and that aborts the whole read.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum Read21_BaselineBehaviourModeEnum(string s) {
                    switch (s) {
                        case "Append":
                            return Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum.Append;
                        case "Free":
                            return Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum.Free;
                        case "Zero":
                            return Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum.Zero;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Fld.Serializer.BaselineBehaviourModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the four flash-lamp booleans, each tracked by its own flag, 0 to 3.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.FlashLampSettingsType Read39_FlashLampSettingsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // An xsi:type, if present, must be FlashLampSettingsType.
                        if (((object.ReferenceEquals(xsiType.Name, this.id36_FlashLampSettingsType) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.FlashLampSettingsType o = new Agilent.LCDrivers.Fld.Serializer.FlashLampSettingsType();
                    bool[] paramsRead = new bool[4];
                    // Namespace declarations are skipped. Other attributes are reported and
                    // ignored.
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations3 = 0;
                    int readerCount3 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id37_FlashLampOnOnlyDuringAnalysis) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", so a
                                // value written by other tools as "1" still reads as true.
                                o.FlashLampOnOnlyDuringAnalysis = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id38_IsFlashLampRequired) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    o.IsFlashLampRequired = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id39_FlashLampEconomyModeOn) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        o.FlashLampEconomyModeOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id40_LampEnergyReferenceModeOn) == true) 
                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                            o.LampEnergyReferenceModeOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            // Unknown or repeated flash-lamp elements are reported
                                            // and skipped. The values already read remain.
                                            this.UnknownNode(((object)(o)), ":FlashLampOnOnlyDuringAnalysis, :IsFlashLampRequired, :FlashLampEconomyModeOn, :LampEnergyReferenceModeOn");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":FlashLampOnOnlyDuringAnalysis, :IsFlashLampRequired, :FlashLampEconomyModeOn, :LampEnergyReferenceModeOn");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the scan wrapper. It delegates both ExcitationScan and EmissionScan to
                /// Read37, with separate flags.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.ScanSettingsType Read38_ScanSettingsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // An xsi:type, if present, must be ScanSettingsType.
                        if (((object.ReferenceEquals(xsiType.Name, this.id41_ScanSettingsType) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.ScanSettingsType o = new Agilent.LCDrivers.Fld.Serializer.ScanSettingsType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations4 = 0;
                    int readerCount4 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id42_ExcitationScan) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                // Read37 consumes the whole ExcitationScan element, including its
                                // end tag.
                                o.ExcitationScan = this.Read37_FldScanType(false, true);
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id43_EmissionScan) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    o.EmissionScan = this.Read37_FldScanType(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    // Anything other than the two scan elements, or a repeated
                                    // one, is reported and skipped.
                                    this.UnknownNode(((object)(o)), ":ExcitationScan, :EmissionScan");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ExcitationScan, :EmissionScan");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a scan range as three integers. The element names are shared with
                /// FldSpectraType, but here they are parsed with ToInt32. Example:
                /// &lt;WavelengthFrom&gt;200&lt;/WavelengthFrom&gt; is accepted, while "200.5"
                /// throws FormatException.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.FldScanType Read37_FldScanType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // An xsi:type, if present, must be FldScanType.
                        if (((object.ReferenceEquals(xsiType.Name, this.id44_FldScanType) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.FldScanType o = new Agilent.LCDrivers.Fld.Serializer.FldScanType();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations5 = 0;
                    int readerCount5 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id45_WavelengthFrom) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                // Each of the three values is stored as it is read. This method
                                // does not check From against To or the sign of Step.
                                o.WavelengthFrom = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id46_WavelengthTo) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    o.WavelengthTo = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id47_WavelengthStep) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        o.WavelengthStep = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        // Unknown or repeated range elements are reported and
                                        // skipped.
                                        this.UnknownNode(((object)(o)), ":WavelengthFrom, :WavelengthTo, :WavelengthStep");
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":WavelengthFrom, :WavelengthTo, :WavelengthStep");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the multi-wavelength block. Five members, each tracked by its own flag,
                /// with the signal lists going to Read34 and the spectra to Read35.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.MultiWavelengthSettingsType Read36_MultiWavelengthSettingsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // An xsi:type, if present, must be MultiWavelengthSettingsType.
                        if (((object.ReferenceEquals(xsiType.Name, this.id48_MultiWavelengthSettingsType) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.MultiWavelengthSettingsType o = new Agilent.LCDrivers.Fld.Serializer.MultiWavelengthSettingsType();
                    bool[] paramsRead = new bool[5];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations6 = 0;
                    int readerCount6 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id49_MultiWavelengthMode) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                // The mode text must match one of "Off", "MultiExcitation" or
                                // "MultiEmission" exactly, or Read33 throws.
                                o.MultiWavelengthMode = this.Read33_MultiWavelengthModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id50_EmissionSignals) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // EmissionSignals and ExcitationSignals both use Read34. Each
                                    // returns its own new list.
                                    o.EmissionSignals = this.Read34_FLDSignalsType(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id51_ExcitationSignals) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        o.ExcitationSignals = this.Read34_FLDSignalsType(false, true);
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id52_EmissionSpectra) == true) 
                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                            // EmissionSpectra and ExcitationSpectra both use
                                            // Read35, which parses their ranges as doubles.
                                            o.EmissionSpectra = this.Read35_FldSpectraType(false, true);
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((paramsRead[4] == false) 
                                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id53_ExcitationSpectra) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                o.ExcitationSpectra = this.Read35_FldSpectraType(false, true);
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                // Unknown or repeated children of the block are
                                                // reported and skipped.
                                                this.UnknownNode(((object)(o)), ":MultiWavelengthMode, :EmissionSignals, :ExcitationSignals, :EmissionSpectra, :ExcitationSpectra");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":MultiWavelengthMode, :EmissionSignals, :ExcitationSignals, :EmissionSpectra, :ExcitationSpectra");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                private Agilent.LCDrivers.Fld.Serializer.FldSpectraType Read35_FldSpectraType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // An xsi:type, if present, must be FldSpectraType.
                        if (((object.ReferenceEquals(xsiType.Name, this.id54_FldSpectraType) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.FldSpectraType o = new Agilent.LCDrivers.Fld.Serializer.FldSpectraType();
                    bool[] paramsRead = new bool[5];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations7 = 0;
                    int readerCount7 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id55_Mode) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                // Mode uses the same string map as the Change…SpectraMode
                                // timetable entries.
                                o.Mode = this.Read7_SpectraAcquisitionModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id45_WavelengthFrom) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    o.WavelengthFrom = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id46_WavelengthTo) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        o.WavelengthTo = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id47_WavelengthStep) == true) 
                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                            o.WavelengthStep = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((paramsRead[4] == false) 
                                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id56_Threshold) == true) 
                                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                                // Threshold has the id56 atom, shared with
                                                // ChangePeakDetectorThreshold, and is parsed as a
                                                // double in both places.
                                                o.Threshold = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                // Unknown or repeated spectra children are reported
                                                // and skipped.
                                                this.UnknownNode(((object)(o)), ":Mode, :WavelengthFrom, :WavelengthTo, :WavelengthStep, :Threshold");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Mode, :WavelengthFrom, :WavelengthTo, :WavelengthStep, :Threshold");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps "None", "Apex", "AllInPeak" and "All" back to their members by exact,
                /// case-sensitive match. Unmatched text, for example "apex", throws.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum Read7_SpectraAcquisitionModeEnum(string s) {
                    switch (s) {
                        case "None":
                            return Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.None;
                        case "Apex":
                            return Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.Apex;
                        case "AllInPeak":
                            return Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.AllInPeak;
                        case "All":
                            return Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum.All;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Fld.Serializer.SpectraAcquisitionModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads a signal list. It creates the list up front if the constructor left it
                /// null, then appends one item per Signal child. No flag limits repeats here,
                /// because repeated Signal elements are the list items.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.FLDSignalsType Read34_FLDSignalsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // An xsi:type, if present, must be FLDSignalsType.
                        if (((object.ReferenceEquals(xsiType.Name, this.id57_FLDSignalsType) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.FLDSignalsType o = new Agilent.LCDrivers.Fld.Serializer.FLDSignalsType();
                    // The list exists before the empty-element check below. So <EmissionSignals/>
                    // reads back with an empty list, not null.
                    if ((o.Signal == null)) {
                        o.Signal = new global::System.Collections.Generic.List<Agilent.LCDrivers.Fld.Serializer.FldSignalType>();
                    }
                    global::System.Collections.Generic.List<Agilent.LCDrivers.Fld.Serializer.FldSignalType> a_0 = o.Signal;
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations8 = 0;
                    int readerCount8 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each Signal child is read by Read15 and appended in document order.
                            // Example: three Signal elements give a list of three, in the same
                            // order the writer produced them.
                            if (((object.ReferenceEquals(this.Reader.LocalName, this.id58_Signal) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                                if ((a_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_0.Add(this.Read15_FldSignalType(false, true));
                                }
                            }
                            else {
                                // Children with any other name are reported and skipped, and do
                                // not become list items.
                                this.UnknownNode(((object)(o)), ":Signal");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Signal");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one signal definition. The same method serves FldSignalA's two members,
                /// list items and the FldSignal of four timetable entry types.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.FldSignalType Read15_FldSignalType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // An xsi:type, if present, must be FldSignalType.
                        if (((object.ReferenceEquals(xsiType.Name, this.id59_FldSignalType) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.FldSignalType o = new Agilent.LCDrivers.Fld.Serializer.FldSignalType();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations9 = 0;
                    int readerCount9 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id60_UseSignal) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.UseSignal = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id61_ID) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // ID text must be exactly "SigA", "SigB", "SigC" or "SigD", or
                                    // Read13 throws.
                                    o.ID = this.Read13_SignalIDEnum(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id62_WavelengthMode) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        // WavelengthMode text must be exactly "ZeroOrder" or
                                        // "WavelengthValueSet", or Read14 throws.
                                        o.WavelengthMode = this.Read14_WavelengthModeEnum(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id63_WavelengthValue) == true) 
                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                            // The Specified flag is set when the element is
                                            // present, so the writer will emit WavelengthValue
                                            // again. If the element is absent, the flag is left as
                                            // the constructor set it.
                                            o.WavelengthValueSpecified = true;
                                            o.WavelengthValue = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            // Unknown or repeated signal children are reported and
                                            // skipped.
                                            this.UnknownNode(((object)(o)), ":UseSignal, :ID, :WavelengthMode, :WavelengthValue");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":UseSignal, :ID, :WavelengthMode, :WavelengthValue");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps the two wavelength-mode strings back to members by exact match. Any other
                /// text throws.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.WavelengthModeEnum Read14_WavelengthModeEnum(string s) {
                    switch (s) {
                        case "ZeroOrder":
                            return Agilent.LCDrivers.Fld.Serializer.WavelengthModeEnum.ZeroOrder;
                        case "WavelengthValueSet":
                            return Agilent.LCDrivers.Fld.Serializer.WavelengthModeEnum.WavelengthValueSet;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Fld.Serializer.WavelengthModeEnum));
                    }
                }
                
                /// <summary>
                /// Maps the four signal ID strings back to members by exact match. Any other text
                /// throws.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.SignalIDEnum Read13_SignalIDEnum(string s) {
                    switch (s) {
                        case "SigA":
                            return Agilent.LCDrivers.Fld.Serializer.SignalIDEnum.SigA;
                        case "SigB":
                            return Agilent.LCDrivers.Fld.Serializer.SignalIDEnum.SigB;
                        case "SigC":
                            return Agilent.LCDrivers.Fld.Serializer.SignalIDEnum.SigC;
                        case "SigD":
                            return Agilent.LCDrivers.Fld.Serializer.SignalIDEnum.SigD;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Fld.Serializer.SignalIDEnum));
                    }
                }
                
                /// <summary>
                /// Maps the three multi-wavelength mode strings back to members by exact match. Any
                /// other text throws.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.MultiWavelengthModeEnum Read33_MultiWavelengthModeEnum(string s) {
                    switch (s) {
                        case "Off":
                            return Agilent.LCDrivers.Fld.Serializer.MultiWavelengthModeEnum.Off;
                        case "MultiExcitation":
                            return Agilent.LCDrivers.Fld.Serializer.MultiWavelengthModeEnum.MultiExcitation;
                        case "MultiEmission":
                            return Agilent.LCDrivers.Fld.Serializer.MultiWavelengthModeEnum.MultiEmission;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Fld.Serializer.MultiWavelengthModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads signal A's Excitation and Emission definitions, both through Read15, with
                /// separate flags.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.FldSignalAType Read32_FldSignalAType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // An xsi:type, if present, must be FldSignalAType.
                        if (((object.ReferenceEquals(xsiType.Name, this.id64_FldSignalAType) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.FldSignalAType o = new Agilent.LCDrivers.Fld.Serializer.FldSignalAType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations10 = 0;
                    int readerCount10 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id65_Excitation) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.Excitation = this.Read15_FldSignalType(false, true);
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id66_Emission) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    o.Emission = this.Read15_FldSignalType(false, true);
                                    paramsRead[1] = true;
                                }
                                else {
                                    // Unknown or repeated children of FldSignalA are reported and
                                    // skipped.
                                    this.UnknownNode(((object)(o)), ":Excitation, :Emission");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Excitation, :Emission");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps the three acquisition-mode strings back to members. Each literal must equal
                /// the one Write31 emits, character for character.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum Read31_AcquisitionModeEnum(string s) {
                    switch (s) {
                        case "Fluorescence_Mode":
                            return Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Fluorescence_Mode;
                        case "Phosphorescence_Mode":
                            return Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Phosphorescence_Mode;
                        case "Chemoluminscence_Mode":
                            return Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum.Chemoluminscence_Mode;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Fld.Serializer.AcquisitionModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the four external contact modes, each through Read4 with its own flag, 0
                /// to 3.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read29_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id2_Item) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o = new Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations11 = 0;
                    int readerCount11 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id67_Contact1) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                // The contact text must be "ExtCont_Open", "ExtCont_Closed" or
                                // "ExtCont_NotSet", or Read4 throws.
                                o.Contact1 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id68_Contact2) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    o.Contact2 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id69_Contact3) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        o.Contact3 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id70_Contact4) == true) 
                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                            o.Contact4 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            // Unknown or repeated contact elements are reported
                                            // and skipped.
                                            this.UnknownNode(((object)(o)), ":Contact1, :Contact2, :Contact3, :Contact4");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps the three contact-mode strings back to members. This map is also used for
                /// ContactState in ChangeExternalContacts.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(string s) {
                    switch (s) {
                        case "ExtCont_Open":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                        case "ExtCont_Closed":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                        case "ExtCont_NotSet":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the post-time block: a mode, plus an optional value that sets
                /// PostTimeValueSpecified when present.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read28_PostTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // An xsi:type, if present, must be PostTimeParams.
                        if (((object.ReferenceEquals(xsiType.Name, this.id71_PostTimeParams) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o = new Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations12 = 0;
                    int readerCount12 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id72_PostTimeMode) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.PostTimeMode = this.Read27_PostTimeMode(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id73_PostTimeValue) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // Marks the value as present so Write28 writes it again.
                                    // Without the element, the flag is left as the constructor set
                                    // it.
                                    o.PostTimeValueSpecified = true;
                                    o.PostTimeValue = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    // Unknown or repeated post-time children are reported and
                                    // skipped.
                                    this.UnknownNode(((object)(o)), ":PostTimeMode, :PostTimeValue");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":PostTimeMode, :PostTimeValue");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps "PostTime_Off" and "PostTime_Set" back to members. Any other text throws.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read27_PostTimeMode(string s) {
                    switch (s) {
                        case "PostTime_Off":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off;
                        case "PostTime_Set":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
                    }
                }
                
                /// <summary>
                /// Reads the stop-time block. It has the same shape as Read28, with
                /// StopTimeValueSpecified tracking the optional value.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read26_StopTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // An xsi:type, if present, must be StopTimeParams.
                        if (((object.ReferenceEquals(xsiType.Name, this.id74_StopTimeParams) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o = new Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations13 = 0;
                    int readerCount13 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id75_StopTimeMode) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.StopTimeMode = this.Read25_StopTimeModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id76_StopTimeValue) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // The flag is set before parsing. A malformed number still
                                    // throws and ends the whole read.
                                    o.StopTimeValueSpecified = true;
                                    o.StopTimeValue = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    // Unknown or repeated stop-time children are reported and
                                    // skipped.
                                    this.UnknownNode(((object)(o)), ":StopTimeMode, :StopTimeValue");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":StopTimeMode, :StopTimeValue");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps "StopTime_NoLimit" and "StopTime_Set" back to members. Any other text
                /// throws.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read25_StopTimeModeEnum(string s) {
                    switch (s) {
                        case "StopTime_NoLimit":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit;
                        case "StopTime_Set":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the timetable wrapper into a new object. It makes sure the entry list
                /// exists, then appends one entry per TimetableEntry child, in document order and
                /// with no count limit.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read23_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id2_Item) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o = new Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
                    // The list is created before the empty-element check, so <Timetable/> gives an
                    // empty list rather than null.
                    if ((o.TimetableEntry == null)) {
                        o.TimetableEntry = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
                    }
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_1 = o.TimetableEntry;
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations14 = 0;
                    int readerCount14 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each TimetableEntry is passed to Read2 with checkType true, because
                            // only the xsi:type attribute tells which entry class to create.
                            if (((object.ReferenceEquals(this.Reader.LocalName, this.id77_TimetableEntry) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true))) {
                                if ((a_1 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_1.Add(this.Read2_TimeTableEntryBaseType(false, true));
                                }
                            }
                            else {
                                // Children with any other name are reported and skipped.
                                this.UnknownNode(((object)(o)), ":TimetableEntry");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":TimetableEntry");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Picks the concrete entry reader from the element's xsi:type. When the tag names
                /// one of the thirteen subtypes, the matching ReadNN runs with checkType false,
                /// since the type is already settled. An entry with no xsi:type, or one naming
                /// TimeTableEntryBaseType itself, falls through and throws, because the base type
                /// cannot be created. An unknown type name throws CreateUnknownTypeException.
                /// </summary>
                private Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id78_TimeTableEntryBaseType) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            // The tests compare the tag's name and namespace atoms by reference,
                            // one subtype at a time. The first match returns, and nothing below it
                            // runs for that entry.
                            if (((object.ReferenceEquals(xsiType.Name, this.id79_ChangeBaseline) == true) 
                                        && (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == true))) {
                                return this.Read22_ChangeBaseline(isNullable, false);
                            }
                            if (((object.ReferenceEquals(xsiType.Name, this.id80_ChangePMTGain) == true) 
                                        && (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == true))) {
                                return this.Read20_ChangePMTGain(isNullable, false);
                            }
                            if (((object.ReferenceEquals(xsiType.Name, this.id81_ChangeSignalAEmission) == true) 
                                        && (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == true))) {
                                return this.Read19_ChangeSignalAEmission(isNullable, false);
                            }
                            if (((object.ReferenceEquals(xsiType.Name, this.id82_ChangeSignalAExcitation) == true) 
                                        && (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == true))) {
                                return this.Read18_ChangeSignalAExcitation(isNullable, false);
                            }
                            // id83_Item and id84_Item hold the two multi-wavelength signal type
                            // names. Their layouts are identical, so this name test is the only
                            // thing that tells them apart.
                            if (((object.ReferenceEquals(xsiType.Name, this.id83_Item) == true) 
                                        && (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == true))) {
                                return this.Read17_Item(isNullable, false);
                            }
                            if (((object.ReferenceEquals(xsiType.Name, this.id84_Item) == true) 
                                        && (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == true))) {
                                return this.Read16_Item(isNullable, false);
                            }
                            if (((object.ReferenceEquals(xsiType.Name, this.id85_ChangePeakwidthPeakDetector) == true) 
                                        && (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == true))) {
                                return this.Read12_ChangePeakwidthPeakDetector(isNullable, false);
                            }
                            if (((object.ReferenceEquals(xsiType.Name, this.id86_ChangePeakDetectorThreshold) == true) 
                                        && (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == true))) {
                                return this.Read11_ChangePeakDetectorThreshold(isNullable, false);
                            }
                            if (((object.ReferenceEquals(xsiType.Name, this.id87_ChangeExcitationSpectraMode) == true) 
                                        && (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == true))) {
                                return this.Read10_ChangeExcitationSpectraMode(isNullable, false);
                            }
                            if (((object.ReferenceEquals(xsiType.Name, this.id88_Item) == true) 
                                        && (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == true))) {
                                return this.Read9_Item(isNullable, false);
                            }
                            if (((object.ReferenceEquals(xsiType.Name, this.id89_ChangeEmissionSpectraMode) == true) 
                                        && (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == true))) {
                                return this.Read8_ChangeEmissionSpectraMode(isNullable, false);
                            }
                            if (((object.ReferenceEquals(xsiType.Name, this.id90_ChangeEmissionSpectraVariables) == true) 
                                        && (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == true))) {
                                return this.Read6_ChangeEmissionSpectraVariables(isNullable, false);
                            }
                            if (((object.ReferenceEquals(xsiType.Name, this.id91_ChangeExternalContacts) == true) 
                                        && (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) == true))) {
                                return this.Read5_ChangeExternalContacts(isNullable, false);
                            }
                            // An xsi:type with a name outside the list, for example a misspelled
                            // one, stops the read here.
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // With isNullable false, as Read23 passes it, isNull stays false and control
                    // goes on to the abstract-type exception.
                    if ((isNull == true)) {
                        return null;
                    }
                    // Reached when no usable subtype tag was found. Example: <TimetableEntry
                    // ObjectID="a"><Time>1</Time></TimetableEntry> with no xsi:type throws here.
                    throw this.CreateAbstractTypeException("TimeTableEntryBaseType", "");
                }
                
                /// <summary>
                /// Reads an external-contact entry: the ObjectID attribute, then Time, Contact and
                /// ContactState. Flag indices are 0 Time, 1 ObjectID, 2 Contact, 3 ContactState.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id91_ChangeExternalContacts) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o = new Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        // ObjectID is accepted once from the attributes. Any other attribute, or a
                        // second ObjectID, is reported unless it is a namespace declaration.
                        if (((paramsRead[1] == false) 
                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id92_ObjectID) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":ObjectID");
                            }
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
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
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id93_Time) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id94_Contact) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // Contact text must be one of "ExtContact_A" to
                                    // "ExtContact_D", or Read3 throws.
                                    o.Contact = this.Read3_ExtContactsEnum(this.Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    if (((paramsRead[3] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id95_ContactState) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        o.ContactState = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                        paramsRead[3] = true;
                                    }
                                    else {
                                        // Unknown or repeated children of the entry are reported
                                        // and skipped.
                                        this.UnknownNode(((object)(o)), ":Time, :Contact, :ContactState");
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Contact, :ContactState");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps the four contact identifier strings back to members by exact match. Any
                /// other text throws.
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
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
                    }
                }
                
                /// <summary>
                /// Reads an emission spectra range change: ObjectID, then Time and three doubles
                /// named WaveLengthFrom, WaveLengthTo and WaveLengthStep. These names differ from
                /// the FldSpectraType names, so elements spelled WavelengthFrom here fall to
                /// UnknownNode.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraVariables Read6_ChangeEmissionSpectraVariables(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id90_ChangeEmissionSpectraVariables) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraVariables o = new Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraVariables();
                    bool[] paramsRead = new bool[5];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id92_ObjectID) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                            // ObjectID is stored as the raw attribute text, with no conversion.
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":ObjectID");
                            }
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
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
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id93_Time) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id96_WaveLengthFrom) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // The three range values come from separate elements with
                                    // separate flags, 2 to 4. A missing one keeps its initial
                                    // value.
                                    o.WaveLengthFrom = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    if (((paramsRead[3] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id97_WaveLengthTo) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        o.WaveLengthTo = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                        paramsRead[3] = true;
                                    }
                                    else {
                                        if (((paramsRead[4] == false) 
                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id98_WaveLengthStep) == true) 
                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                            o.WaveLengthStep = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                            paramsRead[4] = true;
                                        }
                                        else {
                                            // Unknown or repeated children, including
                                            // FldSpectraType-style spellings, are reported and
                                            // skipped.
                                            this.UnknownNode(((object)(o)), ":Time, :WaveLengthFrom, :WaveLengthTo, :WaveLengthStep");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :WaveLengthFrom, :WaveLengthTo, :WaveLengthStep");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations16, ref readerCount16);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads an emission spectra mode change: ObjectID, Time and Mode, with flags 0
                /// Time, 1 ObjectID, 2 Mode.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraMode Read8_ChangeEmissionSpectraMode(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id89_ChangeEmissionSpectraMode) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraMode o = new Agilent.LCDrivers.Fld.Serializer.ChangeEmissionSpectraMode();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id92_ObjectID) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":ObjectID");
                            }
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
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
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id93_Time) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id55_Mode) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // Mode uses the shared Read7 map, the same one used for
                                    // FldSpectraType.Mode.
                                    o.Mode = this.Read7_SpectraAcquisitionModeEnum(this.Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    // Unknown or repeated children are reported and skipped.
                                    this.UnknownNode(((object)(o)), ":Time, :Mode");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Mode");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the excitation counterpart of Read6, with the same WaveLength… element
                /// names and the same flag layout.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraVariables Read9_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id88_Item) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraVariables o = new Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraVariables();
                    bool[] paramsRead = new bool[5];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id92_ObjectID) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                            // ObjectID is stored as the raw attribute text.
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":ObjectID");
                            }
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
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
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id93_Time) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id96_WaveLengthFrom) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    o.WaveLengthFrom = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    if (((paramsRead[3] == false) 
                                                && ((object.ReferenceEquals(this.Reader.LocalName, this.id97_WaveLengthTo) == true) 
                                                && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                        o.WaveLengthTo = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                        paramsRead[3] = true;
                                    }
                                    else {
                                        if (((paramsRead[4] == false) 
                                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id98_WaveLengthStep) == true) 
                                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                            o.WaveLengthStep = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                            paramsRead[4] = true;
                                        }
                                        else {
                                            // Unknown or repeated children are reported and
                                            // skipped.
                                            this.UnknownNode(((object)(o)), ":Time, :WaveLengthFrom, :WaveLengthTo, :WaveLengthStep");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :WaveLengthFrom, :WaveLengthTo, :WaveLengthStep");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations18, ref readerCount18);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads an excitation spectra mode change: Time and Mode, plus the ObjectID
                /// attribute.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraMode Read10_ChangeExcitationSpectraMode(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id87_ChangeExcitationSpectraMode) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraMode o = new Agilent.LCDrivers.Fld.Serializer.ChangeExcitationSpectraMode();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id92_ObjectID) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":ObjectID");
                            }
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations19 = 0;
                    int readerCount19 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id93_Time) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id55_Mode) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // Mode text must match one of the four
                                    // SpectraAcquisitionModeEnum strings exactly, or Read7 throws.
                                    o.Mode = this.Read7_SpectraAcquisitionModeEnum(this.Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":Time, :Mode");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Mode");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations19, ref readerCount19);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a peak-detector threshold change: Time and Threshold, both doubles, plus
                /// the ObjectID attribute.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.ChangePeakDetectorThreshold Read11_ChangePeakDetectorThreshold(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id86_ChangePeakDetectorThreshold) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.ChangePeakDetectorThreshold o = new Agilent.LCDrivers.Fld.Serializer.ChangePeakDetectorThreshold();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id92_ObjectID) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":ObjectID");
                            }
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations20 = 0;
                    int readerCount20 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id93_Time) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id56_Threshold) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // The threshold uses the invariant double parse, so "0.5" is
                                    // accepted and "0,5" throws.
                                    o.Threshold = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":Time, :Threshold");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Threshold");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations20, ref readerCount20);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a peak-width change. Peakwidth is an integer parsed with ToInt32, the same
                /// as the FldMethod-level Peakwidth, and both use the id24 atom.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.ChangePeakwidthPeakDetector Read12_ChangePeakwidthPeakDetector(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id85_ChangePeakwidthPeakDetector) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.ChangePeakwidthPeakDetector o = new Agilent.LCDrivers.Fld.Serializer.ChangePeakwidthPeakDetector();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id92_ObjectID) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":ObjectID");
                            }
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations21 = 0;
                    int readerCount21 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id93_Time) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id24_Peakwidth) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // Text with a fraction, such as "2.5", throws FormatException
                                    // here.
                                    o.Peakwidth = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":Time, :Peakwidth");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Peakwidth");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations21, ref readerCount21);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a multi-wavelength excitation signal change: Time, plus one FldSignal read
                /// by the shared Read15. Read2 reaches it only when xsi:type equals the id84_Item
                /// name.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.ChangeMultiWavelengthSignalExcitation Read16_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id84_Item) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.ChangeMultiWavelengthSignalExcitation o = new Agilent.LCDrivers.Fld.Serializer.ChangeMultiWavelengthSignalExcitation();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id92_ObjectID) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":ObjectID");
                            }
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations22 = 0;
                    int readerCount22 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id93_Time) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id99_FldSignal) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // The nested signal is read with checkType true, so an
                                    // xsi:type on FldSignal must be FldSignalType.
                                    o.FldSignal = this.Read15_FldSignalType(false, true);
                                    paramsRead[2] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":Time, :FldSignal");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :FldSignal");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations22, ref readerCount22);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a multi-wavelength emission signal change. It is identical to Read16
                /// except for the resulting class, which Read2 chose from id83_Item.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.ChangeMultiWavelengthSignalEmission Read17_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id83_Item) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.ChangeMultiWavelengthSignalEmission o = new Agilent.LCDrivers.Fld.Serializer.ChangeMultiWavelengthSignalEmission();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id92_ObjectID) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":ObjectID");
                            }
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations23 = 0;
                    int readerCount23 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id93_Time) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id99_FldSignal) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // The nested FldSignal is read by the same Read15 used for
                                    // method-level signals.
                                    o.FldSignal = this.Read15_FldSignalType(false, true);
                                    paramsRead[2] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":Time, :FldSignal");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :FldSignal");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations23, ref readerCount23);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a signal A excitation change: Time and FldSignal, plus the ObjectID
                /// attribute.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.ChangeSignalAExcitation Read18_ChangeSignalAExcitation(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id82_ChangeSignalAExcitation) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.ChangeSignalAExcitation o = new Agilent.LCDrivers.Fld.Serializer.ChangeSignalAExcitation();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id92_ObjectID) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":ObjectID");
                            }
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations24 = 0;
                    int readerCount24 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id93_Time) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id99_FldSignal) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // The nested signal's WavelengthValueSpecified flag is set
                                    // inside Read15 when a value is present.
                                    o.FldSignal = this.Read15_FldSignalType(false, true);
                                    paramsRead[2] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":Time, :FldSignal");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :FldSignal");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations24, ref readerCount24);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a signal A emission change, with the same layout as Read18 and a different
                /// resulting class.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.ChangeSignalAEmission Read19_ChangeSignalAEmission(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id81_ChangeSignalAEmission) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.ChangeSignalAEmission o = new Agilent.LCDrivers.Fld.Serializer.ChangeSignalAEmission();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id92_ObjectID) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":ObjectID");
                            }
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations25 = 0;
                    int readerCount25 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id93_Time) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id99_FldSignal) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // The nested signal is read by Read15, which throws on unknown
                                    // ID or mode strings.
                                    o.FldSignal = this.Read15_FldSignalType(false, true);
                                    paramsRead[2] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":Time, :FldSignal");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :FldSignal");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations25, ref readerCount25);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a PMT gain change: Time, plus an integer PMTGain parsed with ToInt32, the
                /// same as the method-level PMTGain.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.ChangePMTGain Read20_ChangePMTGain(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id80_ChangePMTGain) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.ChangePMTGain o = new Agilent.LCDrivers.Fld.Serializer.ChangePMTGain();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id92_ObjectID) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":ObjectID");
                            }
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations26 = 0;
                    int readerCount26 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id93_Time) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id21_PMTGain) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // A value beyond the Int32 range throws OverflowException and
                                    // ends the whole read.
                                    o.PMTGain = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":Time, :PMTGain");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :PMTGain");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations26, ref readerCount26);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a baseline change: Time, plus BaselineVariables mapped through the same
                /// Read21 strings as FldMethod.BaselineBehaviourMode.
                /// </summary>
                private Agilent.LCDrivers.Fld.Serializer.ChangeBaseline Read22_ChangeBaseline(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = (checkType ? this.GetXsiType() : null);
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((object.ReferenceEquals(xsiType.Name, this.id79_ChangeBaseline) != true) 
                                    || (object.ReferenceEquals(xsiType.Namespace, this.id2_Item) != true))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Fld.Serializer.ChangeBaseline o = new Agilent.LCDrivers.Fld.Serializer.ChangeBaseline();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object.ReferenceEquals(this.Reader.LocalName, this.id92_ObjectID) == true) 
                                    && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":ObjectID");
                            }
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations27 = 0;
                    int readerCount27 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object.ReferenceEquals(this.Reader.LocalName, this.id93_Time) == true) 
                                        && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && ((object.ReferenceEquals(this.Reader.LocalName, this.id100_BaselineVariables) == true) 
                                            && (object.ReferenceEquals(this.Reader.NamespaceURI, this.id2_Item) == true)))) {
                                    // The text must be exactly "Append", "Free" or "Zero", or the
                                    // read throws.
                                    o.BaselineVariables = this.Read21_BaselineBehaviourModeEnum(this.Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":Time, :BaselineVariables");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :BaselineVariables");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations27, ref readerCount27);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Nothing is registered: each type is read by the direct ReadNN calls reached from
                /// Read43.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// The base reader calls this before reading. It adds each expected name to the
                /// reader's NameTable and keeps the atom that comes back, which makes the
                /// ReferenceEquals tests work. A name compared in a Read method but never added
                /// here stays null and never matches. Adding an element therefore needs a field, an
                /// entry here and a branch in its Read method.
                /// </summary>
                protected override void InitIDs() {
                    this.id89_ChangeEmissionSpectraMode = this.Reader.NameTable.Add("ChangeEmissionSpectraMode");
                    this.id30_PhosphorescenceModeSettings = this.Reader.NameTable.Add("PhosphorescenceModeSettings");
                    this.id62_WavelengthMode = this.Reader.NameTable.Add("WavelengthMode");
                    this.id32_Gate = this.Reader.NameTable.Add("Gate");
                    this.id45_WavelengthFrom = this.Reader.NameTable.Add("WavelengthFrom");
                    this.id20_FlashLampSettings = this.Reader.NameTable.Add("FlashLampSettings");
                    this.id39_FlashLampEconomyModeOn = this.Reader.NameTable.Add("FlashLampEconomyModeOn");
                    this.id47_WavelengthStep = this.Reader.NameTable.Add("WavelengthStep");
                    this.id82_ChangeSignalAExcitation = this.Reader.NameTable.Add("ChangeSignalAExcitation");
                    this.id93_Time = this.Reader.NameTable.Add("Time");
                    this.id64_FldSignalAType = this.Reader.NameTable.Add("FldSignalAType");
                    this.id43_EmissionScan = this.Reader.NameTable.Add("EmissionScan");
                    this.id25_AnalogOutputSourceChannel1 = this.Reader.NameTable.Add("AnalogOutputSourceChannel1");
                    this.id38_IsFlashLampRequired = this.Reader.NameTable.Add("IsFlashLampRequired");
                    this.id56_Threshold = this.Reader.NameTable.Add("Threshold");
                    this.id77_TimetableEntry = this.Reader.NameTable.Add("TimetableEntry");
                    this.id5_ModuleOptions = this.Reader.NameTable.Add("ModuleOptions");
                    this.id63_WavelengthValue = this.Reader.NameTable.Add("WavelengthValue");
                    this.id74_StopTimeParams = this.Reader.NameTable.Add("StopTimeParams");
                    this.id9_PostTime = this.Reader.NameTable.Add("PostTime");
                    this.id42_ExcitationScan = this.Reader.NameTable.Add("ExcitationScan");
                    this.id35_AnalogAtt = this.Reader.NameTable.Add("AnalogAtt");
                    this.id4_schemaVersion = this.Reader.NameTable.Add("schemaVersion");
                    this.id76_StopTimeValue = this.Reader.NameTable.Add("StopTimeValue");
                    this.id51_ExcitationSignals = this.Reader.NameTable.Add("ExcitationSignals");
                    this.id87_ChangeExcitationSpectraMode = this.Reader.NameTable.Add("ChangeExcitationSpectraMode");
                    this.id23_IsOutputDataDelayOn = this.Reader.NameTable.Add("IsOutputDataDelayOn");
                    this.id24_Peakwidth = this.Reader.NameTable.Add("Peakwidth");
                    this.id36_FlashLampSettingsType = this.Reader.NameTable.Add("FlashLampSettingsType");
                    this.id84_Item = this.Reader.NameTable.Add("ChangeMultiWavelengthSignalExcitation");
                    // The namespace atom that almost every name test pairs with. The writer passes
                    // the same namespace value when it writes, so written elements match on read.
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id81_ChangeSignalAEmission = this.Reader.NameTable.Add("ChangeSignalAEmission");
                    this.id53_ExcitationSpectra = this.Reader.NameTable.Add("ExcitationSpectra");
                    this.id15_MultiWavelengthSettings = this.Reader.NameTable.Add("MultiWavelengthSettings");
                    this.id16_FitSpectraRangeOn = this.Reader.NameTable.Add("FitSpectraRangeOn");
                    this.id57_FLDSignalsType = this.Reader.NameTable.Add("FLDSignalsType");
                    this.id70_Contact4 = this.Reader.NameTable.Add("Contact4");
                    this.id19_ScanSettings = this.Reader.NameTable.Add("ScanSettings");
                    this.id7_Timetable = this.Reader.NameTable.Add("Timetable");
                    this.id28_AnalogOutput2 = this.Reader.NameTable.Add("AnalogOutput2");
                    this.id27_AnalogOutput1 = this.Reader.NameTable.Add("AnalogOutput1");
                    this.id75_StopTimeMode = this.Reader.NameTable.Add("StopTimeMode");
                    this.id79_ChangeBaseline = this.Reader.NameTable.Add("ChangeBaseline");
                    this.id31_Item = this.Reader.NameTable.Add("PhosphorescenceModeSettingsType");
                    this.id22_BaselineBehaviourMode = this.Reader.NameTable.Add("BaselineBehaviourMode");
                    this.id44_FldScanType = this.Reader.NameTable.Add("FldScanType");
                    this.id48_MultiWavelengthSettingsType = this.Reader.NameTable.Add("MultiWavelengthSettingsType");
                    this.id86_ChangePeakDetectorThreshold = this.Reader.NameTable.Add("ChangePeakDetectorThreshold");
                    this.id13_AcquisitionMode = this.Reader.NameTable.Add("AcquisitionMode");
                    this.id12_Delay = this.Reader.NameTable.Add("Delay");
                    this.id90_ChangeEmissionSpectraVariables = this.Reader.NameTable.Add("ChangeEmissionSpectraVariables");
                    this.id3_ModuleType = this.Reader.NameTable.Add("ModuleType");
                    this.id96_WaveLengthFrom = this.Reader.NameTable.Add("WaveLengthFrom");
                    this.id80_ChangePMTGain = this.Reader.NameTable.Add("ChangePMTGain");
                    this.id33_AnalogOutputType = this.Reader.NameTable.Add("AnalogOutputType");
                    this.id46_WavelengthTo = this.Reader.NameTable.Add("WavelengthTo");
                    this.id97_WaveLengthTo = this.Reader.NameTable.Add("WaveLengthTo");
                    this.id66_Emission = this.Reader.NameTable.Add("Emission");
                    this.id29_Polarity = this.Reader.NameTable.Add("Polarity");
                    this.id58_Signal = this.Reader.NameTable.Add("Signal");
                    this.id98_WaveLengthStep = this.Reader.NameTable.Add("WaveLengthStep");
                    this.id60_UseSignal = this.Reader.NameTable.Add("UseSignal");
                    this.id50_EmissionSignals = this.Reader.NameTable.Add("EmissionSignals");
                    this.id65_Excitation = this.Reader.NameTable.Add("Excitation");
                    this.id1_FldMethod = this.Reader.NameTable.Add("FldMethod");
                    this.id40_LampEnergyReferenceModeOn = this.Reader.NameTable.Add("LampEnergyReferenceModeOn");
                    this.id67_Contact1 = this.Reader.NameTable.Add("Contact1");
                    this.id83_Item = this.Reader.NameTable.Add("ChangeMultiWavelengthSignalEmission");
                    this.id18_IsSplineOn = this.Reader.NameTable.Add("IsSplineOn");
                    this.id68_Contact2 = this.Reader.NameTable.Add("Contact2");
                    this.id21_PMTGain = this.Reader.NameTable.Add("PMTGain");
                    this.id49_MultiWavelengthMode = this.Reader.NameTable.Add("MultiWavelengthMode");
                    this.id91_ChangeExternalContacts = this.Reader.NameTable.Add("ChangeExternalContacts");
                    this.id100_BaselineVariables = this.Reader.NameTable.Add("BaselineVariables");
                    this.id99_FldSignal = this.Reader.NameTable.Add("FldSignal");
                    this.id61_ID = this.Reader.NameTable.Add("ID");
                    this.id59_FldSignalType = this.Reader.NameTable.Add("FldSignalType");
                    this.id85_ChangePeakwidthPeakDetector = this.Reader.NameTable.Add("ChangePeakwidthPeakDetector");
                    this.id52_EmissionSpectra = this.Reader.NameTable.Add("EmissionSpectra");
                    this.id54_FldSpectraType = this.Reader.NameTable.Add("FldSpectraType");
                    this.id55_Mode = this.Reader.NameTable.Add("Mode");
                    this.id17_IsSmoothOn = this.Reader.NameTable.Add("IsSmoothOn");
                    this.id14_FldSignalA = this.Reader.NameTable.Add("FldSignalA");
                    this.id11_ExtContacts = this.Reader.NameTable.Add("ExtContacts");
                    this.id37_FlashLampOnOnlyDuringAnalysis = this.Reader.NameTable.Add("FlashLampOnOnlyDuringAnalysis");
                    this.id26_AnalogOutputSourceChannel2 = this.Reader.NameTable.Add("AnalogOutputSourceChannel2");
                    this.id92_ObjectID = this.Reader.NameTable.Add("ObjectID");
                    this.id6_ConfigurationXml = this.Reader.NameTable.Add("ConfigurationXml");
                    this.id73_PostTimeValue = this.Reader.NameTable.Add("PostTimeValue");
                    this.id8_StopTime = this.Reader.NameTable.Add("StopTime");
                    this.id95_ContactState = this.Reader.NameTable.Add("ContactState");
                    this.id88_Item = this.Reader.NameTable.Add("ChangeExcitationSpectraVariables");
                    this.id71_PostTimeParams = this.Reader.NameTable.Add("PostTimeParams");
                    this.id41_ScanSettingsType = this.Reader.NameTable.Add("ScanSettingsType");
                    this.id34_AnalogZero = this.Reader.NameTable.Add("AnalogZero");
                    this.id72_PostTimeMode = this.Reader.NameTable.Add("PostTimeMode");
                    this.id94_Contact = this.Reader.NameTable.Add("Contact");
                    this.id69_Contact3 = this.Reader.NameTable.Add("Contact3");
                    this.id10_Main = this.Reader.NameTable.Add("Main");
                    this.id78_TimeTableEntryBaseType = this.Reader.NameTable.Add("TimeTableEntryBaseType");
                }
            }
            
            /// <summary>
            /// Base for the concrete serializer. Its only job is to hand the XmlSerializer
            /// machinery a new writer or reader of this file's types when one is needed.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// A new reader on each request, so the atoms and parse state of one read are not
                /// shared with another.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new global::GeneratedSerializers.FldMethodSerializer.Content.XmlSerializationReaderFldMethod();
                }
                
                /// <summary>
                /// A new writer on each request, for the same reason.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new global::GeneratedSerializers.FldMethodSerializer.Content.XmlSerializationWriterFldMethod();
                }
            }
            
            /// <summary>
            /// The serializer returned by Create and by the contract. It recognises FldMethod as
            /// the root and forwards the work to the typed writer and reader.
            /// </summary>
            public sealed class FldMethodSerializer : global::GeneratedSerializers.FldMethodSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// Checks only the start element's name and namespace. It does not read further, so
                /// a document that passes here can still fail inside Read42.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("FldMethod", "");
                }
                
                /// <summary>
                /// The base class supplies a writer from CreateWriter, so this cast matches the
                /// writer type created in XmlSerializer1.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((global::GeneratedSerializers.FldMethodSerializer.Content.XmlSerializationWriterFldMethod)(writer)).Write43_FldMethod(objectToSerialize);
                }
                
                /// <summary>
                /// The result is the object from Read43, which can be null when the input has no
                /// root element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((global::GeneratedSerializers.FldMethodSerializer.Content.XmlSerializationReaderFldMethod)(reader)).Read43_FldMethod();
                }
            }
            
            /// <summary>
            /// Lets XmlSerializer find this file's reader, writer and serializer by type. All three
            /// tables use the same key string, and it must be identical in each for lookups to line
            /// up.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Each access creates a new reader, so callers holding one do not share state with
                /// others.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new global::GeneratedSerializers.FldMethodSerializer.Content.XmlSerializationReaderFldMethod();
                    }
                }
                
                /// <summary>
                /// Each access creates a new writer.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new global::GeneratedSerializers.FldMethodSerializer.Content.XmlSerializationWriterFldMethod();
                    }
                }
                
                /// <summary>
                /// Filled lazily on first access to ReadMethods.
                /// </summary>
                private System.Collections.Hashtable readMethods;
                
                /// <summary>
                /// Maps the FldMethod key to the name of the root read method, Read43_FldMethod.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.Fld.Serializer.FldMethod:::False:"] = "Read43_FldMethod";
                            // The second null test keeps a table that another caller may have
                            // stored since the first test, so the property returns one shared
                            // table.
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                private System.Collections.Hashtable writeMethods;

                /// <summary>
                /// Maps the FldMethod key to the name of the root write method, Write43_FldMethod.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.Fld.Serializer.FldMethod:::False:"] = "Write43_FldMethod";
                            // Same second null test as ReadMethods, keeping whichever table was
                            // stored first.
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                private System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// Maps the FldMethod key to a ready serializer instance, built once and reused
                /// after the first access.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add("Agilent.LCDrivers.Fld.Serializer.FldMethod:::False:", new global::GeneratedSerializers.FldMethodSerializer.Content.FldMethodSerializer());
                            // Same second null test as the other two tables.
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only the exact FldMethod type qualifies. A class derived from FldMethod returns
                /// false, consistent with the writer's exact-type check in Write42.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.Fld.Serializer.FldMethod))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for FldMethod and null for any other type, including
                /// types derived from FldMethod.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.Fld.Serializer.FldMethod))) {
                        return new global::GeneratedSerializers.FldMethodSerializer.Content.FldMethodSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
