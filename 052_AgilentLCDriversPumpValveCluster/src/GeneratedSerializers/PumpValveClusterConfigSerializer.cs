/*
 * Converts a PumpValveClusterConfig object tree to XML and back with dedicated
 * XmlSerializationWriter and XmlSerializationReader subclasses instead of reflection. Create
 * returns a sealed XmlSerializer whose Serialize and Deserialize overrides cast the base writer or
 * reader to these classes and call their top-level Write24 or Read24 method. Each nested type has
 * a Write method and a Read method that recurse into child types, so element names written and
 * atoms compared must stay in step. The reader compares names by reference, which works only after
 * InitIDs has filled its id fields from the reader's name table.
 */
namespace GeneratedSerializers {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    /// <summary>
    /// Instances of this class manage the serialization and deserialization of the XML produced for XML root element named 'PumpValveClusterConfig' and all child objects, when the type namespace is '' or subordinate to that namespace.
    /// </summary>
    /// <remarks>
    /// You can serialize instances of the following classes using this class:
    ///   Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig
    /// </remarks>
    public static class PumpValveClusterConfigSerializer {
        /// <summary>
        /// Returns an XmlSerializer targeting instances of type Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig and all subordinate namespaces.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            // Each call builds a new serializer object. The nested class declares no fields, and
            // the reader or writer for each Serialize or Deserialize call comes from the
            // CreateReader and CreateWriter overrides on XmlSerializer1.
            return new global::GeneratedSerializers.PumpValveClusterConfigSerializer.Content.PumpValveClusterConfigSerializer();
        }

