/*
 * Converts VwdStatus objects to and from XML through the XmlSerializer base classes. A writer
 * class walks the object graph and emits elements, and a reader class walks the XML and rebuilds
 * the graph. A sealed serializer class joins the two by overriding CreateReader and CreateWriter.
 * Create hands that serializer out, and the contract class exposes the same reader, writer and
 * serializer by type key. Writer and reader must agree on every element name and enum text. The
 * reader matches names by reference against atoms that InitIDs adds to the reader's name table
 * before any reading starts.
 */
namespace GeneratedSerializers {
    using System;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// <para>Provides instances of managed classes that can serialize and deserialize <see cref="VwdStatus" /> objects.</para>
    /// </summary>
    public static class VwdStatusSerializer {
        
        /// <summary>
        /// <para>Creates an instance of a <see cref="System.Xml.Serialization.XmlSerializer" /> used to serialize and deserialize <see cref="VwdStatus" /> objects.</para>
        /// </summary>
        public static XmlSerializer Create() {
            // Returns a new serializer on each call. Its inherited CreateReader and CreateWriter
            // overrides supply the VwdStatus reader and writer defined below, so callers use the
            // ordinary Serialize and Deserialize methods of XmlSerializer and never touch the
            // nested classes directly.
            return new Content.VwdStatusSerializer();
        }

        /// <summary>
        /// Private holder for the writer, reader, serializer and contract types. Code outside this
        /// file reaches them only through Create. Inside it, the contract class and the serializer
        /// class refer to each other and to the reader and writer.
        /// </summary>
        private static class Content {
            /// <summary>
            /// Writes a VwdStatus graph as XML. Each complex type has its own WriteN method that
            /// takes an element name, a namespace and two flags. Each enum has a WriteN method that
            /// turns a value into element text. The entry method starts the document and calls down
            /// the chain: VwdStatus first, then EMFStatus, Signals with its single Signal, CellTag
            /// and LampTag.
            /// </summary>
            public class XmlSerializationWriterVwdStatus : XmlSerializationWriter {
                
                /// <summary>
                /// Entry point called by the serializer's Serialize override. It takes object so
                /// the base class can pass any value. A non-null argument that is not a VwdStatus
                /// fails at the cast below with InvalidCastException before any element is written.
                /// </summary>
                public void Write18_VwdStatus(object o) {
                    WriteStartDocument();
                    // A null root still produces a document, holding an empty VwdStatus element
                    // with no attributes or children. Reading that back through Read18_VwdStatus
                    // yields a new VwdStatus with constructor defaults rather than null, because
                    // the empty-element path returns the freshly created object. So null does not
                    // round-trip.
                    if (o == null) {
                        WriteEmptyTag(@"VwdStatus", @"");
                        return;
                    }
                    // Starts a fresh set of objects that are open in the base writer.
                    // WriteStartElement adds each object passed to it, and WriteEndElement removes
                    // it. A graph that loops back to an object still being written is then
                    // reported as a circular reference instead of recursing without end.
                    TopLevelElement();
                    // isNullable false means a null status would write nothing. needType false
                    // means no xsi:type attribute is written, and Write17 instead insists on the
                    // exact VwdStatus type.
                    Write17_VwdStatus(@"VwdStatus", @"", ((global::Agilent.LCDrivers.Vwd.Serializer.VwdStatus)o), false, false);
                }
                
