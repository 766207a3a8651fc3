/*
 * Converts PrepPumpClusterStatus objects to and from XML using the System.Xml.Serialization reader
 * and writer base classes. On the write side, Write22 handles the document start and the root.
 * Write21 emits the status element and passes nested EMF, solvent and pump sub-status objects to
 * per-type writers, and enum values to switch methods that return each member's name as text. On
 * the read side, Read22 checks the root element, and Read21 walks attributes and children in
 * whatever order they arrive, passing nested elements and enum text to matching Read methods.
 * Element names are matched by reference against strings that InitIDs places in the reader's name
 * table, so InitIDs must run before any Read method. PrepPumpClusterStatusSerializer and
 * XmlSerializerContract connect this reader and writer to XmlSerializer and look them up by type.
 */
#pragma warning disable 1591

namespace GeneratedSerializers {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using System.Globalization;
    using Agilent.LCDrivers.LCBaseBO.Serializer;
    using System.Collections.Generic;
    using Agilent.DriverBase.DriverBaseBO.Serializer;
    using Agilent.LCDrivers.PrepPumpCluster.Serializer;
    
    
    /// <summary>
    /// Public entry point. Callers get a ready XmlSerializer for PrepPumpClusterStatus from here,
    /// without naming the nested implementation classes.
    /// </summary>
    public static class PrepPumpClusterStatusSerializer {
        
        /// <summary>
        /// Each call allocates a new sealed serializer. The serializer creates a new reader or
        /// writer for every Serialize or Deserialize call, so the returned instance holds no
        /// per-document state between calls.
        /// </summary>
        public static XmlSerializer Create() {
            return new Content.PrepPumpClusterStatusSerializer();
        }

        /// <summary>
        /// Holds the writer, the reader, the abstract base that pairs them, the concrete serializer
        /// and the contract. Being private and static, it keeps all of them out of the public
        /// surface, and callers reach them only through Create.
        /// </summary>
        private static class Content {

            /// <summary>
            /// Writes a PrepPumpClusterStatus tree as XML. Each object type has one WriteNN method,
            /// and each enum has one method that returns its member name as text. Output element
            /// order is fixed by the statement order inside each method.
            /// </summary>
            public class XmlSerializationWriterPrepPumpClusterStatus : System.Xml.Serialization.XmlSerializationWriter {
        
                /// <summary>
                /// Root write routine, reached from PrepPumpClusterStatusSerializer.Serialize. It
                /// takes object because the XmlSerializer API passes the value untyped. The cast at
                /// the call below throws InvalidCastException if the object is not a
                /// PrepPumpClusterStatus.
                /// </summary>
                public void Write22_PrepPumpClusterStatus(object o) {
                    // Starts the document first, so the XML declaration (if the underlying
                    // XmlWriter emits one) comes before either the empty tag or the full element.
                    WriteStartDocument();
                    // A null root still yields a document: one empty PrepPumpClusterStatus element
                    // instead of no output. Read21 later parses that empty element back as a new
                    // status with default field values, not as null.
                    if (o == null) {
                        WriteEmptyTag(@"PrepPumpClusterStatus", @"");
                        return;
                    }
                    // Marks the next element as the top-level one, so the base writer can emit
                    // namespace declarations on it before the element content is written.
                    TopLevelElement();
                    // isNullable false means a null here would write nothing, but null was already
                    // handled above. needType false turns on the exact-type check in Write21, so a
                    // subclass instance is rejected rather than written with an xsi:type.
                    Write21_PrepPumpClusterStatus(@"PrepPumpClusterStatus", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o), false, false);
                }
        
