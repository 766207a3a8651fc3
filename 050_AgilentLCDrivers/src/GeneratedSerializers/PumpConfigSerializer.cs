/*
 * Converts a pump configuration object and its nested parts to and from XML through the standard
 * XmlSerializer machinery. Create hands out a PumpConfigSerializer, whose Serialize and
 * Deserialize overrides cast the base class's writer and reader to the PumpConfig-specific classes
 * and call their entry points, Write16_PumpConfig and Read16_PumpConfig. Writing walks the object
 * from the top down, with one private method per nested class and one switch per enum, and emits
 * elements in a fixed order. Reading mirrors this with matching methods that accept child elements
 * in any order and take most of them only once, comparing names against fields that InitIDs must
 * fill first.
 */
#pragma warning disable 1591

namespace GeneratedSerializers {
    using System;
    using System.Xml.Serialization;
    using System.Xml;
    
    
    /// <summary>
    /// The only public entry point. The working types sit in the private Content class below, so
    /// code outside this class reaches them only through Create, or through the XmlSerializer
    /// base-class API of the object Create returns.
    /// </summary>
    public static class PumpConfigSerializer {
        /// <summary>
        /// Returns a new serializer on every call. The returned object holds no fields of its own,
        /// and its reader and writer come from CreateReader and CreateWriter, which build new
        /// objects each time they are called.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.PumpConfigSerializer();
        }
        
        /// <summary>
        /// Because this class is private, its public members are public in name only. Nothing
        /// outside PumpConfigSerializer can name them, and the rest of the program uses them only
        /// as XmlSerializer.
        /// </summary>
        private static class Content {
            /// <summary>
            /// Writes a PumpConfig and everything it contains. Each method that writes a class
            /// takes the element name n, the namespace ns, isNullable and needType. isNullable
            /// makes a null object produce an xsi:nil element instead of nothing. needType adds an
            /// xsi:type attribute and skips the exact-type check. Each method that handles an enum
            /// returns the text for one value, for use as element content.
            /// </summary>
            public class XmlSerializationWriterPumpConfig : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Entry point called by Serialize. A null root still produces a document holding a
                /// single empty PumpConfig element, so the output always has a root element. A
                /// non-null root goes to Write15 with isNullable and needType both false.
                /// </summary>
                public void Write16_PumpConfig(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("PumpConfig", "");
                        return;
                    }
                    // Starts the base writer's tracking of objects being written.
                    // WriteStartElement records each object passed to it and WriteEndElement(o)
                    // releases it. An object that turns up inside itself is therefore reported as
                    // a circular reference instead of recursing without end.
                    this.TopLevelElement();
                    this.Write15_PumpConfig("PumpConfig", "", ((global::Agilent.LCDrivers.Pump.Serializer.PumpConfig)o), false, false);
                }
                