        /// <summary>
        /// A static class nested without an access modifier is private. The writer, reader,
        /// serializer and contract types inside it are therefore reached from outside only through
        /// Create.
        /// </summary>
        static class Content {
            /// <summary>
            /// This class writes instances using the fast serialization technique.
            /// </summary>
            public class XmlSerializationWriterPumpValveClusterConfig : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Writes the entire tree of which the instance given is a member.
                /// </summary>
                public void Write24_PumpValveClusterConfig(object o) {
                    // The base writer emits an XML declaration only while the underlying XmlWriter
                    // is still in its start state. Serializing into a writer that is already
                    // mid-document therefore adds no second declaration.
                    this.WriteStartDocument();
                    // A null root is still written as an empty PumpValveClusterConfig element, so
                    // the output always has a root. Reading that output back does not give null.
                    // Read23 treats the empty element as a new object with constructor defaults
                    // and empty lists.
                    if (o == null) {
                        this.WriteEmptyTag(@"PumpValveClusterConfig", @"");
                        return;
                    }
                    // Prepares the base writer's per-tree bookkeeping before the root is opened.
                    // The object passed to each WriteStartElement below and the matching
                    // WriteEndElement depend on that bookkeeping.
                    TopLevelElement();
                    // The root is written with isNullable and needType both false. The object's
                    // runtime type must therefore be exactly PumpValveClusterConfig, or Write23
                    // throws.
                    Write23_PumpValveClusterConfig(@"PumpValveClusterConfig", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig)o), false, false);
                }

                /// <summary>
                /// Writes the root element. It starts with the schemaVersion and schemaSI
                /// attributes inherited from ConfigBaseType, then the inherited child elements,
                /// then this type's own children in a fixed sequence. The reader accepts the
                /// children in any order, so this sequence only decides how the output looks. Every
                /// child type is written by its own Write method.
                /// </summary>
                void Write23_PumpValveClusterConfig(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig o, bool isNullable, bool needType) {
                    // With isNullable false, a null object produces no output at all and the
                    // element is simply absent. Every call site in this writer passes false, so a
                    // null child property leaves no trace. On reading it back, the property keeps
                    // whatever the constructor gave it.
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // The runtime type is compared with == rather than tested with is. An instance
                    // of a derived class is rejected with an unknown-type exception instead of
                    // being written with only the base members.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig)) throw this.CreateUnknownTypeException(o);
                    }
                    // Passing o together with the matching WriteEndElement(o) lets the base writer
                    // track which objects are currently open. The same instance reached again
                    // inside its own subtree is then reported instead of recursing without end.
                    this.WriteStartElement(n, ns, o, false, null);
                    // needType is never true for the root in this file. The xsi:type branch is
                    // reached only if another caller asks for it.
                    if (needType) this.WriteXsiType(null, @"");
                    // The cast reaches the member declared on ConfigBaseType. The base writer
                    // skips an attribute whose value is null, so a null schemaVersion writes no
                    // attribute.
                    this.WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).schemaVersion);
                    // schemaSI is an int with a companion Specified flag. The attribute is emitted
                    // only when the flag is set, for example 3 becomes schemaSI="3". The reader
                    // sets the flag again when it finds the attribute.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).schemaSISpecified) {
                        this.WriteAttribute(@"schemaSI", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).schemaSI));
                    }
                    // String elements go through WriteElementString, which escapes markup
                    // characters and writes nothing when the value is null. A null DisplayName
                    // therefore yields no DisplayName element at all.
                    this.WriteElementString(@"DisplayName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DisplayName);
                    this.WriteElementString(@"SerialNumber", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).SerialNumber);
                    this.WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleType);
                    this.WriteElementString(@"ModuleDisplayType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleDisplayType);
                    {
                        // List items are written as repeated sibling elements, each named
                        // DiagTraceProperties, with no wrapper element. A null list and an empty
                        // list both produce nothing, and on reading both become an empty list.
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DiagTraceProperties;
                        if (a != null) {
                            // The count is read on each pass, and the loop indexes straight into
                            // the List. A null item goes to Write2 with isNullable false and is
                            // dropped. For example, [a, null, b] writes two elements and reads
                            // back as a list of two.
                            for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                                global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty ai = (global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)a[ia]);
                                Write2_DiagTraceProperty(@"DiagTraceProperties", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)ai), false, false);
                            }
                        }
                    }
                    // ConnectionInfo is a single nested element written by Write5. If the property
                    // is null, the element is left out.
                    Write5_ConnectionInfoType(@"ConnectionInfo", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o.ConnectionInfo), false, false);
                    // The two firmware strings follow ConnectionInfo. Like the other strings here,
                    // each is skipped when null.
                    this.WriteElementString(@"FirmwareRevision", @"", ((string)o.FirmwareRevision));
                    this.WriteElementString(@"FirmwareRevisionOfHostedModule", @"", ((string)o.FirmwareRevisionOfHostedModule));
                    // The pump section is one nested element written by Write12. A null PumpConfig
                    // omits it entirely.
                    Write12_PumpConfigType(@"PumpConfig", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigType)o.PumpConfig), false, false);
                    {
                        // Each valve entry becomes its own ValveConfigs sibling element, written
                        // in list order. A null list writes nothing.
                        System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.ValveConfigType> a4 = ((System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.ValveConfigType>)o.ValveConfigs);
                        if (a4 != null) {
                            for (int ia4 = 0; ia4 < ((System.Collections.ICollection)a4).Count; ia4++) {
                                global::Agilent.LCDrivers.PumpValveCluster.Serializer.ValveConfigType ai4 = (global::Agilent.LCDrivers.PumpValveCluster.Serializer.ValveConfigType)((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ValveConfigType)a4[ia4]);
                                Write13_ValveConfigType(@"ValveConfigs", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ValveConfigType)ai4), false, false);
                            }
                        }
                    }
                    {
                        // Channel entries follow the valves in the same flat form, one
                        // ChannelConfigs element per item. Null items are dropped by Write14.
                        System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChannelConfigType> a5 = ((System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChannelConfigType>)o.ChannelConfigs);
                        if (a5 != null) {
                            for (int ia5 = 0; ia5 < ((System.Collections.ICollection)a5).Count; ia5++) {
                                global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChannelConfigType ai5 = (global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChannelConfigType)((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChannelConfigType)a5[ia5]);
                                Write14_ChannelConfigType(@"ChannelConfigs", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChannelConfigType)ai5), false, false);
                            }
                        }
                    }
                    {
                        // Solvent entries are written last, one SolventConfigs element per item.
                        // Each nested solvent description is produced by Write22.
                        System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventConfigurationType> a6 = ((System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventConfigurationType>)o.SolventConfigs);
                        if (a6 != null) {
                            
                            
                    // The counter runs over a6, the SolventConfigs list fetched just above. It
                    // works like the loops for the other lists.
                    for (int ia59 = 0; ia59 < ((System.Collections.ICollection)a6).Count; ia59++) {
                                global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventConfigurationType ai6 = (global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventConfigurationType)((global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventConfigurationType)a6[ia59]);
                                Write22_SolventConfigurationType(@"SolventConfigs", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventConfigurationType)ai6), false, false);
                            }
                        }
                    }
                    // Closes the root element and releases o from the open-object tracking started
                    // by WriteStartElement.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one solvent entry. It contains three integer positions, a prefix string,
                /// an optional Compressibility, the SolventType and ExtendedSolventType
                /// sub-elements, and three Use flags. Each Use flag is followed by its own optional
                /// value.
                /// </summary>
                void Write22_SolventConfigurationType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventConfigurationType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventConfigurationType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"SolventConfigurationType", @"");
                    // WriteElementStringRaw writes the text without escaping. That is sound here
                    // only because XmlConvert output for numbers and booleans contains no markup
                    // characters. For example, -1 is written as -1.
                    this.WriteElementStringRaw(@"PumpChannel", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.PumpChannel)));
                    this.WriteElementStringRaw(@"InternalSSVPosition", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.InternalSSVPosition)));
                    this.WriteElementStringRaw(@"ValvePosition", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.ValvePosition)));
                    this.WriteElementString(@"SolventPrefix", @"", ((string)o.SolventPrefix));
                    // Compressibility appears only when CompressibilitySpecified is true.
                    // XmlConvert writes doubles in invariant form, with special values spelled
                    // NaN, INF or -INF.
                    if (o.CompressibilitySpecified) {
                        this.WriteElementStringRaw(@"Compressibility", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Compressibility)));
                    }
                    // SolventType and ExtendedSolventType are nested elements written by their own
                    // methods. Either one is omitted when its property is null.
                    Write16_ConfigSolventTypeType(@"SolventType", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigSolventTypeType)o.SolventType), false, false);
                    Write21_ConfigExtendedSolventType(@"ExtendedSolventType", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventType)o.ExtendedSolventType), false, false);
                    // UsePHValue is always written as true or false. Whether pHValue follows
                    // depends only on pHValueSpecified, not on UsePHValue. So UsePHValue true with
                    // pHValueSpecified false writes no pHValue element.
                    this.WriteElementStringRaw(@"UsePHValue", @"", System.Xml.XmlConvert.ToString((System.Boolean)((System.Boolean)o.UsePHValue)));
                    if (o.pHValueSpecified) {
                        this.WriteElementStringRaw(@"pHValue", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.pHValue)));
                    }
                    // Viscosity follows the same pairing. The UseViscosity boolean is
                    // unconditional, while the Viscosity number appears only when
                    // ViscositySpecified is set.
                    this.WriteElementStringRaw(@"UseViscosity", @"", System.Xml.XmlConvert.ToString((System.Boolean)((System.Boolean)o.UseViscosity)));
                    if (o.ViscositySpecified) {
                        this.WriteElementStringRaw(@"Viscosity", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Viscosity)));
                    }
                    // Molarity is the third pair of this kind. UseMolarity is always written, and
                    // Molarity appears only when MolaritySpecified is true.
                    this.WriteElementStringRaw(@"UseMolarity", @"", System.Xml.XmlConvert.ToString((System.Boolean)((System.Boolean)o.UseMolarity)));
                    if (o.MolaritySpecified) {
                        this.WriteElementStringRaw(@"Molarity", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Molarity)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the extended solvent block: optional Mode, optional GenericMode, then the
                /// ExtendedSolventDescription sub-element. Both enum members are guarded by their
                /// own Specified flags.
                /// </summary>
                void Write21_ConfigExtendedSolventType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"ConfigExtendedSolventType", @"");
                    if (o.ModeSpecified) {
                        // The enum text is computed before WriteElementString runs. An unmapped
                        // value therefore throws before any part of the Mode element reaches the
                        // output.
                        this.WriteElementString(@"Mode", @"", Write17_ExtendedSolventModeEnum(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ExtendedSolventModeEnum)o.Mode)));
                    }
                    if (o.GenericModeSpecified) {
                        this.WriteElementString(@"GenericMode", @"", Write18_GenericSolventEnum(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.GenericSolventEnum)o.GenericMode)));
                    }
                    // The description is written by Write20_Item. A null description leaves the
                    // extended solvent element with only its mode children.
                    Write20_Item(@"ExtendedSolventDescription", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventDescriptionType)o.ExtendedSolventDescription), false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a solvent description: the nested Definition element followed by Percent.
                /// Percent has no Specified flag and is always written.
                /// </summary>
                void Write20_Item(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventDescriptionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventDescriptionType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"ConfigExtendedSolventDescriptionType", @"");
                    // Definition is written by Write19_Item and is omitted when null. Percent is
                    // still written after it either way.
                    Write19_Item(@"Definition", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventTypeDefinitionType)o.Definition), false, false);
                    this.WriteElementStringRaw(@"Percent", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Percent)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a solvent definition: Name, the IsPure boolean, the integer CRC, and then
                /// the SolventStripes strings as repeated sibling elements.
                /// </summary>
                void Write19_Item(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventTypeDefinitionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventTypeDefinitionType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"ConfigExtendedSolventTypeDefinitionType", @"");
                    this.WriteElementString(@"Name", @"", ((string)o.Name));
                    this.WriteElementStringRaw(@"IsPure", @"", System.Xml.XmlConvert.ToString((System.Boolean)((System.Boolean)o.IsPure)));
                    this.WriteElementStringRaw(@"CRC", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.CRC)));
                    {
                        System.Collections.Generic.List<System.String> a32 = ((System.Collections.Generic.List<System.String>)o.SolventStripes);
                        if (a32 != null) {
                            // Each stripe string becomes its own element. A null entry is skipped
                            // by WriteElementString, so ["A", null, "B"] writes two elements. An
                            // empty string is still written and reads back as an empty string.
                            for (int ia32 = 0; ia32 < ((System.Collections.ICollection)a32).Count; ia32++) {
                                System.String ai32 = (System.String)((System.String)a32[ia32]);
                                this.WriteElementString(@"SolventStripes", @"", ((string)ai32));
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps each defined enum member to the text the reader's Read18 expects, and the
                /// two switches must list the same names. Any other value, for example one made by
                /// casting an integer that matches no case, throws. The exception message carries
                /// that integer printed in invariant culture.
                /// </summary>
                string Write18_GenericSolventEnum(global::Agilent.LCDrivers.PumpValveCluster.Serializer.GenericSolventEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.GenericSolventEnum.Aqueous: s = @"Aqueous"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.GenericSolventEnum.Organic: s = @"Organic"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PumpValveCluster.Serializer.GenericSolventEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Gives the element text for the two extended solvent modes. The spelling
                /// Solventtype, with a lower-case t, must match the case label in Read17, because
                /// the reader's comparison is case-sensitive.
                /// </summary>
                string Write17_ExtendedSolventModeEnum(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ExtendedSolventModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.ExtendedSolventModeEnum.Generic: s = @"Generic"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.ExtendedSolventModeEnum.Solventtype: s = @"Solventtype"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PumpValveCluster.Serializer.ExtendedSolventModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a solvent type: the integer SolventTypeID, SolventName, the
                /// CompressValues integers, and the ThermalExpansion sub-element.
                /// </summary>
                void Write16_ConfigSolventTypeType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigSolventTypeType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigSolventTypeType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"ConfigSolventTypeType", @"");
                    this.WriteElementStringRaw(@"SolventTypeID", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.SolventTypeID)));
                    this.WriteElementString(@"SolventName", @"", ((string)o.SolventName));
                    {
                        System.Collections.Generic.List<System.Int32> a47 = ((System.Collections.Generic.List<System.Int32>)o.CompressValues);
                        if (a47 != null) {
                            // Each integer becomes its own CompressValues element. For example,
                            // [10, 20] writes two elements with the texts 10 and 20, and Read16
                            // appends them back in the same order.
                            for (int ia47 = 0; ia47 < ((System.Collections.ICollection)a47).Count; ia47++) {
                                System.Int32 ai47 = (System.Int32)((System.Int32)a47[ia47]);
                                this.WriteElementStringRaw(@"CompressValues", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)ai47)));
                            }
                        }
                    }
                    // ThermalExpansion is written by Write15 after the values list, and it is left
                    // out when null.
                    Write15_ConfigThermalExpansionType(@"ThermalExpansion", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigThermalExpansionType)o.ThermalExpansion), false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the ThermalExpansion block. FRO is a Single, formatted by XmlConvert.
                /// FDEL and FDR are integers. All three are always present.
                /// </summary>
                void Write15_ConfigThermalExpansionType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigThermalExpansionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigThermalExpansionType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"ConfigThermalExpansionType", @"");
                    this.WriteElementStringRaw(@"FRO", @"", System.Xml.XmlConvert.ToString((System.Single)((System.Single)o.FRO)));
                    this.WriteElementStringRaw(@"FDEL", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.FDEL)));
                    this.WriteElementStringRaw(@"FDR", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.FDR)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one channel entry with three integers, all always present. Read14 parses
                /// them back with XmlConvert.ToInt32.
                /// </summary>
                void Write14_ChannelConfigType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChannelConfigType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChannelConfigType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"ChannelConfigType", @"");
                    this.WriteElementStringRaw(@"PumpChannel", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.PumpChannel)));
                    this.WriteElementStringRaw(@"InternalSSVPosition", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.InternalSSVPosition)));
                    this.WriteElementStringRaw(@"ValveConfigIndex", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.ValveConfigIndex)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one valve entry. Its elements run SerialNumber, ModuleDisplayType,
                /// ModuleType, FirmwareRevision, the repeated DiagTraceProperties,
                /// FirmwareRevisionOfHostedModule, ValveIndex, Name and HeadId. ModuleDisplayType
                /// comes before ModuleType here, the reverse of the root element.
                /// </summary>
                void Write13_ValveConfigType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.ValveConfigType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ValveConfigType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"ValveConfigType", @"");
                    this.WriteElementString(@"SerialNumber", @"", ((string)o.SerialNumber));
                    this.WriteElementString(@"ModuleDisplayType", @"", ((string)o.ModuleDisplayType));
                    this.WriteElementString(@"ModuleType", @"", ((string)o.ModuleType));
                    this.WriteElementString(@"FirmwareRevision", @"", ((string)o.FirmwareRevision));
                    {
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a51 = ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)o.DiagTraceProperties);
                        if (a51 != null) {
                            // Uses the same flat, one-element-per-item form and the same Write2
                            // method as the root's trace list. Null items are dropped here as
                            // well.
                            for (int ia51 = 0; ia51 < ((System.Collections.ICollection)a51).Count; ia51++) {
                                global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty ai51 = (global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)a51[ia51]);
                                Write2_DiagTraceProperty(@"DiagTraceProperties", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)ai51), false, false);
                            }
                        }
                    }
                    this.WriteElementString(@"FirmwareRevisionOfHostedModule", @"", ((string)o.FirmwareRevisionOfHostedModule));
                    // ValveIndex is a plain int, so it is always written, even when it holds the
                    // default 0.
                    this.WriteElementStringRaw(@"ValveIndex", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.ValveIndex)));
                    this.WriteElementString(@"Name", @"", ((string)o.Name));
                    this.WriteElementString(@"HeadId", @"", ((string)o.HeadId));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one trace entry with an integer channel, a name string and two doubles.
                /// Write23, Write12 and Write13 all share this method.
                /// </summary>
                void Write2_DiagTraceProperty(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"DiagTraceProperty", @"");
                    this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((System.Int32)((System.Int32)o.RawdataChannel)));
                    this.WriteElementString(@"TraceName", @"", ((string)o.TraceName));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.YAxisMultiplier)));
                    this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.SampleInterval)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the pump section. It has the same identity strings and trace list as a
                /// valve, then three installed-option booleans, PressureUnit, InstalledMixer, an
                /// optional emulation flag, and EmulationTargetSampler.
                /// </summary>
                void Write12_PumpConfigType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"PumpConfigType", @"");
                    this.WriteElementString(@"SerialNumber", @"", ((string)o.SerialNumber));
                    this.WriteElementString(@"ModuleDisplayType", @"", ((string)o.ModuleDisplayType));
                    this.WriteElementString(@"ModuleType", @"", ((string)o.ModuleType));
                    this.WriteElementString(@"FirmwareRevision", @"", ((string)o.FirmwareRevision));
                    {
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a61 = ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)o.DiagTraceProperties);
                        if (a61 != null) {
                            for (int ia61 = 0; ia61 < ((System.Collections.ICollection)a61).Count; ia61++) {
                                global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty ai61 = (global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)a61[ia61]);
                                Write2_DiagTraceProperty(@"DiagTraceProperties", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)ai61), false, false);
                            }
                        }
                    }
                    this.WriteElementString(@"FirmwareRevisionOfHostedModule", @"", ((string)o.FirmwareRevisionOfHostedModule));
                    // The three installed-option booleans carry no Specified flags. They are
                    // always written as true or false.
                    this.WriteElementStringRaw(@"IsExternalContactsBoardInstalled", @"", System.Xml.XmlConvert.ToString((System.Boolean)((System.Boolean)o.IsExternalContactsBoardInstalled)));
                    this.WriteElementStringRaw(@"IsSealWashInstalled", @"", System.Xml.XmlConvert.ToString((System.Boolean)((System.Boolean)o.IsSealWashInstalled)));
                    this.WriteElementStringRaw(@"IsSolventSelectionValveInstalled", @"", System.Xml.XmlConvert.ToString((System.Boolean)((System.Boolean)o.IsSolventSelectionValveInstalled)));
                    // PressureUnit has no Specified flag, so Write8 maps it and it is always
                    // written. A value outside the three defined units throws and stops the whole
                    // serialization.
                    this.WriteElementString(@"PressureUnit", @"", Write8_PumpConfigTypePressureUnit(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigTypePressureUnit)o.PressureUnit)));
                    Write10_InstalledMixerType(@"InstalledMixer", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.InstalledMixerType)o.InstalledMixer), false, false);
                    // IsEmulationModeEnabled is written only when its Specified flag is set.
                    // Otherwise the element is absent, and on reading both members keep their
                    // defaults.
                    if (o.IsEmulationModeEnabledSpecified) {
                        this.WriteElementStringRaw(@"IsEmulationModeEnabled", @"", System.Xml.XmlConvert.ToString((System.Boolean)((System.Boolean)o.IsEmulationModeEnabled)));
                    }
                    // The sampler sub-element is written last in the pump section. It is omitted
                    // when null.
                    Write11_EmulationTargetSamplerType(@"EmulationTargetSampler", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationTargetSamplerType)o.EmulationTargetSampler), false, false);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the emulation sampler: the Type string and two doubles, Syringe and Seat,
                /// which are always written.
                /// </summary>
                void Write11_EmulationTargetSamplerType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationTargetSamplerType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationTargetSamplerType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"EmulationTargetSamplerType", @"");
                    this.WriteElementString(@"Type", @"", ((string)o.Type));
                    this.WriteElementStringRaw(@"Syringe", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Syringe)));
                    this.WriteElementStringRaw(@"Seat", @"", System.Xml.XmlConvert.ToString((System.Double)((System.Double)o.Seat)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the mixer block. MixerType goes through Write9, and the CustomMixer
                /// string is skipped when null.
                /// </summary>
                void Write10_InstalledMixerType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.InstalledMixerType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.InstalledMixerType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"InstalledMixerType", @"");
                    this.WriteElementString(@"MixerType", @"", Write9_MixerTypeEnum(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum)o.MixerType)));
                    this.WriteElementString(@"CustomMixer", @"", ((string)o.CustomMixer));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Converts the eight mixer enum members to their names. The list must match Read9
                /// case for case, and any other value throws, with its number printed in the
                /// exception.
                /// </summary>
                string Write9_MixerTypeEnum(global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum v) {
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
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Converts the three pressure unit members to their names, including the Unit_
                /// prefix. Read8 expects these exact strings.
                /// </summary>
                string Write8_PumpConfigTypePressureUnit(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigTypePressureUnit v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigTypePressureUnit.Unit_Bar: s = @"Unit_Bar"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigTypePressureUnit.Unit_Psi: s = @"Unit_Psi"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigTypePressureUnit.Unit_MPa: s = @"Unit_MPa"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigTypePressureUnit");
                    }
                    return s;
                }

                /// <summary>
                /// Writes connection details. The enum ConnectionType is always written, followed
                /// by the Hostname and IPAddress strings, each skipped when null.
                /// </summary>
                void Write5_ConnectionInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) this.WriteXsiType(@"ConnectionInfoType", @"");
                    this.WriteElementString(@"ConnectionType", @"", Write4_ConnectionTypeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum)o.ConnectionType)));
                    this.WriteElementString(@"Hostname", @"", ((string)o.Hostname));
                    this.WriteElementString(@"IPAddress", @"", ((string)o.IPAddress));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Converts the two connection kinds to their names. Any value outside them throws
                /// CreateInvalidEnumValueException.
                /// </summary>
                string Write4_ConnectionTypeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname: s = @"ConnectionType_Hostname"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress: s = @"ConnectionType_IPAddress"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// The base class requires this override. Nothing is registered, because every
                /// Write method above calls its children directly.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// This class reads objects using the fast deserialization technique.
            /// </summary>
            public class XmlSerializationReaderPumpValveClusterConfig : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// This field holds the name-table copy of Hostname. The fields declared from here
                /// to id24 hold such copies of element, attribute and type names, assigned in
                /// InitIDs and compared with == in the Read methods.
                /// </summary>
                string id79_Hostname;
                string id47_ThermalExpansion;
                string id53_ValveConfigIndex;
                string id27_UseViscosity;
                string id36_Definition;
                /// <summary>
                /// Holds the atom for IsSolventSelectionValveInstalled, as InitIDs shows. Read12
                /// compares against it.
                /// </summary>
                string id65_Item;
                string id17_SolventConfigurationType;
                string id66_PressureUnit;
                string id30_Molarity;
                string id64_IsSealWashInstalled;
                string id69_EmulationTargetSampler;
                string id33_GenericMode;
                string id15_ChannelConfigs;
                string id39_Name;
                string id71_Type;
                string id9_DiagTraceProperties;
                string id77_ConnectionInfoType;
                string id44_SolventTypeID;
                string id6_SerialNumber;
                string id7_ModuleType;
                string id46_CompressValues;
                string id59_TraceName;
                string id26_pHValue;
                string id4_schemaSI;
                /// <summary>
                /// This is the namespace atom that every element, attribute and xsi:type check in
                /// this reader compares against.
                /// </summary>
                string id2_Item;
                string id19_InternalSSVPosition;
                string id11_FirmwareRevision;
                string id5_DisplayName;
                string id34_ExtendedSolventDescription;
                string id58_RawdataChannel;
                string id28_Viscosity;
                string id12_FirmwareRevisionOfHostedModule;
                string id51_FDR;
                string id8_ModuleDisplayType;
                string id43_ConfigSolventTypeType;
                string id18_PumpChannel;
                string id67_InstalledMixer;
                string id80_IPAddress;
                string id3_schemaVersion;
                string id50_FDEL;
                string id78_ConnectionType;
                string id37_Percent;
                string id75_MixerType;
                string id73_Seat;
                string id48_ConfigThermalExpansionType;
                string id62_PumpConfigType;
                string id55_ValveIndex;
                string id20_ValvePosition;
                /// <summary>
                /// Holds the atom for ConfigExtendedSolventDescriptionType. Read20_Item uses it to
                /// check an incoming xsi:type.
                /// </summary>
                string id35_Item;
                string id74_InstalledMixerType;
                string id49_FRO;
                string id52_ChannelConfigType;
                /// <summary>
                /// Holds the atom for ConfigExtendedSolventTypeDefinitionType. It is used only in
                /// Read19_Item's xsi:type check.
                /// </summary>
                string id38_Item;
                string id16_SolventConfigs;
                string id61_SampleInterval;
                string id72_Syringe;
                string id13_PumpConfig;
                string id1_PumpValveClusterConfig;
                string id56_HeadId;
                string id31_ConfigExtendedSolventType;
                string id45_SolventName;
                string id40_IsPure;
                string id25_UsePHValue;
                string id60_YAxisMultiplier;
                string id29_UseMolarity;
                string id54_ValveConfigType;
                string id41_CRC;
                string id14_ValveConfigs;
                string id10_ConnectionInfo;
                string id32_Mode;
                string id23_SolventType;
                string id76_CustomMixer;
                string id70_EmulationTargetSamplerType;
                string id42_SolventStripes;
                string id22_Compressibility;
                string id57_DiagTraceProperty;
                /// <summary>
                /// Holds the atom for IsExternalContactsBoardInstalled. Read12 matches that boolean
                /// element against it.
                /// </summary>
                string id63_Item;
                string id68_IsEmulationModeEnabled;
                string id21_SolventPrefix;
                string id24_ExtendedSolventType;

                /// <summary>
                /// The entry point called by Deserialize. It positions on the first content node
                /// and accepts only a PumpValveClusterConfig root in the expected namespace. It
                /// returns the object built by Read23, or null when no element is found.
                /// </summary>
                public object Read24_PumpValveClusterConfig() {
                    object o = null;
                    // MoveToContent skips the XML declaration, whitespace, comments and processing
                    // instructions, so the checks below see the first real node.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Comparing strings as objects is valid because LocalName comes from the
                        // reader's name table, the same table InitIDs used to fill these fields.
                        if (((object) Reader.LocalName == (object)id1_PumpValveClusterConfig) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read23_PumpValveClusterConfig(false, true);
                        }
                        else {
                            // A root element with any other name or namespace stops reading with
                            // an exception instead of returning a partial object.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // When no element is present, for example in a document with no root, the
                        // node is passed to the base class's unknown-node handling and the method
                        // returns null.
                        UnknownNode(null, @":PumpValveClusterConfig");
                    }
                    // Boxed as object, because this is what Deserialize returns to callers of the
                    // public XmlSerializer.
                    return (object)o;
                }

                /// <summary>
                /// Reads the root element. It creates the object and its four lists, reads the two
                /// attributes, and then loops over child elements in any order. Each child is
                /// dispatched by name and namespace to a plain string read, a nested Read method,
                /// or a list append.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig Read23_PumpValveClusterConfig(bool isNullable, bool checkType) {
                    // The xsi:type attribute is fetched only when checkType is true. Read24 passes
                    // true, so an explicit type on the root is validated below.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // Read24 passes false, so the xsi:nil check is skipped and isNull stays false
                    // for the root.
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        // A missing xsi:type is accepted. So is one whose name and namespace are
                        // both the id2_Item atom. Any other type name throws, which rules out
                        // derived types in the input.
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                                ;
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig o;
                    // The object is created before any attribute or child is read. A parse failure
                    // partway through therefore discards it, because the exception leaves this
                    // method.
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig();
                    // Each list the object starts without is created here and kept in a local, and
                    // elements are appended through that local. If the constructor already fills a
                    // list, new items are added after its existing contents.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DiagTraceProperties == null)  ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DiagTraceProperties = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a2_DiagTraceProperties = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DiagTraceProperties;
                    if (o.ValveConfigs == null)  o.ValveConfigs = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.ValveConfigType>();
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.ValveConfigType> a14_ValveConfigs = ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig)o).ValveConfigs;
                    if (o.ChannelConfigs == null)  o.ChannelConfigs = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChannelConfigType>();
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChannelConfigType> a15_ChannelConfigs = ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig)o).ChannelConfigs;
                    if (o.SolventConfigs == null)  o.SolventConfigs = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventConfigurationType>();
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventConfigurationType> a16_SolventConfigs = ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig)o).SolventConfigs;
                    // One flag per member, in declaration order. Slots 5 and 6 are the attributes.
                    // The list members use no slot, because they may repeat.
                    bool[] paramsRead = new bool[14];
                    // Walks every attribute on the root. Each of the two expected names is taken
                    // once, xmlns declarations are passed over, and anything else is reported as
                    // unknown.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[5] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).schemaVersion = Reader.Value;
                            // Setting the flag means a later attribute with the same name no
                            // longer matches this branch.
                            paramsRead[5] = true;
                        }
                        else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id4_schemaSI) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).schemaSI = System.Xml.XmlConvert.ToInt32(Reader.Value);
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).schemaSISpecified = true;
                            // The Specified flag is set only after ToInt32 succeeds. A value such
                            // as abc throws a FormatException, and nothing else happens for this
                            // attribute.
                            paramsRead[6] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            // Reports an unexpected attribute together with the names that were
                            // expected, then keeps scanning the remaining attributes.
                            UnknownNode((object)o, @":schemaVersion, :schemaSI");
                        }
                    }
                    // Returns the reader from the last attribute to the element node.
                    // IsEmptyElement and ReadStartElement only behave correctly when the reader is
                    // on the element.
                    Reader.MoveToElement();
                    // A self-closing root such as an empty PumpValveClusterConfig element is
                    // consumed here. The object is returned with only its attributes applied and
                    // all four lists empty.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag so the reader moves to the first child. MoveToContent
                    // then skips whitespace and comments.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // Loop guard state. CheckReaderCount compares ReaderCount with this starting
                    // value to detect passes that do not move the reader forward.
                    int whileIterations33 = 0;
                    int readerCount33 = ReaderCount;
                    // Stops at the root's end tag, or at NodeType None when the input runs out
                    // before the end tag.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Only the first DisplayName is taken. A second one fails the flag
                            // test and falls through to UnknownNode, so the first value wins.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id5_DisplayName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DisplayName = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id6_SerialNumber) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).SerialNumber = Reader.ReadElementString();
                                // SerialNumber follows the same once-only rule. ReadElementString
                                // returns the element text and moves past the end tag.
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id7_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleType = Reader.ReadElementString();
                                // ModuleType and ModuleDisplayType are set on the ConfigBaseType
                                // part of the object, like DisplayName and SerialNumber above.
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id8_ModuleDisplayType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleDisplayType = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id9_DiagTraceProperties) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a2_DiagTraceProperties) == null) Reader.Skip();
                                else a2_DiagTraceProperties.Add(Read2_DiagTraceProperty(false, true));
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id10_ConnectionInfo) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The nested read gets checkType true, so an xsi:type on
                                // ConnectionInfo is validated the same way as on the root.
                                o.ConnectionInfo = Read5_ConnectionInfoType(false, true);
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id11_FirmwareRevision) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Both firmware strings are single-valued and use flags 8 and 9.
                                o.FirmwareRevision = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id12_FirmwareRevisionOfHostedModule) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwareRevisionOfHostedModule = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id13_PumpConfig) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Only the first PumpConfig is read into the object. A repeated
                                // one is reported as unknown.
                                o.PumpConfig = Read12_PumpConfigType(false, true);
                                paramsRead[10] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id14_ValveConfigs) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a14_ValveConfigs) == null) Reader.Skip();
                                else a14_ValveConfigs.Add(Read13_ValveConfigType(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id15_ChannelConfigs) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a15_ChannelConfigs) == null) Reader.Skip();
                                else a15_ChannelConfigs.Add(Read14_ChannelConfigType(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id16_SolventConfigs) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a16_SolventConfigs) == null) Reader.Skip();
                                else a16_SolventConfigs.Add(Read22_SolventConfigurationType(false, true));
                            }
                            else {
                                // An element that matches no branch is handed to the base class
                                // along with the list of expected names. This covers unknown
                                // names, wrong namespaces and repeats of single-valued members.
                                UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :PumpConfig, :ValveConfigs, :ChannelConfigs, :SolventConfigs");
                            }
                        }
                        else {
                            // Any node that is not an element, such as stray text directly inside
                            // the root, is reported and passed over.
                            UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :PumpConfig, :ValveConfigs, :ChannelConfigs, :SolventConfigs");
                        }
                        // Moves past whitespace and comments, so the next pass starts on an
                        // element or the end tag.
                        Reader.MoveToContent();
                        // Updates the loop guard after each pass. A pass that consumed nothing is
                        // caught here instead of spinning forever.
                        CheckReaderCount(ref whileIterations33, ref readerCount33);
                    }
                    // Consumes the closing tag, leaving the reader just after this element for
                    // whatever the caller reads next.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one solvent entry. All thirteen members are single-valued, and each
                /// optional double sets its Specified flag when its element is present. A member
                /// missing from the input keeps its constructor default.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventConfigurationType Read22_SolventConfigurationType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id17_SolventConfigurationType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                                ;
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    // isNullable is false at the only call site, so this early return never fires
                    // there.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventConfigurationType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventConfigurationType();
                    bool[] paramsRead = new bool[13];
                    // This element carries no attributes of its own. Every attribute except an
                    // xmlns declaration is reported as unknown.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing solvent element gives an object with every member at its
                    // default and every Specified flag left as the constructor set it.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations34 = 0;
                    int readerCount34 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id18_PumpChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToInt32 parses with invariant culture and allows a
                                // leading sign and surrounding whitespace, so " 3 " gives 3. Input
                                // such as 1.0 throws a FormatException, and 99999999999 throws an
                                // OverflowException.
                                o.PumpChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id19_InternalSSVPosition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.InternalSSVPosition = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id20_ValvePosition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ValvePosition = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id21_SolventPrefix) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SolventPrefix = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id22_Compressibility) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The flag is set as soon as the element is matched. For example,
                                // a Compressibility element with text 0.5 leaves
                                // CompressibilitySpecified true and Compressibility 0.5.
                                o.CompressibilitySpecified = true;
                                o.Compressibility = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id23_SolventType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // SolventType and ExtendedSolventType are each read once by their
                                // nested methods, with xsi:type checking enabled.
                                o.SolventType = Read16_ConfigSolventTypeType(false, true);
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id24_ExtendedSolventType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ExtendedSolventType = Read21_ConfigExtendedSolventType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id25_UsePHValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean trims the text and accepts only true,
                                // false, 1 or 0. A value written as True throws a FormatException.
                                o.UsePHValue = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id26_pHValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // pHValue is parsed with invariant culture, so 7.5 is accepted. A
                                // comma decimal such as 7,5 throws, and so does any text other
                                // than a number, INF, -INF or NaN.
                                o.pHValueSpecified = true;
                                o.pHValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id27_UseViscosity) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.UseViscosity = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id28_Viscosity) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The Viscosity flag is set together with its value, so
                                // ViscositySpecified reflects whether the element appeared in the
                                // input.
                                o.ViscositySpecified = true;
                                o.Viscosity = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id29_UseMolarity) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.UseMolarity = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id30_Molarity) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The Molarity flag works the same way. When the element is
                                // absent, MolaritySpecified keeps its default.
                                o.MolaritySpecified = true;
                                o.Molarity = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else {
                                UnknownNode((object)o, @":PumpChannel, :InternalSSVPosition, :ValvePosition, :SolventPrefix, :Compressibility, :SolventType, :ExtendedSolventType, :UsePHValue, :pHValue, :UseViscosity, :Viscosity, :UseMolarity, :Molarity");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":PumpChannel, :InternalSSVPosition, :ValvePosition, :SolventPrefix, :Compressibility, :SolventType, :ExtendedSolventType, :UsePHValue, :pHValue, :UseViscosity, :Viscosity, :UseMolarity, :Molarity");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations34, ref readerCount34);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the extended solvent block. The two enums are parsed from their text and
                /// their Specified flags are set, and the description is read once by Read20_Item.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventType Read21_ConfigExtendedSolventType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id31_ConfigExtendedSolventType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                                ;
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventType();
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
                    int whileIterations35 = 0;
                    int readerCount35 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id32_Mode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The flag is set before the text is mapped. An unknown mode
                                // string still throws and ends the whole read.
                                o.ModeSpecified = true;
                                o.Mode = Read17_ExtendedSolventModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id33_GenericMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.GenericModeSpecified = true;
                                // GenericMode text must be exactly Aqueous or Organic, since
                                // Read18 matches it case-sensitively.
                                o.GenericMode = Read18_GenericSolventEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id34_ExtendedSolventDescription) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Only the first ExtendedSolventDescription is kept. A repeat
                                // falls through to UnknownNode.
                                o.ExtendedSolventDescription = Read20_Item(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Mode, :GenericMode, :ExtendedSolventDescription");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Mode, :GenericMode, :ExtendedSolventDescription");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations35, ref readerCount35);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a solvent description: the nested Definition and the double Percent. A
                /// missing Percent leaves the constructor default, since there is no Specified
                /// flag.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventDescriptionType Read20_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id35_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                                ;
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventDescriptionType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventDescriptionType();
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
                    int whileIterations36 = 0;
                    int readerCount36 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id36_Definition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Definition is read by Read19_Item. A second Definition is
                                // reported as unknown, not merged.
                                o.Definition = Read19_Item(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id37_Percent) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Percent = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Definition, :Percent");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Definition, :Percent");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations36, ref readerCount36);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads a solvent definition. Name, IsPure and CRC are read once each, and every
                /// SolventStripes element is appended to a list created before the attributes are
                /// scanned.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventTypeDefinitionType Read19_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id38_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                                ;
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventTypeDefinitionType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventTypeDefinitionType();
                    // The list exists even when no SolventStripes element appears, so callers get
                    // an empty list rather than null after a read.
                    if (o.SolventStripes == null)  o.SolventStripes = new global::System.Collections.Generic.List<global::System.String>();
                    global::System.Collections.Generic.List<global::System.String> a3_SolventStripes = ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigExtendedSolventTypeDefinitionType)o).SolventStripes;
                    // Slot 3 belongs to the stripe list and is never set, because stripes may
                    // repeat.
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
                    int whileIterations37 = 0;
                    int readerCount37 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id39_Name) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Name = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id40_IsPure) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsPure = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id41_CRC) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // CRC is parsed as a signed 32-bit integer. Text beyond the int
                                // range throws an OverflowException.
                                o.CRC = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id42_SolventStripes) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each element's text is appended as is, so an empty
                                // SolventStripes element adds an empty string. Null entries never
                                // reach this point, because the writer leaves them out.
                                a3_SolventStripes.Add(Reader.ReadElementString());
                            }
                            else {
                                UnknownNode((object)o, @":Name, :IsPure, :CRC, :SolventStripes");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Name, :IsPure, :CRC, :SolventStripes");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations37, ref readerCount37);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Turns element text back into the enum by exact, case-sensitive match.
                /// ReadElementString does not trim, so text with spaces around Aqueous throws, and
                /// so does aqueous.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.GenericSolventEnum Read18_GenericSolventEnum(string s) {
                    switch (s) {
                        case @"Aqueous": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.GenericSolventEnum.Aqueous;
                        case @"Organic": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.GenericSolventEnum.Organic;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.GenericSolventEnum));
                    }
                }

                /// <summary>
                /// Accepts only Generic and Solventtype. The spelling SolventType with a capital T
                /// throws CreateUnknownConstantException.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.ExtendedSolventModeEnum Read17_ExtendedSolventModeEnum(string s) {
                    switch (s) {
                        case @"Generic": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.ExtendedSolventModeEnum.Generic;
                        case @"Solventtype": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.ExtendedSolventModeEnum.Solventtype;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ExtendedSolventModeEnum));
                    }
                }

                /// <summary>
                /// Reads a solvent type. The ID and name are read once each, every CompressValues
                /// element is appended in order, and ThermalExpansion is read once.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigSolventTypeType Read16_ConfigSolventTypeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id43_ConfigSolventTypeType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                                ;
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigSolventTypeType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigSolventTypeType();
                    // The value list is ensured before reading starts, so a solvent type with no
                    // CompressValues elements still ends up with an empty list.
                    if (o.CompressValues == null)  o.CompressValues = new global::System.Collections.Generic.List<global::System.Int32>();
                    global::System.Collections.Generic.List<global::System.Int32> a2_CompressValues = ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigSolventTypeType)o).CompressValues;
                    // Slot 2 stands for CompressValues and is never set, which lets that element
                    // repeat.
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
                    int whileIterations38 = 0;
                    int readerCount38 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id44_SolventTypeID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SolventTypeID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id45_SolventName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SolventName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id46_CompressValues) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each element is parsed and appended straight away. For example,
                                // elements 12 and 7 give [12, 7]. One non-numeric entry throws and
                                // abandons the whole document.
                                a2_CompressValues.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id47_ThermalExpansion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The nested block is read by Read15, and only its first
                                // occurrence is kept.
                                o.ThermalExpansion = Read15_ConfigThermalExpansionType(false, true);
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":SolventTypeID, :SolventName, :CompressValues, :ThermalExpansion");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":SolventTypeID, :SolventName, :CompressValues, :ThermalExpansion");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations38, ref readerCount38);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the ThermalExpansion block. FRO is parsed with ToSingle, and FDEL and FDR
                /// with ToInt32. Any member that is absent keeps its default.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigThermalExpansionType Read15_ConfigThermalExpansionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id48_ConfigThermalExpansionType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                                ;
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigThermalExpansionType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.ConfigThermalExpansionType();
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
                    int whileIterations39 = 0;
                    int readerCount39 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id49_FRO) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ToSingle parses with invariant culture. Values beyond the float
                                // range become infinity or throw, depending on the framework's
                                // XmlConvert rules.
                                o.FRO = System.Xml.XmlConvert.ToSingle(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id50_FDEL) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FDEL = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id51_FDR) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FDR = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":FRO, :FDEL, :FDR");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":FRO, :FDEL, :FDR");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations39, ref readerCount39);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one channel entry with three single-valued integers. It reuses the
                /// PumpChannel and InternalSSVPosition atoms that Read22 also compares against.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChannelConfigType Read14_ChannelConfigType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id52_ChannelConfigType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                                ;
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChannelConfigType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChannelConfigType();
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
                    int whileIterations40 = 0;
                    int readerCount40 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id18_PumpChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.PumpChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id19_InternalSSVPosition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.InternalSSVPosition = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id53_ValveConfigIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ValveConfigIndex is parsed like the other integers. Nothing here
                                // checks it against the number of ValveConfigs entries.
                                o.ValveConfigIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":PumpChannel, :InternalSSVPosition, :ValveConfigIndex");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":PumpChannel, :InternalSSVPosition, :ValveConfigIndex");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations40, ref readerCount40);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one valve entry. Eight single-valued members use flags 0 to 3 and 5 to 8,
                /// while the DiagTraceProperties list, at slot 4, collects every occurrence.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.ValveConfigType Read13_ValveConfigType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id54_ValveConfigType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                                ;
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.ValveConfigType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.ValveConfigType();
                    // Trace entries for a valve go into the valve's own list, separate from the
                    // root's and the pump's lists.
                    if (o.DiagTraceProperties == null)  o.DiagTraceProperties = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a5_DiagTraceProperties = ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ValveConfigType)o).DiagTraceProperties;
                    bool[] paramsRead = new bool[9];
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
                    int whileIterations41 = 0;
                    int readerCount41 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // The identity strings are matched against the same atoms the root
                            // uses, so the element names are shared and only the enclosing element
                            // tells them apart.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id6_SerialNumber) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SerialNumber = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id8_ModuleDisplayType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleDisplayType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id7_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id11_FirmwareRevision) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwareRevision = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id9_DiagTraceProperties) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a5_DiagTraceProperties) == null) Reader.Skip();
                                else a5_DiagTraceProperties.Add(Read2_DiagTraceProperty(false, true));
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id12_FirmwareRevisionOfHostedModule) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwareRevisionOfHostedModule = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id55_ValveIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ValveIndex is an int, so a missing element leaves the
                                // constructor's value and a non-integer text throws.
                                o.ValveIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id39_Name) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Name = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id56_HeadId) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.HeadId = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else {
                                UnknownNode((object)o, @":SerialNumber, :ModuleDisplayType, :ModuleType, :FirmwareRevision, :DiagTraceProperties, :FirmwareRevisionOfHostedModule, :ValveIndex, :Name, :HeadId");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":SerialNumber, :ModuleDisplayType, :ModuleType, :FirmwareRevision, :DiagTraceProperties, :FirmwareRevisionOfHostedModule, :ValveIndex, :Name, :HeadId");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations41, ref readerCount41);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one trace entry with four single-valued members. It is called from Read23,
                /// Read12 and Read13.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty Read2_DiagTraceProperty(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id57_DiagTraceProperty && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                                ;
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty();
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
                    int whileIterations42 = 0;
                    int readerCount42 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id58_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // RawdataChannel must be an integer. The two doubles that follow
                                // use invariant parsing, so a decimal comma fails.
                                o.RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id59_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TraceName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id60_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id61_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
                        CheckReaderCount(ref whileIterations42, ref readerCount42);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the pump section. It has thirteen flag slots, and slot 4 is left unused so
                /// the trace list can repeat. Booleans go through ToBoolean, PressureUnit through
                /// Read8, and the two nested blocks through Read10 and Read11.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigType Read12_PumpConfigType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id62_PumpConfigType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                                ;
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigType();
                    // The pump's trace list is created before reading, so a pump element without
                    // trace entries still yields an empty list.
                    if (o.DiagTraceProperties == null)  o.DiagTraceProperties = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a5_DiagTraceProperties = ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigType)o).DiagTraceProperties;
                    bool[] paramsRead = new bool[13];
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
                    int whileIterations43 = 0;
                    int readerCount43 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id6_SerialNumber) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SerialNumber = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id8_ModuleDisplayType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleDisplayType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id7_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id11_FirmwareRevision) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwareRevision = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id9_DiagTraceProperties) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object)(a5_DiagTraceProperties) == null) Reader.Skip();
                                else a5_DiagTraceProperties.Add(Read2_DiagTraceProperty(false, true));
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id12_FirmwareRevisionOfHostedModule) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwareRevisionOfHostedModule = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id63_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The long element name is matched through the id63_Item atom. The
                                // value must be true, false, 1 or 0.
                                o.IsExternalContactsBoardInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id64_IsSealWashInstalled) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsSealWashInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsSolventSelectionValveInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_PressureUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The unit text must match one of the three names in Read8
                                // exactly. For example, Unit_psi throws.
                                o.PressureUnit = Read8_PumpConfigTypePressureUnit(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_InstalledMixer) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.InstalledMixer = Read10_InstalledMixerType(false, true);
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id68_IsEmulationModeEnabled) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Presence of the element sets the Specified flag. When the
                                // element is absent, the writer will leave it out again on the
                                // next save.
                                o.IsEmulationModeEnabledSpecified = true;
                                o.IsEmulationModeEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id69_EmulationTargetSampler) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The sampler block is read by Read11 and kept only for its first
                                // occurrence.
                                o.EmulationTargetSampler = Read11_EmulationTargetSamplerType(false, true);
                                paramsRead[12] = true;
                            }
                            else {
                                UnknownNode((object)o, @":SerialNumber, :ModuleDisplayType, :ModuleType, :FirmwareRevision, :DiagTraceProperties, :FirmwareRevisionOfHostedModule, :IsExternalContactsBoardInstalled, :IsSealWashInstalled, :IsSolventSelectionValveInstalled, :PressureUnit, :InstalledMixer, :IsEmulationModeEnabled, :EmulationTargetSampler");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":SerialNumber, :ModuleDisplayType, :ModuleType, :FirmwareRevision, :DiagTraceProperties, :FirmwareRevisionOfHostedModule, :IsExternalContactsBoardInstalled, :IsSealWashInstalled, :IsSolventSelectionValveInstalled, :PressureUnit, :InstalledMixer, :IsEmulationModeEnabled, :EmulationTargetSampler");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations43, ref readerCount43);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the emulation sampler: the Type string once, then the Syringe and Seat
                /// doubles once each.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationTargetSamplerType Read11_EmulationTargetSamplerType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id70_EmulationTargetSamplerType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                                ;
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationTargetSamplerType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.EmulationTargetSamplerType();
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
                    int whileIterations44 = 0;
                    int readerCount44 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id71_Type) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id72_Syringe) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Syringe = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id73_Seat) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
                        CheckReaderCount(ref whileIterations44, ref readerCount44);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the mixer block. The MixerType text is mapped by Read9, and CustomMixer is
                /// taken as plain text.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.InstalledMixerType Read10_InstalledMixerType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id74_InstalledMixerType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                                ;
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.InstalledMixerType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.InstalledMixerType();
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
                    int whileIterations45 = 0;
                    int readerCount45 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id75_MixerType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // An unknown mixer name throws before the flag is set, and the
                                // exception ends the read.
                                o.MixerType = Read9_MixerTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id76_CustomMixer) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
                        CheckReaderCount(ref whileIterations45, ref readerCount45);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Maps the eight mixer names back to enum members. The match is exact and
                /// case-sensitive, and its list must stay identical to Write9.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum Read9_MixerTypeEnum(string s) {
                    switch (s) {
                        case @"None": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.None;
                        case @"StdJetWeaver": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.StdJetWeaver;
                        case @"TFAJetWeaver": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.TFAJetWeaver;
                        case @"CustomMixer": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.CustomMixer;
                        case @"NoMixerInstalled": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.NoMixerInstalled;
                        case @"V380JetWeaver": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.V380JetWeaver;
                        case @"AnyMixer": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.AnyMixer;
                        case @"UseNoMixer": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.UseNoMixer;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum));
                    }
                }

                /// <summary>
                /// Maps the unit names back to enum members. Only Unit_Bar, Unit_Psi and Unit_MPa
                /// are accepted.
                /// </summary>
                global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigTypePressureUnit Read8_PumpConfigTypePressureUnit(string s) {
                    switch (s) {
                        case @"Unit_Bar": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigTypePressureUnit.Unit_Bar;
                        case @"Unit_Psi": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigTypePressureUnit.Unit_Psi;
                        case @"Unit_MPa": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigTypePressureUnit.Unit_MPa;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpConfigTypePressureUnit));
                    }
                }

                /// <summary>
                /// Reads connection details. The enum kind goes through Read4, and the Hostname and
                /// IPAddress strings are each read once.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType Read5_ConnectionInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id77_ConnectionInfoType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                                ;
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType();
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
                    int whileIterations46 = 0;
                    int readerCount46 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id78_ConnectionType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The connection kind is required to be one of the two names in
                                // Read4, or the read fails.
                                o.ConnectionType = Read4_ConnectionTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id79_Hostname) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Hostname = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id80_IPAddress) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
                        CheckReaderCount(ref whileIterations46, ref readerCount46);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Maps the two connection kind names back to enum members, and throws for any
                /// other text.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read4_ConnectionTypeEnum(string s) {
                    switch (s) {
                        case @"ConnectionType_Hostname": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
                        case @"ConnectionType_IPAddress": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum));
                    }
                }

                /// <summary>
                /// Required by the base reader. Nothing is registered, because the Read methods
                /// call each other directly.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Fills every id field with the reader's name-table copy of its name.
                /// NameTable.Add returns the instance already in the table when the name exists, so
                /// later LocalName values from this reader are the same objects. The order of these
                /// calls does not matter.
                /// </summary>
                protected override void InitIDs() {
                    id79_Hostname = Reader.NameTable.Add(@"Hostname");
                    id47_ThermalExpansion = Reader.NameTable.Add(@"ThermalExpansion");
                    id53_ValveConfigIndex = Reader.NameTable.Add(@"ValveConfigIndex");
                    id27_UseViscosity = Reader.NameTable.Add(@"UseViscosity");
                    id36_Definition = Reader.NameTable.Add(@"Definition");
                    // The id*_Item fields hold long or shared names, such as this boolean element
                    // name. Use InitIDs to see which text each one holds.
                    id65_Item = Reader.NameTable.Add(@"IsSolventSelectionValveInstalled");
                    id17_SolventConfigurationType = Reader.NameTable.Add(@"SolventConfigurationType");
                    id66_PressureUnit = Reader.NameTable.Add(@"PressureUnit");
                    id30_Molarity = Reader.NameTable.Add(@"Molarity");
                    id64_IsSealWashInstalled = Reader.NameTable.Add(@"IsSealWashInstalled");
                    id69_EmulationTargetSampler = Reader.NameTable.Add(@"EmulationTargetSampler");
                    id33_GenericMode = Reader.NameTable.Add(@"GenericMode");
                    id15_ChannelConfigs = Reader.NameTable.Add(@"ChannelConfigs");
                    id39_Name = Reader.NameTable.Add(@"Name");
                    id71_Type = Reader.NameTable.Add(@"Type");
                    id9_DiagTraceProperties = Reader.NameTable.Add(@"DiagTraceProperties");
                    id77_ConnectionInfoType = Reader.NameTable.Add(@"ConnectionInfoType");
                    id44_SolventTypeID = Reader.NameTable.Add(@"SolventTypeID");
                    id6_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    id7_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id46_CompressValues = Reader.NameTable.Add(@"CompressValues");
                    id59_TraceName = Reader.NameTable.Add(@"TraceName");
                    id26_pHValue = Reader.NameTable.Add(@"pHValue");
                    id4_schemaSI = Reader.NameTable.Add(@"schemaSI");
                    // Every namespace comparison in this reader uses this single atom. That
                    // includes the xsi:type namespace checks and the root's type name check.
                    id2_Item = Reader.NameTable.Add(@"");
                    id19_InternalSSVPosition = Reader.NameTable.Add(@"InternalSSVPosition");
                    id11_FirmwareRevision = Reader.NameTable.Add(@"FirmwareRevision");
                    id5_DisplayName = Reader.NameTable.Add(@"DisplayName");
                    id34_ExtendedSolventDescription = Reader.NameTable.Add(@"ExtendedSolventDescription");
                    id58_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id28_Viscosity = Reader.NameTable.Add(@"Viscosity");
                    id12_FirmwareRevisionOfHostedModule = Reader.NameTable.Add(@"FirmwareRevisionOfHostedModule");
                    id51_FDR = Reader.NameTable.Add(@"FDR");
                    id8_ModuleDisplayType = Reader.NameTable.Add(@"ModuleDisplayType");
                    id43_ConfigSolventTypeType = Reader.NameTable.Add(@"ConfigSolventTypeType");
                    id18_PumpChannel = Reader.NameTable.Add(@"PumpChannel");
                    id67_InstalledMixer = Reader.NameTable.Add(@"InstalledMixer");
                    id80_IPAddress = Reader.NameTable.Add(@"IPAddress");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id50_FDEL = Reader.NameTable.Add(@"FDEL");
                    id78_ConnectionType = Reader.NameTable.Add(@"ConnectionType");
                    id37_Percent = Reader.NameTable.Add(@"Percent");
                    id75_MixerType = Reader.NameTable.Add(@"MixerType");
                    id73_Seat = Reader.NameTable.Add(@"Seat");
                    id48_ConfigThermalExpansionType = Reader.NameTable.Add(@"ConfigThermalExpansionType");
                    id62_PumpConfigType = Reader.NameTable.Add(@"PumpConfigType");
                    id55_ValveIndex = Reader.NameTable.Add(@"ValveIndex");
                    id20_ValvePosition = Reader.NameTable.Add(@"ValvePosition");
                    id35_Item = Reader.NameTable.Add(@"ConfigExtendedSolventDescriptionType");
                    id74_InstalledMixerType = Reader.NameTable.Add(@"InstalledMixerType");
                    id49_FRO = Reader.NameTable.Add(@"FRO");
                    id52_ChannelConfigType = Reader.NameTable.Add(@"ChannelConfigType");
                    id38_Item = Reader.NameTable.Add(@"ConfigExtendedSolventTypeDefinitionType");
                    id16_SolventConfigs = Reader.NameTable.Add(@"SolventConfigs");
                    id61_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id72_Syringe = Reader.NameTable.Add(@"Syringe");
                    id13_PumpConfig = Reader.NameTable.Add(@"PumpConfig");
                    id1_PumpValveClusterConfig = Reader.NameTable.Add(@"PumpValveClusterConfig");
                    id56_HeadId = Reader.NameTable.Add(@"HeadId");
                    id31_ConfigExtendedSolventType = Reader.NameTable.Add(@"ConfigExtendedSolventType");
                    id45_SolventName = Reader.NameTable.Add(@"SolventName");
                    id40_IsPure = Reader.NameTable.Add(@"IsPure");
                    id25_UsePHValue = Reader.NameTable.Add(@"UsePHValue");
                    id60_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id29_UseMolarity = Reader.NameTable.Add(@"UseMolarity");
                    id54_ValveConfigType = Reader.NameTable.Add(@"ValveConfigType");
                    id41_CRC = Reader.NameTable.Add(@"CRC");
                    id14_ValveConfigs = Reader.NameTable.Add(@"ValveConfigs");
                    id10_ConnectionInfo = Reader.NameTable.Add(@"ConnectionInfo");
                    id32_Mode = Reader.NameTable.Add(@"Mode");
                    id23_SolventType = Reader.NameTable.Add(@"SolventType");
                    id76_CustomMixer = Reader.NameTable.Add(@"CustomMixer");
                    id70_EmulationTargetSamplerType = Reader.NameTable.Add(@"EmulationTargetSamplerType");
                    id42_SolventStripes = Reader.NameTable.Add(@"SolventStripes");
                    id22_Compressibility = Reader.NameTable.Add(@"Compressibility");
                    id57_DiagTraceProperty = Reader.NameTable.Add(@"DiagTraceProperty");
                    id63_Item = Reader.NameTable.Add(@"IsExternalContactsBoardInstalled");
                    id68_IsEmulationModeEnabled = Reader.NameTable.Add(@"IsEmulationModeEnabled");
                    id21_SolventPrefix = Reader.NameTable.Add(@"SolventPrefix");
                    id24_ExtendedSolventType = Reader.NameTable.Add(@"ExtendedSolventType");
                }
            }

            /// <summary>
            /// Couples the reader and writer to the base XmlSerializer. Each Serialize or
            /// Deserialize call goes through these factories, so every operation gets a fresh
            /// reader or writer with its own name atoms.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderPumpValveClusterConfig();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterPumpValveClusterConfig();
                }
            }

            /// <summary>
            /// The concrete serializer that Create, TypedSerializers and GetSerializer hand out. It
            /// only routes calls to the top-level reader and writer methods.
            /// </summary>
            public sealed class PumpValveClusterConfigSerializer : XmlSerializer1 {

                /// <summary>
                /// IsStartElement first moves the reader to content, so it may skip a declaration
                /// or whitespace. It then tests for a PumpValveClusterConfig start tag in the
                /// expected namespace.
                /// </summary>
                public override Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"PumpValveClusterConfig", @"");
                }

                /// <summary>
                /// The writer passed in comes from CreateWriter on XmlSerializer1, which is why the
                /// cast to XmlSerializationWriterPumpValveClusterConfig holds.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterPumpValveClusterConfig)writer).Write24_PumpValveClusterConfig(objectToSerialize);
                }

                /// <summary>
                /// Likewise, the reader here comes from CreateReader, and the result of Read24 may
                /// be null when the input has no root element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderPumpValveClusterConfig)reader).Read24_PumpValveClusterConfig();
                                }
            }
            /// <summary>
            /// Exposes the same reader, writer and serializer through XmlSerializerImplementation
            /// lookups. Each access to Reader or Writer creates a new instance.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderPumpValveClusterConfig(); } }
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterPumpValveClusterConfig(); } }
                /// <summary>
                /// Built on the first ReadMethods access and kept in this field.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The single entry pairs the type key string with the name of the
                            // reader's top-level method.
                            _tmp[@"Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig:::False:"] = @"Read24_PumpValveClusterConfig";
                            // The field is checked again before it is assigned. There is no lock,
                            // so callers racing on the first access may each build a table, but
                            // only a table assigned while the field is still null is stored.
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }

                /// <summary>
                /// The writer-side lookup, built lazily in the same way as readMethods.
                /// </summary>
                System.Collections.Hashtable writeMethods = null;
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Uses the same key as ReadMethods, mapped to the writer's top-level
                            // method name.
                            _tmp[@"Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig:::False:"] = @"Write24_PumpValveClusterConfig";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }

                /// <summary>
                /// Caches one serializer instance under the type key, built on first access.
                /// </summary>
                System.Collections.Hashtable typedSerializers = null;
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add would throw on a duplicate key, but the table is new and holds
                            // only this one entry.
                            _tmp.Add(@"Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig:::False:", new global::GeneratedSerializers.PumpValveClusterConfigSerializer.Content.PumpValveClusterConfigSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Returns true only for the exact PumpValveClusterConfig type. A derived class
                /// gets false, matching the exact-type checks in the writer.
                /// </summary>
                public override Boolean CanSerialize(System.Type type) {
                    {
                        if (type == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig)) {
                            return true;
                        }
                    }
                    return false;
                }

                /// <summary>
                /// Hands out a new serializer for the supported type and null for any other type,
                /// including derived ones.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(Type type) {
                    {
                        if (type == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterConfig)) {
                            return new global::GeneratedSerializers.PumpValveClusterConfigSerializer.Content.PumpValveClusterConfigSerializer();
                        }
                    }
                    return null;
                }

            }
        }
    }
}