                /// <summary>
                /// Writes one PrepPumpClusterStatus element: first the two attributes, then 22
                /// child elements in a fixed order. Read21 accepts those children in any order, but
                /// anything written here must use a name that Read21 and InitIDs also know, or it
                /// will not round-trip.
                /// </summary>
                void Write21_PrepPumpClusterStatus(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus o, bool isNullable, bool needType) {
                    // A null object produces a nil-marked element only when isNullable is true.
                    // Every caller in this writer passes false, so null nested objects are left
                    // out entirely.
                    if (((object)o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // With needType false only the exact declared type is accepted. For example,
                    // an object of a class derived from PrepPumpClusterStatus throws from
                    // CreateUnknownTypeException rather than being written as its base type.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)) throw CreateUnknownTypeException(o);
                    }
                    
                    // Opens the element under name n in namespace ns. The object is passed so the
                    // base writer can associate it with the element. The trailing false and null
                    // mean no extra namespace declarations are added here.
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    // schemaVersion is read through the StatusBaseType view of the object and is
                    // always written as an attribute. Read21 puts it back as a plain string with
                    // no conversion.
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaVersion);
                    // schemaSI is an int attribute guarded by its Specified flag. When
                    // schemaSISpecified is false the attribute is omitted, whatever value schemaSI
                    // holds. Read21 sets the flag back to true whenever the attribute is present.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaSISpecified) {
                        WriteAttribute(@"schemaSI", @"", XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaSI));
                    }
                    // Enum fields go through Write3 to Write7 and Write13. Each returns the member
                    // name as element text, for example DeviceReadyStates.eReady becomes "eReady".
                    // An undefined numeric value throws before this element is written.
                    WriteElementString(@"NotReadyState", @"", Write3_DeviceReadyStates(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).NotReadyState));
                    // Numeric and boolean fields use WriteElementStringRaw because XmlConvert
                    // output never contains characters that need escaping. For example,
                    // NotReadyType 42 becomes "42", and Read21 parses it back with
                    // XmlConvert.ToInt32.
                    WriteElementStringRaw(@"NotReadyType", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).NotReadyType));
                    WriteElementString(@"NotReadyText", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).NotReadyText);
                    WriteElementString(@"ErrorState", @"", Write4_DeviceErrorStates(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).ErrorState));
                    WriteElementString(@"ErrorText", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).ErrorText);
                    WriteElementString(@"RunState", @"", Write5_DeviceRunStates(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).RunState));
                    WriteElementStringRaw(@"Runtime", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).Runtime));
                    WriteElementStringRaw(@"Posttime", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).Posttime));
                    WriteElementString(@"ConnectionState", @"", Write6_DeviceConnectionStates(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).ConnectionState));
                    WriteElementString(@"ConnectionStateText", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).ConnectionStateText);
                    WriteElementStringRaw(@"MethodRuntime", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).MethodRuntime));
                    WriteElementStringRaw(@"MethodPosttime", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).MethodPosttime));
                    WriteElementString(@"AcquisitionJobState", @"", Write7_AcquisitionJobStateEnum(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).AcquisitionJobState));
                    WriteElementStringRaw(@"NotifyOnAccessRightsChanged", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).NotifyOnAccessRightsChanged));
                    // The nested EMFStatus object is written by Write9. If EMFStatus is null the
                    // element is omitted, because isNullable is false. Read21 then leaves that
                    // property at the value the PrepPumpClusterStatus constructor gave it.
                    Write9_EMFStatusType(@"EMFStatus", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).EMFStatus, false, false);
                    WriteElementString(@"FirmwareVersion", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).FirmwareVersion);
                    WriteElementStringRaw(@"ErrorMethodDefined", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).ErrorMethodDefined));
                    WriteElementStringRaw(@"ErrorMethodSupported", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).ErrorMethodSupported));
                    // SolventComposition becomes a wrapper element holding one SolventElement
                    // child per list entry. Write12 writes the wrapper even when the list is
                    // empty, but not when the collection object itself is null.
                    Write12_StatusSolventCollectionType(@"SolventComposition", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).SolventComposition, false, false);
                    WriteElementStringRaw(@"Flow", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).Flow));
                    // PumpPower goes through Write13, which knows four members. Any other numeric
                    // value cast into PumpPowerEnum throws during writing.
                    WriteElementString(@"PumpPower", @"", Write13_PumpPowerEnum(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).PumpPower));
                    // PumpSubStatus is written last, by Write20_Item, as a wrapper of repeated
                    // PumpSubStatusElement children. Null omits it, as with the other nested
                    // objects.
                    Write20_Item(@"PumpSubStatus", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)o).PumpSubStatus, false, false);
                    // Closes the element opened above. Every nested writer called between the two
                    // has already closed its own element, so the nesting stays balanced.
                    WriteEndElement(o);
                }
        
                /// <summary>
                /// Writes the PumpSubStatus wrapper type. It has no attributes and no scalar
                /// children, only the repeated PumpSubStatusElement items.
                /// </summary>
                void Write20_Item(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatusPumpSubStatus o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatusPumpSubStatus)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    // The list is read once into a local. A null list writes an empty wrapper
                    // element, and Read20_Item turns that into an empty list, not null.
                    List<PumpSubStatusElementType> a_0 = ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatusPumpSubStatus)o).PumpSubStatusElement;
                    if (a_0 != null) {
                        // Each entry becomes one PumpSubStatusElement child, in list order. A list
                        // with three entries yields three sibling elements. Read20_Item appends
                        // them in document order, so the order is preserved.
                        for (int ia = 0; ia < ((ICollection)a_0).Count; ia++) {
                            Write19_PumpSubStatusElementType(@"PumpSubStatusElement", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType)a_0[ia]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }
        
                /// <summary>
                /// Writes one pump channel's sub-status: six numeric children, then the nested
                /// PurgeStatus and BottleFilling objects.
                /// </summary>
                void Write19_PumpSubStatusElementType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    // Unlike the root, this type writes a named xsi:type when needType is true.
                    // Read19 accepts that name as a match. Callers here pass false, so no xsi:type
                    // appears.
                    if (needType) WriteXsiType(@"PumpSubStatusElementType", @"");
                    // PumpChannel is an int, written with XmlConvert and read back with ToInt32.
                    // For example, channel 2 round-trips as "2".
                    WriteElementStringRaw(@"PumpChannel", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType)o).PumpChannel));
                    WriteElementStringRaw(@"Flow", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType)o).Flow));
                    WriteElementStringRaw(@"Pressure", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType)o).Pressure));
                    WriteElementStringRaw(@"MaxPressureMethodLimit", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType)o).MaxPressureMethodLimit));
                    WriteElementStringRaw(@"MaxPressureSystemLimit", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType)o).MaxPressureSystemLimit));
                    WriteElementStringRaw(@"Ripple", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType)o).Ripple));
                    // The two nested objects come after the numeric fields. A null PurgeStatus or
                    // BottleFilling is simply omitted, so a reader may see neither, one or both.
                    Write16_PurgeStatusType(@"PurgeStatus", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType)o).PurgeStatus, false, false);
                    Write18_BottleFillingType(@"BottleFilling", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType)o).BottleFilling, false, false);
                    WriteEndElement(o);
                }
        
                /// <summary>
                /// Writes the bottle state: a solvent name, two double amounts, and a nested
                /// limit-state object.
                /// </summary>
                void Write18_BottleFillingType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleFillingType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleFillingType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"BottleFillingType", @"");
                    // The solvent name is written with WriteElementString, so characters such as <
                    // or & are escaped, unlike the raw numeric elements.
                    WriteElementString(@"SolventName", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleFillingType)o).SolventName);
                    WriteElementStringRaw(@"BottleFillingAbsolute", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleFillingType)o).BottleFillingAbsolute));
                    WriteElementStringRaw(@"BottleMaxFillingAbsolute", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleFillingType)o).BottleMaxFillingAbsolute));
                    // The nested limit state is written last. When it is null the element is
                    // omitted, and Read18 leaves the property at its constructed value.
                    Write17_BottleSolventLimitStateType(@"BottleSolventLimitState", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleFillingType)o).BottleSolventLimitState, false, false);
                    WriteEndElement(o);
                }
        
                /// <summary>
                /// Writes two boolean flags, in the order IsNotReady then IsError.
                /// </summary>
                void Write17_BottleSolventLimitStateType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventLimitStateType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventLimitStateType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"BottleSolventLimitStateType", @"");
                    // XmlConvert writes booleans as lowercase "true" or "false". Read17 uses
                    // XmlConvert.ToBoolean, which also accepts "1" and "0".
                    WriteElementStringRaw(@"IsNotReady", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventLimitStateType)o).IsNotReady));
                    WriteElementStringRaw(@"IsError", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventLimitStateType)o).IsError));
                    WriteEndElement(o);
                }
        
                /// <summary>
                /// Writes purge status: two enum children converted through Write14 and Write15,
                /// then a double RemainingTime.
                /// </summary>
                void Write16_PurgeStatusType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStatusType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStatusType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PurgeStatusType", @"");
                    // Both enum conversions run before their elements are written. An undefined
                    // PurgeState value throws partway through, after the PurgeStatus start tag has
                    // already been written.
                    WriteElementString(@"PurgeState", @"", Write14_PurgeStateEnum(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStatusType)o).PurgeState));
                    WriteElementString(@"PurgeTimeState", @"", Write15_PurgeTimeStateEnum(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStatusType)o).PurgeTimeState));
                    // RemainingTime is a double, written culture-invariantly. For example, 30.0 is
                    // written by XmlConvert as "30".
                    WriteElementStringRaw(@"RemainingTime", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStatusType)o).RemainingTime));
                    WriteEndElement(o);
                }
        
                /// <summary>
                /// Maps PurgeTimeStateEnum to its member name for element text. Only the two listed
                /// members are accepted.
                /// </summary>
                string Write15_PurgeTimeStateEnum(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeTimeStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeTimeStateEnum.PurgeTimeState_DefinedDuration: s = @"PurgeTimeState_DefinedDuration"; break;
                        case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeTimeStateEnum.PurgeTimeState_InfinitePurging: s = @"PurgeTimeState_InfinitePurging"; break;
                        // Any value outside the switch throws. The message carries the numeric
                        // value formatted invariantly and the enum's full type name. For example,
                        // (PurgeTimeStateEnum)5 reports "5".
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeTimeStateEnum");
                    }
                    return s;
                }
        
                /// <summary>
                /// Maps PurgeStateEnum to text. Only the Idle and Purging members have a case.
                /// Read14 is the exact inverse, so a value written here reads back unchanged.
                /// </summary>
                string Write14_PurgeStateEnum(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStateEnum.PurgeState_Idle: s = @"PurgeState_Idle"; break;
                        case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStateEnum.PurgeState_Purging: s = @"PurgeState_Purging"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStateEnum");
                    }
                    return s;
                }
        
                /// <summary>
                /// Maps PumpPowerEnum's four members to their names. Adding a member to the enum
                /// without adding a case here makes writing that value throw.
                /// </summary>
                string Write13_PumpPowerEnum(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpPowerEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpPowerEnum.Pump_Off: s = @"Pump_Off"; break;
                        case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpPowerEnum.Pump_On: s = @"Pump_On"; break;
                        case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpPowerEnum.Pump_Standby: s = @"Pump_Standby"; break;
                        case global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpPowerEnum.Pump_Init: s = @"Pump_Init"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpPowerEnum");
                    }
                    return s;
                }
        
                /// <summary>
                /// Writes the solvent collection wrapper, with one SolventElement child per list
                /// entry and no attributes.
                /// </summary>
                void Write12_StatusSolventCollectionType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventCollectionType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventCollectionType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"StatusSolventCollectionType", @"");
                    // The list is captured once. Null and empty both produce an empty wrapper
                    // element, which reads back as an empty list.
                    List<StatusSolventElementType> a_0 = ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventCollectionType)o).SolventElement;
                    if (a_0 != null) {
                        // Entries are written in index order, each through Write11 with isNullable
                        // false. A null entry in the list therefore produces no element and is
                        // dropped on a round trip.
                        for (int ia = 0; ia < ((ICollection)a_0).Count; ia++) {
                            Write11_StatusSolventElementType(@"SolventElement", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType)a_0[ia]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }
        
                /// <summary>
                /// Writes one solvent entry: int channel, escaped name, double percentage, in that
                /// order.
                /// </summary>
                void Write11_StatusSolventElementType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"StatusSolventElementType", @"");
                    WriteElementStringRaw(@"PumpChannel", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType)o).PumpChannel));
                    WriteElementString(@"SolventName", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType)o).SolventName);
                    WriteElementStringRaw(@"Percentage", @"", XmlConvert.ToString(((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType)o).Percentage));
                    WriteEndElement(o);
                }
        
                /// <summary>
                /// Writes the EMF status object, which comes from the LCBaseBO serializer types: an
                /// enum state converted by Write8 and a free-text description.
                /// </summary>
                void Write9_EMFStatusType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"EMFStatusType", @"");
                    // Write8 converts the state first. Only Ok, Warning and Unknown are accepted,
                    // and any other value throws before this element is written.
                    WriteElementString(@"EMFState", @"", Write8_EMFStateEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)o).EMFState));
                    WriteElementString(@"EMFStateDescription", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)o).EMFStateDescription);
                    WriteEndElement(o);
                }
        
                /// <summary>
                /// Maps EMFStateEnum to text. Read8 reverses the mapping, so "Warning" round-trips
                /// to EMFStateEnum.Warning.
                /// </summary>
                string Write8_EMFStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok: s = @"Ok"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning: s = @"Warning"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown: s = @"Unknown"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
                    }
                    return s;
                }
        
                /// <summary>
                /// Maps AcquisitionJobStateEnum's Idle, Paused and Running to their names. Any
                /// other value throws.
                /// </summary>
                string Write7_AcquisitionJobStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle: s = @"Idle"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused: s = @"Paused"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running: s = @"Running"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
                    }
                    return s;
                }
        
                /// <summary>
                /// Maps DeviceConnectionStates to text. eUnknown here is a separate case from the
                /// eUnknown members of the other device enums, because each enum has its own
                /// switch.
                /// </summary>
                string Write6_DeviceConnectionStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline: s = @"eOnline"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline: s = @"eOffline"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
                    }
                    return s;
                }
        
                /// <summary>
                /// Maps the seven DeviceRunStates members, from eUnknown to eRPostrun. Read5 lists
                /// the same seven strings, so every value accepted here reads back.
                /// </summary>
                string Write5_DeviceRunStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby: s = @"eRStandby"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle: s = @"eRIdle"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun: s = @"eRPrerun"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting: s = @"eRInjecting"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun: s = @"eRRun"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun: s = @"eRPostrun"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates");
                    }
                    return s;
                }
        
                /// <summary>
                /// Maps DeviceErrorStates to text. The three cases match Read4's three strings.
                /// </summary>
                string Write4_DeviceErrorStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError: s = @"eError"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError: s = @"eNoError"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
                    }
                    return s;
                }
        
                /// <summary>
                /// Maps DeviceReadyStates to text, used for the NotReadyState element. The three
                /// cases match Read3.
                /// </summary>
                string Write3_DeviceReadyStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady: s = @"eReady"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady: s = @"eNotReady"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
                    }
                    return s;
                }
        
                /// <summary>
                /// No callbacks are registered, so no part of the output is delegated to external
                /// write routines.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
        
            /// <summary>
            /// Reads a PrepPumpClusterStatus tree from XML. It mirrors the writer with one ReadNN
            /// method per type and one string-to-enum switch per enum. It tolerates any child order
            /// and passes unexpected nodes to UnknownNode.
            /// </summary>
            public class XmlSerializationReaderPrepPumpClusterStatus : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Each field holds the atomized instance of one element, attribute or type name,
                /// filled by InitIDs. The Read methods compare Reader.LocalName against them with
                /// reference equality, so the comparison only works once InitIDs has put them into
                /// the reader's own name table.
                /// </summary>
                string id11_Runtime;
                string id50_StatusSolventElementType;
                string id32_MaxPressureSystemLimit;
                string id22_ErrorMethodSupported;
                string id16_MethodPosttime;
                string id17_AcquisitionJobState;
                string id18_NotifyOnAccessRightsChanged;
                string id42_IsNotReady;
                string id49_SolventElement;
                string id19_EMFStatus;
                string id46_PurgeTimeState;
                string id53_EMFState;
                string id45_PurgeState;
                string id43_IsError;
                string id23_SolventComposition;
                string id12_Posttime;
                string id3_schemaVersion;
                string id40_BottleSolventLimitState;
                string id10_RunState;
                string id13_ConnectionState;
                string id38_BottleFillingAbsolute;
                string id54_EMFStateDescription;
                string id31_MaxPressureMethodLimit;
                string id1_PrepPumpClusterStatus;
                string id29_PumpChannel;
                string id9_ErrorText;
                string id47_RemainingTime;
                string id37_SolventName;
                string id34_PurgeStatus;
                string id41_BottleSolventLimitStateType;
                string id2_Item;
                string id33_Ripple;
                string id48_StatusSolventCollectionType;
                string id28_PumpSubStatusElementType;
                string id51_Percentage;
                string id7_NotReadyText;
                string id15_MethodRuntime;
                string id24_Flow;
                string id27_PumpSubStatusElement;
                string id5_NotReadyState;
                string id26_PumpSubStatus;
                string id20_FirmwareVersion;
                string id30_Pressure;
                string id39_BottleMaxFillingAbsolute;
                string id6_NotReadyType;
                string id25_PumpPower;
                string id4_schemaSI;
                string id21_ErrorMethodDefined;
                string id52_EMFStatusType;
                string id35_BottleFilling;
                string id14_ConnectionStateText;
                string id44_PurgeStatusType;
                string id36_BottleFillingType;
                string id8_ErrorState;
        
                /// <summary>
                /// Root read routine, reached from PrepPumpClusterStatusSerializer.Deserialize. It
                /// returns object because the XmlSerializer API is untyped, and it returns null
                /// when no element is found.
                /// </summary>
                public object Read22_PrepPumpClusterStatus() {
                    object o = null;
                    // Skips whitespace, comments and the XML declaration, so the following check
                    // sees the first real node.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Both the local name and the namespace must match by reference. An
                        // element with the right local name in another namespace fails this test
                        // and throws below.
                        if (((object) Reader.LocalName == (object)id1_PrepPumpClusterStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read21_PrepPumpClusterStatus(false, true);
                        }
                        else {
                            // Any other root element name throws right away instead of being
                            // skipped. For example, a document whose root is EMFStatus fails here.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // A non-element node, such as end of input, goes to UnknownNode. o stays
                        // null, so the caller receives null rather than an exception.
                        UnknownNode(null, @":PrepPumpClusterStatus");
                    }
                    return (object)o;
                }
        
                /// <summary>
                /// Reads one status element: attributes first, then children. Each child is
                /// dispatched by name, and the filled object is returned. With isNullable true a
                /// nil element returns null. With checkType true any xsi:type attribute is checked.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus Read21_PrepPumpClusterStatus(bool isNullable, bool checkType) {
                    // The xsi:type attribute is only looked up when checkType is set. Read22
                    // passes true, so an explicit type attribute on the root is checked.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // Nil detection is skipped when isNullable is false, as it is from Read22. An
                    // xsi:nil attribute on the root is then not treated as null.
                    if (isNullable) isNull = ReadNull();
                    // An absent xsi:type passes. A present one must match the same atom as the
                    // expected name and namespace, or the read throws.
                    if (checkType) {
                        if (xsiType == null
                        || ((object) xsiType.Name == id2_Item && (object) xsiType.Namespace == id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    // A nil element returns before any object is built. The reader is still
                    // positioned on that element.
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus o;
                    o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus();
                    // Tracks which members were already read: index 0 is schemaVersion, 1 is
                    // schemaSI, and 2 to 23 follow the child elements in the if-chain order. A
                    // repeated child, such as a second Flow, fails its flag test and falls through
                    // to UnknownNode, so the first value is kept.
                    bool[] paramsRead = new bool[24];
                    // Visits every attribute on the element. Attributes appear in document order,
                    // and each is matched against the two known attribute names.
                    while (Reader.MoveToNextAttribute()) {
                        // schemaVersion is copied as raw text. A second schemaVersion attribute
                        // cannot pass the flag test and goes to UnknownNode.
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaVersion = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id4_schemaSI) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaSI = System.Xml.XmlConvert.ToInt32(Reader.Value);
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaSISpecified = true;
                            // When schemaSI is present, its Specified flag is also set, so writing
                            // the object again reproduces the attribute. XmlConvert.ToInt32 throws
                            // for text such as "abc" or for values beyond the int range.
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            // Namespace declarations are skipped quietly. Any other attribute is
                            // reported with the list of expected names.
                            UnknownNode((object)o, @":schemaVersion, :schemaSI");
                        }
                    }
                    // Moves the reader from the last attribute back to the element node, because
                    // IsEmptyElement and ReadStartElement need the element position.
                    Reader.MoveToElement();
                    // A self-closing element has no children. Skip moves past it, and the object
                    // is returned with constructor defaults for every child member.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag. MoveToContent then lands on the first child or on
                    // the end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // These two values feed CheckReaderCount, which compares ReaderCount across
                    // iterations to detect a pass that consumed no input, so malformed content
                    // cannot make the loop spin forever.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // The loop stops at this element's end tag, or at None if input runs out. Text
                    // nodes between children are handled in the else branch.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Each branch needs its flag unset, the local name and the namespace
                            // to match. The branches are tried top to bottom, but a match in any
                            // position in the document is accepted.
                            if (!paramsRead[2] && ((object) Reader.LocalName == (object)id5_NotReadyState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                // ReadElementString returns the text and moves past the end tag.
                                // Read3 then maps it to the enum. For example, "eNotReady" yields
                                // DeviceReadyStates.eNotReady, and an unlisted string throws.
                                o.NotReadyState = Read3_DeviceReadyStates(Reader.ReadElementString());

                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id6_NotReadyType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                // NotReadyType is parsed as an int. Empty text or "1.5" throws
                                // FormatException from XmlConvert.
                                o.NotReadyType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());

                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id7_NotReadyText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.NotReadyText = Reader.ReadElementString();

                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id8_ErrorState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.ErrorState = Read4_DeviceErrorStates(Reader.ReadElementString());

                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id9_ErrorText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.ErrorText = Reader.ReadElementString();

                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id10_RunState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.RunState = Read5_DeviceRunStates(Reader.ReadElementString());

                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id11_Runtime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.Runtime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());

                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id12_Posttime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.Posttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());

                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id13_ConnectionState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.ConnectionState = Read6_DeviceConnectionStates(Reader.ReadElementString());

                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id14_ConnectionStateText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.ConnectionStateText = Reader.ReadElementString();

                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id15_MethodRuntime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.MethodRuntime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());

                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id16_MethodPosttime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.MethodPosttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());

                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object) Reader.LocalName == (object)id17_AcquisitionJobState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.AcquisitionJobState = Read7_AcquisitionJobStateEnum(Reader.ReadElementString());

                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object) Reader.LocalName == (object)id18_NotifyOnAccessRightsChanged) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                // NotifyOnAccessRightsChanged is parsed as an int, matching the
                                // int overload the writer uses.
                                o.NotifyOnAccessRightsChanged = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());

                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((object) Reader.LocalName == (object)id19_EMFStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                // Nested objects are read with checkType true, so an xsi:type on
                                // the EMFStatus child must name EMFStatusType. Read9 consumes the
                                // whole subtree, including its end tag.
                                o.EMFStatus = Read9_EMFStatusType(false, true);

                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && ((object) Reader.LocalName == (object)id20_FirmwareVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.FirmwareVersion = Reader.ReadElementString();

                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && ((object) Reader.LocalName == (object)id21_ErrorMethodDefined) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                // ErrorMethodDefined parses as boolean. "true", "false", "1" and
                                // "0" are accepted, and anything else throws.
                                o.ErrorMethodDefined = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());

                                paramsRead[18] = true;
                            }
                            else if (!paramsRead[19] && ((object) Reader.LocalName == (object)id22_ErrorMethodSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.ErrorMethodSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());

                                paramsRead[19] = true;
                            }
                            else if (!paramsRead[20] && ((object) Reader.LocalName == (object)id23_SolventComposition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                // Read12 always returns a collection object, with an empty list
                                // for an empty element, so SolventComposition is non-null whenever
                                // the element is present.
                                o.SolventComposition = Read12_StatusSolventCollectionType(false, true);

                                paramsRead[20] = true;
                            }
                            else if (!paramsRead[21] && ((object) Reader.LocalName == (object)id24_Flow) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.Flow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());

                                paramsRead[21] = true;
                            }
                            else if (!paramsRead[22] && ((object) Reader.LocalName == (object)id25_PumpPower) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.PumpPower = Read13_PumpPowerEnum(Reader.ReadElementString());

                                paramsRead[22] = true;
                            }
                            else if (!paramsRead[23] && ((object) Reader.LocalName == (object)id26_PumpSubStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // PumpSubStatus is the last member the chain checks, and its flag
                                // has the last index, 23.
                                o.PumpSubStatus = Read20_Item(false, true);
                                paramsRead[23] = true;
                            }
                            else {
                                // An element with no matching name, or a duplicate of an
                                // already-read member, goes to UnknownNode. The expected-name list
                                // is passed for the base reader's reporting.
                                UnknownNode((object)o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :SolventComposition, :Flow, :PumpPower, :PumpSubStatus");
                            }
                        }
                        else {
                            // Text, CDATA and other non-element content between children go to
                            // UnknownNode, with the same expected-name list.
                            UnknownNode((object)o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :SolventComposition, :Flow, :PumpPower, :PumpSubStatus");
                        }
                        // Moves over whitespace before the next test, so the loop condition and
                        // element check see real nodes.
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes this element's end tag, leaving the reader on the node after it for
                    // the caller.
                    ReadEndElement();
                    return o;
                }
        
                /// <summary>
                /// Reads the PumpSubStatus wrapper. It has no known attributes, and each
                /// PumpSubStatusElement child becomes one list entry.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatusPumpSubStatus Read20_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null
                        || ((object) xsiType.Name == id2_Item && (object) xsiType.Namespace == id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatusPumpSubStatus o;
                    o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatusPumpSubStatus();
                    // Creates the list if the constructor did not. Even an empty wrapper element
                    // then yields an empty list, not null.
                    if ((object)(o.PumpSubStatusElement) == null) o.PumpSubStatusElement = new System.Collections.Generic.List<Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType>();
                    // Items are appended through this local alias, so the list object stays the
                    // same one that is stored on o.
                    System.Collections.Generic.List<Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType> a_0_0 = (System.Collections.Generic.List<Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType>)o.PumpSubStatusElement;
                    // The wrapper defines no attributes. Every attribute except namespace
                    // declarations is reported through UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // An empty wrapper returns with its list already created but holding no items.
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
                            // No paramsRead flag applies here, because this element may repeat.
                            // Three PumpSubStatusElement children append three entries in document
                            // order.
                            if (((object) Reader.LocalName == (object)id27_PumpSubStatusElement) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // a_0_0 was set from a list created just above, so this Skip
                                // branch only matters if that list were missing. In that case the
                                // child would be passed over without being read.
                                if (a_0_0 == null) Reader.Skip();
                                else a_0_0.Add(Read19_PumpSubStatusElementType(false, true));
                            }
                            else {
                                // Any child other than PumpSubStatusElement is reported and does
                                // not stop the loop.
                                UnknownNode((object)o, @":PumpSubStatusElement");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":PumpSubStatusElement");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Closes the wrapper after its last item, leaving the reader on the next
                    // sibling in the parent status element.
                    ReadEndElement();
                    return o;
                }
        
                /// <summary>
                /// Reads one pump channel sub-status. It has six numeric members and two nested
                /// objects, and its paramsRead covers all eight.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType Read19_PumpSubStatusElementType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null
                        || ((object) xsiType.Name == id28_PumpSubStatusElementType && (object) xsiType.Namespace == id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType o;
                    o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpSubStatusElementType();
                    // Indexes follow the branch order: 0 PumpChannel, 1 Flow, 2 Pressure, 3 and 4
                    // the pressure limits, 5 Ripple, 6 PurgeStatus, 7 BottleFilling.
                    bool[] paramsRead = new bool[8];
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
                            // The same atom, id29_PumpChannel, is reused by Read11, because both
                            // types have an element with this name.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id29_PumpChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.PumpChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());

                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id24_Flow) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                // Flow shares id24_Flow with the top-level status Flow. The two
                                // are told apart only by which method is currently reading.
                                o.Flow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());

                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id30_Pressure) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.Pressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());

                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id31_MaxPressureMethodLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.MaxPressureMethodLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());

                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id32_MaxPressureSystemLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.MaxPressureSystemLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());

                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id33_Ripple) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.Ripple = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());

                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id34_PurgeStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Read16 consumes the whole PurgeStatus subtree, so the following
                                // MoveToContent starts on the next sibling.
                                o.PurgeStatus = Read16_PurgeStatusType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id35_BottleFilling) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // BottleFilling is read by Read18, which itself calls Read17 for
                                // the nested limit state, giving three levels below this element.
                                o.BottleFilling = Read18_BottleFillingType(false, true);
                                paramsRead[7] = true;
                            }
                            else {
                                // Unknown or repeated children are reported with this type's eight
                                // expected names.
                                UnknownNode((object)o, @":PumpChannel, :Flow, :Pressure, :MaxPressureMethodLimit, :MaxPressureSystemLimit, :Ripple, :PurgeStatus, :BottleFilling");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":PumpChannel, :Flow, :Pressure, :MaxPressureMethodLimit, :MaxPressureSystemLimit, :Ripple, :PurgeStatus, :BottleFilling");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }
        
                /// <summary>
                /// Reads bottle state. Its four-entry paramsRead keeps each member to its first
                /// occurrence.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleFillingType Read18_BottleFillingType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null
                        || ((object) xsiType.Name == id36_BottleFillingType && (object) xsiType.Namespace == id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleFillingType o;
                    o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleFillingType();
                    // Indexes: 0 SolventName, 1 BottleFillingAbsolute, 2 BottleMaxFillingAbsolute,
                    // 3 BottleSolventLimitState.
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id37_SolventName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                // The solvent name is taken as the element's text content, with
                                // entity references already resolved by the reader.
                                o.SolventName = Reader.ReadElementString();

                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id38_BottleFillingAbsolute) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.BottleFillingAbsolute = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());

                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id39_BottleMaxFillingAbsolute) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.BottleMaxFillingAbsolute = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());

                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id40_BottleSolventLimitState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The nested limit state is read with checkType true, so its
                                // xsi:type, if present, must be BottleSolventLimitStateType.
                                o.BottleSolventLimitState = Read17_BottleSolventLimitStateType(false, true);
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":SolventName, :BottleFillingAbsolute, :BottleMaxFillingAbsolute, :BottleSolventLimitState");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":SolventName, :BottleFillingAbsolute, :BottleMaxFillingAbsolute, :BottleSolventLimitState");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }
        
                /// <summary>
                /// Reads the two boolean limit flags. An empty element leaves both at their
                /// constructed values.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventLimitStateType Read17_BottleSolventLimitStateType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null
                        || ((object) xsiType.Name == id41_BottleSolventLimitStateType && (object) xsiType.Namespace == id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventLimitStateType o;
                    o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.BottleSolventLimitStateType();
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
                    int whileIterations4 = 0;
                    int readerCount4 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id42_IsNotReady) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                // XmlConvert.ToBoolean trims whitespace before parsing, so " true
                                // " is accepted, while "yes" throws.
                                o.IsNotReady = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());

                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id43_IsError) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.IsError = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());

                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":IsNotReady, :IsError");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":IsNotReady, :IsError");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }
        
                /// <summary>
                /// Reads purge status: two enum children through Read14 and Read15, and a double
                /// RemainingTime.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStatusType Read16_PurgeStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null
                        || ((object) xsiType.Name == id44_PurgeStatusType && (object) xsiType.Namespace == id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStatusType o;
                    o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStatusType();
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
                    int whileIterations5 = 0;
                    int readerCount5 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id45_PurgeState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                // The text must equal a member name exactly, with case and
                                // spelling matching. For example, "PurgeState_Purging" is
                                // accepted, while "purging" throws from Read14.
                                o.PurgeState = Read14_PurgeStateEnum(Reader.ReadElementString());

                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id46_PurgeTimeState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.PurgeTimeState = Read15_PurgeTimeStateEnum(Reader.ReadElementString());

                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id47_RemainingTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // RemainingTime text such as "12.5" becomes 12.5, parsed
                                // culture-invariantly.
                                o.RemainingTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":PurgeState, :PurgeTimeState, :RemainingTime");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":PurgeState, :PurgeTimeState, :RemainingTime");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    ReadEndElement();
                    return o;
                }
        
                /// <summary>
                /// Maps purge-time text back to the enum, the inverse of Write15. Matching is
                /// ordinal and case-sensitive because it is a string switch.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeTimeStateEnum Read15_PurgeTimeStateEnum(string s) {
                    switch (s) {
                        case @"PurgeTimeState_DefinedDuration": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeTimeStateEnum.PurgeTimeState_DefinedDuration;
                        case @"PurgeTimeState_InfinitePurging": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeTimeStateEnum.PurgeTimeState_InfinitePurging;
                        // Unlisted text throws, with the offending string and the target enum
                        // type.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeTimeStateEnum));
                    }
                }

                /// <summary>
                /// Inverse of Write14. Only the two member names are accepted.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStateEnum Read14_PurgeStateEnum(string s) {
                    switch (s) {
                        case @"PurgeState_Idle": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStateEnum.PurgeState_Idle;
                        case @"PurgeState_Purging": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStateEnum.PurgeState_Purging;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PurgeStateEnum));
                    }
                }

                /// <summary>
                /// Inverse of Write13. "Pump_Standby" maps to PumpPowerEnum.Pump_Standby, and any
                /// other text throws.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpPowerEnum Read13_PumpPowerEnum(string s) {
                    switch (s) {
                        case @"Pump_Off": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpPowerEnum.Pump_Off;
                        case @"Pump_On": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpPowerEnum.Pump_On;
                        case @"Pump_Standby": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpPowerEnum.Pump_Standby;
                        case @"Pump_Init": return global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpPowerEnum.Pump_Init;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PumpPowerEnum));
                    }
                }
        
                /// <summary>
                /// Reads the solvent collection wrapper, building its list the same way Read20_Item
                /// does for pump sub-status.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventCollectionType Read12_StatusSolventCollectionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null
                        || ((object) xsiType.Name == id48_StatusSolventCollectionType && (object) xsiType.Namespace == id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventCollectionType o;
                    o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventCollectionType();
                    // The list exists before any child is read, so an empty SolventComposition
                    // element leaves a non-null empty list.
                    if ((object)(o.SolventElement) == null) o.SolventElement = new System.Collections.Generic.List<Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType>();
                    System.Collections.Generic.List<Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType> a_0_0 = (System.Collections.Generic.List<Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType>)o.SolventElement;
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
                            // SolventElement may repeat, so no flag is used, and each occurrence
                            // is appended in document order.
                            if (((object) Reader.LocalName == (object)id49_SolventElement) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_0_0 == null) Reader.Skip();
                                else a_0_0.Add(Read11_StatusSolventElementType(false, true));
                            }
                            else {
                                UnknownNode((object)o, @":SolventElement");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":SolventElement");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    ReadEndElement();
                    return o;
                }
        
                /// <summary>
                /// Reads one solvent entry: channel, name and percentage, each accepted at most
                /// once.
                /// </summary>
                global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType Read11_StatusSolventElementType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null
                        || ((object) xsiType.Name == id50_StatusSolventElementType && (object) xsiType.Namespace == id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType o;
                    o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.StatusSolventElementType();
                    // Indexes: 0 PumpChannel, 1 SolventName, 2 Percentage.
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
                    int whileIterations7 = 0;
                    int readerCount7 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // PumpChannel text is parsed as an int. For example, "3" sets channel
                            // 3, and "3.0" throws FormatException.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id29_PumpChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.PumpChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());

                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id37_SolventName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                o.SolventName = Reader.ReadElementString();

                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id51_Percentage) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Percentage is stored as parsed. No range check is made, so "150"
                                // is accepted as 150.
                                o.Percentage = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":PumpChannel, :SolventName, :Percentage");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":PumpChannel, :SolventName, :Percentage");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    ReadEndElement();
                    return o;
                }
        
                /// <summary>
                /// Reads the EMF status object from the LCBaseBO types, with the state enum and the
                /// description each read at most once.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (xsiType == null
                        || ((object) xsiType.Name == id52_EMFStatusType && (object) xsiType.Namespace == id2_Item)) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType();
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
                    int whileIterations8 = 0;
                    int readerCount8 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id53_EMFState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {

                                // The EMF state text passes through Read8, so only "Ok", "Warning"
                                // or "Unknown" are accepted.
                                o.EMFState = Read8_EMFStateEnum(Reader.ReadElementString());

                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id54_EMFStateDescription) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The description is free text, taken as is.
                                o.EMFStateDescription = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":EMFState, :EMFStateDescription");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":EMFState, :EMFStateDescription");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }
        
                /// <summary>
                /// Inverse of Write8. Exact, case-sensitive match on the three member names.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum Read8_EMFStateEnum(string s) {
                    switch (s) {
                        case @"Ok": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok;
                        case @"Warning": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning;
                        case @"Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum));
                    }
                }
        
                /// <summary>
                /// Inverse of Write7, covering Idle, Paused and Running.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum Read7_AcquisitionJobStateEnum(string s) {
                    switch (s) {
                        case @"Idle": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle;
                        case @"Paused": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused;
                        case @"Running": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum));
                    }
                }
        
                /// <summary>
                /// Inverse of Write6. The string "eUnknown" resolves here to
                /// DeviceConnectionStates.eUnknown, independently of the other enums' eUnknown
                /// members.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates Read6_DeviceConnectionStates(string s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown;
                        case @"eOnline": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline;
                        case @"eOffline": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates));
                    }
                }
        
                /// <summary>
                /// Inverse of Write5. All seven run-state names are listed, so every value the
                /// writer produces can be read back.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates Read5_DeviceRunStates(string s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown;
                        case @"eRStandby": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby;
                        case @"eRIdle": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle;
                        case @"eRPrerun": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun;
                        case @"eRInjecting": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting;
                        case @"eRRun": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun;
                        case @"eRPostrun": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates));
                    }
                }
        
                /// <summary>
                /// Inverse of Write4, covering three error-state names.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates Read4_DeviceErrorStates(string s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown;
                        case @"eError": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError;
                        case @"eNoError": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates));
                    }
                }
        
                /// <summary>
                /// Inverse of Write3, used for NotReadyState. "eReady" maps to
                /// DeviceReadyStates.eReady.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates Read3_DeviceReadyStates(string s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown;
                        case @"eReady": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady;
                        case @"eNotReady": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates));
                    }
                }
        
                /// <summary>
                /// No read callbacks are registered, so no type is handed to external read
                /// routines.
                /// </summary>
                protected override void InitCallbacks() {
                }
        
                /// <summary>
                /// Adds every name the Read methods compare against to the reader's name table and
                /// stores the returned instance. Reference comparisons in the Read methods rely on
                /// these being the same string objects the reader hands out, so a new element name
                /// needs both a field and a line here.
                /// </summary>
                protected override void InitIDs() {
                    id11_Runtime = Reader.NameTable.Add(@"Runtime");
                    id50_StatusSolventElementType = Reader.NameTable.Add(@"StatusSolventElementType");
                    id32_MaxPressureSystemLimit = Reader.NameTable.Add(@"MaxPressureSystemLimit");
                    id22_ErrorMethodSupported = Reader.NameTable.Add(@"ErrorMethodSupported");
                    id16_MethodPosttime = Reader.NameTable.Add(@"MethodPosttime");
                    id17_AcquisitionJobState = Reader.NameTable.Add(@"AcquisitionJobState");
                    id18_NotifyOnAccessRightsChanged = Reader.NameTable.Add(@"NotifyOnAccessRightsChanged");
                    id42_IsNotReady = Reader.NameTable.Add(@"IsNotReady");
                    id49_SolventElement = Reader.NameTable.Add(@"SolventElement");
                    id19_EMFStatus = Reader.NameTable.Add(@"EMFStatus");
                    id46_PurgeTimeState = Reader.NameTable.Add(@"PurgeTimeState");
                    id53_EMFState = Reader.NameTable.Add(@"EMFState");
                    id45_PurgeState = Reader.NameTable.Add(@"PurgeState");
                    id43_IsError = Reader.NameTable.Add(@"IsError");
                    id23_SolventComposition = Reader.NameTable.Add(@"SolventComposition");
                    id12_Posttime = Reader.NameTable.Add(@"Posttime");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id40_BottleSolventLimitState = Reader.NameTable.Add(@"BottleSolventLimitState");
                    id10_RunState = Reader.NameTable.Add(@"RunState");
                    id13_ConnectionState = Reader.NameTable.Add(@"ConnectionState");
                    id38_BottleFillingAbsolute = Reader.NameTable.Add(@"BottleFillingAbsolute");
                    id54_EMFStateDescription = Reader.NameTable.Add(@"EMFStateDescription");
                    id31_MaxPressureMethodLimit = Reader.NameTable.Add(@"MaxPressureMethodLimit");
                    id1_PrepPumpClusterStatus = Reader.NameTable.Add(@"PrepPumpClusterStatus");
                    id29_PumpChannel = Reader.NameTable.Add(@"PumpChannel");
                    id9_ErrorText = Reader.NameTable.Add(@"ErrorText");
                    id47_RemainingTime = Reader.NameTable.Add(@"RemainingTime");
                    id37_SolventName = Reader.NameTable.Add(@"SolventName");
                    id34_PurgeStatus = Reader.NameTable.Add(@"PurgeStatus");
                    id41_BottleSolventLimitStateType = Reader.NameTable.Add(@"BottleSolventLimitStateType");
                    // This atom serves as the namespace in every name check, and Read21 and
                    // Read20_Item also compare xsi:type names against it.
                    id2_Item = Reader.NameTable.Add(@"");
                    id33_Ripple = Reader.NameTable.Add(@"Ripple");
                    id48_StatusSolventCollectionType = Reader.NameTable.Add(@"StatusSolventCollectionType");
                    id28_PumpSubStatusElementType = Reader.NameTable.Add(@"PumpSubStatusElementType");
                    id51_Percentage = Reader.NameTable.Add(@"Percentage");
                    id7_NotReadyText = Reader.NameTable.Add(@"NotReadyText");
                    id15_MethodRuntime = Reader.NameTable.Add(@"MethodRuntime");
                    id24_Flow = Reader.NameTable.Add(@"Flow");
                    id27_PumpSubStatusElement = Reader.NameTable.Add(@"PumpSubStatusElement");
                    id5_NotReadyState = Reader.NameTable.Add(@"NotReadyState");
                    id26_PumpSubStatus = Reader.NameTable.Add(@"PumpSubStatus");
                    id20_FirmwareVersion = Reader.NameTable.Add(@"FirmwareVersion");
                    id30_Pressure = Reader.NameTable.Add(@"Pressure");
                    id39_BottleMaxFillingAbsolute = Reader.NameTable.Add(@"BottleMaxFillingAbsolute");
                    id6_NotReadyType = Reader.NameTable.Add(@"NotReadyType");
                    id25_PumpPower = Reader.NameTable.Add(@"PumpPower");
                    id4_schemaSI = Reader.NameTable.Add(@"schemaSI");
                    id21_ErrorMethodDefined = Reader.NameTable.Add(@"ErrorMethodDefined");
                    id52_EMFStatusType = Reader.NameTable.Add(@"EMFStatusType");
                    id35_BottleFilling = Reader.NameTable.Add(@"BottleFilling");
                    id14_ConnectionStateText = Reader.NameTable.Add(@"ConnectionStateText");
                    id44_PurgeStatusType = Reader.NameTable.Add(@"PurgeStatusType");
                    id36_BottleFillingType = Reader.NameTable.Add(@"BottleFillingType");
                    id8_ErrorState = Reader.NameTable.Add(@"ErrorState");
                }
            }
        
            /// <summary>
            /// Shared base that pairs the reader and writer with XmlSerializer. Each Serialize or
            /// Deserialize call gets a new instance from these factories.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
        
                /// <summary>
                /// Returns a new reader every time, because the reader holds per-document state
                /// such as the atom fields and the position.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderPrepPumpClusterStatus();
                }
        
                /// <summary>
                /// Returns a new writer every time, so no output state carries over between
                /// documents.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterPrepPumpClusterStatus();
                }
            }
        
            /// <summary>
            /// Concrete serializer returned by Create and by the contract. It only connects the
            /// root read and write routines to the base XmlSerializer.
            /// </summary>
            public sealed class PrepPumpClusterStatusSerializer : XmlSerializer1 {
        
                /// <summary>
                /// Reports that it can deserialize only when the reader is at a
                /// PrepPumpClusterStatus start element in the matching namespace. IsStartElement
                /// moves past leading whitespace to check.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"PrepPumpClusterStatus", @"");
                }
        
                /// <summary>
                /// The writer passed in comes from CreateWriter, so this cast always matches the
                /// writer type that method produces.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterPrepPumpClusterStatus)writer).Write22_PrepPumpClusterStatus(objectToSerialize);
                }
        
                /// <summary>
                /// Returns whatever Read22 yields, including null when the input has no element at
                /// all.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderPrepPumpClusterStatus)reader).Read22_PrepPumpClusterStatus();
                }
            }
        
            /// <summary>
            /// Exposes the reader, writer and serializer to the XmlSerializer lookup machinery
            /// through name-keyed tables, with PrepPumpClusterStatus as the only supported type.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each access to Reader or Writer builds a new instance, so callers never share
                /// one reader or writer.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderPrepPumpClusterStatus(); } }

                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterPrepPumpClusterStatus(); } }

                /// <summary>
                /// Cache for the ReadMethods table. It starts null and is filled on first access.
                /// </summary>
                System.Collections.Hashtable readMethods = null;

                /// <summary>
                /// Built lazily. The table is completed in a local before being published, so a
                /// reader of the field never sees a partly filled table. If two threads race, one
                /// table wins and both are equivalent.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The mapping key string is the same in all three tables. It links the
                            // PrepPumpClusterStatus mapping to the name of its root read method.
                            _tmp[@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus:::False:"] = @"Read22_PrepPumpClusterStatus";
                            // The second null check keeps the first published table if another
                            // access already set it while this one was building.
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }

                System.Collections.Hashtable writeMethods = null;

                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Links the same mapping key to the root write method, Write22.
                            _tmp[@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus:::False:"] = @"Write22_PrepPumpClusterStatus";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }

                /// <summary>
                /// Cache for the TypedSerializers table, built lazily the same way as the method
                /// tables.
                /// </summary>
                System.Collections.Hashtable typedSerializers = null;

                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Unlike the method tables, this table holds a serializer instance,
                            // created once when the table is built and then reused for that key.
                            _tmp.Add(@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus:::False:", new PrepPumpClusterStatusSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Only the exact PrepPumpClusterStatus type is accepted. A derived type returns
                /// false because the test is equality, not assignability.
                /// </summary>
                public override System.Boolean CanSerialize(global::System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)) return true;

                    return false;
                }

                /// <summary>
                /// Returns a new serializer for PrepPumpClusterStatus and null for any other type,
                /// matching CanSerialize.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterStatus)) return new PrepPumpClusterStatusSerializer();
                    return null;
                }
            }
        }
    }
}

#pragma warning restore 1591
