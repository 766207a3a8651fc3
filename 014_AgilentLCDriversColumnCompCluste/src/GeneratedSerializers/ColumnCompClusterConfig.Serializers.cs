/*
 * Converts a cluster configuration object to and from XML by making explicit calls on the
 * System.Xml serialization base classes. Create returns a typed XmlSerializer whose CreateWriter
 * and CreateReader supply the writer and reader classes below; Serialize enters at Write25 and
 * Deserialize at Read25. The writer walks the object tree top-down, with one private method per
 * nested type and one switch per enum, and writes elements in a fixed order. The reader mirrors it
 * with one method per type, matches element names by reference against strings interned in
 * InitIDs, and accepts children in any order. XmlSerializerContract exposes the same pieces
 * through the XmlSerializerImplementation lookup tables, all keyed by one type string.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
#pragma warning disable 1591

namespace GeneratedSerializers {
    /// <summary>
    /// This class implements serializing and deserializing for class:
    /// Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfig
    /// </summary>
    public static class ColumnCompClusterConfigSerializer
    {
        /// <summary>
        /// This method creates a new XmlSerializer for the class represented
        /// by this serializer.
        /// </summary>
        /// <returns>
        /// A new instance of XmlSerializer for the target class
        /// </returns>
        public static System.Xml.Serialization.XmlSerializer Create()
        {
            // Each call builds a new serializer object and nothing is cached here. Its reader and
            // writer come from the overrides in XmlSerializer1, so the returned object carries no
            // configuration data of its own between calls.
            return new Content.ColumnCompClusterConfigSerializer();
        }

        /// <summary>
        /// Holds the writer, reader and serializer types. Because this class is private and nested,
        /// code outside ColumnCompClusterConfigSerializer cannot name them and reaches them only
        /// through the XmlSerializer that Create returns.
        /// </summary>
        private static class Content
        {
            #region XmlSerialization Writers
            /// <summary>
            /// Writes a ColumnCompClusterConfig tree as XML through the base writer's helpers. Each
            /// method here that takes (n, ns, o, isNullable, needType) follows one pattern: null
            /// check, exact-type check, start element, members in a fixed order, end element. Each
            /// enum member goes through its own switch that turns the value into text.
            /// </summary>
            public class XmlSerializationWriterColumnCompClusterConfig : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Serialize enters here. A null object still produces a document: an empty
                /// ColumnCompClusterConfig element. Read25 later finds the root it expects in that
                /// document, and Read24 returns a new object holding only constructed defaults and
                /// empty lists, so null does not round-trip to null.
                /// </summary>
                public void Write25_ColumnCompClusterConfig(object o) {
                    WriteStartDocument();
                    if (o == null) {
                        WriteEmptyTag(@"ColumnCompClusterConfig", @"");
                        return;
                    }
                    // Marks the next start tag as the document's top-level element for the base
                    // writer, so it has to come after WriteStartDocument and before the root
                    // element is opened in Write24.
                    TopLevelElement();
                    Write24_ColumnCompClusterConfig(@"ColumnCompClusterConfig", @"", ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfig)o), false, false);
                }
                /// <summary>
                /// Writes the root element and all of its children. The schemaVersion attribute and
                /// the first five string members belong to ConfigBaseType and are reached by
                /// casting, so they are written before the type's own members. The reader does not
                /// depend on this order, but any other consumer of the XML sees exactly this
                /// sequence.
                /// </summary>
                private void Write24_ColumnCompClusterConfig(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfig o, bool isNullable, bool needType) {
                    // Every call in this file passes isNullable false, so a null object writes
                    // nothing at all rather than an xsi:nil element. On reading, a missing element
                    // leaves that member as the constructor set it.
                    if (((object)o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // needType is false on every call in this file, so this check always runs. An
                    // object whose runtime type is a subclass is rejected with an exception rather
                    // than being written with only the base members. The same rule applies in each
                    // nested writer below.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfig))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    // schemaVersion is written as an attribute on the root, not as a child
                    // element. The reader collects it in its attribute loop before
                    // ReadStartElement. A null value writes no attribute.
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).schemaVersion);
                    // A null string member produces no element, because the base writer skips null
                    // values. A null DisplayName therefore reads back as whatever the constructor
                    // leaves. An empty string writes an empty element and reads back as "".
                    WriteElementString(@"DisplayName", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DisplayName);
                    WriteElementString(@"SerialNumber", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).SerialNumber);
                    WriteElementString(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleType);
                    WriteElementString(@"ModuleDisplayType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).ModuleDisplayType);
                    {
                        // The list is written flattened: each item becomes its own sibling element
                        // named DiagTraceProperties, with no wrapper element. A null list writes
                        // nothing. Two items give two siblings, which Read24 appends in document
                        // order.
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a = ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ConfigBaseType)o).DiagTraceProperties;
                        if (a!= null) {
                            int ia = 0;
                            for (; ia < a.Count; ia++) {
                                // Null entries are dropped, because Write2_DiagTraceProperty
                                // returns without output for null when isNullable is false. A list
                                // [A, null, B] therefore reads back as [A, B], with one entry
                                // fewer than before.
                                Write2_DiagTraceProperty(@"DiagTraceProperties", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)a[ia]), false, false);
                            }
                        }
                    }
                    // Written as one nested child. A null ConnectionInfo is omitted entirely
                    // rather than written as an empty element, so after reading, that member keeps
                    // its constructed value.
                    Write5_ConnectionInfoType(@"ConnectionInfo", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o.ConnectionInfo), false, false);
                    // The firmware strings follow the same rule as the base strings: a null value
                    // writes no element, and an empty string writes an empty one.
                    WriteElementString(@"FirmwareRevision", @"", ((string)o.FirmwareRevision));
                    WriteElementString(@"FirmwareRevisionOfHostedModule", @"", ((string)o.FirmwareRevisionOfHostedModule));
                    {
                        // Same flattened form as DiagTraceProperties: each SubModuleConfigType
                        // entry becomes a sibling SubModules element, and null entries are
                        // skipped. The reader rebuilds the list in document order.
                        System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType> a = o.SubModules;
                        if (a!= null) {
                            int ia = 0;
                            for (; ia < a.Count; ia++) {
                                Write11_SubModuleConfigType(@"SubModules", @"", ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        // Each plumbing row becomes one PlumbingTable sibling element. On reading,
                        // the row count equals the number of non-null rows written here.
                        System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PlumbingTableRowType> a = o.PlumbingTable;
                        if (a!= null) {
                            int ia = 0;
                            for (; ia < a.Count; ia++) {
                                Write16_PlumbingTableRowType(@"PlumbingTable", @"", ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PlumbingTableRowType)a[ia]), false, false);
                            }
                        }
                    }
                    // A single nested element. Write20_Item checks its exact type and writes
                    // nothing when it is null.
                    Write20_Item(@"PostColumnCooling", @"", ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfigPostColumnCooling)o.PostColumnCooling), false, false);
                    {
                        // The last member. Each entry becomes a ColumnsConfigurationTable sibling
                        // written after PostColumnCooling, although Read24 would also accept these
                        // elements interleaved with the others.
                        System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValvePosToColumnType> a = o.ColumnsConfigurationTable;
                        if (a!= null) {
                            int ia = 0;
                            for (; ia < a.Count; ia++) {
                                Write23_ValvePosToColumnType(@"ColumnsConfigurationTable", @"", ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValvePosToColumnType)a[ia]), false, false);
                            }
                        }
                    }
                    // Closes the root opened by WriteStartElement above. On each path through
                    // these methods, every WriteStartElement is matched by one WriteEndElement,
                    // which keeps the nesting balanced.
                    WriteEndElement(o);
                }
                /// <summary>
                /// Writes one column-table row: the valve position as enum text, the nested standby
                /// temperature element, then two plain strings. Null handling and the exact-type
                /// check follow the root's pattern.
                /// </summary>
                private void Write23_ValvePosToColumnType(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValvePosToColumnType o, bool isNullable, bool needType) {
                    if (((object)o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValvePosToColumnType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ValvePosToColumnType", @"");
                    // The enum goes through Write15, which throws for any value outside ValvePos_1
                    // to ValvePos_8. A single undefined value, for example one cast from an
                    // integer, therefore stops the whole write.
                    WriteElementString(@"ValvePosition", @"", Write15_ColumnValvePositionConfigEnum(((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum)o.ValvePosition)));
                    // Nested child; a null StandbyTemperature is omitted and is left at its
                    // constructed value after reading.
                    Write22_StandbyTemperatureControlType(@"StandbyTemperature", @"", ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlType)o.StandbyTemperature), false, false);
                    WriteElementString(@"ColumnId", @"", ((string)o.ColumnId));
                    WriteElementString(@"ColumnIdDisplayName", @"", ((string)o.ColumnIdDisplayName));
                    WriteEndElement(o);
                }
                /// <summary>
                /// Writes the mode as enum text, then the temperature only when it is flagged. The
                /// TemperatureSpecified/Temperature pair therefore decides whether a Temperature
                /// element exists at all.
                /// </summary>
                private void Write22_StandbyTemperatureControlType(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlType o, bool isNullable, bool needType) {
                    if (((object)o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"StandbyTemperatureControlType", @"");
                    WriteElementString(@"TemperatureControlMode", @"", Write21_StandbyTemperatureControlMode(((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlMode)o.TemperatureControlMode)));
                    // When TemperatureSpecified is false, Temperature is not written even if it
                    // holds a value. For example, Temperature 40 with the flag false reads back
                    // with the flag false and Temperature at its constructed default, not 40.
                    if (((bool)o.TemperatureSpecified)) {
                        WriteElementStringRaw(@"Temperature", @"", System.Xml.XmlConvert.ToString((double)((double)o.Temperature)));
                    }
                    WriteEndElement(o);
                }
                /// <summary>
                /// Maps each handled StandbyTemperatureControlMode member to the text that Read21
                /// expects. The two switches have to list the same strings, or a value written here
                /// cannot be read back.
                /// </summary>
                private string Write21_StandbyTemperatureControlMode(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlMode v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlMode.NotControlled: s = @"NotControlled"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlMode.TemperatureSet: s = @"TemperatureSet"; break;
                        // Any value matching neither case, such as one cast from 99, throws an
                        // exception carrying "99" and the enum's full name instead of writing a
                        // number.
                        default:
                            throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlMode");
                    }
                    return s;
                }
                /// <summary>
                /// Eight cases map ValvePos_1 through ValvePos_8 to identical text. Both the
                /// column-table row writer and the plumbing row writer use this switch, so it has
                /// to stay in step with Read15.
                /// </summary>
                private string Write15_ColumnValvePositionConfigEnum(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_1: s = @"ValvePos_1"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_2: s = @"ValvePos_2"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_3: s = @"ValvePos_3"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_4: s = @"ValvePos_4"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_5: s = @"ValvePos_5"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_6: s = @"ValvePos_6"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_7: s = @"ValvePos_7"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_8: s = @"ValvePos_8"; break;
                        default:
                            throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum");
                    }
                    return s;
                }
                /// <summary>
                /// Writes the post-column-cooling block: a flag, two enums and a nested control
                /// element. Its element name is PostColumnCooling, and Read20 accepts the same
                /// children in any order.
                /// </summary>
                private void Write20_Item(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfigPostColumnCooling o, bool isNullable, bool needType) {
                    if (((object)o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfigPostColumnCooling))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    // Booleans go through XmlConvert and come out as "true" or "false". They are
                    // written raw because that text needs no escaping.
                    WriteElementStringRaw(@"UsePostColumnCooling", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.UsePostColumnCooling)));
                    // Here ModuleId has no Specified flag and is always written. In the plumbing
                    // row the same enum is optional and gated by ModuleIdSpecified.
                    WriteElementString(@"ModuleId", @"", Write8_ModuleIdEnum(((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum)o.ModuleId)));
                    // Only Left and Right can be written; any other value makes Write17 throw.
                    WriteElementString(@"TemperatureZone", @"", Write17_TemperatureZoneEnum(((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum)o.TemperatureZone)));
                    // Nested control block; a null TemperatureControl is omitted.
                    Write19_Item(@"TemperatureControl", @"", ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlType)o.TemperatureControl), false, false);
                    WriteEndElement(o);
                }
                /// <summary>
                /// Writes the cooling control block. It has the same shape as Write22, but its mode
                /// enum has a third value, AsDetectorCell, which Write18 converts.
                /// </summary>
                private void Write19_Item(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlType o, bool isNullable, bool needType) {
                    if (((object)o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PostColumnCoolingTemperatureControlType", @"");
                    WriteElementString(@"TemperatureControlMode", @"", Write18_Item(((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlMode)o.TemperatureControlMode)));
                    // Temperature is written only when TemperatureSpecified is set, the same rule
                    // as in the standby block.
                    if (((bool)o.TemperatureSpecified)) {
                        WriteElementStringRaw(@"Temperature", @"", System.Xml.XmlConvert.ToString((double)((double)o.Temperature)));
                    }
                    WriteEndElement(o);
                }
                /// <summary>
                /// Three modes are handled. A value matching none of them throws instead of being
                /// written as a number.
                /// </summary>
                private string Write18_Item(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlMode v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlMode.NotControlled: s = @"NotControlled"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlMode.TemperatureSet: s = @"TemperatureSet"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlMode.AsDetectorCell: s = @"AsDetectorCell"; break;
                        default:
                            throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlMode");
                    }
                    return s;
                }
                /// <summary>
                /// Left and Right are the only zones handled; anything else throws and carries the
                /// numeric value in the message.
                /// </summary>
                private string Write17_TemperatureZoneEnum(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum.Left: s = @"Left"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum.Right: s = @"Right"; break;
                        default:
                            throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum");
                    }
                    return s;
                }
                /// <summary>
                /// Used by the cooling block, plumbing rows and sub-modules. NONE is an ordinary
                /// value that is written as the text "NONE", not omitted; Read8 accepts exactly
                /// that upper-case spelling.
                /// </summary>
                private string Write8_ModuleIdEnum(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum.NONE: s = @"NONE"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum.TCC1: s = @"TCC1"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum.TCC2: s = @"TCC2"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum.TCC3: s = @"TCC3"; break;
                        default:
                            throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum");
                    }
                    return s;
                }
                /// <summary>
                /// Writes one plumbing row. ModuleId and ColorCode are optional and gated by their
                /// Specified flags. ColumnType and ValvePosition are always written, and
                /// LocationInColumnComp is written unless it is null.
                /// </summary>
                private void Write16_PlumbingTableRowType(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PlumbingTableRowType o, bool isNullable, bool needType) {
                    if (((object)o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PlumbingTableRowType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PlumbingTableRowType", @"");
                    // ModuleId is written only when ModuleIdSpecified is true. Read16 sets that
                    // flag whenever the element is present, so the flag's state survives a round
                    // trip.
                    if (((bool)o.ModuleIdSpecified)) {
                        WriteElementString(@"ModuleId", @"", Write8_ModuleIdEnum(((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum)o.ModuleId)));
                    }
                    // ColorCode is written as an invariant integer, for example 3 as "3", and is
                    // absent unless ColorCodeSpecified is true.
                    if (((bool)o.ColorCodeSpecified)) {
                        WriteElementStringRaw(@"ColorCode", @"", System.Xml.XmlConvert.ToString((int)((int)o.ColorCode)));
                    }
                    // ColumnType is always written. An undefined value makes Write12 throw and
                    // aborts the document.
                    WriteElementString(@"ColumnType", @"", Write12_ColumnTypeEnum(((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeEnum)o.ColumnType)));
                    // The location is its own element holding a single Location child, written by
                    // Write14.
                    Write14_LocationInColumnCompType(@"LocationInColumnComp", @"", ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompType)o.LocationInColumnComp), false, false);
                    WriteElementString(@"ValvePosition", @"", Write15_ColumnValvePositionConfigEnum(((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum)o.ValvePosition)));
                    WriteEndElement(o);
                }
                /// <summary>
                /// Writes a wrapper element with one enum child. A null wrapper is omitted, and an
                /// undefined Location value throws in Write13.
                /// </summary>
                private void Write14_LocationInColumnCompType(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompType o, bool isNullable, bool needType) {
                    if (((object)o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"LocationInColumnCompType", @"");
                    WriteElementString(@"Location", @"", Write13_LocationInColumnCompEnum(((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum)o.Location)));
                    WriteEndElement(o);
                }
                /// <summary>
                /// Ten cases, from Undefined through the combined LeftRight positions. Each text
                /// equals its member name and is matched by Read13.
                /// </summary>
                private string Write13_LocationInColumnCompEnum(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.Undefined: s = @"Undefined"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.UpperLeft: s = @"UpperLeft"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.UpperRight: s = @"UpperRight"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.MiddleLeft: s = @"MiddleLeft"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.MiddleRight: s = @"MiddleRight"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.LowerLeft: s = @"LowerLeft"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.LowerRight: s = @"LowerRight"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.UpperLeftRight: s = @"UpperLeftRight"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.MiddleLeftRight: s = @"MiddleLeftRight"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.LowerLeftRight: s = @"LowerLeftRight"; break;
                        default:
                            throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum");
                    }
                    return s;
                }
                /// <summary>
                /// Four column kinds, each written as its member name. Note the mixed-case "None"
                /// here, which differs from ModuleIdEnum's "NONE".
                /// </summary>
                private string Write12_ColumnTypeEnum(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeEnum.Column: s = @"Column"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeEnum.Bypass: s = @"Bypass"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeEnum.Waste: s = @"Waste"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeEnum.None: s = @"None"; break;
                        default:
                            throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeEnum");
                    }
                    return s;
                }
                /// <summary>
                /// Writes one sub-module. Its children come in a different order from the root's
                /// base members (SerialNumber before ModuleDisplayType and ModuleType). This causes
                /// no problem because Read11 accepts children in any order.
                /// </summary>
                private void Write11_SubModuleConfigType(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType o, bool isNullable, bool needType) {
                    if (((object)o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SubModuleConfigType", @"");
                    // As at the root, null strings produce no element.
                    WriteElementString(@"SerialNumber", @"", ((string)o.SerialNumber));
                    WriteElementString(@"ModuleDisplayType", @"", ((string)o.ModuleDisplayType));
                    WriteElementString(@"ModuleType", @"", ((string)o.ModuleType));
                    WriteElementString(@"FirmwareRevision", @"", ((string)o.FirmwareRevision));
                    {
                        // Each sub-module carries its own flattened DiagTraceProperties list,
                        // written with the same helper as the root's list. Null entries in it are
                        // skipped.
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a = o.DiagTraceProperties;
                        if (a!= null) {
                            int ia = 0;
                            for (; ia < a.Count; ia++) {
                                Write2_DiagTraceProperty(@"DiagTraceProperties", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)a[ia]), false, false);
                            }
                        }
                    }
                    WriteElementString(@"FirmwareRevisionOfHostedModule", @"", ((string)o.FirmwareRevisionOfHostedModule));
                    // ModuleId and ModuleRole are always written. An undefined value in either
                    // throws and stops the whole document, not just this sub-module.
                    WriteElementString(@"ModuleId", @"", Write8_ModuleIdEnum(((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum)o.ModuleId)));
                    WriteElementString(@"ModuleRole", @"", Write9_ModuleRoleEnum(((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum)o.ModuleRole)));
                    // PositionInTower and IsColumnSwitchingValveInstalled have no Specified flag,
                    // so they are always written, even when they hold default values.
                    WriteElementStringRaw(@"PositionInTower", @"", System.Xml.XmlConvert.ToString((int)((int)o.PositionInTower)));
                    WriteElementStringRaw(@"IsColumnSwitchingValveInstalled", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.IsColumnSwitchingValveInstalled)));
                    // The valve version text differs from the member names; Write10 holds the
                    // mapping.
                    WriteElementString(@"ColumnValveVersion", @"", Write10_ValveVersionEnum(((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum)o.ColumnValveVersion)));
                    // The three integers from here on are each optional and gated by their own
                    // Specified flag. For example, MaxPressure 600 with MaxPressureSpecified false
                    // produces no MaxPressure element, and after reading MaxPressure holds its
                    // constructed value.
                    if (((bool)o.MaxPressureSpecified)) {
                        WriteElementStringRaw(@"MaxPressure", @"", System.Xml.XmlConvert.ToString((int)((int)o.MaxPressure)));
                    }
                    if (((bool)o.NumColumnValvePositionsSpecified)) {
                        WriteElementStringRaw(@"NumColumnValvePositions", @"", System.Xml.XmlConvert.ToString((int)((int)o.NumColumnValvePositions)));
                    }
                    if (((bool)o.GenericValve_NumPortsSpecified)) {
                        WriteElementStringRaw(@"GenericValve_NumPorts", @"", System.Xml.XmlConvert.ToString((int)((int)o.GenericValve_NumPorts)));
                    }
                    WriteEndElement(o);
                }
                /// <summary>
                /// Maps valve versions to text. Most member names are the text with "Item" in
                /// front, because a C# identifier cannot begin with a digit; for example,
                /// Item6Port2Positions is written as "6Port2Positions". GenericValve is the only
                /// case written unchanged. Read10 holds the reverse table and has to stay in step
                /// with this one.
                /// </summary>
                private string Write10_ValveVersionEnum(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2Positions: s = @"6Port2Positions"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2Positions1200Bar: s = @"6Port2Positions1200Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar: s = @"6Port2PositionsBioInert600Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2Positions: s = @"10Port2Positions"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar: s = @"10Port2PositionsBioInert600Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2Positions1200Bar: s = @"10Port2Positions1200Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar: s = @"10Port2PositionsMicro1200Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions: s = @"9Port8Positions"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions400Bar: s = @"9Port8Positions400Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions1200Bar: s = @"9Port8Positions1200Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6Positions600Bar: s = @"14Port6Positions600Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6Positions1200Bar: s = @"14Port6Positions1200Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar: s = @"14Port6PositionsBioInert600Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.GenericValve: s = @"GenericValve"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item13Port12Positions200Bar: s = @"13Port12Positions200Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar: s = @"13Port12PositionsBioInert200Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar: s = @"10Port4PositionsBioInert600Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar: s = @"9Port8PositionsBioInert600Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar: s = @"6Port2PositionsMicro600Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2Positions600Bar: s = @"10Port2Positions600Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item8Port2Positions600Bar: s = @"8Port2Positions600Bar"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item8Port2Positions1200Bar: s = @"8Port2Positions1200Bar"; break;
                        default:
                            throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum");
                    }
                    return s;
                }
                /// <summary>
                /// Three roles; Undefined is written as text like any other member.
                /// </summary>
                private string Write9_ModuleRoleEnum(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum.Undefined: s = @"Undefined"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum.Inlet: s = @"Inlet"; break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum.Outlet: s = @"Outlet"; break;
                        default:
                            throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum");
                    }
                    return s;
                }
                /// <summary>
                /// Writes one diagnostic trace entry: an integer channel, a name and two doubles,
                /// as child elements in a fixed order. Both the root's list and each sub-module's
                /// list use it.
                /// </summary>
                private void Write2_DiagTraceProperty(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o, bool isNullable, bool needType) {
                    if (((object)o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DiagTraceProperty", @"");
                    // The channel and the two doubles have no Specified flag, so they are always
                    // present. TraceName is omitted when it is null.
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((int)((int)o.RawdataChannel)));
                    WriteElementString(@"TraceName", @"", ((string)o.TraceName));
                    // Doubles use XmlConvert's invariant form; for example, 0.5 becomes "0.5", and
                    // infinity becomes "INF".
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((double)((double)o.YAxisMultiplier)));
                    WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((double)((double)o.SampleInterval)));
                    WriteEndElement(o);
                }
                /// <summary>
                /// Writes the connection details: the enum kind, then the host name and IP address
                /// as strings. Each string is omitted when it is null.
                /// </summary>
                private void Write5_ConnectionInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o, bool isNullable, bool needType) {
                    if (((object)o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ConnectionInfoType", @"");
                    // An undefined ConnectionType value throws in Write4 and aborts the document.
                    WriteElementString(@"ConnectionType", @"", Write4_ConnectionTypeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum)o.ConnectionType)));
                    WriteElementString(@"Hostname", @"", ((string)o.Hostname));
                    WriteElementString(@"IPAddress", @"", ((string)o.IPAddress));
                    WriteEndElement(o);
                }
                /// <summary>
                /// Two connection kinds, each written as its member name. Read4 expects the same
                /// two strings.
                /// </summary>
                private string Write4_ConnectionTypeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname: s = @"ConnectionType_Hostname"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress: s = @"ConnectionType_IPAddress"; break;
                        default:
                            throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                    }
                    return s;
                }
                /// <summary>
                /// Left empty: this writer registers no type-specific callbacks with the base
                /// class.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            #endregion

            #region XmlSerialization Readers
            /// <summary>
            /// Reads the XML back into objects. Each type method creates its object, goes through
            /// the attributes, then loops over the child elements, choosing a branch by local name
            /// and namespace. String comparisons are by reference; they rely on the names that
            /// InitIDs interned into the same NameTable the XmlReader uses.
            /// </summary>
            public class XmlSerializationReaderColumnCompClusterConfig : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Interned name strings, assigned once in InitIDs from Reader.NameTable. An
                /// XmlReader returns the table's single instance for a name it has already added,
                /// so comparing Reader.LocalName with these fields by reference amounts to a full
                /// string match. A string with the same text built elsewhere would not compare
                /// equal this way. InitIDs shows the text each field holds; for example, id28_Item
                /// holds PostColumnCoolingTemperatureControlType.
                /// </summary>
                private string id33_LocationInColumnCompType;
                private string id15_ColumnsConfigurationTable;
                private string id40_MaxPressure;
                private string id14_PostColumnCooling;
                private string id35_SubModuleConfigType;
                private string id48_ConnectionInfoType;
                private string id28_Item;
                private string id32_LocationInColumnComp;
                private string id13_PlumbingTable;
                private string id22_TemperatureControlMode;
                private string id45_TraceName;
                private string id20_ColumnIdDisplayName;
                private string id42_GenericValve_NumPorts;
                private string id29_PlumbingTableRowType;
                private string id1_ColumnCompClusterConfig;
                private string id31_ColumnType;
                private string id10_FirmwareRevision;
                private string id21_StandbyTemperatureControlType;
                private string id23_Temperature;
                private string id3_schemaVersion;
                private string id9_ConnectionInfo;
                private string id7_ModuleDisplayType;
                private string id17_ValvePosition;
                private string id16_ValvePosToColumnType;
                private string id24_UsePostColumnCooling;
                private string id41_NumColumnValvePositions;
                private string id8_DiagTraceProperties;
                private string id37_PositionInTower;
                private string id50_Hostname;
                private string id2_Item;
                private string id47_SampleInterval;
                private string id46_YAxisMultiplier;
                private string id11_FirmwareRevisionOfHostedModule;
                private string id19_ColumnId;
                private string id12_SubModules;
                private string id39_ColumnValveVersion;
                private string id25_ModuleId;
                private string id51_IPAddress;
                private string id27_TemperatureControl;
                private string id30_ColorCode;
                private string id34_Location;
                private string id4_DisplayName;
                private string id26_TemperatureZone;
                private string id44_RawdataChannel;
                private string id5_SerialNumber;
                private string id38_Item;
                private string id6_ModuleType;
                private string id36_ModuleRole;
                private string id18_StandbyTemperature;
                private string id49_ConnectionType;
                private string id43_DiagTraceProperty;

                /// <summary>
                /// Deserialize enters here. It skips to the first content node, requires that node
                /// to be a ColumnCompClusterConfig element in the expected namespace, and returns
                /// the object built by Read24. It returns null when no element is found.
                /// </summary>
                public object Read25_ColumnCompClusterConfig() {
                    object o = null;
                    // MoveToContent passes over the XML declaration, comments, processing
                    // instructions and whitespace, so a document may start with any of these
                    // before the root.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // This reference comparison succeeds only after InitIDs has run against
                        // this Reader's NameTable. The base reader calls InitIDs during its
                        // initialisation, before Deserialize reaches this method.
                        if (((object) Reader.LocalName == (object)id1_ColumnCompClusterConfig && (object) Reader.NamespaceURI == (object)id2_Item)) {
                            // checkType true means an xsi:type attribute on the root is read and
                            // validated in Read24 rather than ignored.
                            o = Read24_ColumnCompClusterConfig(false, true);
                        }
                        else {
                            // A root element with any other name, for example <Config>, throws
                            // here rather than returning null.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // If the first content node is not an element, as at the end of an empty
                        // input, it goes to the unknown-node handling and o stays null. Callers
                        // can therefore receive null from Deserialize.
                        UnknownNode(null, @":ColumnCompClusterConfig");
                    }
                    return (object)o;
                }
                /// <summary>
                /// Builds a ColumnCompClusterConfig from the current element. The steps come in
                /// this order: type check, construction, list preparation, attributes, then
                /// children. The order matters because the reader only moves forward, and
                /// attributes have to be read before ReadStartElement moves past the start tag.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfig Read24_ColumnCompClusterConfig(bool isNullable, bool checkType) {
                    // With checkType true, the element's xsi:type is read if present; an element
                    // without one is accepted.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // isNullable is false on every call in this file, so ReadNull is not consulted
                    // and isNull stays false.
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // Accepts a missing xsi:type, or one whose name and namespace both equal
                    // id2_Item. Any other type name, for example a derived type's name, throws
                    // here, before any object is created.
                    if (((object) xsiType == null) || ((((object) xsiType.Name == (object)id2_Item) && ((object) xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfig o;
                    o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfig();
                    // Each collection is taken from the new object and created only if the
                    // constructor left it null. The appends below therefore always have a list,
                    // and a root with no children still returns empty lists rather than nulls.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a_5 =
                        (System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)o.@DiagTraceProperties;
                    if (((object)a_5 == null)) {
                        a_5 = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                        o.@DiagTraceProperties = a_5;
                    }
                    System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType> a_12 =
                        (System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType>)o.@SubModules;
                    if (((object)a_12 == null)) {
                        a_12 = new System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType>();
                        o.@SubModules = a_12;
                    }
                    System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PlumbingTableRowType> a_13 =
                        (System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PlumbingTableRowType>)o.@PlumbingTable;
                    if (((object)a_13 == null)) {
                        a_13 = new System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PlumbingTableRowType>();
                        o.@PlumbingTable = a_13;
                    }
                    System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValvePosToColumnType> a_22 =
                        (System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValvePosToColumnType>)o.@ColumnsConfigurationTable;
                    if (((object)a_22 == null)) {
                        a_22 = new System.Collections.Generic.List<global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValvePosToColumnType>();
                        o.@ColumnsConfigurationTable = a_22;
                    }
                    // Flags that record which scalar members have been read. Once a flag is set, a
                    // second element of the same name falls through to the unknown-node handling,
                    // so the first value wins; for example, with two DisplayName elements the
                    // first is kept. Slots 4, 9, 10 and 12 are never set here, because the list
                    // branches have no flag and accept every repeat.
                    bool[] paramsRead = new bool[13];
                    // Each attribute is visited. schemaVersion is taken once, namespace
                    // declarations are ignored, and anything else goes to the unknown-node
                    // handling, which reports it without stopping the read.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[5] && ((object) Reader.LocalName == (object)id3_schemaVersion && (object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@schemaVersion = Reader.Value;
                            paramsRead[5] = true;
                        }
                        else if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
                            // An unexpected attribute such as id="7" is reported with
                            // schemaVersion as the expected name; the object is still built.
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // Moves the reader back from the last attribute to the element, which
                    // IsEmptyElement and ReadStartElement require.
                    Reader.MoveToElement();
                    // <ColumnCompClusterConfig schemaVersion="x"/> ends here: Skip moves past the
                    // element, and the object comes back with only schemaVersion set plus the four
                    // empty lists.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag, so the loop below first sees a child or the end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // A snapshot of the loop counter and the reader's node count. CheckReaderCount
                    // updates both on every pass, so a pass that consumes no input can be detected
                    // instead of looping forever.
                    int whileIterations9 = 0;
                    int readerCount9 = ReaderCount;
                    // Stops at the matching end tag, or at None if the input ends early. Children
                    // may come in any order, because each pass tests every expected name.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Scalar strings use ReadElementString, which consumes the whole
                            // element and returns its text. An empty <DisplayName/> gives "", and
                            // an element that contains child elements makes the XmlReader throw.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id4_DisplayName && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DisplayName = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id5_SerialNumber && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id6_ModuleType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id7_ModuleDisplayType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleDisplayType = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id8_DiagTraceProperties && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_5 == null) Reader.Skip();
                                else a_5.Add((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)Read2_DiagTraceProperty(false, true));
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id9_ConnectionInfo && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Nested objects are read by their own method, which consumes the
                                // element up to and including its end tag, leaving the reader on
                                // the next sibling.
                                o.@ConnectionInfo = (global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)Read5_ConnectionInfoType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id10_FirmwareRevision && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // As with the base strings, a second FirmwareRevision is not
                                // stored; it goes to the unknown-node handling.
                                o.@FirmwareRevision = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id11_FirmwareRevisionOfHostedModule && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@FirmwareRevisionOfHostedModule = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id12_SubModules && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each SubModules element becomes one SubModuleConfigType appended
                                // in document order; each one gets its own DiagTraceProperties
                                // list in Read11.
                                if (a_12 == null) Reader.Skip();
                                else a_12.Add((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType)Read11_SubModuleConfigType(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id13_PlumbingTable && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each PlumbingTable element becomes one appended row.
                                if (a_13 == null) Reader.Skip();
                                else a_13.Add((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PlumbingTableRowType)Read16_PlumbingTableRowType(false, true));
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id14_PostColumnCooling && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // PostColumnCooling is read at most once; if it is missing, the
                                // member keeps its constructed value.
                                o.@PostColumnCooling = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfigPostColumnCooling)Read20_Item(false, true);
                                paramsRead[11] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id15_ColumnsConfigurationTable && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each ColumnsConfigurationTable element becomes one appended row,
                                // read by Read23.
                                if (a_22 == null) Reader.Skip();
                                else a_22.Add((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValvePosToColumnType)Read23_ValvePosToColumnType(false, true));
                            }
                            else {
                                // An element with a name not listed, or a second copy of a scalar
                                // already read, goes to the unknown-node handling along with the
                                // list of expected names. The handling passes over the element and
                                // the loop continues, so extra elements do not fail the read.
                                UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :SubModules, :PlumbingTable, :PostColumnCooling, :ColumnsConfigurationTable");
                            }
                        }
                        else {
                            // Text and other non-element nodes between children take the same
                            // route; for example, stray text inside the root is passed over
                            // instead of aborting.
                            UnknownNode((object)o, @":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :SubModules, :PlumbingTable, :PostColumnCooling, :ColumnsConfigurationTable");
                        }
                        // Skips whitespace and comments so that the loop condition tests the next
                        // real node.
                        Reader.MoveToContent();
                        // Lets the base reader check that this pass advanced through the input,
                        // and updates both counters for the next pass.
                        CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    // Consumes the root's end tag, leaving the reader after the document element.
                    ReadEndElement();
                    return o;
                }
                /// <summary>
                /// Reads one column-table row. Only namespace declarations are accepted as
                /// attributes, and each of its four scalar members is read at most once.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValvePosToColumnType Read23_ValvePosToColumnType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) xsiType == null) || ((((object) xsiType.Name == (object)id16_ValvePosToColumnType) && ((object) xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValvePosToColumnType o;
                    o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValvePosToColumnType();
                    // Four flags, one for each of ValvePosition, StandbyTemperature, ColumnId and
                    // ColumnIdDisplayName.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
                            // Any attribute here, such as id="1", is reported as unknown; the row
                            // is still read.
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id17_ValvePosition && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The element text is converted by Read15. Text outside ValvePos_1
                                // to ValvePos_8, such as "ValvePos_9", throws and aborts the whole
                                // deserialization, not just this row.
                                o.@ValvePosition = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum)Read15_ColumnValvePositionConfigEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id18_StandbyTemperature && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // If StandbyTemperature is missing, the member keeps its
                                // constructed value.
                                o.@StandbyTemperature = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlType)Read22_StandbyTemperatureControlType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id19_ColumnId && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ColumnId = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id20_ColumnIdDisplayName && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ColumnIdDisplayName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ValvePosition, :StandbyTemperature, :ColumnId, :ColumnIdDisplayName");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ValvePosition, :StandbyTemperature, :ColumnId, :ColumnIdDisplayName");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations16, ref readerCount16);
                    }
                    ReadEndElement();
                    return o;
                }
                /// <summary>
                /// Reads the standby temperature block: a mode enum and an optional temperature
                /// whose presence sets TemperatureSpecified.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlType Read22_StandbyTemperatureControlType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) xsiType == null) || ((((object) xsiType.Name == (object)id21_StandbyTemperatureControlType) && ((object) xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlType o;
                    o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlType();
                    // Two flags: the mode and the temperature.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id22_TemperatureControlMode && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TemperatureControlMode = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlMode)Read21_StandbyTemperatureControlMode(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id23_Temperature && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The flag is set before parsing, so the element's presence alone
                                // marks the value as specified. If the text then fails to parse,
                                // the exception aborts the read anyway.
                                o.@TemperatureSpecified = true;
                                // Parses with invariant rules: "37.5" gives 37.5 and "INF" gives
                                // positive infinity, while "37,5" throws a FormatException.
                                o.@Temperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":TemperatureControlMode, :Temperature");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":TemperatureControlMode, :Temperature");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }
                    ReadEndElement();
                    return o;
                }
                /// <summary>
                /// The reverse of Write21. Matching is exact and case-sensitive, so "notcontrolled"
                /// throws.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlMode Read21_StandbyTemperatureControlMode(string s) {
                    switch (s) {
                        case @"NotControlled": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlMode.NotControlled;
                        case @"TemperatureSet": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlMode.TemperatureSet;
                        // Unknown text, including the "" from an empty element, throws an
                        // exception that names the text and the enum type.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.StandbyTemperatureControlMode));
                    }
                }
                /// <summary>
                /// The reverse of Write15; the eight strings have to match the writer's exactly.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum Read15_ColumnValvePositionConfigEnum(string s) {
                    switch (s) {
                        case @"ValvePos_1": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_1;
                        case @"ValvePos_2": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_2;
                        case @"ValvePos_3": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_3;
                        case @"ValvePos_4": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_4;
                        case @"ValvePos_5": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_5;
                        case @"ValvePos_6": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_6;
                        case @"ValvePos_7": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_7;
                        case @"ValvePos_8": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum.ValvePos_8;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum));
                    }
                }
                /// <summary>
                /// Reads the post-column-cooling block. Its type check compares both the name and
                /// the namespace with id2_Item, like Read24, rather than with a named type atom.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfigPostColumnCooling Read20_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) xsiType == null) || ((((object) xsiType.Name == (object)id2_Item) && ((object) xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfigPostColumnCooling o;
                    o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfigPostColumnCooling();
                    // Four flags, one for each of UsePostColumnCooling, ModuleId, TemperatureZone
                    // and TemperatureControl.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id24_UsePostColumnCooling && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", with
                                // surrounding whitespace allowed; "True" or "yes" throws.
                                o.@UsePostColumnCooling = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id25_ModuleId && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ModuleId here has no Specified flag, unlike in the plumbing row.
                                // If the element is absent, ModuleId keeps its constructed
                                // default.
                                o.@ModuleId = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum)Read8_ModuleIdEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id26_TemperatureZone && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Only "Left" or "Right" is accepted; anything else throws in
                                // Read17.
                                o.@TemperatureZone = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum)Read17_TemperatureZoneEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id27_TemperatureControl && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The nested control block is read by Read19, which consumes it up
                                // to and including its end tag.
                                o.@TemperatureControl = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlType)Read19_Item(false, true);
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":UsePostColumnCooling, :ModuleId, :TemperatureZone, :TemperatureControl");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":UsePostColumnCooling, :ModuleId, :TemperatureZone, :TemperatureControl");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations18, ref readerCount18);
                    }
                    ReadEndElement();
                    return o;
                }
                /// <summary>
                /// Reads the cooling control block. It has the same shape as Read22, but uses the
                /// three-value mode enum and its own type atom, id28_Item.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlType Read19_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) xsiType == null) || ((((object) xsiType.Name == (object)id28_Item) && ((object) xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlType o;
                    o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id22_TemperatureControlMode && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The mode text goes through Read18, which also accepts
                                // "AsDetectorCell".
                                o.@TemperatureControlMode = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlMode)Read18_Item(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id23_Temperature && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Same presence rule as the standby block: the element's
                                // appearance sets TemperatureSpecified, so Write19 writes it
                                // again.
                                o.@TemperatureSpecified = true;
                                o.@Temperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":TemperatureControlMode, :Temperature");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":TemperatureControlMode, :Temperature");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations19, ref readerCount19);
                    }
                    ReadEndElement();
                    return o;
                }
                /// <summary>
                /// Three strings, which must equal the strings Write18 produces.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlMode Read18_Item(string s) {
                    switch (s) {
                        case @"NotControlled": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlMode.NotControlled;
                        case @"TemperatureSet": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlMode.TemperatureSet;
                        case @"AsDetectorCell": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlMode.AsDetectorCell;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PostColumnCoolingTemperatureControlMode));
                    }
                }
                /// <summary>
                /// Only "Left" and "Right" are accepted, in exact case.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum Read17_TemperatureZoneEnum(string s) {
                    switch (s) {
                        case @"Left": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum.Left;
                        case @"Right": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum.Right;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureZoneEnum));
                    }
                }
                /// <summary>
                /// Accepts the four ModuleIdEnum strings, including "NONE" in upper case. "None"
                /// throws here even though Read12 accepts it for ColumnTypeEnum.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum Read8_ModuleIdEnum(string s) {
                    switch (s) {
                        case @"NONE": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum.NONE;
                        case @"TCC1": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum.TCC1;
                        case @"TCC2": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum.TCC2;
                        case @"TCC3": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum.TCC3;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum));
                    }
                }
                /// <summary>
                /// Reads one plumbing row. ModuleId and ColorCode set their Specified flags when
                /// they arrive; the other three members have no flags.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PlumbingTableRowType Read16_PlumbingTableRowType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) xsiType == null) || ((((object) xsiType.Name == (object)id29_PlumbingTableRowType) && ((object) xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PlumbingTableRowType o;
                    o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.PlumbingTableRowType();
                    bool[] paramsRead = new bool[5];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id25_ModuleId && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The flag is set first, then the value. A row without ModuleId
                                // keeps ModuleIdSpecified as constructed, so Write16 omits it
                                // again.
                                o.@ModuleIdSpecified = true;
                                o.@ModuleId = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum)Read8_ModuleIdEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id30_ColorCode && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ColorCodeSpecified = true;
                                // Parsed as a 32-bit integer: "3" gives 3, while "3000000000"
                                // overflows and throws.
                                o.@ColorCode = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id31_ColumnType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ColumnType is read through Read12, which accepts "Column",
                                // "Bypass", "Waste" and "None".
                                o.@ColumnType = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeEnum)Read12_ColumnTypeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id32_LocationInColumnComp && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The nested location is read by its own method, which also
                                // consumes the wrapper's end tag.
                                o.@LocationInColumnComp = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompType)Read14_LocationInColumnCompType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id17_ValvePosition && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ValvePosition uses the same converter as the column-table row.
                                o.@ValvePosition = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnValvePositionConfigEnum)Read15_ColumnValvePositionConfigEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ModuleId, :ColorCode, :ColumnType, :LocationInColumnComp, :ValvePosition");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ModuleId, :ColorCode, :ColumnType, :LocationInColumnComp, :ValvePosition");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations20, ref readerCount20);
                    }
                    ReadEndElement();
                    return o;
                }
                /// <summary>
                /// Reads the location wrapper: a single Location child converted by Read13.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompType Read14_LocationInColumnCompType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) xsiType == null) || ((((object) xsiType.Name == (object)id33_LocationInColumnCompType) && ((object) xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompType o;
                    o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompType();
                    // One flag for the single Location child; a second Location goes to the
                    // unknown-node handling.
                    bool[] paramsRead = new bool[1];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    int whileIterations21 = 0;
                    int readerCount21 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id34_Location && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Location = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum)Read13_LocationInColumnCompEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Location");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Location");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations21, ref readerCount21);
                    }
                    ReadEndElement();
                    return o;
                }
                /// <summary>
                /// Ten accepted strings, matched in exact case; anything else throws.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum Read13_LocationInColumnCompEnum(string s) {
                    switch (s) {
                        case @"Undefined": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.Undefined;
                        case @"UpperLeft": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.UpperLeft;
                        case @"UpperRight": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.UpperRight;
                        case @"MiddleLeft": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.MiddleLeft;
                        case @"MiddleRight": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.MiddleRight;
                        case @"LowerLeft": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.LowerLeft;
                        case @"LowerRight": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.LowerRight;
                        case @"UpperLeftRight": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.UpperLeftRight;
                        case @"MiddleLeftRight": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.MiddleLeftRight;
                        case @"LowerLeftRight": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum.LowerLeftRight;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.LocationInColumnCompEnum));
                    }
                }
                /// <summary>
                /// Four strings; "None" here is mixed case, unlike ModuleIdEnum's "NONE".
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeEnum Read12_ColumnTypeEnum(string s) {
                    switch (s) {
                        case @"Column": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeEnum.Column;
                        case @"Bypass": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeEnum.Bypass;
                        case @"Waste": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeEnum.Waste;
                        case @"None": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeEnum.None;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeEnum));
                    }
                }
                /// <summary>
                /// Reads one sub-module: thirteen scalar members plus its own DiagTraceProperties
                /// list, which is prepared before the attribute loop, as the root's lists are.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType Read11_SubModuleConfigType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) xsiType == null) || ((((object) xsiType.Name == (object)id35_SubModuleConfigType) && ((object) xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType o;
                    o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.SubModuleConfigType();
                    // Reuses a list provided by the constructor, or creates one and stores it.
                    // Each sub-module therefore appends to its own list, and entries are not mixed
                    // between siblings.
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> a_3 =
                        (System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)o.@DiagTraceProperties;
                    if (((object)a_3 == null)) {
                        a_3 = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
                        o.@DiagTraceProperties = a_3;
                    }
                    // Fourteen flags; slot 4 is never set because the list branch accepts repeats.
                    bool[] paramsRead = new bool[14];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    int whileIterations22 = 0;
                    int readerCount22 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id5_SerialNumber && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SerialNumber = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id7_ModuleDisplayType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleDisplayType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id6_ModuleType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id10_FirmwareRevision && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@FirmwareRevision = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id8_DiagTraceProperties && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Each DiagTraceProperties element inside a sub-module is appended
                                // to that sub-module's own list, not to the root's.
                                if (a_3 == null) Reader.Skip();
                                else a_3.Add((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)Read2_DiagTraceProperty(false, true));
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id11_FirmwareRevisionOfHostedModule && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@FirmwareRevisionOfHostedModule = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id25_ModuleId && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ModuleId is always expected here with no Specified flag, and it
                                // is parsed through the same Read8 as elsewhere.
                                o.@ModuleId = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleIdEnum)Read8_ModuleIdEnum(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id36_ModuleRole && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleRole = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum)Read9_ModuleRoleEnum(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id37_PositionInTower && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // PositionInTower is parsed as a 32-bit integer; non-numeric text
                                // throws a FormatException.
                                o.@PositionInTower = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id38_Item && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Uses the id38_Item atom, which holds
                                // IsColumnSwitchingValveInstalled. Only XML boolean text is
                                // accepted.
                                o.@IsColumnSwitchingValveInstalled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id39_ColumnValveVersion && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Text such as "6Port2Positions" becomes Item6Port2Positions
                                // through Read10. The member name itself, "Item6Port2Positions",
                                // is not accepted.
                                o.@ColumnValveVersion = (global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum)Read10_ValveVersionEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id40_MaxPressure && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The optional integers each set their Specified flag only when
                                // their element is present, so Write11 writes back exactly the
                                // optional elements that were read.
                                o.@MaxPressureSpecified = true;
                                o.@MaxPressure = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id41_NumColumnValvePositions && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@NumColumnValvePositionsSpecified = true;
                                o.@NumColumnValvePositions = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id42_GenericValve_NumPorts && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@GenericValve_NumPortsSpecified = true;
                                o.@GenericValve_NumPorts = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else {
                                UnknownNode((object)o, @":SerialNumber, :ModuleDisplayType, :ModuleType, :FirmwareRevision, :DiagTraceProperties, :FirmwareRevisionOfHostedModule, :ModuleId, :ModuleRole, :PositionInTower, :IsColumnSwitchingValveInstalled, :ColumnValveVersion, :MaxPressure, :NumColumnValvePositions, :GenericValve_NumPorts");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":SerialNumber, :ModuleDisplayType, :ModuleType, :FirmwareRevision, :DiagTraceProperties, :FirmwareRevisionOfHostedModule, :ModuleId, :ModuleRole, :PositionInTower, :IsColumnSwitchingValveInstalled, :ColumnValveVersion, :MaxPressure, :NumColumnValvePositions, :GenericValve_NumPorts");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations22, ref readerCount22);
                    }
                    ReadEndElement();
                    return o;
                }
                /// <summary>
                /// The reverse of Write10: twenty-two strings, all starting with a digit except
                /// "GenericValve". Each maps to the member name with "Item" in front.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum Read10_ValveVersionEnum(string s) {
                    switch (s) {
                        case @"6Port2Positions": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2Positions;
                        case @"6Port2Positions1200Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2Positions1200Bar;
                        case @"6Port2PositionsBioInert600Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2PositionsBioInert600Bar;
                        case @"10Port2Positions": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2Positions;
                        case @"10Port2PositionsBioInert600Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2PositionsBioInert600Bar;
                        case @"10Port2Positions1200Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2Positions1200Bar;
                        case @"10Port2PositionsMicro1200Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2PositionsMicro1200Bar;
                        case @"9Port8Positions": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions;
                        case @"9Port8Positions400Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions400Bar;
                        case @"9Port8Positions1200Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8Positions1200Bar;
                        case @"14Port6Positions600Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6Positions600Bar;
                        case @"14Port6Positions1200Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6Positions1200Bar;
                        case @"14Port6PositionsBioInert600Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item14Port6PositionsBioInert600Bar;
                        case @"GenericValve": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.GenericValve;
                        case @"13Port12Positions200Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item13Port12Positions200Bar;
                        case @"13Port12PositionsBioInert200Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item13Port12PositionsBioInert200Bar;
                        case @"10Port4PositionsBioInert600Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port4PositionsBioInert600Bar;
                        case @"9Port8PositionsBioInert600Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item9Port8PositionsBioInert600Bar;
                        case @"6Port2PositionsMicro600Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item6Port2PositionsMicro600Bar;
                        case @"10Port2Positions600Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item10Port2Positions600Bar;
                        case @"8Port2Positions600Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item8Port2Positions600Bar;
                        case @"8Port2Positions1200Bar": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum.Item8Port2Positions1200Bar;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ValveVersionEnum));
                    }
                }
                /// <summary>
                /// Three roles, matched in exact case.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum Read9_ModuleRoleEnum(string s) {
                    switch (s) {
                        case @"Undefined": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum.Undefined;
                        case @"Inlet": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum.Inlet;
                        case @"Outlet": return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum.Outlet;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ModuleRoleEnum));
                    }
                }
                /// <summary>
                /// Reads one trace entry. The channel and the two doubles have no Specified flags,
                /// so missing elements leave them at their constructed defaults.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty Read2_DiagTraceProperty(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) xsiType == null) || ((((object) xsiType.Name == (object)id43_DiagTraceProperty) && ((object) xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    int whileIterations23 = 0;
                    int readerCount23 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id44_RawdataChannel && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The channel is parsed as a 32-bit integer with invariant rules.
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id45_TraceName && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id46_YAxisMultiplier && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // "0.5" gives 0.5, while culture-specific forms such as "0,5"
                                // throw.
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id47_SampleInterval && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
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
                        CheckReaderCount(ref whileIterations23, ref readerCount23);
                    }
                    ReadEndElement();
                    return o;
                }
                /// <summary>
                /// Reads the connection details: the enum plus two strings, in any order, each read
                /// at most once.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType Read5_ConnectionInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) xsiType == null) || ((((object) xsiType.Name == (object)id48_ConnectionInfoType) && ((object) xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (IsXmlnsAttribute(Reader.Name)) {
                        }
                        else {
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
                    int whileIterations24 = 0;
                    int readerCount24 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id49_ConnectionType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The text has to be one of the two ConnectionType_ strings, or
                                // Read4 throws.
                                o.@ConnectionType = (global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum)Read4_ConnectionTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id50_Hostname && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Hostname = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id51_IPAddress && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IPAddress = Reader.ReadElementString();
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
                        CheckReaderCount(ref whileIterations24, ref readerCount24);
                    }
                    ReadEndElement();
                    return o;
                }
                /// <summary>
                /// The reverse of Write4; it must accept exactly the strings that switch produces.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read4_ConnectionTypeEnum(string s) {
                    switch (s) {
                        case @"ConnectionType_Hostname": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
                        case @"ConnectionType_IPAddress": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum));
                    }
                }
                /// <summary>
                /// Empty: this reader registers no callbacks.
                /// </summary>
                protected override void InitCallbacks() {
                }
                /// <summary>
                /// Adds every element and attribute name this reader compares against into the
                /// reader's NameTable and stores the returned instances. It has to run before any
                /// Read method, because all name checks compare references. Adding a new member
                /// means adding its atom here as well as the branch that compares against it.
                /// </summary>
                protected override void InitIDs() {
                    id33_LocationInColumnCompType = Reader.NameTable.Add(@"LocationInColumnCompType");
                    id15_ColumnsConfigurationTable = Reader.NameTable.Add(@"ColumnsConfigurationTable");
                    id40_MaxPressure = Reader.NameTable.Add(@"MaxPressure");
                    id14_PostColumnCooling = Reader.NameTable.Add(@"PostColumnCooling");
                    id35_SubModuleConfigType = Reader.NameTable.Add(@"SubModuleConfigType");
                    id48_ConnectionInfoType = Reader.NameTable.Add(@"ConnectionInfoType");
                    // id28_Item holds PostColumnCoolingTemperatureControlType, and only Read19's
                    // type check uses it.
                    id28_Item = Reader.NameTable.Add(@"PostColumnCoolingTemperatureControlType");
                    id32_LocationInColumnComp = Reader.NameTable.Add(@"LocationInColumnComp");
                    id13_PlumbingTable = Reader.NameTable.Add(@"PlumbingTable");
                    id22_TemperatureControlMode = Reader.NameTable.Add(@"TemperatureControlMode");
                    id45_TraceName = Reader.NameTable.Add(@"TraceName");
                    id20_ColumnIdDisplayName = Reader.NameTable.Add(@"ColumnIdDisplayName");
                    id42_GenericValve_NumPorts = Reader.NameTable.Add(@"GenericValve_NumPorts");
                    id29_PlumbingTableRowType = Reader.NameTable.Add(@"PlumbingTableRowType");
                    id1_ColumnCompClusterConfig = Reader.NameTable.Add(@"ColumnCompClusterConfig");
                    id31_ColumnType = Reader.NameTable.Add(@"ColumnType");
                    id10_FirmwareRevision = Reader.NameTable.Add(@"FirmwareRevision");
                    id21_StandbyTemperatureControlType = Reader.NameTable.Add(@"StandbyTemperatureControlType");
                    id23_Temperature = Reader.NameTable.Add(@"Temperature");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id9_ConnectionInfo = Reader.NameTable.Add(@"ConnectionInfo");
                    id7_ModuleDisplayType = Reader.NameTable.Add(@"ModuleDisplayType");
                    id17_ValvePosition = Reader.NameTable.Add(@"ValvePosition");
                    id16_ValvePosToColumnType = Reader.NameTable.Add(@"ValvePosToColumnType");
                    id24_UsePostColumnCooling = Reader.NameTable.Add(@"UsePostColumnCooling");
                    id41_NumColumnValvePositions = Reader.NameTable.Add(@"NumColumnValvePositions");
                    id8_DiagTraceProperties = Reader.NameTable.Add(@"DiagTraceProperties");
                    id37_PositionInTower = Reader.NameTable.Add(@"PositionInTower");
                    id50_Hostname = Reader.NameTable.Add(@"Hostname");
                    // The namespace atom compared with NamespaceURI in every name check, and with
                    // both parts of the xsi:type in Read24 and Read20.
                    id2_Item = Reader.NameTable.Add(@"");
                    id47_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id46_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id11_FirmwareRevisionOfHostedModule = Reader.NameTable.Add(@"FirmwareRevisionOfHostedModule");
                    id19_ColumnId = Reader.NameTable.Add(@"ColumnId");
                    id12_SubModules = Reader.NameTable.Add(@"SubModules");
                    id39_ColumnValveVersion = Reader.NameTable.Add(@"ColumnValveVersion");
                    id25_ModuleId = Reader.NameTable.Add(@"ModuleId");
                    id51_IPAddress = Reader.NameTable.Add(@"IPAddress");
                    id27_TemperatureControl = Reader.NameTable.Add(@"TemperatureControl");
                    id30_ColorCode = Reader.NameTable.Add(@"ColorCode");
                    id34_Location = Reader.NameTable.Add(@"Location");
                    id4_DisplayName = Reader.NameTable.Add(@"DisplayName");
                    id26_TemperatureZone = Reader.NameTable.Add(@"TemperatureZone");
                    id44_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id5_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    // id38_Item holds IsColumnSwitchingValveInstalled, which Read11 matches.
                    id38_Item = Reader.NameTable.Add(@"IsColumnSwitchingValveInstalled");
                    id6_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id36_ModuleRole = Reader.NameTable.Add(@"ModuleRole");
                    id18_StandbyTemperature = Reader.NameTable.Add(@"StandbyTemperature");
                    id49_ConnectionType = Reader.NameTable.Add(@"ConnectionType");
                    id43_DiagTraceProperty = Reader.NameTable.Add(@"DiagTraceProperty");
                }
            }

            #endregion

            #region XmlSerializer Implementations

            /// <summary>
            /// Pairs the reader and the writer. The base XmlSerializer gets its reader and writer
            /// from these overrides, so the typed subclass below can cast the objects passed to it.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderColumnCompClusterConfig();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterColumnCompClusterConfig();
                }
            }
            #endregion

            #region Typed XmlSerializer Implementations

            /// <summary>
            /// The concrete serializer that Create returns and that the contract's tables hold.
            /// </summary>
            public sealed class ColumnCompClusterConfigSerializer : XmlSerializer1 {

                /// <summary>
                /// Has to accept exactly what Read25 accepts: a start element named
                /// ColumnCompClusterConfig in the same namespace. IsStartElement also moves past
                /// leading whitespace and comments first.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"ColumnCompClusterConfig", @"");
                }

                /// <summary>
                /// The cast holds because CreateWriter in XmlSerializer1 returns this writer type.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterColumnCompClusterConfig)writer).Write25_ColumnCompClusterConfig(objectToSerialize);
                }

                /// <summary>
                /// Returns null when Read25 finds no root element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderColumnCompClusterConfig)reader).Read25_ColumnCompClusterConfig();
                }
            }

            #endregion

            /// <summary>
            /// Exposes the same reader, writer and serializer through XmlSerializerImplementation's
            /// lookup members, all keyed by one type string. Reader and Writer return new instances
            /// on each get.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderColumnCompClusterConfig(); } }
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterColumnCompClusterConfig(); } }
                /// <summary>
                /// Built on first access and then reused. The values name Read25 and Write25 as
                /// strings, so renaming those methods means changing these strings too.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is filled in a local variable first, so the field changes from
                        // null to a complete table in a single assignment.
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The key is the full type name followed by a fixed suffix. It has to
                            // be identical in ReadMethods, WriteMethods and TypedSerializers for
                            // lookups to match.
                            _tmp[@"Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfig:::False:"] = @"Read25_ColumnCompClusterConfig";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                private System.Collections.Hashtable writeMethods = null;
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfig:::False:"] = @"Write25_ColumnCompClusterConfig";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                private System.Collections.Hashtable typedSerializers = null;
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Uses Add rather than the indexer; on a fresh table the single key
                            // cannot already exist, so Add does not throw here.
                            _tmp.Add(@"Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfig:::False:", new ColumnCompClusterConfigSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Only the exact configuration type is supported. A subclass gets false, which
                /// matches the writer's exact-type check.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfig)) return true;
                    return false;
                }

                /// <summary>
                /// Returns null for any other type, so callers have to check the result before
                /// using it.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterConfig)) return new ColumnCompClusterConfigSerializer();
                    return null;
                }
            }
        }
    }
}
#pragma warning restore 1591
