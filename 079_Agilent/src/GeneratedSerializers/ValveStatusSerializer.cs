/*
 * Converts ValveStatus objects to and from XML through the XmlSerializer framework. Serializing
 * runs from the serializer's Serialize into Write14_ValveStatus, which writes the root element and
 * hands the object to Write13_ValveStatus. That method calls the nested-type writers and the
 * enum-to-text switches. Deserializing mirrors this: Deserialize calls Read14_ValveStatus, which
 * checks the root name and passes control to Read13_ValveStatus, the nested readers and the
 * text-to-enum switches. The reader matches names by reference against name-table atoms, and
 * InitIDs must store those atoms before any Read method runs. XmlSerializerContract maps the
 * ValveStatus type to these same reader, writer and serializer classes.
 */
namespace GeneratedSerializers {
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    ///Serializer implementation for use with custom .NET Framework runtime hosts.
    ///To use this class, update your application's setup project to include this class and then call the
    ///static Create method in the class constructor in the assembly that contains
    ///the types this serializer is used for.
    ///For example, to serialize an object of type Foo.Bar, call Create in a constructor
    ///in the same assembly that contains Foo.Bar and copy the resulting assembly
    ///to your application's setup project.
    ///</summary>
    public static class ValveStatusSerializer {
        
        /// <summary>
        ///Creates an instance of the serializer.
        ///</summary>
        public static XmlSerializer Create() {
            // Each call returns a new serializer object. Reading and writing go through the reader
            // and writer objects returned by the CreateReader and CreateWriter overrides of
            // XmlSerializer1.
            return new ValveStatusSerializer.Content.ValveStatusSerializer();
        }
        
        /// <summary>
        /// Because this container is private, its classes can only be named inside
        /// ValveStatusSerializer. Outside code reaches them only through the XmlSerializer that
        /// Create returns, or through the base types they derive from.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Write14_ValveStatus is the only public entry point. Each private WriteN method
            /// writes one complex type as an element. The enum helpers write nothing themselves;
            /// they return the text that the calling method places inside a child element.
            /// </summary>
            public class XmlSerializationWriterValveStatus : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Serialize calls this root entry. A null object still produces output: an empty
                /// ValveStatus element. Reading that element back gives a new ValveStatus with
                /// default values, not null, because Read13_ValveStatus returns a fresh object for
                /// any empty root element.
                /// </summary>
                public void Write14_ValveStatus(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("ValveStatus", "");
                        return;
                    }
                    this.TopLevelElement();
                    // needType is false, so Write13_ValveStatus requires the exact ValveStatus
                    // type. An instance of a derived class is rejected with an exception instead
                    // of being written with an xsi:type. isNullable is false as well, but the null
                    // case has already been handled above.
                    this.Write13_ValveStatus("ValveStatus", "", ((global::Agilent.LCDrivers.Valve.Serializer.ValveStatus)o), false, false);
                }
                
