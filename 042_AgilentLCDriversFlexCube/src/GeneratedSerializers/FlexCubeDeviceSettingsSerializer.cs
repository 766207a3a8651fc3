/*
 * Converts a FlexCubeDeviceSettings object graph to and from XML through subclasses of the
 * XmlSerializer reader and writer infrastructure. Create hands out a
 * FlexCubeDeviceSettingsSerializer. Its Serialize and Deserialize cast the writer and reader that
 * XmlSerializer1 builds, then call the top-level Write18 and Read18 methods. Each nested settings
 * type has one Write and one Read method, and these recurse down the tree: device settings,
 * automatic turn-on, two valves with their pressure and position cluster partners, and the pump
 * with its timed and volume runs. Enum values map to and from fixed strings through paired switch
 * methods. The reader compares names by reference, so it depends on InitIDs having atomized every
 * element name into the reader's NameTable first.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using System.Collections.Generic;
using Agilent.LCDrivers.FlexCube.Serializer;

namespace GeneratedSerializers
{
    /// <summary>
    /// Static entry point. Callers get a ready serializer for FlexCubeDeviceSettings from here
    /// instead of building one from the type through reflection.
    /// </summary>
    public static class FlexCubeDeviceSettingsSerializer
    {
        /// <summary>
        /// Returns a new FlexCubeDeviceSettingsSerializer instance on every call. Each
        /// XmlSerializer.Serialize or Deserialize call then gets a fresh writer or reader from
        /// CreateWriter or CreateReader, so callers share no per-document state between calls.
        /// </summary>
        public static XmlSerializer Create()
        {
            // The fully qualified name is needed because the outer static class and the nested
            // sealed class have the same simple name.
            return new Content.FlexCubeDeviceSettingsSerializer();
        }

        /// <summary>
        /// Holds the writer, the reader, the abstract base serializer, the concrete serializer and
        /// the implementation contract. Everything in it is reached through Create or through the
        /// contract's lookup tables.
        /// </summary>
        static class Content
        {
            /// <summary>
            /// Emits the XML for one FlexCubeDeviceSettings tree. Each WriteN method writes one
            /// element type, then calls the next method down for every complex child, so output
            /// order follows call order inside each method.
            /// </summary>
            public class XmlSerializationWriterFlexCubeDeviceSettings : System.Xml.Serialization.XmlSerializationWriter
            {
                /// <summary>
                /// Top-level write called from FlexCubeDeviceSettingsSerializer.Serialize. A null
                /// argument still produces a document: an empty FlexCubeDeviceSettings element with
                /// no children. A non-null argument is cast to FlexCubeDeviceSettings, so passing
                /// any other type throws InvalidCastException before any element is written.
                /// </summary>
                public void Write18_FlexCubeDeviceSettings(object o)
                {
                    // Opens the document before either branch runs, so the empty-tag result for
                    // null is also a complete document.
                    WriteStartDocument();
                    if (o == null)
                    {
                        WriteEmptyTag(@"FlexCubeDeviceSettings", @"");
                        return;
                    }
                    // Marks the next element as the document root. The base writer uses this when
                    // it decides where namespace declarations go.
                    TopLevelElement();
                    // isNullable and needType are both false here. A null root cannot reach this
                    // call because of the check above, and no xsi:type attribute is written on the
                    // root.
                    Write17_FlexCubeDeviceSettings(@"FlexCubeDeviceSettings", @"", ((global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings)o), false, false);
                }

                /// <summary>
                /// Writes the root element and its five children in a fixed order: AutomaticTurnOn,
                /// LightOn, ValveLeft, ValveRight, Pump. The reader accepts these in any order, but
                /// a schema-ordered consumer would see exactly this sequence.
                /// </summary>
                void Write17_FlexCubeDeviceSettings(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings o, bool isNullable, bool needType)
                {
                    // With isNullable false, a null object leaves no trace in the output. Every
                    // nested call in this writer passes false, so a null child property simply
                    // drops its element instead of writing xsi:nil.
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // Only the exact declared type is accepted. A subclass instance fails the
                    // equality test and CreateUnknownTypeException is thrown, because this writer
                    // has no code for extra members a derived type might carry.
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings))) throw CreateUnknownTypeException(o);
                    }

                    // The object is passed along with the name, so the base writer can associate
                    // the element with the instance it writes.
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    // AutomaticTurnOn is typed in a different namespace from the rest of the
                    // settings. The cast only restates the declared property type and changes
                    // nothing at run time.
                    Write2_AutomaticTurnOnType(@"AutomaticTurnOn", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)o.AutomaticTurnOn), false, false);
                    // WriteElementStringRaw puts the text in as given. XmlConvert.ToString on a
                    // Boolean yields lowercase true or false, which contain nothing that needs
                    // escaping.
                    WriteElementStringRaw(@"LightOn", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.LightOn)));
                    // Both valves share Write10_ValveSettingsType and differ only in element name.
                    // ValveLeft and ValveRight can therefore only be told apart by name when read
                    // back.
                    Write10_ValveSettingsType(@"ValveLeft", @"", ((global::Agilent.LCDrivers.FlexCube.Serializer.ValveSettingsType)o.ValveLeft), false, false);
                    Write10_ValveSettingsType(@"ValveRight", @"", ((global::Agilent.LCDrivers.FlexCube.Serializer.ValveSettingsType)o.ValveRight), false, false);
                    // The pump subtree is written last. Anything appended after this call will
                    // come after the whole pump element.
                    Write16_PumpSettingsType(@"Pump", @"", ((global::Agilent.LCDrivers.FlexCube.Serializer.PumpSettingsType)o.Pump), false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the pump settings. Children always appear in this order: PumpSwitchState,
                /// Execution, PumpOnForTime, PumpOnForVolume, an optional Flow, PumpActualState,
                /// AutoInitialize, SetSettingsAllowed, an optional SolventChannelA and an optional
                /// SolventChannelB.
                /// </summary>
                void Write16_PumpSettingsType(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.PumpSettingsType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.PumpSettingsType))) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PumpSettingsType", @"");
                    // The enum is turned into its string by Write11_PumpSwitchStateEnum. An
                    // undefined numeric value throws there, which aborts the whole serialization
                    // partway through the document.
                    WriteElementString(@"PumpSwitchState", @"", Write11_PumpSwitchStateEnum(((global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum)o.PumpSwitchState)));
                    WriteElementString(@"Execution", @"", Write12_PumpExecutionEnum(((global::Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum)o.Execution)));
                    // Both run-mode blocks are written whatever Execution holds. A null block is
                    // simply left out.
                    Write13_PumpOnForTimeSettingsType(@"PumpOnForTime", @"", ((global::Agilent.LCDrivers.FlexCube.Serializer.PumpOnForTimeSettingsType)o.PumpOnForTime), false, false);
                    Write14_PumpOnForVolumeSettingsType(@"PumpOnForVolume", @"", ((global::Agilent.LCDrivers.FlexCube.Serializer.PumpOnForVolumeSettingsType)o.PumpOnForVolume), false, false);
                    // Flow is written only when FlowSpecified is true. For example, Flow 1.5 with
                    // FlowSpecified false produces no Flow element, so a round trip through the
                    // reader gives FlowSpecified false and Flow at its default value.
                    if (((global::System.Boolean)o.FlowSpecified))
                    {
                        WriteElementStringRaw(@"Flow", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.Flow)));
                    }
                    // PumpActualState uses the same enum and the same converter as
                    // PumpSwitchState, so it accepts the same five values.
                    WriteElementString(@"PumpActualState", @"", Write11_PumpSwitchStateEnum(((global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum)o.PumpActualState)));
                    // AutoInitialize and SetSettingsAllowed are plain booleans with no Specified
                    // flag, so both are always written, even when false.
                    WriteElementStringRaw(@"AutoInitialize", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.AutoInitialize)));
                    WriteElementStringRaw(@"SetSettingsAllowed", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.SetSettingsAllowed)));
                    // Each solvent channel has its own Specified flag. Either one, both or neither
                    // may appear.
                    if (((global::System.Boolean)o.SolventChannelASpecified))
                    {
                        WriteElementString(@"SolventChannelA", @"", Write15_Item(((global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettingsSolventChannelEnum)o.SolventChannelA)));
                    }
                    if (((global::System.Boolean)o.SolventChannelBSpecified))
                    {
                        WriteElementString(@"SolventChannelB", @"", Write15_Item(((global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettingsSolventChannelEnum)o.SolventChannelB)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps the solvent-channel enum to its XML text. Only Position1 and Position2 are
                /// defined, and Read15_Item accepts exactly the same two strings.
                /// </summary>
                string Write15_Item(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettingsSolventChannelEnum v)
                {
                    // s stays null only on a path that throws, so every normal return carries one
                    // of the listed strings.
                    string s = null;
                    switch (v)
                    {
                        case global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettingsSolventChannelEnum.Position1: s = @"Position1"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettingsSolventChannelEnum.Position2: s = @"Position2"; break;
                        // An out-of-range value, for example 3 cast to the enum, is widened to
                        // Int64 and formatted with the invariant culture. The exception therefore
                        // names "3" and the full enum type name, independent of the thread
                        // culture.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettingsSolventChannelEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Maps each of the five pump states to text equal to its member name.
                /// Read11_PumpSwitchStateEnum must keep the same set, or a written value could fail
                /// to read back.
                /// </summary>
                string Write11_PumpSwitchStateEnum(global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                        case global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.On: s = @"On"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Off: s = @"Off"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Initializing: s = @"Initializing"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Busy: s = @"Busy"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Locked: s = @"Locked"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a PumpOnForVolume element holding just its Volume as an XML double.
                /// </summary>
                void Write14_PumpOnForVolumeSettingsType(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.PumpOnForVolumeSettingsType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.PumpOnForVolumeSettingsType))) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PumpOnForVolumeSettingsType", @"");
                    // Volume has no Specified flag, so it is always written. A volume of 0 appears
                    // as 0 instead of being left out.
                    WriteElementStringRaw(@"Volume", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.Volume)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a PumpOnForTime element holding just its OnTime value.
                /// </summary>
                void Write13_PumpOnForTimeSettingsType(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.PumpOnForTimeSettingsType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.PumpOnForTimeSettingsType))) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PumpOnForTimeSettingsType", @"");
                    // OnTime is written as a 32-bit integer. The reader parses it back with
                    // XmlConvert.ToInt32, which rejects values outside the Int32 range and
                    // fractional text.
                    WriteElementStringRaw(@"OnTime", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.OnTime)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps the pump execution mode to text. The second string is spelled exactly as
                /// its enum member, PumOnForTime, and Read12_PumpExecutionEnum matches that same
                /// spelling, so renaming either side alone breaks round trips.
                /// </summary>
                string Write12_PumpExecutionEnum(global::Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                        case global::Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum.None: s = @"None"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum.PumOnForTime: s = @"PumOnForTime"; break;
                        case global::Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum.PumpOnForVolume: s = @"PumpOnForVolume"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes one valve. The pressure partner comes before the position partner,
                /// followed by SetSettingsAllowed.
                /// </summary>
                void Write10_ValveSettingsType(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.ValveSettingsType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.ValveSettingsType))) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ValveSettingsType", @"");
                    // The pressure partner type belongs to the same namespace as AutomaticTurnOn.
                    // The position partner type sits with the device-specific types.
                    Write7_PressureClusterPartnerType(@"PressureClusterPartner", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType)o.PressureClusterPartner), false, false);
                    Write9_PositionClusterPartnerType(@"PositionClusterPartner", @"", ((global::Agilent.LCDrivers.FlexCube.Serializer.PositionClusterPartnerType)o.PositionClusterPartner), false, false);
                    WriteElementStringRaw(@"SetSettingsAllowed", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.SetSettingsAllowed)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the position partner. Each list entry becomes its own
                /// PossiblePositionClusterPartner element directly inside this element, with no
                /// wrapping collection element, followed by MissingPartners.
                /// </summary>
                void Write9_PositionClusterPartnerType(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.PositionClusterPartnerType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.PositionClusterPartnerType))) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PositionClusterPartnerType", @"");
                    {
                        // The property is cast to List of LCClusterPartnerType so the loop can
                        // index it. A list of zero items writes no partner elements at all.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.FlexCube.Serializer.LCClusterPartnerType> a = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.FlexCube.Serializer.LCClusterPartnerType>)((global::Agilent.LCDrivers.FlexCube.Serializer.PositionClusterPartnerType)o).PossiblePositionClusterPartner;
                        // A null list is treated the same as an empty one: nothing is written, and
                        // no error is raised.
                        if (a != null)
                        {
                            // Entries are written in list order. A null entry is skipped by the
                            // null check inside Write8_LCClusterPartnerType, so null items
                            // disappear and the list comes back shorter.
                            for (int ia = 0; ia < a.Count; ia++)
                            {
                                Write8_LCClusterPartnerType(@"PossiblePositionClusterPartner", @"", ((global::Agilent.LCDrivers.FlexCube.Serializer.LCClusterPartnerType)a[ia]), false, false);
                            }
                        }
                    }
                    // MissingPartners is written as escaped text. It comes after all partner
                    // entries.
                    WriteElementString(@"MissingPartners", @"", ((global::System.String)o.MissingPartners));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one position partner entry with two flags followed by two identifying
                /// strings.
                /// </summary>
                void Write8_LCClusterPartnerType(string n, string ns, global::Agilent.LCDrivers.FlexCube.Serializer.LCClusterPartnerType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.LCClusterPartnerType))) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"LCClusterPartnerType", @"");
                    // IsActive and IsSelected are always written as true or false, because bools
                    // carry no Specified flag here.
                    WriteElementStringRaw(@"IsActive", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.IsActive)));
                    WriteElementStringRaw(@"IsSelected", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.IsSelected)));
                    // Strings go through WriteElementString, so characters like less-than or
                    // ampersand are escaped.
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.ModuleType));
                    WriteElementString(@"SerialNumber", @"", ((global::System.String)o.SerialNumber));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a pressure partner: its Mode first, then each
                /// PossiblePressureClusterPartner entry as a repeated sibling element.
                /// </summary>
                void Write7_PressureClusterPartnerType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType))) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PressureClusterPartnerType", @"");
                    // Mode is converted by Write4_PressureClusterPartnerModeEnum. Only Off, Auto
                    // and UseSelected are accepted, and any other value throws.
                    WriteElementString(@"Mode", @"", Write4_PressureClusterPartnerModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum)o.Mode)));
                    {
                        // The loop below follows the same rules as the position partner list: a
                        // null or empty list writes nothing, and null entries are dropped.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType> a = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType>)((global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType)o).PossiblePressureClusterPartner;
                        if (a != null)
                        {
                            for (int ia = 0; ia < a.Count; ia++)
                            {
                                Write6_LCSelectedDeviceType(@"PossiblePressureClusterPartner", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one selected-device entry: ModuleType, SerialNumber, then IsSelected.
                /// </summary>
                void Write6_LCSelectedDeviceType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType))) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"LCSelectedDeviceType", @"");
                    // ModuleType and SerialNumber are read through a cast to LCDeviceType, while
                    // IsSelected is read directly from LCSelectedDeviceType. The reader assigns
                    // them through the same cast.
                    WriteElementString(@"ModuleType", @"", ((global::System.String)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)o).ModuleType));
                    WriteElementString(@"SerialNumber", @"", ((global::System.String)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)o).SerialNumber));
                    WriteElementStringRaw(@"IsSelected", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.IsSelected)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps the pressure partner mode to text equal to each member name. The reader's
                /// Read4_PressureClusterPartnerModeEnum must accept the same strings.
                /// </summary>
                string Write4_PressureClusterPartnerModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.Off: s = @"Off"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.Auto: s = @"Auto"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.UseSelected: s = @"UseSelected"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes the automatic turn-on block: a TurnOn flag and a DateTime.
                /// </summary>
                void Write2_AutomaticTurnOnType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType))) throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"AutomaticTurnOnType", @"");
                    WriteElementStringRaw(@"TurnOn", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.TurnOn)));
                    // FromDateTime formats the DateTime in the base writer's XML date-time format.
                    // ToDateTime in the reader parses that form back.
                    WriteElementStringRaw(@"DateTime", @"", FromDateTime(((global::System.DateTime)o.DateTime)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Nothing here is written by reference or through callbacks, so there is nothing
                /// to register.
                /// </summary>
                protected override void InitCallbacks()
                {
                }
            }

            /// <summary>
            /// Parses the XML produced by the writer back into a FlexCubeDeviceSettings graph. Each
            /// ReadN method consumes exactly one element, including its end tag, and leaves the
            /// reader on the next node. Unexpected attributes and elements are passed to
            /// UnknownNode instead of aborting.
            /// </summary>
            public class XmlSerializationReaderFlexCubeDeviceSettings : System.Xml.Serialization.XmlSerializationReader
            {
                /// <summary>
                /// Each field holds the NameTable instance of one element or type name. Because
                /// they come from Reader.NameTable, a name match can use reference equality on the
                /// string objects instead of comparing characters.
                /// </summary>
                string id19_PumpOnForVolumeSettingsType;
                string id9_PumpSwitchState;
                string id25_PositionClusterPartner;
                string id6_ValveRight;
                string id15_AutoInitialize;
                string id20_Volume;
                string id26_PositionClusterPartnerType;
                string id11_PumpOnForTime;
                string id21_PumpOnForTimeSettingsType;
                string id10_Execution;
                string id22_OnTime;
                string id24_PressureClusterPartner;
                string id8_PumpSettingsType;
                string id12_PumpOnForVolume;
                string id35_Mode;
                string id4_LightOn;
                string id37_LCSelectedDeviceType;
                string id34_PressureClusterPartnerType;
                string id23_ValveSettingsType;
                string id14_PumpActualState;
                /// <summary>
                /// id2_Item is compared against every element's NamespaceURI, and against the
                /// xsi:type namespace. It is filled from the empty string in InitIDs.
                /// </summary>
                string id2_Item;
                string id31_IsSelected;
                string id28_MissingPartners;
                string id40_DateTime;
                string id13_Flow;
                string id17_SolventChannelA;
                string id5_ValveLeft;
                string id16_SetSettingsAllowed;
                string id7_Pump;
                string id30_IsActive;
                string id38_AutomaticTurnOnType;
                string id36_PossiblePressureClusterPartner;
                string id27_PossiblePositionClusterPartner;
                string id33_SerialNumber;
                string id3_AutomaticTurnOn;
                string id18_SolventChannelB;
                string id29_LCClusterPartnerType;
                string id32_ModuleType;
                string id39_TurnOn;
                string id1_FlexCubeDeviceSettings;

                /// <summary>
                /// Top-level read called from FlexCubeDeviceSettingsSerializer.Deserialize. It
                /// returns the parsed settings, or null when the current content node is not an
                /// element.
                /// </summary>
                public object Read18_FlexCubeDeviceSettings()
                {
                    object o = null;
                    // Skips whitespace, comments and processing instructions, so the check below
                    // sees the first real content node.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // Both name and namespace must match by reference. A root with any other
                        // name, for example Settings, throws CreateUnknownNodeException instead of
                        // being skipped.
                        if ((object)Reader.LocalName == (object)id1_FlexCubeDeviceSettings && (object)Reader.NamespaceURI == (object)id2_Item)
                        {
                            // isNullable is false, so xsi:nil on the root is not honoured.
                            // checkType is true, so any xsi:type attribute gets checked.
                            o = Read17_FlexCubeDeviceSettings(false, true);
                        }
                        else
                        {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else
                    {
                        // A non-element node is reported to the UnknownNode handling. o stays
                        // null, so the caller gets null back.
                        UnknownNode(null, @":FlexCubeDeviceSettings");
                    }
                    return (object)o;
                }

                /// <summary>
                /// Builds a FlexCubeDeviceSettings from the current element. Children may appear in
                /// any order, and each of the five is accepted at most once.
                /// </summary>
                global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings Read17_FlexCubeDeviceSettings(bool isNullable, bool checkType)
                {
                    // GetXsiType reads the xsi:type attribute from the current element. It is
                    // looked up only when checkType is set, and null means no such attribute.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull is consulted only for nullable elements. Every call in this reader
                    // passes isNullable false, so isNull stays false on these paths.
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if ((object)xsiType.Name != (object)id2_Item || (object)xsiType.Namespace != (object)id2_Item) throw CreateUnknownTypeException(xsiType);
                    }

                    // The xsi:type check comes before this return, so a wrong type throws even on
                    // an element marked nil.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings o;
                    // The object is built with its parameterless constructor. Any child element
                    // missing from the XML leaves that property at its constructor value.
                    o = new global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings();
                    // One flag per child element, in the order tested below. Once a flag is set, a
                    // repeat of that element falls through to UnknownNode. For example, two
                    // LightOn elements keep the first value and report the second.
                    bool[] paramsRead = new bool[5];
                    // Walks every attribute on the element. Namespace declarations are allowed,
                    // and every other attribute, including xsi:type, is reported through
                    // UnknownNode with the object being built.
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    // Moves from the last attribute back to the element. IsEmptyElement and
                    // ReadStartElement below only work when positioned on the element itself.
                    Reader.MoveToElement();
                    // A self-closing element, for example an empty FlexCubeDeviceSettings tag, is
                    // consumed by Skip. The new object returns with all defaults, and no end tag
                    // needs reading.
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag. MoveToContent then positions the reader on the first
                    // child element or on the closing tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations0 = 0;
                    // whileIterations0 and readerCount0 feed CheckReaderCount. It compares
                    // iteration progress with the reader's node count so that a loop body which
                    // never advances the reader cannot spin forever.
                    int readerCount0 = ReaderCount;
                    // The loop stops at this element's end tag, or at None when the input ends
                    // early. On a truncated document, ReadEndElement afterwards is what fails.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // Each branch tests the read flag first, so an already-seen child goes
                            // straight to the UnknownNode branch and never reaches the name
                            // comparisons.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id3_AutomaticTurnOn && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // checkType is true for every nested read, so a child carrying an
                                // xsi:type other than its expected type name throws
                                // CreateUnknownTypeException.
                                o.AutomaticTurnOn = Read2_AutomaticTurnOnType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id4_LightOn && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // ReadElementString consumes the whole LightOn element.
                                // XmlConvert.ToBoolean accepts true, false, 1 or 0 and throws
                                // FormatException on anything else, such as yes.
                                o.LightOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id5_ValveLeft && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // ValveLeft and ValveRight are told apart only by element name.
                                // Both go through the same valve reader.
                                o.ValveLeft = Read10_ValveSettingsType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id6_ValveRight && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.ValveRight = Read10_ValveSettingsType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id7_Pump && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Pump = Read16_PumpSettingsType(false, true);
                                paramsRead[4] = true;
                            }
                            else
                            {
                                // An unknown child element, for example Fan, is passed to
                                // UnknownNode with the list of expected names and consumed, so
                                // parsing continues with the next sibling.
                                UnknownNode((object)o, @":AutomaticTurnOn, :LightOn, :ValveLeft, :ValveRight, :Pump");
                            }
                        }
                        else
                        {
                            // Text or other non-element content between children takes the same
                            // unknown-node path.
                            UnknownNode((object)o, @":AutomaticTurnOn, :LightOn, :ValveLeft, :ValveRight, :Pump");
                        }
                        // Re-positions past whitespace and comments before the loop condition
                        // tests the node type again.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the closing tag, so the caller's reader is left on the node after
                    // this element.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds PumpSettingsType from the current element. It accepts ten distinct
                /// children in any order, each at most once, with the same attribute, empty-element
                /// and loop handling as the device-settings reader.
                /// </summary>
                global::Agilent.LCDrivers.FlexCube.Serializer.PumpSettingsType Read16_PumpSettingsType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if ((object)xsiType.Name != (object)id8_PumpSettingsType || (object)xsiType.Namespace != (object)id2_Item) throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.PumpSettingsType o;
                    o = new global::Agilent.LCDrivers.FlexCube.Serializer.PumpSettingsType();
                    // Ten flags, matching the ten branches below in order. Flag 4 is Flow, and
                    // flags 8 and 9 are the two solvent channels.
                    bool[] paramsRead = new bool[10];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id9_PumpSwitchState && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // The element text must be one of the five state strings exactly.
                                // Case matters, so on fails in Read11_PumpSwitchStateEnum.
                                o.PumpSwitchState = Read11_PumpSwitchStateEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id10_Execution && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // Execution text goes through Read12_PumpExecutionEnum. Any string
                                // other than its three listed ones throws.
                                o.Execution = Read12_PumpExecutionEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id11_PumpOnForTime && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // PumpOnForTime and PumpOnForVolume are both read whenever
                                // present, independent of the Execution value.
                                o.PumpOnForTime = Read13_PumpOnForTimeSettingsType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id12_PumpOnForVolume && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.PumpOnForVolume = Read14_PumpOnForVolumeSettingsType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id13_Flow && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                {
                                    o.FlowSpecified = true;
                                    o.Flow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                }
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id14_PumpActualState && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // PumpActualState shares the state enum and its converter with
                                // PumpSwitchState.
                                o.PumpActualState = Read11_PumpSwitchStateEnum(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id15_AutoInitialize && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.AutoInitialize = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id16_SetSettingsAllowed && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // SetSettingsAllowed uses the same name-table entry as the valve's
                                // SetSettingsAllowed. The element name is the same in both places.
                                o.SetSettingsAllowed = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)Reader.LocalName == (object)id17_SolventChannelA && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                {
                                    // Only the presence of the element sets the Specified flag.
                                    // When SolventChannelA is absent the flag keeps its
                                    // constructor value, which lets the writer leave it out again
                                    // on a round trip.
                                    o.SolventChannelASpecified = true;
                                    o.SolventChannelA = Read15_Item(Reader.ReadElementString());
                                }
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object)Reader.LocalName == (object)id18_SolventChannelB && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                {
                                    o.SolventChannelBSpecified = true;
                                    o.SolventChannelB = Read15_Item(Reader.ReadElementString());
                                }
                                paramsRead[9] = true;
                            }
                            else
                            {
                                // The expected-name list passed here matches the ten children
                                // accepted above. It describes the element when an unexpected
                                // child is reported.
                                UnknownNode((object)o, @":PumpSwitchState, :Execution, :PumpOnForTime, :PumpOnForVolume, :Flow, :PumpActualState, :AutoInitialize, :SetSettingsAllowed, :SolventChannelA, :SolventChannelB");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":PumpSwitchState, :Execution, :PumpOnForTime, :PumpOnForVolume, :Flow, :PumpActualState, :AutoInitialize, :SetSettingsAllowed, :SolventChannelA, :SolventChannelB");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Parses a solvent-channel string. Only Position1 and Position2 are accepted,
                /// matching Write15_Item. An empty or differently cased string throws
                /// CreateUnknownConstantException naming the enum type.
                /// </summary>
                global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettingsSolventChannelEnum Read15_Item(string s)
                {
                    switch (s)
                    {
                        case @"Position1": return global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettingsSolventChannelEnum.Position1;
                        case @"Position2": return global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettingsSolventChannelEnum.Position2;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettingsSolventChannelEnum));
                    }
                }

                /// <summary>
                /// Parses the pump state text. The five accepted strings must stay equal to those
                /// Write11_PumpSwitchStateEnum emits.
                /// </summary>
                global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum Read11_PumpSwitchStateEnum(string s)
                {
                    switch (s)
                    {
                        case @"On": return global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.On;
                        case @"Off": return global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Off;
                        case @"Initializing": return global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Initializing;
                        case @"Busy": return global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Busy;
                        case @"Locked": return global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum.Locked;
                        // Surrounding whitespace is not trimmed before matching, so text such as a
                        // leading space before On also ends here and throws.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FlexCube.Serializer.PumpSwitchStateEnum));
                    }
                }

                /// <summary>
                /// Reads the PumpOnForVolume element and its single Volume child.
                /// </summary>
                global::Agilent.LCDrivers.FlexCube.Serializer.PumpOnForVolumeSettingsType Read14_PumpOnForVolumeSettingsType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if ((object)xsiType.Name != (object)id19_PumpOnForVolumeSettingsType || (object)xsiType.Namespace != (object)id2_Item) throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.PumpOnForVolumeSettingsType o;
                    o = new global::Agilent.LCDrivers.FlexCube.Serializer.PumpOnForVolumeSettingsType();
                    // A single flag: a second Volume element is reported as unknown, and the first
                    // value stands.
                    bool[] paramsRead = new bool[1];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount2 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id20_Volume && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Volume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":Volume");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":Volume");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the PumpOnForTime element and its single OnTime child.
                /// </summary>
                global::Agilent.LCDrivers.FlexCube.Serializer.PumpOnForTimeSettingsType Read13_PumpOnForTimeSettingsType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if ((object)xsiType.Name != (object)id21_PumpOnForTimeSettingsType || (object)xsiType.Namespace != (object)id2_Item) throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.PumpOnForTimeSettingsType o;
                    o = new global::Agilent.LCDrivers.FlexCube.Serializer.PumpOnForTimeSettingsType();
                    bool[] paramsRead = new bool[1];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations3 = 0;
                    int readerCount3 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id22_OnTime && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // XmlConvert.ToInt32 rejects fractional text such as 1.5 and
                                // values beyond Int32, such as 2147483648, by throwing. The read
                                // aborts instead of truncating.
                                o.OnTime = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":OnTime");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":OnTime");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Parses the execution mode. It accepts None, PumOnForTime spelled that way, and
                /// PumpOnForVolume, matching Write12_PumpExecutionEnum.
                /// </summary>
                global::Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum Read12_PumpExecutionEnum(string s)
                {
                    switch (s)
                    {
                        case @"None": return global::Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum.None;
                        case @"PumOnForTime": return global::Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum.PumOnForTime;
                        case @"PumpOnForVolume": return global::Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum.PumpOnForVolume;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FlexCube.Serializer.PumpExecutionEnum));
                    }
                }

                /// <summary>
                /// Reads one valve: an optional pressure partner, an optional position partner and
                /// SetSettingsAllowed, in any order.
                /// </summary>
                global::Agilent.LCDrivers.FlexCube.Serializer.ValveSettingsType Read10_ValveSettingsType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if ((object)xsiType.Name != (object)id23_ValveSettingsType || (object)xsiType.Namespace != (object)id2_Item) throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.ValveSettingsType o;
                    o = new global::Agilent.LCDrivers.FlexCube.Serializer.ValveSettingsType();
                    // Three flags in the order of the branches below: pressure partner, position
                    // partner, SetSettingsAllowed.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id24_PressureClusterPartner && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // The nested reader consumes the whole PressureClusterPartner
                                // subtree, including its repeated entries.
                                o.PressureClusterPartner = Read7_PressureClusterPartnerType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id25_PositionClusterPartner && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.PositionClusterPartner = Read9_PositionClusterPartnerType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id16_SetSettingsAllowed && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.SetSettingsAllowed = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":PressureClusterPartner, :PositionClusterPartner, :SetSettingsAllowed");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":PressureClusterPartner, :PositionClusterPartner, :SetSettingsAllowed");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a position partner. Its partner entries are repeated sibling elements
                /// gathered into a list, alongside a single MissingPartners string.
                /// </summary>
                global::Agilent.LCDrivers.FlexCube.Serializer.PositionClusterPartnerType Read9_PositionClusterPartnerType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if ((object)xsiType.Name != (object)id26_PositionClusterPartnerType || (object)xsiType.Namespace != (object)id2_Item) throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.PositionClusterPartnerType o;
                    o = new global::Agilent.LCDrivers.FlexCube.Serializer.PositionClusterPartnerType();
                    // The list is created if the constructor left it null. That way entries read
                    // from XML are always appended to a non-null list, and an element with no
                    // entries still yields an empty list rather than null.
                    if (((global::Agilent.LCDrivers.FlexCube.Serializer.PositionClusterPartnerType)o).PossiblePositionClusterPartner == null) ((global::Agilent.LCDrivers.FlexCube.Serializer.PositionClusterPartnerType)o).PossiblePositionClusterPartner = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.FlexCube.Serializer.LCClusterPartnerType>();
                    // A local alias for the same list instance as the property. Adds through it
                    // update the object directly.
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.FlexCube.Serializer.LCClusterPartnerType> c_PossiblePositionClusterPartner = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.FlexCube.Serializer.LCClusterPartnerType>)((global::Agilent.LCDrivers.FlexCube.Serializer.PositionClusterPartnerType)o).PossiblePositionClusterPartner;
                    // Two flags, but only index 1 is used, for MissingPartners. The partner
                    // entries have no flag, because any number of them may appear.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations5 = 0;
                    int readerCount5 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // No read flag here. Every PossiblePositionClusterPartner element is
                            // read and appended in document order, so three such elements give a
                            // list of three.
                            if ((object)Reader.LocalName == (object)id27_PossiblePositionClusterPartner && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // After the creation step above, the alias is normally non-null.
                                // The Skip path only consumes the element without storing it when
                                // the list is null.
                                if (c_PossiblePositionClusterPartner == null) Reader.Skip();
                                else c_PossiblePositionClusterPartner.Add(Read8_LCClusterPartnerType(false, true));
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id28_MissingPartners && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // ReadElementString gives an empty string for an empty
                                // MissingPartners element. If the element is absent, the property
                                // keeps its constructor value.
                                o.MissingPartners = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":PossiblePositionClusterPartner, :MissingPartners");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":PossiblePositionClusterPartner, :MissingPartners");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one position partner entry: two booleans and two strings, each at most
                /// once and in any order.
                /// </summary>
                global::Agilent.LCDrivers.FlexCube.Serializer.LCClusterPartnerType Read8_LCClusterPartnerType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if ((object)xsiType.Name != (object)id29_LCClusterPartnerType || (object)xsiType.Namespace != (object)id2_Item) throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.FlexCube.Serializer.LCClusterPartnerType o;
                    o = new global::Agilent.LCDrivers.FlexCube.Serializer.LCClusterPartnerType();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations6 = 0;
                    int readerCount6 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id30_IsActive && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.IsActive = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id31_IsSelected && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // IsSelected uses the same atomized name as the IsSelected of
                                // selected-device entries.
                                o.IsSelected = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id32_ModuleType && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // ModuleType and SerialNumber share name-table entries with the
                                // selected-device reader. One NameTable lookup serves both element
                                // types.
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id33_SerialNumber && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.SerialNumber = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":IsActive, :IsSelected, :ModuleType, :SerialNumber");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":IsActive, :IsSelected, :ModuleType, :SerialNumber");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a pressure partner: a single Mode and any number of
                /// PossiblePressureClusterPartner entries, the same structure the writer produces.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType Read7_PressureClusterPartnerType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if ((object)xsiType.Name != (object)id34_PressureClusterPartnerType || (object)xsiType.Namespace != (object)id2_Item) throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType();
                    // Ensures the entry list exists before reading, so an empty pressure partner
                    // element returns an empty list, not null.
                    if (((global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType)o).PossiblePressureClusterPartner == null) ((global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType)o).PossiblePressureClusterPartner = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType>();
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType> c_PossiblePressureClusterPartner = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType>)((global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerType)o).PossiblePressureClusterPartner;
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations7 = 0;
                    int readerCount7 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // Mode is parsed by Read4_PressureClusterPartnerModeEnum. Text outside
                            // Off, Auto and UseSelected throws.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id35_Mode && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.Mode = Read4_PressureClusterPartnerModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id36_PossiblePressureClusterPartner && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // The list was created above if missing, so the Skip branch
                                // applies only when the alias is null.
                                if (c_PossiblePressureClusterPartner == null) Reader.Skip();
                                else c_PossiblePressureClusterPartner.Add(Read6_LCSelectedDeviceType(false, true));
                            }
                            else
                            {
                                UnknownNode((object)o, @":Mode, :PossiblePressureClusterPartner");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":Mode, :PossiblePressureClusterPartner");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one selected-device entry: ModuleType, SerialNumber and IsSelected, each
                /// at most once.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType Read6_LCSelectedDeviceType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if ((object)xsiType.Name != (object)id37_LCSelectedDeviceType || (object)xsiType.Namespace != (object)id2_Item) throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations8 = 0;
                    int readerCount8 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // ModuleType and SerialNumber are assigned through a cast to
                            // LCDeviceType. This matches the writer, which reads them through the
                            // same cast.
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id32_ModuleType && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)o).ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id33_SerialNumber && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)o).SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id31_IsSelected && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.IsSelected = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":ModuleType, :SerialNumber, :IsSelected");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":ModuleType, :SerialNumber, :IsSelected");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Parses the pressure partner mode. Only the three strings emitted by
                /// Write4_PressureClusterPartnerModeEnum are accepted, and anything else throws
                /// CreateUnknownConstantException.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum Read4_PressureClusterPartnerModeEnum(string s)
                {
                    switch (s)
                    {
                        case @"Off": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.Off;
                        case @"Auto": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.Auto;
                        case @"UseSelected": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum.UseSelected;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PressureClusterPartnerModeEnum));
                    }
                }

                /// <summary>
                /// Reads the automatic turn-on block: TurnOn and DateTime, each at most once and in
                /// any order.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType Read2_AutomaticTurnOnType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType && !(xsiType == null))
                    {
                        if ((object)xsiType.Name != (object)id38_AutomaticTurnOnType || (object)xsiType.Namespace != (object)id2_Item) throw CreateUnknownTypeException(xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations9 = 0;
                    int readerCount9 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id39_TurnOn && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                o.TurnOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id40_DateTime && (object)Reader.NamespaceURI == (object)id2_Item))
                            {
                                // ToDateTime parses the XML date-time text written by
                                // FromDateTime. Malformed text throws, which aborts the whole
                                // deserialization.
                                o.DateTime = ToDateTime(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":TurnOn, :DateTime");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":TurnOn, :DateTime");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Nothing here needs reference fix-up callbacks, so the override is left with
                /// nothing to do.
                /// </summary>
                protected override void InitCallbacks()
                {
                }

                /// <summary>
                /// Fills every id field from Reader.NameTable. The base reader must call this
                /// before any Read method runs, because every name comparison above is by reference
                /// and would never match with unset or foreign strings.
                /// </summary>
                protected override void InitIDs()
                {
                    // The order of these additions does not matter. NameTable.Add returns the same
                    // string instance for the same text each time, and XmlReader reports element
                    // names using that shared instance.
                    id19_PumpOnForVolumeSettingsType = Reader.NameTable.Add(@"PumpOnForVolumeSettingsType");
                    id9_PumpSwitchState = Reader.NameTable.Add(@"PumpSwitchState");
                    id25_PositionClusterPartner = Reader.NameTable.Add(@"PositionClusterPartner");
                    id6_ValveRight = Reader.NameTable.Add(@"ValveRight");
                    id15_AutoInitialize = Reader.NameTable.Add(@"AutoInitialize");
                    id20_Volume = Reader.NameTable.Add(@"Volume");
                    id26_PositionClusterPartnerType = Reader.NameTable.Add(@"PositionClusterPartnerType");
                    id11_PumpOnForTime = Reader.NameTable.Add(@"PumpOnForTime");
                    id21_PumpOnForTimeSettingsType = Reader.NameTable.Add(@"PumpOnForTimeSettingsType");
                    id10_Execution = Reader.NameTable.Add(@"Execution");
                    id22_OnTime = Reader.NameTable.Add(@"OnTime");
                    id24_PressureClusterPartner = Reader.NameTable.Add(@"PressureClusterPartner");
                    id8_PumpSettingsType = Reader.NameTable.Add(@"PumpSettingsType");
                    id12_PumpOnForVolume = Reader.NameTable.Add(@"PumpOnForVolume");
                    id35_Mode = Reader.NameTable.Add(@"Mode");
                    id4_LightOn = Reader.NameTable.Add(@"LightOn");
                    id37_LCSelectedDeviceType = Reader.NameTable.Add(@"LCSelectedDeviceType");
                    id34_PressureClusterPartnerType = Reader.NameTable.Add(@"PressureClusterPartnerType");
                    id23_ValveSettingsType = Reader.NameTable.Add(@"ValveSettingsType");
                    id14_PumpActualState = Reader.NameTable.Add(@"PumpActualState");
                    // This entry is compared with NamespaceURI for every element and with the
                    // xsi:type namespace.
                    id2_Item = Reader.NameTable.Add(@"");
                    id31_IsSelected = Reader.NameTable.Add(@"IsSelected");
                    id28_MissingPartners = Reader.NameTable.Add(@"MissingPartners");
                    id40_DateTime = Reader.NameTable.Add(@"DateTime");
                    id13_Flow = Reader.NameTable.Add(@"Flow");
                    id17_SolventChannelA = Reader.NameTable.Add(@"SolventChannelA");
                    id5_ValveLeft = Reader.NameTable.Add(@"ValveLeft");
                    id16_SetSettingsAllowed = Reader.NameTable.Add(@"SetSettingsAllowed");
                    id7_Pump = Reader.NameTable.Add(@"Pump");
                    id30_IsActive = Reader.NameTable.Add(@"IsActive");
                    id38_AutomaticTurnOnType = Reader.NameTable.Add(@"AutomaticTurnOnType");
                    id36_PossiblePressureClusterPartner = Reader.NameTable.Add(@"PossiblePressureClusterPartner");
                    id27_PossiblePositionClusterPartner = Reader.NameTable.Add(@"PossiblePositionClusterPartner");
                    id33_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    id3_AutomaticTurnOn = Reader.NameTable.Add(@"AutomaticTurnOn");
                    id18_SolventChannelB = Reader.NameTable.Add(@"SolventChannelB");
                    id29_LCClusterPartnerType = Reader.NameTable.Add(@"LCClusterPartnerType");
                    id32_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id39_TurnOn = Reader.NameTable.Add(@"TurnOn");
                    id1_FlexCubeDeviceSettings = Reader.NameTable.Add(@"FlexCubeDeviceSettings");
                }
            }

            /// <summary>
            /// Shared base that pairs the serializer with this file's reader and writer. The base
            /// XmlSerializer calls CreateReader and CreateWriter once per Deserialize or Serialize.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer
            {
                /// <summary>
                /// A new reader per call means the id fields are initialized against the NameTable
                /// of the XmlReader used in that call.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader()
                {
                    return new XmlSerializationReaderFlexCubeDeviceSettings();
                }

                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter()
                {
                    return new XmlSerializationWriterFlexCubeDeviceSettings();
                }
            }

            /// <summary>
            /// The concrete serializer returned by Create and by the contract. It only recognizes
            /// FlexCubeDeviceSettings as the root element.
            /// </summary>
            public sealed class FlexCubeDeviceSettingsSerializer : XmlSerializer1
            {
                /// <summary>
                /// Checks only the current element's name and empty namespace, not its content. A
                /// correctly named root with bad children still passes here and fails later in
                /// Deserialize.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader)
                {
                    return xmlReader.IsStartElement(@"FlexCubeDeviceSettings", @"");
                }

                /// <summary>
                /// The writer passed in comes from CreateWriter in XmlSerializer1, so the cast to
                /// the matching writer class holds for calls made through this serializer.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer)
                {
                    ((XmlSerializationWriterFlexCubeDeviceSettings)writer).Write18_FlexCubeDeviceSettings(objectToSerialize);
                }

                /// <summary>
                /// Returns whatever Read18 produces, which is null when the first content node is
                /// not an element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
                {
                    return ((XmlSerializationReaderFlexCubeDeviceSettings)reader).Read18_FlexCubeDeviceSettings();
                }
            }

            /// <summary>
            /// Implementation contract that maps the FlexCubeDeviceSettings type to the reader, the
            /// writer and the serializer above. It offers lookup tables keyed by a type mapping
            /// string.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation
            {
                /// <summary>
                /// Each property access builds a new reader or writer instance. Callers must hold
                /// on to one if they need the same instance twice.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderFlexCubeDeviceSettings(); } }

                public override System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterFlexCubeDeviceSettings(); } }

                /// <summary>
                /// Cached on first access by the ReadMethods getter. It stays null until then.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                public override System.Collections.Hashtable ReadMethods
                {
                    get
                    {
                        if (readMethods == null)
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The key combines the full type name with empty namespace and root
                            // parts and the False flag. The value is the name of the method that
                            // reads that type.
                            _tmp[@"Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings:::False:"] = @"Read18_FlexCubeDeviceSettings";
                            // The table is filled in a local first and assigned only if the field
                            // is still null. Two threads racing here each build a complete table,
                            // and neither thread ever sees a partly filled one.
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }

                System.Collections.Hashtable writeMethods = null;
                public override System.Collections.Hashtable WriteMethods
                {
                    get
                    {
                        if (writeMethods == null)
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Same key as the read table, mapped to the top-level write method
                            // name.
                            _tmp[@"Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings:::False:"] = @"Write18_FlexCubeDeviceSettings";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }

                System.Collections.Hashtable typedSerializers = null;
                public override System.Collections.Hashtable TypedSerializers
                {
                    get
                    {
                        if (typedSerializers == null)
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Stores a single serializer instance created on first access. Every
                            // later lookup through this table returns that same instance.
                            _tmp.Add(@"Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings:::False:", new FlexCubeDeviceSettingsSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Only the exact type FlexCubeDeviceSettings is supported. Derived types return
                /// false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type)
                {
                    if (type == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings)) return true;
                    return false;
                }

                /// <summary>
                /// Returns a new serializer for the exact root type and null for any other type.
                /// Callers must handle a null result.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type)
                {
                    if (type == typeof(global::Agilent.LCDrivers.FlexCube.Serializer.FlexCubeDeviceSettings)) return new FlexCubeDeviceSettingsSerializer();
                    return null;
                }
            }
        }
    }
}
