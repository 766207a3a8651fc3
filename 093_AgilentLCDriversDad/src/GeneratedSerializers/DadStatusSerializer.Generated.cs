/*
 * Converts DadStatus objects to and from XML elements, including the nested EMF status, signal
 * list, spectra, cell tag and lamp tag objects. The writer class walks the object graph top-down:
 * each object gets its own Write method, and each enum gets a helper that turns it into its member
 * name. The reader class mirrors this. Its Read methods build new objects from child elements.
 * They match names by reference against strings that InitIDs stores in the reader's name table.
 * DadStatusSerializer connects the two through the CreateReader/CreateWriter overrides, and
 * XmlSerializerContract hands out that serializer and the entry method names under one type key.
 */
namespace GeneratedSerializers {
    
    
    /// <summary>
    ///     A base wrapper class for the XmlSerializer.
    /// </summary>
    public static class DadStatusSerializer {
        /// <summary>
        /// Returns a new serializer instance on every call, so callers never share reader or writer
        /// state. The instance writes DadStatus through Write19_DadStatus and reads it through
        /// Read19_DadStatus.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.DadStatusSerializer();
        }
        
        /// <summary>
        ///     A helper Class that defines the <see cref="System.Xml.Serialization.XmlSerializer"/> class for the BO DadStatus
        /// </summary>
        private static class Content {
            /// <summary>
            ///     XmlSerializationWriter to write all metadata classes of <see cref="Agilent.LCDrivers.Dad.Serializer.DadStatus"/>.
            /// </summary>
            public class XmlSerializationWriterDadStatus : System.Xml.Serialization.XmlSerializationWriter {
                
                #pragma warning disable 1591
                
                /// <summary>
                /// Entry point for serialization, called from DadStatusSerializer.Serialize with
                /// the object the caller passed in. It starts the document first, so a null input
                /// still produces a well-formed document whose single root element is an empty
                /// DadStatus tag.
                /// </summary>
                public void Write19_DadStatus(object o) {
                    WriteStartDocument();
                    // A null root is written as an empty DadStatus element rather than being
                    // skipped. The reader turns that empty element back into a DadStatus with
                    // constructor defaults, not into null, so null does not survive a round trip.
                    if ((object)(o) == null) {
                        WriteEmptyTag("DadStatus", "");
                        return;
                    }
                    // Tells the base writer that the next element is the document root, before
                    // Write18_DadStatus opens it.
                    TopLevelElement();
                    // Passes isNullable false and needType false. A null would therefore write
                    // nothing, although the check above already ruled that out. The exact-type
                    // check in Write18_DadStatus is also switched on, so a subclass of DadStatus
                    // is rejected instead of being tagged with xsi:type.
                    Write18_DadStatus("DadStatus", "", ((Agilent.LCDrivers.Dad.Serializer.DadStatus)(o)), false, false);
                }
                
