/*
 * Converts UIDStatus objects to and from XML with dedicated XmlSerializer reader and writer
 * classes. Create returns a UIDStatusSerializer, whose Serialize and Deserialize get a writer and
 * reader from XmlSerializer1 and call Write16_UIDStatus and Read16_UIDStatus. The writer emits a
 * UIDStatus root with a schemaVersion attribute and 25 child elements in a fixed order, handing
 * four nested status objects and six enum types to helper methods. The reader accepts those
 * children in any order, each at most once. Enum text must match exactly on both sides, because
 * the strings the writer emits are the reader's switch cases. XmlSerializerContract exposes the
 * same reader, writer and serializer through lookup tables that each hold one type key.
 */
using System;
using System.Collections;
using System.Globalization;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Agilent.LCDrivers.UID.Serializer;
using Agilent.LCDrivers.LCBaseBO.Serializer;

namespace GeneratedSerializers {
    /// <summary>
    /// Public entry point; every other type sits inside the private Content class and can only be
    /// reached through Create.
    /// </summary>
    public static class UIDStatusSerializer {
        /// <summary>
        /// Each call builds a new serializer. The serializer declares no fields of its own, so
        /// separate calls do not affect each other.
        /// </summary>
        public static XmlSerializer Create() {
            return new Content.UIDStatusSerializer();
        }
        
        /// <summary>
        /// Nesting the reader, writer and contract types in a private static class keeps them out
        /// of reach except through Create.
        /// </summary>
        private static class Content {
            /// <summary>
            /// Writes a UIDStatus graph as XML. Each object writer takes the element name n, the
            /// namespace ns, a flag for writing xsi:nil when the object is null, and a flag for
            /// writing an xsi:type.
            /// </summary>
            public class XmlSerializationWriterUIDStatus : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Top-level write. A null argument still produces a document, and any argument
                /// that is not a UIDStatus throws InvalidCastException at the cast on the last
                /// line.
                /// </summary>
                public void Write16_UIDStatus(object o) {
                    // Begins the document first, so that both the null path and the normal path
                    // write into a started document.
                    WriteStartDocument();
                    if (o == null) {
                        // A null status becomes an empty UIDStatus element. Read16 turns that back
                        // into a UIDStatus with default members, not into null, so null does not
                        // survive a round trip.
                        WriteEmptyTag("UIDStatus", "");
                        return;
                    }
                    // Tells the base writer that the next element is the document root. It must
                    // come after WriteStartDocument and before Write15 opens the element.
                    TopLevelElement();
                    // Both flags are false here, so Write15 applies the exact-type check and
                    // writes no xsi:type.
                    Write15_UIDStatus("UIDStatus", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDStatus)o), false, false);
                }