                /// <summary>
                /// Writes one ValveStatus element: a schemaVersion attribute, then the children in
                /// a fixed order. The reader accepts the children in any order, so this order
                /// matters only to other consumers of the text. isNullable decides whether a null
                /// object produces a nil-marked element or no output at all.
                /// </summary>
                private void Write13_ValveStatus(string n, string ns, global::Agilent.LCDrivers.Valve.Serializer.ValveStatus o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // When no xsi:type is requested, only the declared type itself is allowed.
                    // GetType is compared with ==, so a subclass instance throws here even though
                    // it could be assigned to the declared type.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveStatus))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Opens the element. Every attribute and child written below lands inside it
                    // until WriteEndElement(o) closes it at the end of the method.
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // schemaVersion is declared on the StatusBaseType base class, hence the cast.
                    // It is the only attribute written for ValveStatus. A null schemaVersion
                    // string leaves the attribute out.
                    this.WriteAttribute("schemaVersion", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)(o)).schemaVersion);
                    // The enum helper returns the member name as text. For example,
                    // DeviceReadyStates.eNotReady becomes
                    // <NotReadyState>eNotReady</NotReadyState>. A value with no named member
                    // throws inside the helper, before this child element is written.
                    this.WriteElementString("NotReadyState", "", this.Write3_DeviceReadyStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates)(o.NotReadyState))));
                    // Numbers go through XmlConvert, which formats independently of the thread
                    // culture, so a NotReadyType of 3 is always written as "3". The Raw variant
                    // skips escaping because this numeric text contains no markup characters.
                    this.WriteElementStringRaw("NotReadyType", "", System.Xml.XmlConvert.ToString(((int)(o.NotReadyType))));
                    // String properties use the escaping variant, so characters such as < and &
                    // are written as entities. A null string writes no element. When the XML is
                    // read back, the property then keeps the value the ValveStatus constructor
                    // gave it.
                    this.WriteElementString("NotReadyText", "", o.NotReadyText);
                    this.WriteElementString("ErrorState", "", this.Write4_DeviceErrorStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates)(o.ErrorState))));
                    this.WriteElementString("ErrorText", "", o.ErrorText);
                    this.WriteElementString("RunState", "", this.Write5_DeviceRunStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates)(o.RunState))));
                    this.WriteElementStringRaw("Runtime", "", System.Xml.XmlConvert.ToString(((double)(o.Runtime))));
                    this.WriteElementStringRaw("Posttime", "", System.Xml.XmlConvert.ToString(((double)(o.Posttime))));
                    this.WriteElementString("ConnectionState", "", this.Write6_DeviceConnectionStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates)(o.ConnectionState))));
                    this.WriteElementString("ConnectionStateText", "", o.ConnectionStateText);
                    this.WriteElementStringRaw("MethodRuntime", "", System.Xml.XmlConvert.ToString(((double)(o.MethodRuntime))));
                    this.WriteElementStringRaw("MethodPosttime", "", System.Xml.XmlConvert.ToString(((double)(o.MethodPosttime))));
                    this.WriteElementString("AcquisitionJobState", "", this.Write7_AcquisitionJobStateEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum)(o.AcquisitionJobState))));
                    // NotifyOnAccessRightsChanged is written as an integer like NotReadyType and
                    // read back with XmlConvert.ToInt32.
                    this.WriteElementStringRaw("NotifyOnAccessRightsChanged", "", System.Xml.XmlConvert.ToString(((int)(o.NotifyOnAccessRightsChanged))));
                    // EMFStatus becomes a nested element with its own two children. Because
                    // isNullable is false, a null EMFStatus writes nothing, and the reader then
                    // leaves the property at its default.
                    this.Write9_EMFStatusType("EMFStatus", "", o.EMFStatus, false, false);
                    this.WriteElementString("FirmwareVersion", "", o.FirmwareVersion);
                    // XmlConvert writes booleans as lowercase true or false. The reader's
                    // XmlConvert.ToBoolean also accepts 1 and 0 for the same values.
                    this.WriteElementStringRaw("ErrorMethodDefined", "", System.Xml.XmlConvert.ToString(((bool)(o.ErrorMethodDefined))));
                    this.WriteElementStringRaw("ErrorMethodSupported", "", System.Xml.XmlConvert.ToString(((bool)(o.ErrorMethodSupported))));
                    this.WriteElementStringRaw("Position", "", System.Xml.XmlConvert.ToString(((int)(o.Position))));
                    // The list is written as a run of sibling PositionDescription elements with no
                    // wrapping element. A null list writes nothing. The item count is taken once
                    // before the loop. Write11 receives isNullable false, so a null entry writes
                    // nothing, and a list of [A, null, B] reads back as [A, B].
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Valve.Serializer.StatusPositionDecriptionType> a15_PositionDescription = o.PositionDescription;
                    if ((a15_PositionDescription != null)) {
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.Valve.Serializer.StatusPositionDecriptionType> a15_PositionDescription_1 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.Valve.Serializer.StatusPositionDecriptionType>)(a15_PositionDescription));
                        int ca15_PositionDescription = a15_PositionDescription_1.Count;
                        for (int ia15_PositionDescription = 0; (ia15_PositionDescription < ca15_PositionDescription); ia15_PositionDescription = (ia15_PositionDescription + 1)) {
                            this.Write11_StatusPositionDecriptionType("PositionDescription", "", a15_PositionDescription_1[ia15_PositionDescription], false, false);
                        }
                    }
                    // TagInfo is written after all PositionDescription siblings. A null TagInfo
                    // writes no element.
                    this.Write12_LCValveTagInfoType("TagInfo", "", o.TagInfo, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the TagInfo child with five value elements. When needType is true it adds
                /// an xsi:type of LCValveTagInfoType. Write13 passes false, so only an exact
                /// LCValveTagInfoType instance is accepted and a subclass throws.
                /// </summary>
                private void Write12_LCValveTagInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("LCValveTagInfoType", "");
                    }
                    // Id and SerialNumber are omitted when null, like the other string properties.
                    // The three numeric children are always written, even when their value is
                    // zero.
                    this.WriteElementString("Id", "", o.Id);
                    this.WriteElementString("SerialNumber", "", o.SerialNumber);
                    this.WriteElementStringRaw("NumberOfPorts", "", System.Xml.XmlConvert.ToString(((int)(o.NumberOfPorts))));
                    this.WriteElementStringRaw("NumberOfPositions", "", System.Xml.XmlConvert.ToString(((int)(o.NumberOfPositions))));
                    // MaximumPressure uses the same XmlConvert double format as Runtime, for
                    // example 400 is written as "400".
                    this.WriteElementStringRaw("MaximumPressure", "", System.Xml.XmlConvert.ToString(((double)(o.MaximumPressure))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one PositionDescription entry with a single Name child.
                /// Write13_ValveStatus calls it once for each list item, with isNullable false, so
                /// a null item produces no element at all.
                /// </summary>
                private void Write11_StatusPositionDecriptionType(string n, string ns, global::Agilent.LCDrivers.Valve.Serializer.StatusPositionDecriptionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Valve.Serializer.StatusPositionDecriptionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("StatusPositionDecriptionType", "");
                    }
                    // A null Name still produces the enclosing PositionDescription element, now
                    // with no children. The reader turns that empty element back into an object
                    // whose Name is left at its default.
                    this.WriteElementString("Name", "", o.Name);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the EMFStatus child with an EMFState enum element and an
                /// EMFStateDescription text element. needType false limits it to the exact
                /// EMFStatusType class.
                /// </summary>
                private void Write9_EMFStatusType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("EMFStatusType", "");
                    }
                    // EMFState goes through Write8_EMFStateEnum. For example, EMFStateEnum.Warning
                    // is written as <EMFState>Warning</EMFState>.
                    this.WriteElementString("EMFState", "", this.Write8_EMFStateEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum)(o.EMFState))));
                    this.WriteElementString("EMFStateDescription", "", o.EMFStateDescription);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each of the three named EMFStateEnum members to its own name. Any other
                /// value, such as a cast integer or a combination of members, reaches the default
                /// branch and throws. The exception carries the number as invariant-culture text,
                /// so (EMFStateEnum)9 is reported as "9".
                /// </summary>
                private string Write8_EMFStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok:
                            s = "Ok";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning:
                            s = "Warning";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown:
                            s = "Unknown";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Uses the same pattern for Idle, Paused and Running. The returned text must stay
                /// identical to the strings matched in Read7_AcquisitionJobStateEnum, or written
                /// XML stops reading back.
                /// </summary>
                private string Write7_AcquisitionJobStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle:
                            s = "Idle";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused:
                            s = "Paused";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running:
                            s = "Running";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Connection states keep their e prefix in the XML, so eOnline is written
                /// literally as "eOnline". If a member name here changes without the matching case
                /// in Read6_DeviceConnectionStates, round trips break.
                /// </summary>
                private string Write6_DeviceConnectionStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown:
                            s = "eUnknown";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline:
                            s = "eOnline";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline:
                            s = "eOffline";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Covers the seven named run states. Each case is a distinct constant, so case
                /// order has no effect. A new DeviceRunStates member needs a case both here and in
                /// Read5_DeviceRunStates, or writing it throws.
                /// </summary>
                private string Write5_DeviceRunStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown:
                            s = "eUnknown";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby:
                            s = "eRStandby";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle:
                            s = "eRIdle";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun:
                            s = "eRPrerun";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting:
                            s = "eRInjecting";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun:
                            s = "eRRun";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun:
                            s = "eRPostrun";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps eUnknown, eError and eNoError to their names. Any other numeric value
                /// throws with that number as text.
                /// </summary>
                private string Write4_DeviceErrorStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown:
                            s = "eUnknown";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError:
                            s = "eError";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError:
                            s = "eNoError";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps eUnknown, eReady and eNotReady to their names. A new member needs matching
                /// cases here and in Read3_DeviceReadyStates.
                /// </summary>
                private string Write3_DeviceReadyStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown:
                            s = "eUnknown";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady:
                            s = "eReady";
                            break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady:
                            s = "eNotReady";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// The base class declares this method abstract. No callbacks are registered,
                /// because every type in this graph is written by a direct call from the methods
                /// above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Parses a ValveStatus element tree back into objects. Read14_ValveStatus is the only
            /// public entry point. Each private ReadN method consumes one complete element, start
            /// to end tag, and returns the built object or enum value.
            /// </summary>
            public class XmlSerializationReaderValveStatus : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each idN field holds the name-table atom for one element, attribute or type
                /// name. InitIDs sets them all, and the Read methods compare reader names against
                /// them with reference equality instead of string comparison.
                /// </summary>
                private string id14_MethodRuntime;
                
                private string id1_ValveStatus;
                
                private string id26_Id;
                
                private string id21_ErrorMethodSupported;
                
                private string id28_NumberOfPorts;
                
                private string id15_MethodPosttime;
                
                private string id16_AcquisitionJobState;
                
                private string id18_EMFStatus;
                
                private string id34_EMFState;
                
                private string id11_Posttime;
                
                private string id3_schemaVersion;
                
                private string id9_RunState;
                
                private string id12_ConnectionState;
                
                private string id24_TagInfo;
                
                private string id35_EMFStateDescription;
                
                private string id8_ErrorText;
                
                private string id30_MaximumPressure;
                
                private string id23_PositionDescription;
                
                private string id2_Item;
                
                private string id17_NotifyOnAccessRightsChanged;
                
                private string id6_NotReadyText;
                
                private string id10_Runtime;
                
                private string id29_NumberOfPositions;
                
                private string id27_SerialNumber;
                
                private string id4_NotReadyState;
                
                private string id19_FirmwareVersion;
                
                private string id32_Name;
                
                private string id5_NotReadyType;
                
                private string id25_LCValveTagInfoType;
                
                private string id20_ErrorMethodDefined;
                
                private string id22_Position;
                
                private string id33_EMFStatusType;
                
                private string id13_ConnectionStateText;
                
                private string id7_ErrorState;
                
                private string id31_StatusPositionDecriptionType;
                
                /// <summary>
                /// Deserialize calls this root entry. It returns null only when the first content
                /// node is not an element. A root element with an unexpected name or namespace
                /// throws instead.
                /// </summary>
                public object Read14_ValveStatus() {
                    object o = null;
                    // MoveToContent skips the XML declaration, whitespace, comments and processing
                    // instructions, so the root element is found even when other nodes come before
                    // it.
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // The comparison is by reference. The reader returns names from the same
                        // name table that InitIDs filled, so an equal name is the same string
                        // object. A root named differently, or in another namespace, throws
                        // instead of being skipped.
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_ValveStatus) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            o = this.Read13_ValveStatus(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // When the content is not an element, for example at the end of an empty
                        // input, the node goes to UnknownNode and the method returns null.
                        this.UnknownNode(null, ":ValveStatus");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds a ValveStatus from the current element. The attribute schemaVersion is
                /// taken first, then the child elements in any order. Repeated PositionDescription
                /// elements fill the list. Every other child is accepted once.
                /// </summary>
                private global::Agilent.LCDrivers.Valve.Serializer.ValveStatus Read13_ValveStatus(bool isNullable, bool checkType) {
                    // Read14 passes checkType true, so any xsi:type attribute on the root is
                    // fetched here and checked below.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    // Read14 passes isNullable false, so xsi:nil is never consulted and a
                    // nil-marked root still produces an object.
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id2_Item) || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Valve.Serializer.ValveStatus o;
                    o = new global::Agilent.LCDrivers.Valve.Serializer.ValveStatus();
                    // The list is created before reading so that PositionDescription elements can
                    // be appended. As a result, the returned object never has a null list, even
                    // when the XML holds no entries.
                    if ((o.PositionDescription == null)) {
                        o.PositionDescription = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Valve.Serializer.StatusPositionDecriptionType>();
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Valve.Serializer.StatusPositionDecriptionType> a_23 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.Valve.Serializer.StatusPositionDecriptionType>)(o.PositionDescription));
                    // Holds one flag per member slot. Index 0 is the schemaVersion attribute;
                    // indexes 1 through 21 follow the child branches below in order. Once a flag
                    // is set, a repeated element falls through to UnknownNode, so the first
                    // occurrence wins.
                    bool[] paramsRead = new bool[22];
                    // Walks every attribute of the root. schemaVersion is stored once, namespace
                    // declarations are passed over, and any other attribute goes to UnknownNode,
                    // which raises the serializer's unknown-node events and otherwise ignores it.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)(o)).schemaVersion = this.Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)), ":schemaVersion");
                        }
                    }
                    // MoveToElement brings the reader back from the last attribute to the element,
                    // so that IsEmptyElement and ReadStartElement below see the element itself.
                    this.Reader.MoveToElement();
                    // A self-closing root such as <ValveStatus schemaVersion="2"/> ends here. Skip
                    // moves past it, and the object keeps its defaults for every child plus an
                    // empty PositionDescription list.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // The iteration counter and the reader count taken here feed CheckReaderCount
                    // at the bottom of the loop. That check guards against a loop in which the
                    // reader stops advancing.
                    int whileIterations16 = 0;
                    int readerCount16 = this.ReaderCount;
                    // The loop ends at the closing tag of ValveStatus, or at None when the input
                    // runs out.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each branch reads the element text and converts it. For example,
                            // <NotReadyState>eNotReady</NotReadyState> sets NotReadyState to
                            // eNotReady. Text that matches no member name, including a different
                            // letter case, throws from Read3_DeviceReadyStates.
                            if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id4_NotReadyState) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.NotReadyState = this.Read3_DeviceReadyStates(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id5_NotReadyType) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // XmlConvert.ToInt32 throws on text that is not an integer or
                                // falls outside the Int32 range. For example, "2147483648"
                                // overflows and aborts the whole read.
                                o.NotReadyType = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id6_NotReadyText) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.NotReadyText = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if ((!paramsRead[4] && ((object)(this.Reader.LocalName) == (object)(this.id7_ErrorState) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ErrorState = this.Read4_DeviceErrorStates(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if ((!paramsRead[5] && ((object)(this.Reader.LocalName) == (object)(this.id8_ErrorText) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ErrorText = this.Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if ((!paramsRead[6] && ((object)(this.Reader.LocalName) == (object)(this.id9_RunState) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.RunState = this.Read5_DeviceRunStates(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if ((!paramsRead[7] && ((object)(this.Reader.LocalName) == (object)(this.id10_Runtime) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Runtime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if ((!paramsRead[8] && ((object)(this.Reader.LocalName) == (object)(this.id11_Posttime) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Posttime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if ((!paramsRead[9] && ((object)(this.Reader.LocalName) == (object)(this.id12_ConnectionState) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ConnectionState = this.Read6_DeviceConnectionStates(this.Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if ((!paramsRead[10] && ((object)(this.Reader.LocalName) == (object)(this.id13_ConnectionStateText) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ConnectionStateText = this.Reader.ReadElementString();
                                paramsRead[10] = true;
                            }
                            else if ((!paramsRead[11] && ((object)(this.Reader.LocalName) == (object)(this.id14_MethodRuntime) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MethodRuntime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if ((!paramsRead[12] && ((object)(this.Reader.LocalName) == (object)(this.id15_MethodPosttime) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MethodPosttime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if ((!paramsRead[13] && ((object)(this.Reader.LocalName) == (object)(this.id16_AcquisitionJobState) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.AcquisitionJobState = this.Read7_AcquisitionJobStateEnum(this.Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if ((!paramsRead[14] && ((object)(this.Reader.LocalName) == (object)(this.id17_NotifyOnAccessRightsChanged) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.NotifyOnAccessRightsChanged = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if ((!paramsRead[15] && ((object)(this.Reader.LocalName) == (object)(this.id18_EMFStatus) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Nested types are read by their own methods. Each one consumes
                                // the whole child element including its end tag, and checkType
                                // true lets it validate an xsi:type on that element.
                                o.EMFStatus = this.Read9_EMFStatusType(false, true);
                                paramsRead[15] = true;
                            }
                            else if ((!paramsRead[16] && ((object)(this.Reader.LocalName) == (object)(this.id19_FirmwareVersion) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.FirmwareVersion = this.Reader.ReadElementString();
                                paramsRead[16] = true;
                            }
                            else if ((!paramsRead[17] && ((object)(this.Reader.LocalName) == (object)(this.id20_ErrorMethodDefined) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0. Text such as
                                // "True" or "yes" throws.
                                o.ErrorMethodDefined = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if ((!paramsRead[18] && ((object)(this.Reader.LocalName) == (object)(this.id21_ErrorMethodSupported) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ErrorMethodSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if ((!paramsRead[19] && ((object)(this.Reader.LocalName) == (object)(this.id22_Position) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Position = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[19] = true;
                            }
                            else if (((object)(this.Reader.LocalName) == (object)(this.id23_PositionDescription) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((a_23 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_23.Add(this.Read11_StatusPositionDecriptionType(false, true));
                                }
                            }
                            else if ((!paramsRead[21] && ((object)(this.Reader.LocalName) == (object)(this.id24_TagInfo) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // TagInfo may appear anywhere among the children. A second TagInfo
                                // element goes to UnknownNode and does not replace the first.
                                o.TagInfo = this.Read12_LCValveTagInfoType(false, true);
                                paramsRead[21] = true;
                            }
                            else {
                                // An element the class does not know, or an accepted element seen
                                // a second time, goes to UnknownNode. The listed names only
                                // describe the expected elements for the unknown-node report.
                                this.UnknownNode(((object)(o)), ":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :Position, :PositionDescription, :TagInfo");
                            }
                        }
                        else {
                            // Non-element content between children, such as stray text, is handed
                            // to UnknownNode in the same way.
                            this.UnknownNode(((object)(o)), ":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :Position, :PositionDescription, :TagInfo");
                        }
                        // After each handled node the reader is moved past whitespace and
                        // comments, so the loop condition sees the next element or the closing
                        // tag.
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations16, ref readerCount16);
                    }
                    // Consumes the closing ValveStatus tag, leaving the reader after the root.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the TagInfo child in the same way as Read13, with five once-only value
                /// elements. Missing elements keep their constructor defaults.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType Read12_LCValveTagInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        // A TagInfo element carrying an xsi:type other than LCValveTagInfoType in
                        // the expected namespace throws here. This happens before any object is
                        // created.
                        if (((object)(xsiType.Name) != (object)(this.id25_LCValveTagInfoType) || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCValveTagInfoType();
                    bool[] paramsRead = new bool[5];
                    while (this.Reader.MoveToNextAttribute()) {
                        // This element defines no attributes. Every attribute except namespace
                        // declarations goes to UnknownNode.
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty <TagInfo/> yields an object with all five members at their defaults
                    // instead of null.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations17 = 0;
                    int readerCount17 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id26_Id) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Id = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id27_SerialNumber) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.SerialNumber = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if ((!paramsRead[2] && ((object)(this.Reader.LocalName) == (object)(this.id28_NumberOfPorts) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Port and position counts are parsed with XmlConvert.ToInt32. No
                                // range check is made, so negative or zero values are stored as
                                // given.
                                o.NumberOfPorts = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if ((!paramsRead[3] && ((object)(this.Reader.LocalName) == (object)(this.id29_NumberOfPositions) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.NumberOfPositions = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if ((!paramsRead[4] && ((object)(this.Reader.LocalName) == (object)(this.id30_MaximumPressure) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MaximumPressure = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                // An unknown child, or a second Id or other repeated member, is
                                // reported here and skipped. The first value read is kept.
                                this.UnknownNode(((object)(o)), ":Id, :SerialNumber, :NumberOfPorts, :NumberOfPositions, :MaximumPressure");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Id, :SerialNumber, :NumberOfPorts, :NumberOfPositions, :MaximumPressure");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one PositionDescription entry. Its only member is Name, and Read13 appends
                /// the returned object to the list.
                /// </summary>
                private global::Agilent.LCDrivers.Valve.Serializer.StatusPositionDecriptionType Read11_StatusPositionDecriptionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id31_StatusPositionDecriptionType) || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Valve.Serializer.StatusPositionDecriptionType o;
                    o = new global::Agilent.LCDrivers.Valve.Serializer.StatusPositionDecriptionType();
                    // The single flag means a second Name element inside the same entry is
                    // reported as unknown, and the first Name is kept.
                    bool[] paramsRead = new bool[1];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty <PositionDescription/> still adds an item to the list, with Name at
                    // its default.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations18 = 0;
                    int readerCount18 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id32_Name) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Name = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Name");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Name");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations18, ref readerCount18);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the EMFStatus child: the EMFState enum text and the free-text
                /// EMFStateDescription, each accepted once.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id33_EMFStatusType) || (object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType();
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
                    int whileIterations19 = 0;
                    int readerCount19 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] && ((object)(this.Reader.LocalName) == (object)(this.id34_EMFState) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // For example, <EMFState>Ok</EMFState> gives EMFStateEnum.Ok.
                                // Empty text or any other spelling throws from Read8_EMFStateEnum.
                                o.EMFState = this.Read8_EMFStateEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if ((!paramsRead[1] && ((object)(this.Reader.LocalName) == (object)(this.id35_EMFStateDescription) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.EMFStateDescription = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":EMFState, :EMFStateDescription");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":EMFState, :EMFStateDescription");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations19, ref readerCount19);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Matches the exact, case-sensitive names produced by Write8_EMFStateEnum. Any
                /// other text throws an exception that names the string and the enum type.
                /// Surrounding whitespace is not trimmed, so " Ok" fails.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum Read8_EMFStateEnum(string s) {
                    switch (s) {
                        case "Ok":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok;
                        case "Warning":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning;
                        case "Unknown":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write7_AcquisitionJobStateEnum. For example, "Paused" maps to Paused,
                /// while "paused" throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum Read7_AcquisitionJobStateEnum(string s) {
                    switch (s) {
                        case "Idle":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle;
                        case "Paused":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused;
                        case "Running":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write6_DeviceConnectionStates. The e prefix is required, so "Online"
                /// throws while "eOnline" is accepted.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates Read6_DeviceConnectionStates(string s) {
                    switch (s) {
                        case "eUnknown":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown;
                        case "eOnline":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline;
                        case "eOffline":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates));
                    }
                }
                
                /// <summary>
                /// Inverse of Write5_DeviceRunStates, covering all seven names. A value written by
                /// a newer writer with an extra member would throw here.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates Read5_DeviceRunStates(string s) {
                    switch (s) {
                        case "eUnknown":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown;
                        case "eRStandby":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby;
                        case "eRIdle":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle;
                        case "eRPrerun":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun;
                        case "eRInjecting":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting;
                        case "eRRun":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun;
                        case "eRPostrun":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates));
                    }
                }
                
                /// <summary>
                /// Inverse of Write4_DeviceErrorStates. Only the three prefixed names are accepted.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates Read4_DeviceErrorStates(string s) {
                    switch (s) {
                        case "eUnknown":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown;
                        case "eError":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError;
                        case "eNoError":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates));
                    }
                }
                
                /// <summary>
                /// Inverse of Write3_DeviceReadyStates. The same eUnknown text maps to a different
                /// enum type here than in the other run, error and connection readers.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates Read3_DeviceReadyStates(string s) {
                    switch (s) {
                        case "eUnknown":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown;
                        case "eReady":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady;
                        case "eNotReady":
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates));
                    }
                }
                
                /// <summary>
                /// The base reader declares this method abstract. No callbacks are registered,
                /// because every type is read by a direct call.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// The base class calls this when the reader is initialized, before
                /// Read14_ValveStatus runs. Adding each name to the reader's own name table returns
                /// the atom that the reference comparisons rely on. If a name were left out, its
                /// field would stay null and its element would never match.
                /// </summary>
                protected override void InitIDs() {
                    this.id14_MethodRuntime = this.Reader.NameTable.Add(@"MethodRuntime");
                    this.id1_ValveStatus = this.Reader.NameTable.Add(@"ValveStatus");
                    this.id26_Id = this.Reader.NameTable.Add(@"Id");
                    this.id21_ErrorMethodSupported = this.Reader.NameTable.Add(@"ErrorMethodSupported");
                    this.id28_NumberOfPorts = this.Reader.NameTable.Add(@"NumberOfPorts");
                    this.id15_MethodPosttime = this.Reader.NameTable.Add(@"MethodPosttime");
                    this.id16_AcquisitionJobState = this.Reader.NameTable.Add(@"AcquisitionJobState");
                    this.id18_EMFStatus = this.Reader.NameTable.Add(@"EMFStatus");
                    this.id34_EMFState = this.Reader.NameTable.Add(@"EMFState");
                    this.id11_Posttime = this.Reader.NameTable.Add(@"Posttime");
                    this.id3_schemaVersion = this.Reader.NameTable.Add(@"schemaVersion");
                    this.id9_RunState = this.Reader.NameTable.Add(@"RunState");
                    this.id12_ConnectionState = this.Reader.NameTable.Add(@"ConnectionState");
                    this.id24_TagInfo = this.Reader.NameTable.Add(@"TagInfo");
                    this.id35_EMFStateDescription = this.Reader.NameTable.Add(@"EMFStateDescription");
                    this.id8_ErrorText = this.Reader.NameTable.Add(@"ErrorText");
                    this.id30_MaximumPressure = this.Reader.NameTable.Add(@"MaximumPressure");
                    this.id23_PositionDescription = this.Reader.NameTable.Add(@"PositionDescription");
                    // id2_Item serves as the namespace atom in every element and attribute
                    // comparison above. Read13 also compares it with the xsi:type name.
                    this.id2_Item = this.Reader.NameTable.Add(@"");
                    this.id17_NotifyOnAccessRightsChanged = this.Reader.NameTable.Add(@"NotifyOnAccessRightsChanged");
                    this.id6_NotReadyText = this.Reader.NameTable.Add(@"NotReadyText");
                    this.id10_Runtime = this.Reader.NameTable.Add(@"Runtime");
                    this.id29_NumberOfPositions = this.Reader.NameTable.Add(@"NumberOfPositions");
                    this.id27_SerialNumber = this.Reader.NameTable.Add(@"SerialNumber");
                    this.id4_NotReadyState = this.Reader.NameTable.Add(@"NotReadyState");
                    this.id19_FirmwareVersion = this.Reader.NameTable.Add(@"FirmwareVersion");
                    this.id32_Name = this.Reader.NameTable.Add(@"Name");
                    this.id5_NotReadyType = this.Reader.NameTable.Add(@"NotReadyType");
                    this.id25_LCValveTagInfoType = this.Reader.NameTable.Add(@"LCValveTagInfoType");
                    this.id20_ErrorMethodDefined = this.Reader.NameTable.Add(@"ErrorMethodDefined");
                    this.id22_Position = this.Reader.NameTable.Add(@"Position");
                    this.id33_EMFStatusType = this.Reader.NameTable.Add(@"EMFStatusType");
                    this.id13_ConnectionStateText = this.Reader.NameTable.Add(@"ConnectionStateText");
                    this.id7_ErrorState = this.Reader.NameTable.Add(@"ErrorState");
                    this.id31_StatusPositionDecriptionType = this.Reader.NameTable.Add(@"StatusPositionDecriptionType");
                }
            }
            
            /// <summary>
            /// Gives ValveStatusSerializer the factories for its reader and writer. XmlSerializer
            /// calls CreateReader or CreateWriter and then hands the result to Deserialize or
            /// Serialize.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.ValveStatusSerializer.Content.XmlSerializationReaderValveStatus();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.ValveStatusSerializer.Content.XmlSerializationWriterValveStatus();
                }
            }
            
            /// <summary>
            /// Joins the factories above to the root entry points. CanDeserialize tests the root,
            /// Serialize forwards to Write14_ValveStatus, and Deserialize forwards to
            /// Read14_ValveStatus.
            /// </summary>
            public sealed class ValveStatusSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Checks for a ValveStatus start element in the same namespace that
                /// Read14_ValveStatus expects. IsStartElement first moves to content, so the reader
                /// may advance past whitespace or a declaration during this check.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"ValveStatus", @"");
                }
                
                /// <summary>
                /// The writer is cast to the concrete type, so only a writer from CreateWriter
                /// above works here. Any other XmlSerializationWriter throws InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterValveStatus)(writer)).Write14_ValveStatus(objectToSerialize);
                }
                
                /// <summary>
                /// Returns whatever Read14_ValveStatus produces, which is a ValveStatus or null.
                /// The caller casts the result.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderValveStatus)(reader)).Read14_ValveStatus();
                }
            }
            
            /// <summary>
            /// Describes this serializer set to the framework. For the ValveStatus type it lists
            /// the read and write method names and a ready serializer, and it creates reader and
            /// writer objects on demand.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// These three tables start as null and are filled on first access by the matching
                /// properties below.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                private System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Each access creates a new reader, so no parse state is shared between uses of
                /// this property.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new GeneratedSerializers.ValveStatusSerializer.Content.XmlSerializationReaderValveStatus();
                    }
                }
                
                /// <summary>
                /// Each access creates a new writer, in the same way as Reader.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new GeneratedSerializers.ValveStatusSerializer.Content.XmlSerializationWriterValveStatus();
                    }
                }
                
                /// <summary>
                /// Built on first access and cached afterwards. The key string is identical in all
                /// three tables and must stay so. The second null check keeps a table that was
                /// stored between the first check and the assignment.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Valve.Serializer.ValveStatus:::False:"] = @"Read14_ValveStatus";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Same pattern as ReadMethods, mapping the same key to the root write method
                /// Write14_ValveStatus.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Valve.Serializer.ValveStatus:::False:"] = @"Write14_ValveStatus";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Same lazy pattern as the other tables. Add would throw on a duplicate key, but
                /// only one entry is added.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.Valve.Serializer.ValveStatus:::False:", new GeneratedSerializers.ValveStatusSerializer.Content.ValveStatusSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Uses exact type equality, so a class derived from ValveStatus returns false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveStatus))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new ValveStatusSerializer for the exact ValveStatus type and null for
                /// every other type, including subclasses.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Valve.Serializer.ValveStatus))) {
                        return new GeneratedSerializers.ValveStatusSerializer.Content.ValveStatusSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