                /// <summary>
                /// Writes one VwdStatus element: the schemaVersion attribute, then up to 24 child
                /// elements in a fixed order. A null nested object adds no element. The order is a
                /// convention of this writer only, because Read17_VwdStatus accepts the children in
                /// any order. Adding a member needs a line here, a branch and a flag slot in the
                /// reader, an id field and an InitIDs entry.
                /// </summary>
                private void Write17_VwdStatus(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.VwdStatus o, bool isNullable, bool needType) {
                    // The cast to object makes this a plain reference test, so no equality
                    // operator defined on the type can change the outcome.
                    if (((object)o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // When no xsi:type is requested, only the exact VwdStatus type is accepted. An
                    // instance of a subclass throws here rather than being written in the base
                    // shape, where its extra members would silently be dropped.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdStatus))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    // Passing o registers the object as open until WriteEndElement(o) at the end
                    // of this method. The remaining arguments ask for no forced prefix and no
                    // extra namespace declarations.
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    // schemaVersion is read through a StatusBaseType cast, so the attribute takes
                    // the value that the base type exposes for that member. On the reader side it
                    // is the only attribute accepted on VwdStatus.
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaVersion);
                    // Enum members go through the WriteN helpers, which write the member name as
                    // text. For example, DeviceReadyStates.eReady becomes
                    // <NotReadyState>eReady</NotReadyState>. A numeric value with no named member
                    // throws instead of writing a number, so the reader never meets digits in
                    // these elements.
                    WriteElementString(@"NotReadyState", @"", Write3_DeviceReadyStates(o.NotReadyState));
                    // Integers are written with XmlConvert, which formats without regard to the
                    // thread culture. For example, -3 is written as -3 on any machine, and
                    // XmlConvert.ToInt32 on the reader side parses the same form.
                    WriteElementStringRaw(@"NotReadyType", @"", System.Xml.XmlConvert.ToString(((int)o.NotReadyType)));
                    // Text members are written as element content. The underlying XmlWriter
                    // escapes markup characters, so a < in the text appears as &lt; and reads back
                    // as <.
                    WriteElementString(@"NotReadyText", @"", o.NotReadyText);
                    WriteElementString(@"ErrorState", @"", Write4_DeviceErrorStates(o.ErrorState));
                    WriteElementString(@"ErrorText", @"", o.ErrorText);
                    WriteElementString(@"RunState", @"", Write5_DeviceRunStates(o.RunState));
                    WriteElementStringRaw(@"Runtime", @"", System.Xml.XmlConvert.ToString(((double)o.Runtime)));
                    WriteElementStringRaw(@"Posttime", @"", System.Xml.XmlConvert.ToString(((double)o.Posttime)));
                    // Each state enum in this status has its own helper even where the texts
                    // overlap. For example, eUnknown exists in four enums, and the element name
                    // decides which enum the reader maps it into.
                    WriteElementString(@"ConnectionState", @"", Write6_DeviceConnectionStates(o.ConnectionState));
                    WriteElementString(@"ConnectionStateText", @"", o.ConnectionStateText);
                    // MethodRuntime and MethodPosttime follow the same double formatting as
                    // Runtime and Posttime above.
                    WriteElementStringRaw(@"MethodRuntime", @"", System.Xml.XmlConvert.ToString(((double)o.MethodRuntime)));
                    WriteElementStringRaw(@"MethodPosttime", @"", System.Xml.XmlConvert.ToString(((double)o.MethodPosttime)));
                    WriteElementString(@"AcquisitionJobState", @"", Write7_AcquisitionJobStateEnum(o.AcquisitionJobState));
                    // Written as an int, so the reader converts it with XmlConvert.ToInt32. Text
                    // such as true or 1.0 fails to parse there.
                    WriteElementStringRaw(@"NotifyOnAccessRightsChanged", @"", System.Xml.XmlConvert.ToString(((int)o.NotifyOnAccessRightsChanged)));
                    {
                        // Complex members are written by their own method inside a bare block.
                        // With isNullable false, a null EMFStatus leaves the element out entirely.
                        // The reader then keeps whatever the VwdStatus constructor put in that
                        // member.
                        Write9_EMFStatusType(@"EMFStatus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)o.EMFStatus), false, false);
                    }
                    WriteElementString(@"FirmwareVersion", @"", o.FirmwareVersion);
                    // XmlConvert writes booleans in lower case as true or false. The reader's
                    // XmlConvert.ToBoolean also accepts 1 and 0, so data from other writers using
                    // digits still loads.
                    WriteElementStringRaw(@"ErrorMethodDefined", @"", System.Xml.XmlConvert.ToString(((bool)o.ErrorMethodDefined)));
                    WriteElementStringRaw(@"ErrorMethodSupported", @"", System.Xml.XmlConvert.ToString(((bool)o.ErrorMethodSupported)));
                    {
                        // Signals is a wrapper object holding one Signal. A null wrapper omits the
                        // whole Signals element, and a null Signal inside it leaves the wrapper
                        // empty.
                        Write13_VwdStatusSignals(@"Signals", @"", ((global::Agilent.LCDrivers.Vwd.Serializer.VwdStatusSignals)o.Signals), false, false);
                    }
                    // Uses the lamp-state helper, which accepts only the four named states. Any
                    // other value throws before the element is written.
                    WriteElementString(@"UVLampState", @"", Write14_VwdLampStateEnum(o.UVLampState));
                    WriteElementStringRaw(@"Balancing", @"", System.Xml.XmlConvert.ToString(((bool)o.Balancing)));
                    {
                        // CellTag and LampTag are written back to back with the same element names
                        // for their shared members. Each one's reader keeps those names apart by
                        // the enclosing element.
                        Write15_CellTagType(@"CellTag", @"", ((global::Agilent.LCDrivers.Vwd.Serializer.CellTagType)o.CellTag), false, false);
                    }
                    {
                        Write16_LampTagType(@"LampTag", @"", ((global::Agilent.LCDrivers.Vwd.Serializer.LampTagType)o.LampTag), false, false);
                    }
                    // Last child written. Nothing in the reader depends on it coming last.
                    WriteElementStringRaw(@"IsScanRunning", @"", System.Xml.XmlConvert.ToString(((bool)o.IsScanRunning)));
                    // Closes the VwdStatus element and removes o from the base writer's set of
                    // open objects. The end tag is written even when no children were emitted.
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a LampTag element with eight children. Its only caller,
                /// Write17_VwdStatus, passes false for both flags. A null LampTag is therefore
                /// omitted, no xsi:type is written, and the exact-type check applies, so a subclass
                /// instance throws.
                /// </summary>
                private void Write16_LampTagType(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.LampTagType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.LampTagType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"LampTagType", @"");
                    WriteElementString(@"ProductNumber", @"", o.ProductNumber);
                    WriteElementString(@"SerialNumber", @"", o.SerialNumber);
                    // Dates go through FromDateTime, which writes XML Schema dateTime text. The
                    // reader parses it back with ToDateTime.
                    WriteElementStringRaw(@"ProductionDate", @"", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(o.ProductionDate));
                    WriteElementStringRaw(@"MinimumLifeTime", @"", System.Xml.XmlConvert.ToString(((double)o.MinimumLifeTime)));
                    // NumberOfIgnitions and LastPassedTestIntensity are ints written with
                    // invariant formatting. The reader parses them with XmlConvert.ToInt32, so a
                    // value beyond Int32 range cannot come back.
                    WriteElementStringRaw(@"NumberOfIgnitions", @"", System.Xml.XmlConvert.ToString(((int)o.NumberOfIgnitions)));
                    WriteElementStringRaw(@"BurnTime", @"", System.Xml.XmlConvert.ToString(((double)o.BurnTime)));
                    WriteElementStringRaw(@"LastPassedTestDate", @"", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(o.LastPassedTestDate));
                    WriteElementStringRaw(@"LastPassedTestIntensity", @"", System.Xml.XmlConvert.ToString(((int)o.LastPassedTestIntensity)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a CellTag element with seven children. ProductNumber, SerialNumber,
                /// ProductionDate and LastPassedTestDate have the same element names as in LampTag,
                /// and the reader uses one set of atoms for both. Its only caller passes false for
                /// both flags, like LampTag's.
                /// </summary>
                private void Write15_CellTagType(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.CellTagType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.CellTagType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"CellTagType", @"");
                    WriteElementString(@"ProductNumber", @"", o.ProductNumber);
                    WriteElementString(@"SerialNumber", @"", o.SerialNumber);
                    WriteElementStringRaw(@"ProductionDate", @"", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(o.ProductionDate));
                    // PathLength, CellVolume and MaximumPressure are doubles written with
                    // XmlConvert. No unit is attached in the XML, so producer and consumer must
                    // agree on the units outside this format.
                    WriteElementStringRaw(@"PathLength", @"", System.Xml.XmlConvert.ToString(((double)o.PathLength)));
                    WriteElementStringRaw(@"CellVolume", @"", System.Xml.XmlConvert.ToString(((double)o.CellVolume)));
                    WriteElementStringRaw(@"MaximumPressure", @"", System.Xml.XmlConvert.ToString(((double)o.MaximumPressure)));
                    WriteElementStringRaw(@"LastPassedTestDate", @"", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(o.LastPassedTestDate));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each VwdLampStateEnum member to its name as text. The text must match the
                /// cases in Read14_VwdLampStateEnum exactly, because the reader compares
                /// case-sensitively. A member added to the enum needs a case here and in the
                /// reader, or writing it throws.
                /// </summary>
                private string Write14_VwdLampStateEnum(global::Agilent.LCDrivers.Vwd.Serializer.VwdLampStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Vwd.Serializer.VwdLampStateEnum.Off: s = @"Off"; break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.VwdLampStateEnum.WarmUp: s = @"WarmUp"; break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.VwdLampStateEnum.Ignition: s = @"Ignition"; break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.VwdLampStateEnum.On: s = @"On"; break;
                        // Any value outside the four named members, such as a cast
                        // (VwdLampStateEnum)9, throws. The number goes into the message as 9,
                        // formatted in the invariant culture so the text does not depend on the
                        // thread culture.
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Vwd.Serializer.VwdLampStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the Signals wrapper, which carries a single Signal child. There is no
                /// collection here, so each status holds at most one SignalStatusType. Its only
                /// caller passes false for both flags.
                /// </summary>
                private void Write13_VwdStatusSignals(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.VwdStatusSignals o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdStatusSignals))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    // With needType true this writes an xsi:type attribute, but Write17_VwdStatus
                    // passes false, so no type attribute appears on Signals.
                    if (needType) WriteXsiType(null, @"");
                    {
                        // Writes the nested Signal with the same null rule: a null Signal produces
                        // no child, and the Signals element stays empty.
                        Write12_SignalStatusType(@"Signal", @"", ((global::Agilent.LCDrivers.Vwd.Serializer.SignalStatusType)o.Signal), false, false);
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one Signal: its channel as an enum name, then Wavelength and mAU as
                /// doubles. The exact-type check rejects subclasses of SignalStatusType.
                /// </summary>
                private void Write12_SignalStatusType(string n, string ns, global::Agilent.LCDrivers.Vwd.Serializer.SignalStatusType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Vwd.Serializer.SignalStatusType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SignalStatusType", @"");
                    // Channel must be one of the eight named channels. An undefined value throws
                    // in Write11_ChannelEnum before Wavelength is written, so the element is never
                    // finished.
                    WriteElementString(@"Channel", @"", Write11_ChannelEnum(o.Channel));
                    WriteElementStringRaw(@"Wavelength", @"", System.Xml.XmlConvert.ToString(((double)o.Wavelength)));
                    WriteElementStringRaw(@"mAU", @"", System.Xml.XmlConvert.ToString(((double)o.mAU)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the eight channel members to their names. The texts are the ones
                /// Read11_ChannelEnum expects, so the two switches must list the same members.
                /// </summary>
                private string Write11_ChannelEnum(global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelA: s = @"ChannelA"; break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelB: s = @"ChannelB"; break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelC: s = @"ChannelC"; break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelD: s = @"ChannelD"; break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelE: s = @"ChannelE"; break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelF: s = @"ChannelF"; break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelG: s = @"ChannelG"; break;
                        case global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelH: s = @"ChannelH"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Vwd.Serializer.ChannelEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the EMFStatus element from its state enum and its description text. The
                /// type lives in a different namespace from the VWD types but is written the same
                /// way, and an xsi:type would name EMFStatusType.
                /// </summary>
                private void Write9_EMFStatusType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o, bool isNullable, bool needType) {
                    if (((object)o == null)) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"EMFStatusType", @"");
                    // The state goes through Write8_EMFStateEnum, which accepts only Ok, Warning
                    // and Unknown.
                    WriteElementString(@"EMFState", @"", Write8_EMFStateEnum(o.EMFState));
                    WriteElementString(@"EMFStateDescription", @"", o.EMFStateDescription);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the three EMF states to their names. Any other value throws with its
                /// number, so an out-of-range state stops the whole write.
                /// </summary>
                private string Write8_EMFStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum)(v))) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok: s = @"Ok"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning: s = @"Warning"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown: s = @"Unknown"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the three acquisition job states to their names. The text must match
                /// Read7_AcquisitionJobStateEnum case for case.
                /// </summary>
                private string Write7_AcquisitionJobStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum)(v))) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle: s = @"Idle"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused: s = @"Paused"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running: s = @"Running"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the three connection states. eUnknown here is written with the same text as
                /// in the run, error and ready state enums, and the reader separates them by
                /// element name.
                /// </summary>
                private string Write6_DeviceConnectionStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates)(v))) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline: s = @"eOnline"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline: s = @"eOffline"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the seven run states to their names. For example,
                /// DeviceRunStates.eRInjecting is written as eRInjecting, and a cast
                /// (DeviceRunStates)42 throws with 42 in the message.
                /// </summary>
                private string Write5_DeviceRunStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates)(v))) {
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
                /// Maps the three error states to their names. The texts must match
                /// Read4_DeviceErrorStates exactly.
                /// </summary>
                private string Write4_DeviceErrorStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates)(v))) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError: s = @"eError"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError: s = @"eNoError"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the three ready states to their names. The texts must match
                /// Read3_DeviceReadyStates exactly.
                /// </summary>
                private string Write3_DeviceReadyStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates v) {
                    string s = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates)(v))) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady: s = @"eReady"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady: s = @"eNotReady"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// No callbacks are registered. The methods of this class write every type that
                /// VwdStatus contains.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Rebuilds a VwdStatus from XML. Each complex-type ReadN method checks any xsi:type,
            /// creates the object, scans attributes, then loops over child elements. It matches
            /// each child by atomized name and sets the member, and enum ReadN methods turn element
            /// text back into values. The id fields must be filled by InitIDs before reading,
            /// because every name test compares references against them.
            /// </summary>
            public class XmlSerializationReaderVwdStatus : XmlSerializationReader {
                
                /// <summary>
                /// Entry point called by the serializer's Deserialize override. MoveToContent skips
                /// the XML declaration, comments and whitespace to the first content node.
                /// </summary>
                public object Read18_VwdStatus() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Names are compared by reference. This works because the XmlReader
                        // returns names from the same name table that InitIDs added these atoms
                        // to. A root element with another name or namespace throws an unknown-node
                        // exception instead of being skipped.
                        if (((object)Reader.LocalName == (object)id1_VwdStatus) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            // isNullable false means xsi:nil is not looked at on the root.
                            // checkType true means an xsi:type on the root is read and tested.
                            o = Read17_VwdStatus(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // When no element follows, for example when the input holds only a
                        // declaration or comments, the node goes to UnknownNode and null is
                        // returned.
                        UnknownNode(null, @":VwdStatus");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Reads one VwdStatus element into a new object. It takes the attributes first,
                /// then the children in any order, and finishes past the end tag. Members missing
                /// from the XML keep their constructor values, so a partial element still yields an
                /// object.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.VwdStatus Read17_VwdStatus(bool isNullable, bool checkType) {
                    // The xsi:type attribute is fetched only when checkType is set, which is how
                    // the root call invokes this method.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object)xsiType == null) || ((((object)xsiType.Name == (object)id2_Item) && ((object)xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Vwd.Serializer.VwdStatus o;
                    // The object is created before any content is read, so every member absent
                    // from the XML keeps the value the VwdStatus constructor gives it.
                    o = new global::Agilent.LCDrivers.Vwd.Serializer.VwdStatus();
                    // One flag per readable member: index 0 for the schemaVersion attribute and 1
                    // to 24 for the child elements. A flag set on first read sends a repeat of
                    // that element to UnknownNode, so the first occurrence wins. For example, two
                    // Runtime elements holding 1.5 then 2.5 leave Runtime at 1.5.
                    bool[] paramsRead = new bool[25];
                    // Walks the element's attributes. schemaVersion is taken once, xmlns
                    // declarations are ignored, and any other attribute goes to UnknownNode, which
                    // the serializer's UnknownAttribute event can observe.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object)Reader.LocalName == (object)id3_schemaVersion) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaVersion = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o, @":schemaVersion");
                            }
                    }
                    // Moves from the last attribute back to the element itself. Without this step,
                    // IsEmptyElement and ReadStartElement would look at an attribute node.
                    Reader.MoveToElement();
                    // An empty <VwdStatus/> has no end tag to read. It is skipped whole, and the
                    // object returns with only its attribute values set.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag. MoveToContent then skips whitespace and comments to
                    // the first child or to the end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // These counters let the base class's CheckReaderCount notice a loop pass that
                    // fails to move the reader forward.
                    int whileIterations8 = 0;
                    int readerCount8 = ReaderCount;
                    // Runs until the closing tag of VwdStatus. XmlNodeType.None also ends the
                    // loop, so reaching the end of input does not keep it running.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Each branch matches one child by local name and namespace, and only
                            // while its flag is clear. The member is parsed from the element text
                            // with the conversion that pairs with the writer's.
                            if (!paramsRead[1] && ((object)Reader.LocalName == (object)id4_NotReadyState) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // ReadElementString returns the text of a simple element and moves
                                // past its end tag. The enum helper throws for any text that is
                                // not one of the names it knows.
                                o.NotReadyState = Read3_DeviceReadyStates(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id5_NotReadyType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToInt32 throws FormatException on non-numeric text
                                // and OverflowException beyond Int32 range, for example on
                                // 3000000000.
                                o.NotReadyType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id6_NotReadyText) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // An empty <NotReadyText/> gives an empty string here, while a
                                // missing element leaves the constructor value. The two cases stay
                                // distinguishable.
                                o.NotReadyText = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id7_ErrorState) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.ErrorState = Read4_DeviceErrorStates(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id8_ErrorText) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.ErrorText = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id9_RunState) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.RunState = Read5_DeviceRunStates(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id10_Runtime) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Runtime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)Reader.LocalName == (object)id11_Posttime) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Posttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object)Reader.LocalName == (object)id12_ConnectionState) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.ConnectionState = Read6_DeviceConnectionStates(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object)Reader.LocalName == (object)id13_ConnectionStateText) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.ConnectionStateText = Reader.ReadElementString();
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object)Reader.LocalName == (object)id14_MethodRuntime) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodRuntime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object)Reader.LocalName == (object)id15_MethodPosttime) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodPosttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object)Reader.LocalName == (object)id16_AcquisitionJobState) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.AcquisitionJobState = Read7_AcquisitionJobStateEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object)Reader.LocalName == (object)id17_NotifyOnAccessRightsChanged) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.NotifyOnAccessRightsChanged = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object)Reader.LocalName == (object)id18_EMFStatus) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Complex children are read by their own method, which consumes
                                // the child through its end tag. An xsi:type on EMFStatus must
                                // name EMFStatusType or be absent.
                                o.EMFStatus = Read9_EMFStatusType(false, true);
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((object)Reader.LocalName == (object)id19_FirmwareVersion) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwareVersion = Reader.ReadElementString();
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && ((object)Reader.LocalName == (object)id20_ErrorMethodDefined) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0. Other text
                                // such as True or yes throws FormatException.
                                o.ErrorMethodDefined = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && ((object)Reader.LocalName == (object)id21_ErrorMethodSupported) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.ErrorMethodSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (!paramsRead[19] && ((object)Reader.LocalName == (object)id22_Signals) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // The Signals wrapper is read by its own method. An empty
                                // <Signals/> yields a wrapper whose Signal keeps its constructor
                                // value.
                                o.Signals = Read13_VwdStatusSignals(false, true);
                                paramsRead[19] = true;
                            }
                            else if (!paramsRead[20] && ((object)Reader.LocalName == (object)id23_UVLampState) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.UVLampState = Read14_VwdLampStateEnum(Reader.ReadElementString());
                                paramsRead[20] = true;
                            }
                            else if (!paramsRead[21] && ((object)Reader.LocalName == (object)id24_Balancing) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Balancing = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[21] = true;
                            }
                            else if (!paramsRead[22] && ((object)Reader.LocalName == (object)id25_CellTag) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // CellTag and LampTag share several child names, but each is read
                                // by its own method, so the enclosing element decides where a
                                // ProductNumber goes.
                                o.CellTag = Read15_CellTagType(false, true);
                                paramsRead[22] = true;
                            }
                            else if (!paramsRead[23] && ((object)Reader.LocalName == (object)id26_LampTag) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.LampTag = Read16_LampTagType(false, true);
                                paramsRead[23] = true;
                            }
                            else if (!paramsRead[24] && ((object)Reader.LocalName == (object)id27_IsScanRunning) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsScanRunning = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[24] = true;
                            }
                            else {
                                // Any other element, including a second copy of one already read,
                                // goes to UnknownNode with the list of names that were expected.
                                // The node is skipped, and the serializer's UnknownElement event
                                // can observe it, so extra elements from a newer schema do not
                                // stop the read.
                                UnknownNode((object)o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :Signals, :UVLampState, :Balancing, :CellTag, :LampTag, :IsScanRunning");
                            }
                        }
                        else {
                            // Non-element content such as stray text between children is also
                            // handed to UnknownNode rather than ending the read.
                            UnknownNode((object)o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :Signals, :UVLampState, :Balancing, :CellTag, :LampTag, :IsScanRunning");
                        }
                        // Skips whitespace and comments so the loop test sees the next element or
                        // the end tag.
                        Reader.MoveToContent();
                        // Called once per pass, after the reader has moved, so a pass that
                        // consumed nothing can be noticed by the base class.
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    // Consumes the VwdStatus end tag. The reader ends positioned after it, ready
                    // for whatever follows the root.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a LampTag element. It takes no attributes: anything other than an xmlns
                /// declaration goes to UnknownNode. Eight flags guard the eight children in the
                /// same way as in Read17_VwdStatus, so a repeated child goes to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.LampTagType Read16_LampTagType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // An xsi:type, if present, must name LampTagType in the id2_Item namespace.
                    // Any other type name throws instead of being read as a LampTag.
                    if (((object)xsiType == null) || ((((object)xsiType.Name == (object)id28_LampTagType) && ((object)xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Vwd.Serializer.LampTagType o;
                    o = new global::Agilent.LCDrivers.Vwd.Serializer.LampTagType();
                    // One slot per child, in the writer's order: 0 ProductNumber through 7
                    // LastPassedTestIntensity.
                    bool[] paramsRead = new bool[8];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                            }
                    }
                    Reader.MoveToElement();
                    // An empty <LampTag/> returns a LampTag with constructor values only.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations9 = 0;
                    int readerCount9 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id29_ProductNumber) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.ProductNumber = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id30_SerialNumber) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id31_ProductionDate) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // ToDateTime parses XML Schema dateTime text as written by
                                // FromDateTime. Malformed text throws.
                                o.ProductionDate = System.Xml.Serialization.XmlSerializationReader.ToDateTime(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id32_MinimumLifeTime) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.MinimumLifeTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id33_NumberOfIgnitions) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Parsed as Int32, so a fractional value such as 3.0 throws
                                // FormatException.
                                o.NumberOfIgnitions = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id34_BurnTime) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.BurnTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id35_LastPassedTestDate) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.LastPassedTestDate = System.Xml.Serialization.XmlSerializationReader.ToDateTime(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id36_LastPassedTestIntensity) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.LastPassedTestIntensity = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ProductNumber, :SerialNumber, :ProductionDate, :MinimumLifeTime, :NumberOfIgnitions, :BurnTime, :LastPassedTestDate, :LastPassedTestIntensity");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ProductNumber, :SerialNumber, :ProductionDate, :MinimumLifeTime, :NumberOfIgnitions, :BurnTime, :LastPassedTestDate, :LastPassedTestIntensity");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a CellTag element with seven guarded children. The atoms for
                /// ProductNumber, SerialNumber, ProductionDate and LastPassedTestDate are the same
                /// ones LampTag uses. LampTag-only names such as MinimumLifeTime are unknown here
                /// and go to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.CellTagType Read15_CellTagType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // An xsi:type, if present, must name CellTagType in the id2_Item namespace.
                    // Anything else throws.
                    if (((object)xsiType == null) || ((((object)xsiType.Name == (object)id37_CellTagType) && ((object)xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Vwd.Serializer.CellTagType o;
                    o = new global::Agilent.LCDrivers.Vwd.Serializer.CellTagType();
                    // One slot per child: 0 ProductNumber, 1 SerialNumber, 2 ProductionDate, 3
                    // PathLength, 4 CellVolume, 5 MaximumPressure, 6 LastPassedTestDate.
                    bool[] paramsRead = new bool[7];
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
                    int whileIterations10 = 0;
                    int readerCount10 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id29_ProductNumber) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.ProductNumber = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id30_SerialNumber) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id31_ProductionDate) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.ProductionDate = System.Xml.Serialization.XmlSerializationReader.ToDateTime(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id38_PathLength) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // PathLength, CellVolume and MaximumPressure use the same
                                // invariant double parsing as the other doubles in this reader.
                                o.PathLength = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id39_CellVolume) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.CellVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id40_MaximumPressure) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.MaximumPressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id35_LastPassedTestDate) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.LastPassedTestDate = System.Xml.Serialization.XmlSerializationReader.ToDateTime(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ProductNumber, :SerialNumber, :ProductionDate, :PathLength, :CellVolume, :MaximumPressure, :LastPassedTestDate");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ProductNumber, :SerialNumber, :ProductionDate, :PathLength, :CellVolume, :MaximumPressure, :LastPassedTestDate");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Requires an exact, case-sensitive match of the text Write14_VwdLampStateEnum
                /// produces. For example, on or " On" with a leading space throws through
                /// CreateUnknownConstantException, which names the enum type.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.VwdLampStateEnum Read14_VwdLampStateEnum(string s) {
                    switch (s) {
                        case @"Off": return global::Agilent.LCDrivers.Vwd.Serializer.VwdLampStateEnum.Off;
                        case @"WarmUp": return global::Agilent.LCDrivers.Vwd.Serializer.VwdLampStateEnum.WarmUp;
                        case @"Ignition": return global::Agilent.LCDrivers.Vwd.Serializer.VwdLampStateEnum.Ignition;
                        case @"On": return global::Agilent.LCDrivers.Vwd.Serializer.VwdLampStateEnum.On;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdLampStateEnum));
                    }
                }
                
                /// <summary>
                /// Reads the Signals wrapper. Only one Signal is taken; a second Signal element
                /// fails the flag test and goes to UnknownNode, so the first one wins.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.VwdStatusSignals Read13_VwdStatusSignals(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object)xsiType == null) || ((((object)xsiType.Name == (object)id2_Item) && ((object)xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Vwd.Serializer.VwdStatusSignals o;
                    o = new global::Agilent.LCDrivers.Vwd.Serializer.VwdStatusSignals();
                    // A single flag, because Signals holds a single Signal.
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations11 = 0;
                    int readerCount11 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id41_Signal) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // The nested Signal is read by Read12_SignalStatusType, which
                                // checks its xsi:type and consumes it through its end tag.
                                o.Signal = Read12_SignalStatusType(false, true);
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Signal");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Signal");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one Signal: Channel as an enum name, then Wavelength and mAU as doubles.
                /// They may appear in any order, and each is taken at most once.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.SignalStatusType Read12_SignalStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // An xsi:type, if present, must name SignalStatusType in the id2_Item
                    // namespace.
                    if (((object)xsiType == null) || ((((object)xsiType.Name == (object)id42_SignalStatusType) && ((object)xsiType.Namespace == (object)id2_Item)))) {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Vwd.Serializer.SignalStatusType o;
                    o = new global::Agilent.LCDrivers.Vwd.Serializer.SignalStatusType();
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
                    int whileIterations12 = 0;
                    int readerCount12 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id43_Channel) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                // Channel text must be ChannelA through ChannelH exactly. Any
                                // other text throws in Read11_ChannelEnum.
                                o.Channel = Read11_ChannelEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id44_Wavelength) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Wavelength = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id45_mAU) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.mAU = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":Channel, :Wavelength, :mAU");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":Channel, :Wavelength, :mAU");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write11_ChannelEnum. The eight cases must list the same names in the
                /// same spelling as the writer's switch.
                /// </summary>
                private global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum Read11_ChannelEnum(string s) {
                    switch (s) {
                        case @"ChannelA": return global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelA;
                        case @"ChannelB": return global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelB;
                        case @"ChannelC": return global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelC;
                        case @"ChannelD": return global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelD;
                        case @"ChannelE": return global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelE;
                        case @"ChannelF": return global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelF;
                        case @"ChannelG": return global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelG;
                        case @"ChannelH": return global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum.ChannelH;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Vwd.Serializer.ChannelEnum));
                    }
                }
                
                /// <summary>
                /// Reads the EMFStatus element: its state through Read8_EMFStateEnum and its
                /// description as plain text. An empty description element gives an empty string.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // An xsi:type, if present, must name EMFStatusType in the id2_Item namespace.
                    if (((object)xsiType == null) || ((((object)xsiType.Name == (object)id46_EMFStatusType) && ((object)xsiType.Namespace == (object)id2_Item)))) {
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
                    int whileIterations13 = 0;
                    int readerCount13 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id47_EMFState) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.EMFState = Read8_EMFStateEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id48_EMFStateDescription) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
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
                        CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts only Ok, Warning and Unknown, case-sensitively. Other text throws with
                /// the enum type named in the exception.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum Read8_EMFStateEnum(string s) {
                    switch (s) {
                        case @"Ok": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok;
                        case @"Warning": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning;
                        case @"Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write7_AcquisitionJobStateEnum. It accepts Idle, Paused and Running
                /// and throws for other text.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum Read7_AcquisitionJobStateEnum(string s) {
                    switch (s) {
                        case @"Idle": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle;
                        case @"Paused": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused;
                        case @"Running": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write6_DeviceConnectionStates. The eUnknown text maps to this enum
                /// only because the ConnectionState element routed it here.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates Read6_DeviceConnectionStates(string s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown;
                        case @"eOnline": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline;
                        case @"eOffline": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates));
                    }
                }
                
                /// <summary>
                /// Inverse of Write5_DeviceRunStates over its seven names. For example, eRPostrun
                /// returns DeviceRunStates.eRPostrun, while eRpostrun throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates Read5_DeviceRunStates(string s) {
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
                /// Inverse of Write4_DeviceErrorStates over eUnknown, eError and eNoError.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates Read4_DeviceErrorStates(string s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown;
                        case @"eError": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError;
                        case @"eNoError": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates));
                    }
                }
                
                /// <summary>
                /// Inverse of Write3_DeviceReadyStates over eUnknown, eReady and eNotReady.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates Read3_DeviceReadyStates(string s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown;
                        case @"eReady": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady;
                        case @"eNotReady": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates));
                    }
                }
                
                /// <summary>
                /// No callbacks are registered. The ReadN methods above read every type in the
                /// VwdStatus graph.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Atoms for every element, attribute and type name the reader compares against.
                /// They stay null until InitIDs runs. The reference comparisons in the ReadN
                /// methods succeed only because these are the same string instances the reader's
                /// name table hands back for those names.
                /// </summary>
                string id14_MethodRuntime;
                string id10_Runtime;
                string id29_ProductNumber;
                string id22_Signals;
                string id38_PathLength;
                string id21_ErrorMethodSupported;
                string id34_BurnTime;
                string id15_MethodPosttime;
                string id16_AcquisitionJobState;
                string id26_LampTag;
                string id44_Wavelength;
                string id24_Balancing;
                string id18_EMFStatus;
                string id47_EMFState;
                string id45_mAU;
                string id42_SignalStatusType;
                string id32_MinimumLifeTime;
                string id11_Posttime;
                string id3_schemaVersion;
                string id41_Signal;
                string id9_RunState;
                string id12_ConnectionState;
                string id48_EMFStateDescription;
                string id39_CellVolume;
                string id27_IsScanRunning;
                string id8_ErrorText;
                string id37_CellTagType;
                /// <summary>
                /// Namespace atom paired with each local-name test and each xsi:type namespace test
                /// in this reader. Element and attribute names match only when their namespace is
                /// this same atom.
                /// </summary>
                string id2_Item;
                string id17_NotifyOnAccessRightsChanged;
                string id40_MaximumPressure;
                string id33_NumberOfIgnitions;
                string id6_NotReadyText;
                string id25_CellTag;
                string id4_NotReadyState;
                string id19_FirmwareVersion;
                string id23_UVLampState;
                string id5_NotReadyType;
                string id28_LampTagType;
                string id1_VwdStatus;
                string id20_ErrorMethodDefined;
                string id31_ProductionDate;
                string id35_LastPassedTestDate;
                string id30_SerialNumber;
                string id46_EMFStatusType;
                string id13_ConnectionStateText;
                string id7_ErrorState;
                string id36_LastPassedTestIntensity;
                string id43_Channel;
                
                /// <summary>
                /// Adds each name to the reader's name table and keeps the returned instance. Add
                /// returns the existing instance when a name is already present, so each field and
                /// the matching Reader.LocalName are the same object. The base class calls this
                /// when a read starts. A new name compared in a ReadN method needs a field above
                /// and an entry here.
                /// </summary>
                protected override void InitIDs() {
                    id14_MethodRuntime = Reader.NameTable.Add(@"MethodRuntime");
                    id10_Runtime = Reader.NameTable.Add(@"Runtime");
                    id29_ProductNumber = Reader.NameTable.Add(@"ProductNumber");
                    id22_Signals = Reader.NameTable.Add(@"Signals");
                    id38_PathLength = Reader.NameTable.Add(@"PathLength");
                    id21_ErrorMethodSupported = Reader.NameTable.Add(@"ErrorMethodSupported");
                    id34_BurnTime = Reader.NameTable.Add(@"BurnTime");
                    id15_MethodPosttime = Reader.NameTable.Add(@"MethodPosttime");
                    id16_AcquisitionJobState = Reader.NameTable.Add(@"AcquisitionJobState");
                    id26_LampTag = Reader.NameTable.Add(@"LampTag");
                    id44_Wavelength = Reader.NameTable.Add(@"Wavelength");
                    id24_Balancing = Reader.NameTable.Add(@"Balancing");
                    id18_EMFStatus = Reader.NameTable.Add(@"EMFStatus");
                    id47_EMFState = Reader.NameTable.Add(@"EMFState");
                    id45_mAU = Reader.NameTable.Add(@"mAU");
                    id42_SignalStatusType = Reader.NameTable.Add(@"SignalStatusType");
                    id32_MinimumLifeTime = Reader.NameTable.Add(@"MinimumLifeTime");
                    id11_Posttime = Reader.NameTable.Add(@"Posttime");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id41_Signal = Reader.NameTable.Add(@"Signal");
                    id9_RunState = Reader.NameTable.Add(@"RunState");
                    id12_ConnectionState = Reader.NameTable.Add(@"ConnectionState");
                    id48_EMFStateDescription = Reader.NameTable.Add(@"EMFStateDescription");
                    id39_CellVolume = Reader.NameTable.Add(@"CellVolume");
                    id27_IsScanRunning = Reader.NameTable.Add(@"IsScanRunning");
                    id8_ErrorText = Reader.NameTable.Add(@"ErrorText");
                    id37_CellTagType = Reader.NameTable.Add(@"CellTagType");
                    id2_Item = Reader.NameTable.Add(@"");
                    id17_NotifyOnAccessRightsChanged = Reader.NameTable.Add(@"NotifyOnAccessRightsChanged");
                    id40_MaximumPressure = Reader.NameTable.Add(@"MaximumPressure");
                    id33_NumberOfIgnitions = Reader.NameTable.Add(@"NumberOfIgnitions");
                    id6_NotReadyText = Reader.NameTable.Add(@"NotReadyText");
                    id25_CellTag = Reader.NameTable.Add(@"CellTag");
                    id4_NotReadyState = Reader.NameTable.Add(@"NotReadyState");
                    id19_FirmwareVersion = Reader.NameTable.Add(@"FirmwareVersion");
                    id23_UVLampState = Reader.NameTable.Add(@"UVLampState");
                    id5_NotReadyType = Reader.NameTable.Add(@"NotReadyType");
                    id28_LampTagType = Reader.NameTable.Add(@"LampTagType");
                    id1_VwdStatus = Reader.NameTable.Add(@"VwdStatus");
                    id20_ErrorMethodDefined = Reader.NameTable.Add(@"ErrorMethodDefined");
                    id31_ProductionDate = Reader.NameTable.Add(@"ProductionDate");
                    id35_LastPassedTestDate = Reader.NameTable.Add(@"LastPassedTestDate");
                    id30_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    id46_EMFStatusType = Reader.NameTable.Add(@"EMFStatusType");
                    id13_ConnectionStateText = Reader.NameTable.Add(@"ConnectionStateText");
                    id7_ErrorState = Reader.NameTable.Add(@"ErrorState");
                    id36_LastPassedTestIntensity = Reader.NameTable.Add(@"LastPassedTestIntensity");
                    id43_Channel = Reader.NameTable.Add(@"Channel");
                }
            }

            /// <summary>
            /// Abstract base that ties the XmlSerializer machinery to this file's reader and
            /// writer. Each override returns a new instance when the base class asks for one, so no
            /// reader or writer state carries over between calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderVwdStatus();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterVwdStatus();
                }
            }

            /// <summary>
            /// Serializer returned by Create and by the contract. It adds the root-name test and
            /// routes the base class's calls to the VwdStatus entry methods of the reader and
            /// writer.
            /// </summary>
            public sealed class VwdStatusSerializer : XmlSerializer1 {

                /// <summary>
                /// True only when the reader is at a start element named VwdStatus in the empty
                /// namespace string, or reaches one after skipping whitespace and comments. The
                /// element's content is not checked, so a later Deserialize can still throw.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"VwdStatus", @"");
                }

                /// <summary>
                /// The base class passes the writer produced by CreateWriter, so the cast to
                /// XmlSerializationWriterVwdStatus holds for calls that come through
                /// XmlSerializer.Serialize.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterVwdStatus)writer).Write18_VwdStatus(objectToSerialize);
                }

                /// <summary>
                /// The base class passes the reader produced by CreateReader, so the cast holds.
                /// The result is null when the input has no root element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderVwdStatus)reader).Read18_VwdStatus();
                }
            }

            /// <summary>
            /// Maps the VwdStatus type to its reader and writer methods and to its serializer, for
            /// callers that look serializers up by type through XmlSerializerImplementation. All
            /// three tables use the same key string, so a change to it must be made in ReadMethods,
            /// WriteMethods and TypedSerializers together.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each get returns a new reader; nothing is cached. The same holds for Writer
                /// below.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderVwdStatus(); } }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterVwdStatus(); } }
                                
                /// <summary>
                /// Stays null until ReadMethods is first read, then holds the one-entry table from
                /// then on.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            // The table is filled in a local and stored only if the field is still
                            // null. The field thus goes from null straight to a filled table. If
                            // another caller stored one in between, that table is kept and this
                            // local is dropped.
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The value is the name of the reader's entry method. Renaming
                            // Read18_VwdStatus requires changing this string too.
                            _tmp[@"Agilent.LCDrivers.Vwd.Serializer.VwdStatus:::False:"] = @"Read18_VwdStatus";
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
                            // The value is the name of the writer's entry method. Renaming
                            // Write18_VwdStatus requires changing this string too.
                            _tmp[@"Agilent.LCDrivers.Vwd.Serializer.VwdStatus:::False:"] = @"Write18_VwdStatus";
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
                            // Uses Add rather than the indexer used above. The local table is new
                            // and empty, so the key cannot already be present and Add cannot throw
                            // for a duplicate.
                            _tmp.Add(@"Agilent.LCDrivers.Vwd.Serializer.VwdStatus:::False:", new VwdStatusSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type match only, so a subclass of VwdStatus returns false. This agrees
                /// with the writer's exact-type check, which would throw for such an instance.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdStatus)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer per call for VwdStatus and null for any other type,
                /// matching CanSerialize.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Vwd.Serializer.VwdStatus)) return new VwdStatusSerializer();
                    return null;
                }
            }
        }
    }
}
