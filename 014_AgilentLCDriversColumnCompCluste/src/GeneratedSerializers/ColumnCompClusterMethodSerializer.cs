/*
 * Converts ColumnCompClusterMethod objects to and from XML using an XmlSerializationWriter
 * subclass and an XmlSerializationReader subclass, reached through Create or through the
 * XmlSerializerContract lookup. On the write side, Write24 opens the document and descends through
 * one Write method per nested type. Enums become their member names, and optional numbers or flags
 * are written only when their Specified property is true. On the read side, InitIDs first adds
 * every element, attribute and type name to the reader's name table. Each Read method then matches
 * nodes by reference against those stored strings and uses a paramsRead array so each
 * single-valued child is taken at most once. Timetable entries are polymorphic: the writer tags
 * each with xsi:type, and the reader relies on that attribute to build ChangeTemperature or
 * ChangeExternalContacts.
 */
namespace GeneratedSerializers {
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Public entry point that hands callers a ready serializer through Create, so the nested
    /// reader, writer and serializer types never need to be named outside this class.
    /// </summary>
    public static class ColumnCompClusterMethodSerializer {
        
        /// <summary>
        /// Builds a new instance of the nested sealed serializer on each call. Its Serialize and
        /// Deserialize overrides cast the framework-supplied writer and reader to the two classes
        /// below and call their root methods, so the result is used like any other XmlSerializer.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.ColumnCompClusterMethodSerializer();
        }
        
