/*
 * Converts RidStatus objects to and from XML through the standard XmlSerializer framework, with
 * explicit code for every field instead of reflection. Create hands out a RidStatusSerializer,
 * whose base class XmlSerializer1 supplies a new writer and reader; Serialize and Deserialize then
 * call Write13_RidStatus and Read13_RidStatus. The writer emits one RidStatus element with a
 * schemaVersion attribute and 29 child elements in a fixed order, passing nested valve and EMF
 * status objects and every enum to helper methods. The reader accepts those children in any order,
 * each at most once, and turns enum text back into values, throwing on names it does not know.
 * XmlSerializerContract exposes the same reader, writer and serializer through lookup tables keyed
 * by the RidStatus type.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Collections;
using Agilent.LCDrivers.Rid.Serializer;
using Agilent.LCDrivers.LCBaseBO.Serializer;
using Agilent.DriverBase.DriverBaseBO.Serializer;
using Agilent.DriverBase.DriverLibrary;

namespace GeneratedSerializers {
    
    
    /// <summary>
    /// Serializer that is able to (de-)serialize class 'Agilent.LCDrivers.Rid.Serializer.RidStatus'.
    /// </summary>
    public static class RidStatusSerializer
    {
        
        /// <summary>
        /// Create a generated(!) XMLSerializer that is able to (de-)serialize type 'Agilent.LCDrivers.Rid.Serializer.RidStatus'.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() 
        {
            
            System.Xml.Serialization.XmlSerializer serializer;
            // Each call builds a new instance and nothing is cached. The result is typed as the
            // base XmlSerializer, so callers use its ordinary Serialize and Deserialize overloads,
            // which route into the nested writer and reader below.
            serializer = new Content.RidStatusSerializer();
            return serializer;
        }
        
        /// <summary>
        /// Holds every class that does the actual work. Because it is private, code outside this
        /// file reaches it only through Create, which returns the serializer typed as the base
        /// XmlSerializer.
        /// </summary>
        private static class Content 
        {
            
            /// <summary>
            /// Writes a RidStatus graph. Write13_RidStatus is the only public entry point; the
            /// other methods are private, each nested element type has its own method, and each
            /// enum is turned into text by a matching switch.
            /// </summary>
            public class XmlSerializationWriterRidStatus : System.Xml.Serialization.XmlSerializationWriter 
            {
                
                /// <summary>
                /// Entry point used by Serialize. A null object still yields a document holding an
                /// empty RidStatus tag; reading that back goes through the empty-element path in
                /// Read12_RidStatus and returns a new RidStatus with constructor values, not null.
                /// </summary>
                public void Write13_RidStatus(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("RidStatus", "");
                        return;
                    }
                    this.TopLevelElement();
                    // isNullable and needType are both false: the root is never written as
                    // xsi:nil, and its runtime type must be exactly RidStatus, as checked in
                    // Write12_RidStatus. The cast throws InvalidCastException when o is some other
                    // type.
                    this.Write12_RidStatus("RidStatus", "", ((Agilent.LCDrivers.Rid.Serializer.RidStatus)o), false, false);
                }
                
                /// <summary>
                /// Writes one RidStatus as element n in namespace ns. The order of the calls in
                /// this method fixes the order of the children in the output, while the reader
                /// accepts them in any order.
                /// </summary>
                private void Write12_RidStatus(string n, string ns, Agilent.LCDrivers.Rid.Serializer.RidStatus o, bool isNullable, bool needType) {
                    // A null object produces xsi:nil only when the caller allows it; otherwise
                    // nothing is written for it and the element is simply absent from the output.
                    if (((object)(o) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // With needType false no xsi:type is written, so the reader could only build a
                    // plain RidStatus; any subclass instance is therefore refused here with an
                    // exception rather than written as if it were the base type.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        // Comparing Type objects by reference is an exact-type test: an instance
                        // of a class derived from RidStatus fails it even though it is a
                        // RidStatus.
                        if ((System.Object.ReferenceEquals(t, typeof(Agilent.LCDrivers.Rid.Serializer.RidStatus)) == false)) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Opens the element without a prefix and without extra namespace declarations,
                    // since writePrefixed is false and no namespace list is passed.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
					// schemaVersion is declared on the base type StatusBaseType, hence the cast.
					// It is the only value written as an attribute, and it has to be written right
					// after the start tag because attributes cannot follow child content.
					this.WriteAttribute("schemaVersion", "", ((StatusBaseType)(o)).schemaVersion); 
					// Enum properties go through the Write*_ helpers, which return the member name
					// as text, e.g. DeviceReadyStates.eReady becomes
					// <NotReadyState>eReady</NotReadyState>. A value that is not a named member
					// throws instead of being written as a number.
					this.WriteElementString("NotReadyState", "", this.Write3_DeviceReadyStates(((DeviceReadyStates)(o.NotReadyState))));
					// Numbers and booleans are formatted by XmlConvert, which does not depend on
					// the current culture, e.g. the integer 3 becomes "3" and true becomes "true".
					// The Raw variant writes that text without escaping, which such strings do not
					// need.
					this.WriteElementStringRaw("NotReadyType", "", System.Xml.XmlConvert.ToString(((System.Int32)(o.NotReadyType))));
					// Free-text properties go through WriteElementString, which escapes characters
					// such as < and & so the text survives the round trip.
					this.WriteElementString("NotReadyText", "", ((System.String)(o.NotReadyText)));
					this.WriteElementString("ErrorState", "", this.Write4_DeviceErrorStates(((DeviceErrorStates)(o.ErrorState))));
					this.WriteElementString("ErrorText", "", ((System.String)(o.ErrorText)));
					this.WriteElementString("RunState", "", this.Write5_DeviceRunStates(((DeviceRunStates)(o.RunState))));
					this.WriteElementStringRaw("Runtime", "", System.Xml.XmlConvert.ToString(((System.Double)(o.Runtime))));
					this.WriteElementStringRaw("Posttime", "", System.Xml.XmlConvert.ToString(((System.Double)(o.Posttime))));
					this.WriteElementString("ConnectionState", "", this.Write6_DeviceConnectionStates(((DeviceConnectionStates)(o.ConnectionState))));
					this.WriteElementString("ConnectionStateText", "", ((System.String)(o.ConnectionStateText)));
					this.WriteElementStringRaw("MethodRuntime", "", System.Xml.XmlConvert.ToString(((System.Double)(o.MethodRuntime))));
					this.WriteElementStringRaw("MethodPosttime", "", System.Xml.XmlConvert.ToString(((System.Double)(o.MethodPosttime))));
					this.WriteElementString("AcquisitionJobState", "", this.Write7_AcquisitionJobStateEnum(((AcquisitionJobStateEnum)(o.AcquisitionJobState))));
					this.WriteElementStringRaw("NotifyOnAccessRightsChanged", "", System.Xml.XmlConvert.ToString(((System.Int32)(o.NotifyOnAccessRightsChanged))));
					// EMFStatus is a nested object with its own element. isNullable is false, so a
					// null EMFStatus writes no element at all, and after reading, the property
					// keeps whatever value a new RidStatus gives it.
					this.Write9_EMFStatusType("EMFStatus", "", ((Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)(o.EMFStatus)), false, false);
					this.WriteElementString("FirmwareVersion", "", ((System.String)(o.FirmwareVersion)));
					this.WriteElementStringRaw("ErrorMethodDefined", "", System.Xml.XmlConvert.ToString(((System.Boolean)(o.ErrorMethodDefined))));
					this.WriteElementStringRaw("ErrorMethodSupported", "", System.Xml.XmlConvert.ToString(((System.Boolean)(o.ErrorMethodSupported))));
					this.WriteElementStringRaw("RISignal", "", System.Xml.XmlConvert.ToString(((System.Double)(o.RISignal))));
					this.WriteElementStringRaw("OpticalUnitTemperature", "", System.Xml.XmlConvert.ToString(((System.Double)(o.OpticalUnitTemperature))));
					this.WriteElementStringRaw("InletCapillaryTemperature", "", System.Xml.XmlConvert.ToString(((System.Double)(o.InletCapillaryTemperature))));
					this.WriteElementStringRaw("DiodeBalanceRatio", "", System.Xml.XmlConvert.ToString(((System.Double)(o.DiodeBalanceRatio))));
					this.WriteElementStringRaw("ADCCountsDiode1", "", System.Xml.XmlConvert.ToString(((System.Int32)(o.ADCCountsDiode1))));
					this.WriteElementStringRaw("ADCCountsDiode2", "", System.Xml.XmlConvert.ToString(((System.Int32)(o.ADCCountsDiode2))));
					this.WriteElementStringRaw("HeaterOn", "", System.Xml.XmlConvert.ToString(((System.Boolean)(o.HeaterOn))));
					this.WriteElementStringRaw("Polarity", "", System.Xml.XmlConvert.ToString(((System.Int32)(o.Polarity))));
					// Both valves share one element type; only the element name passed in,
					// PurgeValveState or RecycleValveState, tells them apart, both in the output
					// and in the reader's name checks.
					this.Write11_ValveActualType("PurgeValveState", "", ((Agilent.LCDrivers.Rid.Serializer.ValveActualType)(o.PurgeValveState)), false, false);
					this.Write11_ValveActualType("RecycleValveState", "", ((Agilent.LCDrivers.Rid.Serializer.ValveActualType)(o.RecycleValveState)), false, false);
					this.WriteElementStringRaw("WaitTimeAfterAutomaticPurge", "", System.Xml.XmlConvert.ToString(((System.Double)(o.WaitTimeAfterAutomaticPurge))));
                    // Closes the RidStatus element. Every nested writer above closes its own
                    // element before returning, so the tags nest correctly at this point.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes IsValveOpen and ValveOpenTime as children of the element named n.
                /// Write12_RidStatus calls it twice per RidStatus, each time with isNullable and
                /// needType false.
                /// </summary>
                private void Write11_ValveActualType(string n, string ns, Agilent.LCDrivers.Rid.Serializer.ValveActualType o, bool isNullable, bool needType) {
                    // Both calls pass isNullable false, so a null valve writes nothing and its
                    // element is missing from the output.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // Same exact-type rule as for RidStatus: an object of a class derived from
                    // ValveActualType throws here unless needType is true.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((System.Object.ReferenceEquals(t, typeof(Agilent.LCDrivers.Rid.Serializer.ValveActualType)) == false)) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        // Reached only when needType is true, which the calls in this class never
                        // request; the element would then carry xsi:type ValveActualType.
                        this.WriteXsiType("ValveActualType", "");
                    }
					this.WriteElementStringRaw("IsValveOpen", "", System.Xml.XmlConvert.ToString(((System.Boolean)(o.IsValveOpen))));
					// The open time is a double and follows the same culture-independent
					// formatting as the RidStatus timing values.
					this.WriteElementStringRaw("ValveOpenTime", "", System.Xml.XmlConvert.ToString(((System.Double)(o.ValveOpenTime))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the EMF status element with two children: the state as enum text and its
                /// free-text description. Null handling and the exact-type check follow the same
                /// rules as Write11_ValveActualType.
                /// </summary>
                private void Write9_EMFStatusType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o, bool isNullable, bool needType) {
                    if (((object)(o) == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((System.Object.ReferenceEquals(t, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)) == false)) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("EMFStatusType", "");
                    }
					// A state outside Ok, Warning and Unknown makes Write8_EMFStateEnum throw,
					// which aborts the whole document; XmlSerializer.Serialize reports such
					// failures wrapped in an InvalidOperationException.
					this.WriteElementString("EMFState", "", this.Write8_EMFStateEnum(((EMFStateEnum)(o.EMFState))));
					this.WriteElementString("EMFStateDescription", "", ((System.String)(o.EMFStateDescription)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps an EMFStateEnum to its member name. The text comes from an explicit switch,
                /// so a value such as (EMFStateEnum)42 never reaches the output: the default case
                /// throws, with the number formatted in the invariant culture, here "42".
                /// </summary>
                private string Write8_EMFStateEnum(Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok:
                            s = "Ok";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning:
                            s = "Warning";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown:
                            s = "Unknown";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((System.Int32)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Same pattern for the acquisition job state: Idle, Paused and Running are the
                /// only values accepted. Read7_AcquisitionJobStateEnum holds the same three
                /// strings, so a name added to one switch must be added to the other or round trips
                /// will fail.
                /// </summary>
                private string Write7_AcquisitionJobStateEnum(Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle:
                            s = "Idle";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused:
                            s = "Paused";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running:
                            s = "Running";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((System.Int32)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Connection state names keep their e prefix in the XML, e.g. eOnline;
                /// Read6_DeviceConnectionStates matches exactly that case-sensitive spelling.
                /// </summary>
                private string Write6_DeviceConnectionStates(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown:
                            s = "eUnknown";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline:
                            s = "eOnline";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline:
                            s = "eOffline";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((System.Int32)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Seven run states are mapped; the order of the cases has no effect because every
                /// value matches at most one case, and anything outside the seven throws.
                /// </summary>
                private string Write5_DeviceRunStates(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown:
                            s = "eUnknown";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby:
                            s = "eRStandby";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle:
                            s = "eRIdle";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun:
                            s = "eRPrerun";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting:
                            s = "eRInjecting";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun:
                            s = "eRRun";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun:
                            s = "eRPostrun";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((System.Int32)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// The text eUnknown is produced by four different enum helpers; each helper knows
                /// only its own enum type, so the same string maps back correctly on reading only
                /// because the reader picks the helper by element name.
                /// </summary>
                private string Write4_DeviceErrorStates(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown:
                            s = "eUnknown";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError:
                            s = "eError";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError:
                            s = "eNoError";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((System.Int32)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Used for NotReadyState. The three names here must match Read3_DeviceReadyStates
                /// exactly for NotReadyState to survive a round trip.
                /// </summary>
                private string Write3_DeviceReadyStates(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown:
                            s = "eUnknown";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady:
                            s = "eReady";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady:
                            s = "eNotReady";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((System.Int32)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// No callbacks are registered: RidStatus and its nested types are written directly
                /// by the methods above, so the base writer has nothing to dispatch to.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads a RidStatus from XML. Names are compared against strings stored in the
            /// reader's NameTable by InitIDs, so those fields must be filled before any Read method
            /// runs.
            /// </summary>
            public class XmlSerializationReaderRidStatus : System.Xml.Serialization.XmlSerializationReader 
            {
                
                /// <summary>
                /// Each of these fields holds one name as stored in the reader's NameTable, set
                /// once in InitIDs. Because the table returns one shared instance per distinct
                /// string, a name read from the XML can be matched by reference instead of
                /// character by character.
                /// </summary>
                private string id38_EMFStateDescription;
                
                private string id15_MethodPosttime;
                
                private string id26_ADCCountsDiode1;
                
                private string id12_ConnectionState;
                
                private string id30_PurgeValveState;
                
                private string id16_AcquisitionJobState;
                
                private string id37_EMFState;
                
                private string id36_EMFStatusType;
                
                private string id22_RISignal;
                
                private string id31_RecycleValveState;
                
                private string id29_Polarity;
                
                private string id9_RunState;
                
                /// <summary>
                /// Compared against the namespace of every element and attribute; it holds the same
                /// namespace the writer gives every element, so names in any other namespace do not
                /// match.
                /// </summary>
                private string id2_Item;
                
                private string id28_HeaterOn;
                
                private string id33_ValveActualType;
                
                private string id7_ErrorState;
                
                private string id34_IsValveOpen;
                
                private string id27_ADCCountsDiode2;
                
                private string id23_OpticalUnitTemperature;
                
                private string id3_schemaVersion;
                
                private string id24_InletCapillaryTemperature;
                
                /// <summary>
                /// Name expected for the root element in Read13_RidStatus.
                /// </summary>
                private string id1_RidStatus;
                
                private string id20_ErrorMethodDefined;
                
                private string id35_ValveOpenTime;
                
                private string id32_WaitTimeAfterAutomaticPurge;
                
                private string id8_ErrorText;
                
                private string id6_NotReadyText;
                
                private string id4_NotReadyState;
                
                private string id21_ErrorMethodSupported;
                
                private string id14_MethodRuntime;
                
                private string id13_ConnectionStateText;
                
                private string id18_EMFStatus;
                
                private string id5_NotReadyType;
                
                private string id10_Runtime;
                
                private string id25_DiodeBalanceRatio;
                
                private string id19_FirmwareVersion;
                
                private string id17_NotifyOnAccessRightsChanged;
                
                private string id11_Posttime;                
                
                /// <summary>
                /// Entry point used by Deserialize. MoveToContent skips the XML declaration,
                /// comments and whitespace so the check lands on the first real node.
                /// </summary>
                public object Read13_RidStatus() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // Both comparisons are by reference and work only because InitIDs put
                        // these names into the same NameTable the reader uses for LocalName and
                        // NamespaceURI. A root named Status, or a RidStatus in another namespace,
                        // fails here and throws.
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_RidStatus) && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            // isNullable false means xsi:nil on the root is not examined;
                            // checkType true means an xsi:type attribute, if present, is
                            // validated.
                            o = this.Read12_RidStatus(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // The input holds no element at all, e.g. only a declaration and
                        // whitespace: the node is reported through UnknownNode and the method
                        // returns null instead of throwing.
                        this.UnknownNode(null, ":RidStatus");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds a RidStatus from the current element: attributes first, then child
                /// elements, then the closing tag. On return the reader sits just after the
                /// RidStatus element.
                /// </summary>
                private Agilent.LCDrivers.Rid.Serializer.RidStatus Read12_RidStatus(bool isNullable, bool checkType) {
                    // GetXsiType yields the qualified name from an xsi:type attribute, or null
                    // when the element has none.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull looks for xsi:nil; the only caller passes isNullable false, so
                    // isNull stays false.
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // An element without xsi:type passes this check; one whose xsi:type does not
                    // match the accepted name and namespace throws before any object is created.
                    if (checkType) {
                        if (((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id2_Item) 
                                    && (object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // Can only be true when isNullable was true and the element was marked nil;
                    // null is returned before any object is built.
                    if (isNull) {
                        return null;
                    }
                    // Every member the XML leaves out keeps the value this constructor gives it,
                    // because the loops below assign only what they find.
                    Agilent.LCDrivers.Rid.Serializer.RidStatus o = new Agilent.LCDrivers.Rid.Serializer.RidStatus();
                    // One flag per member: index 0 for the schemaVersion attribute and 1 to 29 for
                    // the child elements in the writer's order. A set flag turns a repeat into an
                    // unknown node, so the first occurrence wins; e.g. two Runtime elements
                    // holding 1.5 then 2.0 leave Runtime at 1.5.
                    bool[] paramsRead = new bool[30];
                    // Attributes are read before descending into content, because
                    // MoveToNextAttribute works only while the reader is on the element itself.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[0] == false) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion) 
                                    && (object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            ((StatusBaseType)(o)).schemaVersion = this.Reader.Value;
                            paramsRead[0] = true;
                        }
                        else {
                            // Namespace declarations such as xmlns:xsi are skipped; any other
                            // attribute is passed to UnknownNode with schemaVersion named as the
                            // one expected.
                            if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":schemaVersion");
                            }
                        }
                    }
                    // Moves back from the last attribute to the element node, so IsEmptyElement
                    // and ReadStartElement see the element and not an attribute.
                    this.Reader.MoveToElement();
                    // A self-closing <RidStatus schemaVersion="1"/> has no end tag: Skip moves
                    // past it and the object is returned with only schemaVersion set.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // ReadStartElement consumes the opening tag; MoveToContent then skips
                    // whitespace and comments so the loop starts on the first child or the end
                    // tag.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // These two counters feed CheckReaderCount at the end of each pass, which
                    // stops the loop with an error if a pass leaves the reader where it was,
                    // instead of spinning forever.
                    int whileIterations12 = 0;
                    int readerCount12 = this.ReaderCount;
                    // Runs until the closing tag or the end of input. Children may arrive in any
                    // order, because each pass tests all 29 names until one matches.
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement 
                                && this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Child names are compared with string equality here rather than by
                            // reference; since equal references are also equal strings, matching
                            // against the stored names gives the same result.
                            if (((paramsRead[1] == false) 
                                        && (this.Reader.LocalName == this.id4_NotReadyState 
                                        && this.Reader.NamespaceURI == this.id2_Item))) {
                                // ReadElementString returns the element's text and moves past its
                                // end tag; the helper then maps the text exactly, so a value with
                                // surrounding spaces such as " eReady " does not match and throws.
                                o.NotReadyState = this.Read3_DeviceReadyStates(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                if (((paramsRead[2] == false) 
                                            && (this.Reader.LocalName == this.id5_NotReadyType 
                                            && this.Reader.NamespaceURI == this.id2_Item))) {
                                    // XmlConvert.ToInt32 accepts only an integer in range, e.g.
                                    // 2147483648 throws an OverflowException and 1.5 throws a
                                    // FormatException.
                                    o.NotReadyType = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                    paramsRead[2] = true;
                                }
                                else {
                                    if (((paramsRead[3] == false) 
                                                && (this.Reader.LocalName == this.id6_NotReadyText 
                                                && this.Reader.NamespaceURI == this.id2_Item))) {
                                        // Text is taken as it stands; an empty <NotReadyText/>
                                        // yields an empty string, not null.
                                        o.NotReadyText = this.Reader.ReadElementString();
                                        paramsRead[3] = true;
                                    }
                                    else {
                                        if (((paramsRead[4] == false) 
                                                    && (this.Reader.LocalName == this.id7_ErrorState 
                                                    && this.Reader.NamespaceURI == this.id2_Item))) {
                                            // Uses Read4_DeviceErrorStates, so the accepted
                                            // eUnknown here is the DeviceErrorStates member even
                                            // though other enums share the spelling.
                                            o.ErrorState = this.Read4_DeviceErrorStates(this.Reader.ReadElementString());
                                            paramsRead[4] = true;
                                        }
                                        else {
                                            if (((paramsRead[5] == false) 
                                                        && (this.Reader.LocalName == this.id8_ErrorText 
                                                        && this.Reader.NamespaceURI == this.id2_Item))) {
                                                o.ErrorText = this.Reader.ReadElementString();
                                                paramsRead[5] = true;
                                            }
                                            else {
                                                if (((paramsRead[6] == false) 
                                                            && (this.Reader.LocalName == this.id9_RunState 
                                                            && this.Reader.NamespaceURI == this.id2_Item))) {
                                                    o.RunState = this.Read5_DeviceRunStates(this.Reader.ReadElementString());
                                                    paramsRead[6] = true;
                                                }
                                                else {
                                                    if (((paramsRead[7] == false) 
                                                                && (this.Reader.LocalName == this.id10_Runtime 
                                                                && this.Reader.NamespaceURI == this.id2_Item))) {
                                                        o.Runtime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                        paramsRead[7] = true;
                                                    }
                                                    else {
                                                        if (((paramsRead[8] == false) 
                                                                    && (this.Reader.LocalName == this.id11_Posttime 
                                                                    && this.Reader.NamespaceURI == this.id2_Item))) {
                                                            o.Posttime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                            paramsRead[8] = true;
                                                        }
                                                        else {
                                                            if (((paramsRead[9] == false) 
                                                                        && (this.Reader.LocalName == this.id12_ConnectionState 
                                                                        && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                o.ConnectionState = this.Read6_DeviceConnectionStates(this.Reader.ReadElementString());
                                                                paramsRead[9] = true;
                                                            }
                                                            else {
                                                                if (((paramsRead[10] == false) 
                                                                            && (this.Reader.LocalName == this.id13_ConnectionStateText 
                                                                            && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                    o.ConnectionStateText = this.Reader.ReadElementString();
                                                                    paramsRead[10] = true;
                                                                }
                                                                else {
                                                                    if (((paramsRead[11] == false) 
                                                                                && (this.Reader.LocalName == this.id14_MethodRuntime 
                                                                                && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                        o.MethodRuntime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                        paramsRead[11] = true;
                                                                    }
                                                                    else {
                                                                        if (((paramsRead[12] == false) 
                                                                                    && (this.Reader.LocalName == this.id15_MethodPosttime 
                                                                                    && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                            o.MethodPosttime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                            paramsRead[12] = true;
                                                                        }
                                                                        else {
                                                                            if (((paramsRead[13] == false) 
                                                                                        && (this.Reader.LocalName == this.id16_AcquisitionJobState 
                                                                                        && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                // Only Idle, Paused and Running are accepted, the
                                                                                // same three names Write7_AcquisitionJobStateEnum
                                                                                // produces.
                                                                                o.AcquisitionJobState = this.Read7_AcquisitionJobStateEnum(this.Reader.ReadElementString());
                                                                                paramsRead[13] = true;
                                                                            }
                                                                            else {
                                                                                if (((paramsRead[14] == false) 
                                                                                            && (this.Reader.LocalName == this.id17_NotifyOnAccessRightsChanged 
                                                                                            && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                    o.NotifyOnAccessRightsChanged = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                                    paramsRead[14] = true;
                                                                                }
                                                                                else {
                                                                                    if (((paramsRead[15] == false) 
                                                                                                && (this.Reader.LocalName == this.id18_EMFStatus 
                                                                                                && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                        // Read9_EMFStatusType consumes the whole EMFStatus
                                                                                        // subtree including its end tag, so the loop resumes
                                                                                        // at the next sibling. checkType true lets it
                                                                                        // validate an xsi:type on that element.
                                                                                        o.EMFStatus = this.Read9_EMFStatusType(false, true);
                                                                                        paramsRead[15] = true;
                                                                                    }
                                                                                    else {
                                                                                        if (((paramsRead[16] == false) 
                                                                                                    && (this.Reader.LocalName == this.id19_FirmwareVersion 
                                                                                                    && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                            o.FirmwareVersion = this.Reader.ReadElementString();
                                                                                            paramsRead[16] = true;
                                                                                        }
                                                                                        else {
                                                                                            if (((paramsRead[17] == false) 
                                                                                                        && (this.Reader.LocalName == this.id20_ErrorMethodDefined 
                                                                                                        && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                                // XmlConvert.ToBoolean accepts true, false, 1 and 0;
                                                                                                // a capitalised True throws a FormatException.
                                                                                                o.ErrorMethodDefined = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                                paramsRead[17] = true;
                                                                                            }
                                                                                            else {
                                                                                                if (((paramsRead[18] == false) 
                                                                                                            && (this.Reader.LocalName == this.id21_ErrorMethodSupported 
                                                                                                            && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                                    o.ErrorMethodSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                                    paramsRead[18] = true;
                                                                                                }
                                                                                                else {
                                                                                                    if (((paramsRead[19] == false) 
                                                                                                                && (this.Reader.LocalName == this.id22_RISignal 
                                                                                                                && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                                        o.RISignal = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                                        paramsRead[19] = true;
                                                                                                    }
                                                                                                    else {
                                                                                                        if (((paramsRead[20] == false) 
                                                                                                                    && (this.Reader.LocalName == this.id23_OpticalUnitTemperature 
                                                                                                                    && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                                            o.OpticalUnitTemperature = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                                            paramsRead[20] = true;
                                                                                                        }
                                                                                                        else {
                                                                                                            if (((paramsRead[21] == false) 
                                                                                                                        && (this.Reader.LocalName == this.id24_InletCapillaryTemperature 
                                                                                                                        && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                                                o.InletCapillaryTemperature = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                                                paramsRead[21] = true;
                                                                                                            }
                                                                                                            else {
                                                                                                                if (((paramsRead[22] == false) 
                                                                                                                            && (this.Reader.LocalName == this.id25_DiodeBalanceRatio 
                                                                                                                            && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                                                    o.DiodeBalanceRatio = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                                                    paramsRead[22] = true;
                                                                                                                }
                                                                                                                else {
                                                                                                                    if (((paramsRead[23] == false) 
                                                                                                                                && (this.Reader.LocalName == this.id26_ADCCountsDiode1 
                                                                                                                                && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                                                        // ADC counts are plain 32-bit integers, parsed with
                                                                                                                        // the same range check as the other Int32 values.
                                                                                                                        o.ADCCountsDiode1 = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                                                                        paramsRead[23] = true;
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        if (((paramsRead[24] == false) 
                                                                                                                                    && (this.Reader.LocalName == this.id27_ADCCountsDiode2 
                                                                                                                                    && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                                                            o.ADCCountsDiode2 = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                                                                            paramsRead[24] = true;
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if (((paramsRead[25] == false) 
                                                                                                                                        && (this.Reader.LocalName == this.id28_HeaterOn 
                                                                                                                                        && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                                                                o.HeaterOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                                                                paramsRead[25] = true;
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if (((paramsRead[26] == false) 
                                                                                                                                            && (this.Reader.LocalName == this.id29_Polarity 
                                                                                                                                            && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                                                                    o.Polarity = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                                                                                                    paramsRead[26] = true;
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    if (((paramsRead[27] == false) 
                                                                                                                                                && (this.Reader.LocalName == this.id30_PurgeValveState 
                                                                                                                                                && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                                                                        // Both valve elements are parsed by the same method
                                                                                                                                        // into separate objects; which property receives the
                                                                                                                                        // result depends only on the element name matched
                                                                                                                                        // here.
                                                                                                                                        o.PurgeValveState = this.Read11_ValveActualType(false, true);
                                                                                                                                        paramsRead[27] = true;
                                                                                                                                    }
                                                                                                                                    else {
                                                                                                                                        if (((paramsRead[28] == false) 
                                                                                                                                                    && (this.Reader.LocalName == this.id31_RecycleValveState 
                                                                                                                                                    && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                                                                            o.RecycleValveState = this.Read11_ValveActualType(false, true);
                                                                                                                                            paramsRead[28] = true;
                                                                                                                                        }
                                                                                                                                        else {
                                                                                                                                            if (((paramsRead[29] == false) 
                                                                                                                                                        && (this.Reader.LocalName == this.id32_WaitTimeAfterAutomaticPurge 
                                                                                                                                                        && this.Reader.NamespaceURI == this.id2_Item))) {
                                                                                                                                                // Last recognised element, flag index 29. An element
                                                                                                                                                // reaching the else branch below matched no name or
                                                                                                                                                // repeated one already read.
                                                                                                                                                o.WaitTimeAfterAutomaticPurge = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                                                                                paramsRead[29] = true;
                                                                                                                                            }
                                                                                                                                            else {
                                                                                                                                                // An element that matches no name, or repeats one
                                                                                                                                                // already read, goes to UnknownNode along with the
                                                                                                                                                // list of expected names; that list must be kept in
                                                                                                                                                // step with the branches above when members are
                                                                                                                                                // added or removed.
                                                                                                                                                this.UnknownNode(((object)(o)), ":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :RISignal, :OpticalUnitTemperature, :InletCapillaryTemperature, :DiodeBalanceRatio, :ADCCountsDiode1, :ADCCountsDiode2, :HeaterOn, :Polarity, :PurgeValveState, :RecycleValveState, :WaitTimeAfterAutomaticPurge");
                                                                                                                                            }
                                                                                                                                        }
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            // Non-element nodes between the children, such as stray text, are
                            // reported the same way with the same list of expected names.
                            this.UnknownNode(((object)(o)), ":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :RISignal, :OpticalUnitTemperature, :InletCapillaryTemperature, :DiodeBalanceRatio, :ADCCountsDiode1, :ADCCountsDiode2, :HeaterOn, :Polarity, :PurgeValveState, :RecycleValveState, :WaitTimeAfterAutomaticPurge");
                        }
                        // Skips whitespace after the handled node, then checks that this pass
                        // moved the reader forward before the loop condition is tested again.
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    // Consumes the closing RidStatus tag, leaving the reader after the root as
                    // Read13_RidStatus expects.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one valve element into a new ValveActualType with the same steps as
                /// Read12_RidStatus. The type has no attributes of its own, so every attribute
                /// other than a namespace declaration is reported as unknown.
                /// </summary>
                private Agilent.LCDrivers.Rid.Serializer.ValveActualType Read11_ValveActualType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id33_ValveActualType) 
                                    && (object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.Rid.Serializer.ValveActualType o = new Agilent.LCDrivers.Rid.Serializer.ValveActualType();
                    // Two flags: index 0 for IsValveOpen and 1 for ValveOpenTime, so a repeated
                    // child is reported instead of overwriting the first value.
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // A self-closing valve element returns an object with constructor values for
                    // both properties.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations35 = 0;
                    int readerCount35 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement 
                                && this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && (this.Reader.LocalName == this.id34_IsValveOpen 
                                        && this.Reader.NamespaceURI == this.id2_Item))) {
                                o.IsValveOpen = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && (this.Reader.LocalName == this.id35_ValveOpenTime 
                                            && this.Reader.NamespaceURI == this.id2_Item))) {
                                    o.ValveOpenTime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    // Reached for an unknown child or a second IsValveOpen or
                                    // ValveOpenTime; the list names the two children this element
                                    // may hold.
                                    this.UnknownNode(((object)(o)), ":IsValveOpen, :ValveOpenTime");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":IsValveOpen, :ValveOpenTime");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations35, ref readerCount35);
                    }
                    // Consumes the valve's end tag so the calling loop in Read12_RidStatus
                    // continues at the next sibling.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the EMF status element into a new EMFStatusType with the same steps as
                /// Read11_ValveActualType, accepting the children EMFState and EMFStateDescription
                /// once each.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (checkType) {
                        if (((xsiType == null) 
                                    || ((object)(xsiType.Name) == (object)(this.id36_EMFStatusType) 
                                    && (object)(xsiType.Namespace) == (object)(this.id2_Item)))) {
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o = new Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    int whileIterations40 = 0;
                    int readerCount40 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement 
                                && this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && (this.Reader.LocalName == this.id37_EMFState 
                                        && this.Reader.NamespaceURI == this.id2_Item))) {
                                // The state text is mapped by Read8_EMFStateEnum; anything other
                                // than Ok, Warning or Unknown throws.
                                o.EMFState = this.Read8_EMFStateEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && (this.Reader.LocalName == this.id38_EMFStateDescription 
                                            && this.Reader.NamespaceURI == this.id2_Item))) {
                                    o.EMFStateDescription = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":EMFState, :EMFStateDescription");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":EMFState, :EMFStateDescription");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations40, ref readerCount40);
                    }
                    // Consumes the EMFStatus end tag, returning control to the loop in
                    // Read12_RidStatus at the next sibling.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write8_EMFStateEnum: maps the exact text back to the member. The
                /// switch is case-sensitive, so "ok" or "OK" both end in
                /// CreateUnknownConstantException.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum Read8_EMFStateEnum(string s) {
                    switch (s) {
                        case "Ok":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok;
                        case "Warning":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning;
                        case "Unknown":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write7_AcquisitionJobStateEnum, with the same three names and the
                /// same case-sensitive matching.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum Read7_AcquisitionJobStateEnum(string s) {
                    switch (s) {
                        case "Idle":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle;
                        case "Paused":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused;
                        case "Running":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write6_DeviceConnectionStates; the e prefix is part of each accepted
                /// name.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates Read6_DeviceConnectionStates(string s) {
                    switch (s) {
                        case "eUnknown":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown;
                        case "eOnline":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline;
                        case "eOffline":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates));
                    }
                }
                
                /// <summary>
                /// Inverse of Write5_DeviceRunStates; accepts exactly the seven names that method
                /// writes.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates Read5_DeviceRunStates(string s) {
                    switch (s) {
                        case "eUnknown":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown;
                        case "eRStandby":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby;
                        case "eRIdle":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle;
                        case "eRPrerun":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun;
                        case "eRInjecting":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting;
                        case "eRRun":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun;
                        case "eRPostrun":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates));
                    }
                }
                
                /// <summary>
                /// Inverse of Write4_DeviceErrorStates; eUnknown here yields the DeviceErrorStates
                /// member.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates Read4_DeviceErrorStates(string s) {
                    switch (s) {
                        case "eUnknown":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown;
                        case "eError":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError;
                        case "eNoError":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates));
                    }
                }
                
                /// <summary>
                /// Inverse of Write3_DeviceReadyStates; eUnknown here yields the DeviceReadyStates
                /// member.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates Read3_DeviceReadyStates(string s) {
                    switch (s) {
                        case "eUnknown":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown;
                        case "eReady":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady;
                        case "eNotReady":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates));
                    }
                }
                
                /// <summary>
                /// Nothing to register: every type is read directly by the methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Puts every name into the reader's NameTable and keeps the returned instances.
                /// The base reader runs this during its setup, before Deserialize reaches
                /// Read13_RidStatus; a name compared by reference but never added here would not
                /// match any node.
                /// </summary>
                protected override void InitIDs() {
                    this.id38_EMFStateDescription = this.Reader.NameTable.Add("EMFStateDescription");
                    this.id15_MethodPosttime = this.Reader.NameTable.Add("MethodPosttime");
                    this.id26_ADCCountsDiode1 = this.Reader.NameTable.Add("ADCCountsDiode1");
                    this.id12_ConnectionState = this.Reader.NameTable.Add("ConnectionState");
                    this.id30_PurgeValveState = this.Reader.NameTable.Add("PurgeValveState");
                    this.id16_AcquisitionJobState = this.Reader.NameTable.Add("AcquisitionJobState");
                    this.id37_EMFState = this.Reader.NameTable.Add("EMFState");
                    this.id36_EMFStatusType = this.Reader.NameTable.Add("EMFStatusType");
                    this.id22_RISignal = this.Reader.NameTable.Add("RISignal");
                    this.id31_RecycleValveState = this.Reader.NameTable.Add("RecycleValveState");
                    this.id29_Polarity = this.Reader.NameTable.Add("Polarity");
                    this.id9_RunState = this.Reader.NameTable.Add("RunState");
                    // The namespace every element and attribute is checked against;
                    // Read12_RidStatus also compares its xsi:type name with it.
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id28_HeaterOn = this.Reader.NameTable.Add("HeaterOn");
                    this.id33_ValveActualType = this.Reader.NameTable.Add("ValveActualType");
                    this.id7_ErrorState = this.Reader.NameTable.Add("ErrorState");
                    this.id34_IsValveOpen = this.Reader.NameTable.Add("IsValveOpen");
                    this.id27_ADCCountsDiode2 = this.Reader.NameTable.Add("ADCCountsDiode2");
                    this.id23_OpticalUnitTemperature = this.Reader.NameTable.Add("OpticalUnitTemperature");
                    this.id3_schemaVersion = this.Reader.NameTable.Add("schemaVersion");
                    this.id24_InletCapillaryTemperature = this.Reader.NameTable.Add("InletCapillaryTemperature");
                    this.id1_RidStatus = this.Reader.NameTable.Add("RidStatus");
                    this.id20_ErrorMethodDefined = this.Reader.NameTable.Add("ErrorMethodDefined");
                    this.id35_ValveOpenTime = this.Reader.NameTable.Add("ValveOpenTime");
                    this.id32_WaitTimeAfterAutomaticPurge = this.Reader.NameTable.Add("WaitTimeAfterAutomaticPurge");
                    this.id8_ErrorText = this.Reader.NameTable.Add("ErrorText");
                    this.id6_NotReadyText = this.Reader.NameTable.Add("NotReadyText");
                    this.id4_NotReadyState = this.Reader.NameTable.Add("NotReadyState");
                    this.id21_ErrorMethodSupported = this.Reader.NameTable.Add("ErrorMethodSupported");
                    this.id14_MethodRuntime = this.Reader.NameTable.Add("MethodRuntime");
                    this.id13_ConnectionStateText = this.Reader.NameTable.Add("ConnectionStateText");
                    this.id18_EMFStatus = this.Reader.NameTable.Add("EMFStatus");
                    this.id5_NotReadyType = this.Reader.NameTable.Add("NotReadyType");
                    this.id10_Runtime = this.Reader.NameTable.Add("Runtime");
                    this.id25_DiodeBalanceRatio = this.Reader.NameTable.Add("DiodeBalanceRatio");
                    this.id19_FirmwareVersion = this.Reader.NameTable.Add("FirmwareVersion");
                    this.id17_NotifyOnAccessRightsChanged = this.Reader.NameTable.Add("NotifyOnAccessRightsChanged");
                    this.id11_Posttime = this.Reader.NameTable.Add("Posttime");
                }
            }
            
            /// <summary>
            /// Supplies the base XmlSerializer with a new reader and writer each time it needs one,
            /// so no reading or writing state carries over from one call to the next.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new Content.XmlSerializationReaderRidStatus();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new Content.XmlSerializationWriterRidStatus();
                }
            }
            
            /// <summary>
            /// Generated(!) Serializer that is able to (de-)serialize class 'Agilent.LCDrivers.Rid.Serializer.RidStatus'.
            /// </summary>
            public sealed class RidStatusSerializer : Content.XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement first moves past whitespace and comments, then returns true only
                /// for a start element named RidStatus in the namespace the writer uses.
                /// </summary>
                public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("RidStatus", "");
                }
                
                /// <summary>
                /// The writer here comes from CreateWriter in XmlSerializer1, so the cast always
                /// succeeds when called through the base XmlSerializer.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterRidStatus)(writer)).Write13_RidStatus(objectToSerialize);
                }
                
                /// <summary>
                /// The reader comes from CreateReader, so the cast matches; the result is null when
                /// the input contains no element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderRidStatus)(reader)).Read13_RidStatus();
                }
            }
            
            /// <summary>
            /// Describes the serializer as an XmlSerializerImplementation: where to get readers and
            /// writers, which method names handle the RidStatus type key, and which serializer
            /// object serves it.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// The three tables start null and are built on first access by their properties
                /// below.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                private System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Returns a new reader on every access, like CreateReader, so callers never share
                /// reader state.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new Content.XmlSerializationReaderRidStatus();
                    }
                }

                /// <summary>
                /// Returns a new writer on every access, like CreateWriter.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new Content.XmlSerializationWriterRidStatus();
                    }
                }

                /// <summary>
                /// Built on first access and reused afterwards. The same key string appears in
                /// WriteMethods and TypedSerializers, so the three tables line up entry by entry;
                /// the value is the name of the read method.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.Rid.Serializer.RidStatus:::False:"] = "Read13_RidStatus";
                            // The second null check keeps a table that was already stored between
                            // the first check and this point, instead of replacing it.
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }

                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Pairs the RidStatus key with the name of the writer's entry point.
                            _tmp["Agilent.LCDrivers.Rid.Serializer.RidStatus:::False:"] = "Write13_RidStatus";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }

                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add is used on a new table holding one key, so it cannot meet a
                            // duplicate.
                            _tmp.Add("Agilent.LCDrivers.Rid.Serializer.RidStatus:::False:", new RidStatusSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type match only: a class derived from RidStatus gets false.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.Rid.Serializer.RidStatus))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer on each call for RidStatus and null for any other type,
                /// including subclasses.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.Rid.Serializer.RidStatus))) {
                        return new Content.RidStatusSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
