/*
 * Converts PrepPumpClusterDeviceSettings objects to and from XML using dedicated
 * XmlSerializationWriter and XmlSerializationReader subclasses rather than serializers built at
 * run time. Create returns a sealed XmlSerializer whose CreateWriter and CreateReader supply those
 * two classes, so Serialize always enters at Write15 and Deserialize at Read15. The writer walks
 * the object tree top-down with one method per type and emits child elements in a fixed order. The
 * reader mirrors that tree: it builds each object, accepts its known children in any order, and
 * takes each non-list child at most once. Element names are matched by reference against strings
 * that InitIDs atomizes into the reader's NameTable, so InitIDs must run before any Read method.
 * XmlSerializerContract exposes the same reader, writer and serializer to the framework's
 * serializer lookup.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Collections.Generic;

namespace GeneratedSerializers
{
    /// <summary>
    /// Class for creating a pre-generated PrepPumpClusterDeviceSettings serializer
    /// </summary>
    public static class PrepPumpClusterDeviceSettingsSerializer
    {
        /// <summary>
        /// Factory pattern for constructing a new serializer
        /// </summary>
        public static XmlSerializer Create()
        {
            // Each call builds a new serializer instance. It can serialize and deserialize only
            // PrepPumpClusterDeviceSettings, and it needs no reflection over the settings classes,
            // because every element is written and read by the explicit methods below.
            return new Content.PrepPumpClusterDeviceSettingsSerializer();
        }


        /// <summary>
        /// Holds the writer, the reader, the abstract XmlSerializer base that ties them together,
        /// the sealed serializer that Create returns, and the contract class. It is private, so
        /// callers reach these types only through Create, as a plain XmlSerializer.
        /// </summary>
        private static class Content
        {

            /// <summary>
            /// Serializes the settings tree. Each WriteN method handles one type and calls the
            /// methods for its child types, so the nesting of the calls matches the nesting of the
            /// XML. Every method is stateless apart from the base writer it writes through.
            /// </summary>
            public class XmlSerializationWriterPrepPumpClusterDeviceSettings : System.Xml.Serialization.XmlSerializationWriter
            {

                /// <summary>
                /// Entry point that Serialize calls with the object to write. It accepts object and
                /// casts it, so passing anything other than a PrepPumpClusterDeviceSettings raises
                /// an InvalidCastException before any element is written.
                /// </summary>
                public void Write15_PrepPumpClusterDeviceSettings(object o)
                {
                    // The document is started before the null check, so a null root still produces
                    // a well-formed document that holds one empty element.
                    WriteStartDocument();
                    if (o == null)
                    {
                        // A null root becomes an empty PrepPumpClusterDeviceSettings element
                        // rather than a nil-marked one. Reading that element back yields a new
                        // object with default values, not null.
                        WriteEmptyTag(@"PrepPumpClusterDeviceSettings", @"");
                        return;
                    }

                    // Signals to the base writer that the root element comes next, before Write14
                    // opens it.
                    TopLevelElement();
                    // Passes isNullable false because null was already handled above. Passes
                    // needType false, so no xsi:type attribute is written and the exact-type check
                    // in Write14 applies.
                    Write14_PrepPumpClusterDeviceSettings(@"PrepPumpClusterDeviceSettings", @"",
                                                          ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettings)
                                                           o), false, false);
                }

                /// <summary>
                /// Writes one PrepPumpClusterDeviceSettings element and all its children, in a
                /// fixed order that Read14 does not depend on. The parameter n is the element name
                /// and ns its namespace. When isNullable is true, a null object becomes a nil
                /// element. When needType is true, an xsi:type attribute is added.
                /// </summary>
                void Write14_PrepPumpClusterDeviceSettings(string n, string ns,
                                                           global::
                                                               Agilent.LCDrivers.PrepPumpCluster.Serializer.
                                                               PrepPumpClusterDeviceSettings o, bool isNullable,
                                                           bool needType)
                {
                    // When o is null and isNullable is false, nothing at all is written for this
                    // element.
                    if ((object) o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }

                    // When no xsi:type will be written, o must be exactly the declared class. A
                    // derived instance throws here instead of being written with members the
                    // reader could not restore.
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof (global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettings))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    // Passing o here and to WriteEndElement(o) below pairs the start and end calls
                    // on the same object in the base writer. Any early return or throw before this
                    // line leaves no open element behind.
                    WriteStartElement(n, ns, o, false, null);
                    // The type name passed is null, which matches the class being declared as an
                    // anonymous type in the settings class.
                    if (needType) WriteXsiType(null, @"");
                    // Complex children are delegated with isNullable false. A null
                    // AutomaticTurnOn, PumpSubDeviceSettings, BottleSolvents,
                    // BottleSolventNotReadyLimit or Purge is therefore left out entirely, and
                    // after a round trip that property stays null.
                    Write2_AutomaticTurnOnType(@"AutomaticTurnOn", @"", o.AutomaticTurnOn, false, false);
                    Write7_Item(@"PumpSubDeviceSettings", @"", o.PumpSubDeviceSettings, false, false);
                    Write9_Item(@"BottleSolvents", @"", o.BottleSolvents, false, false);
                    // Value-type members are always written, even when they hold their defaults.
                    // For example, false is written as the text false, because XmlConvert.ToString
                    // for bool produces the lowercase XML Schema form.
                    WriteElementStringRaw(@"BottleSolventLimitErrorOn", @"",
                                          System.Xml.XmlConvert.ToString((bool) o.BottleSolventLimitErrorOn));
                    Write10_BottleSolventNotReadyLimitType(@"BottleSolventNotReadyLimit", @"",
                                                           o.BottleSolventNotReadyLimit, false, false);
                    WriteElementStringRaw(@"BottleSolventsSpecifiedInDeviceSettings", @"",
                                          System.Xml.XmlConvert.ToString((bool) o.BottleSolventsSpecifiedInDeviceSettings));
                    Write12_PurgeType(@"Purge", @"", o.Purge, false, false);
                    WriteElementStringRaw(@"PurgeSpecifiedInDeviceSettings", @"",
                                          System.Xml.XmlConvert.ToString((bool) o.PurgeSpecifiedInDeviceSettings));
                    // Enum members go through a mapping method that returns the member's name as
                    // text, so the XML never carries the enum's numeric value.
                    WriteElementString(@"PumpPower", @"", Write13_DeviceSettingsPumpPowerEnum(o.PumpPower));
                    WriteElementStringRaw(@"PumpPowerSpecifiedInDeviceSettings", @"",
                                          System.Xml.XmlConvert.ToString((bool) o.PumpPowerSpecifiedInDeviceSettings));
                    // Closes the element opened above for this same object.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps a DeviceSettingsPumpPowerEnum value to the exact text that Read13 accepts.
                /// For example, On becomes the text On. Renaming an enum member without changing
                /// both switches breaks round trips.
                /// </summary>
                string Write13_DeviceSettingsPumpPowerEnum(
                    global::
                        Agilent.LCDrivers.PrepPumpCluster.Serializer.DeviceSettingsPumpPowerEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                        case
                            global::
                            Agilent.LCDrivers.PrepPumpCluster.Serializer.DeviceSettingsPumpPowerEnum.
                            Off:
                            s = @"Off";
                            break;
                        case
                            global::
                            Agilent.LCDrivers.PrepPumpCluster.Serializer.DeviceSettingsPumpPowerEnum.
                            On:
                            s = @"On";
                            break;
                        // Any value outside the named members throws. For example,
                        // (DeviceSettingsPumpPowerEnum)5 is reported with the text 5, formatted in
                        // the invariant culture, together with the enum's full type name.
                        default:
                            throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.
                                                                                         InvariantCulture),
                                                                     @"Agilent.LCDrivers.PrepPumpCluster.Serializer.DeviceSettingsPumpPowerEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a PurgeType element. It follows the same null, exact-type and xsi:type
                /// rules as Write14, but the xsi:type name here is PurgeType.
                /// </summary>
                void Write12_PurgeType(string n, string ns,
                                       global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeType o,
                                       bool isNullable, bool needType)
                {
                    if (o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof (global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PurgeType", @"");
                    // PurgeMode and Flow are always written. DurationValue and the three
                    // Composition values depend on their Specified flags, following the
                    // XmlSerializer convention of a companion XSpecified property.
                    WriteElementString(@"PurgeMode", @"", Write11_PurgeModeEnum(o.PurgeMode));
                    // When DurationValueSpecified is false, the DurationValue element is left out
                    // even if the field holds a non-zero number. On reading, the value then stays
                    // 0 and the flag stays false.
                    if (o.DurationValueSpecified)
                    {
                        WriteElementStringRaw(@"DurationValue", @"",
                                              System.Xml.XmlConvert.ToString((double) o.DurationValue));
                    }
                    // XmlConvert writes doubles in invariant form, so 0.5 is written as 0.5 in
                    // every culture, and positive infinity is written as INF.
                    WriteElementStringRaw(@"Flow", @"", System.Xml.XmlConvert.ToString((double) o.Flow));
                    // CompositionB, CompositionC and CompositionD are each checked on their own,
                    // so any subset of them may appear.
                    if (o.CompositionBSpecified)
                    {
                        WriteElementStringRaw(@"CompositionB", @"",
                                              System.Xml.XmlConvert.ToString((double) o.CompositionB));
                    }
                    if (o.CompositionCSpecified)
                    {
                        WriteElementStringRaw(@"CompositionC", @"",
                                              System.Xml.XmlConvert.ToString((double) o.CompositionC));
                    }
                    if (o.CompositionDSpecified)
                    {
                        WriteElementStringRaw(@"CompositionD", @"",
                                              System.Xml.XmlConvert.ToString((double) o.CompositionD));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps a PurgeModeEnum value to the text that Read11 expects. Each of the three
                /// named members maps to its own name.
                /// </summary>
                string Write11_PurgeModeEnum(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeModeEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                        case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeModeEnum.Off:
                            s = @"Off";
                            break;
                        case
                            global::
                            Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeModeEnum.
                            DurationValueSet:
                            s = @"DurationValueSet";
                            break;
                        case
                            global::
                            Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeModeEnum.
                            DurationInfinite:
                            s = @"DurationInfinite";
                            break;
                        // An unnamed numeric value throws, in the same way as in Write13.
                        default:
                            throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.
                                                                                         InvariantCulture),
                                                                     @"Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a BottleSolventNotReadyLimitType element with both of its values always
                /// present: the bool as true or false, and the double in invariant form.
                /// </summary>
                void Write10_BottleSolventNotReadyLimitType(string n, string ns,
                                                            global::
                                                                Agilent.LCDrivers.PrepPumpCluster.Serializer.
                                                                BottleSolventNotReadyLimitType o, bool isNullable,
                                                            bool needType)
                {
                    if (o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof (global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventNotReadyLimitType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"BottleSolventNotReadyLimitType", @"");
                    // The flag is written before the value. Read10 accepts either order.
                    WriteElementStringRaw(@"NotReadyLimitOn", @"",
                                          System.Xml.XmlConvert.ToString((bool) o.NotReadyLimitOn));
                    WriteElementStringRaw(@"NotReadyLimitValue", @"",
                                          System.Xml.XmlConvert.ToString((double) o.NotReadyLimitValue));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the BottleSolvents wrapper element. Its list items become repeated
                /// BottleSolvent child elements directly inside the wrapper, with no further
                /// wrapper element around the items.
                /// </summary>
                void Write9_Item(string n, string ns,
                                 global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettingsBottleSolvents o,
                                 bool isNullable, bool needType)
                {
                    if (o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof (global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettingsBottleSolvents))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    {
                        // The list is read through the property once into a local, and then
                        // indexed by position.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventType>
                            a = (o.BottleSolvent);
                        // A null list writes the wrapper with no children. Read9 turns that back
                        // into an empty list, not null.
                        if (a != null)
                        {
                            // The count is read through ICollection on every pass, so the list
                            // must not change while it is being written.
                            for (int ia = 0; ia < ((global::System.Collections.ICollection) a).Count; ia++)
                            {
                                // Each item is written with isNullable false. A null entry in the
                                // list therefore writes nothing, and the read-back list is shorter
                                // by one.
                                Write8_BottleSolventType(@"BottleSolvent", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventType)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one BottleSolvent element with its four values always present. The order
                /// is PumpChannel, BottleFilling, BottleMaxFilling, DownloadBottleFillingOn.
                /// </summary>
                void Write8_BottleSolventType(string n, string ns,
                                              global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventType
                                                  o, bool isNullable, bool needType)
                {
                    if (o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof (global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"BottleSolventType", @"");
                    // The int is written with XmlConvert in invariant form. For example, channel 2
                    // is written as 2, with no grouping or culture-specific digits.
                    WriteElementStringRaw(@"PumpChannel", @"", System.Xml.XmlConvert.ToString((int) o.PumpChannel));
                    WriteElementStringRaw(@"BottleFilling", @"",
                                          System.Xml.XmlConvert.ToString((double) o.BottleFilling));
                    WriteElementStringRaw(@"BottleMaxFilling", @"",
                                          System.Xml.XmlConvert.ToString((double) o.BottleMaxFilling));
                    WriteElementStringRaw(@"DownloadBottleFillingOn", @"",
                                          System.Xml.XmlConvert.ToString((bool) o.DownloadBottleFillingOn));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the PumpSubDeviceSettings wrapper. Its items become repeated
                /// PumpSubDeviceSetting children, using the same list handling as Write9.
                /// </summary>
                void Write7_Item(string n, string ns,
                                 global::
                                     Agilent.LCDrivers.PrepPumpCluster.Serializer.
                                     PrepPumpClusterDeviceSettingsPumpSubDeviceSettings o, bool isNullable,
                                 bool needType)
                {
                    if (o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof (global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettingsPumpSubDeviceSettings))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    {
                        // A null list writes an empty wrapper, and the list is walked by index
                        // with the count taken on every pass.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubDeviceSettingType>
                            a = (o.PumpSubDeviceSetting);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection) a).Count; ia++)
                            {
                                // Null entries are skipped silently, because isNullable is false.
                                Write6_PumpSubDeviceSettingType(@"PumpSubDeviceSetting", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubDeviceSettingType)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one PumpSubDeviceSetting element: PumpChannel always, then the nested
                /// SealWash element.
                /// </summary>
                void Write6_PumpSubDeviceSettingType(string n, string ns,
                                                     global::Agilent.LCDrivers.PrepPumpCluster.Serializer.
                                                         PumpSubDeviceSettingType o, bool isNullable, bool needType)
                {
                    if (o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof (global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubDeviceSettingType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PumpSubDeviceSettingType", @"");
                    WriteElementStringRaw(@"PumpChannel", @"", System.Xml.XmlConvert.ToString((int) o.PumpChannel));
                    // A null SealWash leaves out the SealWash element, so Read6 leaves that
                    // property null.
                    Write5_SealWashType(@"SealWash", @"", o.SealWash, false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a SealWashType element. Option is written as text, and the three
                /// durations are always written, whatever Option holds.
                /// </summary>
                void Write5_SealWashType(string n, string ns,
                                         global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashType o,
                                         bool isNullable, bool needType)
                {
                    if (o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof (global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SealWashType", @"");
                    // Option text comes from Write4, which throws for unnamed values before any
                    // child element of SealWash is written.
                    WriteElementString(@"Option", @"", Write4_SealWashOptionEnum(o.Option));
                    WriteElementStringRaw(@"SingleWashDuration", @"",
                                          System.Xml.XmlConvert.ToString((double) o.SingleWashDuration));
                    WriteElementStringRaw(@"Period", @"", System.Xml.XmlConvert.ToString((double) o.Period));
                    WriteElementStringRaw(@"PeriodDuration", @"",
                                          System.Xml.XmlConvert.ToString((double) o.PeriodDuration));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps a SealWashOptionEnum value to the member name that Read4 accepts.
                /// </summary>
                string Write4_SealWashOptionEnum(
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashOptionEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                        case
                            global::
                            Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashOptionEnum.
                            Off:
                            s = @"Off";
                            break;
                        case
                            global::
                            Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashOptionEnum.
                            SingleWash:
                            s = @"SingleWash";
                            break;
                        case
                            global::
                            Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashOptionEnum.
                            PeriodicWash:
                            s = @"PeriodicWash";
                            break;
                        // Throws with the invariant numeric text for any value outside the three
                        // members.
                        default:
                            throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.
                                                                                         InvariantCulture),
                                                                     @"Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashOptionEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes an AutomaticTurnOn element holding TurnOn and DateTime. Its type lives in
                /// the LCBaseBO serializer namespace, but it is written with the same rules as the
                /// local types.
                /// </summary>
                void Write2_AutomaticTurnOnType(string n, string ns,
                                                global::
                                                    Agilent.LCDrivers.LCBaseBO.Serializer.
                                                    AutomaticTurnOnType o, bool isNullable, bool needType)
                {
                    if ((object) o == null)
                    {
                        if (isNullable)
                        {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof (global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"AutomaticTurnOnType", @"");
                    WriteElementStringRaw(@"TurnOn", @"", System.Xml.XmlConvert.ToString((bool) o.TurnOn));
                    // FromDateTime formats the value as XML Schema dateTime text. Read2 parses
                    // that text back with ToDateTime.
                    WriteElementStringRaw(@"DateTime", @"", FromDateTime(o.DateTime));
                    WriteEndElement(o);
                }

                /// <summary>
                /// No callbacks are registered, because every type is written by an explicit method
                /// above.
                /// </summary>
                protected override void InitCallbacks()
                {
                }
            }

            /// <summary>
            /// Deserializes the settings tree. Each ReadN method mirrors the matching WriteN
            /// method. The string fields hold atomized names from the reader's NameTable, and the
            /// methods compare the reader's LocalName and NamespaceURI against them by reference,
            /// not by value.
            /// </summary>
            public class XmlSerializationReaderPrepPumpClusterDeviceSettings : System.Xml.Serialization.XmlSerializationReader
            {
                /// <summary>
                /// These fields are filled only by InitIDs. Until it runs they are null, and no
                /// comparison below can match. The number in each name carries no meaning beyond
                /// keeping the names distinct.
                /// </summary>
                string id26_BottleFilling;
                string id23_BottleSolvent;
                string id36_PeriodDuration;
                string id9_Purge;
                string id14_PurgeMode;
                string id31_SealWash;
                string id20_BottleSolventNotReadyLimitType;
                string id13_PurgeType;
                string id37_AutomaticTurnOnType;
                string id19_CompositionD;
                string id18_CompositionC;
                string id28_DownloadBottleFillingOn;
                string id1_PrepPumpClusterDeviceSettings;
                string id33_Option;
                string id32_SealWashType;
                string id7_BottleSolventNotReadyLimit;
                string id25_PumpChannel;
                string id5_BottleSolvents;
                string id8_Item;
                string id2_Item;
                string id12_Item;
                string id34_SingleWashDuration;
                string id39_DateTime;
                string id16_Flow;
                string id6_BottleSolventLimitErrorOn;
                string id30_PumpSubDeviceSettingType;
                string id15_DurationValue;
                string id10_PurgeSpecifiedInDeviceSettings;
                string id24_BottleSolventType;
                string id17_CompositionB;
                string id11_PumpPower;
                string id35_Period;
                string id29_PumpSubDeviceSetting;
                string id4_PumpSubDeviceSettings;
                string id3_AutomaticTurnOn;
                string id21_NotReadyLimitOn;
                string id27_BottleMaxFilling;
                string id22_NotReadyLimitValue;
                string id38_TurnOn;

                /// <summary>
                /// Reads the root element and returns it as object. It returns null when the reader
                /// is not positioned on an element.
                /// </summary>
                public object Read15_PrepPumpClusterDeviceSettings()
                {
                    object o = null;
                    // MoveToContent skips the XML declaration, comments and whitespace, so the
                    // check below sees the first real node.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // The reference comparison works only because the NameTable returns the
                        // same string instance for equal names. An element that differs only in
                        // case, such as prepPumpClusterDeviceSettings, does not match.
                        if (((object) Reader.LocalName == (object) id1_PrepPumpClusterDeviceSettings) && ((object) Reader.NamespaceURI == (object) id2_Item))
                        {
                            o = Read14_PrepPumpClusterDeviceSettings(false, true);
                        }
                        else
                        {
                            // An element with any other name or namespace is an error here, not
                            // something to skip. The caller gets an exception instead of a default
                            // object.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else
                    {
                        // A non-element node, such as the end of the input, is passed to the
                        // unknown-node handling, and the method returns null.
                        UnknownNode(null, @":PrepPumpClusterDeviceSettings");
                    }
                    return (object) o;
                }

                /// <summary>
                /// Builds one PrepPumpClusterDeviceSettings from the current element. When
                /// isNullable is true, an xsi:nil element yields null. When checkType is true, an
                /// xsi:type that names any other type throws. Read15 calls it with false and true.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettings
                    Read14_PrepPumpClusterDeviceSettings(bool isNullable, bool checkType)
                {
                    // The xsi:type attribute is looked up before the attribute loop below, while
                    // the reader still sits on the element.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        // An absent xsi:type is accepted. One is also accepted when both its name
                        // and its namespace match id2_Item. Any other xsi:type throws
                        // CreateUnknownTypeException.
                        if (xsiType == null || ((object) ((object) xsiType.Name) == (object) id2_Item && (object) ((object) xsiType.Namespace) == (object) id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    // Only reachable with isNullable true. Every caller in this class passes
                    // false, so a nil marker is never honoured, and its attribute goes through the
                    // attribute loop instead.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettings o;
                    // Properties not present in the XML keep the constructor's defaults: null for
                    // complex children, false for bools and Off for PumpPower, since Off is the
                    // first enum member.
                    o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettings();
                    // One flag per child in declaration order, from AutomaticTurnOn at 0 to
                    // PumpPowerSpecifiedInDeviceSettings at 9. A second occurrence of the same
                    // child fails its branch and goes to UnknownNode.
                    bool[] paramsRead = new bool[10];
                    // Any attribute other than an xmlns declaration is reported through
                    // UnknownNode. This includes an xsi:type attribute that was already accepted
                    // above.
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    // Returns the reader from the last attribute to the element itself, which
                    // IsEmptyElement and ReadStartElement both need.
                    Reader.MoveToElement();
                    // A self-closing element has no end tag. Skip moves past it, and the object
                    // comes back with every property at its default, for example null
                    // AutomaticTurnOn and false BottleSolventLimitErrorOn.
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }
                    // Steps inside the element, then moves to the first child content node.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    // The two counters are updated by CheckReaderCount at the end of each pass.
                    // They let the base reader detect a loop that has stopped advancing through
                    // the input.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Stops at this element's end tag, or at the end of the input if the document
                    // is cut short. After a cut-short document, ReadEndElement below then fails.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // Each branch tests the flag first, then the local name, then the
                            // namespace. Children may arrive in any order, so Purge may come
                            // before AutomaticTurnOn.
                            if (!paramsRead[0] &&
                                ((object) Reader.LocalName == (object) id3_AutomaticTurnOn) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.AutomaticTurnOn = Read2_AutomaticTurnOnType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] &&
                                     ((object) Reader.LocalName == (object) id4_PumpSubDeviceSettings) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.PumpSubDeviceSettings = Read7_Item(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] &&
                                     ((object) Reader.LocalName == (object) id5_BottleSolvents) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.BottleSolvents = Read9_Item(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] &&
                                     ((object) Reader.LocalName == (object) id6_BottleSolventLimitErrorOn) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0 with
                                // surrounding whitespace. For example, the text 1 sets the flag,
                                // while True, with a capital letter, throws a FormatException.
                                o.BottleSolventLimitErrorOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] &&
                                     ((object) Reader.LocalName == (object) id7_BottleSolventNotReadyLimit) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.BottleSolventNotReadyLimit = Read10_BottleSolventNotReadyLimitType(false, true);
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] &&
                                     ((object) Reader.LocalName == (object) id8_Item) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.BottleSolventsSpecifiedInDeviceSettings = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] &&
                                     ((object) Reader.LocalName == (object) id9_Purge) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.Purge = Read12_PurgeType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] &&
                                     ((object) Reader.LocalName == (object) id10_PurgeSpecifiedInDeviceSettings) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.PurgeSpecifiedInDeviceSettings = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] &&
                                     ((object) Reader.LocalName == (object) id11_PumpPower) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                // ReadElementString reads the text and moves past the element.
                                // Read13 then maps that text, so an empty PumpPower element throws
                                // as an unknown constant.
                                o.PumpPower = Read13_DeviceSettingsPumpPowerEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] &&
                                     ((object) Reader.LocalName == (object) id12_Item) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.PumpPowerSpecifiedInDeviceSettings = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else
                            {
                                // An unrecognised or repeated child element is handed to
                                // UnknownNode. The base reader skips it and raises its
                                // unknown-node event, listing the expected names.
                                UnknownNode(o, @":AutomaticTurnOn, :PumpSubDeviceSettings, :BottleSolvents, :BottleSolventLimitErrorOn, :BottleSolventNotReadyLimit, :BottleSolventsSpecifiedInDeviceSettings, :Purge, :PurgeSpecifiedInDeviceSettings, :PumpPower, :PumpPowerSpecifiedInDeviceSettings");
                            }
                        }
                        else
                        {
                            // Text, CDATA or other non-element content between children also goes
                            // to UnknownNode, so it does not stop the loop.
                            UnknownNode(o, @":AutomaticTurnOn, :PumpSubDeviceSettings, :BottleSolvents, :BottleSolventLimitErrorOn, :BottleSolventNotReadyLimit, :BottleSolventsSpecifiedInDeviceSettings, :Purge, :PurgeSpecifiedInDeviceSettings, :PumpPower, :PumpPowerSpecifiedInDeviceSettings");
                        }
                        // Skips whitespace and comments so the loop condition sees the next child
                        // or the end tag.
                        Reader.MoveToContent();
                        // Called once per pass, after the reader has moved. A pass that consumes
                        // nothing is what this check is meant to catch.
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }

                    // Consumes this element's end tag and leaves the reader on whatever follows.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Maps element text back to DeviceSettingsPumpPowerEnum. The match is exact and
                /// case-sensitive, so on or a value with surrounding spaces throws.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.DeviceSettingsPumpPowerEnum
                    Read13_DeviceSettingsPumpPowerEnum(string s)
                {
                    switch (s)
                    {
                        case @"Off":
                            return
                                global::
                                Agilent.LCDrivers.PrepPumpCluster.Serializer.DeviceSettingsPumpPowerEnum.Off;
                        case @"On":
                            return
                                global::
                                Agilent.LCDrivers.PrepPumpCluster.Serializer.DeviceSettingsPumpPowerEnum.On;
                        // Any other text throws CreateUnknownConstantException, naming the text
                        // and the target enum type.
                        default:
                            throw CreateUnknownConstantException(s, typeof (
                                                                        global::
                                                                        Agilent.LCDrivers.PrepPumpCluster.Serializer.
                                                                        DeviceSettingsPumpPowerEnum));
                    }
                }

                /// <summary>
                /// Builds a PurgeType. It follows the same nil, xsi:type, attribute and
                /// empty-element rules as Read14, but accepts an xsi:type named PurgeType.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeType Read12_PurgeType(bool isNullable,
                                                                                                bool checkType)
                {
                    var xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        if (xsiType == null || ((object) ((object) xsiType.Name) == (object) id13_PurgeType && (object) ((object) xsiType.Namespace) == (object) id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeType o;
                    o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeType();
                    // Six flags, in the order PurgeMode, DurationValue, Flow, CompositionB,
                    // CompositionC, CompositionD.
                    bool[] paramsRead = new bool[6];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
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
                            if (!paramsRead[0] &&
                                ((object) Reader.LocalName == (object) id14_PurgeMode) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.PurgeMode = Read11_PurgeModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] &&
                                     ((object) Reader.LocalName == (object) id15_DurationValue) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                // The Specified flag is set before the text is parsed. If parsing
                                // throws, the flag is already true, but the exception aborts the
                                // whole read anyway.
                                o.DurationValueSpecified = true;
                                o.DurationValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] &&
                                     ((object) Reader.LocalName == (object) id16_Flow) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                // Flow has no Specified flag. When its element is absent, Flow
                                // stays 0, and Write12 will still write it as 0 on the next save.
                                o.Flow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] &&
                                     ((object) Reader.LocalName == (object) id17_CompositionB) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.CompositionBSpecified = true;
                                o.CompositionB = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] &&
                                     ((object) Reader.LocalName == (object) id18_CompositionC) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.CompositionCSpecified = true;
                                o.CompositionC = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] &&
                                     ((object) Reader.LocalName == (object) id19_CompositionD) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.CompositionDSpecified = true;
                                o.CompositionD = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":PurgeMode, :DurationValue, :Flow, :CompositionB, :CompositionC, :CompositionD");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":PurgeMode, :DurationValue, :Flow, :CompositionB, :CompositionC, :CompositionD");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Maps PurgeMode text back to its enum value, with exact, case-sensitive matching
                /// of the three member names.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeModeEnum Read11_PurgeModeEnum(string s)
                {
                    switch (s)
                    {
                        case @"Off":
                            return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeModeEnum.Off;
                        case @"DurationValueSet":
                            return
                                global::
                                Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeModeEnum.DurationValueSet;
                        case @"DurationInfinite":
                            return
                                global::
                                Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeModeEnum.DurationInfinite;
                        default:
                            throw CreateUnknownConstantException(s, typeof (
                                                                        global::
                                                                        Agilent.LCDrivers.PrepPumpCluster.Serializer.
                                                                        PurgeModeEnum));
                    }
                }

                /// <summary>
                /// Builds a BottleSolventNotReadyLimitType. When its element is empty or a child is
                /// missing, NotReadyLimitOn stays false and NotReadyLimitValue stays 0.
                /// </summary>
                global::
                    Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventNotReadyLimitType
                    Read10_BottleSolventNotReadyLimitType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        if (xsiType == null || ((object) ((object) xsiType.Name) == (object) id20_BottleSolventNotReadyLimitType && (object) ((object) xsiType.Namespace) == (object) id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::
                        Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventNotReadyLimitType o;
                    o = new global::
                        Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventNotReadyLimitType();
                    // Two flags: index 0 for NotReadyLimitOn and index 1 for NotReadyLimitValue.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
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
                            if (!paramsRead[0] &&
                                ((object) Reader.LocalName == (object) id21_NotReadyLimitOn) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.NotReadyLimitOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] &&
                                     ((object) Reader.LocalName == (object) id22_NotReadyLimitValue) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.NotReadyLimitValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":NotReadyLimitOn, :NotReadyLimitValue");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":NotReadyLimitOn, :NotReadyLimitValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds the BottleSolvents wrapper and collects every BottleSolvent child into
                /// its list. There is no paramsRead array, because repeated children are the
                /// expected form here.
                /// </summary>
                global::
                    Agilent.LCDrivers.PrepPumpCluster.Serializer.
                    PrepPumpClusterDeviceSettingsBottleSolvents Read9_Item(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        if (xsiType == null || ((object) ((object) xsiType.Name) == (object) id2_Item && (object) ((object) xsiType.Namespace) == (object) id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettingsBottleSolvents o;
                    o = new global::
                        Agilent.LCDrivers.PrepPumpCluster.Serializer.
                        PrepPumpClusterDeviceSettingsBottleSolvents();
                        // The list is created before anything is read. An empty or self-closing
                        // wrapper therefore yields an empty list, never a null one.
                        if (o.BottleSolvent == null)
                        {
                            o.BottleSolvent = new List<global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventType>();
                        }
                    // Items are added through this local, so the list stays the same instance that
                    // the object holds.
                    var a_0= o.BottleSolvent;
                        
                    
                    // The list is set up before the attribute loop, so even the early return for
                    // an empty element hands back an initialised list.
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing wrapper returns here with the empty list created above.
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
                            // Only BottleSolvent children are accepted. The number of items is
                            // unbounded, and they keep document order. For example, three
                            // BottleSolvent elements give a list of three, in that order.
                            if (((object) Reader.LocalName == (object) id23_BottleSolvent) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                // The local was just assigned a non-null list, so the Skip branch
                                // applies only if the property getter returned null after being
                                // set.
                                if (!((a_0) == null))
                                {
                                    a_0.Add(Read8_BottleSolventType(false, true));
                                }
                                else
                                    Reader.Skip();
                            }
                            else
                            {
                                UnknownNode(o, @":BottleSolvent");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":BottleSolvent");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds one BottleSolventType. Missing children keep their defaults, such as
                /// PumpChannel 0 and BottleFilling 0.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventType Read8_BottleSolventType(
                    bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        if (xsiType == null || ((object) ((object) xsiType.Name) == (object) id24_BottleSolventType && (object) ((object) xsiType.Namespace) == (object) id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventType o;
                    o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventType();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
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
                            if (!paramsRead[0] &&
                                ((object) Reader.LocalName == (object) id25_PumpChannel) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                // XmlConvert.ToInt32 parses invariant integer text. Text outside
                                // the Int32 range, or with a fraction such as 1.5, throws.
                                o.PumpChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] &&
                                     ((object) Reader.LocalName == (object) id26_BottleFilling) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.BottleFilling = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] &&
                                     ((object) Reader.LocalName == (object) id27_BottleMaxFilling) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.BottleMaxFilling = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] &&
                                     ((object) Reader.LocalName == (object) id28_DownloadBottleFillingOn) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.DownloadBottleFillingOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":PumpChannel, :BottleFilling, :BottleMaxFilling, :DownloadBottleFillingOn");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":PumpChannel, :BottleFilling, :BottleMaxFilling, :DownloadBottleFillingOn");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds the PumpSubDeviceSettings wrapper, collecting PumpSubDeviceSetting
                /// children into a list in the same way as Read9.
                /// </summary>
                global::
                    Agilent.LCDrivers.PrepPumpCluster.Serializer.
                    PrepPumpClusterDeviceSettingsPumpSubDeviceSettings Read7_Item(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        if (xsiType == null || ((object) ((object) xsiType.Name) == (object) id2_Item && (object) ((object) xsiType.Namespace) == (object) id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettingsPumpSubDeviceSettings o;
                    o = new global::
                        Agilent.LCDrivers.PrepPumpCluster.Serializer.
                        PrepPumpClusterDeviceSettingsPumpSubDeviceSettings();
                        // As in Read9, the list exists before any child is read, so an empty
                        // wrapper yields an empty list.
                        if (o.PumpSubDeviceSetting == null)
                        {
                            o.PumpSubDeviceSetting = new List<global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubDeviceSettingType>();
                        }
                    var a_0= o.PumpSubDeviceSetting;
                        
                    
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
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
                            // Every PumpSubDeviceSetting child is appended. Nothing here stops two
                            // items from carrying the same PumpChannel.
                            if (((object) Reader.LocalName == (object) id29_PumpSubDeviceSetting) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                if (!((a_0) == null))
                                {
                                    a_0.Add(Read6_PumpSubDeviceSettingType(false, true));
                                }
                                else
                                    Reader.Skip();
                            }
                            else
                            {
                                UnknownNode(o, @":PumpSubDeviceSetting");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":PumpSubDeviceSetting");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds one PumpSubDeviceSettingType from its PumpChannel and SealWash children.
                /// It accepts an xsi:type named PumpSubDeviceSettingType.
                /// </summary>
                global::
                    Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubDeviceSettingType
                    Read6_PumpSubDeviceSettingType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        if (xsiType == null || ((object) ((object) xsiType.Name) == (object) id30_PumpSubDeviceSettingType && (object) ((object) xsiType.Namespace) == (object) id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubDeviceSettingType o;
                    o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubDeviceSettingType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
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
                            if (!paramsRead[0] &&
                                ((object) Reader.LocalName == (object) id25_PumpChannel) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.PumpChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] &&
                                     ((object) Reader.LocalName == (object) id31_SealWash) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                // SealWash is read as a nested object. When the element is absent,
                                // the property stays null.
                                o.SealWash = Read5_SealWashType(false, true);
                                paramsRead[1] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":PumpChannel, :SealWash");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":PumpChannel, :SealWash");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Builds a SealWashType. The three durations are read whatever Option holds,
                /// matching Write5, which always writes them.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashType Read5_SealWashType(bool isNullable,
                                                                                                     bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        if (xsiType == null || ((object) ((object) xsiType.Name) == (object) id32_SealWashType && (object) ((object) xsiType.Namespace) == (object) id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashType o;
                    o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashType();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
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
                            if (!paramsRead[0] &&
                                ((object) Reader.LocalName == (object) id33_Option) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                // Option text must exactly match one of the names that Read4
                                // recognises.
                                o.Option = Read4_SealWashOptionEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] &&
                                     ((object) Reader.LocalName == (object) id34_SingleWashDuration) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.SingleWashDuration = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] &&
                                     ((object) Reader.LocalName == (object) id35_Period) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.Period = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] &&
                                     ((object) Reader.LocalName == (object) id36_PeriodDuration) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.PeriodDuration = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":Option, :SingleWashDuration, :Period, :PeriodDuration");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":Option, :SingleWashDuration, :Period, :PeriodDuration");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Maps Option text back to SealWashOptionEnum, with exact, case-sensitive
                /// matching.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashOptionEnum Read4_SealWashOptionEnum(
                    string s)
                {
                    switch (s)
                    {
                        case @"Off":
                            return
                                global::
                                Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashOptionEnum.Off;
                        case @"SingleWash":
                            return
                                global::
                                Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashOptionEnum.SingleWash;
                        case @"PeriodicWash":
                            return
                                global::
                                Agilent.LCDrivers.PrepPumpCluster.Serializer.SealWashOptionEnum.PeriodicWash;
                        default:
                            throw CreateUnknownConstantException(s, typeof (
                                                                        global::
                                                                        Agilent.LCDrivers.PrepPumpCluster.Serializer.
                                                                        SealWashOptionEnum));
                    }
                }

                /// <summary>
                /// Builds the AutomaticTurnOn value from its TurnOn and DateTime children. When
                /// either is absent, its property keeps the constructor's default.
                /// </summary>
                global::
                    Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType
                    Read2_AutomaticTurnOnType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        if (xsiType == null || ((object) ((object) xsiType.Name) == (object) id37_AutomaticTurnOnType && (object) ((object) xsiType.Namespace) == (object) id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode(o);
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
                            if (!paramsRead[0] &&
                                ((object) Reader.LocalName == (object) id38_TurnOn) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                o.TurnOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] &&
                                     ((object) Reader.LocalName == (object) id39_DateTime) && ((object) Reader.NamespaceURI == (object) id2_Item))
                            {
                                // ToDateTime parses XML Schema dateTime text, the form that
                                // FromDateTime writes in Write2. Text in any other format throws.
                                o.DateTime = ToDateTime(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else
                            {
                                UnknownNode(o, @":TurnOn, :DateTime");
                            }
                        }
                        else
                        {
                            UnknownNode(o, @":TurnOn, :DateTime");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// No callbacks are registered, because every type is read by an explicit method
                /// above.
                /// </summary>
                protected override void InitCallbacks()
                {
                }

                /// <summary>
                /// Adds every element and type name to the reader's NameTable and keeps the
                /// returned instances. The Read methods' reference comparisons succeed only because
                /// Reader.LocalName and Reader.NamespaceURI come from that same table. A name added
                /// here under a different spelling would never match.
                /// </summary>
                protected override void InitIDs()
                {
                    id26_BottleFilling = Reader.NameTable.Add(@"BottleFilling");
                    id23_BottleSolvent = Reader.NameTable.Add(@"BottleSolvent");
                    id36_PeriodDuration = Reader.NameTable.Add(@"PeriodDuration");
                    id9_Purge = Reader.NameTable.Add(@"Purge");
                    id14_PurgeMode = Reader.NameTable.Add(@"PurgeMode");
                    id31_SealWash = Reader.NameTable.Add(@"SealWash");
                    id20_BottleSolventNotReadyLimitType = Reader.NameTable.Add(@"BottleSolventNotReadyLimitType");
                    id13_PurgeType = Reader.NameTable.Add(@"PurgeType");
                    id37_AutomaticTurnOnType = Reader.NameTable.Add(@"AutomaticTurnOnType");
                    id19_CompositionD = Reader.NameTable.Add(@"CompositionD");
                    id18_CompositionC = Reader.NameTable.Add(@"CompositionC");
                    id28_DownloadBottleFillingOn = Reader.NameTable.Add(@"DownloadBottleFillingOn");
                    id1_PrepPumpClusterDeviceSettings = Reader.NameTable.Add(@"PrepPumpClusterDeviceSettings");
                    id33_Option = Reader.NameTable.Add(@"Option");
                    id32_SealWashType = Reader.NameTable.Add(@"SealWashType");
                    id7_BottleSolventNotReadyLimit = Reader.NameTable.Add(@"BottleSolventNotReadyLimit");
                    id25_PumpChannel = Reader.NameTable.Add(@"PumpChannel");
                    id5_BottleSolvents = Reader.NameTable.Add(@"BottleSolvents");
                    // id8_Item holds BottleSolventsSpecifiedInDeviceSettings and id12_Item holds
                    // PumpPowerSpecifiedInDeviceSettings. The Read14 branches that use them depend
                    // on that pairing.
                    id8_Item = Reader.NameTable.Add(@"BottleSolventsSpecifiedInDeviceSettings");
                    id2_Item = Reader.NameTable.Add(@"");
                    id12_Item = Reader.NameTable.Add(@"PumpPowerSpecifiedInDeviceSettings");
                    id34_SingleWashDuration = Reader.NameTable.Add(@"SingleWashDuration");
                    id39_DateTime = Reader.NameTable.Add(@"DateTime");
                    id16_Flow = Reader.NameTable.Add(@"Flow");
                    id6_BottleSolventLimitErrorOn = Reader.NameTable.Add(@"BottleSolventLimitErrorOn");
                    id30_PumpSubDeviceSettingType = Reader.NameTable.Add(@"PumpSubDeviceSettingType");
                    id15_DurationValue = Reader.NameTable.Add(@"DurationValue");
                    id10_PurgeSpecifiedInDeviceSettings = Reader.NameTable.Add(@"PurgeSpecifiedInDeviceSettings");
                    id24_BottleSolventType = Reader.NameTable.Add(@"BottleSolventType");
                    id17_CompositionB = Reader.NameTable.Add(@"CompositionB");
                    id11_PumpPower = Reader.NameTable.Add(@"PumpPower");
                    id35_Period = Reader.NameTable.Add(@"Period");
                    id29_PumpSubDeviceSetting = Reader.NameTable.Add(@"PumpSubDeviceSetting");
                    id4_PumpSubDeviceSettings = Reader.NameTable.Add(@"PumpSubDeviceSettings");
                    id3_AutomaticTurnOn = Reader.NameTable.Add(@"AutomaticTurnOn");
                    id21_NotReadyLimitOn = Reader.NameTable.Add(@"NotReadyLimitOn");
                    id27_BottleMaxFilling = Reader.NameTable.Add(@"BottleMaxFilling");
                    id22_NotReadyLimitValue = Reader.NameTable.Add(@"NotReadyLimitValue");
                    id38_TurnOn = Reader.NameTable.Add(@"TurnOn");
                }
            }

            /// <summary>
            /// Base serializer that gives every Serialize call a fresh writer and every Deserialize
            /// call a fresh reader, so no reader or writer state is shared between calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer
            {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader()
                {
                    return
                        new GeneratedSerializers.PrepPumpClusterDeviceSettingsSerializer.Content.
                            XmlSerializationReaderPrepPumpClusterDeviceSettings();
                }

                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter()
                {
                    return
                        new GeneratedSerializers.PrepPumpClusterDeviceSettingsSerializer.Content.
                            XmlSerializationWriterPrepPumpClusterDeviceSettings();
                }
            }

            /// <summary>
            /// The serializer that Create returns. It forwards to the root Write and Read methods,
            /// and its casts hold because XmlSerializer1 always creates these exact reader and
            /// writer types.
            /// </summary>
            public sealed class PrepPumpClusterDeviceSettingsSerializer : GeneratedSerializers.PrepPumpClusterDeviceSettingsSerializer.Content.XmlSerializer1
            {
                /// <summary>
                /// Reports true only when the reader is positioned on a start element named
                /// PrepPumpClusterDeviceSettings in the namespace the writer uses. It checks
                /// nothing deeper, so a later Deserialize can still throw on bad content.
                /// </summary>
                public override System.Boolean CanDeserialize(XmlReader xmlReader)
                {
                    return xmlReader.IsStartElement(@"PrepPumpClusterDeviceSettings", @"");
                }

                /// <summary>
                /// The writer passed in comes from CreateWriter. The cast fails only if some other
                /// writer type is supplied directly.
                /// </summary>
                protected override void Serialize(object objectToSerialize,
                                                  System.Xml.Serialization.XmlSerializationWriter writer)
                {
                    ((GeneratedSerializers.PrepPumpClusterDeviceSettingsSerializer.Content.
                        XmlSerializationWriterPrepPumpClusterDeviceSettings) (writer)).
                        Write15_PrepPumpClusterDeviceSettings(objectToSerialize);
                }

                /// <summary>
                /// Returns whatever Read15 produces, including null when the input holds no
                /// element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
                {
                    return
                        ((GeneratedSerializers.PrepPumpClusterDeviceSettingsSerializer.Content.
                            XmlSerializationReaderPrepPumpClusterDeviceSettings) (reader)).
                            Read15_PrepPumpClusterDeviceSettings();
                }
            }

            /// <summary>
            /// Describes the serializer to the framework. It maps the single supported type to its
            /// read method, its write method and its serializer, all under one shared key string.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation
            {
                /// <summary>
                /// Each get creates a new reader, so callers should keep the instance they receive
                /// rather than reading the property again.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader
                {
                    get
                    {
                        return
                            new GeneratedSerializers.PrepPumpClusterDeviceSettingsSerializer.Content.
                                XmlSerializationReaderPrepPumpClusterDeviceSettings();
                    }
                }

                /// <summary>
                /// Like Reader, each get creates a new writer instance.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer
                {
                    get
                    {
                        return
                            new GeneratedSerializers.PrepPumpClusterDeviceSettingsSerializer.Content.
                                XmlSerializationWriterPrepPumpClusterDeviceSettings();
                    }
                }

                System.Collections.Hashtable readMethods = null;
                /// <summary>
                /// The table is built on the first get and kept. Later gets return the same
                /// instance, which holds one entry naming Read15.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods
                {
                    get
                    {
                        if (readMethods == null)
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettings:::False:"] = @"Read15_PrepPumpClusterDeviceSettings";
                            // The field is checked again after the table is built, so an existing
                            // table is not replaced.
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }

                System.Collections.Hashtable writeMethods = null;
                /// <summary>
                /// Built once in the same way as ReadMethods, with one entry naming Write15 under
                /// the same key.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods
                {
                    get
                    {
                        if (writeMethods == null)
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettings:::False:"] = @"Write15_PrepPumpClusterDeviceSettings";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }

                System.Collections.Hashtable typedSerializers = null;
                /// <summary>
                /// Maps the same key to a serializer instance. Unlike the two tables above, it uses
                /// Add, which would throw on a duplicate key.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers
                {
                    get
                    {
                        if (typedSerializers == null)
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettings:::False:",
                                     new GeneratedSerializers.PrepPumpClusterDeviceSettingsSerializer.Content.
                                         PrepPumpClusterDeviceSettingsSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Only the exact PrepPumpClusterDeviceSettings type is supported. A derived type,
                /// or any child type such as PurgeType, returns false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type)
                {
                    if (type == typeof (global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettings)) return true;
                    return false;
                }

                /// <summary>
                /// Returns a new serializer for the one supported type, and null for any other
                /// type. Callers must check for null.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type)
                {
                    if (type == typeof (global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDeviceSettings)) return new GeneratedSerializers.PrepPumpClusterDeviceSettingsSerializer.Content.PrepPumpClusterDeviceSettingsSerializer();
                    return null;
                }
            }
        }
    }

}