                /// <summary>
                /// Writes one UIDStatus element: the schemaVersion attribute, then 25 children in a
                /// fixed order. Numbers and booleans go through XmlConvert invariant formatting,
                /// enums through Write3 to Write8, and the four nested objects through their own
                /// write methods with isNullable false.
                /// </summary>
                void Write15_UIDStatus(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.UIDStatus o, bool isNullable, bool needType) {
                    // A null object writes xsi:nil only when isNullable is true. Otherwise nothing
                    // is written, and the reader leaves the matching property at the value the new
                    // object was built with.
                    if (((object)o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // Without needType only the exact UIDStatus type is accepted. A subclass
                    // instance throws CreateUnknownTypeException instead of being written in its
                    // base shape.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.UID.Serializer.UIDStatus)) throw CreateUnknownTypeException(o);
                    }
                
                    // Opens the element with no forced prefix and no extra namespace declarations.
                    // WriteEndElement at the bottom closes it.
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, "");
                
                    // schemaVersion is declared on the StatusBaseType base class, so the object is
                    // cast to that type to reach it.
                    WriteAttribute("schemaVersion", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType) o).schemaVersion);
                    // Enum values become their member names; DeviceReadyStates.eReady, for
                    // example, is written as eReady. An undefined value throws inside the helper
                    // before this child is written.
                    WriteElementString("NotReadyState", "", Write3_DeviceReadyStates(((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).NotReadyState));
                    // XmlConvert formats the int with invariant culture, so 7 is written as 7
                    // under any thread culture. The Raw variant writes the text unescaped, which
                    // is fine for plain digits.
                    WriteElementStringRaw("NotReadyType", "", System.Xml.XmlConvert.ToString((global::System.Int32)((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).NotReadyType));
                    // Free-text members use WriteElementString, which escapes markup characters
                    // such as < and &. The Raw calls are used only for numbers and booleans.
                    WriteElementString("NotReadyText", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).NotReadyText);
                    WriteElementString("ErrorState", "", Write4_DeviceErrorStates(((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).ErrorState));
                    WriteElementString("ErrorText", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).ErrorText);
                    // RunState goes through Write5. A DeviceRunStates member that has no case
                    // there throws at this point.
                    WriteElementString("RunState", "", Write5_DeviceRunStates(((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).RunState));
                    // Doubles are formatted by XmlConvert: 2.5 is written as 2.5 with a dot under
                    // any culture, and infinities use the XML forms INF and -INF.
                    WriteElementStringRaw("Runtime", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).Runtime));
                    WriteElementStringRaw("Posttime", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).Posttime));
                    WriteElementString("ConnectionState", "", Write6_DeviceConnectionStates(((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).ConnectionState));
                    WriteElementString("ConnectionStateText", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).ConnectionStateText);
                    WriteElementStringRaw("MethodRuntime", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).MethodRuntime));
                    WriteElementStringRaw("MethodPosttime", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).MethodPosttime));
                    // Only Idle, Paused and Running have text in Write7; any other
                    // AcquisitionJobStateEnum value stops the write with an exception.
                    WriteElementString("AcquisitionJobState", "", Write7_AcquisitionJobStateEnum(((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).AcquisitionJobState));
                    // Written as an integer after a cast to Int32, like NotReadyType, and read
                    // back with XmlConvert.ToInt32.
                    WriteElementStringRaw("NotifyOnAccessRightsChanged", "", System.Xml.XmlConvert.ToString((global::System.Int32)((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).NotifyOnAccessRightsChanged));
                    // The nested EMFStatus becomes a child element. Because isNullable is false, a
                    // null EMFStatus produces no element at all.
                    Write9_EMFStatusType("EMFStatus", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).EMFStatus, false, false);
                    WriteElementString("FirmwareVersion", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).FirmwareVersion);
                    // Booleans are written as the lowercase text true or false.
                    WriteElementStringRaw("ErrorMethodDefined", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).ErrorMethodDefined));
                    WriteElementStringRaw("ErrorMethodSupported", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).ErrorMethodSupported));
                    WriteElementStringRaw("AnalogOutTestSignalEnabled", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).AnalogOutTestSignalEnabled));
                    // The three nested objects below follow the same rule as EMFStatus: a null
                    // value leaves the element out.
                    Write12_UIDStatusExtContactStates("ExtContactStates", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).ExtContactStates, false, false);
                    Write13_AnalogInStatusType("AnalogInStatus", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).AnalogInStatus, false, false);
                    Write14_VoltageOutPortsStatusType("VoltageOutPortsStatus", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).VoltageOutPortsStatus, false, false);
                    // The last three strings are escaped like the other free-text members.
                    WriteElementString("GPIORemoteLockingPartner", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).GPIORemoteLockingPartner);
                    WriteElementString("VoltageOutRemoteLockingPartner", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).VoltageOutRemoteLockingPartner);
                    WriteElementString("ERIMode", "", ((global::Agilent.LCDrivers.UID.Serializer.UIDStatus) o).ERIMode);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the two voltage-output flags as boolean children, following the same
                /// steps as Write15. When needType is set it writes VoltageOutPortsStatusType as
                /// the xsi:type name.
                /// </summary>
                void Write14_VoltageOutPortsStatusType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsStatusType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsStatusType)) throw CreateUnknownTypeException(o);
                    }
                
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("VoltageOutPortsStatusType", "");
                
                    WriteElementStringRaw("VoltageOut5VEnabled", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsStatusType) o).VoltageOut5VEnabled));
                    WriteElementStringRaw("VoltageOut24VEnabled", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsStatusType) o).VoltageOut24VEnabled));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes CurrentAnalogInValueUserdefinedUnit and then CurrentAnalogInValue as
                /// invariant-formatted doubles. The reader accepts them in either order.
                /// </summary>
                void Write13_AnalogInStatusType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.AnalogInStatusType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.UID.Serializer.AnalogInStatusType)) throw CreateUnknownTypeException(o);
                    }
                
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("AnalogInStatusType", "");
                
                    WriteElementStringRaw("CurrentAnalogInValueUserdefinedUnit", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.UID.Serializer.AnalogInStatusType) o).CurrentAnalogInValueUserdefinedUnit));
                    WriteElementStringRaw("CurrentAnalogInValue", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.UID.Serializer.AnalogInStatusType) o).CurrentAnalogInValue));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes Contact1 to Contact4 in order, each turned into text by Write11.
                /// </summary>
                void Write12_UIDStatusExtContactStates(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.UIDStatusExtContactStates o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.UID.Serializer.UIDStatusExtContactStates)) throw CreateUnknownTypeException(o);
                    }
                
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, "");
                
                    // If Write11 throws for an undefined value, the ExtContactStates element has
                    // already been opened and is left partly written.
                    WriteElementString("Contact1", "", Write11_ExtContactsModeEnum(((global::Agilent.LCDrivers.UID.Serializer.UIDStatusExtContactStates) o).Contact1));
                    WriteElementString("Contact2", "", Write11_ExtContactsModeEnum(((global::Agilent.LCDrivers.UID.Serializer.UIDStatusExtContactStates) o).Contact2));
                    WriteElementString("Contact3", "", Write11_ExtContactsModeEnum(((global::Agilent.LCDrivers.UID.Serializer.UIDStatusExtContactStates) o).Contact3));
                    WriteElementString("Contact4", "", Write11_ExtContactsModeEnum(((global::Agilent.LCDrivers.UID.Serializer.UIDStatusExtContactStates) o).Contact4));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps an ExtContactsModeEnum value to its member name, for example ExtCont_Closed
                /// to ExtCont_Closed. Read11 must list the same strings, or a document written here
                /// will not read back.
                /// </summary>
                string Write11_ExtContactsModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open: s = "ExtCont_Open"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed: s = "ExtCont_Closed"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet: s = "ExtCont_NotSet"; break;
                        // A value outside the three members, for example one cast from 9, throws.
                        // The exception carries the number formatted as 9 in invariant culture and
                        // the enum's full type name.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes EMFState through Write8, then EMFStateDescription as escaped text.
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
                    if (needType) WriteXsiType("EMFStatusType", "");
                
                    // The enum child is written before the description, but Read9 accepts both
                    // orders.
                    WriteElementString("EMFState", "", Write8_EMFStateEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType) o).EMFState));
                    WriteElementString("EMFStateDescription", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType) o).EMFStateDescription);
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps EMFStateEnum to Ok, Warning or Unknown. Read8 compares case-sensitively, so
                /// these exact spellings are what both sides must agree on.
                /// </summary>
                string Write8_EMFStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok: s = "Ok"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning: s = "Warning"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown: s = "Unknown"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Maps AcquisitionJobStateEnum members to their names for the AcquisitionJobState
                /// element.
                /// </summary>
                string Write7_AcquisitionJobStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle: s = "Idle"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused: s = "Paused"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running: s = "Running"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
                    }
                    return s;
                }

                /// <summary>
                /// DeviceConnectionStates shares the text eUnknown with two other device enums.
                /// Each type has its own helper, so on reading the element name decides which enum
                /// the text is parsed into.
                /// </summary>
                string Write6_DeviceConnectionStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown: s = "eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline: s = "eOnline"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline: s = "eOffline"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
                    }
                    return s;
                }

                /// <summary>
                /// Maps the seven run states one to one to their member names. A new member needs a
                /// case here and in Read5, or writing it throws.
                /// </summary>
                string Write5_DeviceRunStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown: s = "eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby: s = "eRStandby"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle: s = "eRIdle"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun: s = "eRPrerun"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting: s = "eRInjecting"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun: s = "eRRun"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun: s = "eRPostrun"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates");
                    }
                    return s;
                }

                /// <summary>
                /// Maps DeviceErrorStates for the ErrorState element.
                /// </summary>
                string Write4_DeviceErrorStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown: s = "eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError: s = "eError"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError: s = "eNoError"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
                    }
                    return s;
                }

                /// <summary>
                /// Maps DeviceReadyStates for the NotReadyState element; the element name differs
                /// from the enum type name.
                /// </summary>
                string Write3_DeviceReadyStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown: s = "eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady: s = "eReady"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady: s = "eNotReady"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
                    }
                    return s;
                }

                /// <summary>
                /// No callbacks are registered, because every type here is written by a direct
                /// method call. The base class declares this method abstract, so the empty override
                /// is required.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads a UIDStatus document back into objects. Names are compared by reference
            /// against strings that InitIDs interned in the reader's NameTable. That is only
            /// correct because the XmlReader returns the same atomized instances for names in its
            /// table.
            /// </summary>
            public class XmlSerializationReaderUIDStatus : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Each idN field holds one interned name. id2_Item is the atom compared with every
                /// NamespaceURI, and id33_Item holds CurrentAnalogInValueUserdefinedUnit.
                /// </summary>
                string id27_VoltageOutRemoteLockingPartner;
                string id21_ErrorMethodSupported;
                string id15_MethodPosttime;
                string id1_UIDStatus;
                string id18_EMFStatus;
                string id40_EMFState;
                string id37_Contact3;
                string id38_Contact4;
                string id11_Posttime;
                string id3_schemaVersion;
                string id9_RunState;
                string id12_ConnectionState;
                string id41_EMFStateDescription;
                string id34_CurrentAnalogInValue;
                string id14_MethodRuntime;
                string id30_VoltageOut5VEnabled;
                string id39_EMFStatusType;
                string id8_ErrorText;
                string id28_ERIMode;
                string id24_AnalogInStatus;
                string id2_Item;
                string id17_NotifyOnAccessRightsChanged;
                string id32_AnalogInStatusType;
                string id36_Contact2;
                string id33_Item;
                string id6_NotReadyText;
                string id10_Runtime;
                string id31_VoltageOut24VEnabled;
                string id4_NotReadyState;
                string id35_Contact1;
                string id19_FirmwareVersion;
                string id23_ExtContactStates;
                string id26_GPIORemoteLockingPartner;
                string id16_AcquisitionJobState;
                string id5_NotReadyType;
                string id20_ErrorMethodDefined;
                string id25_VoltageOutPortsStatus;
                string id29_VoltageOutPortsStatusType;
                string id13_ConnectionStateText;
                string id7_ErrorState;
                string id22_AnalogOutTestSignalEnabled;

                /// <summary>
                /// Returns the deserialized UIDStatus, or null when the first content node is not
                /// an element. A root element with any other name or namespace throws, because
                /// UIDStatus is the only root this reader knows.
                /// </summary>
                public object Read16_UIDStatus() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // isNullable is false, so ReadNull is never consulted for the root.
                        // checkType is true, so an xsi:type that does not match is rejected.
                        if (((object) Reader.LocalName == (object)id1_UIDStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read15_UIDStatus(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // A first node that is not an element, such as text or the end of input,
                        // goes to UnknownNode with the expected name, and o stays null.
                        UnknownNode(null, @":UIDStatus");
                    }
                    return (object)o;
                }

                /// <summary>
                /// Reads one UIDStatus element: attributes first, then an early return for an empty
                /// element, otherwise a loop over children until the closing tag. paramsRead holds
                /// one flag per member: index 0 is the schemaVersion attribute and 1 to 25 are the
                /// children. Each member is therefore taken once, and a repeated element falls
                /// through to UnknownNode.
                /// </summary>
                global::Agilent.LCDrivers.UID.Serializer.UIDStatus Read15_UIDStatus(bool isNullable, bool checkType) {
                    // The xsi:type must be read while the reader still sits on the element, before
                    // the attribute loop moves it.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                
                    if (checkType) {
                        // A missing xsi:type passes. A present one must match the expected atoms
                        // by reference, otherwise CreateUnknownTypeException ends the read.
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {}
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                
                    if (isNull) return null;
                    // Members that the XML does not supply keep whatever the UIDStatus constructor
                    // gives them.
                    global::Agilent.LCDrivers.UID.Serializer.UIDStatus o = new global::Agilent.LCDrivers.UID.Serializer.UIDStatus();
                    bool[] paramsRead = new bool[26];
                    // Walks every attribute: schemaVersion is taken, xmlns declarations are
                    // ignored, and anything else goes to UnknownNode with the expected name for
                    // diagnostics.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType) o).schemaVersion = (global::System.String)Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                
                    // Returns from the last attribute to the element itself, so that
                    // IsEmptyElement and ReadStartElement look at the element.
                    Reader.MoveToElement();
                    // An element written as <UIDStatus/> has no end tag to read. Skip consumes it,
                    // and the object comes back with only its attribute applied.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                
                    // Consumes the start tag. MoveToContent then skips whitespace, comments and
                    // processing instructions to the first child or the end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                
                    // These counters feed CheckReaderCount, which fails the read if a pass of the
                    // loop leaves the reader where it was. This prevents an endless loop on input
                    // that no branch consumes.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Stopping on None as well as EndElement keeps a truncated document from
                    // looping forever.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Children may arrive in any order, since every pass tests all 25
                            // names. ReadElementString reads the text, moves past the end tag, and
                            // throws if the child contains elements.
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id4_NotReadyState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Enum text is matched case-sensitively: eNotReady parses, while
                                // enotready throws from Read3.
                                o.NotReadyState = Read3_DeviceReadyStates(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id5_NotReadyType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToInt32 throws on text that is not numeric or is out
                                // of range; 3000000000, for example, exceeds Int32.MaxValue of
                                // 2147483647.
                                o.NotReadyType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id6_NotReadyText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Text members are stored exactly as read, surrounding whitespace
                                // included.
                                o.NotReadyText = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id7_ErrorState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ErrorState = Read4_DeviceErrorStates(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id8_ErrorText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ErrorText = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id9_RunState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.RunState = Read5_DeviceRunStates(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id10_Runtime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Runtime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id11_Posttime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Posttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id12_ConnectionState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ConnectionState = Read6_DeviceConnectionStates(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id13_ConnectionStateText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ConnectionStateText = Reader.ReadElementString();
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id14_MethodRuntime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodRuntime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id15_MethodPosttime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodPosttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id16_AcquisitionJobState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.AcquisitionJobState = Read7_AcquisitionJobStateEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object) Reader.LocalName == (object)id17_NotifyOnAccessRightsChanged) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Parsed like NotReadyType, so the text must fit in an Int32.
                                o.NotifyOnAccessRightsChanged = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object) Reader.LocalName == (object)id18_EMFStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Nested objects are read by their own method, which consumes the
                                // whole child including its end tag and leaves the reader on the
                                // next sibling.
                                o.EMFStatus = Read9_EMFStatusType(false, true);
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((object) Reader.LocalName == (object)id19_FirmwareVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwareVersion = Reader.ReadElementString();
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && ((object) Reader.LocalName == (object)id20_ErrorMethodDefined) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0, so a child
                                // containing 1 sets the flag to true.
                                o.ErrorMethodDefined = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && ((object) Reader.LocalName == (object)id21_ErrorMethodSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ErrorMethodSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (!paramsRead[19] && ((object) Reader.LocalName == (object)id22_AnalogOutTestSignalEnabled) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.AnalogOutTestSignalEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[19] = true;
                            }
                            else if (!paramsRead[20] && ((object) Reader.LocalName == (object)id23_ExtContactStates) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The three nested reads below work like EMFStatus. Each passes
                                // checkType true, so a wrong xsi:type on the child aborts the
                                // whole read.
                                o.ExtContactStates = Read12_UIDStatusExtContactStates(false, true);
                                paramsRead[20] = true;
                            }
                            else if (!paramsRead[21] && ((object) Reader.LocalName == (object)id24_AnalogInStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.AnalogInStatus = Read13_AnalogInStatusType(false, true);
                                paramsRead[21] = true;
                            }
                            else if (!paramsRead[22] && ((object) Reader.LocalName == (object)id25_VoltageOutPortsStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.VoltageOutPortsStatus = Read14_VoltageOutPortsStatusType(false, true);
                                paramsRead[22] = true;
                            }
                            else if (!paramsRead[23] && ((object) Reader.LocalName == (object)id26_GPIORemoteLockingPartner) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.GPIORemoteLockingPartner = Reader.ReadElementString();
                                paramsRead[23] = true;
                            }
                            else if (!paramsRead[24] && ((object) Reader.LocalName == (object)id27_VoltageOutRemoteLockingPartner) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.VoltageOutRemoteLockingPartner = Reader.ReadElementString();
                                paramsRead[24] = true;
                            }
                            else if (!paramsRead[25] && ((object) Reader.LocalName == (object)id28_ERIMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ERIMode = Reader.ReadElementString();
                                paramsRead[25] = true;
                            }
                            else {
                                // An element that matches no name, or repeats one already read,
                                // goes to UnknownNode together with the list of expected names.
                                UnknownNode((object)o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :AnalogOutTestSignalEnabled, :ExtContactStates, :AnalogInStatus, :VoltageOutPortsStatus, :GPIORemoteLockingPartner, :VoltageOutRemoteLockingPartner, :ERIMode");
                            }
                        }
                        else {
                            // Content between children that is not an element, such as stray text,
                            // is reported the same way.
                            UnknownNode((object)o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :AnalogOutTestSignalEnabled, :ExtContactStates, :AnalogInStatus, :VoltageOutPortsStatus, :GPIORemoteLockingPartner, :VoltageOutRemoteLockingPartner, :ERIMode");
                        }
                        // Moves to the next meaningful node after each child or unknown node, so
                        // the loop condition sees an element or the end tag.
                        Reader.MoveToContent();
                
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the UIDStatus end tag, leaving the caller's reader after this
                    // element.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads VoltageOutPortsStatusType with the same steps as Read15, but with two
                /// flags and no known attributes.
                /// </summary>
                global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsStatusType Read14_VoltageOutPortsStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                
                    if (checkType) {
                        // A present xsi:type must name VoltageOutPortsStatusType, which is the
                        // name Write14 writes when needType is set.
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id29_VoltageOutPortsStatusType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {}
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsStatusType o = new global::Agilent.LCDrivers.UID.Serializer.VoltageOutPortsStatusType();
                    bool[] paramsRead = new bool[2];
                    // This type defines no attributes, so every attribute other than an xmlns
                    // declaration is reported as unknown.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                
                    Reader.MoveToElement();
                    // An empty element yields an object whose flags keep their constructed values.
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id30_VoltageOut5VEnabled) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Text such as yes is not a valid XML boolean and makes
                                // XmlConvert.ToBoolean throw FormatException.
                                o.VoltageOut5VEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id31_VoltageOut24VEnabled) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.VoltageOut24VEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":VoltageOut5VEnabled, :VoltageOut24VEnabled");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":VoltageOut5VEnabled, :VoltageOut24VEnabled");
                        }
                        Reader.MoveToContent();
                
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads AnalogInStatusType, filling the two doubles in whichever order they
                /// appear.
                /// </summary>
                global::Agilent.LCDrivers.UID.Serializer.AnalogInStatusType Read13_AnalogInStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id32_AnalogInStatusType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {}
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.AnalogInStatusType o = new global::Agilent.LCDrivers.UID.Serializer.AnalogInStatusType();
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
                
                    int whileIterations2 = 0;
                    int readerCount2 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // id33_Item is the interned name CurrentAnalogInValueUserdefinedUnit.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id33_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.CurrentAnalogInValueUserdefinedUnit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id34_CurrentAnalogInValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.CurrentAnalogInValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object)o, @":CurrentAnalogInValueUserdefinedUnit, :CurrentAnalogInValue");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":CurrentAnalogInValueUserdefinedUnit, :CurrentAnalogInValue");
                        }
                        Reader.MoveToContent();
                
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads UIDStatusExtContactStates. Each of Contact1 to Contact4 is parsed by
                /// Read11 and may appear at most once.
                /// </summary>
                global::Agilent.LCDrivers.UID.Serializer.UIDStatusExtContactStates Read12_UIDStatusExtContactStates(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {}
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                
                    if (isNull) return null;
                    global::Agilent.LCDrivers.UID.Serializer.UIDStatusExtContactStates o = new global::Agilent.LCDrivers.UID.Serializer.UIDStatusExtContactStates();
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id35_Contact1) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // A contact missing from the XML keeps the value the new object
                                // was constructed with.
                                o.Contact1 = Read11_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id36_Contact2) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact2 = Read11_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id37_Contact3) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact3 = Read11_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_Contact4) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Contact4 = Read11_ExtContactsModeEnum(Reader.ReadElementString());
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
                
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Inverse of Write11: maps exact, case-sensitive text to a member. Unknown text
                /// such as ExtCont_open throws CreateUnknownConstantException naming the enum type.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read11_ExtContactsModeEnum(string s) {
                    switch (s) {
                        case "ExtCont_Open": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                        case "ExtCont_Closed": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                        case "ExtCont_NotSet": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                    }
                }

                /// <summary>
                /// Reads EMFStatusType: EMFState goes through Read8, and EMFStateDescription is
                /// kept as the raw text.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id39_EMFStatusType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {}
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType();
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id40_EMFState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // An EMFState spelling that Read8 does not know aborts the whole
                                // deserialization with that method's exception.
                                o.EMFState = Read8_EMFStateEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id41_EMFStateDescription) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
                
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Inverse of Write8. The text Unknown here is a different string from the eUnknown
                /// used by the device enums.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum Read8_EMFStateEnum(string s) {
                    switch (s) {
                        case "Ok": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok;
                        case "Warning": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning;
                        case "Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum));
                    }
                }

                /// <summary>
                /// Inverse of Write7, accepting only Idle, Paused and Running.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum Read7_AcquisitionJobStateEnum(string s) {
                    switch (s) {
                        case "Idle": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle;
                        case "Paused": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused;
                        case "Running": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum));
                    }
                }

                /// <summary>
                /// Inverse of Write6. The shared text eUnknown becomes a DeviceConnectionStates
                /// value because the ConnectionState element selected this method.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates Read6_DeviceConnectionStates(string s) {
                    switch (s) {
                        case "eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown;
                        case "eOnline": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline;
                        case "eOffline": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates));
                    }
                }

                /// <summary>
                /// Inverse of Write5, covering all seven run states.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates Read5_DeviceRunStates(string s) {
                    switch (s) {
                        case "eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown;
                        case "eRStandby": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby;
                        case "eRIdle": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle;
                        case "eRPrerun": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun;
                        case "eRInjecting": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting;
                        case "eRRun": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun;
                        case "eRPostrun": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates));
                    }
                }

                /// <summary>
                /// Inverse of Write4 for the ErrorState element.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates Read4_DeviceErrorStates(string s) {
                    switch (s) {
                        case "eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown;
                        case "eError": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError;
                        case "eNoError": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates));
                    }
                }

                /// <summary>
                /// Inverse of Write3. Nothing is trimmed, so text with a leading space, such as "
                /// eReady", reaches the default case and throws.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates Read3_DeviceReadyStates(string s) {
                    switch (s) {
                        case "eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown;
                        case "eReady": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady;
                        case "eNotReady": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates));
                    }
                }

                /// <summary>
                /// Empty for the same reason as the writer's override: no callbacks are needed, and
                /// the base class requires the method.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Interns every element, attribute and type name in the reader's NameTable. The
                /// base reader calls this during initialization, before any read method runs. The
                /// reference comparisons depend on it, so a name left out here would never match
                /// and its element would go to UnknownNode.
                /// </summary>
                protected override void InitIDs() {
                    id27_VoltageOutRemoteLockingPartner = Reader.NameTable.Add(@"VoltageOutRemoteLockingPartner");
                    id21_ErrorMethodSupported = Reader.NameTable.Add(@"ErrorMethodSupported");
                    id15_MethodPosttime = Reader.NameTable.Add(@"MethodPosttime");
                    id1_UIDStatus = Reader.NameTable.Add(@"UIDStatus");
                    id18_EMFStatus = Reader.NameTable.Add(@"EMFStatus");
                    id40_EMFState = Reader.NameTable.Add(@"EMFState");
                    id37_Contact3 = Reader.NameTable.Add(@"Contact3");
                    id38_Contact4 = Reader.NameTable.Add(@"Contact4");
                    id11_Posttime = Reader.NameTable.Add(@"Posttime");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id9_RunState = Reader.NameTable.Add(@"RunState");
                    id12_ConnectionState = Reader.NameTable.Add(@"ConnectionState");
                    id41_EMFStateDescription = Reader.NameTable.Add(@"EMFStateDescription");
                    id34_CurrentAnalogInValue = Reader.NameTable.Add(@"CurrentAnalogInValue");
                    id14_MethodRuntime = Reader.NameTable.Add(@"MethodRuntime");
                    id30_VoltageOut5VEnabled = Reader.NameTable.Add(@"VoltageOut5VEnabled");
                    id39_EMFStatusType = Reader.NameTable.Add(@"EMFStatusType");
                    id8_ErrorText = Reader.NameTable.Add(@"ErrorText");
                    id28_ERIMode = Reader.NameTable.Add(@"ERIMode");
                    id24_AnalogInStatus = Reader.NameTable.Add(@"AnalogInStatus");
                    // id2_Item is interned like the other names, so namespace URIs can also be
                    // compared by reference.
                    id2_Item = Reader.NameTable.Add(@"");
                    id17_NotifyOnAccessRightsChanged = Reader.NameTable.Add(@"NotifyOnAccessRightsChanged");
                    id32_AnalogInStatusType = Reader.NameTable.Add(@"AnalogInStatusType");
                    id36_Contact2 = Reader.NameTable.Add(@"Contact2");
                    id33_Item = Reader.NameTable.Add(@"CurrentAnalogInValueUserdefinedUnit");
                    id6_NotReadyText = Reader.NameTable.Add(@"NotReadyText");
                    id10_Runtime = Reader.NameTable.Add(@"Runtime");
                    id31_VoltageOut24VEnabled = Reader.NameTable.Add(@"VoltageOut24VEnabled");
                    id4_NotReadyState = Reader.NameTable.Add(@"NotReadyState");
                    id35_Contact1 = Reader.NameTable.Add(@"Contact1");
                    id19_FirmwareVersion = Reader.NameTable.Add(@"FirmwareVersion");
                    id23_ExtContactStates = Reader.NameTable.Add(@"ExtContactStates");
                    id26_GPIORemoteLockingPartner = Reader.NameTable.Add(@"GPIORemoteLockingPartner");
                    id16_AcquisitionJobState = Reader.NameTable.Add(@"AcquisitionJobState");
                    id5_NotReadyType = Reader.NameTable.Add(@"NotReadyType");
                    id20_ErrorMethodDefined = Reader.NameTable.Add(@"ErrorMethodDefined");
                    id25_VoltageOutPortsStatus = Reader.NameTable.Add(@"VoltageOutPortsStatus");
                    id29_VoltageOutPortsStatusType = Reader.NameTable.Add(@"VoltageOutPortsStatusType");
                    id13_ConnectionStateText = Reader.NameTable.Add(@"ConnectionStateText");
                    id7_ErrorState = Reader.NameTable.Add(@"ErrorState");
                    id22_AnalogOutTestSignalEnabled = Reader.NameTable.Add(@"AnalogOutTestSignalEnabled");
                }
            }
            
            /// <summary>
            /// Shared base that creates a new reader and writer for each Serialize or Deserialize
            /// call, so no parsing state carries over between calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderUIDStatus();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterUIDStatus();
                }
            }
            
            /// <summary>
            /// Connects the base XmlSerializer entry points to the UIDStatus read and write
            /// methods.
            /// </summary>
            public sealed class UIDStatusSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Tests only the name and namespace of the current start element. IsStartElement
                /// first skips to content, so it can move the reader past leading whitespace or
                /// comments.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"UIDStatus", @"");
                }
                
                /// <summary>
                /// The cast relies on CreateWriter having produced this writer type; any other
                /// writer throws InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterUIDStatus)writer).Write16_UIDStatus(objectToSerialize);
                }
                
                /// <summary>
                /// Returns the result of Read16, which is null when no root element is found.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderUIDStatus)reader).Read16_UIDStatus();
                }
            }
            
            /// <summary>
            /// Describes this serializer set to the XmlSerializer infrastructure: which type it
            /// handles, and which read method, write method and serializer serve that type.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Every access creates a new reader or writer. A caller should keep the instance
                /// it received rather than read the property again.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderUIDStatus(); } }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterUIDStatus(); } }
                
                /// <summary>
                /// Filled on the first ReadMethods access and reused afterwards.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                
                /// <summary>
                /// Maps the single type key to the name of the top-level read method,
                /// Read16_UIDStatus.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.UID.Serializer.UIDStatus:::False:"] = @"Read16_UIDStatus";
                            // The second null test keeps a table that was stored in the meantime
                            // instead of replacing it.
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                
                System.Collections.Hashtable writeMethods = null;
                
                /// <summary>
                /// Maps the same type key to the name of the top-level write method,
                /// Write16_UIDStatus.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.UID.Serializer.UIDStatus:::False:"] = @"Write16_UIDStatus";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                
                System.Collections.Hashtable typedSerializers = null;
                
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add would throw on a duplicate key, but the table is newly built, so
                            // it ends up with exactly one entry.
                            _tmp.Add(@"Agilent.LCDrivers.UID.Serializer.UIDStatus:::False:", new UIDStatusSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// Matches the exact type only; subclasses of UIDStatus get false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDStatus)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new UIDStatusSerializer for UIDStatus and null for any other type, so
                /// callers must handle null.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDStatus)) return new UIDStatusSerializer();
                    return null;
                }
            }
        }
    }
}
