/*
 * Converts a VwdMethod object tree to XML and back, with a root element named VwdMethod. The
 * writer class walks the objects and emits attributes and child elements in one fixed order. The
 * reader class fills new objects from XML and accepts each known child in any order, at most once,
 * except timetable entries, which may repeat. Both sides recurse through one method per nested
 * type and share small switch mappers that turn enum values into member names and back. Timetable
 * entries are polymorphic: the writer tags each with xsi:type and the reader picks the subtype
 * reader from that tag, while the serializer classes at the end give every call its own reader or
 * writer.
 */
namespace GeneratedSerializers {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Static front door for callers. It holds no state of its own, and its one public member hands
    /// out a serializer built from the nested classes below, so callers never touch the reader or
    /// writer types directly.
    /// </summary>
    public static class VwdMethodSerializer {
        
        /// <summary>
        /// Returns a new serializer on every call, typed as the plain XmlSerializer, so callers use
        /// only the standard Serialize and Deserialize overloads. The nested serializer class has
        /// the same name, VwdMethodSerializer, as this outer class, which is why the constructor
        /// call spells out the path through Content.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new VwdMethodSerializer.Content.VwdMethodSerializer();
        }
        
        /// <summary>
        /// Private container: the reader, writer and serializer classes inside are reachable from
        /// outside only through the object that Create returns.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Emits XML for a VwdMethod tree. Every write method for an element type keeps one
            /// contract. n and ns give the element name and namespace. A null object writes xsi:nil
            /// only when isNullable is true and otherwise writes nothing. needType false demands
            /// that the runtime type equal the declared type exactly, and needType true adds an
            /// xsi:type attribute. Every call in this class passes isNullable false, either
            /// directly or by passing Write13's false through Write2, so a null child object is
            /// simply left out of the output.
            /// </summary>
            public class XmlSerializationWriterVwdMethod : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Entry point that Serialize calls with the caller's object. The document is
                /// started first, so even a null object yields a complete document consisting of
                /// one empty VwdMethod element. Any other object is cast to VwdMethod, so passing
                /// an unrelated type ends in an InvalidCastException before any element is written.
                /// </summary>
                public void Write27_VwdMethod(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("VwdMethod", "");
                        return;
                    }
                    // TopLevelElement affects the next start tag the base writer emits. It
                    // therefore has to come right before Write26, whose start tag becomes the
                    // document root.
                    this.TopLevelElement();
                    // isNullable false and needType false: the root is never written as xsi:nil
                    // here, and its runtime type has to be exactly VwdMethod, as checked inside
                    // Write26.
                    this.Write26_VwdMethod("VwdMethod", "", ((global::Agilent.LCDrivers.Vwd.Serializer.VwdMethod)(o)), false, false);
                }
                
                /// <summary>
                /// Writes one VwdMethod as element n. Attributes come first because an XML writer
                /// accepts attributes only until child content closes the start tag. Moving a
                /// WriteAttribute call below any WriteElementString would make it fail. The
                /// sequence of calls below is the sequence of the output. Read26 accepts children
                /// in any order, so reordering changes the layout of saved files but not whether
                /// they load.
                /// </summary>
                private void Write26_VwdMethod(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.VwdMethod o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // With needType false the declared type must match exactly. An object of a
                    // class derived from VwdMethod is rejected with an unknown-type exception
                    // instead of being written with only the fields this method knows.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdMethod))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    // Only reached with needType true. The one caller, Write27, passes false, so
                    // no xsi:type attribute appears on the root element.
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // ModuleType and schemaVersion, like ConfigurationXml and Timetable below, are
                    // read through a cast to MethodBaseType. ModuleOptions is read from the
                    // VwdMethod reference directly; all three become attributes of the start tag.
                    this.WriteAttribute("ModuleType", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ModuleType);
                    this.WriteAttribute("schemaVersion", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaVersion);
                    this.WriteAttribute("ModuleOptions", "", o.ModuleOptions);
                    // ConfigurationXml goes out as escaped text, not as child markup. XML held in
                    // this string therefore reads back unchanged through ReadElementString in
                    // Read26. For example, a value of <a/> is written as &lt;a/&gt; inside the
                    // element.
                    this.WriteElementString("ConfigurationXml", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ConfigurationXml);
                    // Timetable and every other nested block below is written only when non-null,
                    // because each nested writer is called with isNullable false and returns
                    // without output on null.
                    this.Write13_MethodBaseTypeTimetable("Timetable", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).Timetable, false, false);
                    this.Write16_StopTimeParams("StopTime", "", o.StopTime, false, false);
                    this.Write18_PostTimeParams("PostTime", "", o.PostTime, false, false);
                    // Main is optional. It is written only when MainSpecified is true, and Read26
                    // sets MainSpecified whenever it meets a Main element, so presence or absence
                    // survives a save and load. With MainSpecified false, even a Main of 5
                    // produces no element at all.
                    if ((o.MainSpecified == true)) {
                        // Main is cast to int and formatted by XmlConvert, which always uses
                        // invariant digits: -3 is written as -3 under any culture. The Raw variant
                        // skips escaping, which numeric text never needs.
                        this.WriteElementStringRaw("Main", "", System.Xml.XmlConvert.ToString(((int)(o.Main))));
                    }
                    // ExtContacts, AnalogOutput and Signals sit between the scalar elements in
                    // this fixed sequence; each goes through its own writer, which adds the block
                    // only when the value is non-null.
                    this.Write19_LCMethodBaseTypeExtContacts("ExtContacts", "", o.ExtContacts, false, false);
                    this.WriteElementStringRaw("Delay", "", System.Xml.XmlConvert.ToString(((double)(o.Delay))));
                    this.Write21_AnalogOutputType("AnalogOutput", "", o.AnalogOutput, false, false);
                    this.Write22_VwdMethodSignals("Signals", "", o.Signals, false, false);
                    // Peakwidth, AnalogOutputSourceChannel, Polarity, UVLampRequired and the two
                    // Acquire flags have no Specified switch. They are always written, so values
                    // equal to the type default, such as 0 or false, still appear in the output.
                    this.WriteElementStringRaw("Peakwidth", "", System.Xml.XmlConvert.ToString(o.Peakwidth));
                    // Same optional pattern as Main: IsOutputDataDelayOn appears only while its
                    // Specified flag is true, and XmlConvert writes the boolean as true or false
                    // in lower case.
                    if ((o.IsOutputDataDelayOnSpecified == true)) {
                        this.WriteElementStringRaw("IsOutputDataDelayOn", "", System.Xml.XmlConvert.ToString(o.IsOutputDataDelayOn));
                    }
                    this.WriteElementStringRaw("AnalogOutputSourceChannel", "", System.Xml.XmlConvert.ToString(o.AnalogOutputSourceChannel));
                    this.WriteElementStringRaw("Polarity", "", System.Xml.XmlConvert.ToString(o.Polarity));
                    this.WriteElementStringRaw("UVLampRequired", "", System.Xml.XmlConvert.ToString(o.UVLampRequired));
                    // PrepareMode, PrepareAutomation and ScanVariables each demand an exact
                    // declared type, because needType is false. ScanVariables shares Write7 with
                    // the ChangeScan timetable entry, so a change to Write7 alters both places.
                    this.Write24_PrepareModeType("PrepareMode", "", o.PrepareMode, false, false);
                    this.Write25_PrepareAutomationType("PrepareAutomation", "", o.PrepareAutomation, false, false);
                    this.Write7_ScanVariablesType("ScanVariables", "", o.ScanVariables, false, false);
                    this.WriteElementStringRaw("AcquireRawSignal", "", System.Xml.XmlConvert.ToString(o.AcquireRawSignal));
                    this.WriteElementStringRaw("AcquireRawReference", "", System.Xml.XmlConvert.ToString(o.AcquireRawReference));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the four scan integers, all unconditionally. For example ScanType 1,
                /// WavelengthFrom 200, WavelengthTo 400 and WavelengthStep 2 become four child
                /// elements in that order, each holding its invariant decimal text.
                /// </summary>
                private void Write7_ScanVariablesType(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.ScanVariablesType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.ScanVariablesType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    // Both callers, Write26 and Write8, pass needType false, so this branch does
                    // not run on their paths and ScanVariables carries no xsi:type.
                    if ((needType == true)) {
                        this.WriteXsiType("ScanVariablesType", "");
                    }
                    this.WriteElementStringRaw("ScanType", "", System.Xml.XmlConvert.ToString(o.ScanType));
                    this.WriteElementStringRaw("WavelengthFrom", "", System.Xml.XmlConvert.ToString(o.WavelengthFrom));
                    this.WriteElementStringRaw("WavelengthTo", "", System.Xml.XmlConvert.ToString(o.WavelengthTo));
                    this.WriteElementStringRaw("WavelengthStep", "", System.Xml.XmlConvert.ToString(o.WavelengthStep));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the three balance flags of PrepareAutomationType, each as true or false.
                /// None of them is optional, so false values are written too, and Read25 reads all
                /// three back.
                /// </summary>
                private void Write25_PrepareAutomationType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PrepareAutomationType", "");
                    }
                    this.WriteElementStringRaw("DoPrepRunBalance", "", System.Xml.XmlConvert.ToString(o.DoPrepRunBalance));
                    this.WriteElementStringRaw("DoStartRunBalance", "", System.Xml.XmlConvert.ToString(o.DoStartRunBalance));
                    this.WriteElementStringRaw("DoPostRunBalance", "", System.Xml.XmlConvert.ToString(o.DoPostRunBalance));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes PrepareModeType: BalanceMode as an enum member name from Write23, then
                /// Headroom, SMPGain and RefGain as invariant integers.
                /// </summary>
                private void Write24_PrepareModeType(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.PrepareModeType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.PrepareModeType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PrepareModeType", "");
                    }
                    // The enum goes through Write23, which throws for a value that has no named
                    // member. An out-of-range BalanceMode therefore stops serialization instead of
                    // producing text that Read23 would refuse.
                    this.WriteElementString("BalanceMode", "", this.Write23_BalanceModeEnum(o.BalanceMode));
                    this.WriteElementStringRaw("Headroom", "", System.Xml.XmlConvert.ToString(o.Headroom));
                    this.WriteElementStringRaw("SMPGain", "", System.Xml.XmlConvert.ToString(o.SMPGain));
                    this.WriteElementStringRaw("RefGain", "", System.Xml.XmlConvert.ToString(o.RefGain));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps a BalanceModeEnum value to the exact member name that Read23 expects. Only
                /// the three named members have cases. The strings returned here must stay
                /// identical to Read23's cases, or files written by this class no longer load.
                /// </summary>
                private string Write23_BalanceModeEnum(global::Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum.Balance_AutomaticGain:
                            s = "Balance_AutomaticGain";
                            break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum.Balance_FixedGain:
                            s = "Balance_FixedGain";
                            break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum.Balance_NoGain:
                            s = "Balance_NoGain";
                            break;
                        // Any value without a case, such as a BalanceModeEnum cast from 42, throws
                        // an invalid-enum exception carrying the number as text, here 42. The
                        // invariant culture keeps that text free of locale-specific signs or
                        // digits.
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the Signals wrapper, which holds one Signal child rather than a list. A
                /// null Signal leaves the wrapper as an empty element.
                /// </summary>
                private void Write22_VwdMethodSignals(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.VwdMethodSignals o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdMethodSignals))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    // Only for needType true, which Write26, the single caller, never passes.
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    this.Write10_SignalSpecShortType("Signal", "", o.Signal, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one signal spec: UseSignal as a boolean, the ID element as an enum name
                /// from Write9, and Wavelength as a double. Both the Signals wrapper and
                /// ChangeSignal timetable entries use this method, so a change here alters both
                /// outputs.
                /// </summary>
                private void Write10_SignalSpecShortType(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.SignalSpecShortType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.SignalSpecShortType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("SignalSpecShortType", "");
                    }
                    this.WriteElementStringRaw("UseSignal", "", System.Xml.XmlConvert.ToString(o.UseSignal));
                    this.WriteElementString("ID", "", this.Write9_SignalIDEnum(o.ID));
                    this.WriteElementStringRaw("Wavelength", "", System.Xml.XmlConvert.ToString(((double)(o.Wavelength))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps SignalIDEnum to one of eight names, SigA to SigH. Read9 holds the reverse
                /// table, and both must list the same names for written files to load.
                /// </summary>
                private string Write9_SignalIDEnum(global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigA:
                            s = "SigA";
                            break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigB:
                            s = "SigB";
                            break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigC:
                            s = "SigC";
                            break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigD:
                            s = "SigD";
                            break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigE:
                            s = "SigE";
                            break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigF:
                            s = "SigF";
                            break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigG:
                            s = "SigG";
                            break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigH:
                            s = "SigH";
                            break;
                        // A numeric value outside the eight members throws here rather than
                        // writing text that Read9 could not parse.
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes AnalogZero and AnalogAtt as integers; both are always present in the
                /// output, whatever their values.
                /// </summary>
                private void Write21_AnalogOutputType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType))) {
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
                /// Writes the four ExtContacts slots, Contact1 to Contact4, each through Write4.
                /// Every slot must therefore hold ExtCont_Open, ExtCont_Closed or ExtCont_NotSet,
                /// or the write throws.
                /// </summary>
                private void Write19_LCMethodBaseTypeExtContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    this.WriteElementString("Contact1", "", this.Write4_ExtContactsModeEnum(o.Contact1));
                    this.WriteElementString("Contact2", "", this.Write4_ExtContactsModeEnum(o.Contact2));
                    this.WriteElementString("Contact3", "", this.Write4_ExtContactsModeEnum(o.Contact3));
                    this.WriteElementString("Contact4", "", this.Write4_ExtContactsModeEnum(o.Contact4));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps ExtContactsModeEnum to its member name. It is used both by the ExtContacts
                /// block and by the ContactState of ChangeExternalContacts entries, and Read4 is
                /// its reverse.
                /// </summary>
                private string Write4_ExtContactsModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open:
                            s = "ExtCont_Open";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed:
                            s = "ExtCont_Closed";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet:
                            s = "ExtCont_NotSet";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes PostTimeParams: PostTimeMode always, PostTimeValue only when
                /// PostTimeValueSpecified is true. For example PostTime_Off with the flag false
                /// gives a single PostTimeMode child, and Read18 then leaves the flag as the
                /// constructor set it.
                /// </summary>
                private void Write18_PostTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PostTimeParams", "");
                    }
                    this.WriteElementString("PostTimeMode", "", this.Write17_PostTimeMode(o.PostTimeMode));
                    // PostTimeValue is cast to double. Read18 sets PostTimeValueSpecified whenever
                    // it finds this element, so presence round-trips together with the value.
                    if ((o.PostTimeValueSpecified == true)) {
                        this.WriteElementStringRaw("PostTimeValue", "", System.Xml.XmlConvert.ToString(((double)(o.PostTimeValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Two-member mapper for PostTimeMode. Its strings must match Read17's cases
                /// exactly; any other numeric value throws.
                /// </summary>
                private string Write17_PostTimeMode(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off:
                            s = "PostTime_Off";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set:
                            s = "PostTime_Set";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes StopTimeParams with the same optional-value pattern as Write18:
                /// StopTimeMode always, and StopTimeValue only while StopTimeValueSpecified is
                /// true.
                /// </summary>
                private void Write16_StopTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("StopTimeParams", "");
                    }
                    this.WriteElementString("StopTimeMode", "", this.Write15_StopTimeModeEnum(o.StopTimeMode));
                    if ((o.StopTimeValueSpecified == true)) {
                        this.WriteElementStringRaw("StopTimeValue", "", System.Xml.XmlConvert.ToString(((double)(o.StopTimeValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Two-member mapper for StopTimeModeEnum, mirrored by Read15. Values other than
                /// StopTime_NoLimit and StopTime_Set throw.
                /// </summary>
                private string Write15_StopTimeModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit:
                            s = "StopTime_NoLimit";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set:
                            s = "StopTime_Set";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the Timetable wrapper and one TimetableEntry child per list item, in list
                /// order. Read13 appends entries in document order, so the list order survives a
                /// save and load. A null list still yields an empty Timetable element, and Read13
                /// turns that into an empty list.
                /// </summary>
                private void Write13_MethodBaseTypeTimetable(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // The cast on each item below only restates the list's element type; the
                    // concrete entry class is worked out per item inside Write2.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a = o.TimetableEntry;
                    if ((a != null)) {
                        for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                            // Every entry is named TimetableEntry whatever its class. Only the
                            // xsi:type attribute that Write2 arranges tells the subtypes apart. A
                            // null item writes nothing, because isNullable is false.
                            this.Write2_TimeTableEntryBaseType("TimetableEntry", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(a[ia])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one timetable entry by testing its exact runtime type against five
                /// subtype classes and handing it to the matching writer. The tests use type
                /// equality, so a class derived from ChangeScan, say, is not sent to Write8 and
                /// ends in the unknown-type exception below.
                /// </summary>
                private void Write2_TimeTableEntryBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType))) {
                        }
                        else if ((t == typeof(global::Agilent.LCDrivers.Vwd.Serializer.ChangeBalance))) {
                            // needType true makes the subtype writer add xsi:type, so a
                            // ChangeBalance entry is written as a TimetableEntry element carrying
                            // xsi:type ChangeBalance. Read2 refuses entries without that
                            // attribute, so the flag must stay true. Each return ends this method
                            // after the subtype writer has finished.
                            this.Write12_ChangeBalance(n, ns, ((global::Agilent.LCDrivers.Vwd.Serializer.ChangeBalance)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(global::Agilent.LCDrivers.Vwd.Serializer.ChangeSignal))) {
                            this.Write11_ChangeSignal(n, ns, ((global::Agilent.LCDrivers.Vwd.Serializer.ChangeSignal)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(global::Agilent.LCDrivers.Vwd.Serializer.ChangeScan))) {
                            this.Write8_ChangeScan(n, ns, ((global::Agilent.LCDrivers.Vwd.Serializer.ChangeScan)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(global::Agilent.LCDrivers.Vwd.Serializer.ChangePeakwidthSmallestPeak))) {
                            this.Write6_ChangePeakwidthSmallestPeak(n, ns, ((global::Agilent.LCDrivers.Vwd.Serializer.ChangePeakwidthSmallestPeak)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            this.Write5_ChangeExternalContacts(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)(o)), isNullable, true);
                            return;
                        }
                        else {
                            // A runtime type outside the five listed classes throws the
                            // unknown-type exception. Read2 recognizes the same five subtype names
                            // and no others.
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                }
                
                /// <summary>
                /// Writes a ChangeExternalContacts entry: the ObjectID attribute, Time, the contact
                /// letter through Write3 and the contact state through Write4. ObjectID and Time
                /// are read through a cast to TimeTableEntryBaseType.
                /// </summary>
                private void Write5_ChangeExternalContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    // Write2 calls this with needType true, so on the normal path this branch runs
                    // and puts xsi:type on the element, ahead of ObjectID and before any child
                    // content.
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeExternalContacts", "");
                    }
                    this.WriteAttribute("ObjectID", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).ObjectID);
                    // Time is cast to double and always written. All five subtype writers emit
                    // ObjectID and Time first, matching the ObjectID and Time slots that each
                    // subtype reader checks.
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).Time))));
                    this.WriteElementString("Contact", "", this.Write3_ExtContactsEnum(o.Contact));
                    this.WriteElementString("ContactState", "", this.Write4_ExtContactsModeEnum(o.ContactState));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps ExtContactsEnum to one of four names, ExtContact_A to ExtContact_D. Read3
                /// is the reverse table, and any other numeric value throws.
                /// </summary>
                private string Write3_ExtContactsEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A:
                            s = "ExtContact_A";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B:
                            s = "ExtContact_B";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C:
                            s = "ExtContact_C";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D:
                            s = "ExtContact_D";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a ChangePeakwidthSmallestPeak entry: ObjectID, Time, then Peakwidth as an
                /// integer. Its Peakwidth element has the same name as VwdMethod's own, and Read6
                /// matches it through the same interned name.
                /// </summary>
                private void Write6_ChangePeakwidthSmallestPeak(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.ChangePeakwidthSmallestPeak o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.ChangePeakwidthSmallestPeak))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangePeakwidthSmallestPeak", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementStringRaw("Peakwidth", "", System.Xml.XmlConvert.ToString(o.Peakwidth));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a ChangeScan entry whose payload is a full ScanVariables block from
                /// Write7, the routine that also writes the method's own ScanVariables.
                /// </summary>
                private void Write8_ChangeScan(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.ChangeScan o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.ChangeScan))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeScan", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    // A null ScanVariables is left out, and Read8 then leaves that property as the
                    // ChangeScan constructor set it.
                    this.Write7_ScanVariablesType("ScanVariables", "", o.ScanVariables, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a ChangeSignal entry whose payload is one Signal written by Write10, in
                /// the same form as the Signal inside the Signals wrapper.
                /// </summary>
                private void Write11_ChangeSignal(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.ChangeSignal o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.ChangeSignal))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeSignal", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.Write10_SignalSpecShortType("Signal", "", o.Signal, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a ChangeBalance entry: ObjectID, Time and the DoBalance flag as true or
                /// false.
                /// </summary>
                private void Write12_ChangeBalance(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.ChangeBalance o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.ChangeBalance))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeBalance", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementStringRaw("DoBalance", "", System.Xml.XmlConvert.ToString(o.DoBalance));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// No callbacks are registered; the write methods above call each other directly.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Builds a VwdMethod tree from XML. Each read method for an element type takes
            /// isNullable, which lets it honour xsi:nil, and checkType, which makes it read and
            /// check xsi:type. It creates a new object, goes through the element's attributes,
            /// returns early for an empty element, then loops over children and finally consumes
            /// the end tag. A paramsRead flag per member lets only the first occurrence set it, and
            /// unknown nodes go to UnknownNode. Members with no element keep their constructor
            /// values.
            /// </summary>
            public class XmlSerializationReaderVwdMethod : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each id field holds one name interned in the reader's NameTable by InitIDs. The
                /// read methods compare Reader.LocalName and NamespaceURI with these fields by
                /// reference, which works because the reader hands back names from that same table.
                /// A field that is still null, as before InitIDs runs, matches nothing.
                /// </summary>
                private string id60_ChangeSignal;
                
                private string id54_StopTimeParams;
                
                private string id50_Contact4;
                
                private string id9_PostTime;
                
                private string id32_DoStartRunBalance;
                
                private string id58_TimeTableEntryBaseType;
                
                private string id44_AnalogOutputType;
                
                private string id37_SMPGain;
                
                private string id55_StopTimeMode;
                
                private string id25_ScanVariablesType;
                
                private string id62_ChangePeakwidthSmallestPeak;
                
                private string id38_RefGain;
                
                private string id33_DoPostRunBalance;
                
                private string id43_Wavelength;
                
                private string id40_SignalSpecShortType;
                
                private string id68_DoBalance;
                
                private string id42_ID;
                
                private string id8_StopTime;
                
                private string id11_ExtContacts;
                
                private string id67_ContactState;
                
                private string id1_VwdMethod;
                
                private string id3_ModuleType;
                
                private string id49_Contact3;
                
                private string id34_PrepareModeType;
                
                private string id63_ChangeExternalContacts;
                
                private string id21_PrepareAutomation;
                
                private string id45_AnalogZero;
                
                private string id5_ModuleOptions;
                
                private string id6_ConfigurationXml;
                
                private string id41_UseSignal;
                
                private string id48_Contact2;
                
                private string id51_PostTimeParams;
                
                private string id35_BalanceMode;
                
                private string id10_Main;
                
                private string id14_Signals;
                
                private string id27_WavelengthFrom;
                
                /// <summary>
                /// Matched both by Read22, inside Signals, and by Read11, inside ChangeSignal
                /// entries.
                /// </summary>
                private string id39_Signal;
                
                private string id52_PostTimeMode;
                
                private string id61_ChangeScan;
                
                private string id57_TimetableEntry;
                
                /// <summary>
                /// The namespace every name match below is checked against. It also serves as both
                /// the expected xsi:type name and namespace for VwdMethod, Signals, ExtContacts and
                /// Timetable.
                /// </summary>
                private string id2_Item;
                
                private string id28_WavelengthTo;
                
                private string id18_Polarity;
                
                private string id23_AcquireRawSignal;
                
                private string id24_AcquireRawReference;
                
                private string id29_WavelengthStep;
                
                private string id26_ScanType;
                
                private string id47_Contact1;
                
                private string id16_IsOutputDataDelayOn;
                
                private string id4_schemaVersion;
                
                private string id17_AnalogOutputSourceChannel;
                
                /// <summary>
                /// Shared by Read26 and Read6, so the method's Peakwidth and the Peakwidth of
                /// ChangePeakwidthSmallestPeak entries match the same atom.
                /// </summary>
                private string id15_Peakwidth;
                
                /// <summary>
                /// Shared by Read26 and Read8, matching both the method's ScanVariables and the one
                /// inside ChangeScan entries.
                /// </summary>
                private string id22_ScanVariables;
                
                private string id7_Timetable;
                
                private string id59_ChangeBalance;
                
                private string id13_AnalogOutput;
                
                private string id19_UVLampRequired;
                
                /// <summary>
                /// Time, Contact and ObjectID here are matched inside timetable entries; Time and
                /// ObjectID are checked by all five subtype readers.
                /// </summary>
                private string id65_Time;
                
                private string id66_Contact;
                
                private string id64_ObjectID;
                
                private string id46_AnalogAtt;
                
                private string id30_PrepareAutomationType;
                
                private string id20_PrepareMode;
                
                private string id12_Delay;
                
                private string id31_DoPrepRunBalance;
                
                private string id56_StopTimeValue;
                
                private string id53_PostTimeValue;
                
                private string id36_Headroom;
                
                /// <summary>
                /// Entry point that Deserialize calls. When the first content node is not an
                /// element, it reports that node through UnknownNode and returns null instead of
                /// throwing. An element other than VwdMethod in the expected namespace throws.
                /// </summary>
                public object Read27_VwdMethod() {
                    object o = null;
                    // MoveToContent skips the XML declaration, comments, processing instructions
                    // and whitespace, so the test below sees the first element or the end of
                    // input.
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_VwdMethod) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            // isNullable false and checkType true: xsi:nil on the root is not
                            // examined, but an xsi:type on it is checked against the expected
                            // name.
                            o = this.Read26_VwdMethod(false, true);
                        }
                        else {
                            // A root such as Method instead of VwdMethod fails here rather than
                            // yielding an empty object.
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, ":VwdMethod");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Reads the root element into a new VwdMethod, taking three attributes and up to
                /// nineteen kinds of child element, each at most once.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.VwdMethod Read26_VwdMethod(bool isNullable, bool checkType) {
                    // GetXsiType is only called when checkType is true. Otherwise xsiType stays
                    // null and the type test below is skipped.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull checks for xsi:nil. Read27 passes isNullable false, so an xsi:nil
                    // root is not treated as null and is read as an ordinary element.
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // An xsi:type whose name or namespace differs from id2_Item is refused
                        // before any object is created. A nil element is the only exception.
                        if ((((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // Only a nil element returns null; every other path either throws or returns
                    // an object.
                    if ((isNull == true)) {
                        return null;
                    }
                    // Created before anything is read, so every member that has no element in the
                    // XML keeps whatever value this constructor assigned.
                    global::Agilent.LCDrivers.Vwd.Serializer.VwdMethod o = new global::Agilent.LCDrivers.Vwd.Serializer.VwdMethod();
                    // One flag per member, shared by attributes and elements, in this index order:
                    // 0 ConfigurationXml, 1 Timetable, 2 ModuleType, 3 schemaVersion, 4 StopTime,
                    // 5 PostTime, 6 Main, 7 ExtContacts, 8 ModuleOptions, 9 Delay, 10
                    // AnalogOutput, 11 Signals, 12 Peakwidth, 13 IsOutputDataDelayOn, 14
                    // AnalogOutputSourceChannel, 15 Polarity, 16 UVLampRequired, 17 PrepareMode,
                    // 18 PrepareAutomation, 19 ScanVariables, 20 AcquireRawSignal, 21
                    // AcquireRawReference. A new member needs a larger array and an unused index.
                    bool[] paramsRead = new bool[22];
                    // Attributes are handled before the element content. Namespace declarations
                    // are passed over, and any attribute other than the three known ones goes to
                    // UnknownNode and sets nothing.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[2] == false) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id3_ModuleType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ModuleType = this.Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (((paramsRead[3] == false) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id4_schemaVersion) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaVersion = this.Reader.Value;
                            paramsRead[3] = true;
                        }
                        else if (((paramsRead[8] == false) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id5_ModuleOptions) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.ModuleOptions = this.Reader.Value;
                            paramsRead[8] = true;
                        }
                        else if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)), ":ModuleType, :schemaVersion, :ModuleOptions");
                        }
                    }
                    // MoveToElement returns the reader from the last attribute to the element
                    // node, which the IsEmptyElement test and ReadStartElement below require.
                    this.Reader.MoveToElement();
                    // A self-closing root such as a VwdMethod element with only a ModuleType
                    // attribute returns here with just its attributes set. Skip moves the reader
                    // past the element, so the caller's reader is left positioned after it.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag. MoveToContent then steps over whitespace to the
                    // first child or to the end tag.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // whileIterations46 and readerCount46 feed CheckReaderCount at the bottom of
                    // the loop, which keeps the loop from spinning when a pass fails to advance
                    // the reader.
                    int whileIterations46 = 0;
                    int readerCount46 = this.ReaderCount;
                    // Stops at this element's end tag or at end of input. Input that ends early
                    // leaves ReadEndElement below to raise the error for truncated XML.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // ReadElementString requires text-only content, so a ConfigurationXml
                            // that holds real child elements throws. Values written by Write26
                            // come out as escaped text and pass.
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id6_ConfigurationXml) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ConfigurationXml = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id7_Timetable) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).Timetable = this.Read13_MethodBaseTypeTimetable(false, true);
                                // Read13 consumes the whole Timetable element including its end
                                // tag before this flag is set.
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[4] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id8_StopTime) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Nested readers are called with checkType true, so an xsi:type on
                                // StopTime, PostTime or any other block is checked against that
                                // block's expected type name.
                                o.StopTime = this.Read16_StopTimeParams(false, true);
                                paramsRead[4] = true;
                            }
                            else if (((paramsRead[5] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id9_PostTime) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PostTime = this.Read18_PostTimeParams(false, true);
                                paramsRead[5] = true;
                            }
                            else if (((paramsRead[6] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id10_Main) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // MainSpecified is set before parsing, so the element's presence
                                // alone marks the value as given, and Write26 writes Main again on
                                // the next save.
                                o.MainSpecified = true;
                                // ToInt32 takes integer text only: 12 reads as 12, while 1.5
                                // throws a FormatException and 3000000000 throws an
                                // OverflowException. Either one ends the whole read with an
                                // exception.
                                o.Main = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((paramsRead[7] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ExtContacts) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ExtContacts = this.Read19_LCMethodBaseTypeExtContacts(false, true);
                                paramsRead[7] = true;
                            }
                            else if (((paramsRead[9] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id12_Delay) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Delay = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (((paramsRead[10] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id13_AnalogOutput) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.AnalogOutput = this.Read21_AnalogOutputType(false, true);
                                paramsRead[10] = true;
                            }
                            else if (((paramsRead[11] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id14_Signals) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Signals = this.Read22_VwdMethodSignals(false, true);
                                paramsRead[11] = true;
                            }
                            else if (((paramsRead[12] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id15_Peakwidth) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Peakwidth must be integer text and fails on a fraction just as
                                // Main does.
                                o.Peakwidth = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (((paramsRead[13] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id16_IsOutputDataDelayOn) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Same pattern as Main: the element's presence sets
                                // IsOutputDataDelayOnSpecified, so Write26 writes it back.
                                o.IsOutputDataDelayOnSpecified = true;
                                // ToBoolean accepts true, false, 1 and 0. Any other text, such as
                                // True with a capital letter, throws.
                                o.IsOutputDataDelayOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (((paramsRead[14] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id17_AnalogOutputSourceChannel) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // AnalogOutputSourceChannel and Polarity are plain integers with
                                // no Specified flag. A missing element leaves the constructor
                                // value, and Write26 writes that value on the next save.
                                o.AnalogOutputSourceChannel = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (((paramsRead[15] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id18_Polarity) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Polarity = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if (((paramsRead[16] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id19_UVLampRequired) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // UVLampRequired and the two Acquire flags use the same boolean
                                // parsing as IsOutputDataDelayOn but have no Specified flag.
                                o.UVLampRequired = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[16] = true;
                            }
                            else if (((paramsRead[17] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id20_PrepareMode) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // PrepareMode, PrepareAutomation and ScanVariables each go to
                                // their own reader, which consumes the element together with its
                                // end tag.
                                o.PrepareMode = this.Read24_PrepareModeType(false, true);
                                paramsRead[17] = true;
                            }
                            else if (((paramsRead[18] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id21_PrepareAutomation) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PrepareAutomation = this.Read25_PrepareAutomationType(false, true);
                                paramsRead[18] = true;
                            }
                            else if (((paramsRead[19] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id22_ScanVariables) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ScanVariables = this.Read7_ScanVariablesType(false, true);
                                paramsRead[19] = true;
                            }
                            else if (((paramsRead[20] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id23_AcquireRawSignal) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.AcquireRawSignal = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[20] = true;
                            }
                            else if (((paramsRead[21] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id24_AcquireRawReference) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.AcquireRawReference = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[21] = true;
                            }
                            else {
                                // Reached for unknown names and for repeats. A second Delay
                                // element finds paramsRead[9] already true, lands here, and the
                                // first value stands.
                                this.UnknownNode(((object)(o)), ":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Delay, :AnalogOutput, :Signals, :Peakwidth, :IsOutputDataDelayOn, :AnalogOutputSourceChannel, :Polarity, :UVLampRequired, :PrepareMode, :PrepareAutomation, :ScanVariables, :AcquireRawSignal, :AcquireRawReference");
                            }
                        }
                        else {
                            // Non-element nodes between the children, such as stray text, are
                            // reported here as well.
                            this.UnknownNode(((object)(o)), ":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Delay, :AnalogOutput, :Signals, :Peakwidth, :IsOutputDataDelayOn, :AnalogOutputSourceChannel, :Polarity, :UVLampRequired, :PrepareMode, :PrepareAutomation, :ScanVariables, :AcquireRawSignal, :AcquireRawReference");
                        }
                        // Steps over whitespace and comments before the next loop test, so they
                        // never reach the branches above.
                        this.Reader.MoveToContent();
                        // Compares the reader's position with the previous pass and fails the read
                        // if passes stop moving the reader forward.
                        this.CheckReaderCount(ref whileIterations46, ref readerCount46);
                    }
                    // Consumes the closing VwdMethod tag, leaving the reader just after the root.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ScanVariablesType: four integer children and no attributes of its own. It
                /// is called from Read26 and from Read8, each time with checkType true.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.ScanVariablesType Read7_ScanVariablesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((xsiType.Name != this.id25_ScanVariablesType) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Vwd.Serializer.ScanVariablesType o = new global::Agilent.LCDrivers.Vwd.Serializer.ScanVariablesType();
                    // Slots: 0 ScanType, 1 WavelengthFrom, 2 WavelengthTo, 3 WavelengthStep.
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        // This type has no attributes, so every attribute that is not a namespace
                        // declaration is reported.
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty ScanVariables element yields an object with all four integers at
                    // their constructor values.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations47 = 0;
                    int readerCount47 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id26_ScanType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // For example, ScanType with text 1 sets ScanType to 1, and slot 0
                                // then keeps a second ScanType element from overwriting it.
                                o.ScanType = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id27_WavelengthFrom) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.WavelengthFrom = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id28_WavelengthTo) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.WavelengthTo = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id29_WavelengthStep) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.WavelengthStep = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":ScanType, :WavelengthFrom, :WavelengthTo, :WavelengthStep");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ScanType, :WavelengthFrom, :WavelengthTo, :WavelengthStep");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations47, ref readerCount47);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the three balance flags. A missing flag keeps its constructor value, and a
                /// present flag must be true, false, 1 or 0.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType Read25_PrepareAutomationType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((xsiType.Name != this.id30_PrepareAutomationType) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.PrepareAutomationType();
                    // Slots: 0 DoPrepRunBalance, 1 DoStartRunBalance, 2 DoPostRunBalance.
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
                    int whileIterations48 = 0;
                    int readerCount48 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id31_DoPrepRunBalance) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DoPrepRunBalance = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id32_DoStartRunBalance) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DoStartRunBalance = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id33_DoPostRunBalance) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DoPostRunBalance = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":DoPrepRunBalance, :DoStartRunBalance, :DoPostRunBalance");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":DoPrepRunBalance, :DoStartRunBalance, :DoPostRunBalance");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations48, ref readerCount48);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads PrepareModeType: the BalanceMode enum by name, then Headroom, SMPGain and
                /// RefGain as integers.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.PrepareModeType Read24_PrepareModeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((xsiType.Name != this.id34_PrepareModeType) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Vwd.Serializer.PrepareModeType o = new global::Agilent.LCDrivers.Vwd.Serializer.PrepareModeType();
                    // Slots: 0 BalanceMode, 1 Headroom, 2 SMPGain, 3 RefGain.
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
                    int whileIterations49 = 0;
                    int readerCount49 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id35_BalanceMode) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The element text goes to Read23 unchanged, so surrounding spaces
                                // keep the name from matching and the read throws.
                                o.BalanceMode = this.Read23_BalanceModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id36_Headroom) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Headroom = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id37_SMPGain) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.SMPGain = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id38_RefGain) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.RefGain = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":BalanceMode, :Headroom, :SMPGain, :RefGain");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":BalanceMode, :Headroom, :SMPGain, :RefGain");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations49, ref readerCount49);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write23. The match is exact and case-sensitive: Balance_NoGain
                /// parses, while balance_nogain or a number such as 2 throws an unknown-constant
                /// exception naming the enum type.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum Read23_BalanceModeEnum(string s) {
                    switch (s) {
                        case "Balance_AutomaticGain":
                            return global::Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum.Balance_AutomaticGain;
                        case "Balance_FixedGain":
                            return global::Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum.Balance_FixedGain;
                        case "Balance_NoGain":
                            return global::Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum.Balance_NoGain;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Vwd.Serializer.BalanceModeEnum));
                }
                
                /// <summary>
                /// Reads the Signals wrapper, which holds one Signal. paramsRead has a single slot,
                /// so a second Signal element is reported through UnknownNode and dropped instead
                /// of replacing the first.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.VwdMethodSignals Read22_VwdMethodSignals(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // Accepts an xsi:type only when both its parts equal id2_Item, the same
                        // rule Read26 applies to the root.
                        if ((((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Vwd.Serializer.VwdMethodSignals o = new global::Agilent.LCDrivers.Vwd.Serializer.VwdMethodSignals();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations50 = 0;
                    int readerCount50 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_Signal) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Signal = this.Read10_SignalSpecShortType(false, true);
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Signal");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Signal");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations50, ref readerCount50);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one signal spec. It is used for the Signals wrapper and for ChangeSignal
                /// entries alike.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.SignalSpecShortType Read10_SignalSpecShortType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((xsiType.Name != this.id40_SignalSpecShortType) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Vwd.Serializer.SignalSpecShortType o = new global::Agilent.LCDrivers.Vwd.Serializer.SignalSpecShortType();
                    // Slots: 0 UseSignal, 1 ID, 2 Wavelength.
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
                    int whileIterations51 = 0;
                    int readerCount51 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id41_UseSignal) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.UseSignal = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id42_ID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The ID text goes through Read9, which accepts only SigA to SigH.
                                o.ID = this.Read9_SignalIDEnum(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id43_Wavelength) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Wavelength accepts any XML Schema double, for example 250 or
                                // 250.5.
                                o.Wavelength = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":UseSignal, :ID, :Wavelength");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":UseSignal, :ID, :Wavelength");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations51, ref readerCount51);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write9. The match is exact and case-sensitive, so sigA or SigI throws
                /// an unknown-constant exception.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum Read9_SignalIDEnum(string s) {
                    switch (s) {
                        case "SigA":
                            return global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigA;
                        case "SigB":
                            return global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigB;
                        case "SigC":
                            return global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigC;
                        case "SigD":
                            return global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigD;
                        case "SigE":
                            return global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigE;
                        case "SigF":
                            return global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigF;
                        case "SigG":
                            return global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigG;
                        case "SigH":
                            return global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum.SigH;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Vwd.Serializer.SignalIDEnum));
                }
                
                /// <summary>
                /// Reads AnalogZero into slot 0 and AnalogAtt into slot 1, both as integers; a
                /// missing one keeps its constructor value.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType Read21_AnalogOutputType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((xsiType.Name != this.id44_AnalogOutputType) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputType();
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
                    int whileIterations52 = 0;
                    int readerCount52 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id45_AnalogZero) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.AnalogZero = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id46_AnalogAtt) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.AnalogAtt = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":AnalogZero, :AnalogAtt");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":AnalogZero, :AnalogAtt");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations52, ref readerCount52);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the four ExtContacts slots; slots 0 to 3 hold Contact1 to Contact4. Each
                /// child's text must be one of the three names Read4 knows, and missing contacts
                /// keep their constructor values.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read19_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // Same xsi:type rule as Read26 and Read22: both parts must equal id2_Item.
                        if ((((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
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
                    int whileIterations53 = 0;
                    int readerCount53 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id47_Contact1) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Contact1 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id48_Contact2) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Contact2 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id49_Contact3) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Contact3 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id50_Contact4) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Contact4 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Contact1, :Contact2, :Contact3, :Contact4");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations53, ref readerCount53);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write4, shared by ExtContacts and the ContactState of
                /// ChangeExternalContacts entries; unknown text throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(string s) {
                    switch (s) {
                        case "ExtCont_Open":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                        case "ExtCont_Closed":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                        case "ExtCont_NotSet":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                }
                
                /// <summary>
                /// Reads PostTimeParams, with PostTimeMode in slot 0 and PostTimeValue in slot 1.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read18_PostTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((xsiType.Name != this.id51_PostTimeParams) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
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
                    int whileIterations54 = 0;
                    int readerCount54 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id52_PostTimeMode) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PostTimeMode = this.Read17_PostTimeMode(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id53_PostTimeValue) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // The presence of PostTimeValue sets PostTimeValueSpecified. A
                                // PostTimeValue element with text 2.5 gives the value 2.5 with the
                                // flag true, and with no element the flag stays as the constructor
                                // left it.
                                o.PostTimeValueSpecified = true;
                                o.PostTimeValue = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":PostTimeMode, :PostTimeValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":PostTimeMode, :PostTimeValue");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations54, ref readerCount54);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write17: only PostTime_Off and PostTime_Set are accepted, with exact
                /// case.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read17_PostTimeMode(string s) {
                    switch (s) {
                        case "PostTime_Off":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off;
                        case "PostTime_Set":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
                }
                
                /// <summary>
                /// Reads StopTimeParams with the same optional-value pattern as Read18, with
                /// StopTimeMode in slot 0 and StopTimeValue in slot 1.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read16_StopTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((xsiType.Name != this.id54_StopTimeParams) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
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
                    int whileIterations55 = 0;
                    int readerCount55 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id55_StopTimeMode) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.StopTimeMode = this.Read15_StopTimeModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id56_StopTimeValue) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // StopTimeValueSpecified follows the presence of this element, as
                                // PostTimeValueSpecified does in Read18.
                                o.StopTimeValueSpecified = true;
                                o.StopTimeValue = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":StopTimeMode, :StopTimeValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":StopTimeMode, :StopTimeValue");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations55, ref readerCount55);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write15: only StopTime_NoLimit and StopTime_Set are accepted, with
                /// exact case.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read15_StopTimeModeEnum(string s) {
                    switch (s) {
                        case "StopTime_NoLimit":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit;
                        case "StopTime_Set":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
                }
                
                /// <summary>
                /// Reads the Timetable wrapper into a list of entries. Unlike the other readers it
                /// keeps no paramsRead flags, because TimetableEntry may repeat any number of
                /// times.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read13_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
                    // The list is created before the empty-element test. An empty Timetable
                    // element and a Timetable with no entries therefore both read back as an empty
                    // list, never as null.
                    if ((o.TimetableEntry == null)) {
                        o.TimetableEntry = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
                    }
                    // a_1_0 refers to the same list object as o.TimetableEntry, so adding to it
                    // fills the property directly.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_1_0 = o.TimetableEntry;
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
                    int whileIterations56 = 0;
                    int readerCount56 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each TimetableEntry child becomes one list item in document order:
                            // three entries give a list whose Count is 3, in the order they
                            // appear.
                            if (((object)(this.Reader.LocalName) == (object)(this.id57_TimetableEntry) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a_1_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // checkType true is required here, because Read2 finds each
                                    // entry's class only from its xsi:type.
                                    a_1_0.Add(this.Read2_TimeTableEntryBaseType(false, true));
                                }
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":TimetableEntry");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":TimetableEntry");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations56, ref readerCount56);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one timetable entry, whose concrete class comes only from its xsi:type.
                /// The five subtype names lead to their readers. Anything else, including a missing
                /// xsi:type or one naming TimeTableEntryBaseType itself, ends in an exception.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // This test passes only for an xsi:type that is not the base type name,
                        // and that name must then be one of the five subtypes checked below.
                        if ((((xsiType.Name != this.id58_TimeTableEntryBaseType) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            if (((xsiType.Name == this.id59_ChangeBalance) 
                                        && (xsiType.Namespace == this.id2_Item))) {
                                // Subtype readers get checkType false, since the type has already
                                // been matched here. They still start on the same element and its
                                // attributes.
                                return this.Read12_ChangeBalance(isNullable, false);
                            }
                            if (((xsiType.Name == this.id60_ChangeSignal) 
                                        && (xsiType.Namespace == this.id2_Item))) {
                                return this.Read11_ChangeSignal(isNullable, false);
                            }
                            if (((xsiType.Name == this.id61_ChangeScan) 
                                        && (xsiType.Namespace == this.id2_Item))) {
                                return this.Read8_ChangeScan(isNullable, false);
                            }
                            if (((xsiType.Name == this.id62_ChangePeakwidthSmallestPeak) 
                                        && (xsiType.Namespace == this.id2_Item))) {
                                return this.Read6_ChangePeakwidthSmallestPeak(isNullable, false);
                            }
                            if (((xsiType.Name == this.id63_ChangeExternalContacts) 
                                        && (xsiType.Namespace == this.id2_Item))) {
                                return this.Read5_ChangeExternalContacts(isNullable, false);
                            }
                            // An unknown subtype name, such as xsi:type ChangeFlow, throws, so a
                            // file that names an entry class outside these five cannot be loaded.
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    // Reached when xsi:type is missing or names TimeTableEntryBaseType. This
                    // reader never builds a plain TimeTableEntryBaseType and throws an
                    // abstract-type exception instead.
                    throw this.CreateAbstractTypeException("TimeTableEntryBaseType", "");
                }
                
                /// <summary>
                /// Reads a ChangeExternalContacts entry. Slots: 0 Time, 1 ObjectID, 2 Contact, 3
                /// ContactState, and ObjectID is the only attribute matched by name.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((xsiType.Name != this.id63_ChangeExternalContacts) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        // ObjectID is set through a cast to TimeTableEntryBaseType. Well-formed
                        // XML cannot repeat an attribute, so slot 1 is set at most once here.
                        if (((paramsRead[1] == false) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id64_ObjectID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations57 = 0;
                    int readerCount57 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id65_Time) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id66_Contact) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Contact must be one of ExtContact_A to ExtContact_D, checked by
                                // Read3.
                                o.Contact = this.Read3_ExtContactsEnum(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id67_ContactState) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // ContactState reuses Read4, the mapper that also reads the
                                // ExtContacts block.
                                o.ContactState = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :Contact, :ContactState");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Contact, :ContactState");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations57, ref readerCount57);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write3, an exact and case-sensitive match of the four contact names.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Read3_ExtContactsEnum(string s) {
                    switch (s) {
                        case "ExtContact_A":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A;
                        case "ExtContact_B":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B;
                        case "ExtContact_C":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C;
                        case "ExtContact_D":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
                }
                
                /// <summary>
                /// Reads a ChangePeakwidthSmallestPeak entry. Slots: 0 Time, 1 ObjectID, 2
                /// Peakwidth, which must be integer text.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.ChangePeakwidthSmallestPeak Read6_ChangePeakwidthSmallestPeak(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((xsiType.Name != this.id62_ChangePeakwidthSmallestPeak) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Vwd.Serializer.ChangePeakwidthSmallestPeak o = new global::Agilent.LCDrivers.Vwd.Serializer.ChangePeakwidthSmallestPeak();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id64_ObjectID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations58 = 0;
                    int readerCount58 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id65_Time) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id15_Peakwidth) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Peakwidth = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :Peakwidth");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Peakwidth");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations58, ref readerCount58);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a ChangeScan entry. Slots: 0 Time, 1 ObjectID, 2 ScanVariables, read by
                /// the same Read7 as the method's own block.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.ChangeScan Read8_ChangeScan(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((xsiType.Name != this.id61_ChangeScan) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Vwd.Serializer.ChangeScan o = new global::Agilent.LCDrivers.Vwd.Serializer.ChangeScan();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id64_ObjectID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations59 = 0;
                    int readerCount59 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id65_Time) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id22_ScanVariables) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // checkType true lets Read7 check any xsi:type on the nested block
                                // against ScanVariablesType.
                                o.ScanVariables = this.Read7_ScanVariablesType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :ScanVariables");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :ScanVariables");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations59, ref readerCount59);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a ChangeSignal entry. Slots: 0 Time, 1 ObjectID, 2 Signal, which Read10
                /// parses just as it parses the Signal inside Signals.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.ChangeSignal Read11_ChangeSignal(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((xsiType.Name != this.id60_ChangeSignal) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Vwd.Serializer.ChangeSignal o = new global::Agilent.LCDrivers.Vwd.Serializer.ChangeSignal();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id64_ObjectID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations60 = 0;
                    int readerCount60 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id65_Time) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_Signal) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Signal = this.Read10_SignalSpecShortType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :Signal");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Signal");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations60, ref readerCount60);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a ChangeBalance entry. Slots: 0 Time, 1 ObjectID, 2 DoBalance, parsed as a
                /// boolean.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.ChangeBalance Read12_ChangeBalance(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if ((((xsiType.Name != this.id59_ChangeBalance) 
                                    || (xsiType.Namespace != this.id2_Item)) 
                                    && (isNull == false))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Vwd.Serializer.ChangeBalance o = new global::Agilent.LCDrivers.Vwd.Serializer.ChangeBalance();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id64_ObjectID) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations61 = 0;
                    int readerCount61 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id65_Time) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id68_DoBalance) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DoBalance = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :DoBalance");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :DoBalance");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations61, ref readerCount61);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// No callbacks are registered; the read methods above call each other directly.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Interns every name that the read methods compare against. NameTable.Add returns
                /// the instance already stored for an equal string, so each field becomes the same
                /// object the reader returns for that name, which the reference comparisons depend
                /// on. The order of the calls does not matter. A field left unset here would never
                /// match.
                /// </summary>
                protected override void InitIDs() {
                    this.id60_ChangeSignal = this.Reader.NameTable.Add("ChangeSignal");
                    this.id54_StopTimeParams = this.Reader.NameTable.Add("StopTimeParams");
                    this.id50_Contact4 = this.Reader.NameTable.Add("Contact4");
                    this.id9_PostTime = this.Reader.NameTable.Add("PostTime");
                    this.id32_DoStartRunBalance = this.Reader.NameTable.Add("DoStartRunBalance");
                    this.id58_TimeTableEntryBaseType = this.Reader.NameTable.Add("TimeTableEntryBaseType");
                    this.id44_AnalogOutputType = this.Reader.NameTable.Add("AnalogOutputType");
                    this.id37_SMPGain = this.Reader.NameTable.Add("SMPGain");
                    this.id55_StopTimeMode = this.Reader.NameTable.Add("StopTimeMode");
                    this.id25_ScanVariablesType = this.Reader.NameTable.Add("ScanVariablesType");
                    this.id62_ChangePeakwidthSmallestPeak = this.Reader.NameTable.Add("ChangePeakwidthSmallestPeak");
                    this.id38_RefGain = this.Reader.NameTable.Add("RefGain");
                    this.id33_DoPostRunBalance = this.Reader.NameTable.Add("DoPostRunBalance");
                    this.id43_Wavelength = this.Reader.NameTable.Add("Wavelength");
                    this.id40_SignalSpecShortType = this.Reader.NameTable.Add("SignalSpecShortType");
                    this.id68_DoBalance = this.Reader.NameTable.Add("DoBalance");
                    this.id42_ID = this.Reader.NameTable.Add("ID");
                    this.id8_StopTime = this.Reader.NameTable.Add("StopTime");
                    this.id11_ExtContacts = this.Reader.NameTable.Add("ExtContacts");
                    this.id67_ContactState = this.Reader.NameTable.Add("ContactState");
                    this.id1_VwdMethod = this.Reader.NameTable.Add("VwdMethod");
                    this.id3_ModuleType = this.Reader.NameTable.Add("ModuleType");
                    this.id49_Contact3 = this.Reader.NameTable.Add("Contact3");
                    this.id34_PrepareModeType = this.Reader.NameTable.Add("PrepareModeType");
                    this.id63_ChangeExternalContacts = this.Reader.NameTable.Add("ChangeExternalContacts");
                    this.id21_PrepareAutomation = this.Reader.NameTable.Add("PrepareAutomation");
                    this.id45_AnalogZero = this.Reader.NameTable.Add("AnalogZero");
                    this.id5_ModuleOptions = this.Reader.NameTable.Add("ModuleOptions");
                    this.id6_ConfigurationXml = this.Reader.NameTable.Add("ConfigurationXml");
                    this.id41_UseSignal = this.Reader.NameTable.Add("UseSignal");
                    this.id48_Contact2 = this.Reader.NameTable.Add("Contact2");
                    this.id51_PostTimeParams = this.Reader.NameTable.Add("PostTimeParams");
                    this.id35_BalanceMode = this.Reader.NameTable.Add("BalanceMode");
                    this.id10_Main = this.Reader.NameTable.Add("Main");
                    this.id14_Signals = this.Reader.NameTable.Add("Signals");
                    this.id27_WavelengthFrom = this.Reader.NameTable.Add("WavelengthFrom");
                    this.id39_Signal = this.Reader.NameTable.Add("Signal");
                    this.id52_PostTimeMode = this.Reader.NameTable.Add("PostTimeMode");
                    this.id61_ChangeScan = this.Reader.NameTable.Add("ChangeScan");
                    this.id57_TimetableEntry = this.Reader.NameTable.Add("TimetableEntry");
                    // Interns the same literal that the writer passes as its namespace, so
                    // elements the writer emits pass the namespace checks above.
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id28_WavelengthTo = this.Reader.NameTable.Add("WavelengthTo");
                    this.id18_Polarity = this.Reader.NameTable.Add("Polarity");
                    this.id23_AcquireRawSignal = this.Reader.NameTable.Add("AcquireRawSignal");
                    this.id24_AcquireRawReference = this.Reader.NameTable.Add("AcquireRawReference");
                    this.id29_WavelengthStep = this.Reader.NameTable.Add("WavelengthStep");
                    this.id26_ScanType = this.Reader.NameTable.Add("ScanType");
                    this.id47_Contact1 = this.Reader.NameTable.Add("Contact1");
                    this.id16_IsOutputDataDelayOn = this.Reader.NameTable.Add("IsOutputDataDelayOn");
                    this.id4_schemaVersion = this.Reader.NameTable.Add("schemaVersion");
                    this.id17_AnalogOutputSourceChannel = this.Reader.NameTable.Add("AnalogOutputSourceChannel");
                    this.id15_Peakwidth = this.Reader.NameTable.Add("Peakwidth");
                    this.id22_ScanVariables = this.Reader.NameTable.Add("ScanVariables");
                    this.id7_Timetable = this.Reader.NameTable.Add("Timetable");
                    this.id59_ChangeBalance = this.Reader.NameTable.Add("ChangeBalance");
                    this.id13_AnalogOutput = this.Reader.NameTable.Add("AnalogOutput");
                    this.id19_UVLampRequired = this.Reader.NameTable.Add("UVLampRequired");
                    this.id65_Time = this.Reader.NameTable.Add("Time");
                    this.id66_Contact = this.Reader.NameTable.Add("Contact");
                    this.id64_ObjectID = this.Reader.NameTable.Add("ObjectID");
                    this.id46_AnalogAtt = this.Reader.NameTable.Add("AnalogAtt");
                    this.id30_PrepareAutomationType = this.Reader.NameTable.Add("PrepareAutomationType");
                    this.id20_PrepareMode = this.Reader.NameTable.Add("PrepareMode");
                    this.id12_Delay = this.Reader.NameTable.Add("Delay");
                    this.id31_DoPrepRunBalance = this.Reader.NameTable.Add("DoPrepRunBalance");
                    this.id56_StopTimeValue = this.Reader.NameTable.Add("StopTimeValue");
                    this.id53_PostTimeValue = this.Reader.NameTable.Add("PostTimeValue");
                    this.id36_Headroom = this.Reader.NameTable.Add("Headroom");
                }
            }
            
            /// <summary>
            /// Abstract base that gives every serialization call a new reader or writer. The id
            /// fields and other reader state are therefore filled anew for each read and never
            /// shared between calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.VwdMethodSerializer.Content.XmlSerializationReaderVwdMethod();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.VwdMethodSerializer.Content.XmlSerializationWriterVwdMethod();
                }
            }
            
            /// <summary>
            /// The concrete serializer that Create and GetSerializer return. It sends Serialize and
            /// Deserialize to the top-level write and read methods.
            /// </summary>
            public sealed class VwdMethodSerializer : GeneratedSerializers.VwdMethodSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement moves to the first content node and reports whether it is a
                /// VwdMethod start tag in the expected namespace, the same test Read27 makes before
                /// it throws.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("VwdMethod", "");
                }
                
                /// <summary>
                /// The writer comes from CreateWriter, so the cast holds. The object goes to
                /// Write27, which also handles null.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((GeneratedSerializers.VwdMethodSerializer.Content.XmlSerializationWriterVwdMethod)(writer)).Write27_VwdMethod(objectToSerialize);
                }
                
                /// <summary>
                /// Returns null for a document whose first content node is not an element, as
                /// Read27 does.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((GeneratedSerializers.VwdMethodSerializer.Content.XmlSerializationReaderVwdMethod)(reader)).Read27_VwdMethod();
                }
            }
            
            /// <summary>
            /// Maps the VwdMethod type to this reader, writer and serializer, for lookups by Type
            /// or by key string.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Each get builds a new reader, so two reads of this property never return the
                /// same instance.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new GeneratedSerializers.VwdMethodSerializer.Content.XmlSerializationReaderVwdMethod();
                    }
                }
                
                /// <summary>
                /// Like Reader, this returns a new writer on every get.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new GeneratedSerializers.VwdMethodSerializer.Content.XmlSerializationWriterVwdMethod();
                    }
                }
                
                /// <summary>
                /// Filled on first use by ReadMethods and kept after that.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Maps the VwdMethod key to the name of the top-level read method. The
                            // same key string appears in WriteMethods and TypedSerializers and
                            // must stay identical in all three.
                            _tmp["Agilent.LCDrivers.Vwd.Serializer.VwdMethod:::False:"] = "Read27_VwdMethod";
                            // The second null check keeps a table that was stored between the
                            // first check and this point. Once set, the field is never replaced.
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Filled on first use by WriteMethods, following the same pattern as readMethods.
                /// </summary>
                private System.Collections.Hashtable writeMethods = null;
                
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Maps the shared key to Write27_VwdMethod, the counterpart of the
                            // entry in ReadMethods.
                            _tmp["Agilent.LCDrivers.Vwd.Serializer.VwdMethod:::False:"] = "Write27_VwdMethod";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Filled on first use. It holds one serializer instance, which every later lookup
                /// through this contract object reuses.
                /// </summary>
                private System.Collections.Hashtable typedSerializers = null;
                
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add runs on a new table holding no keys yet, so this single key
                            // cannot collide.
                            _tmp.Add("Agilent.LCDrivers.Vwd.Serializer.VwdMethod:::False:", new GeneratedSerializers.VwdMethodSerializer.Content.VwdMethodSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type match: a class derived from VwdMethod reports false, in line with the
                /// writer's exact-type checks.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdMethod))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for VwdMethod and null for any other type, derived
                /// classes included, so callers must test the result for null.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdMethod))) {
                        return new GeneratedSerializers.VwdMethodSerializer.Content.VwdMethodSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
