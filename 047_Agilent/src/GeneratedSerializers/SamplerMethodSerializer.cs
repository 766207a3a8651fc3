// System.Xml.Serialization.XmlSerializer generated serialization code.
#pragma warning disable 1591

namespace GeneratedSerializers {
    
    
    /// <summary>
    /// Gives callers an XmlSerializer for SamplerMethod that reads and writes the XML through the
    /// hand-written reader and writer classes nested in Content. It does not inspect the type by
    /// reflection at run time. Callers use only Create; everything else is nested and reached
    /// through the returned serializer.
    /// </summary>
    public static class SamplerMethodSerializer {
        
        /// <summary>
        /// Returns a new Content.SamplerMethodSerializer on each call; no instance is cached here.
        /// The qualified name is needed because the outer static class and the nested sealed class
        /// share the name SamplerMethodSerializer. Serialize and Deserialize on the returned object
        /// end up in Write31_SamplerMethod and Read31_SamplerMethod.
        /// </summary>
        public static global::System.Xml.Serialization.XmlSerializer Create() {
            return new SamplerMethodSerializer.Content.SamplerMethodSerializer();
        }
        /// <summary>
        /// Holds four cooperating pieces. The writer turns a SamplerMethod graph into XML and the
        /// reader rebuilds it. XmlSerializer1 pairs those two through CreateReader and
        /// CreateWriter, and the sealed serializer routes Serialize and Deserialize to the two root
        /// methods. XmlSerializerContract advertises the same root methods and serializer by type
        /// key. A change to an element name or order in the writer must be mirrored in the reader's
        /// id atoms and name checks.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Walks the object graph depth first: Write31 writes the document root, and each
            /// WriteNN method writes one nested type and calls the WriteNN methods of its children.
            /// Each enum WriteNN method returns the text for one enum value. Element order inside
            /// each method is fixed by this code. The reader accepts children in any order, but
            /// documents produced here always follow this order. The writer keeps no state of its
            /// own beyond what the base XmlSerializationWriter holds for the output stream.
            /// </summary>
            public class XmlSerializationWriterSamplerMethod : global::System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Writes a whole document for one object passed as object. The cast to
                /// SamplerMethod throws InvalidCastException for any other type before anything
                /// beyond the document start is written. TopLevelElement is called just before the
                /// root element so the base writer treats the next element as the document's
                /// outermost one.
                /// </summary>
                public void Write31_SamplerMethod(object o) {
                    this.WriteStartDocument();
                    // A null root still produces a document, the empty element SamplerMethod.
                    // Read30_SamplerMethod reads that empty element back as a new SamplerMethod
                    // with no attributes or children applied, so null does not round-trip to null.
                    if ((o == null)) {
                        this.WriteEmptyTag("SamplerMethod", "");
                        return;
                    }
                    this.TopLevelElement();
                    // Passes isNullable false and needType false, so the root gets neither an
                    // xsi:nil nor an xsi:type attribute. A subclass of SamplerMethod is rejected
                    // by the exact-type check in Write30.
                    this.Write30_SamplerMethod("SamplerMethod", "", ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerMethod)o), false, false);
                }
                
                /// <summary>
                /// Shows the pattern every complex-type writer here follows. A null object writes
                /// nothing when isNullable is false, which is how each caller here passes it, so a
                /// null child property simply has no element. With needType false the runtime type
                /// must match exactly. The start tag is opened, the attributes follow, then the
                /// child elements in a fixed order, and finally the end tag.
                /// </summary>
                private void Write30_SamplerMethod(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerMethod o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // The exact comparison means a class derived from SamplerMethod is not written
                    // as its base; CreateUnknownTypeException builds the exception that is thrown
                    // instead.
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerMethod))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Attributes must be written while the start tag is still open, which is why
                    // the three attribute writes come before any child element.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType(null, "");
                    }
                    // The three string properties become attributes on the root element. Read30
                    // reads them back in any order through the attribute loop, where each has its
                    // own paramsRead slot.
                    this.WriteAttribute("ModuleType", "", ((string)o.@ModuleType));
                    this.WriteAttribute("schemaVersion", "", ((string)o.@schemaVersion));
                    this.WriteAttribute("ModuleOptions", "", ((string)o.@ModuleOptions));
                    // WriteElementString escapes markup characters in the value, so a
                    // configuration string such as <a/> is written as &lt;a/&gt; and read back as
                    // the original text.
                    this.WriteElementString("ConfigurationXml", "", ((string)o.@ConfigurationXml));
                    // Each nested object goes through its own WriteNN method with isNullable false
                    // and needType false. So a null property such as Timetable produces no
                    // element, and a derived runtime type throws. Only the timetable entries are
                    // written with needType true.
                    this.Write6_MethodBaseTypeTimetable("Timetable", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable)o.@Timetable), false, false);
                    this.Write9_StopTimeParams("StopTime", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)o.@StopTime), false, false);
                    this.Write11_PostTimeParams("PostTime", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)o.@PostTime), false, false);
                    // Optional value types use a companion Specified flag. For example, with Main
                    // set to 3 but MainSpecified false no Main element is written and the 3 is
                    // lost on a round-trip. Read30 sets MainSpecified to true only when a Main
                    // element is present.
                    if (o.@MainSpecified)
                    {
                        // XmlConvert.ToString formats the int with the invariant culture, for
                        // example -12 as "-12". The Raw variant is used because such digits never
                        // need escaping.
                        this.WriteElementStringRaw("Main", "", System.Xml.XmlConvert.ToString(((int)o.@Main)));
                    }
                    this.Write12_LCMethodBaseTypeExtContacts("ExtContacts", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)o.@ExtContacts), false, false);
                    // Auxiliary, Injection, HighThroughput, Thermostat, RinseValve and
                    // ValveSwitching are written in this fixed order, each by its own WriteNN
                    // method. Each is omitted entirely when the property is null.
                    this.Write14_AuxiliaryType("Auxiliary", "", ((global::Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType)o.@Auxiliary), false, false);
                    this.Write18_InjectionType("Injection", "", ((global::Agilent.LCDrivers.Sampler.Serializer.InjectionType)o.@Injection), false, false);
                    this.Write21_HighThroughputType("HighThroughput", "", ((global::Agilent.LCDrivers.Sampler.Serializer.HighThroughputType)o.@HighThroughput), false, false);
                    this.Write24_ThermostatControlType("Thermostat", "", ((global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlType)o.@Thermostat), false, false);
                    this.Write25_RinseValveType("RinseValve", "", ((global::Agilent.LCDrivers.Sampler.Serializer.RinseValveType)o.@RinseValve), false, false);
                    this.Write27_ValveSwitchType("ValveSwitching", "", ((global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType)o.@ValveSwitching), false, false);
                    // XmlConvert.ToString writes a bool as the lowercase "true" or "false".
                    // XmlConvert.ToBoolean on the reading side accepts these, as well as "1" and
                    // "0".
                    if (o.@CompleteLoopFillingEnabledSpecified)
                    {
                        this.WriteElementStringRaw("CompleteLoopFillingEnabled", "", System.Xml.XmlConvert.ToString(((bool)o.@CompleteLoopFillingEnabled)));
                    }
                    // PlugMode sits between CompleteLoopFillingEnabled and WorkingLoop in the
                    // output. The reader does not depend on this position, because it matches
                    // child elements by name.
                    this.Write28_PlugModeType("PlugMode", "", ((global::Agilent.LCDrivers.Sampler.Serializer.PlugModeType)o.@PlugMode), false, false);
                    if (o.@WorkingLoopSpecified)
                    {
                        this.WriteElementStringRaw("WorkingLoop", "", System.Xml.XmlConvert.ToString(((int)o.@WorkingLoop)));
                    }
                    // EnableNSBF is optional like Main. NSBFSettings, written next, has no
                    // Specified flag of its own and appears whenever the property is non-null.
                    if (o.@EnableNSBFSpecified)
                    {
                        this.WriteElementStringRaw("EnableNSBF", "", System.Xml.XmlConvert.ToString(((bool)o.@EnableNSBF)));
                    }
                    this.Write29_NSBFSettingsType("NSBFSettings", "", ((global::Agilent.LCDrivers.Sampler.Serializer.NSBFSettingsType)o.@NSBFSettings), false, false);
                    // Closes the SamplerMethod element opened above; the object argument is passed
                    // to the base writer along with the close.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes all five NSBF values with no Specified checks. Default values such as
                /// false or 0 therefore always appear in the output. A double such as 0.25 is
                /// written as "0.25" using invariant formatting, whatever the current culture.
                /// </summary>
                private void Write29_NSBFSettingsType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.NSBFSettingsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.NSBFSettingsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        // Writes xsi:type NSBFSettingsType only when a caller asks for the type.
                        // Read29 accepts that name through the id23_NSBFSettingsType atom.
                        this.WriteXsiType("NSBFSettingsType", "");
                    }
                    this.WriteElementStringRaw("Solvent1_DoPurge", "", System.Xml.XmlConvert.ToString(((bool)o.@Solvent1_DoPurge)));
                    this.WriteElementStringRaw("Solvent2_DoPurge", "", System.Xml.XmlConvert.ToString(((bool)o.@Solvent2_DoPurge)));
                    this.WriteElementStringRaw("Solvent3_DoPurge", "", System.Xml.XmlConvert.ToString(((bool)o.@Solvent3_DoPurge)));
                    this.WriteElementStringRaw("PurgeFlow", "", System.Xml.XmlConvert.ToString(((double)o.@PurgeFlow)));
                    this.WriteElementStringRaw("PurgeDuration", "", System.Xml.XmlConvert.ToString(((double)o.@PurgeDuration)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the plug settings in a fixed order: PlugEnabled, Plugvolume, PlugSource,
                /// PlugPosition. The first two are value types written raw. The last two are
                /// strings written through the escaping WriteElementString.
                /// </summary>
                private void Write28_PlugModeType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.PlugModeType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.PlugModeType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType("PlugModeType", "");
                    }
                    this.WriteElementStringRaw("PlugEnabled", "", System.Xml.XmlConvert.ToString(((bool)o.@PlugEnabled)));
                    this.WriteElementStringRaw("Plugvolume", "", System.Xml.XmlConvert.ToString(((double)o.@Plugvolume)));
                    // PlugSource and PlugPosition pass through WriteElementString, so characters
                    // such as & or < in the text are escaped. Read28 gets the original text back
                    // from ReadElementString.
                    this.WriteElementString("PlugSource", "", ((string)o.@PlugSource));
                    this.WriteElementString("PlugPosition", "", ((string)o.@PlugPosition));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the four valve switch time slots as separate elements, ValveSwitchTime1
                /// to ValveSwitchTime4, all through the same Write26 method. ValveMovements follows
                /// them and is always written as an int.
                /// </summary>
                private void Write27_ValveSwitchType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType("ValveSwitchType", "");
                    }
                    // Each slot is written only if its property is non-null. A null
                    // ValveSwitchTime2, for example, leaves a gap between ValveSwitchTime1 and
                    // ValveSwitchTime3 in the output, and Read27 then leaves that property as the
                    // new object had it.
                    this.Write26_ValveSwitchTimesType("ValveSwitchTime1", "", ((global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType)o.@ValveSwitchTime1), false, false);
                    this.Write26_ValveSwitchTimesType("ValveSwitchTime2", "", ((global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType)o.@ValveSwitchTime2), false, false);
                    this.Write26_ValveSwitchTimesType("ValveSwitchTime3", "", ((global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType)o.@ValveSwitchTime3), false, false);
                    this.Write26_ValveSwitchTimesType("ValveSwitchTime4", "", ((global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType)o.@ValveSwitchTime4), false, false);
                    this.WriteElementStringRaw("ValveMovements", "", System.Xml.XmlConvert.ToString(((int)o.@ValveMovements)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one switch-time slot. SwitchTimeEnabled is always written, while
                /// SwitchTime is written only when SwitchTimeSpecified is true. A slot with
                /// SwitchTimeEnabled false and SwitchTimeSpecified false therefore carries just the
                /// flag.
                /// </summary>
                private void Write26_ValveSwitchTimesType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType("ValveSwitchTimesType", "");
                    }
                    // SwitchTimeEnabled has no Specified flag, so a default false is still written
                    // out as "false".
                    this.WriteElementStringRaw("SwitchTimeEnabled", "", System.Xml.XmlConvert.ToString(((bool)o.@SwitchTimeEnabled)));
                    if (o.@SwitchTimeSpecified)
                    {
                        this.WriteElementStringRaw("SwitchTime", "", System.Xml.XmlConvert.ToString(((double)o.@SwitchTime)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the rinse valve block. InjectorPurgeKitEnabled is unconditional. Each of
                /// the four rinse doubles is gated by its own Specified flag, so any subset of them
                /// can be absent.
                /// </summary>
                private void Write25_RinseValveType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.RinseValveType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.RinseValveType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType("RinseValveType", "");
                    }
                    this.WriteElementStringRaw("InjectorPurgeKitEnabled", "", System.Xml.XmlConvert.ToString(((bool)o.@InjectorPurgeKitEnabled)));
                    // Each rinse value is tested on its own. With RinseVolumeSpecified true and
                    // the others false, for example, only InjectorPurgeKitEnabled and RinseVolume
                    // appear.
                    if (o.@RinseDrawSpeedSpecified)
                    {
                        this.WriteElementStringRaw("RinseDrawSpeed", "", System.Xml.XmlConvert.ToString(((double)o.@RinseDrawSpeed)));
                    }
                    if (o.@RinseEjectSpeedSpecified)
                    {
                        this.WriteElementStringRaw("RinseEjectSpeed", "", System.Xml.XmlConvert.ToString(((double)o.@RinseEjectSpeed)));
                    }
                    if (o.@RinseVolumeSpecified)
                    {
                        this.WriteElementStringRaw("RinseVolume", "", System.Xml.XmlConvert.ToString(((double)o.@RinseVolume)));
                    }
                    if (o.@RinseVolume2Specified)
                    {
                        this.WriteElementStringRaw("RinseVolume2", "", System.Xml.XmlConvert.ToString(((double)o.@RinseVolume2)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the thermostat block. Both enum fields are always written as text through
                /// their mapping methods, while the temperature double is written only when
                /// ThermostatTemperatureSpecified is true.
                /// </summary>
                private void Write24_ThermostatControlType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType("ThermostatControlType", "");
                    }
                    // The enum is first turned into text by Write22 and then written escaped. A
                    // value outside the three named members makes Write22 throw, which aborts the
                    // whole serialization part way through the document.
                    this.WriteElementString("NotReadyTemperatureMode", "", this.Write22_NotReadyTemperatureModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum)o.@NotReadyTemperatureMode)));
                    this.WriteElementString("ThermostatControl", "", this.Write23_ThermostatControlEnum(((global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum)o.@ThermostatControl)));
                    if (o.@ThermostatTemperatureSpecified)
                    {
                        this.WriteElementStringRaw("ThermostatTemperature", "", System.Xml.XmlConvert.ToString(((double)o.@ThermostatTemperature)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each named member to text equal to its member name. Any other numeric value
                /// reaches the default case, and the exception reports that number formatted with
                /// the invariant culture; for example a value of 7 is reported as "7". Read23 is
                /// the exact inverse, so renaming a member on one side alone breaks reading of
                /// documents written by the other.
                /// </summary>
                private string Write23_ThermostatControlEnum(global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum.AsCurrentConfig: s = @"AsCurrentConfig"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum.ThermostatControlSetValue: s = @"ThermostatControlSetValue"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum.TurnedOff: s = @"TurnedOff"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(((System.IFormatProvider)(global::System.Globalization.CultureInfo.InvariantCulture))), @"Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Same mapping approach for NotReadyTemperatureModeEnum. AsCurrentConfig is also a
                /// member of ThermostatControlEnum, but the two enums are separate types and are
                /// mapped by separate methods.
                /// </summary>
                private string Write22_NotReadyTemperatureModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.AsCurrentConfig: s = @"AsCurrentConfig"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature: s = @"EnableAnalysisWithAnyTemperature"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange: s = @"EnableAnalysisWithinTemperatureRange"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(((System.IFormatProvider)(global::System.Globalization.CultureInfo.InvariantCulture))), @"Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the high-throughput block. The optional bypass flag comes first, then the
                /// OverlappedInjection child, which is omitted when null.
                /// </summary>
                private void Write21_HighThroughputType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.HighThroughputType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.HighThroughputType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType("HighThroughputType", "");
                    }
                    // ValveToBypassAfterInjectionEnabled is written only when its Specified flag
                    // is true. The reader matches this element through the atom stored in
                    // id54_Item.
                    if (o.@ValveToBypassAfterInjectionEnabledSpecified)
                    {
                        this.WriteElementStringRaw("ValveToBypassAfterInjectionEnabled", "", System.Xml.XmlConvert.ToString(((bool)o.@ValveToBypassAfterInjectionEnabled)));
                    }
                    this.Write20_OverlappedInjectionType("OverlappedInjection", "", ((global::Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType)o.@OverlappedInjection), false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the overlapped injection settings. OverlapEnabled is always written,
                /// while OverlapStartMode and WaitTime are each written only when their Specified
                /// flag is true.
                /// </summary>
                private void Write20_OverlappedInjectionType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType("OverlappedInjectionType", "");
                    }
                    this.WriteElementStringRaw("OverlapEnabled", "", System.Xml.XmlConvert.ToString(((bool)o.@OverlapEnabled)));
                    // Write19 runs only inside this guard, so a start mode that is out of range
                    // but has OverlapStartModeSpecified false is never checked and never written.
                    if (o.@OverlapStartModeSpecified)
                    {
                        this.WriteElementString("OverlapStartMode", "", this.Write19_OverlapStartModeEnum(((global::Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum)o.@OverlapStartMode)));
                    }
                    if (o.@WaitTimeSpecified)
                    {
                        this.WriteElementStringRaw("WaitTime", "", System.Xml.XmlConvert.ToString(((double)o.@WaitTime)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the four overlap start modes to their member names. Any other value throws,
                /// with the number formatted the same invariant way as in the other enum writers.
                /// </summary>
                private string Write19_OverlapStartModeEnum(global::Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum.WhenSampleIsFlushedOut: s = @"WhenSampleIsFlushedOut"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum.AfterPeriodOfTime: s = @"AfterPeriodOfTime"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum.PrefetchVial: s = @"PrefetchVial"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum.OverlapInjectionCycle: s = @"OverlapInjectionCycle"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(((System.IFormatProvider)(global::System.Globalization.CultureInfo.InvariantCulture))), @"Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the injection block in a fixed order: InjectionMode as enum text,
                /// InjectionVolume as a double, then the NeedleWash child when it is non-null.
                /// </summary>
                private void Write18_InjectionType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InjectionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InjectionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType("InjectionType", "");
                    }
                    this.WriteElementString("InjectionMode", "", this.Write15_InjectionModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum)o.@InjectionMode)));
                    this.WriteElementStringRaw("InjectionVolume", "", System.Xml.XmlConvert.ToString(((double)o.@InjectionVolume)));
                    this.Write17_NeedleWashType("NeedleWash", "", ((global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashType)o.@NeedleWash), false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the needle wash settings. WashPosition is a string and is always
                /// attempted. The location enum, wash time and wash cycle count each depend on
                /// their own Specified flag.
                /// </summary>
                private void Write17_NeedleWashType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType("NeedleWashType", "");
                    }
                    this.WriteElementString("WashPosition", "", ((string)o.@WashPosition));
                    // The location enum is mapped only when NeedleWashLocationSpecified is true,
                    // so Write16 can throw only for a location that is both out of range and
                    // marked as specified.
                    if (o.@NeedleWashLocationSpecified)
                    {
                        this.WriteElementString("NeedleWashLocation", "", this.Write16_NeedleWashLocationEnum(((global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashLocationEnum)o.@NeedleWashLocation)));
                    }
                    if (o.@WashTimeSpecified)
                    {
                        this.WriteElementStringRaw("WashTime", "", System.Xml.XmlConvert.ToString(((double)o.@WashTime)));
                    }
                    if (o.@WashCyclesSpecified)
                    {
                        // WashCycles is an int written with invariant formatting, for example 2 as
                        // "2". Read17 parses it back with XmlConvert.ToInt32.
                        this.WriteElementStringRaw("WashCycles", "", System.Xml.XmlConvert.ToString(((int)o.@WashCycles)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the three needle wash locations to their member names; any other value
                /// throws.
                /// </summary>
                private string Write16_NeedleWashLocationEnum(global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashLocationEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashLocationEnum.FlushPort: s = @"FlushPort"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashLocationEnum.WashVial: s = @"WashVial"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashLocationEnum.FlushTheSeat: s = @"FlushTheSeat"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(((System.IFormatProvider)(global::System.Globalization.CultureInfo.InvariantCulture))), @"Agilent.LCDrivers.Sampler.Serializer.NeedleWashLocationEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the three injection modes to their member names. The text "NeedleWash" here
                /// is element content, so it does not clash with the element of the same name
                /// written by Write18.
                /// </summary>
                private string Write15_InjectionModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum.Standard: s = @"Standard"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum.NeedleWash: s = @"NeedleWash"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum.InjectorProgram: s = @"InjectorProgram"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(((System.IFormatProvider)(global::System.Globalization.CultureInfo.InvariantCulture))), @"Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the auxiliary draw settings. DrawSpeed, EjectSpeed and DrawPositionOffset
                /// are written unconditionally. The wait time, flush-out factor and detection flag
                /// each depend on their Specified flag.
                /// </summary>
                private void Write14_AuxiliaryType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType("AuxiliaryType", "");
                    }
                    this.WriteElementStringRaw("DrawSpeed", "", System.Xml.XmlConvert.ToString(((double)o.@DrawSpeed)));
                    this.WriteElementStringRaw("EjectSpeed", "", System.Xml.XmlConvert.ToString(((double)o.@EjectSpeed)));
                    this.WriteElementStringRaw("DrawPositionOffset", "", System.Xml.XmlConvert.ToString(((double)o.@DrawPositionOffset)));
                    // WaitTimeAfterDrawing, SampleFlushOutFactor and DrawPositionDetectionEnabled
                    // are each tested on their own. For example, only the flush-out factor appears
                    // when SampleFlushOutFactorSpecified alone is true.
                    if (o.@WaitTimeAfterDrawingSpecified)
                    {
                        this.WriteElementStringRaw("WaitTimeAfterDrawing", "", System.Xml.XmlConvert.ToString(((double)o.@WaitTimeAfterDrawing)));
                    }
                    if (o.@SampleFlushOutFactorSpecified)
                    {
                        this.WriteElementStringRaw("SampleFlushOutFactor", "", System.Xml.XmlConvert.ToString(((double)o.@SampleFlushOutFactor)));
                    }
                    if (o.@DrawPositionDetectionEnabledSpecified)
                    {
                        this.WriteElementStringRaw("DrawPositionDetectionEnabled", "", System.Xml.XmlConvert.ToString(((bool)o.@DrawPositionDetectionEnabled)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the four external contacts as Contact1 to Contact4. Every one is written
                /// through Write4 with no Specified flag, so an out-of-range value in any of them
                /// throws.
                /// </summary>
                private void Write12_LCMethodBaseTypeExtContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        // When a type is requested this element passes null as the type name.
                        // Read12 compares any incoming xsi:type name against the same id2_Item
                        // atom it uses for the namespace.
                        this.WriteXsiType(null, "");
                    }
                    this.WriteElementString("Contact1", "", this.Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum)o.@Contact1)));
                    this.WriteElementString("Contact2", "", this.Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum)o.@Contact2)));
                    this.WriteElementString("Contact3", "", this.Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum)o.@Contact3)));
                    this.WriteElementString("Contact4", "", this.Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum)o.@Contact4)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the three contact modes to their member names. This mapping is shared by
                /// the Contact1 to Contact4 fields and by ChangeExternalContacts.ContactState, so a
                /// change here affects both.
                /// </summary>
                private string Write4_ExtContactsModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open: s = @"ExtCont_Open"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed: s = @"ExtCont_Closed"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet: s = @"ExtCont_NotSet"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(((System.IFormatProvider)(global::System.Globalization.CultureInfo.InvariantCulture))), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the post-time block. PostTimeMode is always written as enum text, and
                /// PostTimeValue only when PostTimeValueSpecified is true.
                /// </summary>
                private void Write11_PostTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType("PostTimeParams", "");
                    }
                    this.WriteElementString("PostTimeMode", "", this.Write10_PostTimeMode(((global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode)o.@PostTimeMode)));
                    if (o.@PostTimeValueSpecified)
                    {
                        this.WriteElementStringRaw("PostTimeValue", "", System.Xml.XmlConvert.ToString(((double)o.@PostTimeValue)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two post-time modes to their member names; any other numeric value
                /// throws.
                /// </summary>
                private string Write10_PostTimeMode(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off: s = @"PostTime_Off"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set: s = @"PostTime_Set"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(((System.IFormatProvider)(global::System.Globalization.CultureInfo.InvariantCulture))), @"Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the stop-time block. StopTimeMode is always written and StopTimeValue
                /// only when its Specified flag is true, the same shape as the post-time block.
                /// </summary>
                private void Write9_StopTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType("StopTimeParams", "");
                    }
                    this.WriteElementString("StopTimeMode", "", this.Write8_StopTimeModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum)o.@StopTimeMode)));
                    if (o.@StopTimeValueSpecified)
                    {
                        this.WriteElementStringRaw("StopTimeValue", "", System.Xml.XmlConvert.ToString(((double)o.@StopTimeValue)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two stop-time modes to their member names; any other numeric value
                /// throws.
                /// </summary>
                private string Write8_StopTimeModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit: s = @"StopTime_NoLimit"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set: s = @"StopTime_Set"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(((System.IFormatProvider)(global::System.Globalization.CultureInfo.InvariantCulture))), @"Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the timetable as a wrapper element holding one TimetableEntry element per
                /// list item, in list order. A null list still writes the wrapper element, just
                /// with no entries inside.
                /// </summary>
                private void Write6_MethodBaseTypeTimetable(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        this.WriteXsiType(null, "");
                    }
                    // Reads the list once into a local, so the property getter is called only once
                    // for the whole loop.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)o.@TimetableEntry);
                    if ((a0 != null)) {
                        // The count is captured before the loop starts. For a list of 3 entries,
                        // indexes 0, 1 and 2 are written, each as its own TimetableEntry element.
                        int ca0 = a0.Count;
                        for (int ia0 = 0; (ia0 < ca0); ia0 = (ia0 + 1)) {
                            // Each entry is passed as the base type with needType false. Write2
                            // then inspects its runtime type to decide how to write it.
                            this.Write2_TimeTableEntryBaseType("TimetableEntry", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)a0[ia0]), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one timetable entry by checking its runtime type. A
                /// ChangeExternalContacts entry is handed to Write5, while any other derived type
                /// makes this method throw CreateUnknownTypeException.
                /// </summary>
                private void Write2_TimeTableEntryBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType))) {
                        }
                        else if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            // Passes needType true, which makes Write5 skip its own exact-type
                            // check and add xsi:type ChangeExternalContacts. Read2 relies on that
                            // attribute to choose the subtype, so without it the entry could not
                            // be read back. The return that follows stops this method from doing
                            // anything further with the entry.
                            this.Write5_ChangeExternalContacts(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)o), isNullable, true);
                            return;
                        }
                        else {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                }
                
                /// <summary>
                /// Writes one external-contact change. ObjectID is written as an attribute on the
                /// entry element. Time, Contact and ContactState follow as child elements, with the
                /// two enum values mapped by Write3 and Write4.
                /// </summary>
                private void Write5_ChangeExternalContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if ((needType == false)) {
                        global::System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType != false)) {
                        // The xsi:type attribute written here is what lets Read2 tell the concrete
                        // entry type apart from the abstract base when reading.
                        this.WriteXsiType("ChangeExternalContacts", "");
                    }
                    this.WriteAttribute("ObjectID", "", ((string)o.@ObjectID));
                    // Time is a double with no Specified flag, so a zero time is still written as
                    // "0".
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)o.@Time)));
                    this.WriteElementString("Contact", "", this.Write3_ExtContactsEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum)o.@Contact)));
                    this.WriteElementString("ContactState", "", this.Write4_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum)o.@ContactState)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the four contact identifiers to their member names; any other numeric value
                /// throws.
                /// </summary>
                private string Write3_ExtContactsEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A: s = @"ExtContact_A"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B: s = @"ExtContact_B"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C: s = @"ExtContact_C"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D: s = @"ExtContact_D"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(((System.IFormatProvider)(global::System.Globalization.CultureInfo.InvariantCulture))), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Left empty, so this writer registers no callbacks with the base class.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Rebuilds a SamplerMethod from XML, mirroring the writer. Every complex ReadNN
            /// follows the same steps: check any xsi:type, create a new object, read its
            /// attributes, return early for an empty element, then loop over child elements in any
            /// order and finish with ReadEndElement. Each enum ReadNN maps text back to an enum
            /// value. All methods share the base Reader and the id atoms filled by InitIDs.
            /// </summary>
            public class XmlSerializationReaderSamplerMethod : global::System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each idN field holds an atomized name from the reader's NameTable. The Read
                /// methods compare these with Reader.LocalName and Reader.NamespaceURI by object
                /// reference, which only works because names read through that same table come back
                /// as the same string instance. The numbers in the field names only tell the fields
                /// apart.
                /// </summary>
                private string id25_Solvent2_DoPurge;
                
                private string id56_OverlappedInjectionType;
                
                private string id8_StopTime;
                
                private string id32_PlugSource;
                
                private string id70_DrawSpeed;
                
                private string id68_WashCycles;
                
                private string id13_Injection;
                
                private string id90_Time;
                
                private string id29_PlugModeType;
                
                private string id57_OverlapEnabled;
                
                private string id44_InjectorPurgeKitEnabled;
                
                private string id62_InjectionVolume;
                
                private string id15_Thermostat;
                
                private string id82_PostTimeValue;
                
                private string id26_Solvent3_DoPurge;
                
                private string id86_TimetableEntry;
                
                private string id53_HighThroughputType;
                
                private string id28_PurgeDuration;
                
                private string id60_InjectionType;
                
                private string id5_ModuleOptions;
                
                private string id27_PurgeFlow;
                
                private string id39_ValveMovements;
                
                private string id49_ThermostatControlType;
                
                private string id69_AuxiliaryType;
                
                private string id83_StopTimeParams;
                
                private string id41_SwitchTimeEnabled;
                
                private string id80_PostTimeParams;
                
                private string id50_NotReadyTemperatureMode;
                
                private string id4_schemaVersion;
                
                private string id85_StopTimeValue;
                
                private string id14_HighThroughput;
                
                private string id37_ValveSwitchTime3;
                
                private string id6_ConfigurationXml;
                
                private string id84_StopTimeMode;
                
                private string id58_OverlapStartMode;
                
                private string id91_Contact;
                
                /// <summary>
                /// Used as the namespace in every element, attribute and xsi:type comparison in
                /// this reader. It is also the type name accepted by Read30, Read12 and Read6.
                /// </summary>
                private string id2_Item;
                
                private string id59_WaitTime;
                
                private string id31_Plugvolume;
                
                private string id73_WaitTimeAfterDrawing;
                
                private string id24_Solvent1_DoPurge;
                
                private string id79_Contact4;
                
                private string id65_WashPosition;
                
                private string id7_Timetable;
                
                private string id30_PlugEnabled;
                
                private string id52_ThermostatTemperature;
                
                private string id46_RinseEjectSpeed;
                
                private string id3_ModuleType;
                
                private string id36_ValveSwitchTime2;
                
                private string id81_PostTimeMode;
                
                private string id23_NSBFSettingsType;
                
                private string id87_TimeTableEntryBaseType;
                
                private string id75_DrawPositionDetectionEnabled;
                
                private string id35_ValveSwitchTime1;
                
                private string id74_SampleFlushOutFactor;
                
                private string id43_RinseValveType;
                
                private string id42_SwitchTime;
                
                private string id18_CompleteLoopFillingEnabled;
                
                private string id55_OverlappedInjection;
                
                private string id19_PlugMode;
                
                private string id45_RinseDrawSpeed;
                
                private string id76_Contact1;
                
                private string id64_NeedleWashType;
                
                private string id9_PostTime;
                
                private string id40_ValveSwitchTimesType;
                
                private string id77_Contact2;
                
                private string id1_SamplerMethod;
                
                private string id20_WorkingLoop;
                
                private string id61_InjectionMode;
                
                private string id88_ChangeExternalContacts;
                
                private string id51_ThermostatControl;
                
                private string id34_ValveSwitchType;
                
                private string id22_NSBFSettings;
                
                private string id63_NeedleWash;
                
                private string id11_ExtContacts;
                
                private string id71_EjectSpeed;
                
                private string id38_ValveSwitchTime4;
                
                private string id89_ObjectID;
                
                private string id67_WashTime;
                
                private string id16_RinseValve;
                
                private string id47_RinseVolume;
                
                private string id92_ContactState;
                
                private string id72_DrawPositionOffset;
                
                private string id21_EnableNSBF;
                
                private string id12_Auxiliary;
                
                private string id66_NeedleWashLocation;
                
                private string id48_RinseVolume2;
                
                private string id17_ValveSwitching;
                
                /// <summary>
                /// Holds the atom for the ValveToBypassAfterInjectionEnabled element, matched in
                /// Read21.
                /// </summary>
                private string id54_Item;
                
                private string id78_Contact3;
                
                private string id10_Main;
                
                private string id33_PlugPosition;
                
                /// <summary>
                /// Entry point for deserialization. After MoveToContent skips the prolog,
                /// whitespace and comments, the reader must be on a SamplerMethod element in the
                /// expected namespace. A different root element, such as one named Other, throws.
                /// If there is no element at all, UnknownNode handles the node and null is
                /// returned.
                /// </summary>
                public object Read31_SamplerMethod() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                        // Casting to object forces reference comparison of the atomized strings,
                        // which is cheaper than comparing characters and relies on the atoms set
                        // up by InitIDs.
                        if (((object)(this.Reader.LocalName) == (object)this.id1_SamplerMethod) && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item)) {
                            o = this.Read30_SamplerMethod(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // Reached when the content is not an element, for example at the end of
                        // input. The expected-name string passed here is only used for reporting;
                        // the method then returns null.
                        this.UnknownNode(null, @":SamplerMethod");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds the root object. checkType is true from Read31, so any xsi:type on the
                /// root is validated. The 20 paramsRead slots record which attributes and child
                /// elements have already been consumed. Unmatched nodes go to UnknownNode along
                /// with the list of expected names.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerMethod Read30_SamplerMethod(bool isNullable, bool checkType) {
                    // GetXsiType returns the qualified xsi:type of the current element, or null
                    // when the attribute is absent, in which case the type check below is skipped.
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    // Read31 passes isNullable false, so xsi:nil is not examined for the root and
                    // isNull stays false.
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        // These are value comparisons of strings, unlike the reference comparisons
                        // used for node names. Both the name and the namespace must equal
                        // id2_Item, otherwise CreateUnknownTypeException is thrown.
                        if (((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerMethod o;
                    // Created before any attribute or child is read. Any property with no matching
                    // node in the document keeps whatever value the SamplerMethod constructor gave
                    // it.
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerMethod();
                    // Slots 2, 3 and 8 belong to the three attributes, and the remaining seventeen
                    // to the child elements. A slot is set after the first match, so a repeated
                    // element skips its branch. For example, with two Main elements the first is
                    // parsed and the second goes to UnknownNode.
                    bool[] paramsRead = new bool[20];
                    // Visits every attribute on the start tag. Namespace declarations are passed
                    // over silently by the IsXmlnsAttribute check, while any other unexpected
                    // attribute, such as xsi:type, is reported to UnknownNode with the list of
                    // expected attribute names.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((!paramsRead[2] 
                                    && ((object)(this.Reader.LocalName) == (object)this.id3_ModuleType)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@ModuleType = this.Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (((!paramsRead[3] 
                                    && ((object)(this.Reader.LocalName) == (object)this.id4_schemaVersion)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@schemaVersion = this.Reader.Value;
                            paramsRead[3] = true;
                        }
                        else if (((!paramsRead[8] 
                                    && ((object)(this.Reader.LocalName) == (object)this.id5_ModuleOptions)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@ModuleOptions = this.Reader.Value;
                            paramsRead[8] = true;
                        }
                        else if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)), @":ModuleType, :schemaVersion, :ModuleOptions");
                        }
                    }
                    // Moves back from the last attribute to the element itself. IsEmptyElement and
                    // ReadStartElement both need the reader positioned on the element.
                    this.Reader.MoveToElement();
                    // A self-closing root element with attributes, such as a SamplerMethod element
                    // carrying only ModuleType, returns here with just the attributes applied.
                    // Skip moves past the element so the caller's reader is left after it.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // ReadStartElement consumes the start tag, and MoveToContent then skips
                    // whitespace and comments so the loop starts on the first meaningful node.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // These two counters are handed to CheckReaderCount on each pass so the base
                    // class can detect a loop in which the reader stops moving forward.
                    int whileIterations7 = 0;
                    int readerCount7 = this.ReaderCount;
                    // The loop ends on the SamplerMethod end tag, or on node type None when the
                    // input runs out before the end tag. In the second case the following
                    // ReadEndElement fails.
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id6_ConfigurationXml)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // ReadElementString returns the text content and moves past the
                                // element. It throws if the element contains child elements, so
                                // the configuration must arrive as escaped text, as the writer
                                // produces it, rather than as nested markup.
                                o.@ConfigurationXml = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id7_Timetable)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // Each complex child is read by its own ReadNN with isNullable
                                // false and checkType true, and that method consumes the entire
                                // child element, including its end tag.
                                o.@Timetable = this.Read6_MethodBaseTypeTimetable(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[4] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id8_StopTime)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@StopTime = this.Read9_StopTimeParams(false, true);
                                paramsRead[4] = true;
                            }
                            else if (((!paramsRead[5] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id9_PostTime)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@PostTime = this.Read11_PostTimeParams(false, true);
                                paramsRead[5] = true;
                            }
                            else if (((!paramsRead[6] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id10_Main)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // The flag is set before the value is parsed. If ToInt32 throws,
                                // for example on "3.5" or on a number beyond the int range, the
                                // exception leaves this method and the partly filled object is not
                                // returned.
                                o.@MainSpecified = true;
                                o.@Main = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((!paramsRead[7] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id11_ExtContacts)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@ExtContacts = this.Read12_LCMethodBaseTypeExtContacts(false, true);
                                paramsRead[7] = true;
                            }
                            else if (((!paramsRead[9] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id12_Auxiliary)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@Auxiliary = this.Read14_AuxiliaryType(false, true);
                                paramsRead[9] = true;
                            }
                            else if (((!paramsRead[10] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id13_Injection)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@Injection = this.Read18_InjectionType(false, true);
                                paramsRead[10] = true;
                            }
                            else if (((!paramsRead[11] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id14_HighThroughput)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@HighThroughput = this.Read21_HighThroughputType(false, true);
                                paramsRead[11] = true;
                            }
                            else if (((!paramsRead[12] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id15_Thermostat)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@Thermostat = this.Read24_ThermostatControlType(false, true);
                                paramsRead[12] = true;
                            }
                            else if (((!paramsRead[13] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id16_RinseValve)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@RinseValve = this.Read25_RinseValveType(false, true);
                                paramsRead[13] = true;
                            }
                            else if (((!paramsRead[14] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id17_ValveSwitching)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@ValveSwitching = this.Read27_ValveSwitchType(false, true);
                                paramsRead[14] = true;
                            }
                            else if (((!paramsRead[15] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id18_CompleteLoopFillingEnabled)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0". A
                                // capitalised "True" is rejected with a FormatException.
                                o.@CompleteLoopFillingEnabledSpecified = true;
                                o.@CompleteLoopFillingEnabled = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if (((!paramsRead[16] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id19_PlugMode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@PlugMode = this.Read28_PlugModeType(false, true);
                                paramsRead[16] = true;
                            }
                            else if (((!paramsRead[17] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id20_WorkingLoop)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@WorkingLoopSpecified = true;
                                o.@WorkingLoop = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (((!paramsRead[18] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id21_EnableNSBF)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@EnableNSBFSpecified = true;
                                o.@EnableNSBF = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (((!paramsRead[19] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id22_NSBFSettings)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@NSBFSettings = this.Read29_NSBFSettingsType(false, true);
                                paramsRead[19] = true;
                            }
                            else {
                                // An element that is unexpected, or a second copy of one already
                                // read, is handed to UnknownNode along with the expected names.
                                // This consumes it so the loop can move on.
                                this.UnknownNode(((object)(o)), @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Auxiliary, :Injection, :HighThroughput, :Thermostat, :RinseValve, :ValveSwitching, :CompleteLoopFillingEnabled, :PlugMode, :WorkingLoop, :EnableNSBF, :NSBFSettings");
                            }
                        }
                        else {
                            // Non-element nodes inside SamplerMethod, such as stray text, also go
                            // to UnknownNode rather than being stored anywhere.
                            this.UnknownNode(((object)(o)), @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Auxiliary, :Injection, :HighThroughput, :Thermostat, :RinseValve, :ValveSwitching, :CompleteLoopFillingEnabled, :PlugMode, :WorkingLoop, :EnableNSBF, :NSBFSettings");
                        }
                        // MoveToContent skips any whitespace left after the node just handled, and
                        // CheckReaderCount then confirms the reader is still advancing.
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    // Consumes the SamplerMethod end tag, so the reader is left positioned after
                    // the root element.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the NSBF settings. No attributes are expected, so every non-namespace
                /// attribute goes to UnknownNode without a name list. Each of the five children is
                /// parsed at most once, and any child that is absent keeps the default from the
                /// NSBFSettingsType constructor.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.NSBFSettingsType Read29_NSBFSettingsType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        // Accepts an xsi:type only if it names NSBFSettingsType in the id2_Item
                        // namespace, matching what Write29 emits when a type is requested.
                        if (((xsiType.Name != this.id23_NSBFSettingsType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.NSBFSettingsType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.NSBFSettingsType();
                    bool[] paramsRead = new bool[5];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id24_Solvent1_DoPurge)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // The three purge flags are plain bools with no Specified
                                // companions. A missing element leaves the constructor's value
                                // rather than recording the field as unset.
                                o.@Solvent1_DoPurge = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id25_Solvent2_DoPurge)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@Solvent2_DoPurge = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id26_Solvent3_DoPurge)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@Solvent3_DoPurge = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id27_PurgeFlow)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@PurgeFlow = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((!paramsRead[4] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id28_PurgeDuration)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@PurgeDuration = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":Solvent1_DoPurge, :Solvent2_DoPurge, :Solvent3_DoPurge, :PurgeFlow, :PurgeDuration");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Solvent1_DoPurge, :Solvent2_DoPurge, :Solvent3_DoPurge, :PurgeFlow, :PurgeDuration");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the plug settings, four children in any order and at most one of each. Two
                /// are parsed as bool and double, and two are kept as strings.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.PlugModeType Read28_PlugModeType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id29_PlugModeType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.PlugModeType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.PlugModeType();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id30_PlugEnabled)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@PlugEnabled = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id31_Plugvolume)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // Plugvolume keeps the lowercase v of the element name, so this
                                // atom must stay spelled exactly as the writer spells the element.
                                o.@Plugvolume = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id32_PlugSource)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // PlugSource and PlugPosition are stored exactly as
                                // ReadElementString returns them, with entities already resolved.
                                // An empty element yields an empty string.
                                o.@PlugSource = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id33_PlugPosition)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@PlugPosition = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":PlugEnabled, :Plugvolume, :PlugSource, :PlugPosition");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":PlugEnabled, :Plugvolume, :PlugSource, :PlugPosition");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the valve switching block. Each of the four slot elements is read by the
                /// same Read26 method into a different property, and ValveMovements is parsed as an
                /// int. Each name is accepted at most once through its own paramsRead slot.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType Read27_ValveSwitchType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id34_ValveSwitchType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchType();
                    bool[] paramsRead = new bool[5];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id35_ValveSwitchTime1)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // The element name alone decides the slot, so document order does
                                // not matter. A document listing ValveSwitchTime3 before
                                // ValveSwitchTime1 fills the same properties as one listing them
                                // in order.
                                o.@ValveSwitchTime1 = this.Read26_ValveSwitchTimesType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id36_ValveSwitchTime2)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@ValveSwitchTime2 = this.Read26_ValveSwitchTimesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id37_ValveSwitchTime3)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@ValveSwitchTime3 = this.Read26_ValveSwitchTimesType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id38_ValveSwitchTime4)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@ValveSwitchTime4 = this.Read26_ValveSwitchTimesType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (((!paramsRead[4] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id39_ValveMovements)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // ValveMovements has no Specified flag. A value outside the int
                                // range, such as "3000000000", makes ToInt32 throw an
                                // OverflowException.
                                o.@ValveMovements = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":ValveSwitchTime1, :ValveSwitchTime2, :ValveSwitchTime3, :ValveSwitchTime4, :ValveMovements");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ValveSwitchTime1, :ValveSwitchTime2, :ValveSwitchTime3, :ValveSwitchTime4, :ValveMovements");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one switch-time slot. SwitchTimeEnabled is a plain bool, and SwitchTime
                /// sets SwitchTimeSpecified before its value is parsed.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType Read26_ValveSwitchTimesType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id40_ValveSwitchTimesType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.ValveSwitchTimesType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id41_SwitchTimeEnabled)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@SwitchTimeEnabled = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id42_SwitchTime)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // Setting the Specified flag here lets Write26 write SwitchTime
                                // again after a round-trip. Without it the value would be read but
                                // then dropped on the next write.
                                o.@SwitchTimeSpecified = true;
                                o.@SwitchTime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":SwitchTimeEnabled, :SwitchTime");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":SwitchTimeEnabled, :SwitchTime");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the rinse valve block. The purge-kit flag is plain, while each of the four
                /// rinse doubles sets its own Specified flag when present, matching the gated
                /// writes in Write25.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.RinseValveType Read25_RinseValveType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id43_RinseValveType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.RinseValveType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.RinseValveType();
                    bool[] paramsRead = new bool[5];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id44_InjectorPurgeKitEnabled)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@InjectorPurgeKitEnabled = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id45_RinseDrawSpeed)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // The flag is set only when the element actually appears, so a
                                // document without RinseDrawSpeed leaves RinseDrawSpeedSpecified
                                // as the constructor set it.
                                o.@RinseDrawSpeedSpecified = true;
                                o.@RinseDrawSpeed = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id46_RinseEjectSpeed)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@RinseEjectSpeedSpecified = true;
                                o.@RinseEjectSpeed = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id47_RinseVolume)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@RinseVolumeSpecified = true;
                                o.@RinseVolume = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((!paramsRead[4] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id48_RinseVolume2)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@RinseVolume2Specified = true;
                                o.@RinseVolume2 = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":InjectorPurgeKitEnabled, :RinseDrawSpeed, :RinseEjectSpeed, :RinseVolume, :RinseVolume2");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":InjectorPurgeKitEnabled, :RinseDrawSpeed, :RinseEjectSpeed, :RinseVolume, :RinseVolume2");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the thermostat block. Two enum children are converted from text, and the
                /// temperature sets ThermostatTemperatureSpecified when present.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlType Read24_ThermostatControlType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id49_ThermostatControlType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlType();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id50_NotReadyTemperatureMode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // The element text must match a member name exactly and is
                                // case-sensitive. For example "turnedoff" is rejected with an
                                // exception by Read23.
                                o.@NotReadyTemperatureMode = this.Read22_NotReadyTemperatureModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id51_ThermostatControl)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@ThermostatControl = this.Read23_ThermostatControlEnum(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id52_ThermostatTemperature)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@ThermostatTemperatureSpecified = true;
                                o.@ThermostatTemperature = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":NotReadyTemperatureMode, :ThermostatControl, :ThermostatTemperature");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":NotReadyTemperatureMode, :ThermostatControl, :ThermostatTemperature");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write23. Only the three exact names are recognised, and anything
                /// else, including an empty string from an empty element, throws via
                /// CreateUnknownConstantException naming the enum type.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum Read23_ThermostatControlEnum(string s) {
                    switch (s) {
                        case @"AsCurrentConfig": return global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum.AsCurrentConfig;
                        case @"ThermostatControlSetValue": return global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum.ThermostatControlSetValue;
                        case @"TurnedOff": return global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum.TurnedOff;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.ThermostatControlEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write22. It accepts the three member names exactly and throws for any
                /// other text.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum Read22_NotReadyTemperatureModeEnum(string s) {
                    switch (s) {
                        case @"AsCurrentConfig": return global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.AsCurrentConfig;
                        case @"EnableAnalysisWithAnyTemperature": return global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
                        case @"EnableAnalysisWithinTemperatureRange": return global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the high-throughput block: the optional bypass flag, matched through
                /// id54_Item, and the nested OverlappedInjection element.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.HighThroughputType Read21_HighThroughputType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id53_HighThroughputType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.HighThroughputType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.HighThroughputType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id54_Item)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // Sets ValveToBypassAfterInjectionEnabledSpecified so that Write21
                                // writes the flag again after a round-trip.
                                o.@ValveToBypassAfterInjectionEnabledSpecified = true;
                                o.@ValveToBypassAfterInjectionEnabled = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id55_OverlappedInjection)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@OverlappedInjection = this.Read20_OverlappedInjectionType(false, true);
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":ValveToBypassAfterInjectionEnabled, :OverlappedInjection");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":ValveToBypassAfterInjectionEnabled, :OverlappedInjection");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the overlapped injection settings. OverlapEnabled is a plain bool, while
                /// OverlapStartMode and WaitTime each set their Specified flag before their value
                /// is parsed.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType Read20_OverlappedInjectionType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id56_OverlappedInjectionType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.OverlappedInjectionType();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations15 = 0;
                    int readerCount15 = this.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id57_OverlapEnabled)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@OverlapEnabled = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id58_OverlapStartMode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@OverlapStartModeSpecified = true;
                                // The element text goes through Read19. An unknown mode name
                                // throws after OverlapStartModeSpecified has already been set, but
                                // the exception discards the object in any case.
                                o.@OverlapStartMode = this.Read19_OverlapStartModeEnum(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id59_WaitTime)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@WaitTimeSpecified = true;
                                o.@WaitTime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":OverlapEnabled, :OverlapStartMode, :WaitTime");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":OverlapEnabled, :OverlapStartMode, :WaitTime");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write19, covering the four start-mode names. Any other text throws.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum Read19_OverlapStartModeEnum(string s) {
                    switch (s) {
                        case @"WhenSampleIsFlushedOut": return global::Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum.WhenSampleIsFlushedOut;
                        case @"AfterPeriodOfTime": return global::Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum.AfterPeriodOfTime;
                        case @"PrefetchVial": return global::Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum.PrefetchVial;
                        case @"OverlapInjectionCycle": return global::Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum.OverlapInjectionCycle;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.OverlapStartModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the injection block. InjectionMode goes through Read15, InjectionVolume is
                /// parsed as a double, and NeedleWash is read by Read17. Each is accepted at most
                /// once.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InjectionType Read18_InjectionType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id60_InjectionType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InjectionType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.InjectionType();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations16 = 0;
                    int readerCount16 = this.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id61_InjectionMode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@InjectionMode = this.Read15_InjectionModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id62_InjectionVolume)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@InjectionVolume = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id63_NeedleWash)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@NeedleWash = this.Read17_NeedleWashType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":InjectionMode, :InjectionVolume, :NeedleWash");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":InjectionMode, :InjectionVolume, :NeedleWash");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations16, ref readerCount16);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the needle wash settings. WashPosition is kept as a string, and the
                /// location, time and cycle count each set their Specified flag before parsing.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashType Read17_NeedleWashType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id64_NeedleWashType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashType();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations17 = 0;
                    int readerCount17 = this.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id65_WashPosition)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@WashPosition = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id66_NeedleWashLocation)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@NeedleWashLocationSpecified = true;
                                // The location text must be one of the three names known to
                                // Read16, for example "WashVial", and the match is case-sensitive.
                                o.@NeedleWashLocation = this.Read16_NeedleWashLocationEnum(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id67_WashTime)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@WashTimeSpecified = true;
                                o.@WashTime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id68_WashCycles)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@WashCyclesSpecified = true;
                                // WashCycles is parsed by XmlConvert.ToInt32, so fractional text
                                // such as "2.0" is rejected.
                                o.@WashCycles = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":WashPosition, :NeedleWashLocation, :WashTime, :WashCycles");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":WashPosition, :NeedleWashLocation, :WashTime, :WashCycles");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write16. It accepts FlushPort, WashVial and FlushTheSeat and throws
                /// for any other text.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashLocationEnum Read16_NeedleWashLocationEnum(string s) {
                    switch (s) {
                        case @"FlushPort": return global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashLocationEnum.FlushPort;
                        case @"WashVial": return global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashLocationEnum.WashVial;
                        case @"FlushTheSeat": return global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashLocationEnum.FlushTheSeat;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.NeedleWashLocationEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write15. It accepts Standard, NeedleWash and InjectorProgram and
                /// throws for any other text.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum Read15_InjectionModeEnum(string s) {
                    switch (s) {
                        case @"Standard": return global::Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum.Standard;
                        case @"NeedleWash": return global::Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum.NeedleWash;
                        case @"InjectorProgram": return global::Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum.InjectorProgram;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.InjectionModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the auxiliary draw settings. It has six paramsRead slots: three plain
                /// doubles, then three values that each set a Specified flag when present.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType Read14_AuxiliaryType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id69_AuxiliaryType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType o;
                    o = new global::Agilent.LCDrivers.Sampler.Serializer.AuxiliaryType();
                    bool[] paramsRead = new bool[6];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations18 = 0;
                    int readerCount18 = this.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id70_DrawSpeed)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@DrawSpeed = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id71_EjectSpeed)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@EjectSpeed = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id72_DrawPositionOffset)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@DrawPositionOffset = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id73_WaitTimeAfterDrawing)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@WaitTimeAfterDrawingSpecified = true;
                                o.@WaitTimeAfterDrawing = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((!paramsRead[4] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id74_SampleFlushOutFactor)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@SampleFlushOutFactorSpecified = true;
                                o.@SampleFlushOutFactor = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((!paramsRead[5] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id75_DrawPositionDetectionEnabled)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // DrawPositionDetectionEnabled is the only bool in this block, and
                                // it uses the same flag-then-parse order as the optional doubles.
                                o.@DrawPositionDetectionEnabledSpecified = true;
                                o.@DrawPositionDetectionEnabled = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":DrawSpeed, :EjectSpeed, :DrawPositionOffset, :WaitTimeAfterDrawing, :SampleFlushOutFactor, :DrawPositionDetectionEnabled");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":DrawSpeed, :EjectSpeed, :DrawPositionOffset, :WaitTimeAfterDrawing, :SampleFlushOutFactor, :DrawPositionDetectionEnabled");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations18, ref readerCount18);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the four contact modes. Any xsi:type must match id2_Item for both name and
                /// namespace, the same pair that Write12 uses when it is asked to emit a type.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read12_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations19 = 0;
                    int readerCount19 = this.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id76_Contact1)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // All four contacts use the shared Read4 mapping, so each must
                                // contain one of the three ExtCont names or the read fails.
                                o.@Contact1 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id77_Contact2)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@Contact2 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id78_Contact3)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@Contact3 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id79_Contact4)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@Contact4 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":Contact1, :Contact2, :Contact3, :Contact4");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations19, ref readerCount19);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write4, shared by the four contact fields and by
                /// ChangeExternalContacts.ContactState.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(string s) {
                    switch (s) {
                        case @"ExtCont_Open": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                        case @"ExtCont_Closed": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                        case @"ExtCont_NotSet": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the post-time block: the mode through Read10, and the optional value,
                /// which sets PostTimeValueSpecified when present.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read11_PostTimeParams(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id80_PostTimeParams) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations20 = 0;
                    int readerCount20 = this.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id81_PostTimeMode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@PostTimeMode = this.Read10_PostTimeMode(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id82_PostTimeValue)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@PostTimeValueSpecified = true;
                                o.@PostTimeValue = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":PostTimeMode, :PostTimeValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":PostTimeMode, :PostTimeValue");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations20, ref readerCount20);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write10. Only PostTime_Off and PostTime_Set are accepted.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read10_PostTimeMode(string s) {
                    switch (s) {
                        case @"PostTime_Off": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off;
                        case @"PostTime_Set": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
                    }
                }
                
                /// <summary>
                /// Reads the stop-time block, the same shape as Read11: a mode converted by Read8,
                /// and an optional value that sets its Specified flag.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read9_StopTimeParams(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id83_StopTimeParams) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations21 = 0;
                    int readerCount21 = this.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id84_StopTimeMode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@StopTimeMode = this.Read8_StopTimeModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id85_StopTimeValue)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@StopTimeValueSpecified = true;
                                o.@StopTimeValue = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":StopTimeMode, :StopTimeValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":StopTimeMode, :StopTimeValue");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations21, ref readerCount21);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write8. Only StopTime_NoLimit and StopTime_Set are accepted.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read8_StopTimeModeEnum(string s) {
                    switch (s) {
                        case @"StopTime_NoLimit": return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit;
                        case @"StopTime_Set": return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the timetable wrapper. It uses no paramsRead array, because TimetableEntry
                /// may repeat any number of times and each occurrence is appended to the list.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read6_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
                    // Creates the list only if the constructor left it null. An empty Timetable
                    // element therefore yields an empty list, which Write6 then writes back as an
                    // empty wrapper.
                    if ((o.@TimetableEntry == null)) {
                        o.@TimetableEntry = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
                    }
                    // The local refers to the same list held by the property, so adding to the
                    // local fills TimetableEntry directly.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)o.@TimetableEntry);
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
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
                    int whileIterations22 = 0;
                    int readerCount22 = this.ReaderCount;
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            // No duplicate check is made here. For example, three TimetableEntry
                            // elements add three entries in document order.
                            if ((((object)(this.Reader.LocalName) == (object)this.id86_TimetableEntry) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                if ((a0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Read2 returns a ChangeExternalContacts or throws, so no null
                                    // is ever added to the list.
                                    a0.Add(this.Read2_TimeTableEntryBaseType(false, true));
                                }
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":TimetableEntry");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":TimetableEntry");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations22, ref readerCount22);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Resolves an entry declared as the abstract base type. The element must carry
                /// xsi:type ChangeExternalContacts in the expected namespace to be read at all.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id87_TimeTableEntryBaseType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            // A matching subtype name sends the element to Read5 with checkType
                            // false, since the type has just been verified here. Any other name
                            // that is not the base type name throws CreateUnknownTypeException.
                            if (((xsiType.Name == this.id88_ChangeExternalContacts) 
                                        && (xsiType.Namespace == this.id2_Item))) {
                                return this.Read5_ChangeExternalContacts(isNullable, false);
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    // Reached when xsi:type is absent or names TimeTableEntryBaseType itself. A
                    // plain entry with only a Time child, for example, fails here because the base
                    // type cannot be instantiated.
                    throw this.CreateAbstractTypeException(@"TimeTableEntryBaseType", @"");
                }
                
                /// <summary>
                /// Reads one external-contact change. The ObjectID attribute uses paramsRead slot
                /// 1, and the Time, Contact and ContactState children use slots 0, 2 and 3.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        // Called from Read2 with checkType false, so this check only runs if some
                        // other caller asks for it.
                        if (((xsiType.Name != this.id88_ChangeExternalContacts) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        // ObjectID is taken from the attribute value as a string. A second
                        // ObjectID attribute cannot occur in well-formed XML, but the slot would
                        // still send it to UnknownNode.
                        if (((!paramsRead[1] 
                                    && ((object)(this.Reader.LocalName) == (object)this.id89_ObjectID)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(this.Reader.Name)) {
                            // Any attribute other than ObjectID and namespace declarations is
                            // reported, which includes the xsi:type attribute that Read2 has
                            // already used.
                            this.UnknownNode(((object)(o)), @":ObjectID");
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
                    while (((this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != global::System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == global::System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id90_Time)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // Time is required to parse as a double and has no Specified flag,
                                // so an entry without a Time element keeps the constructor's
                                // value.
                                o.@Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id91_Contact)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                // Contact and ContactState use different enums: Contact is mapped
                                // by Read3 and ContactState by the shared Read4.
                                o.@Contact = this.Read3_ExtContactsEnum(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)this.id92_ContactState)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@ContactState = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":Time, :Contact, :ContactState");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Time, :Contact, :ContactState");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations23, ref readerCount23);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write3. It accepts ExtContact_A through ExtContact_D and throws for
                /// any other text.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Read3_ExtContactsEnum(string s) {
                    switch (s) {
                        case @"ExtContact_A": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A;
                        case @"ExtContact_B": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B;
                        case @"ExtContact_C": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C;
                        case @"ExtContact_D": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
                    }
                }
                
                /// <summary>
                /// Left empty, so this reader registers no callbacks with the base class.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds each expected name to the reader's NameTable and stores the returned atom.
                /// The reference comparisons in the Read methods match only when this has run on
                /// the same NameTable the reader uses for the document. A new element name needs
                /// both a field and an entry here.
                /// </summary>
                protected override void InitIDs() {
                    this.id25_Solvent2_DoPurge = this.Reader.NameTable.Add(@"Solvent2_DoPurge");
                    this.id56_OverlappedInjectionType = this.Reader.NameTable.Add(@"OverlappedInjectionType");
                    this.id8_StopTime = this.Reader.NameTable.Add(@"StopTime");
                    this.id32_PlugSource = this.Reader.NameTable.Add(@"PlugSource");
                    this.id70_DrawSpeed = this.Reader.NameTable.Add(@"DrawSpeed");
                    this.id68_WashCycles = this.Reader.NameTable.Add(@"WashCycles");
                    this.id13_Injection = this.Reader.NameTable.Add(@"Injection");
                    this.id90_Time = this.Reader.NameTable.Add(@"Time");
                    this.id29_PlugModeType = this.Reader.NameTable.Add(@"PlugModeType");
                    this.id57_OverlapEnabled = this.Reader.NameTable.Add(@"OverlapEnabled");
                    this.id44_InjectorPurgeKitEnabled = this.Reader.NameTable.Add(@"InjectorPurgeKitEnabled");
                    this.id62_InjectionVolume = this.Reader.NameTable.Add(@"InjectionVolume");
                    this.id15_Thermostat = this.Reader.NameTable.Add(@"Thermostat");
                    this.id82_PostTimeValue = this.Reader.NameTable.Add(@"PostTimeValue");
                    this.id26_Solvent3_DoPurge = this.Reader.NameTable.Add(@"Solvent3_DoPurge");
                    this.id86_TimetableEntry = this.Reader.NameTable.Add(@"TimetableEntry");
                    this.id53_HighThroughputType = this.Reader.NameTable.Add(@"HighThroughputType");
                    this.id28_PurgeDuration = this.Reader.NameTable.Add(@"PurgeDuration");
                    this.id60_InjectionType = this.Reader.NameTable.Add(@"InjectionType");
                    this.id5_ModuleOptions = this.Reader.NameTable.Add(@"ModuleOptions");
                    this.id27_PurgeFlow = this.Reader.NameTable.Add(@"PurgeFlow");
                    this.id39_ValveMovements = this.Reader.NameTable.Add(@"ValveMovements");
                    this.id49_ThermostatControlType = this.Reader.NameTable.Add(@"ThermostatControlType");
                    this.id69_AuxiliaryType = this.Reader.NameTable.Add(@"AuxiliaryType");
                    this.id83_StopTimeParams = this.Reader.NameTable.Add(@"StopTimeParams");
                    this.id41_SwitchTimeEnabled = this.Reader.NameTable.Add(@"SwitchTimeEnabled");
                    this.id80_PostTimeParams = this.Reader.NameTable.Add(@"PostTimeParams");
                    this.id50_NotReadyTemperatureMode = this.Reader.NameTable.Add(@"NotReadyTemperatureMode");
                    this.id4_schemaVersion = this.Reader.NameTable.Add(@"schemaVersion");
                    this.id85_StopTimeValue = this.Reader.NameTable.Add(@"StopTimeValue");
                    this.id14_HighThroughput = this.Reader.NameTable.Add(@"HighThroughput");
                    this.id37_ValveSwitchTime3 = this.Reader.NameTable.Add(@"ValveSwitchTime3");
                    this.id6_ConfigurationXml = this.Reader.NameTable.Add(@"ConfigurationXml");
                    this.id84_StopTimeMode = this.Reader.NameTable.Add(@"StopTimeMode");
                    this.id58_OverlapStartMode = this.Reader.NameTable.Add(@"OverlapStartMode");
                    this.id91_Contact = this.Reader.NameTable.Add(@"Contact");
                    // The atom stored in id2_Item comes from here and serves as the namespace in
                    // every comparison made by this reader.
                    this.id2_Item = this.Reader.NameTable.Add(@"");
                    this.id59_WaitTime = this.Reader.NameTable.Add(@"WaitTime");
                    this.id31_Plugvolume = this.Reader.NameTable.Add(@"Plugvolume");
                    this.id73_WaitTimeAfterDrawing = this.Reader.NameTable.Add(@"WaitTimeAfterDrawing");
                    this.id24_Solvent1_DoPurge = this.Reader.NameTable.Add(@"Solvent1_DoPurge");
                    this.id79_Contact4 = this.Reader.NameTable.Add(@"Contact4");
                    this.id65_WashPosition = this.Reader.NameTable.Add(@"WashPosition");
                    this.id7_Timetable = this.Reader.NameTable.Add(@"Timetable");
                    this.id30_PlugEnabled = this.Reader.NameTable.Add(@"PlugEnabled");
                    this.id52_ThermostatTemperature = this.Reader.NameTable.Add(@"ThermostatTemperature");
                    this.id46_RinseEjectSpeed = this.Reader.NameTable.Add(@"RinseEjectSpeed");
                    this.id3_ModuleType = this.Reader.NameTable.Add(@"ModuleType");
                    this.id36_ValveSwitchTime2 = this.Reader.NameTable.Add(@"ValveSwitchTime2");
                    this.id81_PostTimeMode = this.Reader.NameTable.Add(@"PostTimeMode");
                    this.id23_NSBFSettingsType = this.Reader.NameTable.Add(@"NSBFSettingsType");
                    this.id87_TimeTableEntryBaseType = this.Reader.NameTable.Add(@"TimeTableEntryBaseType");
                    this.id75_DrawPositionDetectionEnabled = this.Reader.NameTable.Add(@"DrawPositionDetectionEnabled");
                    this.id35_ValveSwitchTime1 = this.Reader.NameTable.Add(@"ValveSwitchTime1");
                    this.id74_SampleFlushOutFactor = this.Reader.NameTable.Add(@"SampleFlushOutFactor");
                    this.id43_RinseValveType = this.Reader.NameTable.Add(@"RinseValveType");
                    this.id42_SwitchTime = this.Reader.NameTable.Add(@"SwitchTime");
                    this.id18_CompleteLoopFillingEnabled = this.Reader.NameTable.Add(@"CompleteLoopFillingEnabled");
                    this.id55_OverlappedInjection = this.Reader.NameTable.Add(@"OverlappedInjection");
                    this.id19_PlugMode = this.Reader.NameTable.Add(@"PlugMode");
                    this.id45_RinseDrawSpeed = this.Reader.NameTable.Add(@"RinseDrawSpeed");
                    this.id76_Contact1 = this.Reader.NameTable.Add(@"Contact1");
                    this.id64_NeedleWashType = this.Reader.NameTable.Add(@"NeedleWashType");
                    this.id9_PostTime = this.Reader.NameTable.Add(@"PostTime");
                    this.id40_ValveSwitchTimesType = this.Reader.NameTable.Add(@"ValveSwitchTimesType");
                    this.id77_Contact2 = this.Reader.NameTable.Add(@"Contact2");
                    this.id1_SamplerMethod = this.Reader.NameTable.Add(@"SamplerMethod");
                    this.id20_WorkingLoop = this.Reader.NameTable.Add(@"WorkingLoop");
                    this.id61_InjectionMode = this.Reader.NameTable.Add(@"InjectionMode");
                    this.id88_ChangeExternalContacts = this.Reader.NameTable.Add(@"ChangeExternalContacts");
                    this.id51_ThermostatControl = this.Reader.NameTable.Add(@"ThermostatControl");
                    this.id34_ValveSwitchType = this.Reader.NameTable.Add(@"ValveSwitchType");
                    this.id22_NSBFSettings = this.Reader.NameTable.Add(@"NSBFSettings");
                    this.id63_NeedleWash = this.Reader.NameTable.Add(@"NeedleWash");
                    this.id11_ExtContacts = this.Reader.NameTable.Add(@"ExtContacts");
                    this.id71_EjectSpeed = this.Reader.NameTable.Add(@"EjectSpeed");
                    this.id38_ValveSwitchTime4 = this.Reader.NameTable.Add(@"ValveSwitchTime4");
                    this.id89_ObjectID = this.Reader.NameTable.Add(@"ObjectID");
                    this.id67_WashTime = this.Reader.NameTable.Add(@"WashTime");
                    this.id16_RinseValve = this.Reader.NameTable.Add(@"RinseValve");
                    this.id47_RinseVolume = this.Reader.NameTable.Add(@"RinseVolume");
                    this.id92_ContactState = this.Reader.NameTable.Add(@"ContactState");
                    this.id72_DrawPositionOffset = this.Reader.NameTable.Add(@"DrawPositionOffset");
                    this.id21_EnableNSBF = this.Reader.NameTable.Add(@"EnableNSBF");
                    this.id12_Auxiliary = this.Reader.NameTable.Add(@"Auxiliary");
                    this.id66_NeedleWashLocation = this.Reader.NameTable.Add(@"NeedleWashLocation");
                    this.id48_RinseVolume2 = this.Reader.NameTable.Add(@"RinseVolume2");
                    this.id17_ValveSwitching = this.Reader.NameTable.Add(@"ValveSwitching");
                    // The field name id54_Item does not spell out the element it holds; Read21
                    // uses it to match ValveToBypassAfterInjectionEnabled.
                    this.id54_Item = this.Reader.NameTable.Add(@"ValveToBypassAfterInjectionEnabled");
                    this.id78_Contact3 = this.Reader.NameTable.Add(@"Contact3");
                    this.id10_Main = this.Reader.NameTable.Add(@"Main");
                    this.id33_PlugPosition = this.Reader.NameTable.Add(@"PlugPosition");
                }
            }
            
            /// <summary>
            /// Pairs the reader and writer classes for any XmlSerializer built on it. The base
            /// XmlSerializer calls these factories whenever it needs a reader or writer, so each
            /// operation gets a fresh instance.
            /// </summary>
            public abstract class XmlSerializer1 : global::System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// Returns a new reader on each call. Its id atoms are filled from whichever
                /// XmlReader the base class attaches, so no reader state is carried over between
                /// deserializations.
                /// </summary>
                protected override global::System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.SamplerMethodSerializer.Content.XmlSerializationReaderSamplerMethod();
                }
                
                /// <summary>
                /// Returns a new writer on each call, so no output state is shared between
                /// serializations.
                /// </summary>
                protected override global::System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.SamplerMethodSerializer.Content.XmlSerializationWriterSamplerMethod();
                }
            }
            
            /// <summary>
            /// The concrete serializer for SamplerMethod. It tests for the root element and routes
            /// work to the root read and write methods. Create returns this class, and the contract
            /// hands it out as well.
            /// </summary>
            public sealed class SamplerMethodSerializer : GeneratedSerializers.SamplerMethodSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// Answers true only when the reader is on a SamplerMethod start element in the
                /// same namespace the writer uses. Any other root name or namespace returns false.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"SamplerMethod", @"");
                }
                
                /// <summary>
                /// Casts the supplied writer to the SamplerMethod writer. This holds for writers
                /// made by CreateWriter; a writer of any other class would cause an
                /// InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterSamplerMethod)(writer)).Write31_SamplerMethod(objectToSerialize);
                }
                
                /// <summary>
                /// Casts the reader the same way and returns Read31's result, which is null when no
                /// element is found.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderSamplerMethod)(reader)).Read31_SamplerMethod();
                }
            }
            
            /// <summary>
            /// Describes the SamplerMethod mapping to the serialization infrastructure: reader and
            /// writer factories, method-name tables keyed by a type key string, a typed serializer
            /// table, and type checks. SamplerMethod is the only type it supports.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// These three tables start null and are built on first use by their properties,
                /// then reused on later calls.
                /// </summary>
                private global::System.Collections.Hashtable readMethods = null;
                
                private global::System.Collections.Hashtable writeMethods = null;
                
                private global::System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Returns a new reader on every get, so callers do not share reader state.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderSamplerMethod();
                    }
                }
                
                /// <summary>
                /// Returns a new writer on every get, so callers do not share writer state.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterSamplerMethod();
                    }
                }
                
                /// <summary>
                /// Maps the SamplerMethod key string to the name of the read entry method. The
                /// table is built once and the same instance is returned afterwards.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Sampler.Serializer.SamplerMethod:::False:"] = @"Read31_SamplerMethod";
                            // The table is filled through the local first and assigned to the
                            // field only afterwards, so the field is never seen holding a partly
                            // filled table.
                            if ((readMethods == null)) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same key string to the name of the write entry method, built once in
                /// the same way as ReadMethods.
                /// </summary>
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if ((writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Sampler.Serializer.SamplerMethod:::False:"] = @"Write31_SamplerMethod";
                            if ((writeMethods == null)) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                
                /// <summary>
                /// Stores a single SamplerMethodSerializer under the key and keeps returning that
                /// same instance. GetSerializer, by contrast, creates a new one on every call.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.Sampler.Serializer.SamplerMethod:::False:", new SamplerMethodSerializer());
                            if ((typedSerializers == null)) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// Matches the exact type only, so a class derived from SamplerMethod gets false
                /// here, consistent with the writer's exact-type checks.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerMethod))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new SamplerMethodSerializer for SamplerMethod and null for any other
                /// type, including derived types.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerMethod))) {
                        return new SamplerMethodSerializer();
                    }
                    return null;
                }
            }
        }
    }
}

#pragma warning restore 1591