        /// <summary>
        /// Groups the writer, reader, serializer and contract classes. Because this class is
        /// private, its public nested types can be reached from outside only through Create, which
        /// returns them typed as the framework XmlSerializer.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Writes a ColumnCompClusterMethod graph as XML with one private method per serialized
            /// type. Each method takes the element name n, the namespace ns, the object, isNullable
            /// (whether a null should produce a nil element) and needType (whether an xsi:type
            /// attribute must be written). Enum-valued members go through string-returning helpers
            /// instead of element writers.
            /// </summary>
            public class XmlSerializationWriterColumnCompClusterMethod : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Root of the write side, called by the sealed serializer's Serialize. A null root
                /// still yields a document with one empty ColumnCompClusterMethod element, so a
                /// reader of the output always finds a root element. A non-null root is marked with
                /// TopLevelElement before its content is written.
                /// </summary>
                public void Write24_ColumnCompClusterMethod(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("ColumnCompClusterMethod", "");
                        return;
                    }
                    this.TopLevelElement();
                    // needType is false here, so Write23 insists that the object is exactly
                    // ColumnCompClusterMethod; an instance of a derived class makes it throw
                    // rather than be written without a type marker.
                    this.Write23_ColumnCompClusterMethod("ColumnCompClusterMethod", "", ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterMethod)(o)), false, false);
                }
                
                /// <summary>
                /// Writes the method root. The three attributes come first and the child elements
                /// follow in a fixed order: ConfigurationXml, Timetable, StopTime, PostTime,
                /// optional Main, ExtContacts, SelectedColumn, ColumnCompMethod. Attributes must be
                /// emitted before any child because an XmlWriter cannot add attributes once element
                /// content has started, so moving an attribute call below an element call would
                /// make writing fail.
                /// </summary>
                private void Write23_ColumnCompClusterMethod(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterMethod o, bool isNullable, bool needType) {
                    // With isNullable false a null object writes nothing at all. Every call in
                    // this class passes false, so a null child disappears from the output, and on
                    // reading the property is simply left at whatever the constructor gives it.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // When no xsi:type will be written, the runtime type must match exactly. A
                    // subclass instance would otherwise be written without a marker that the
                    // reader could use to rebuild it, so it is rejected with an unknown-type
                    // exception instead.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterMethod))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType(null, "");
                    }
                    // ModuleType, schemaVersion and ConfigurationXml are reached through a cast to
                    // MethodBaseType, the base that declares them. A null string value is left out
                    // by the base writer, and the reader then leaves the property unset.
                    this.WriteAttribute("ModuleType", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ModuleType);
                    this.WriteAttribute("schemaVersion", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaVersion);
                    this.WriteAttribute("ModuleOptions", "", o.ModuleOptions);
                    // ConfigurationXml is written as escaped text, not as raw markup, so any XML
                    // it contains becomes character data. ReadElementString on the reading side
                    // returns the original string unchanged.
                    this.WriteElementString("ConfigurationXml", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ConfigurationXml);
                    // The timetable container and its entries are written by Write9, which emits
                    // an empty Timetable element even when the entry list is null.
                    this.Write9_MethodBaseTypeTimetable("Timetable", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).Timetable, false, false);
                    this.Write12_StopTimeParams("StopTime", "", o.StopTime, false, false);
                    this.Write14_PostTimeParams("PostTime", "", o.PostTime, false, false);
                    // Main is an integer written only when MainSpecified is true. For example,
                    // Main 0 with MainSpecified false leaves no Main element, and after a read
                    // MainSpecified stays false; Main 3 with the flag set writes 3 and reads back
                    // with the flag set.
                    if (o.MainSpecified) {
                        this.WriteElementStringRaw("Main", "", System.Xml.XmlConvert.ToString(o.Main));
                    }
                    // ExtContacts, SelectedColumn and ColumnCompMethod are complex children
                    // written in this order, and Read23 accepts them in any order.
                    this.Write15_LCMethodBaseTypeExtContacts("ExtContacts", "", o.ExtContacts, false, false);
                    this.Write18_ColumnIdSelector("SelectedColumn", "", o.SelectedColumn, false, false);
                    this.Write22_ColumnCompMethod("ColumnCompMethod", "", o.ColumnCompMethod, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the column compartment settings: TemperatureCorrection, then
                /// TemperatureControl as a ColumnCompTemperatureControlType, then
                /// ReadyWhenFrontDoorOpen only when its Specified flag is set. Its xsi:type name
                /// matches the atom id13_ColumnCompMethod that Read22 checks.
                /// </summary>
                private void Write22_ColumnCompMethod(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompMethod o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompMethod))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType("ColumnCompMethod", "");
                    }
                    this.Write19_TemperatureCorrectionType("TemperatureCorrection", "", o.TemperatureCorrection, false, false);
                    this.Write21_Item("TemperatureControl", "", o.TemperatureControl, false, false);
                    if (o.ReadyWhenFrontDoorOpenSpecified) {
                        // XmlConvert writes a boolean as the lowercase text true or false, which
                        // XmlConvert.ToBoolean in Read22 parses back.
                        this.WriteElementStringRaw("ReadyWhenFrontDoorOpen", "", System.Xml.XmlConvert.ToString(o.ReadyWhenFrontDoorOpen));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a ColumnCompTemperatureControlType. The mode is always written through
                /// Write6_Item, Temperature only when TemperatureSpecified is set, and then the
                /// NotReadyLimit child. Its xsi:type name is the same text that InitIDs stores in
                /// id17_Item for Read21_Item.
                /// </summary>
                private void Write21_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType("ColumnCompTemperatureControlType", "");
                    }
                    // Write6_Item runs before the element is started because arguments are
                    // evaluated first, so an invalid mode throws before any TemperatureControlMode
                    // tag is written.
                    this.WriteElementString("TemperatureControlMode", "", this.Write6_Item(o.TemperatureControlMode));
                    if (o.TemperatureSpecified) {
                        this.WriteElementStringRaw("Temperature", "", System.Xml.XmlConvert.ToString(((double)(o.Temperature))));
                    }
                    // NotReadyLimit follows the optional Temperature element, and a null limit is
                    // simply omitted.
                    this.Write20_ColumnCompNotReadyLimitType("NotReadyLimit", "", o.NotReadyLimit, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the not-ready limit: NotReadyLimitOn always, and NotReadyLimitValue only
                /// when its Specified flag is set. For example, NotReadyLimitOn true with value 2
                /// and the flag set produces both elements, while the flag unset produces only the
                /// first.
                /// </summary>
                private void Write20_ColumnCompNotReadyLimitType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType("ColumnCompNotReadyLimitType", "");
                    }
                    // NotReadyLimitOn has no Specified flag, so it is always present, written as
                    // true or false.
                    this.WriteElementStringRaw("NotReadyLimitOn", "", System.Xml.XmlConvert.ToString(o.NotReadyLimitOn));
                    if (o.NotReadyLimitValueSpecified) {
                        this.WriteElementStringRaw("NotReadyLimitValue", "", System.Xml.XmlConvert.ToString(((double)(o.NotReadyLimitValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each ColumnCompTemperatureControlModeEnum member to its element text.
                /// Read6_Item accepts exactly these four names, so adding or renaming a member
                /// means changing both switches, or written data will no longer read back.
                /// </summary>
                private string Write6_Item(global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum)(v))) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.NotControlled:
                            s = "NotControlled";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.TemperatureSet:
                            s = "TemperatureSet";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.AsDetectorCell:
                            s = "AsDetectorCell";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.Combined:
                            s = "Combined";
                            break;
                        // Any value outside the four members, such as the integer 9 cast to the
                        // enum, fails with an invalid-enum exception that carries the number
                        // formatted with the invariant culture, here the text 9, together with the
                        // enum's full name.
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the temperature correction. Linear and Offset are both always written and
                /// have no Specified flags; for example, Linear 1 and Offset -0.5 produce a Linear
                /// element holding 1 followed by an Offset element holding -0.5.
                /// </summary>
                private void Write19_TemperatureCorrectionType(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureCorrectionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureCorrectionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType("TemperatureCorrectionType", "");
                    }
                    this.WriteElementStringRaw("Linear", "", System.Xml.XmlConvert.ToString(((double)(o.Linear))));
                    this.WriteElementStringRaw("Offset", "", System.Xml.XmlConvert.ToString(((double)(o.Offset))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the selected column. ColumnId goes out as plain text and is left out when
                /// null, and ColumnType is written as the name chosen by
                /// Write17_ColumnTypeMethodEnum.
                /// </summary>
                private void Write18_ColumnIdSelector(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnIdSelector o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnIdSelector))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType("ColumnIdSelector", "");
                    }
                    this.WriteElementString("ColumnId", "", ((string)(o.ColumnId)));
                    // The ColumnType name is computed before its element starts, so an
                    // out-of-range value throws with ColumnId already written but no ColumnType
                    // tag open.
                    this.WriteElementString("ColumnType", "", this.Write17_ColumnTypeMethodEnum(o.ColumnType));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps ColumnTypeMethodEnum to the four names Read17_ColumnTypeMethodEnum accepts.
                /// The two switches must be kept in step for written data to read back.
                /// </summary>
                private string Write17_ColumnTypeMethodEnum(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeMethodEnum v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeMethodEnum)(v))) {
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeMethodEnum.Column:
                            s = "Column";
                            break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeMethodEnum.Bypass:
                            s = "Bypass";
                            break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeMethodEnum.Waste:
                            s = "Waste";
                            break;
                        case global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeMethodEnum.None:
                            s = "None";
                            break;
                        default:
                            // An undefined numeric value, for example 5 cast to the enum, throws
                            // an invalid-enum exception carrying the text 5.
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeMethodEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the four external contact states. Each Contact element is always written,
                /// even when its value is ExtCont_NotSet, so the element count is fixed at four.
                /// </summary>
                private void Write15_LCMethodBaseTypeExtContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType) {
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
                    if (needType) {
                        this.WriteXsiType(null, "");
                    }
                    // The four children share Write4_ExtContactsModeEnum, which is also used for
                    // ContactState in timetable entries.
                    this.WriteElementString("Contact1", "", this.Write4_ExtContactsModeEnum(o.Contact1));
                    this.WriteElementString("Contact2", "", this.Write4_ExtContactsModeEnum(o.Contact2));
                    this.WriteElementString("Contact3", "", this.Write4_ExtContactsModeEnum(o.Contact3));
                    this.WriteElementString("Contact4", "", this.Write4_ExtContactsModeEnum(o.Contact4));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps ExtContactsModeEnum to its three names. The same helper serves ExtContacts
                /// and ChangeExternalContacts, so a change here affects both places, and
                /// Read4_ExtContactsModeEnum must accept the same names.
                /// </summary>
                private string Write4_ExtContactsModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum)(v))) {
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
                /// Writes post-time settings: PostTimeMode always, and PostTimeValue only when
                /// PostTimeValueSpecified is set. For example, PostTime_Set with value 5 and the
                /// flag set writes both, while PostTime_Off with the flag unset writes only the
                /// mode.
                /// </summary>
                private void Write14_PostTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType) {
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
                    if (needType) {
                        this.WriteXsiType("PostTimeParams", "");
                    }
                    this.WriteElementString("PostTimeMode", "", this.Write13_PostTimeMode(o.PostTimeMode));
                    if (o.PostTimeValueSpecified) {
                        this.WriteElementStringRaw("PostTimeValue", "", System.Xml.XmlConvert.ToString(((double)(o.PostTimeValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps PostTimeMode to its two names, the only ones Read13_PostTimeMode accepts,
                /// and throws for any other numeric value.
                /// </summary>
                private string Write13_PostTimeMode(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode)(v))) {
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
                /// Writes stop-time settings with the same scheme as post time: StopTimeMode
                /// always, and StopTimeValue only when its Specified flag is set. The mode and the
                /// value's presence are independent, so StopTime_NoLimit can still carry a value if
                /// the flag is set.
                /// </summary>
                private void Write12_StopTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType) {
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
                    if (needType) {
                        this.WriteXsiType("StopTimeParams", "");
                    }
                    this.WriteElementString("StopTimeMode", "", this.Write11_StopTimeModeEnum(o.StopTimeMode));
                    if (o.StopTimeValueSpecified) {
                        this.WriteElementStringRaw("StopTimeValue", "", System.Xml.XmlConvert.ToString(((double)(o.StopTimeValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps StopTimeModeEnum to its two names, mirrored by Read11_StopTimeModeEnum, and
                /// throws for any other numeric value.
                /// </summary>
                private string Write11_StopTimeModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum)(v))) {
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
                /// Writes Timetable as a container holding one TimetableEntry element per list
                /// item, in list order. A null list still produces an empty Timetable element,
                /// which Read9 turns into an empty list rather than null.
                /// </summary>
                private void Write9_MethodBaseTypeTimetable(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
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
                    if (needType) {
                        this.WriteXsiType(null, "");
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a = o.TimetableEntry;
                    if ((a != null)) {
                        for (int ia = 0; (ia < a.Count); ia = (ia + 1)) {
                            // Each entry is passed with needType false and isNullable false.
                            // Write2 chooses the concrete subtype and switches needType on, and a
                            // null list item produces no element, so the read-back list is shorter
                            // by that many items.
                            this.Write2_TimeTableEntryBaseType("TimetableEntry", "", a[ia], false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes nothing itself. It inspects the runtime type and forwards each known
                /// subtype with needType true, so the element carries xsi:type. For example, a
                /// ChangeTemperature entry becomes a TimetableEntry element with xsi:type
                /// ChangeTemperature. The reader depends on that attribute because Read2 cannot
                /// build the abstract base type.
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
                        // An entry whose runtime type is the base type itself returns here without
                        // producing an element.
                        if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType))) {
                            return;
                        }
                        else if ((t == typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ChangeTemperature))) {
                            // Both the element name n and isNullable are passed through unchanged,
                            // so the entry keeps the TimetableEntry element name and only the
                            // xsi:type value tells the subtypes apart.
                            this.Write8_ChangeTemperature(n, ns, ((global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ChangeTemperature)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            this.Write5_ChangeExternalContacts(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)(o)), isNullable, true);
                            return;
                        }
                        // Any other subclass of the base type is rejected, because the reader
                        // would have no way to rebuild it.
                        throw this.CreateUnknownTypeException(o);
                    }
                }
                
                /// <summary>
                /// Writes a ChangeExternalContacts entry: the ObjectID attribute, then Time, which
                /// is always written, then the Contact letter and the ContactState. needType is
                /// true when this is reached through Write2, so xsi:type ChangeExternalContacts is
                /// written on the element.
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
                    if (needType) {
                        this.WriteXsiType("ChangeExternalContacts", "");
                    }
                    // ObjectID is an attribute, so it has to be written before the first child
                    // element, and a null ObjectID is left out.
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementString("Contact", "", this.Write3_ExtContactsEnum(o.Contact));
                    this.WriteElementString("ContactState", "", this.Write4_ExtContactsModeEnum(o.ContactState));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps ExtContactsEnum to its four names, mirrored by Read3_ExtContactsEnum, and
                /// throws for any other numeric value.
                /// </summary>
                private string Write3_ExtContactsEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum)(v))) {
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
                /// Writes a ChangeTemperature entry: the ObjectID attribute, Time, and a nested
                /// TemperatureControl. When called from Write2, the element is marked with xsi:type
                /// ChangeTemperature.
                /// </summary>
                private void Write8_ChangeTemperature(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ChangeTemperature o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ChangeTemperature))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType("ChangeTemperature", "");
                    }
                    this.WriteAttribute("ObjectID", "", o.ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    // The nested TemperatureControlType is written with needType false, so a
                    // subclass of it throws here rather than being written untyped.
                    this.Write7_TemperatureControlType("TemperatureControl", "", o.TemperatureControl, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Same shape as Write21_Item but without a NotReadyLimit child. It reuses
                /// Write6_Item for the mode and writes Temperature only when TemperatureSpecified
                /// is set.
                /// </summary>
                private void Write7_TemperatureControlType(string n, string ns, global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureControlType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureControlType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) {
                        this.WriteXsiType("TemperatureControlType", "");
                    }
                    this.WriteElementString("TemperatureControlMode", "", this.Write6_Item(o.TemperatureControlMode));
                    if (o.TemperatureSpecified) {
                        this.WriteElementStringRaw("Temperature", "", System.Xml.XmlConvert.ToString(((double)(o.Temperature))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// No callbacks are registered, because every type is handled directly by the
                /// methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Rebuilds objects from XML. Every Read method follows one pattern: an optional
            /// xsi:type check, a loop over the attributes, a shortcut for an empty element, and
            /// then a loop over child elements matched by reference against the name atoms that
            /// InitIDs stored in the id fields. Each method returns with the reader positioned
            /// after the element it consumed.
            /// </summary>
            public class XmlSerializationReaderColumnCompClusterMethod : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each id field holds the name-table instance of one element, attribute or type
                /// name. They are null until InitIDs runs, and the Read methods compare them by
                /// reference, so they match only names that come through this reader's own name
                /// table.
                /// </summary>
                private string id27_ColumnIdSelector;
                
                private string id37_StopTimeParams;
                
                private string id35_PostTimeMode;
                
                private string id9_PostTime;
                
                private string id41_TimeTableEntryBaseType;
                
                private string id18_TemperatureControlMode;
                
                private string id25_Linear;
                
                private string id42_ChangeTemperature;
                
                private string id22_NotReadyLimitOn;
                
                private string id38_StopTimeMode;
                
                private string id8_StopTime;
                
                private string id11_ExtContacts;
                
                private string id47_ContactState;
                
                private string id29_ColumnType;
                
                private string id32_Contact3;
                
                private string id19_Temperature;
                
                private string id33_Contact4;
                
                private string id43_ChangeExternalContacts;
                
                private string id4_schemaVersion;
                
                private string id5_ModuleOptions;
                
                private string id6_ConfigurationXml;
                
                private string id31_Contact2;
                
                private string id1_ColumnCompClusterMethod;
                
                private string id13_ColumnCompMethod;
                
                private string id10_Main;
                
                private string id48_TemperatureControlType;
                
                private string id46_Contact;
                
                private string id40_TimetableEntry;
                
                /// <summary>
                /// Every NamespaceURI check in the Read methods compares against this atom.
                /// </summary>
                private string id2_Item;
                
                private string id28_ColumnId;
                
                private string id14_TemperatureCorrection;
                
                /// <summary>
                /// Holds the xsi:type name that Read21_Item accepts.
                /// </summary>
                private string id17_Item;
                
                private string id36_PostTimeValue;
                
                private string id15_TemperatureControl;
                
                private string id30_Contact1;
                
                private string id7_Timetable;
                
                private string id12_SelectedColumn;
                
                private string id26_Offset;
                
                private string id45_Time;
                
                private string id20_NotReadyLimit;
                
                private string id24_TemperatureCorrectionType;
                
                private string id44_ObjectID;
                
                private string id3_ModuleType;
                
                private string id39_StopTimeValue;
                
                private string id23_NotReadyLimitValue;
                
                private string id16_ReadyWhenFrontDoorOpen;
                
                private string id21_ColumnCompNotReadyLimitType;
                
                private string id34_PostTimeParams;
                
                /// <summary>
                /// Root of the read side, called by the sealed serializer's Deserialize.
                /// MoveToContent skips the XML declaration, comments and whitespace, so the first
                /// element is what gets tested. A root with another name or namespace throws, while
                /// input with no element at all is reported through UnknownNode and null is
                /// returned.
                /// </summary>
                public object Read24_ColumnCompClusterMethod() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_ColumnCompClusterMethod) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                    && true))) {
                            // isNullable false means ReadNull is not consulted for the root, and
                            // checkType true makes Read23 look for an xsi:type attribute on it.
                            o = this.Read23_ColumnCompClusterMethod(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, ":ColumnCompClusterMethod");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds a ColumnCompClusterMethod from the current element; the reader must be on
                /// its start tag. One paramsRead array of 11 flags covers both attributes and
                /// elements: indices 2, 3 and 8 are the three attributes, and the rest are the
                /// eight children. A second ModuleType attribute or a second StopTime element
                /// therefore falls through to UnknownNode instead of overwriting the first.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterMethod Read23_ColumnCompClusterMethod(bool isNullable, bool checkType) {
                    // GetXsiType reads the xsi:type attribute, if present, as a qualified name;
                    // when checkType is false no lookup happens and the type check below is
                    // skipped.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((((object)(xsiType.Name) != (object)(this.id2_Item)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) 
                                    && true)) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // A nil element returns null before any object is created; this path is only
                    // reachable when isNullable is true.
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterMethod o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterMethod();
                    bool[] paramsRead = new bool[11];
                    // Attributes are read before the element content. MoveToNextAttribute visits
                    // them in document order, and namespace declarations are ignored instead of
                    // being reported as unknown.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((!paramsRead[2] 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id3_ModuleType) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                    && true))) 
                                    && true)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ModuleType = this.Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (((!paramsRead[3] 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id4_schemaVersion) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                    && true))) 
                                    && true)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaVersion = this.Reader.Value;
                            paramsRead[3] = true;
                        }
                        else if (((!paramsRead[8] 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id5_ModuleOptions) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                    && true))) 
                                    && true)) {
                            o.ModuleOptions = this.Reader.Value;
                            paramsRead[8] = true;
                        }
                        else if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            // Unrecognised attributes are handed to UnknownNode together with the
                            // list of expected names, which the base reader uses when reporting
                            // through its unknown-node events.
                            this.UnknownNode(((object)(o)), ":ModuleType, :schemaVersion, :ModuleOptions");
                        }
                    }
                    // Moves back from the last attribute to the element node, since IsEmptyElement
                    // and ReadStartElement are only meaningful there.
                    this.Reader.MoveToElement();
                    // A self-closing ColumnCompClusterMethod element has no end tag, so Skip
                    // consumes it and the object is returned with only its attribute values set.
                    if ((this.Reader.IsEmptyElement == true)) {
                        this.Reader.Skip();
                        return o;
                    }
                    // ReadStartElement moves past the start tag, and MoveToContent skips
                    // whitespace and comments to reach the first child or the closing tag.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // whileIterations and readerCount feed CheckReaderCount, which tracks the
                    // reader's position across iterations so that a loop body that stops advancing
                    // the reader cannot spin forever.
                    int whileIterations = 0;
                    int readerCount = this.ReaderCount;
                    // The loop ends at this element's closing tag or, for truncated input, when
                    // the reader runs out of nodes.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id6_ConfigurationXml) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ConfigurationXml = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id7_Timetable) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).Timetable = this.Read9_MethodBaseTypeTimetable(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[4] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id8_StopTime) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.StopTime = this.Read12_StopTimeParams(false, true);
                                paramsRead[4] = true;
                            }
                            else if (((!paramsRead[5] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id9_PostTime) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.PostTime = this.Read14_PostTimeParams(false, true);
                                paramsRead[5] = true;
                            }
                            else if (((!paramsRead[6] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id10_Main) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                // MainSpecified is set before parsing. XmlConvert.ToInt32 trims
                                // surrounding whitespace, so text such as 7 with spaces around it
                                // gives 7, but 1.5 throws a format error and 3000000000 throws an
                                // overflow error, and either exception ends the whole read.
                                o.MainSpecified = true;
                                o.Main = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((!paramsRead[7] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id11_ExtContacts) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.ExtContacts = this.Read15_LCMethodBaseTypeExtContacts(false, true);
                                paramsRead[7] = true;
                            }
                            else if (((!paramsRead[9] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id12_SelectedColumn) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.SelectedColumn = this.Read18_ColumnIdSelector(false, true);
                                paramsRead[9] = true;
                            }
                            else if (((!paramsRead[10] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id13_ColumnCompMethod) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.ColumnCompMethod = this.Read22_ColumnCompMethod(false, true);
                                paramsRead[10] = true;
                            }
                            else {
                                // Child elements with unexpected names, or repeats of a child
                                // already read, are reported here with the list of names this
                                // element accepts.
                                this.UnknownNode(((object)(o)), ":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :SelectedColumn, :ColumnCompMethod");
                            }
                        }
                        else {
                            // Text, CDATA or other non-element nodes directly inside the element
                            // are reported the same way.
                            this.UnknownNode(((object)(o)), ":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :SelectedColumn, :ColumnCompMethod");
                        }
                        // Skips whitespace and comments between children so the loop condition
                        // sees the next element or the closing tag.
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    // Consumes the closing tag so that the caller's loop continues at the next
                    // sibling.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ColumnCompMethod. It defines no attributes, so any attribute other than a
                /// namespace declaration is reported as unknown. Its three flags cover
                /// TemperatureCorrection, TemperatureControl and ReadyWhenFrontDoorOpen.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompMethod Read22_ColumnCompMethod(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((((object)(xsiType.Name) != (object)(this.id13_ColumnCompMethod)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) 
                                    && true)) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompMethod o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompMethod();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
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
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id14_TemperatureCorrection) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.TemperatureCorrection = this.Read19_TemperatureCorrectionType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id15_TemperatureControl) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                // This TemperatureControl is the ColumnCompTemperatureControlType
                                // read by Read21_Item, which unlike the timetable variant also
                                // carries NotReadyLimit.
                                o.TemperatureControl = this.Read21_Item(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id16_ReadyWhenFrontDoorOpen) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.ReadyWhenFrontDoorOpenSpecified = true;
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0, with
                                // surrounding whitespace trimmed; so 1 yields true, while yes or
                                // True throws and aborts the read.
                                o.ReadyWhenFrontDoorOpen = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":TemperatureCorrection, :TemperatureControl, :ReadyWhenFrontDoorOpen");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":TemperatureCorrection, :TemperatureControl, :ReadyWhenFrontDoorOpen");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a ColumnCompTemperatureControlType with three flags: mode, Temperature and
                /// NotReadyLimit. Any xsi:type present must equal id17_Item in the reader's
                /// namespace atom, otherwise an unknown-type exception is thrown.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType Read21_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((((object)(xsiType.Name) != (object)(this.id17_Item)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) 
                                    && true)) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlType();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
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
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id18_TemperatureControlMode) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                // The element text is matched exactly by Read6_Item, so the reader
                                // must be on the TemperatureControlMode start tag;
                                // ReadElementString then leaves the reader after the element's end
                                // tag.
                                o.TemperatureControlMode = this.Read6_Item(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id19_Temperature) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                // TemperatureSpecified is set only when the element appears, so a
                                // missing Temperature keeps the flag false and Write21_Item will
                                // again omit the element.
                                o.TemperatureSpecified = true;
                                o.Temperature = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id20_NotReadyLimit) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.NotReadyLimit = this.Read20_ColumnCompNotReadyLimitType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":TemperatureControlMode, :Temperature, :NotReadyLimit");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":TemperatureControlMode, :Temperature, :NotReadyLimit");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the not-ready limit. NotReadyLimitOn has no Specified flag, so a missing
                /// element leaves the constructor's value without any signal, while
                /// NotReadyLimitValue sets its flag when present.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType Read20_ColumnCompNotReadyLimitType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((((object)(xsiType.Name) != (object)(this.id21_ColumnCompNotReadyLimitType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) 
                                    && true)) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompNotReadyLimitType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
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
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id22_NotReadyLimitOn) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                // Parsed with XmlConvert.ToBoolean, so 0 or false both give false,
                                // and any other word throws.
                                o.NotReadyLimitOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id23_NotReadyLimitValue) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.NotReadyLimitValueSpecified = true;
                                o.NotReadyLimitValue = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":NotReadyLimitOn, :NotReadyLimitValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":NotReadyLimitOn, :NotReadyLimitValue");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Exact, case-sensitive match against the four names Write6_Item emits. Anything
                /// else, for example combined in lower case or Combined with surrounding spaces,
                /// throws an unknown-constant exception that names the enum type.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum Read6_Item(string s) {
                    switch (s) {
                        case "NotControlled":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.NotControlled;
                        case "TemperatureSet":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.TemperatureSet;
                        case "AsDetectorCell":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.AsDetectorCell;
                        case "Combined":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum.Combined;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ColumnCompTemperatureControlModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the temperature correction. Linear and Offset have no Specified flags, so
                /// a missing element leaves the constructor's value in place, and the writer later
                /// writes that value out as if it had been read.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureCorrectionType Read19_TemperatureCorrectionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((((object)(xsiType.Name) != (object)(this.id24_TemperatureCorrectionType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) 
                                    && true)) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureCorrectionType o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureCorrectionType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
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
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id25_Linear) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.Linear = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id26_Offset) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.Offset = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Linear, :Offset");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Linear, :Offset");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the selected column. ColumnId is kept as raw element text, including any
                /// surrounding whitespace, and ColumnType is mapped back to the enum by
                /// Read17_ColumnTypeMethodEnum.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnIdSelector Read18_ColumnIdSelector(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((((object)(xsiType.Name) != (object)(this.id27_ColumnIdSelector)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) 
                                    && true)) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnIdSelector o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnIdSelector();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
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
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id28_ColumnId) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                // A missing ColumnId element leaves the property at its
                                // constructor value; an empty one gives whatever text
                                // ReadElementString returns.
                                o.ColumnId = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id29_ColumnType) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.ColumnType = this.Read17_ColumnTypeMethodEnum(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":ColumnId, :ColumnType");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ColumnId, :ColumnType");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write17_ColumnTypeMethodEnum. Only the four exact names are accepted;
                /// for example bypass in lower case throws an unknown-constant exception.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeMethodEnum Read17_ColumnTypeMethodEnum(string s) {
                    switch (s) {
                        case "Column":
                            return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeMethodEnum.Column;
                        case "Bypass":
                            return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeMethodEnum.Bypass;
                        case "Waste":
                            return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeMethodEnum.Waste;
                        case "None":
                            return global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeMethodEnum.None;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnTypeMethodEnum));
                    }
                }
                
                /// <summary>
                /// Reads the four contact states with one flag each. A missing ContactN element
                /// leaves that contact at its constructor value, although the writer always emits
                /// all four.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read15_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((((object)(xsiType.Name) != (object)(this.id2_Item)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) 
                                    && true)) {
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
                    if ((this.Reader.IsEmptyElement == true)) {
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
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id30_Contact1) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                // Each Contact element's text goes through
                                // Read4_ExtContactsModeEnum, so unknown text such as Open throws
                                // rather than falling back to a default.
                                o.Contact1 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id31_Contact2) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.Contact2 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id32_Contact3) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.Contact3 = this.Read4_ExtContactsModeEnum(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id33_Contact4) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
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
                        this.CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write4_ExtContactsModeEnum, shared by the ExtContacts children and
                /// ChangeExternalContacts.ContactState; a change here affects both.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(string s) {
                    switch (s) {
                        case "ExtCont_Open":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                        case "ExtCont_Closed":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                        case "ExtCont_NotSet":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads post-time settings with two flags: PostTimeMode and PostTimeValue. The
                /// value's Specified flag is set only when its element appears.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read14_PostTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((((object)(xsiType.Name) != (object)(this.id34_PostTimeParams)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) 
                                    && true)) {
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
                    if ((this.Reader.IsEmptyElement == true)) {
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
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id35_PostTimeMode) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                // Mode text goes through Read13_PostTimeMode, so only PostTime_Off
                                // and PostTime_Set are accepted.
                                o.PostTimeMode = this.Read13_PostTimeMode(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id36_PostTimeValue) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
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
                        this.CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write13_PostTimeMode; any other text throws an unknown-constant
                /// exception naming PostTimeMode.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read13_PostTimeMode(string s) {
                    switch (s) {
                        case "PostTime_Off":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off;
                        case "PostTime_Set":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
                    }
                }
                
                /// <summary>
                /// Reads stop-time settings the same way as post time: StopTimeMode plus an
                /// optional StopTimeValue that sets its Specified flag when present.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read12_StopTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((((object)(xsiType.Name) != (object)(this.id37_StopTimeParams)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) 
                                    && true)) {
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
                    if ((this.Reader.IsEmptyElement == true)) {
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
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id38_StopTimeMode) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                // Mode text goes through Read11_StopTimeModeEnum, so only
                                // StopTime_NoLimit and StopTime_Set are accepted.
                                o.StopTimeMode = this.Read11_StopTimeModeEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id39_StopTimeValue) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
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
                        this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write11_StopTimeModeEnum; any other text throws an unknown-constant
                /// exception naming StopTimeModeEnum.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read11_StopTimeModeEnum(string s) {
                    switch (s) {
                        case "StopTime_NoLimit":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit;
                        case "StopTime_Set":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the timetable container. There is no paramsRead array because
                /// TimetableEntry may repeat: each occurrence is appended to the list in document
                /// order, and any other child is reported as unknown.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read9_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((((object)(xsiType.Name) != (object)(this.id2_Item)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) 
                                    && true)) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
                    // Creates the list when the constructor leaves it null, so even an empty
                    // Timetable element yields an empty list. a_3_0 keeps a reference to the
                    // object's own list, so the loop appends straight into it.
                    if ((o.TimetableEntry == null)) {
                        o.TimetableEntry = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_3_0 = o.TimetableEntry;
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing Timetable element returns here with the empty list already in
                    // place.
                    if ((this.Reader.IsEmptyElement == true)) {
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
                            if (((((object)(this.Reader.LocalName) == (object)(this.id40_TimetableEntry)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) 
                                        && true)) {
                                if ((a_3_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    // Read2 is called with checkType true, so each entry's
                                    // xsi:type decides which concrete class is built. For example,
                                    // entries typed ChangeTemperature, ChangeExternalContacts and
                                    // ChangeTemperature give a three-item list in that order.
                                    a_3_0.Add(this.Read2_TimeTableEntryBaseType(false, true));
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
                        this.CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// The base entry type is never constructed here, so xsi:type is the only way to
                /// get an entry. A matching subtype name hands off to that subtype's reader with
                /// checkType false, because the type has already been checked on this element.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((((object)(xsiType.Name) != (object)(this.id41_TimeTableEntryBaseType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) 
                                    && true)) {
                            if ((((object)(xsiType.Name) == (object)(this.id42_ChangeTemperature)) 
                                        && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                                // isNullable is passed through unchanged, and checkType false
                                // stops the subtype reader from calling GetXsiType again on the
                                // same element.
                                return this.Read8_ChangeTemperature(isNullable, false);
                            }
                            if ((((object)(xsiType.Name) == (object)(this.id43_ChangeExternalContacts)) 
                                        && ((object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                                return this.Read5_ChangeExternalContacts(isNullable, false);
                            }
                            // An xsi:type naming any other type in the namespace atom, or one in a
                            // different namespace, is rejected here.
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // With isNullable false, as Read9 passes, isNull is always false here, so an
                    // entry with no xsi:type, or with xsi:type TimeTableEntryBaseType itself,
                    // reaches the abstract-type exception below and aborts the whole read.
                    if ((isNull == true)) {
                        return null;
                    }
                    throw this.CreateAbstractTypeException("TimeTableEntryBaseType", "");
                }
                
                /// <summary>
                /// Reads a ChangeExternalContacts entry. paramsRead has four flags: index 1 for the
                /// ObjectID attribute, and 0, 2 and 3 for the Time, Contact and ContactState
                /// elements. ObjectID and Time are declared on the base entry type, which is why
                /// those assignments cast to it.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((((object)(xsiType.Name) != (object)(this.id43_ChangeExternalContacts)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) 
                                    && true)) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((!paramsRead[1] 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id44_ObjectID) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                    && true))) 
                                    && true)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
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
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id45_Time) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id46_Contact) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                // The contact letter is mapped by Read3_ExtContactsEnum and the
                                // state by Read4_ExtContactsModeEnum, so unknown text in either
                                // element aborts the read.
                                o.Contact = this.Read3_ExtContactsEnum(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id47_ContactState) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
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
                        this.CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write3_ExtContactsEnum; only the four exact names are accepted, and
                /// anything else, such as ExtContact_E, throws.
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
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
                    }
                }
                
                /// <summary>
                /// Reads a ChangeTemperature entry with three flags: 1 for the ObjectID attribute,
                /// 0 for Time, and 2 for TemperatureControl. When reached from Read2, checkType is
                /// false and no type check happens here.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ChangeTemperature Read8_ChangeTemperature(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((((object)(xsiType.Name) != (object)(this.id42_ChangeTemperature)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) 
                                    && true)) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ChangeTemperature o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ChangeTemperature();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((!paramsRead[1] 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id44_ObjectID) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                    && true))) 
                                    && true)) {
                            o.ObjectID = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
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
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id45_Time) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.Time = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id15_TemperatureControl) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                // This TemperatureControl is the TemperatureControlType read by
                                // Read7, not the ColumnCompTemperatureControlType that Read22
                                // reads, even though both use the same element name.
                                o.TemperatureControl = this.Read7_TemperatureControlType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :TemperatureControl");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :TemperatureControl");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a TemperatureControlType with two flags: the mode, through the shared
                /// Read6_Item, and an optional Temperature that sets TemperatureSpecified. A
                /// NotReadyLimit child here is reported as unknown, since this type has no such
                /// member.
                /// </summary>
                private global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureControlType Read7_TemperatureControlType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((((object)(xsiType.Name) != (object)(this.id48_TemperatureControlType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) 
                                    && true)) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureControlType o = new global::Agilent.LCDrivers.ColumnCompCluster.Serializer.TemperatureControlType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if ((this.Reader.IsEmptyElement == true)) {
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
                            if (((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id18_TemperatureControlMode) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.TemperatureControlMode = this.Read6_Item(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id19_Temperature) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item) 
                                        && true))) 
                                        && true)) {
                                o.TemperatureSpecified = true;
                                o.Temperature = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":TemperatureControlMode, :Temperature");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":TemperatureControlMode, :Temperature");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// No callbacks are registered, because every type is read directly by the methods
                /// above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds each name to the reader's NameTable and keeps the returned instance.
                /// NameTable.Add returns the same string object for equal text, and the reader
                /// reports LocalName and NamespaceURI from that table, which is what lets the Read
                /// methods compare by reference. The base reader calls this before any Read method
                /// runs, and the order of these assignments does not matter.
                /// </summary>
                protected override void InitIDs() {
                    this.id27_ColumnIdSelector = this.Reader.NameTable.Add("ColumnIdSelector");
                    this.id37_StopTimeParams = this.Reader.NameTable.Add("StopTimeParams");
                    this.id35_PostTimeMode = this.Reader.NameTable.Add("PostTimeMode");
                    this.id9_PostTime = this.Reader.NameTable.Add("PostTime");
                    this.id41_TimeTableEntryBaseType = this.Reader.NameTable.Add("TimeTableEntryBaseType");
                    this.id18_TemperatureControlMode = this.Reader.NameTable.Add("TemperatureControlMode");
                    this.id25_Linear = this.Reader.NameTable.Add("Linear");
                    this.id42_ChangeTemperature = this.Reader.NameTable.Add("ChangeTemperature");
                    this.id22_NotReadyLimitOn = this.Reader.NameTable.Add("NotReadyLimitOn");
                    this.id38_StopTimeMode = this.Reader.NameTable.Add("StopTimeMode");
                    this.id8_StopTime = this.Reader.NameTable.Add("StopTime");
                    this.id11_ExtContacts = this.Reader.NameTable.Add("ExtContacts");
                    this.id47_ContactState = this.Reader.NameTable.Add("ContactState");
                    this.id29_ColumnType = this.Reader.NameTable.Add("ColumnType");
                    this.id32_Contact3 = this.Reader.NameTable.Add("Contact3");
                    this.id19_Temperature = this.Reader.NameTable.Add("Temperature");
                    this.id33_Contact4 = this.Reader.NameTable.Add("Contact4");
                    this.id43_ChangeExternalContacts = this.Reader.NameTable.Add("ChangeExternalContacts");
                    this.id4_schemaVersion = this.Reader.NameTable.Add("schemaVersion");
                    this.id5_ModuleOptions = this.Reader.NameTable.Add("ModuleOptions");
                    this.id6_ConfigurationXml = this.Reader.NameTable.Add("ConfigurationXml");
                    this.id31_Contact2 = this.Reader.NameTable.Add("Contact2");
                    this.id1_ColumnCompClusterMethod = this.Reader.NameTable.Add("ColumnCompClusterMethod");
                    this.id13_ColumnCompMethod = this.Reader.NameTable.Add("ColumnCompMethod");
                    this.id10_Main = this.Reader.NameTable.Add("Main");
                    this.id48_TemperatureControlType = this.Reader.NameTable.Add("TemperatureControlType");
                    this.id46_Contact = this.Reader.NameTable.Add("Contact");
                    this.id40_TimetableEntry = this.Reader.NameTable.Add("TimetableEntry");
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id28_ColumnId = this.Reader.NameTable.Add("ColumnId");
                    this.id14_TemperatureCorrection = this.Reader.NameTable.Add("TemperatureCorrection");
                    this.id17_Item = this.Reader.NameTable.Add("ColumnCompTemperatureControlType");
                    this.id36_PostTimeValue = this.Reader.NameTable.Add("PostTimeValue");
                    this.id15_TemperatureControl = this.Reader.NameTable.Add("TemperatureControl");
                    this.id30_Contact1 = this.Reader.NameTable.Add("Contact1");
                    this.id7_Timetable = this.Reader.NameTable.Add("Timetable");
                    this.id12_SelectedColumn = this.Reader.NameTable.Add("SelectedColumn");
                    this.id26_Offset = this.Reader.NameTable.Add("Offset");
                    this.id45_Time = this.Reader.NameTable.Add("Time");
                    this.id20_NotReadyLimit = this.Reader.NameTable.Add("NotReadyLimit");
                    this.id24_TemperatureCorrectionType = this.Reader.NameTable.Add("TemperatureCorrectionType");
                    this.id44_ObjectID = this.Reader.NameTable.Add("ObjectID");
                    this.id3_ModuleType = this.Reader.NameTable.Add("ModuleType");
                    this.id39_StopTimeValue = this.Reader.NameTable.Add("StopTimeValue");
                    this.id23_NotReadyLimitValue = this.Reader.NameTable.Add("NotReadyLimitValue");
                    this.id16_ReadyWhenFrontDoorOpen = this.Reader.NameTable.Add("ReadyWhenFrontDoorOpen");
                    this.id21_ColumnCompNotReadyLimitType = this.Reader.NameTable.Add("ColumnCompNotReadyLimitType");
                    this.id34_PostTimeParams = this.Reader.NameTable.Add("PostTimeParams");
                }
            }
            
            /// <summary>
            /// Connects the reader and writer classes to the framework XmlSerializer. The base
            /// class calls CreateReader or CreateWriter on each operation and passes the result to
            /// Deserialize or Serialize, which is why those overrides can cast it safely to the
            /// concrete classes.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    // A new reader is created for each operation, so the id fields are filled per
                    // reader by InitIDs and are never shared between reads.
                    return new XmlSerializationReaderColumnCompClusterMethod();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterColumnCompClusterMethod();
                }
            }
            
            /// <summary>
            /// The serializer handed out by Create and by the contract. It supports only the
            /// ColumnCompClusterMethod root and delegates all work to Write24 and Read24.
            /// </summary>
            public sealed class ColumnCompClusterMethodSerializer : XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement calls MoveToContent first, so leading whitespace or comments do
                /// not matter; only the root element's name and namespace are checked, not its
                /// attributes or children.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("ColumnCompClusterMethod", "");
                }
                
                /// <summary>
                /// The writer always comes from CreateWriter in XmlSerializer1, so the cast to the
                /// concrete writer holds.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterColumnCompClusterMethod)(writer)).Write24_ColumnCompClusterMethod(objectToSerialize);
                }
                
                /// <summary>
                /// The reader likewise comes from CreateReader, and Read24 returns null when the
                /// input has no element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderColumnCompClusterMethod)(reader)).Read24_ColumnCompClusterMethod();
                }
            }
            
            /// <summary>
            /// Lets the framework look up prebuilt read methods, write methods and serializers by a
            /// type key, and answer which types are supported. Only ColumnCompClusterMethod is
            /// registered, and every table holds a single entry under the same key.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// The three tables start null and are built on first access by their properties.
                /// </summary>
                private global::System.Collections.Hashtable readMethods = null;
                
                private global::System.Collections.Hashtable writeMethods = null;
                
                private global::System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Each access returns a new reader, so callers never share one reader's state
                /// between reads.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderColumnCompClusterMethod();
                    }
                }
                
                /// <summary>
                /// Each access returns a new writer, for the same reason.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterColumnCompClusterMethod();
                    }
                }
                
                /// <summary>
                /// Maps the type key to the name of the public read method,
                /// Read24_ColumnCompClusterMethod, which the framework looks up by name; renaming
                /// that method requires changing this string too.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterMethod:::False:"] = "Read24_ColumnCompClusterMethod";
                            // The second null check keeps a table that another call may have
                            // published in the meantime. Either way the contents are identical, so
                            // whichever table wins is correct.
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Names Write24_ColumnCompClusterMethod, the public write method; it
                            // must stay in step with the method's actual name.
                            _tmp["Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterMethod:::False:"] = "Write24_ColumnCompClusterMethod";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same type key to one serializer instance that is built on first access
                /// and reused afterwards. Add is used here instead of the indexer, which is
                /// harmless because the temporary table starts empty.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp.Add("Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterMethod:::False:", new ColumnCompClusterMethodSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only the exact type qualifies; a class derived from ColumnCompClusterMethod gets
                /// false, matching the writer's exact-type check.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterMethod))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for the supported type and null for every other type,
                /// so callers must check for null before use.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.ColumnCompCluster.Serializer.ColumnCompClusterMethod))) {
                        return new ColumnCompClusterMethodSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