                /// <summary>
                /// Writes one PumpConfig element. The schemaVersion attribute comes first, then the
                /// members inherited from ConfigBaseType, then PumpConfig's own members in a fixed
                /// order. The reader matches children by name rather than by position, so
                /// reordering these blocks changes the text but not what reads back.
                /// </summary>
                private void Write15_PumpConfig(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.PumpConfig o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // Without needType, only an exact PumpConfig is accepted. No method here
                    // writes the extra members of a subclass, so an instance of one throws instead
                    // of being written partially.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpConfig))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(null, "");
                    // The cast reaches the member as declared on ConfigBaseType, and the reader
                    // assigns it through the same cast. This keeps the two sides on the same
                    // member even if PumpConfig declares one with the same name.
                    this.WriteAttribute("schemaVersion", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).schemaVersion);
                    this.WriteElementString("DisplayName", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DisplayName);
                    this.WriteElementString("SerialNumber", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).SerialNumber);
                    this.WriteElementString("ModuleType", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).ModuleType);
                    this.WriteElementString("ModuleDisplayType", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).ModuleDisplayType);
                    // Each list item becomes its own DiagTraceProperties element directly inside
                    // PumpConfig, with no wrapping element. A list of three items writes three
                    // sibling elements, and a null list writes none. A null item writes nothing,
                    // because Write2 gets isNullable false.
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a1 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DiagTraceProperties;
                    if (a1!=null) {
                        for (int ia1 = 0; ia1 < a1.Count; ia1++) {
                            {
                                this.Write2_DiagTraceProperty("DiagTraceProperties", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)a1[ia1]), false, false);
                            }
                        }
                    }
                    {
                        // ConnectionInfo is written as one nested element. When the member is
                        // null, Write5 returns without writing, since isNullable is false, and the
                        // element is simply absent.
                        this.Write5_ConnectionInfoType("ConnectionInfo", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o.ConnectionInfo), false, false);
                    }
                    {
                        // The base writer's WriteElementString writes nothing for a null string.
                        // An unset FirmwareRevision is therefore missing from the output rather
                        // than present as an empty element, and reads back as null rather than as
                        // an empty string.
                        this.WriteElementString("FirmwareRevision", "", ((global::System.String)o.FirmwareRevision));
                    }
                    {
                        this.WriteElementString("FirmwareRevisionOfHostedModule", "", ((global::System.String)o.FirmwareRevisionOfHostedModule));
                    }
                    {
                        // XmlConvert writes booleans as lowercase true or false whatever the
                        // current culture is. These four flags are written every time, false
                        // included, so a read-back object always has them set from the document.
                        this.WriteElementStringRaw("IsExternalContactsBoardInstalled", "", System.Xml.XmlConvert.ToString(((bool)o.IsExternalContactsBoardInstalled)));
                    }
                    {
                        this.WriteElementStringRaw("IsSealWashInstalled", "", System.Xml.XmlConvert.ToString(((bool)o.IsSealWashInstalled)));
                    }
                    {
                        this.WriteElementStringRaw("IsSolventSelectionValveInstalled", "", System.Xml.XmlConvert.ToString(((bool)o.IsSolventSelectionValveInstalled)));
                    }
                    {
                        this.WriteElementStringRaw("IsFlowSensorInstalled", "", System.Xml.XmlConvert.ToString(((bool)o.IsFlowSensorInstalled)));
                    }
                    {
                        // FlowSensorVersion and PressureUnit are always written, as the
                        // member-name text returned by the switch helpers. A value outside the
                        // declared members throws from the helper after part of the document has
                        // already been written.
                        this.WriteElementString("FlowSensorVersion", "", this.Write7_FlowSensorEnum(((global::Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum)o.FlowSensorVersion)));
                    }
                    {
                        this.WriteElementString("PressureUnit", "", this.Write8_PumpConfigPressureUnit(((global::Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit)o.PressureUnit)));
                    }
                    // MixerVolume and FilterVolume are written only when their Specified flags are
                    // set. For example, MixerVolume 0.35 with MixerVolumeSpecified false writes no
                    // element. After reading back, MixerVolumeSpecified is false and MixerVolume
                    // holds whatever a new PumpConfig starts with. XmlConvert uses invariant
                    // formatting, so 0.35 is written as 0.35 even under a culture that uses comma
                    // decimals.
                    if (((bool)o.MixerVolumeSpecified)) {
                        this.WriteElementStringRaw("MixerVolume", "", System.Xml.XmlConvert.ToString(((global::System.Double)o.MixerVolume)));
                    }
                    if (((bool)o.FilterVolumeSpecified)) {
                        this.WriteElementStringRaw("FilterVolume", "", System.Xml.XmlConvert.ToString(((global::System.Double)o.FilterVolume)));
                    }
                    {
                        // LinkedSampler is declared as LCDeviceType, but Write10 checks the
                        // runtime type. An LCSelectedDeviceType held here is written with an
                        // xsi:type attribute so that it reads back as the subtype.
                        this.Write10_LCDeviceType("LinkedSampler", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)o.LinkedSampler), false, false);
                    }
                    // Each AvailableSamplerPartner item is written as its own sibling element, in
                    // list order. Items of the two device types may be mixed: for a plain item
                    // followed by a selected one, only the second element carries xsi:type and an
                    // IsSelected child.
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType> a20 = o.AvailableSamplerPartner;
                    if (a20!=null) {
                        for (int ia20 = 0; ia20 < a20.Count; ia20++) {
                            {
                                this.Write10_LCDeviceType("AvailableSamplerPartner", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)a20[ia20]), false, false);
                            }
                        }
                    }
                    {
                        // Written as one nested element, or left out entirely when the member is
                        // null.
                        this.Write11_FastCompositionChangeType("FastCompositionChange", "", ((global::Agilent.LCDrivers.Pump.Serializer.FastCompositionChangeType)o.FastCompositionChange), false, false);
                    }
                    // Same pattern as MixerVolume: IsEmulationModeEnabledSpecified false means no
                    // element is written, whatever value IsEmulationModeEnabled holds.
                    if (((bool)o.IsEmulationModeEnabledSpecified)) {
                        this.WriteElementStringRaw("IsEmulationModeEnabled", "", System.Xml.XmlConvert.ToString(((bool)o.IsEmulationModeEnabled)));
                    }
                    {
                        // The nested MixerType child is always present in this element. The
                        // CustomMixer child inside it appears only for a non-null string.
                        this.Write13_InstalledMixerType("InstalledMixer", "", ((global::Agilent.LCDrivers.Pump.Serializer.InstalledMixerType)o.InstalledMixer), false, false);
                    }
                    {
                        // Written as one nested element, or left out when the member is null, like
                        // the other nested classes above.
                        this.Write14_EmulationTargetSamplerType("EmulationTargetSampler", "", ((global::Agilent.LCDrivers.Pump.Serializer.EmulationTargetSamplerType)o.EmulationTargetSampler), false, false);
                    }
                    // Closes the PumpConfig element and releases o from the circular-reference
                    // tracking started by TopLevelElement.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the emulation target with three children in fixed order. Type is left out
                /// when null, while Syringe and Seat are always written as invariant-format
                /// numbers, 0 included.
                /// </summary>
                private void Write14_EmulationTargetSamplerType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.EmulationTargetSamplerType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.EmulationTargetSamplerType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    // xsi:type names the concrete type, so a reader that expects a base type can
                    // tell which one it received. It is emitted only when the caller sets
                    // needType.
                    if (needType) this.WriteXsiType("EmulationTargetSamplerType", "");
                    {
                        this.WriteElementString("Type", "", ((global::System.String)o.Type));
                    }
                    {
                        this.WriteElementStringRaw("Syringe", "", System.Xml.XmlConvert.ToString(((global::System.Double)o.Syringe)));
                    }
                    {
                        this.WriteElementStringRaw("Seat", "", System.Xml.XmlConvert.ToString(((global::System.Double)o.Seat)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the installed-mixer part. MixerType is always written through Write12.
                /// CustomMixer is written only when it is not null, regardless of which MixerType
                /// is chosen.
                /// </summary>
                private void Write13_InstalledMixerType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.InstalledMixerType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.InstalledMixerType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType("InstalledMixerType", "");
                    {
                        this.WriteElementString("MixerType", "", this.Write12_MixerTypeEnum(((global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum)o.MixerType)));
                    }
                    {
                        this.WriteElementString("CustomMixer", "", ((global::System.String)o.CustomMixer));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each MixerTypeEnum member to its member name as text. Read12 does the
                /// reverse with the same eight strings, so the two switches must change together
                /// when the enum gains a member.
                /// </summary>
                private string Write12_MixerTypeEnum(global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.None: s = @"None"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.StdJetWeaver: s = @"StdJetWeaver"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.TFAJetWeaver: s = @"TFAJetWeaver"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.CustomMixer: s = @"CustomMixer"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.NoMixerInstalled: s = @"NoMixerInstalled"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.V380JetWeaver: s = @"V380JetWeaver"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.AnyMixer: s = @"AnyMixer"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.UseNoMixer: s = @"UseNoMixer"; break;
                        // An undeclared value, such as (MixerTypeEnum)42, throws with the number
                        // formatted under the invariant culture, giving 42. The cast to long makes
                        // the message show the numeric value rather than an enum name.
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the three fast-composition-change settings, all always present. The flag
                /// is written as true or false, and the two times as invariant-format doubles.
                /// </summary>
                private void Write11_FastCompositionChangeType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.FastCompositionChangeType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.FastCompositionChangeType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType("FastCompositionChangeType", "");
                    {
                        this.WriteElementStringRaw("FastCompositionChangeEnabled", "", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.FastCompositionChangeEnabled)));
                    }
                    {
                        this.WriteElementStringRaw("FlushTime", "", System.Xml.XmlConvert.ToString(((global::System.Double)o.FlushTime)));
                    }
                    {
                        this.WriteElementStringRaw("CondTime", "", System.Xml.XmlConvert.ToString(((global::System.Double)o.CondTime)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a device reference whose runtime type may be LCDeviceType or
                /// LCSelectedDeviceType. Callers pass needType false, so the type check below
                /// chooses between writing the base shape here and handing off to Write9.
                /// </summary>
                private void Write10_LCDeviceType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType))) {
                            // An LCSelectedDeviceType instance goes to Write9 with needType true.
                            // Its element keeps the name of this slot, such as LinkedSampler, and
                            // gains xsi:type=LCSelectedDeviceType, which Read10 uses to rebuild
                            // the subtype. Any other derived type throws.
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType))) {
                                this.Write9_LCSelectedDeviceType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType("LCDeviceType", "");
                    {
                        this.WriteElementString("ModuleType", "", ((global::System.String)o.ModuleType));
                    }
                    {
                        this.WriteElementString("SerialNumber", "", ((global::System.String)o.SerialNumber));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the selected-device subtype: the same ModuleType and SerialNumber
                /// children as the base shape, followed by an IsSelected flag that is always
                /// written.
                /// </summary>
                private void Write9_LCSelectedDeviceType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Reached from Write10 with needType true, so this element gets the xsi:type
                    // attribute that tells the reader which type to build.
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType("LCSelectedDeviceType", "");
                    {
                        this.WriteElementString("ModuleType", "", ((global::System.String)o.ModuleType));
                    }
                    {
                        this.WriteElementString("SerialNumber", "", ((global::System.String)o.SerialNumber));
                    }
                    {
                        this.WriteElementStringRaw("IsSelected", "", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.IsSelected)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each pressure unit to its member name, such as Unit_Bar for
                /// PumpConfigPressureUnit.Unit_Bar. Read8 must accept exactly these three strings.
                /// </summary>
                private string Write8_PumpConfigPressureUnit(global::Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_Bar: s = @"Unit_Bar"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_Psi: s = @"Unit_Psi"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_MPa: s = @"Unit_MPa"; break;
                        // An undeclared unit value throws here, and serialization stops partway
                        // through the PumpConfig element.
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps each flow-sensor version to its member name. Read7 holds the reverse
                /// mapping, and the two must list the same three members.
                /// </summary>
                private string Write7_FlowSensorEnum(global::Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS1_20microl: s = @"FS1_20microl"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS2_100microl: s = @"FS2_100microl"; break;
                        case global::Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS3_4microl: s = @"FS3_4microl"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the connection details. ConnectionType is always written. Hostname and
                /// IPAddress are each written whenever they are not null, independent of which
                /// ConnectionType is set.
                /// </summary>
                private void Write5_ConnectionInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType("ConnectionInfoType", "");
                    {
                        this.WriteElementString("ConnectionType", "", this.Write4_ConnectionTypeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum)o.ConnectionType)));
                    }
                    {
                        this.WriteElementString("Hostname", "", ((global::System.String)o.Hostname));
                    }
                    {
                        this.WriteElementString("IPAddress", "", ((global::System.String)o.IPAddress));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the two connection types to their member names. Any other value throws with
                /// its number.
                /// </summary>
                private string Write4_ConnectionTypeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname: s = @"ConnectionType_Hostname"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress: s = @"ConnectionType_IPAddress"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one diagnostic trace entry with four children in fixed order. TraceName
                /// is left out when null. The channel number and the two doubles are always
                /// written, through XmlConvert with invariant formatting.
                /// </summary>
                private void Write2_DiagTraceProperty(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType("DiagTraceProperty", "");
                    {
                        this.WriteElementStringRaw("RawdataChannel", "", System.Xml.XmlConvert.ToString(((global::System.Int32)o.RawdataChannel)));
                    }
                    {
                        this.WriteElementString("TraceName", "", ((global::System.String)o.TraceName));
                    }
                    {
                        this.WriteElementStringRaw("YAxisMultiplier", "", System.Xml.XmlConvert.ToString(((global::System.Double)o.YAxisMultiplier)));
                    }
                    {
                        this.WriteElementStringRaw("SampleInterval", "", System.Xml.XmlConvert.ToString(((global::System.Double)o.SampleInterval)));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Nothing is registered here. The write methods call their helpers directly, so
                /// the base writer needs no callbacks.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads a PumpConfig document back into objects. Each method that reads a class starts
            /// on that class's element, consumes it through its end tag and returns the built
            /// object. isNullable lets an xsi:nil element yield null, and checkType makes the
            /// method act on an xsi:type attribute. Names are compared against the id fields that
            /// InitIDs fills.
            /// </summary>
            public class XmlSerializationReaderPumpConfig : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Entry point called by Deserialize. MoveToContent skips the XML declaration,
                /// comments and whitespace to reach the root. A root element with another name or
                /// namespace throws. If no element is reached, for instance at end of input, the
                /// node goes to UnknownNode and null is returned.
                /// </summary>
                public object Read16_PumpConfig() {
                    object o = null;
                    Reader.MoveToContent();
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((Reader.LocalName == id1_PumpConfig) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // checkType true lets an xsi:type on the root be checked. isNullable
                            // false means xsi:nil on the root is not turned into a null result.
                            o = this.Read15_PumpConfig(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, @":PumpConfig");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Builds one PumpConfig from the current element, accepting the schemaVersion
                /// attribute and the twenty-two child element names listed in the UnknownNode
                /// message.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.PumpConfig Read15_PumpConfig(bool isNullable, bool checkType) {
                    // The xsi:type attribute is read only when checkType is set. Without it,
                    // xsiType stays null and the type test below is skipped.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull looks for xsi:nil; it is consulted only when the caller allows a
                    // null result.
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != id2_Item) 
                                    || (xsiType.Namespace != id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // The type check runs before this return, so an element marked nil but
                    // carrying a wrong xsi:type still throws rather than quietly yielding null.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.PumpConfig o = new global::Agilent.LCDrivers.Pump.Serializer.PumpConfig();
                    // Both list members are given empty lists before any child is read, so the
                    // loop has something to append to. After an empty element, or one with no
                    // DiagTraceProperties children, the list is empty rather than null.
                    if ((((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DiagTraceProperties == null)) {
                        ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DiagTraceProperties = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a1 = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DiagTraceProperties;
                    if ((o.AvailableSamplerPartner == null)) {
                        o.AvailableSamplerPartner = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType> a20 = o.AvailableSamplerPartner;
                    // One flag per member slot, twenty-three in all. Indexes 4 and 18 belong to
                    // the two lists, which may repeat and so are never set, and index 5 is the
                    // schemaVersion attribute. A flag set on the first occurrence makes a repeat
                    // fall through to UnknownNode: with two DisplayName children, the first value
                    // is kept.
                    bool[] paramsRead = new bool[23];
                    // Walks the attributes of the PumpConfig element. schemaVersion is stored,
                    // namespace declarations are passed over, and every other attribute is
                    // reported through UnknownNode with schemaVersion named as the expected one.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[5] && ((Reader.LocalName == id3_schemaVersion) && (Reader.NamespaceURI == id2_Item))) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).schemaVersion = Reader.Value;
                            paramsRead[5] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // The attribute walk leaves the reader on the last attribute. Moving back to
                    // the element is needed before IsEmptyElement and ReadStartElement can see the
                    // element itself.
                    Reader.MoveToElement();
                    // A self-closing element such as <PumpConfig schemaVersion="2"/> has no end
                    // tag to consume. Skip moves past it, and the object returns with only the
                    // attribute and the two empty lists set.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // ReadStartElement consumes the start tag. MoveToContent then skips whitespace
                    // and comments, so the loop sees child elements, other content or the closing
                    // tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // These two counters feed CheckReaderCount at the bottom of the loop,
                    // recording how far the reader had advanced when the loop began.
                    int whileIterations13 = 0;
                    int readerCount13 = ReaderCount;
                    // The loop stops at PumpConfig's own end tag, since each child is consumed
                    // whole, or at end of input, where NodeType is None.
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each branch matches both the local name and the namespace.
                            // ReadElementString then returns the element's text and moves past its
                            // end tag, so the loop continues at the next sibling.
                            if (!paramsRead[0] && ((Reader.LocalName == id4_DisplayName) && (Reader.NamespaceURI == id2_Item))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).DisplayName = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((Reader.LocalName == id5_SerialNumber) && (Reader.NamespaceURI == id2_Item))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((Reader.LocalName == id6_ModuleType) && (Reader.NamespaceURI == id2_Item))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).ModuleType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((Reader.LocalName == id7_ModuleDisplayType) && (Reader.NamespaceURI == id2_Item))) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)(o)).ModuleDisplayType = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((Reader.LocalName == id8_DiagTraceProperties) 
                                        && (Reader.NamespaceURI == id2_Item))) {
                                if ((a1 == null)) Reader.Skip();
                                else a1.Add(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)this.Read2_DiagTraceProperty(false, true)));
                            }
                            else if (!paramsRead[6] && ((Reader.LocalName == id9_ConnectionInfo) && (Reader.NamespaceURI == id2_Item))) {
                                // The nested element is read in full by Read5, which leaves the
                                // reader after its end tag, just as ReadElementString does for the
                                // text members.
                                o.ConnectionInfo = ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)this.Read5_ConnectionInfoType(false, true));
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((Reader.LocalName == id10_FirmwareRevision) && (Reader.NamespaceURI == id2_Item))) {
                                o.FirmwareRevision = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((Reader.LocalName == id11_FirmwareRevisionOfHostedModule) && (Reader.NamespaceURI == id2_Item))) {
                                o.FirmwareRevisionOfHostedModule = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((Reader.LocalName == id12_Item) && (Reader.NamespaceURI == id2_Item))) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0, with
                                // surrounding whitespace. Other text, such as True or yes, throws
                                // a FormatException, which ends the whole read.
                                o.IsExternalContactsBoardInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((Reader.LocalName == id13_IsSealWashInstalled) && (Reader.NamespaceURI == id2_Item))) {
                                o.IsSealWashInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((Reader.LocalName == id14_Item) && (Reader.NamespaceURI == id2_Item))) {
                                o.IsSolventSelectionValveInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((Reader.LocalName == id15_IsFlowSensorInstalled) && (Reader.NamespaceURI == id2_Item))) {
                                o.IsFlowSensorInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((Reader.LocalName == id16_FlowSensorVersion) && (Reader.NamespaceURI == id2_Item))) {
                                // The element text must spell a FlowSensorEnum member name
                                // exactly. Anything else throws from Read7 and aborts the read.
                                o.FlowSensorVersion = this.Read7_FlowSensorEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((Reader.LocalName == id17_PressureUnit) && (Reader.NamespaceURI == id2_Item))) {
                                o.PressureUnit = this.Read8_PumpConfigPressureUnit(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((Reader.LocalName == id18_MixerVolume) && (Reader.NamespaceURI == id2_Item))) {
                                // The presence of the element is what sets MixerVolumeSpecified,
                                // matching the writer, which emits it only when the flag is set.
                                // For example, <MixerVolume>0.35</MixerVolume> gives a flag of
                                // true and a value of 0.35. Without the element, both are left as
                                // the constructor made them.
                                o.MixerVolumeSpecified = true;
                                o.MixerVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((Reader.LocalName == id19_FilterVolume) && (Reader.NamespaceURI == id2_Item))) {
                                o.FilterVolumeSpecified = true;
                                o.FilterVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && ((Reader.LocalName == id20_LinkedSampler) && (Reader.NamespaceURI == id2_Item))) {
                                // Read10 is called with checkType true, so an element carrying
                                // xsi:type=LCSelectedDeviceType yields that subtype, stored
                                // through the base-typed member.
                                o.LinkedSampler = ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)this.Read10_LCDeviceType(false, true));
                                paramsRead[17] = true;
                            }
                            else if (((Reader.LocalName == id21_AvailableSamplerPartner) 
                                        && (Reader.NamespaceURI == id2_Item))) {
                                if ((a20 == null)) Reader.Skip();
                                else a20.Add(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)this.Read10_LCDeviceType(false, true)));
                            }
                            else if (!paramsRead[19] && ((Reader.LocalName == id22_FastCompositionChange) && (Reader.NamespaceURI == id2_Item))) {
                                o.FastCompositionChange = ((global::Agilent.LCDrivers.Pump.Serializer.FastCompositionChangeType)this.Read11_FastCompositionChangeType(false, true));
                                paramsRead[19] = true;
                            }
                            else if (!paramsRead[20] && ((Reader.LocalName == id23_IsEmulationModeEnabled) && (Reader.NamespaceURI == id2_Item))) {
                                // The element's presence sets IsEmulationModeEnabledSpecified, so
                                // a document that leaves it out reads back with the flag unchanged
                                // from a new PumpConfig.
                                o.IsEmulationModeEnabledSpecified = true;
                                o.IsEmulationModeEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[20] = true;
                            }
                            else if (!paramsRead[21] && ((Reader.LocalName == id24_InstalledMixer) && (Reader.NamespaceURI == id2_Item))) {
                                o.InstalledMixer = ((global::Agilent.LCDrivers.Pump.Serializer.InstalledMixerType)this.Read13_InstalledMixerType(false, true));
                                paramsRead[21] = true;
                            }
                            else if (!paramsRead[22] && ((Reader.LocalName == id25_EmulationTargetSampler) && (Reader.NamespaceURI == id2_Item))) {
                                o.EmulationTargetSampler = this.Read14_EmulationTargetSamplerType(false, true);
                                paramsRead[22] = true;
                            }
                            else {
                                UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsExternalContactsBoardInstalled, :IsSealWashInstalled, :IsSolventSelectionValveInstalled, :IsFlowSensorInstalled, :FlowSensorVersion, :PressureUnit, :MixerVolume, :FilterVolume, :LinkedSampler, :AvailableSamplerPartner, :FastCompositionChange, :IsEmulationModeEnabled, :InstalledMixer, :EmulationTargetSampler");
                            }
                        }
                        else {
                            // Non-element content inside PumpConfig, such as stray text, is also
                            // reported and skipped rather than stored.
                            UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsExternalContactsBoardInstalled, :IsSealWashInstalled, :IsSolventSelectionValveInstalled, :IsFlowSensorInstalled, :FlowSensorVersion, :PressureUnit, :MixerVolume, :FilterVolume, :LinkedSampler, :AvailableSamplerPartner, :FastCompositionChange, :IsEmulationModeEnabled, :InstalledMixer, :EmulationTargetSampler");
                        }
                        // CheckReaderCount lets the base reader notice a pass through the loop
                        // that left the reader where it was, instead of looping forever on the
                        // same node.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    // Consumes PumpConfig's end tag, leaving the reader just after the element,
                    // where the caller expects it.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds the emulation target from its element. It expects no attributes; any
                /// attribute other than a namespace declaration is reported through UnknownNode,
                /// with no list of expected names.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.EmulationTargetSamplerType Read14_EmulationTargetSamplerType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        // When an xsi:type is present, only EmulationTargetSamplerType in the
                        // expected namespace is accepted; any other value throws.
                        if (((xsiType.Name != id26_EmulationTargetSamplerType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.EmulationTargetSamplerType o = new global::Agilent.LCDrivers.Pump.Serializer.EmulationTargetSamplerType();
                    // Three flags, one each for Type, Syringe and Seat, so a repeated child is
                    // reported and the first value is kept.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing element returns a new object with every member at its
                    // constructed value.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations14 = 0;
                    int readerCount14 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((Reader.LocalName == id27_Type) && (Reader.NamespaceURI == id2_Item))) {
                                o.Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((Reader.LocalName == id28_Syringe) && (Reader.NamespaceURI == id2_Item))) {
                                o.Syringe = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((Reader.LocalName == id29_Seat) && (Reader.NamespaceURI == id2_Item))) {
                                o.Seat = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Type, :Syringe, :Seat");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Type, :Syringe, :Seat");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds the installed-mixer part. The two children may appear in either order,
                /// each at most once.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.InstalledMixerType Read13_InstalledMixerType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != id30_InstalledMixerType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.InstalledMixerType o = new global::Agilent.LCDrivers.Pump.Serializer.InstalledMixerType();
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
                    int whileIterations15 = 0;
                    int readerCount15 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((Reader.LocalName == id31_MixerType) && (Reader.NamespaceURI == id2_Item))) {
                                // The MixerType text goes through Read12, so only the eight member
                                // names are accepted; any other text aborts the read.
                                o.MixerType = this.Read12_MixerTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((Reader.LocalName == id32_CustomMixer) && (Reader.NamespaceURI == id2_Item))) {
                                o.CustomMixer = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":MixerType, :CustomMixer");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":MixerType, :CustomMixer");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write12. The comparison is exact and case-sensitive, so StdJetWeaver
                /// is accepted but stdjetweaver throws an unknown-constant exception naming
                /// MixerTypeEnum.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum Read12_MixerTypeEnum(string s) {
                    switch (s) {
                        case @"None": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.None;
                        case @"StdJetWeaver": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.StdJetWeaver;
                        case @"TFAJetWeaver": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.TFAJetWeaver;
                        case @"CustomMixer": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.CustomMixer;
                        case @"NoMixerInstalled": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.NoMixerInstalled;
                        case @"V380JetWeaver": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.V380JetWeaver;
                        case @"AnyMixer": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.AnyMixer;
                        case @"UseNoMixer": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.UseNoMixer;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum));
                    }
                }
                
                /// <summary>
                /// Builds the fast-composition-change settings from up to three children. A child
                /// that is missing leaves its member at the constructed value.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.FastCompositionChangeType Read11_FastCompositionChangeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != id33_FastCompositionChangeType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.FastCompositionChangeType o = new global::Agilent.LCDrivers.Pump.Serializer.FastCompositionChangeType();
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
                    int whileIterations16 = 0;
                    int readerCount16 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((Reader.LocalName == id34_FastCompositionChangeEnabled) && (Reader.NamespaceURI == id2_Item))) {
                                // ToBoolean accepts 1 and 0 as well as true and false, so either
                                // spelling enables or disables the setting.
                                o.FastCompositionChangeEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((Reader.LocalName == id35_FlushTime) && (Reader.NamespaceURI == id2_Item))) {
                                o.FlushTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((Reader.LocalName == id36_CondTime) && (Reader.NamespaceURI == id2_Item))) {
                                o.CondTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":FastCompositionChangeEnabled, :FlushTime, :CondTime");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":FastCompositionChangeEnabled, :FlushTime, :CondTime");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations16, ref readerCount16);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds a device reference, returning either LCDeviceType or its subtype
                /// LCSelectedDeviceType, depending on the element's xsi:type.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType Read10_LCDeviceType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != id37_LCDeviceType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            // xsi:type=LCSelectedDeviceType hands the whole element to Read9.
                            // checkType is false there because the type is already settled, and
                            // isNullable is passed on unchanged. Any other xsi:type throws.
                            if (((xsiType.Name == id38_LCSelectedDeviceType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType)this.Read9_LCSelectedDeviceType(isNullable, false));
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    // With no xsi:type, or with xsi:type=LCDeviceType, the base shape is built,
                    // and an IsSelected child would be reported as unknown and skipped.
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType();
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
                    int whileIterations17 = 0;
                    int readerCount17 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // The name fields used here, id6_ModuleType and id5_SerialNumber, are
                            // the same ones PumpConfig's own members use. The namespace check plus
                            // the element nesting tell the two apart.
                            if (!paramsRead[0] && ((Reader.LocalName == id6_ModuleType) && (Reader.NamespaceURI == id2_Item))) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((Reader.LocalName == id5_SerialNumber) && (Reader.NamespaceURI == id2_Item))) {
                                o.SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ModuleType, :SerialNumber");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ModuleType, :SerialNumber");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Builds the selected-device subtype: the base device's two children plus
                /// IsSelected, each taken at most once.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType Read9_LCSelectedDeviceType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != id38_LCSelectedDeviceType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType();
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
                    int whileIterations18 = 0;
                    int readerCount18 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((Reader.LocalName == id6_ModuleType) && (Reader.NamespaceURI == id2_Item))) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((Reader.LocalName == id5_SerialNumber) && (Reader.NamespaceURI == id2_Item))) {
                                o.SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((Reader.LocalName == id39_IsSelected) && (Reader.NamespaceURI == id2_Item))) {
                                // A missing IsSelected child leaves the flag at the constructed
                                // value rather than failing the read.
                                o.IsSelected = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ModuleType, :SerialNumber, :IsSelected");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ModuleType, :SerialNumber, :IsSelected");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations18, ref readerCount18);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write8. Exact, case-sensitive match on the member names, so Unit_bar
                /// or bar throws an unknown-constant exception.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit Read8_PumpConfigPressureUnit(string s) {
                    switch (s) {
                        case @"Unit_Bar": return global::Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_Bar;
                        case @"Unit_Psi": return global::Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_Psi;
                        case @"Unit_MPa": return global::Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit.Unit_MPa;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpConfigPressureUnit));
                    }
                }
                
                /// <summary>
                /// Reverse of Write7; only the three declared member names are accepted.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum Read7_FlowSensorEnum(string s) {
                    switch (s) {
                        case @"FS1_20microl": return global::Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS1_20microl;
                        case @"FS2_100microl": return global::Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS2_100microl;
                        case @"FS3_4microl": return global::Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum.FS3_4microl;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.FlowSensorEnum));
                    }
                }
                
                /// <summary>
                /// Builds the connection details. Hostname and IPAddress are both read if present,
                /// whichever ConnectionType the document names.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType Read5_ConnectionInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != id40_ConnectionInfoType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType();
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
                    int whileIterations19 = 0;
                    int readerCount19 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((Reader.LocalName == id41_ConnectionType) && (Reader.NamespaceURI == id2_Item))) {
                                // ConnectionType text must be one of the two member names handled
                                // by Read4.
                                o.ConnectionType = this.Read4_ConnectionTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((Reader.LocalName == id42_Hostname) && (Reader.NamespaceURI == id2_Item))) {
                                o.Hostname = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((Reader.LocalName == id43_IPAddress) && (Reader.NamespaceURI == id2_Item))) {
                                o.IPAddress = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ConnectionType, :Hostname, :IPAddress");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ConnectionType, :Hostname, :IPAddress");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations19, ref readerCount19);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write4; any other text throws an unknown-constant exception naming
                /// ConnectionTypeEnum.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read4_ConnectionTypeEnum(string s) {
                    switch (s) {
                        case @"ConnectionType_Hostname": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
                        case @"ConnectionType_IPAddress": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum));
                    }
                }
                
                /// <summary>
                /// Builds one diagnostic trace entry from up to four children. Read15 calls it once
                /// for each DiagTraceProperties element.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty Read2_DiagTraceProperty(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (((checkType) 
                                && (!(xsiType == null)))) {
                        if (((xsiType.Name != id44_DiagTraceProperty) 
                                    || (xsiType.Namespace != id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty();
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
                    int whileIterations20 = 0;
                    int readerCount20 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((Reader.LocalName == id45_RawdataChannel) && (Reader.NamespaceURI == id2_Item))) {
                                // XmlConvert.ToInt32 parses invariant integers: 12 gives 12, while
                                // 3000000000 overflows Int32 and throws, ending the read.
                                o.RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((Reader.LocalName == id46_TraceName) && (Reader.NamespaceURI == id2_Item))) {
                                o.TraceName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((Reader.LocalName == id47_YAxisMultiplier) && (Reader.NamespaceURI == id2_Item))) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((Reader.LocalName == id48_SampleInterval) && (Reader.NamespaceURI == id2_Item))) {
                                o.SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations20, ref readerCount20);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Empty for the same reason as in the writer: every read method is called
                /// directly, so no callbacks are registered.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Each field holds one element, attribute or type name, added to the reader's name
                /// table by InitIDs. They are null until then, so no Read method may run before
                /// InitIDs.
                /// </summary>
                string id42_Hostname;
                string id40_ConnectionInfoType;
                string id8_DiagTraceProperties;
                string id37_LCDeviceType;
                string id46_TraceName;
                string id24_InstalledMixer;
                string id41_ConnectionType;
                string id28_Syringe;
                string id10_FirmwareRevision;
                string id16_FlowSensorVersion;
                string id3_schemaVersion;
                string id23_IsEmulationModeEnabled;
                string id39_IsSelected;
                string id27_Type;
                string id22_FastCompositionChange;
                string id9_ConnectionInfo;
                string id44_DiagTraceProperty;
                string id18_MixerVolume;
                string id47_YAxisMultiplier;
                string id38_LCSelectedDeviceType;
                string id25_EmulationTargetSampler;
                string id33_FastCompositionChangeType;
                string id20_LinkedSampler;
                string id2_Item;
                string id48_SampleInterval;
                string id31_MixerType;
                string id11_FirmwareRevisionOfHostedModule;
                string id12_Item;
                string id43_IPAddress;
                string id7_ModuleDisplayType;
                string id13_IsSealWashInstalled;
                string id36_CondTime;
                string id26_EmulationTargetSamplerType;
                string id1_PumpConfig;
                string id4_DisplayName;
                string id32_CustomMixer;
                string id17_PressureUnit;
                string id35_FlushTime;
                string id29_Seat;
                string id45_RawdataChannel;
                string id5_SerialNumber;
                string id34_FastCompositionChangeEnabled;
                string id19_FilterVolume;
                string id30_InstalledMixerType;
                string id6_ModuleType;
                string id15_IsFlowSensorInstalled;
                string id14_Item;
                string id21_AvailableSamplerPartner;
                
                /// <summary>
                /// Adds every name this reader compares against to the reader's name table and
                /// keeps the returned string in the matching field. The base reader calls this
                /// during its setup, before Read16_PumpConfig runs.
                /// </summary>
                protected override void InitIDs() {
                    id42_Hostname = Reader.NameTable.Add(@"Hostname");
                    id40_ConnectionInfoType = Reader.NameTable.Add(@"ConnectionInfoType");
                    id8_DiagTraceProperties = Reader.NameTable.Add(@"DiagTraceProperties");
                    id37_LCDeviceType = Reader.NameTable.Add(@"LCDeviceType");
                    id46_TraceName = Reader.NameTable.Add(@"TraceName");
                    id24_InstalledMixer = Reader.NameTable.Add(@"InstalledMixer");
                    id41_ConnectionType = Reader.NameTable.Add(@"ConnectionType");
                    id28_Syringe = Reader.NameTable.Add(@"Syringe");
                    id10_FirmwareRevision = Reader.NameTable.Add(@"FirmwareRevision");
                    id16_FlowSensorVersion = Reader.NameTable.Add(@"FlowSensorVersion");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id23_IsEmulationModeEnabled = Reader.NameTable.Add(@"IsEmulationModeEnabled");
                    id39_IsSelected = Reader.NameTable.Add(@"IsSelected");
                    id27_Type = Reader.NameTable.Add(@"Type");
                    id22_FastCompositionChange = Reader.NameTable.Add(@"FastCompositionChange");
                    id9_ConnectionInfo = Reader.NameTable.Add(@"ConnectionInfo");
                    id44_DiagTraceProperty = Reader.NameTable.Add(@"DiagTraceProperty");
                    id18_MixerVolume = Reader.NameTable.Add(@"MixerVolume");
                    id47_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id38_LCSelectedDeviceType = Reader.NameTable.Add(@"LCSelectedDeviceType");
                    id25_EmulationTargetSampler = Reader.NameTable.Add(@"EmulationTargetSampler");
                    id33_FastCompositionChangeType = Reader.NameTable.Add(@"FastCompositionChangeType");
                    id20_LinkedSampler = Reader.NameTable.Add(@"LinkedSampler");
                    id2_Item = Reader.NameTable.Add(@"");
                    id48_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id31_MixerType = Reader.NameTable.Add(@"MixerType");
                    id11_FirmwareRevisionOfHostedModule = Reader.NameTable.Add(@"FirmwareRevisionOfHostedModule");
                    id12_Item = Reader.NameTable.Add(@"IsExternalContactsBoardInstalled");
                    id43_IPAddress = Reader.NameTable.Add(@"IPAddress");
                    id7_ModuleDisplayType = Reader.NameTable.Add(@"ModuleDisplayType");
                    id13_IsSealWashInstalled = Reader.NameTable.Add(@"IsSealWashInstalled");
                    id36_CondTime = Reader.NameTable.Add(@"CondTime");
                    id26_EmulationTargetSamplerType = Reader.NameTable.Add(@"EmulationTargetSamplerType");
                    id1_PumpConfig = Reader.NameTable.Add(@"PumpConfig");
                    id4_DisplayName = Reader.NameTable.Add(@"DisplayName");
                    id32_CustomMixer = Reader.NameTable.Add(@"CustomMixer");
                    id17_PressureUnit = Reader.NameTable.Add(@"PressureUnit");
                    id35_FlushTime = Reader.NameTable.Add(@"FlushTime");
                    id29_Seat = Reader.NameTable.Add(@"Seat");
                    id45_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id5_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    id34_FastCompositionChangeEnabled = Reader.NameTable.Add(@"FastCompositionChangeEnabled");
                    id19_FilterVolume = Reader.NameTable.Add(@"FilterVolume");
                    id30_InstalledMixerType = Reader.NameTable.Add(@"InstalledMixerType");
                    id6_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id15_IsFlowSensorInstalled = Reader.NameTable.Add(@"IsFlowSensorInstalled");
                    id14_Item = Reader.NameTable.Add(@"IsSolventSelectionValveInstalled");
                    id21_AvailableSamplerPartner = Reader.NameTable.Add(@"AvailableSamplerPartner");
                }
            }
            
            /// <summary>
            /// Ties the base XmlSerializer to the PumpConfig reader and writer: each call to these
            /// overrides returns a new instance, so no name fields or write-tracking state carry
            /// over from one document to the next.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderPumpConfig();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterPumpConfig();
                }
            }
            
            /// <summary>
            /// The concrete serializer returned by Create and by XmlSerializerContract. It adds
            /// only the root-name test and the two casts to the PumpConfig-specific reader and
            /// writer.
            /// </summary>
            public sealed class PumpConfigSerializer : XmlSerializer1 {
                /// <summary>
                /// IsStartElement first moves past non-content nodes and then tests for a
                /// PumpConfig start tag in the same namespace that Read16 requires, so a true
                /// result means Deserialize will at least accept the root element.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"PumpConfig", @"");
                }
                
                /// <summary>
                /// The cast holds because the base class passes in the writer that CreateWriter
                /// built, which is always XmlSerializationWriterPumpConfig.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterPumpConfig)writer).Write16_PumpConfig(objectToSerialize);
                }
                
                /// <summary>
                /// The returned object is a PumpConfig, or null when Read16 finds no root element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderPumpConfig)reader).Read16_PumpConfig();
                }
            }
            
            /// <summary>
            /// Describes the same reader, writer and serializer to the XmlSerializer infrastructure
            /// through lookup tables keyed by one fixed string that names PumpConfig.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Like Writer below, this property builds a new object on every get, so two
                /// callers never share one.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderPumpConfig(); } }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterPumpConfig(); } }
                
                /// <summary>
                /// Built on first use and then reused. The table maps the PumpConfig key to the
                /// name of the reader's entry method.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods { get {
                        if ((readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Pump.Serializer.PumpConfig:::False:"] = @"Read16_PumpConfig";
                            // The second null test keeps a table that another call stored in the
                            // meantime rather than replacing it. Both tables would hold the same
                            // single entry either way.
                            if ((readMethods == null)) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                
                /// <summary>
                /// Same lazy pattern as ReadMethods, mapping the same key to the writer's entry
                /// method name.
                /// </summary>
                public override global::System.Collections.Hashtable WriteMethods { get {
                        if ((writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Pump.Serializer.PumpConfig:::False:"] = @"Write16_PumpConfig";
                            if ((writeMethods == null)) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                
                /// <summary>
                /// Maps the PumpConfig key to one serializer instance, created when the table is
                /// first built and then shared by every lookup through this contract object.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers { get {
                        if ((typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.Pump.Serializer.PumpConfig:::False:", new PumpConfigSerializer());
                            if ((typedSerializers == null)) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only the exact PumpConfig type is reported as serializable; a subclass gets
                /// false, matching the exact-type checks in the writer.
                /// </summary>
                public override global::System.Boolean CanSerialize(global::System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpConfig))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for PumpConfig and null for any other type, including
                /// subclasses, so callers must be ready for a null result.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpConfig))) {
                        return new PumpConfigSerializer();
                    }
                    return null;
                }

                #pragma warning disable 169
                /// <summary>
                /// Backing fields for the three lazily built tables. Each starts null and is set
                /// once by the first get of its property.
                /// </summary>
                private global::System.Collections.Hashtable readMethods;
                
                private global::System.Collections.Hashtable writeMethods;
                
                private global::System.Collections.Hashtable typedSerializers;
                #pragma warning restore 169
            }
        }
    }
}

#pragma warning restore 1591