                /// <summary>
                /// Writes one DadStatus as element n: first the schemaVersion attribute, then 25
                /// child elements in a fixed order that the reader does not depend on. Nested
                /// objects go to their own Write methods and enums go through the WriteN helpers.
                /// Any exception thrown partway through leaves the earlier elements already
                /// written.
                /// </summary>
                private void Write18_DadStatus(string n, string ns, Agilent.LCDrivers.Dad.Serializer.DadStatus o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // With needType false only the exact DadStatus type is accepted. For example,
                    // an instance of a class derived from DadStatus throws
                    // CreateUnknownTypeException here, before anything is written for it.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Dad.Serializer.DadStatus))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    // Opens element n. No xmlns declarations are passed in the last argument, so
                    // the element only declares what the base writer adds on its own.
                    WriteStartElement(n, ns, o, false, null);
                    // Only reached when a caller requests a type annotation; Write19_DadStatus
                    // never does.
                    if (needType) WriteXsiType(null, "");
                    // The attribute must be written while the start tag is still open. After the
                    // first child element the underlying XmlWriter no longer accepts attributes
                    // for this element, so this line has to stay ahead of every WriteElementString
                    // call. The value is read through the StatusBaseType view of the object.
                    WriteAttribute("schemaVersion", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)(o)).schemaVersion);
                    // The enum value goes through Write3_DeviceReadyStates, which returns its
                    // member name as text. For example, eNotReady becomes the element text
                    // eNotReady, and any unnamed numeric value throws before the element is
                    // written.
                    WriteElementString("NotReadyState", "", Write3_DeviceReadyStates(((Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates)(o.NotReadyState))));
                    // Numbers and booleans use the Raw variant with XmlConvert text, which is
                    // culture-independent. An int of -5 is written as -5 whatever the thread
                    // culture, so Read18_DadStatus can parse it back with XmlConvert.ToInt32.
                    WriteElementStringRaw("NotReadyType", "", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)(o.NotReadyType))));
                    WriteElementString("NotReadyText", "", ((global::System.String)(o.NotReadyText)));
                    WriteElementString("ErrorState", "", Write4_DeviceErrorStates(((Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates)(o.ErrorState))));
                    WriteElementString("ErrorText", "", ((global::System.String)(o.ErrorText)));
                    WriteElementString("RunState", "", Write5_DeviceRunStates(((Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates)(o.RunState))));
                    WriteElementStringRaw("Runtime", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.Runtime))));
                    WriteElementStringRaw("Posttime", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.Posttime))));
                    WriteElementString("ConnectionState", "", Write6_DeviceConnectionStates(((Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates)(o.ConnectionState))));
                    WriteElementString("ConnectionStateText", "", ((global::System.String)(o.ConnectionStateText)));
                    WriteElementStringRaw("MethodRuntime", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.MethodRuntime))));
                    WriteElementStringRaw("MethodPosttime", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.MethodPosttime))));
                    WriteElementString("AcquisitionJobState", "", Write7_AcquisitionJobStateEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum)(o.AcquisitionJobState))));
                    WriteElementStringRaw("NotifyOnAccessRightsChanged", "", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)(o.NotifyOnAccessRightsChanged))));
                    // Nested objects are written by their own method, with isNullable false. A
                    // null EMFStatus therefore produces no EMFStatus element at all, and on
                    // reading the property keeps whatever the DadStatus constructor put there.
                    Write9_EMFStatusType("EMFStatus", "", ((Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)(o.EMFStatus)), false, false);
                    WriteElementString("FirmwareVersion", "", ((global::System.String)(o.FirmwareVersion)));
                    // Booleans are written by XmlConvert as the lowercase words true or false,
                    // which the reader's XmlConvert.ToBoolean accepts.
                    WriteElementStringRaw("ErrorMethodDefined", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)(o.ErrorMethodDefined))));
                    WriteElementStringRaw("ErrorMethodSupported", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)(o.ErrorMethodSupported))));
                    // Signals is a wrapper element: Write13_DadStatusSignals writes one Signal
                    // child per list entry inside it.
                    Write13_DadStatusSignals("Signals", "", ((Agilent.LCDrivers.Dad.Serializer.DadStatusSignals)(o.Signals)), false, false);
                    // The UV lamp state is an enum local to this module; an unnamed value throws
                    // in Write14_DadUVLampStateEnum.
                    WriteElementString("UVLampState", "", Write14_DadUVLampStateEnum(((Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum)(o.UVLampState))));
                    WriteElementStringRaw("VISLampOn", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)(o.VISLampOn))));
                    WriteElementStringRaw("Balancing", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)(o.Balancing))));
                    // Spectra, CellTag and LampTag follow the same rule as EMFStatus: if the
                    // property is null the element is left out entirely.
                    Write15_SpectraStatusType("Spectra", "", ((Agilent.LCDrivers.Dad.Serializer.SpectraStatusType)(o.Spectra)), false, false);
                    Write16_CellTagType("CellTag", "", ((Agilent.LCDrivers.Dad.Serializer.CellTagType)(o.CellTag)), false, false);
                    Write17_LampTagType("LampTag", "", ((Agilent.LCDrivers.Dad.Serializer.LampTagType)(o.LampTag)), false, false);
                    // Closes the DadStatus element. It must come after the last child, because
                    // every nested Write call leaves the writer positioned inside this element.
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the lamp tag as element n with eight children. It follows the same null,
                /// exact-type and xsi:type rules as Write18_DadStatus. When a caller requests the
                /// type, it writes the type name LampTagType.
                /// </summary>
                private void Write17_LampTagType(string n, string ns, Agilent.LCDrivers.Dad.Serializer.LampTagType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Dad.Serializer.LampTagType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("LampTagType", "");
                    WriteElementString("ProductNumber", "", ((global::System.String)(o.ProductNumber)));
                    WriteElementString("SerialNumber", "", ((global::System.String)(o.SerialNumber)));
                    // DateTime values are formatted by the base writer's FromDateTime, and
                    // Read17_LampTagType parses that text back with
                    // XmlSerializationReader.ToDateTime.
                    WriteElementStringRaw("ProductionDate", "", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(((global::System.DateTime)(o.ProductionDate))));
                    WriteElementStringRaw("MinimumLifeTime", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.MinimumLifeTime))));
                    // NumberOfIgnitions and LastPassedTestIntensity are written as integers.
                    // BurnTime and MinimumLifeTime are written as doubles.
                    WriteElementStringRaw("NumberOfIgnitions", "", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)(o.NumberOfIgnitions))));
                    WriteElementStringRaw("BurnTime", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.BurnTime))));
                    WriteElementStringRaw("LastPassedTestDate", "", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(((global::System.DateTime)(o.LastPassedTestDate))));
                    WriteElementStringRaw("LastPassedTestIntensity", "", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)(o.LastPassedTestIntensity))));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the cell tag with nine children. ProductNumber, SerialNumber,
                /// ProductionDate and LastPassedTestDate use the same element names as in the lamp
                /// tag, and the reader shares the name atoms for them.
                /// </summary>
                private void Write16_CellTagType(string n, string ns, Agilent.LCDrivers.Dad.Serializer.CellTagType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Dad.Serializer.CellTagType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("CellTagType", "");
                    WriteElementString("ProductNumber", "", ((global::System.String)(o.ProductNumber)));
                    WriteElementString("SerialNumber", "", ((global::System.String)(o.SerialNumber)));
                    WriteElementStringRaw("ProductionDate", "", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(((global::System.DateTime)(o.ProductionDate))));
                    // PathLength, CellVolume and MaximumPressure are written with XmlConvert in
                    // invariant form, so a value such as 0.6 never comes out as 0,6 under a
                    // culture that uses a comma as decimal separator.
                    WriteElementStringRaw("PathLength", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.PathLength))));
                    WriteElementStringRaw("CellVolume", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.CellVolume))));
                    WriteElementStringRaw("MaximumPressure", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.MaximumPressure))));
                    WriteElementStringRaw("LastPassedTestDate", "", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(((global::System.DateTime)(o.LastPassedTestDate))));
                    WriteElementString("CellName", "", ((global::System.String)(o.CellName)));
                    WriteElementString("CellRevision", "", ((global::System.String)(o.CellRevision)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the spectra settings: one boolean followed by three doubles for the range
                /// and step, each as invariant XmlConvert text.
                /// </summary>
                private void Write15_SpectraStatusType(string n, string ns, Agilent.LCDrivers.Dad.Serializer.SpectraStatusType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Dad.Serializer.SpectraStatusType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("SpectraStatusType", "");
                    WriteElementStringRaw("IsSpectraAcquisitionOngoing", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)(o.IsSpectraAcquisitionOngoing))));
                    WriteElementStringRaw("SpectraFrom", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.SpectraFrom))));
                    WriteElementStringRaw("SpectraTo", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.SpectraTo))));
                    WriteElementStringRaw("SpectraStep", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.SpectraStep))));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the UV lamp state to its element text, which is the member name spelled
                /// exactly as declared. Read14_DadUVLampStateEnum must accept the same three
                /// spellings for round trips to work.
                /// </summary>
                private string Write14_DadUVLampStateEnum(Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum.Off:
                        {
                            s = @"Off";
                            break;
                        }
                        case Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum.Ignition:
                        {
                            s = @"Ignition";
                            break;
                        }
                        case Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum.On:
                        {
                            s = @"On";
                            break;
                        }
                        default:
                        {
                            // Any value outside the three named members ends up here. The numeric
                            // value is widened to long and printed with the invariant culture for
                            // the exception message. For example, a value cast from 7 reports 7
                            // together with the enum's type name.
                            throw CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum");
                        }
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the Signals wrapper element and its Signal children. Unlike the other
                /// complex types, it writes no type name when a caller requests one, matching
                /// Read13_DadStatusSignals, which accepts the type name held in id2_Item.
                /// </summary>
                private void Write13_DadStatusSignals(string n, string ns, Agilent.LCDrivers.Dad.Serializer.DadStatusSignals o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Dad.Serializer.DadStatusSignals))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, "");
                    {
                        // A null list writes the wrapper with no children. The reader then creates
                        // an empty list, so null comes back as an empty list.
                        System.Collections.Generic.List<Agilent.LCDrivers.Dad.Serializer.SignalStatusType> a = ((System.Collections.Generic.List<Agilent.LCDrivers.Dad.Serializer.SignalStatusType>)(o.Signal));
                        if ((object)(a) != null) {
                            int ia = 0;
                            // The count is read once before the loop, and items are fetched by
                            // index in list order.
                            System.Int32 na = ((System.Collections.ICollection)(a)).Count;
                            for (; ((ia < na)); ia = (ia + 1)) {
                                // Each entry becomes its own Signal element. A null entry is
                                // written as nothing because isNullable is false, so a list of
                                // three with one null yields two Signal elements and reads back as
                                // a list of two.
                                Write12_SignalStatusType("Signal", "", ((Agilent.LCDrivers.Dad.Serializer.SignalStatusType)(a[ia])), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one signal: the channel, four wavelength and bandwidth doubles, the mAU
                /// reading and the used flag, in that order.
                /// </summary>
                private void Write12_SignalStatusType(string n, string ns, Agilent.LCDrivers.Dad.Serializer.SignalStatusType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Dad.Serializer.SignalStatusType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("SignalStatusType", "");
                    // The channel enum is written by name, for example ChannelC. Only ChannelA to
                    // ChannelH are accepted by Write11_ChannelEnum.
                    WriteElementString("Channel", "", Write11_ChannelEnum(((Agilent.LCDrivers.Dad.Serializer.ChannelEnum)(o.Channel))));
                    WriteElementStringRaw("Wavelength", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.Wavelength))));
                    WriteElementStringRaw("Bandwidth", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.Bandwidth))));
                    WriteElementStringRaw("RefWavelength", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.RefWavelength))));
                    WriteElementStringRaw("RefBandwidth", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.RefBandwidth))));
                    // mAU keeps its lowercase element name; Read12_SignalStatusType matches it
                    // exactly by the atom id56_mAU.
                    WriteElementStringRaw("mAU", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)(o.mAU))));
                    WriteElementStringRaw("IsSignalUsed", "", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)(o.IsSignalUsed))));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Turns a channel into one of eight names. Each name must match a case in
                /// Read11_ChannelEnum, because the reader compares the text exactly.
                /// </summary>
                private string Write11_ChannelEnum(Agilent.LCDrivers.Dad.Serializer.ChannelEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelA:
                        {
                            s = @"ChannelA";
                            break;
                        }
                        case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelB:
                        {
                            s = @"ChannelB";
                            break;
                        }
                        case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelC:
                        {
                            s = @"ChannelC";
                            break;
                        }
                        case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelD:
                        {
                            s = @"ChannelD";
                            break;
                        }
                        case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelE:
                        {
                            s = @"ChannelE";
                            break;
                        }
                        case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelF:
                        {
                            s = @"ChannelF";
                            break;
                        }
                        case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelG:
                        {
                            s = @"ChannelG";
                            break;
                        }
                        case Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelH:
                        {
                            s = @"ChannelH";
                            break;
                        }
                        default:
                        {
                            // A channel outside ChannelA to ChannelH throws here. For example, a
                            // value cast from 12 reports 12.
                            throw CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Dad.Serializer.ChannelEnum");
                        }
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the EMF status with its state enum and a free-text description. It is
                /// called from Write18_DadStatus with isNullable false, so a null EMFStatus is
                /// omitted.
                /// </summary>
                private void Write9_EMFStatusType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType))) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("EMFStatusType", "");
                    WriteElementString("EMFState", "", Write8_EMFStateEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum)(o.EMFState))));
                    WriteElementString("EMFStateDescription", "", ((global::System.String)(o.EMFStateDescription)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes Ok, Warning or Unknown. Note that Unknown here is the EMF enum's own
                /// member, not the eUnknown spelling used by the device state enums.
                /// </summary>
                private string Write8_EMFStateEnum(Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok:
                        {
                            s = @"Ok";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning:
                        {
                            s = @"Warning";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown:
                        {
                            s = @"Unknown";
                            break;
                        }
                        default:
                        {
                            throw CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
                        }
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes Idle, Paused or Running for the acquisition job state. Any other value
                /// throws through the default branch.
                /// </summary>
                private string Write7_AcquisitionJobStateEnum(Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle:
                        {
                            s = @"Idle";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused:
                        {
                            s = @"Paused";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running:
                        {
                            s = @"Running";
                            break;
                        }
                        default:
                        {
                            throw CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
                        }
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the connection state names with their e prefix, for example eOnline.
                /// DeviceReadyStates and DeviceErrorStates also contain a member named eUnknown,
                /// but each enum has its own helper, so their switches never mix.
                /// </summary>
                private string Write6_DeviceConnectionStates(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown:
                        {
                            s = @"eUnknown";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline:
                        {
                            s = @"eOnline";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline:
                        {
                            s = @"eOffline";
                            break;
                        }
                        default:
                        {
                            throw CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
                        }
                    }
                    return s;
                }
                
                /// <summary>
                /// Has seven cases, the most of the device state helpers. For example,
                /// DeviceRunStates.eRInjecting is written as the text eRInjecting, and
                /// Read5_DeviceRunStates maps that text back to the same member.
                /// </summary>
                private string Write5_DeviceRunStates(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown:
                        {
                            s = @"eUnknown";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby:
                        {
                            s = @"eRStandby";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle:
                        {
                            s = @"eRIdle";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun:
                        {
                            s = @"eRPrerun";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting:
                        {
                            s = @"eRInjecting";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun:
                        {
                            s = @"eRRun";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun:
                        {
                            s = @"eRPostrun";
                            break;
                        }
                        default:
                        {
                            throw CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates");
                        }
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes eUnknown, eError or eNoError for the error state. Read4_DeviceErrorStates
                /// accepts exactly these three spellings.
                /// </summary>
                private string Write4_DeviceErrorStates(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown:
                        {
                            s = @"eUnknown";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError:
                        {
                            s = @"eError";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError:
                        {
                            s = @"eNoError";
                            break;
                        }
                        default:
                        {
                            throw CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
                        }
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes eUnknown, eReady or eNotReady for the ready state. Any other value throws
                /// through the default branch.
                /// </summary>
                private string Write3_DeviceReadyStates(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown:
                        {
                            s = @"eUnknown";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady:
                        {
                            s = @"eReady";
                            break;
                        }
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady:
                        {
                            s = @"eNotReady";
                            break;
                        }
                        default:
                        {
                            throw CreateInvalidEnumValueException(((System.Int64)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
                        }
                    }
                    return s;
                }
                
                /// <summary>
                /// Empty override: no callbacks are registered, so every type in the graph is
                /// written by the methods of this class.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                #pragma warning restore 1591
            }
            
            /// <summary>
            ///     XmlSerializationReader to read all metadata classes of <see cref="Agilent.LCDrivers.Dad.Serializer.DadStatus"/>.
            /// </summary>
            public class XmlSerializationReaderDadStatus : System.Xml.Serialization.XmlSerializationReader {
                
                #pragma warning disable 1591
                
                /// <summary>
                /// Each field holds one element, attribute or type name as added to
                /// Reader.NameTable in InitIDs. The Read methods compare Reader.LocalName and
                /// NamespaceURI against these strings by reference. That only works once InitIDs
                /// has stored the table's own instances, so these fields must be filled before any
                /// Read method runs.
                /// </summary>
                private string id14_MethodRuntime;
                private string id10_Runtime;
                private string id42_CellName;
                private string id30_ProductNumber;
                private string id46_SpectraFrom;
                private string id22_Signals;
                private string id39_PathLength;
                private string id45_IsSpectraAcquisitionOngoing;
                private string id35_BurnTime;
                private string id21_ErrorMethodSupported;
                private string id1_DadStatus;
                private string id15_MethodPosttime;
                private string id16_AcquisitionJobState;
                private string id28_LampTag;
                private string id24_VISLampOn;
                private string id52_Wavelength;
                private string id53_Bandwidth;
                private string id25_Balancing;
                private string id18_EMFStatus;
                private string id43_CellRevision;
                private string id59_EMFState;
                private string id56_mAU;
                private string id50_SignalStatusType;
                private string id33_MinimumLifeTime;
                private string id11_Posttime;
                private string id3_schemaVersion;
                private string id49_Signal;
                private string id47_SpectraTo;
                private string id9_RunState;
                private string id12_ConnectionState;
                private string id26_Spectra;
                private string id40_CellVolume;
                private string id60_EMFStateDescription;
                private string id55_RefBandwidth;
                private string id8_ErrorText;
                private string id38_CellTagType;
                private string id44_SpectraStatusType;
                /// <summary>
                /// id2_Item is compared against the namespace of every element and attribute the
                /// reader accepts, and it is also the name accepted as xsi:type for DadStatus and
                /// DadStatusSignals.
                /// </summary>
                private string id2_Item;
                private string id17_NotifyOnAccessRightsChanged;
                private string id54_RefWavelength;
                private string id41_MaximumPressure;
                private string id34_NumberOfIgnitions;
                private string id6_NotReadyText;
                private string id27_CellTag;
                private string id57_IsSignalUsed;
                private string id4_NotReadyState;
                private string id19_FirmwareVersion;
                private string id23_UVLampState;
                private string id5_NotReadyType;
                private string id29_LampTagType;
                private string id20_ErrorMethodDefined;
                private string id32_ProductionDate;
                private string id36_LastPassedTestDate;
                private string id31_SerialNumber;
                private string id58_EMFStatusType;
                private string id13_ConnectionStateText;
                private string id48_SpectraStep;
                private string id7_ErrorState;
                private string id37_LastPassedTestIntensity;
                private string id51_Channel;
                
                /// <summary>
                /// Entry point for deserialization. It skips to the first content node and accepts
                /// only a DadStatus element in the namespace held by id2_Item. The return value is
                /// typed object, because DadStatusSerializer.Deserialize hands it back through the
                /// base XmlSerializer.
                /// </summary>
                public object Read19_DadStatus() {
                    object o = null;
                    Reader.MoveToContent();
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // Both sides are cast to object, so these are reference comparisons. They
                        // rely on the reader returning the same atomized string that InitIDs
                        // stored from its name table, and they avoid comparing characters.
                        if (((object)(Reader.LocalName) == (object)(id1_DadStatus) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            o = Read18_DadStatus(false, true);
                        }
                        else {
                            // A root element with a different name, for example Status, stops the
                            // read with an exception instead of being skipped.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        // If no element is found at all, for example at end of input, the node is
                        // reported as unknown and null is returned.
                        UnknownNode(null, @":DadStatus");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds one DadStatus from the current element. It reads the schemaVersion
                /// attribute, then loops over child elements, accepting them in any order and
                /// matching each against the 25 known names. Elements that are missing leave the
                /// constructor's values in place. The method returns with the reader positioned
                /// after the closing tag.
                /// </summary>
                private Agilent.LCDrivers.Dad.Serializer.DadStatus Read18_DadStatus(bool isNullable, bool checkType) {
                    // The xsi:type attribute is only looked up when checkType is true.
                    // Read19_DadStatus always passes true.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // With isNullable false, as passed from Read19_DadStatus, xsi:nil is never
                    // checked and isNull stays false.
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        // A missing xsi:type is accepted, and so is one whose name and namespace
                        // both equal id2_Item. Any other annotation throws
                        // CreateUnknownTypeException before an object is created.
                        if (((object)(xsiType) == null) || (((xsiType.Name == id2_Item) 
                                        && (xsiType.Namespace == id2_Item)))) {
                        }
                        else {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    // The object is created before any content is read, so every property that has
                    // no matching element keeps the value the DadStatus constructor gave it.
                    Agilent.LCDrivers.Dad.Serializer.DadStatus o = new Agilent.LCDrivers.Dad.Serializer.DadStatus();
                    // paramsRead[0] tracks the schemaVersion attribute, and paramsRead[1] to [25]
                    // track the child elements in the order the branches below test them. A flag
                    // is set after its first match, so a repeated element with the same name falls
                    // through to UnknownNode and the first value is kept.
                    bool[] paramsRead = new bool[26];
                    // Walks every attribute on the element. schemaVersion is taken once, xmlns
                    // declarations are passed over, and anything else is reported as unknown.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id3_schemaVersion) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)(o)).schemaVersion = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            // An unexpected attribute is handed to the base reader's unknown-node
                            // handling, with the expected attribute name listed for the report;
                            // the object is otherwise left unchanged.
                            UnknownNode(o, @":schemaVersion");
                        }
                    }
                    // The attribute walk leaves the reader on an attribute. It has to return to
                    // the element before IsEmptyElement and ReadStartElement can be used.
                    Reader.MoveToElement();
                    // A self-closing DadStatus has no children. Skip consumes it, and the object
                    // returns with only the attribute applied.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Steps inside the element. MoveToContent then passes over whitespace and
                    // comments to the first child, end tag or text.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // These two counters feed CheckReaderCount at the bottom of the loop, which
                    // lets the base reader notice a pass that did not move the reader forward.
                    int whileIterations4 = 0;
                    int readerCount4 = ReaderCount;
                    // The loop ends at the closing tag, at end of input (None), or at an XML
                    // declaration. Anything else is either a known child or goes to UnknownNode.
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && ((Reader.NodeType != System.Xml.XmlNodeType.None) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.XmlDeclaration)))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Each branch needs both its flag still false and a matching name and
                            // namespace. For example, a second NotReadyState element skips this
                            // branch because paramsRead[1] is already true, falls through all the
                            // others and lands in UnknownNode.
                            if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id4_NotReadyState) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                // ReadElementString takes the element's text and moves past its
                                // end tag. The enum parser then needs an exact match, so eNotReady
                                // is accepted while enotready or an empty element throws.
                                o.NotReadyState = Read3_DeviceReadyStates(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id5_NotReadyType) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                // XmlConvert.ToInt32 trims surrounding whitespace but accepts only
                                // integer text. For example, 12 parses, 12.5 throws
                                // FormatException and 3000000000 throws OverflowException.
                                o.NotReadyType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)(Reader.LocalName) == (object)(id6_NotReadyText) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                // String properties take the text as is. An empty NotReadyText
                                // element yields an empty string, not null.
                                o.NotReadyText = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)(Reader.LocalName) == (object)(id7_ErrorState) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.ErrorState = Read4_DeviceErrorStates(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)(Reader.LocalName) == (object)(id8_ErrorText) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.ErrorText = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)(Reader.LocalName) == (object)(id9_RunState) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.RunState = Read5_DeviceRunStates(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)(Reader.LocalName) == (object)(id10_Runtime) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.Runtime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)(Reader.LocalName) == (object)(id11_Posttime) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.Posttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object)(Reader.LocalName) == (object)(id12_ConnectionState) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.ConnectionState = Read6_DeviceConnectionStates(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object)(Reader.LocalName) == (object)(id13_ConnectionStateText) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.ConnectionStateText = Reader.ReadElementString();
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object)(Reader.LocalName) == (object)(id14_MethodRuntime) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.MethodRuntime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object)(Reader.LocalName) == (object)(id15_MethodPosttime) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.MethodPosttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object)(Reader.LocalName) == (object)(id16_AcquisitionJobState) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.AcquisitionJobState = Read7_AcquisitionJobStateEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object)(Reader.LocalName) == (object)(id17_NotifyOnAccessRightsChanged) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.NotifyOnAccessRightsChanged = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object)(Reader.LocalName) == (object)(id18_EMFStatus) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                // Nested objects are read by their own method with checkType true.
                                // That method consumes the whole EMFStatus element, including its
                                // end tag, so the loop continues with the next sibling.
                                o.EMFStatus = Read9_EMFStatusType(false, true);
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((object)(Reader.LocalName) == (object)(id19_FirmwareVersion) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.FirmwareVersion = Reader.ReadElementString();
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && ((object)(Reader.LocalName) == (object)(id20_ErrorMethodDefined) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0 in exactly
                                // that case, so True or yes throws FormatException.
                                o.ErrorMethodDefined = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && ((object)(Reader.LocalName) == (object)(id21_ErrorMethodSupported) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.ErrorMethodSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (!paramsRead[19] && ((object)(Reader.LocalName) == (object)(id22_Signals) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                // The Signals wrapper is read as a whole. Read13_DadStatusSignals
                                // collects every Signal child into the list, however many there
                                // are.
                                o.Signals = Read13_DadStatusSignals(false, true);
                                paramsRead[19] = true;
                            }
                            else if (!paramsRead[20] && ((object)(Reader.LocalName) == (object)(id23_UVLampState) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.UVLampState = Read14_DadUVLampStateEnum(Reader.ReadElementString());
                                paramsRead[20] = true;
                            }
                            else if (!paramsRead[21] && ((object)(Reader.LocalName) == (object)(id24_VISLampOn) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.VISLampOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[21] = true;
                            }
                            else if (!paramsRead[22] && ((object)(Reader.LocalName) == (object)(id25_Balancing) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.Balancing = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[22] = true;
                            }
                            else if (!paramsRead[23] && ((object)(Reader.LocalName) == (object)(id26_Spectra) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.Spectra = Read15_SpectraStatusType(false, true);
                                paramsRead[23] = true;
                            }
                            else if (!paramsRead[24] && ((object)(Reader.LocalName) == (object)(id27_CellTag) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.CellTag = Read16_CellTagType(false, true);
                                paramsRead[24] = true;
                            }
                            else if (!paramsRead[25] && ((object)(Reader.LocalName) == (object)(id28_LampTag) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.LampTag = Read17_LampTagType(false, true);
                                paramsRead[25] = true;
                            }
                            else {
                                // A child element that matches none of the names, or repeats one
                                // already read, is passed to the base reader together with the
                                // list of expected names. The base reader reports it and moves
                                // past it, so unknown elements do not stop the read.
                                UnknownNode(o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :Signals, :UVLampState, :VISLampOn, :Balancing, :Spectra, :CellTag, :LampTag");
                            }
                        }
                        else {
                            // Non-element content between the children, such as stray text, is
                            // handled the same way as an unknown element.
                            UnknownNode(o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :Signals, :UVLampState, :VISLampOn, :Balancing, :Spectra, :CellTag, :LampTag");
                        }
                        // Skips whitespace and comments so that the loop condition and the next
                        // name match see the next real node.
                        Reader.MoveToContent();
                        // Must run once per pass. Without it, a node that no branch consumed could
                        // keep the loop on the same position indefinitely.
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    // Consumes the DadStatus end tag so that the caller's reader sits after this
                    // element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a lamp tag with the same steps as Read18_DadStatus. It has no known
                /// attributes, and eight child elements are tracked by paramsRead[0] to [7]. An
                /// xsi:type, if present, must name LampTagType.
                /// </summary>
                private Agilent.LCDrivers.Dad.Serializer.LampTagType Read17_LampTagType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (((xsiType == null) 
                                    || ((xsiType.Name == id29_LampTagType) 
                                    && (xsiType.Namespace == id2_Item)))) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    Agilent.LCDrivers.Dad.Serializer.LampTagType o = new Agilent.LCDrivers.Dad.Serializer.LampTagType();
                    bool[] paramsRead = new bool[8];
                    while (Reader.MoveToNextAttribute()) {
                        // Every attribute other than an xmlns declaration is unknown here, since
                        // LampTagType carries all its data in child elements.
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations26 = 0;
                    int readerCount26 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && ((Reader.NodeType != System.Xml.XmlNodeType.None) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.XmlDeclaration)))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id30_ProductNumber) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.ProductNumber = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id31_SerialNumber) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id32_ProductionDate) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                // Dates are parsed by the base reader's ToDateTime, which expects
                                // the xs:dateTime text that FromDateTime writes. Text in another
                                // format throws.
                                o.ProductionDate = System.Xml.Serialization.XmlSerializationReader.ToDateTime(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)(Reader.LocalName) == (object)(id33_MinimumLifeTime) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.MinimumLifeTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)(Reader.LocalName) == (object)(id34_NumberOfIgnitions) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.NumberOfIgnitions = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)(Reader.LocalName) == (object)(id35_BurnTime) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.BurnTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)(Reader.LocalName) == (object)(id36_LastPassedTestDate) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.LastPassedTestDate = System.Xml.Serialization.XmlSerializationReader.ToDateTime(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)(Reader.LocalName) == (object)(id37_LastPassedTestIntensity) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.LastPassedTestIntensity = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                UnknownNode(o, @":ProductNumber, :SerialNumber, :ProductionDate, :MinimumLifeTime, :NumberOfIgnitions, :BurnTime, :LastPassedTestDate, :LastPassedTestIntensity");
                            }
                        }
                        else {
                            UnknownNode(o, @":ProductNumber, :SerialNumber, :ProductionDate, :MinimumLifeTime, :NumberOfIgnitions, :BurnTime, :LastPassedTestDate, :LastPassedTestIntensity");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations26, ref readerCount26);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a cell tag. It follows the same pattern as Read17_LampTagType, with nine
                /// tracked children and CellTagType as the accepted xsi:type name.
                /// </summary>
                private Agilent.LCDrivers.Dad.Serializer.CellTagType Read16_CellTagType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (((xsiType == null) 
                                    || ((xsiType.Name == id38_CellTagType) 
                                    && (xsiType.Namespace == id2_Item)))) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    Agilent.LCDrivers.Dad.Serializer.CellTagType o = new Agilent.LCDrivers.Dad.Serializer.CellTagType();
                    bool[] paramsRead = new bool[9];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations27 = 0;
                    int readerCount27 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && ((Reader.NodeType != System.Xml.XmlNodeType.None) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.XmlDeclaration)))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // ProductNumber, SerialNumber, ProductionDate and LastPassedTestDate
                            // reuse the same name atoms as the lamp tag reader. Renaming one of
                            // them in InitIDs affects both types.
                            if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id30_ProductNumber) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.ProductNumber = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id31_SerialNumber) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id32_ProductionDate) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.ProductionDate = System.Xml.Serialization.XmlSerializationReader.ToDateTime(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)(Reader.LocalName) == (object)(id39_PathLength) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.PathLength = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)(Reader.LocalName) == (object)(id40_CellVolume) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.CellVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)(Reader.LocalName) == (object)(id41_MaximumPressure) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.MaximumPressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)(Reader.LocalName) == (object)(id36_LastPassedTestDate) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.LastPassedTestDate = System.Xml.Serialization.XmlSerializationReader.ToDateTime(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)(Reader.LocalName) == (object)(id42_CellName) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.CellName = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object)(Reader.LocalName) == (object)(id43_CellRevision) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.CellRevision = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else {
                                UnknownNode(o, @":ProductNumber, :SerialNumber, :ProductionDate, :PathLength, :CellVolume, :MaximumPressure, :LastPassedTestDate, :CellName, :CellRevision");
                            }
                        }
                        else {
                            UnknownNode(o, @":ProductNumber, :SerialNumber, :ProductionDate, :PathLength, :CellVolume, :MaximumPressure, :LastPassedTestDate, :CellName, :CellRevision");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations27, ref readerCount27);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the spectra settings. Four children are tracked, and SpectraStatusType is
                /// the accepted xsi:type name. Range values missing from the XML keep their
                /// constructor values.
                /// </summary>
                private Agilent.LCDrivers.Dad.Serializer.SpectraStatusType Read15_SpectraStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (((xsiType == null) 
                                    || ((xsiType.Name == id44_SpectraStatusType) 
                                    && (xsiType.Namespace == id2_Item)))) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    Agilent.LCDrivers.Dad.Serializer.SpectraStatusType o = new Agilent.LCDrivers.Dad.Serializer.SpectraStatusType();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations28 = 0;
                    int readerCount28 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && ((Reader.NodeType != System.Xml.XmlNodeType.None) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.XmlDeclaration)))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id45_IsSpectraAcquisitionOngoing) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.IsSpectraAcquisitionOngoing = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id46_SpectraFrom) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.SpectraFrom = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id47_SpectraTo) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.SpectraTo = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)(Reader.LocalName) == (object)(id48_SpectraStep) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.SpectraStep = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(o, @":IsSpectraAcquisitionOngoing, :SpectraFrom, :SpectraTo, :SpectraStep");
                            }
                        }
                        else {
                            UnknownNode(o, @":IsSpectraAcquisitionOngoing, :SpectraFrom, :SpectraTo, :SpectraStep");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations28, ref readerCount28);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Exact, case-sensitive match of the three names that Write14_DadUVLampStateEnum
                /// produces. For example, Ignition maps back to DadUVLampStateEnum.Ignition, while
                /// ignition or an empty string reaches the throw below.
                /// </summary>
                private Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum Read14_DadUVLampStateEnum(string s) {
                    switch (s) {
                        case @"Off":
                        {
                            return Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum.Off;
                        }
                        case @"Ignition":
                        {
                            return Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum.Ignition;
                        }
                        case @"On":
                        {
                            return Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum.On;
                        }
                    }
                    // Any text that matches no name raises an exception naming the text and the
                    // enum type, which ends the whole read.
                    throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Dad.Serializer.DadUVLampStateEnum));
                }
                
                /// <summary>
                /// Reads the Signals wrapper. There is no paramsRead array, because the wrapper's
                /// only child name, Signal, may repeat. Each occurrence is appended to the list in
                /// document order.
                /// </summary>
                private Agilent.LCDrivers.Dad.Serializer.DadStatusSignals Read13_DadStatusSignals(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (((xsiType == null) 
                                    || ((xsiType.Name == id2_Item) 
                                    && (xsiType.Namespace == id2_Item)))) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    Agilent.LCDrivers.Dad.Serializer.DadStatusSignals o = new Agilent.LCDrivers.Dad.Serializer.DadStatusSignals();
                    // The list is created if the constructor left it null. An empty or childless
                    // Signals element therefore still yields an empty list, not null.
                    if ((object)(o.Signal) == null) o.Signal = new System.Collections.Generic.List<Agilent.LCDrivers.Dad.Serializer.SignalStatusType>();
                    // The local a_2 points at the same list as o.Signal, so adding to a_2 fills
                    // the property.
                    System.Collections.Generic.List<Agilent.LCDrivers.Dad.Serializer.SignalStatusType> a_2 = ((System.Collections.Generic.List<Agilent.LCDrivers.Dad.Serializer.SignalStatusType>)(o.Signal));
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations29 = 0;
                    int readerCount29 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && ((Reader.NodeType != System.Xml.XmlNodeType.None) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.XmlDeclaration)))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // No seen-flag is checked here. Three Signal elements produce three
                            // list entries in the same order, whereas a repeated element in the
                            // other readers is treated as unknown.
                            if (((object)(Reader.LocalName) == (object)(id49_Signal) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                // If the list is still null, the Signal element is skipped whole,
                                // so the reader moves on without reading it.
                                if (((object)(a_2) == null)) Reader.Skip();
                                else a_2.Add(Read12_SignalStatusType(false, true));
                            }
                            else {
                                UnknownNode(o, @":Signal");
                            }
                        }
                        else {
                            UnknownNode(o, @":Signal");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations29, ref readerCount29);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one signal. There are seven tracked children, and SignalStatusType is the
                /// accepted xsi:type name. The nested call consumes the Signal end tag before
                /// control returns to the list loop.
                /// </summary>
                private Agilent.LCDrivers.Dad.Serializer.SignalStatusType Read12_SignalStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (((xsiType == null) 
                                    || ((xsiType.Name == id50_SignalStatusType) 
                                    && (xsiType.Namespace == id2_Item)))) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    Agilent.LCDrivers.Dad.Serializer.SignalStatusType o = new Agilent.LCDrivers.Dad.Serializer.SignalStatusType();
                    bool[] paramsRead = new bool[7];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations30 = 0;
                    int readerCount30 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && ((Reader.NodeType != System.Xml.XmlNodeType.None) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.XmlDeclaration)))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id51_Channel) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                // The channel text must be one of ChannelA to ChannelH exactly.
                                // Anything else throws and stops the read.
                                o.Channel = Read11_ChannelEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id52_Wavelength) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.Wavelength = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)(Reader.LocalName) == (object)(id53_Bandwidth) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.Bandwidth = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)(Reader.LocalName) == (object)(id54_RefWavelength) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.RefWavelength = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)(Reader.LocalName) == (object)(id55_RefBandwidth) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.RefBandwidth = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)(Reader.LocalName) == (object)(id56_mAU) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                // The mAU value is parsed like every other double, with invariant
                                // rules, so 0.25 parses but 0,25 throws.
                                o.mAU = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)(Reader.LocalName) == (object)(id57_IsSignalUsed) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.IsSignalUsed = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                UnknownNode(o, @":Channel, :Wavelength, :Bandwidth, :RefWavelength, :RefBandwidth, :mAU, :IsSignalUsed");
                            }
                        }
                        else {
                            UnknownNode(o, @":Channel, :Wavelength, :Bandwidth, :RefWavelength, :RefBandwidth, :mAU, :IsSignalUsed");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations30, ref readerCount30);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps the eight channel names back to members. It is the inverse of
                /// Write11_ChannelEnum.
                /// </summary>
                private Agilent.LCDrivers.Dad.Serializer.ChannelEnum Read11_ChannelEnum(string s) {
                    switch (s) {
                        case @"ChannelA":
                        {
                            return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelA;
                        }
                        case @"ChannelB":
                        {
                            return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelB;
                        }
                        case @"ChannelC":
                        {
                            return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelC;
                        }
                        case @"ChannelD":
                        {
                            return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelD;
                        }
                        case @"ChannelE":
                        {
                            return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelE;
                        }
                        case @"ChannelF":
                        {
                            return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelF;
                        }
                        case @"ChannelG":
                        {
                            return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelG;
                        }
                        case @"ChannelH":
                        {
                            return Agilent.LCDrivers.Dad.Serializer.ChannelEnum.ChannelH;
                        }
                    }
                    // Unmatched channel text, including surrounding spaces, ends here because the
                    // switch compares the whole string.
                    throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Dad.Serializer.ChannelEnum));
                }
                
                /// <summary>
                /// Reads the EMF status. Two children are tracked, and EMFStatusType is the
                /// accepted xsi:type name. An EMFStatus element with no children returns an object
                /// with constructor defaults.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (((xsiType == null) 
                                    || ((xsiType.Name == id58_EMFStatusType) 
                                    && (xsiType.Namespace == id2_Item)))) {
                        }
                        else
                            throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o = new Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations34 = 0;
                    int readerCount34 = ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && ((Reader.NodeType != System.Xml.XmlNodeType.None) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.XmlDeclaration)))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((object)(Reader.LocalName) == (object)(id59_EMFState) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                // The state text must be Ok, Warning or Unknown;
                                // Read8_EMFStateEnum throws for anything else.
                                o.EMFState = Read8_EMFStateEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)(Reader.LocalName) == (object)(id60_EMFStateDescription) && (object)(Reader.NamespaceURI) == (object)(id2_Item))) {
                                o.EMFStateDescription = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":EMFState, :EMFStateDescription");
                            }
                        }
                        else {
                            UnknownNode(o, @":EMFState, :EMFStateDescription");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations34, ref readerCount34);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write8_EMFStateEnum. Its three spellings differ from the e-prefixed
                /// names used by the device state enums.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum Read8_EMFStateEnum(string s) {
                    switch (s) {
                        case @"Ok":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok;
                        }
                        case @"Warning":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning;
                        }
                        case @"Unknown":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown;
                        }
                    }
                    throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum));
                }
                
                /// <summary>
                /// Accepts Idle, Paused or Running for the acquisition job state. Any other text
                /// throws.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum Read7_AcquisitionJobStateEnum(string s) {
                    switch (s) {
                        case @"Idle":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle;
                        }
                        case @"Paused":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused;
                        }
                        case @"Running":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running;
                        }
                    }
                    throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum));
                }
                
                /// <summary>
                /// Maps eUnknown, eOnline and eOffline back to the connection state. The same
                /// eUnknown text is also valid for the other device state parsers, because each
                /// element has its own parser.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates Read6_DeviceConnectionStates(string s) {
                    switch (s) {
                        case @"eUnknown":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown;
                        }
                        case @"eOnline":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline;
                        }
                        case @"eOffline":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline;
                        }
                    }
                    throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates));
                }
                
                /// <summary>
                /// Seven names are accepted. For example, eRPostrun returns
                /// DeviceRunStates.eRPostrun, while Postrun, without the prefix, throws.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates Read5_DeviceRunStates(string s) {
                    switch (s) {
                        case @"eUnknown":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown;
                        }
                        case @"eRStandby":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby;
                        }
                        case @"eRIdle":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle;
                        }
                        case @"eRPrerun":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun;
                        }
                        case @"eRInjecting":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting;
                        }
                        case @"eRRun":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun;
                        }
                        case @"eRPostrun":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun;
                        }
                    }
                    throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates));
                }
                
                /// <summary>
                /// Accepts eUnknown, eError or eNoError for the error state, matching
                /// Write4_DeviceErrorStates.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates Read4_DeviceErrorStates(string s) {
                    switch (s) {
                        case @"eUnknown":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown;
                        }
                        case @"eError":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError;
                        }
                        case @"eNoError":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError;
                        }
                    }
                    throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates));
                }
                
                /// <summary>
                /// Accepts eUnknown, eReady or eNotReady for the ready state, matching
                /// Write3_DeviceReadyStates.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates Read3_DeviceReadyStates(string s) {
                    switch (s) {
                        case @"eUnknown":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown;
                        }
                        case @"eReady":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady;
                        }
                        case @"eNotReady":
                        {
                            return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady;
                        }
                    }
                    throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates));
                }
                
                /// <summary>
                /// Empty override: the reader registers no callbacks, and all types are read by the
                /// methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds every element, attribute and type name to the reader's own name table and
                /// keeps the returned instances. Those instances are what the reference comparisons
                /// in the Read methods expect. A name left out here would stay null, and its
                /// element would then always be reported as unknown.
                /// </summary>
                protected override void InitIDs() {
                    id14_MethodRuntime = Reader.NameTable.Add(@"MethodRuntime");
                    id10_Runtime = Reader.NameTable.Add(@"Runtime");
                    id42_CellName = Reader.NameTable.Add(@"CellName");
                    id30_ProductNumber = Reader.NameTable.Add(@"ProductNumber");
                    id46_SpectraFrom = Reader.NameTable.Add(@"SpectraFrom");
                    id22_Signals = Reader.NameTable.Add(@"Signals");
                    id39_PathLength = Reader.NameTable.Add(@"PathLength");
                    id45_IsSpectraAcquisitionOngoing = Reader.NameTable.Add(@"IsSpectraAcquisitionOngoing");
                    id35_BurnTime = Reader.NameTable.Add(@"BurnTime");
                    id21_ErrorMethodSupported = Reader.NameTable.Add(@"ErrorMethodSupported");
                    id1_DadStatus = Reader.NameTable.Add(@"DadStatus");
                    id15_MethodPosttime = Reader.NameTable.Add(@"MethodPosttime");
                    id16_AcquisitionJobState = Reader.NameTable.Add(@"AcquisitionJobState");
                    id28_LampTag = Reader.NameTable.Add(@"LampTag");
                    id24_VISLampOn = Reader.NameTable.Add(@"VISLampOn");
                    id52_Wavelength = Reader.NameTable.Add(@"Wavelength");
                    id53_Bandwidth = Reader.NameTable.Add(@"Bandwidth");
                    id25_Balancing = Reader.NameTable.Add(@"Balancing");
                    id18_EMFStatus = Reader.NameTable.Add(@"EMFStatus");
                    id43_CellRevision = Reader.NameTable.Add(@"CellRevision");
                    id59_EMFState = Reader.NameTable.Add(@"EMFState");
                    id56_mAU = Reader.NameTable.Add(@"mAU");
                    id50_SignalStatusType = Reader.NameTable.Add(@"SignalStatusType");
                    id33_MinimumLifeTime = Reader.NameTable.Add(@"MinimumLifeTime");
                    id11_Posttime = Reader.NameTable.Add(@"Posttime");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id49_Signal = Reader.NameTable.Add(@"Signal");
                    id47_SpectraTo = Reader.NameTable.Add(@"SpectraTo");
                    id9_RunState = Reader.NameTable.Add(@"RunState");
                    id12_ConnectionState = Reader.NameTable.Add(@"ConnectionState");
                    id26_Spectra = Reader.NameTable.Add(@"Spectra");
                    id40_CellVolume = Reader.NameTable.Add(@"CellVolume");
                    id60_EMFStateDescription = Reader.NameTable.Add(@"EMFStateDescription");
                    id55_RefBandwidth = Reader.NameTable.Add(@"RefBandwidth");
                    id8_ErrorText = Reader.NameTable.Add(@"ErrorText");
                    id38_CellTagType = Reader.NameTable.Add(@"CellTagType");
                    id44_SpectraStatusType = Reader.NameTable.Add(@"SpectraStatusType");
                    id2_Item = Reader.NameTable.Add(@"");
                    id17_NotifyOnAccessRightsChanged = Reader.NameTable.Add(@"NotifyOnAccessRightsChanged");
                    id54_RefWavelength = Reader.NameTable.Add(@"RefWavelength");
                    id41_MaximumPressure = Reader.NameTable.Add(@"MaximumPressure");
                    id34_NumberOfIgnitions = Reader.NameTable.Add(@"NumberOfIgnitions");
                    id6_NotReadyText = Reader.NameTable.Add(@"NotReadyText");
                    id27_CellTag = Reader.NameTable.Add(@"CellTag");
                    id57_IsSignalUsed = Reader.NameTable.Add(@"IsSignalUsed");
                    id4_NotReadyState = Reader.NameTable.Add(@"NotReadyState");
                    id19_FirmwareVersion = Reader.NameTable.Add(@"FirmwareVersion");
                    id23_UVLampState = Reader.NameTable.Add(@"UVLampState");
                    id5_NotReadyType = Reader.NameTable.Add(@"NotReadyType");
                    id29_LampTagType = Reader.NameTable.Add(@"LampTagType");
                    id20_ErrorMethodDefined = Reader.NameTable.Add(@"ErrorMethodDefined");
                    id32_ProductionDate = Reader.NameTable.Add(@"ProductionDate");
                    id36_LastPassedTestDate = Reader.NameTable.Add(@"LastPassedTestDate");
                    id31_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    id58_EMFStatusType = Reader.NameTable.Add(@"EMFStatusType");
                    id13_ConnectionStateText = Reader.NameTable.Add(@"ConnectionStateText");
                    id48_SpectraStep = Reader.NameTable.Add(@"SpectraStep");
                    id7_ErrorState = Reader.NameTable.Add(@"ErrorState");
                    id37_LastPassedTestIntensity = Reader.NameTable.Add(@"LastPassedTestIntensity");
                    id51_Channel = Reader.NameTable.Add(@"Channel");
                }
                
                #pragma warning restore 1591
            }
            
            /// <summary>
            /// Shared base class that pairs the reader and writer classes. Each CreateReader or
            /// CreateWriter call returns a fresh instance, so name atoms and writer state are never
            /// shared between two serialization calls.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// The base XmlSerializer calls this before deserializing, and then passes the
                /// result to DadStatusSerializer.Deserialize.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderDadStatus();
                }
                
                /// <summary>
                /// The base XmlSerializer calls this before serializing, and then passes the result
                /// to DadStatusSerializer.Serialize.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterDadStatus();
                }
            }
            
            /// <summary>
            ///     Implements <see cref="System.Xml.Serialization.XmlSerializer"/> for the <see cref="Agilent.LCDrivers.Dad.Serializer.DadStatus"/> class.
            /// </summary>
            public sealed class DadStatusSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Tests only the name and namespace of the current start element, the same pair
                /// Read19_DadStatus accepts. It does not check the element's content.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"DadStatus", @"");
                }
                
                /// <summary>
                /// The cast holds because CreateWriter in XmlSerializer1 always supplies an
                /// XmlSerializationWriterDadStatus. The object is passed on unchecked, so a
                /// non-DadStatus argument fails inside Write19_DadStatus.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterDadStatus)(writer)).Write19_DadStatus(objectToSerialize);
                }
                
                /// <summary>
                /// The cast relies on CreateReader in XmlSerializer1 returning an
                /// XmlSerializationReaderDadStatus. The result is the DadStatus built by
                /// Read19_DadStatus, or null if no element was found.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderDadStatus)(reader)).Read19_DadStatus();
                }
            }
            
            /// <summary>
            ///     The XmlSerializer contract is used for interacting with the Serialization Engine
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// The three tables below start as null and are filled the first time their
                /// property is read. After that, the same table instance is returned on every call.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                private System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Returns a new reader instance on each access rather than caching one, so reads
                /// do not share state.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderDadStatus();
                    }
                }
                
                /// <summary>
                /// Likewise returns a new writer instance on each access.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterDadStatus();
                    }
                }
                
                /// <summary>
                /// Maps the DadStatus type key to the name of the reader entry method.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The same key string appears in the write and serializer tables. All
                            // three must stay identical, or a lookup would find one entry without
                            // the others.
                            _tmp[@"Agilent.LCDrivers.Dad.Serializer.DadStatus:::False:"] = @"Read19_DadStatus";
                            // The table is fully built in a local variable and only then stored,
                            // so the field never holds a partly filled table.
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same type key to the writer entry method, Write19_DadStatus.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Dad.Serializer.DadStatus:::False:"] = @"Write19_DadStatus";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Maps the type key to a ready serializer instance, created once when this table
                /// is first built.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add throws on a duplicate key, but the new table holds only this one
                            // entry.
                            _tmp.Add(@"Agilent.LCDrivers.Dad.Serializer.DadStatus:::False:", new DadStatusSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Uses exact type equality, so a class derived from DadStatus returns false, just
                /// as Write18_DadStatus would reject it.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.Dad.Serializer.DadStatus))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for DadStatus and null for every other type, including
                /// derived ones, matching CanSerialize.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.Dad.Serializer.DadStatus))) {
                        return new DadStatusSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
