/*
 * Converts a SamplerStatus object and everything it holds (EMF status, sample and pretreatment
 * information, tray definitions with their unit positions and unit definitions) to XML and back,
 * on top of the XmlSerializer framework. Create hands out a SamplerStatusSerializer, whose
 * Serialize and Deserialize pass control to the writer entry Write30_SamplerStatus or the reader
 * entry Read30_SamplerStatus, both created through XmlSerializer1. The writer walks the object
 * top-down, turning each enum into a fixed text and each number or flag into XmlConvert text. The
 * reader runs the same steps in reverse, matching child elements against names that InitIDs stores
 * in its fields before any read starts.
 */
namespace GeneratedSerializers {
    /// <summary>
    /// Public face of the serializer; outside code reaches the nested reader, writer and contract
    /// classes only through the XmlSerializer that Create returns, because they sit inside a
    /// private class.
    /// </summary>
    public static class SamplerStatusSerializer {
        /// <summary>
        /// Each call builds a new serializer object; nothing here caches or shares it, and the
        /// object holds no fields of its own, so one instance can be kept and reused by the caller
        /// for repeated reads and writes of SamplerStatus.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new GeneratedSerializers.SamplerStatusSerializer.Content.SamplerStatusSerializer();
        }
        /// <summary>
        /// Private container for the writer, the reader, the abstract base that connects them to
        /// XmlSerializer, the concrete SamplerStatusSerializer and the contract class. Being
        /// private, its members can change shape without affecting callers that only use Create.
        /// </summary>
        private static class Content {
            /// <summary>
            /// Writer half of the pair: it declares no fields, so all output state lives in the
            /// base class and its XmlWriter. Write30_SamplerStatus is the only public method; every
            /// other method is a private helper called downward from Write29_SamplerStatus, one per
            /// nested type or enum.
            /// </summary>
            public class XmlSerializationWriterSamplerStatus : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Entry point that SamplerStatusSerializer.Serialize calls with the caller's
                /// object. It starts the document, handles a null root, then writes the root
                /// element through Write29_SamplerStatus with isNullable and needType both false,
                /// so the object must be exactly a SamplerStatus.
                /// </summary>
                public void Write30_SamplerStatus(object o) {
                    this.WriteStartDocument();
                    // A null root still produces a root element: an empty SamplerStatus tag.
                    // Reading that back does not give null, because Read29_SamplerStatus takes its
                    // empty-element path and returns a new SamplerStatus with default values and
                    // an empty TrayDefinition list.
                    if ((o == null)) {
                        this.WriteEmptyTag("SamplerStatus", "");
                        return;
                    }
                    // Marks the next start element as the document's top-level element for the
                    // base writer, so it is treated as the root when Write29_SamplerStatus opens
                    // it below.
                    this.TopLevelElement();
                    // The cast throws InvalidCastException for any object that is not a
                    // SamplerStatus or derived from it; a derived object gets past the cast but is
                    // then rejected by the exact type check inside Write29_SamplerStatus.
                    this.Write29_SamplerStatus("SamplerStatus", "", ((Agilent.LCDrivers.Sampler.Serializer.SamplerStatus)(o)), false, false);
                }
                
                /// <summary>
                /// Shared shape of every object writer here: a null check, an exact type check
                /// unless needType is set, the start tag, an optional xsi:type, the members in a
                /// fixed order, then the end tag. The member order below is what appears in the
                /// output; the reader accepts the children in any order, so the order matters for
                /// readers of the XML rather than for this code's own round trip.
                /// </summary>
                private void Write29_SamplerStatus(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SamplerStatus o, bool isNullable, bool needType) {
                    // With isNullable false, as every caller in this class passes, a null object
                    // writes nothing at all and its element is simply absent from the output; no
                    // nil marker is produced.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // The type test is an exact match, not an is-check: an instance of a class
                    // derived from SamplerStatus makes CreateUnknownTypeException throw instead of
                    // being written as its base type.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerStatus))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Opens the element named by n; everything written up to WriteEndElement at
                    // the end of this method becomes its attribute or child content.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    // The schemaVersion attribute comes from the StatusBaseType base of
                    // SamplerStatus. It has to be written while the start tag is still open,
                    // before the first child element, because an XmlWriter cannot add attributes
                    // once element content has begun.
                    this.WriteAttribute("schemaVersion", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)(o)).schemaVersion);
                    // Enum members go through a Write helper that returns a fixed text before the
                    // element is written. For example NotReadyState set to eNotReady produces a
                    // NotReadyState element holding eNotReady; an undefined numeric value throws
                    // inside the helper, so no NotReadyState element appears at all.
                    this.WriteElementString("NotReadyState", "", this.Write3_DeviceReadyStates(((Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates)(o.NotReadyState))));
                    // Numbers and flags are written raw: XmlConvert text for an int or bool holds
                    // only digits, signs or the words true and false, so there is nothing to
                    // escape. A NotReadyType of 5 becomes the text 5, read back with
                    // XmlConvert.ToInt32.
                    this.WriteElementStringRaw("NotReadyType", "", System.Xml.XmlConvert.ToString(((int)(o.NotReadyType))));
                    // Free text is written with the escaping form, so characters such as less-than
                    // or ampersand in NotReadyText are escaped as XML requires and come back
                    // unchanged through ReadElementString.
                    this.WriteElementString("NotReadyText", "", o.NotReadyText);
                    this.WriteElementString("ErrorState", "", this.Write4_DeviceErrorStates(((Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates)(o.ErrorState))));
                    this.WriteElementString("ErrorText", "", o.ErrorText);
                    this.WriteElementString("RunState", "", this.Write5_DeviceRunStates(((Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates)(o.RunState))));
                    this.WriteElementStringRaw("Runtime", "", System.Xml.XmlConvert.ToString(((double)(o.Runtime))));
                    this.WriteElementStringRaw("Posttime", "", System.Xml.XmlConvert.ToString(((double)(o.Posttime))));
                    this.WriteElementString("ConnectionState", "", this.Write6_DeviceConnectionStates(((Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates)(o.ConnectionState))));
                    this.WriteElementString("ConnectionStateText", "", o.ConnectionStateText);
                    // MethodRuntime and MethodPosttime are separate members from Runtime and
                    // Posttime above; both pairs are written on every call, each as its own
                    // element.
                    this.WriteElementStringRaw("MethodRuntime", "", System.Xml.XmlConvert.ToString(((double)(o.MethodRuntime))));
                    this.WriteElementStringRaw("MethodPosttime", "", System.Xml.XmlConvert.ToString(((double)(o.MethodPosttime))));
                    this.WriteElementString("AcquisitionJobState", "", this.Write7_AcquisitionJobStateEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum)(o.AcquisitionJobState))));
                    // NotifyOnAccessRightsChanged is written as an int, not as a bool, so the
                    // element holds a number such as 1; the reader parses it with ToInt32, and
                    // text such as true would fail there with a FormatException.
                    this.WriteElementStringRaw("NotifyOnAccessRightsChanged", "", System.Xml.XmlConvert.ToString(((int)(o.NotifyOnAccessRightsChanged))));
                    // Nested objects become child elements named by the first argument. Passing
                    // isNullable false means a null EMFStatus leaves the element out, and reading
                    // such output back leaves EMFStatus at whatever the SamplerStatus constructor
                    // set.
                    this.Write9_EMFStatusType("EMFStatus", "", o.EMFStatus, false, false);
                    this.WriteElementString("FirmwareVersion", "", o.FirmwareVersion);
                    // Booleans come out as the words true or false from XmlConvert; the reader's
                    // ToBoolean accepts those and also 1 and 0.
                    this.WriteElementStringRaw("ErrorMethodDefined", "", System.Xml.XmlConvert.ToString(((bool)(o.ErrorMethodDefined))));
                    this.WriteElementStringRaw("ErrorMethodSupported", "", System.Xml.XmlConvert.ToString(((bool)(o.ErrorMethodSupported))));
                    // SampleInformation follows the same rule as EMFStatus: written through its
                    // own method when set, omitted entirely when null.
                    this.Write11_SampleInformationType("SampleInformation", "", o.SampleInformation, false, false);
                    // The three injection-related enums that follow each go through their own text
                    // helper; an undefined value in any of them stops the write with an exception
                    // at that point, after the preceding elements have already gone to the writer.
                    this.WriteElementString("InjectionMode", "", this.Write12_InjectionModeStatusEnum(((Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum)(o.InjectionMode))));
                    this.WriteElementString("InjectionState", "", this.Write13_InjectionStateEnum(((Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum)(o.InjectionState))));
                    this.WriteElementString("OverlapState", "", this.Write14_OverlapStateEnum(((Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum)(o.OverlapState))));
                    // PretreatmentInformation is written as a nested element with State and
                    // CurrentCommand children, or left out when null.
                    this.Write16_PretreatmentInformationType("PretreatmentInformation", "", o.PretreatmentInformation, false, false);
                    this.WriteElementStringRaw("ThermostatPowerOn", "", System.Xml.XmlConvert.ToString(((bool)(o.ThermostatPowerOn))));
                    this.WriteElementStringRaw("ThermostatControlOn", "", System.Xml.XmlConvert.ToString(((bool)(o.ThermostatControlOn))));
                    // ThermostatTemperature is a double and follows the same invariant formatting
                    // as Runtime; a value of 4 is written as 4, without a decimal point.
                    this.WriteElementStringRaw("ThermostatTemperature", "", System.Xml.XmlConvert.ToString(((double)(o.ThermostatTemperature))));
                    this.WriteElementString("ValvePosition", "", this.Write17_ValvePositionEnum(((Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum)(o.ValvePosition))));
                    // The TrayDefinition list has no wrapper element: each item becomes a sibling
                    // element named TrayDefinition, in list order. A list of two trays gives two
                    // consecutive TrayDefinition elements; a null list writes none, and a null
                    // entry inside the list writes nothing because Write26_TrayDefinitionType is
                    // given isNullable false.
                    System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType> a_29_0 = o.TrayDefinition;
                    if ((a_29_0 != null)) {
                        // Plain index loop over the list; the count is re-read on each pass, and
                        // the list is not changed while writing, so every item present at the
                        // start is written once.
                        int ia_29_0 = 0;
                        for (
                        ; (ia_29_0 < a_29_0.Count); 
                        ia_29_0 = (ia_29_0 + 1)) {
                            this.Write26_TrayDefinitionType("TrayDefinition", "", a_29_0[ia_29_0], false, false);
                        }
                    }
                    // The optional members that follow are written only when their matching
                    // Specified flag is true, whatever their value. For example
                    // IsTrayIlluminationOn set to true with IsTrayIlluminationOnSpecified false
                    // writes no element; after a read of that output the value is the default and
                    // the flag stays false. The reader sets the flag whenever the element is
                    // present, so presence survives a round trip.
                    if ((o.IsTrayIlluminationOnSpecified == true)) {
                        this.WriteElementStringRaw("IsTrayIlluminationOn", "", System.Xml.XmlConvert.ToString(((bool)(o.IsTrayIlluminationOn))));
                    }
                    if ((o.FlexcubeAutoCleanRunningSpecified == true)) {
                        this.WriteElementStringRaw("FlexcubeAutoCleanRunning", "", System.Xml.XmlConvert.ToString(((bool)(o.FlexcubeAutoCleanRunning))));
                    }
                    if ((o.FlexcubePrimeRunningSpecified == true)) {
                        this.WriteElementStringRaw("FlexcubePrimeRunning", "", System.Xml.XmlConvert.ToString(((bool)(o.FlexcubePrimeRunning))));
                    }
                    if ((o.FlexcubeAutocleanStateSpecified == true)) {
                        // FlexcubeAutocleanState uses the one text table in this class whose text
                        // differs from a member name; see Write27_FlexcubeAutocleanStateEnum.
                        this.WriteElementString("FlexcubeAutocleanState", "", this.Write27_FlexcubeAutocleanStateEnum(((Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum)(o.FlexcubeAutocleanState))));
                    }
                    if ((o.IsInParkPositionSpecified == true)) {
                        this.WriteElementStringRaw("IsInParkPosition", "", System.Xml.XmlConvert.ToString(((bool)(o.IsInParkPosition))));
                    }
                    if ((o.WorkingLoopSpecified == true)) {
                        // WorkingLoop is the last member written; its element appears only when
                        // WorkingLoopSpecified is true, after all tray definitions.
                        this.WriteElementString("WorkingLoop", "", this.Write28_WorkingLoopEnum(((Agilent.LCDrivers.Sampler.Serializer.WorkingLoopEnum)(o.WorkingLoop))));
                    }
                    // Closes the element opened at the start of this method; the object is passed
                    // so the base writer can pair the end with the same object it opened.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Every enum writer here has the same form: a switch maps each listed member to a
                /// fixed text, and any other numeric value reaches the default and throws. For
                /// example a WorkingLoopEnum cast from 7 throws with the text 7 in the message,
                /// formatted in the invariant culture so it does not vary by machine.
                /// </summary>
                private string Write28_WorkingLoopEnum(Agilent.LCDrivers.Sampler.Serializer.WorkingLoopEnum v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.Sampler.Serializer.WorkingLoopEnum.Lower:
                            v_0 = "Lower";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.WorkingLoopEnum.Upper:
                            v_0 = "Upper";
                            break;
                        default:
                            // The value is widened to long only to build the message text; the
                            // cast has no effect on which values are accepted, which is decided by
                            // the case labels alone.
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Sampler.Serializer.WorkingLoopEnum");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Maps each autoclean state to its XML text. All texts equal the member names
                /// except one; the exception must stay in step with the matching case in
                /// Read27_FlexcubeAutocleanStateEnum, or output from this writer would fail to
                /// parse.
                /// </summary>
                private string Write27_FlexcubeAutocleanStateEnum(Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.Idle:
                            v_0 = "Idle";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExternalNeedlewash:
                            v_0 = "ExternalNeedlewash";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.InnerNeedlewash:
                            v_0 = "InnerNeedlewash";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.Backflushpreparation:
                            // The member name has no space but the XML text does:
                            // Backflushpreparation is written as Backflush preparation, and only
                            // that spaced form is accepted when reading.
                            v_0 = "Backflush preparation";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent1:
                            v_0 = "BackflushSolvent1";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent2:
                            v_0 = "BackflushSolvent2";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent3:
                            v_0 = "BackflushSolvent3";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent1:
                            v_0 = "ForwardFlushingSolvent1";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent2:
                            v_0 = "ForwardFlushingSolvent2";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent3:
                            v_0 = "ForwardFlushingSolvent3";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeFlushport:
                            v_0 = "PrimeFlushport";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent1:
                            v_0 = "PrimeWithSolvent1";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent2:
                            v_0 = "PrimeWithSolvent2";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent3:
                            v_0 = "PrimeWithSolvent3";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ValveToggling:
                            v_0 = "ValveToggling";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent1:
                            v_0 = "ExchangeWithSolvent1";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent2:
                            v_0 = "ExchangeWithSolvent2";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent3:
                            v_0 = "ExchangeWithSolvent3";
                            break;
                        default:
                            // Values outside the eighteen listed members, for example a state
                            // added to the enum but not to this switch, throw here and abort the
                            // whole write.
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Writes one tray: its Type enum, its Span number, then every unit position as
                /// repeated UnitPosition elements. Called once per item of
                /// SamplerStatus.TrayDefinition, each time with the element name TrayDefinition and
                /// needType false.
                /// </summary>
                private void Write26_TrayDefinitionType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // Exact type match required here too; a class derived from TrayDefinitionType
                    // would make the write throw.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("TrayDefinitionType", "");
                    }
                    // The tray type text usually differs from the member name; see
                    // Write18_TrayType for how, for example, Item40Vials turns into 40Vials.
                    this.WriteElementString("Type", "", this.Write18_TrayType(((Agilent.LCDrivers.LCBaseBO.Serializer.TrayType)(o.Type))));
                    // Span is written as an int via XmlConvert, for example 2 becomes the text 2.
                    this.WriteElementStringRaw("Span", "", System.Xml.XmlConvert.ToString(((int)(o.Span))));
                    // UnitPosition follows the same list rules as TrayDefinition: no wrapper
                    // element, one sibling per item in list order, nothing for a null list,
                    // nothing for a null item.
                    System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType> a_34_0 = o.UnitPosition;
                    if ((a_34_0 != null)) {
                        int ia_34_0 = 0;
                        for (
                        ; (ia_34_0 < a_34_0.Count); 
                        ia_34_0 = (ia_34_0 + 1)) {
                            this.Write25_TrayUnitPositionType("UnitPosition", "", a_34_0[ia_34_0], false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one unit position: eleven plain members followed by the nested
                /// TrayUnitDefinition, matching the twelve read flags in
                /// Read25_TrayUnitPositionType.
                /// </summary>
                private void Write25_TrayUnitPositionType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("TrayUnitPositionType", "");
                    }
                    // UnitNumber is an int and UnitIdentifier a string; the number goes out raw
                    // and the identifier escaped, the same split used for every member in this
                    // class.
                    this.WriteElementStringRaw("UnitNumber", "", System.Xml.XmlConvert.ToString(((int)(o.UnitNumber))));
                    this.WriteElementString("UnitIdentifier", "", o.UnitIdentifier);
                    // Rotation is written as a number of degrees, for example Item90 becomes 90,
                    // through Write19_RotationEnum.
                    this.WriteElementString("Rotation", "", this.Write19_RotationEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum)(o.Rotation))));
                    this.WriteElementString("Align", "", this.Write20_AlignmentEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum)(o.Align))));
                    // XPos, YPos, XPosition and YPosition are four separate doubles; all four are
                    // always written, each under its own element name, and the reader fills each
                    // from its own element.
                    this.WriteElementStringRaw("XPos", "", System.Xml.XmlConvert.ToString(((double)(o.XPos))));
                    this.WriteElementStringRaw("YPos", "", System.Xml.XmlConvert.ToString(((double)(o.YPos))));
                    this.WriteElementStringRaw("XPosition", "", System.Xml.XmlConvert.ToString(((double)(o.XPosition))));
                    this.WriteElementStringRaw("YPosition", "", System.Xml.XmlConvert.ToString(((double)(o.YPosition))));
                    this.WriteElementStringRaw("XSize", "", System.Xml.XmlConvert.ToString(((double)(o.XSize))));
                    this.WriteElementStringRaw("YSize", "", System.Xml.XmlConvert.ToString(((double)(o.YSize))));
                    // IsRemoveable keeps the member's spelling as its element name; the reader
                    // matches the same spelling.
                    this.WriteElementStringRaw("IsRemoveable", "", System.Xml.XmlConvert.ToString(((bool)(o.IsRemoveable))));
                    // The unit definition may be the base TrayUnitDefinitionType or the well-plate
                    // subtype; Write24_TrayUnitDefinitionType decides which form to write from the
                    // object's runtime type.
                    this.Write24_TrayUnitDefinitionType("TrayUnitDefinition", "", o.TrayUnitDefinition, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a tray unit definition, and is the one object writer in this class that
                /// accepts a derived type: a TrayWellPlateDefinitionType is passed on to
                /// Write23_TrayWellPlateDefinitionType, while any other derived class throws.
                /// </summary>
                private void Write24_TrayUnitDefinitionType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitDefinitionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitDefinitionType))) {
                            // The well-plate subtype is written under the same element name but
                            // with needType true, so an xsi:type attribute naming
                            // TrayWellPlateDefinitionType is added. Read24_TrayUnitDefinitionType
                            // sees that attribute and reads the element with
                            // Read23_TrayWellPlateDefinitionType, so the subtype and its extra
                            // IsUserDefinied member come back intact.
                            if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType))) {
                                this.Write23_TrayWellPlateDefinitionType(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)(o)), isNullable, true);
                                // Returning here matters: without it the base members would be
                                // written a second time into the element that
                                // Write23_TrayWellPlateDefinitionType has already closed.
                                return;
                            }
                            // Any other class derived from TrayUnitDefinitionType has no writer
                            // here, so the write stops with an unknown-type exception.
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("TrayUnitDefinitionType", "");
                    }
                    // The twenty members from Identifier to UnitCategory are written in a fixed
                    // order that Write23_TrayWellPlateDefinitionType repeats exactly; the reader
                    // keeps one flag for each of the twenty.
                    this.WriteElementString("Identifier", "", o.Identifier);
                    this.WriteElementStringRaw("XWidth", "", System.Xml.XmlConvert.ToString(((double)(o.XWidth))));
                    this.WriteElementStringRaw("YWidth", "", System.Xml.XmlConvert.ToString(((double)(o.YWidth))));
                    this.WriteElementStringRaw("RowOffset", "", System.Xml.XmlConvert.ToString(((double)(o.RowOffset))));
                    this.WriteElementStringRaw("ColumnOffset", "", System.Xml.XmlConvert.ToString(((double)(o.ColumnOffset))));
                    this.WriteElementStringRaw("RowDistance", "", System.Xml.XmlConvert.ToString(((double)(o.RowDistance))));
                    this.WriteElementStringRaw("ColumnDistance", "", System.Xml.XmlConvert.ToString(((double)(o.ColumnDistance))));
                    this.WriteElementStringRaw("ColumnShift", "", System.Xml.XmlConvert.ToString(((double)(o.ColumnShift))));
                    // NumRows and NumCols are ints, written raw; 8 rows and 12 columns give the
                    // texts 8 and 12.
                    this.WriteElementStringRaw("NumRows", "", System.Xml.XmlConvert.ToString(((int)(o.NumRows))));
                    this.WriteElementStringRaw("NumCols", "", System.Xml.XmlConvert.ToString(((int)(o.NumCols))));
                    // Origin11 text equals the member name, such as LeftFrontEdge, through
                    // Write21_Origin11Enum.
                    this.WriteElementString("Origin11", "", this.Write21_Origin11Enum(((Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum)(o.Origin11))));
                    // XSize and YSize share their element names with the XSize and YSize of
                    // TrayUnitPositionType; the reader tells them apart only by the parent element
                    // it is reading.
                    this.WriteElementStringRaw("XSize", "", System.Xml.XmlConvert.ToString(((double)(o.XSize))));
                    this.WriteElementStringRaw("YSize", "", System.Xml.XmlConvert.ToString(((double)(o.YSize))));
                    this.WriteElementStringRaw("BottomSizeFactor", "", System.Xml.XmlConvert.ToString(((double)(o.BottomSizeFactor))));
                    this.WriteElementStringRaw("IsSquare", "", System.Xml.XmlConvert.ToString(((bool)(o.IsSquare))));
                    this.WriteElementStringRaw("Height", "", System.Xml.XmlConvert.ToString(((double)(o.Height))));
                    this.WriteElementStringRaw("Depth", "", System.Xml.XmlConvert.ToString(((double)(o.Depth))));
                    // Volume shares its element name with SampleInformationType.Volume; as with
                    // XSize, the enclosing element decides which object receives the value.
                    this.WriteElementStringRaw("Volume", "", System.Xml.XmlConvert.ToString(((double)(o.Volume))));
                    this.WriteElementStringRaw("IsSealedUnit", "", System.Xml.XmlConvert.ToString(((bool)(o.IsSealedUnit))));
                    // UnitCategory is the last base member; the well-plate writer adds
                    // IsUserDefinied after this same element.
                    this.WriteElementString("UnitCategory", "", this.Write22_UnitCategoryEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum)(o.UnitCategory))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the four unit categories to texts equal to their member names. Any other
                /// value throws; here the value is formatted as int for the message, whereas the
                /// sampler enums in this class use long, which only changes the message text.
                /// </summary>
                private string Write22_UnitCategoryEnum(Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.Fixed:
                            v_0 = "Fixed";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableAll:
                            v_0 = "RemovableAll";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableMicroOnly:
                            v_0 = "RemovableMicroOnly";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableAfcOnly:
                            v_0 = "RemovableAfcOnly";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((int)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Maps the four origin corners to texts equal to their member names, such as
                /// RightBackEdge; any other value throws with its number in the message.
                /// </summary>
                private string Write21_Origin11Enum(Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.LeftFrontEdge:
                            v_0 = "LeftFrontEdge";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.RightFrontEdge:
                            v_0 = "RightFrontEdge";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.LeftBackEdge:
                            v_0 = "LeftBackEdge";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.RightBackEdge:
                            v_0 = "RightBackEdge";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((int)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Writes the well-plate subtype: the same twenty elements, in the same order, as
                /// Write24_TrayUnitDefinitionType, followed by IsUserDefinied. Reached from
                /// Write24_TrayUnitDefinitionType with needType true and the caller's element name,
                /// so the output element is still named TrayUnitDefinition.
                /// </summary>
                private void Write23_TrayWellPlateDefinitionType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // On the path from Write24_TrayUnitDefinitionType needType is true, so this
                    // exact-type test is passed over; the runtime type was already matched there.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    // Adds xsi:type="TrayWellPlateDefinitionType" to the open start tag; this
                    // attribute is what lets Read24_TrayUnitDefinitionType choose the subtype
                    // reader.
                    if ((needType == true)) {
                        this.WriteXsiType("TrayWellPlateDefinitionType", "");
                    }
                    this.WriteElementString("Identifier", "", o.Identifier);
                    this.WriteElementStringRaw("XWidth", "", System.Xml.XmlConvert.ToString(((double)(o.XWidth))));
                    this.WriteElementStringRaw("YWidth", "", System.Xml.XmlConvert.ToString(((double)(o.YWidth))));
                    this.WriteElementStringRaw("RowOffset", "", System.Xml.XmlConvert.ToString(((double)(o.RowOffset))));
                    this.WriteElementStringRaw("ColumnOffset", "", System.Xml.XmlConvert.ToString(((double)(o.ColumnOffset))));
                    this.WriteElementStringRaw("RowDistance", "", System.Xml.XmlConvert.ToString(((double)(o.RowDistance))));
                    this.WriteElementStringRaw("ColumnDistance", "", System.Xml.XmlConvert.ToString(((double)(o.ColumnDistance))));
                    this.WriteElementStringRaw("ColumnShift", "", System.Xml.XmlConvert.ToString(((double)(o.ColumnShift))));
                    this.WriteElementStringRaw("NumRows", "", System.Xml.XmlConvert.ToString(((int)(o.NumRows))));
                    this.WriteElementStringRaw("NumCols", "", System.Xml.XmlConvert.ToString(((int)(o.NumCols))));
                    this.WriteElementString("Origin11", "", this.Write21_Origin11Enum(((Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum)(o.Origin11))));
                    this.WriteElementStringRaw("XSize", "", System.Xml.XmlConvert.ToString(((double)(o.XSize))));
                    this.WriteElementStringRaw("YSize", "", System.Xml.XmlConvert.ToString(((double)(o.YSize))));
                    this.WriteElementStringRaw("BottomSizeFactor", "", System.Xml.XmlConvert.ToString(((double)(o.BottomSizeFactor))));
                    this.WriteElementStringRaw("IsSquare", "", System.Xml.XmlConvert.ToString(((bool)(o.IsSquare))));
                    this.WriteElementStringRaw("Height", "", System.Xml.XmlConvert.ToString(((double)(o.Height))));
                    this.WriteElementStringRaw("Depth", "", System.Xml.XmlConvert.ToString(((double)(o.Depth))));
                    this.WriteElementStringRaw("Volume", "", System.Xml.XmlConvert.ToString(((double)(o.Volume))));
                    this.WriteElementStringRaw("IsSealedUnit", "", System.Xml.XmlConvert.ToString(((bool)(o.IsSealedUnit))));
                    this.WriteElementString("UnitCategory", "", this.Write22_UnitCategoryEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum)(o.UnitCategory))));
                    // IsUserDefinied is spelled as the member name; the reader's
                    // id75_IsUserDefinied holds the same spelling, and both must change together
                    // if either changes.
                    this.WriteElementStringRaw("IsUserDefinied", "", System.Xml.XmlConvert.ToString(((bool)(o.IsUserDefinied))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the four alignment corners to texts equal to their member names, such as
                /// BackLeft; any other numeric value throws with that number in the message.
                /// </summary>
                private string Write20_AlignmentEnum(Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.FrontLeft:
                            v_0 = "FrontLeft";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.FrontRight:
                            v_0 = "FrontRight";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.BackLeft:
                            v_0 = "BackLeft";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.BackRight:
                            v_0 = "BackRight";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((int)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// The XML text is just the angle: Item0, Item90, Item180 and Item270 become 0, 90,
                /// 180 and 270. A value of any other number, such as one cast from 45, throws
                /// rather than writing 45.
                /// </summary>
                private string Write19_RotationEnum(Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item0:
                            v_0 = "0";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item90:
                            v_0 = "90";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item180:
                            v_0 = "180";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item270:
                            v_0 = "270";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((int)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Members whose XML text starts with a digit carry an Item prefix in code, and the
                /// prefix is dropped in the text: Item2WellsPlus10Vials becomes 2WellsPlus10Vials.
                /// NoTray, Custom and AutomationInterface keep their names unchanged.
                /// </summary>
                private string Write18_TrayType(Agilent.LCDrivers.LCBaseBO.Serializer.TrayType v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.NoTray:
                            v_0 = "NoTray";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item100Vials:
                            v_0 = "100Vials";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item40Vials:
                            v_0 = "40Vials";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item15Vials:
                            v_0 = "15Vials";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item2WellsPlus10Vials:
                            v_0 = "2WellsPlus10Vials";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item4Wells:
                            v_0 = "4Wells";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item2WellsPlus10Funnels:
                            v_0 = "2WellsPlus10Funnels";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item215Tubes:
                            v_0 = "215Tubes";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item126Tubes:
                            v_0 = "126Tubes";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item60Tubes:
                            v_0 = "60Tubes";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item40Tubes:
                            v_0 = "40Tubes";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Custom:
                            v_0 = "Custom";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.AutomationInterface:
                            v_0 = "AutomationInterface";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item2WellsLowPlus10Vials:
                            v_0 = "2WellsLowPlus10Vials";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item20Funnels:
                            v_0 = "20Funnels";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item40Funnels:
                            v_0 = "40Funnels";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item20VialsExt:
                            v_0 = "20VialsExt";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((int)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.TrayType");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Maps the three valve positions to texts equal to their member names: Mainpass,
                /// MainpassPulse or Bypass.
                /// </summary>
                private string Write17_ValvePositionEnum(Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum.Mainpass:
                            v_0 = "Mainpass";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum.MainpassPulse:
                            v_0 = "MainpassPulse";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum.Bypass:
                            v_0 = "Bypass";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Writes pretreatment information as two children, the State enum and the
                /// CurrentCommand text; a null CurrentCommand is passed on to WriteElementString
                /// like any other string member.
                /// </summary>
                private void Write16_PretreatmentInformationType(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.PretreatmentInformationType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Sampler.Serializer.PretreatmentInformationType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PretreatmentInformationType", "");
                    }
                    // The state text comes from Write15_InjectorProgramStateEnum, for example
                    // Suspended.
                    this.WriteElementString("State", "", this.Write15_InjectorProgramStateEnum(((Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum)(o.State))));
                    this.WriteElementString("CurrentCommand", "", o.CurrentCommand);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the five injector program states to texts equal to their member names;
                /// Read15_InjectorProgramStateEnum takes the same five texts back.
                /// </summary>
                private string Write15_InjectorProgramStateEnum(Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum.Undefined:
                            v_0 = "Undefined";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum.Running:
                            v_0 = "Running";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum.Suspended:
                            v_0 = "Suspended";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum.NotRunning:
                            v_0 = "NotRunning";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum.Prefetch:
                            v_0 = "Prefetch";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Maps the six overlap states to texts equal to their member names; Undefined and
                /// Prefetch also appear as texts in other enums, but each helper only ever sees its
                /// own enum type.
                /// </summary>
                private string Write14_OverlapStateEnum(Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Undefined:
                            v_0 = "Undefined";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Inactive:
                            v_0 = "Inactive";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Active:
                            v_0 = "Active";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Running:
                            v_0 = "Running";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Ready:
                            v_0 = "Ready";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Prefetch:
                            v_0 = "Prefetch";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Maps the five injection states to texts equal to their member names, such as
                /// Break or Resume.
                /// </summary>
                private string Write13_InjectionStateEnum(Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Undefined:
                            v_0 = "Undefined";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.NotRunning:
                            v_0 = "NotRunning";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Running:
                            v_0 = "Running";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Break:
                            v_0 = "Break";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Resume:
                            v_0 = "Resume";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Maps the five injection modes to texts equal to their member names, including
                /// the all-capitals FIA, which the reader matches exactly and case-sensitively.
                /// </summary>
                private string Write12_InjectionModeStatusEnum(Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.Standard:
                            v_0 = "Standard";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.NeedleWash:
                            v_0 = "NeedleWash";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.BlankRun:
                            v_0 = "BlankRun";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.InjectorProgram:
                            v_0 = "InjectorProgram";
                            break;
                        case Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.FIA:
                            v_0 = "FIA";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Writes sample information as a Position text and a Volume double; the Volume
                /// element name is shared with the tray unit definition types.
                /// </summary>
                private void Write11_SampleInformationType(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SampleInformationType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.Sampler.Serializer.SampleInformationType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("SampleInformationType", "");
                    }
                    this.WriteElementString("Position", "", o.Position);
                    // A volume of 0.75 is written as 0.75 in every culture, because XmlConvert
                    // does not use the current culture.
                    this.WriteElementStringRaw("Volume", "", System.Xml.XmlConvert.ToString(((double)(o.Volume))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes EMF status as the EMFState enum text and the EMFStateDescription string;
                /// called only from Write29_SamplerStatus with isNullable and needType false.
                /// </summary>
                private void Write9_EMFStatusType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("EMFStatusType", "");
                    }
                    this.WriteElementString("EMFState", "", this.Write8_EMFStateEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum)(o.EMFState))));
                    this.WriteElementString("EMFStateDescription", "", o.EMFStateDescription);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the three EMF states to Ok, Warning or Unknown; any other numeric value
                /// throws.
                /// </summary>
                private string Write8_EMFStateEnum(Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok:
                            v_0 = "Ok";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning:
                            v_0 = "Warning";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown:
                            v_0 = "Unknown";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((int)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Maps the three acquisition job states to Idle, Paused or Running; the text Idle
                /// is also used by the autoclean enum, but each helper handles only its own type.
                /// </summary>
                private string Write7_AcquisitionJobStateEnum(Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle:
                            v_0 = "Idle";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused:
                            v_0 = "Paused";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running:
                            v_0 = "Running";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((int)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Connection states keep their lowercase e prefix in the XML, so eOnline is
                /// written as eOnline; the reader expects exactly that prefix.
                /// </summary>
                private string Write6_DeviceConnectionStates(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown:
                            v_0 = "eUnknown";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline:
                            v_0 = "eOnline";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline:
                            v_0 = "eOffline";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((int)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Maps the seven run states, eUnknown through eRPostrun, to texts equal to their
                /// member names; any other value throws.
                /// </summary>
                private string Write5_DeviceRunStates(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown:
                            v_0 = "eUnknown";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby:
                            v_0 = "eRStandby";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle:
                            v_0 = "eRIdle";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun:
                            v_0 = "eRPrerun";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting:
                            v_0 = "eRInjecting";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun:
                            v_0 = "eRRun";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun:
                            v_0 = "eRPostrun";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((int)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Maps the three error states to eUnknown, eError or eNoError.
                /// </summary>
                private string Write4_DeviceErrorStates(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown:
                            v_0 = "eUnknown";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError:
                            v_0 = "eError";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError:
                            v_0 = "eNoError";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((int)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Maps the three ready states to eUnknown, eReady or eNotReady; these texts
                /// coincide with the other e-prefixed enums only for eUnknown.
                /// </summary>
                private string Write3_DeviceReadyStates(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates v) {
                    string v_0 = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown:
                            v_0 = "eUnknown";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady:
                            v_0 = "eReady";
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady:
                            v_0 = "eNotReady";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((int)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
                    }
                    return v_0;
                }
                
                /// <summary>
                /// Left empty: the writer registers no per-type callbacks, since every type here is
                /// written directly by the methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reader half of the pair. Read30_SamplerStatus is the entry point; each object reader
            /// reads its attributes, then loops over child elements, matching each by local name
            /// and namespace against the idNN fields, and calls an enum parser, XmlConvert, or a
            /// nested object reader to fill the member.
            /// </summary>
            public class XmlSerializationReaderSamplerStatus : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each idNN field holds one element, attribute or type name as added to the
                /// reader's name table by InitIDs. They stay null until InitIDs runs, and since
                /// every match below compares against them, a missing entry would make the matching
                /// branch never fire.
                /// </summary>
                private string id15_MethodPosttime;
                
                private string id69_IsSquare;
                
                private string id59_YWidth;
                
                private string id28_ThermostatControlOn;
                
                private string id40_Span;
                
                private string id5_NotReadyType;
                
                private string id41_UnitPosition;
                
                private string id65_NumRows;
                
                private string id14_MethodRuntime;
                
                private string id76_PretreatmentInformationType;
                
                private string id62_RowDistance;
                
                private string id64_ColumnShift;
                
                private string id82_EMFState;
                
                private string id32_IsTrayIlluminationOn;
                
                private string id27_ThermostatPowerOn;
                
                private string id24_InjectionState;
                
                private string id39_Type;
                
                private string id71_Depth;
                
                private string id60_RowOffset;
                
                private string id44_UnitIdentifier;
                
                private string id42_TrayUnitPositionType;
                
                private string id1_SamplerStatus;
                
                /// <summary>
                /// XSize is matched through this one field by three readers: the unit position, the
                /// unit definition and the well-plate definition.
                /// </summary>
                private string id51_XSize;
                
                private string id61_ColumnOffset;
                
                private string id3_schemaVersion;
                
                private string id31_TrayDefinition;
                
                private string id78_CurrentCommand;
                
                private string id12_ConnectionState;
                
                private string id10_Runtime;
                
                private string id80_Position;
                
                private string id8_ErrorText;
                
                /// <summary>
                /// Namespace name compared with NamespaceURI in every match of this reader;
                /// changing its value in InitIDs changes which namespace all elements and the
                /// schemaVersion attribute must be in.
                /// </summary>
                private string id2_Item;
                
                private string id57_Identifier;
                
                private string id70_Height;
                
                private string id48_YPos;
                
                private string id73_IsSealedUnit;
                
                private string id45_Rotation;
                
                private string id11_Posttime;
                
                private string id20_ErrorMethodDefined;
                
                private string id50_YPosition;
                
                private string id47_XPos;
                
                private string id25_OverlapState;
                
                private string id52_YSize;
                
                private string id34_FlexcubePrimeRunning;
                
                private string id29_ThermostatTemperature;
                
                private string id74_UnitCategory;
                
                private string id53_IsRemoveable;
                
                private string id26_PretreatmentInformation;
                
                private string id56_TrayWellPlateDefinitionType;
                
                private string id22_SampleInformation;
                
                private string id66_NumCols;
                
                private string id83_EMFStateDescription;
                
                private string id19_FirmwareVersion;
                
                private string id6_NotReadyText;
                
                private string id33_FlexcubeAutoCleanRunning;
                
                private string id63_ColumnDistance;
                
                private string id58_XWidth;
                
                private string id68_BottomSizeFactor;
                
                private string id79_SampleInformationType;
                
                private string id35_FlexcubeAutocleanState;
                
                private string id36_IsInParkPosition;
                
                private string id9_RunState;
                
                private string id37_WorkingLoop;
                
                private string id23_InjectionMode;
                
                private string id7_ErrorState;
                
                private string id67_Origin11;
                
                private string id21_ErrorMethodSupported;
                
                private string id30_ValvePosition;
                
                private string id81_EMFStatusType;
                
                private string id17_NotifyOnAccessRightsChanged;
                
                private string id49_XPosition;
                
                private string id43_UnitNumber;
                
                private string id55_TrayUnitDefinitionType;
                
                /// <summary>
                /// Volume is matched through this one field by the sample information reader and
                /// both unit definition readers.
                /// </summary>
                private string id72_Volume;
                
                private string id46_Align;
                
                private string id4_NotReadyState;
                
                private string id16_AcquisitionJobState;
                
                private string id77_State;
                
                private string id18_EMFStatus;
                
                private string id75_IsUserDefinied;
                
                private string id13_ConnectionStateText;
                
                private string id54_TrayUnitDefinition;
                
                private string id38_TrayDefinitionType;
                
                /// <summary>
                /// Entry point called by SamplerStatusSerializer.Deserialize. It returns the
                /// SamplerStatus read from the root element, or null when the reader holds no
                /// element to read.
                /// </summary>
                public object Read30_SamplerStatus() {
                    object o = null;
                    // MoveToContent passes over the XML declaration, whitespace, comments and
                    // processing instructions, so the test below sees the root element itself.
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // The root must be SamplerStatus in the id2_Item namespace; any other root
                        // element throws at once instead of being skipped, so a document with a
                        // different root never yields a partial object.
                        if (((this.Reader.LocalName == this.id1_SamplerStatus) 
                                    && (this.Reader.NamespaceURI == this.id2_Item))) {
                            // isNullable false means an xsi:nil on the root is not consulted;
                            // checkType true means an xsi:type on the root is read and tested
                            // before the object is built.
                            o = this.Read29_SamplerStatus(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // When the reader holds no element, for example at the end of an input
                        // with nothing but a declaration, the node is handed to UnknownNode and
                        // the method returns null.
                        this.UnknownNode(null, ":SamplerStatus");
                    }
                    return o;
                }
                
                /// <summary>
                /// Builds a SamplerStatus from the current element: the optional xsi:type and nil
                /// checks, the schemaVersion attribute, then the child loop. Returns the object
                /// with default values when the element is empty.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.SamplerStatus Read29_SamplerStatus(bool isNullable, bool checkType) {
                    // GetXsiType reads the xsi:type attribute if present; when checkType is false
                    // no attribute is looked at and xsiType stays null.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull looks for xsi:nil; callers here pass isNullable false, so isNull
                    // stays false and a nil root is read as an ordinary element.
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != this.id2_Item) 
                                || (xsiType.Namespace != this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    // The object is created before any content is read, so every member whose
                    // element is missing keeps the value the SamplerStatus constructor gave it.
                    Agilent.LCDrivers.Sampler.Serializer.SamplerStatus o = new Agilent.LCDrivers.Sampler.Serializer.SamplerStatus();
                    // Makes sure TrayDefinition holds a list; if the constructor already created
                    // one, that list is kept and read items are appended to it, so anything it
                    // held beforehand remains in front.
                    global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType> a_29_0 = o.TrayDefinition;
                    if ((a_29_0 == null)) {
                        o.TrayDefinition = new global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType>();
                    }
                    global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType> a_29 = o.TrayDefinition;
                    // One flag per member, in writer order: slot 0 for the schemaVersion
                    // attribute, 1 to 27 for the scalar and nested children, 29 to 34 for the
                    // optional ones. Slot 28 belongs to TrayDefinition and is never set, because
                    // that element may repeat.
                    bool[] paramsRead = new bool[35];
                    // Walks all attributes of the root. schemaVersion is taken once; namespace
                    // declarations are ignored; any other attribute goes to UnknownNode, which
                    // reports it without stopping the read.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[0] == false) 
                                    && ((this.Reader.LocalName == this.id3_schemaVersion) 
                                    && (this.Reader.NamespaceURI == this.id2_Item)))) {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)(o)).schemaVersion = this.Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)), ":schemaVersion");
                        }
                    }
                    // Moves back from the last attribute to the element node, which IsEmptyElement
                    // and ReadStartElement both need as their position.
                    this.Reader.MoveToElement();
                    // A self-closing root such as SamplerStatus with only a schemaVersion
                    // attribute ends here: Skip moves past it and the object is returned with
                    // schemaVersion set, every other member at its default and TrayDefinition
                    // empty.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag; the following MoveToContent lands on the first child
                    // element or directly on the end tag.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // Counters handed to CheckReaderCount on every pass of the loop, letting the
                    // base reader detect a pass that did not move the reader forward.
                    int whileIterations31 = 0;
                    int readerCount31 = this.ReaderCount;
                    // The loop ends at this element's end tag, or at the end of the input, so a
                    // truncated document stops the loop instead of running forever.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Pattern shared by every branch: a member is taken only if its flag
                            // is still false and its name and namespace match. Children may
                            // therefore appear in any order, and a repeated element fails its own
                            // test and reaches UnknownNode, so the first value wins: two Runtime
                            // elements holding 1 and then 2 leave Runtime at 1.
                            if (((paramsRead[1] == false) 
                                        && ((this.Reader.LocalName == this.id4_NotReadyState) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // ReadElementString returns the element's text and moves past its
                                // end tag. The enum parser throws on any text not in its table,
                                // which ends the whole deserialization with no object returned.
                                o.NotReadyState = this.Read3_DeviceReadyStates(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((this.Reader.LocalName == this.id5_NotReadyType) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // ToInt32 needs a whole number: text such as abc gives a
                                // FormatException and 3000000000 an OverflowException, either of
                                // which ends the read.
                                o.NotReadyType = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((this.Reader.LocalName == this.id6_NotReadyText) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // Text members take the element's content as-is; an empty
                                // NotReadyText element yields an empty string rather than null.
                                o.NotReadyText = this.Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (((paramsRead[4] == false) 
                                        && ((this.Reader.LocalName == this.id7_ErrorState) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.ErrorState = this.Read4_DeviceErrorStates(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((paramsRead[5] == false) 
                                        && ((this.Reader.LocalName == this.id8_ErrorText) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.ErrorText = this.Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (((paramsRead[6] == false) 
                                        && ((this.Reader.LocalName == this.id9_RunState) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.RunState = this.Read5_DeviceRunStates(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((paramsRead[7] == false) 
                                        && ((this.Reader.LocalName == this.id10_Runtime) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.Runtime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((paramsRead[8] == false) 
                                        && ((this.Reader.LocalName == this.id11_Posttime) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.Posttime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (((paramsRead[9] == false) 
                                        && ((this.Reader.LocalName == this.id12_ConnectionState) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.ConnectionState = this.Read6_DeviceConnectionStates(this.Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (((paramsRead[10] == false) 
                                        && ((this.Reader.LocalName == this.id13_ConnectionStateText) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.ConnectionStateText = this.Reader.ReadElementString();
                                paramsRead[10] = true;
                            }
                            else if (((paramsRead[11] == false) 
                                        && ((this.Reader.LocalName == this.id14_MethodRuntime) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.MethodRuntime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (((paramsRead[12] == false) 
                                        && ((this.Reader.LocalName == this.id15_MethodPosttime) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.MethodPosttime = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (((paramsRead[13] == false) 
                                        && ((this.Reader.LocalName == this.id16_AcquisitionJobState) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.AcquisitionJobState = this.Read7_AcquisitionJobStateEnum(this.Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (((paramsRead[14] == false) 
                                        && ((this.Reader.LocalName == this.id17_NotifyOnAccessRightsChanged) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // Read as an int to match the writer, which writes this member as
                                // a number rather than true or false.
                                o.NotifyOnAccessRightsChanged = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (((paramsRead[15] == false) 
                                        && ((this.Reader.LocalName == this.id18_EMFStatus) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // Nested readers are entered with the reader on the child's start
                                // tag and consume it through its end tag, so the MoveToContent at
                                // the bottom of the loop continues with the next sibling.
                                o.EMFStatus = this.Read9_EMFStatusType(false, true);
                                paramsRead[15] = true;
                            }
                            else if (((paramsRead[16] == false) 
                                        && ((this.Reader.LocalName == this.id19_FirmwareVersion) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.FirmwareVersion = this.Reader.ReadElementString();
                                paramsRead[16] = true;
                            }
                            else if (((paramsRead[17] == false) 
                                        && ((this.Reader.LocalName == this.id20_ErrorMethodDefined) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // ToBoolean accepts true, false, 1 and 0; any other text, such as
                                // yes, throws.
                                o.ErrorMethodDefined = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (((paramsRead[18] == false) 
                                        && ((this.Reader.LocalName == this.id21_ErrorMethodSupported) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.ErrorMethodSupported = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (((paramsRead[19] == false) 
                                        && ((this.Reader.LocalName == this.id22_SampleInformation) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // SampleInformation is read through its own method, which may
                                // return an object with default members if the element is empty.
                                o.SampleInformation = this.Read11_SampleInformationType(false, true);
                                paramsRead[19] = true;
                            }
                            else if (((paramsRead[20] == false) 
                                        && ((this.Reader.LocalName == this.id23_InjectionMode) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.InjectionMode = this.Read12_InjectionModeStatusEnum(this.Reader.ReadElementString());
                                paramsRead[20] = true;
                            }
                            else if (((paramsRead[21] == false) 
                                        && ((this.Reader.LocalName == this.id24_InjectionState) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.InjectionState = this.Read13_InjectionStateEnum(this.Reader.ReadElementString());
                                paramsRead[21] = true;
                            }
                            else if (((paramsRead[22] == false) 
                                        && ((this.Reader.LocalName == this.id25_OverlapState) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.OverlapState = this.Read14_OverlapStateEnum(this.Reader.ReadElementString());
                                paramsRead[22] = true;
                            }
                            else if (((paramsRead[23] == false) 
                                        && ((this.Reader.LocalName == this.id26_PretreatmentInformation) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // PretreatmentInformation is read with checkType true, so an
                                // xsi:type on that child is tested against
                                // PretreatmentInformationType before anything is built.
                                o.PretreatmentInformation = this.Read16_PretreatmentInformationType(false, true);
                                paramsRead[23] = true;
                            }
                            else if (((paramsRead[24] == false) 
                                        && ((this.Reader.LocalName == this.id27_ThermostatPowerOn) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.ThermostatPowerOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[24] = true;
                            }
                            else if (((paramsRead[25] == false) 
                                        && ((this.Reader.LocalName == this.id28_ThermostatControlOn) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.ThermostatControlOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[25] = true;
                            }
                            else if (((paramsRead[26] == false) 
                                        && ((this.Reader.LocalName == this.id29_ThermostatTemperature) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.ThermostatTemperature = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[26] = true;
                            }
                            else if (((paramsRead[27] == false) 
                                        && ((this.Reader.LocalName == this.id30_ValvePosition) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // ValvePosition text must be Mainpass, MainpassPulse or Bypass
                                // exactly; Read17_ValvePositionEnum throws on anything else.
                                o.ValvePosition = this.Read17_ValvePositionEnum(this.Reader.ReadElementString());
                                paramsRead[27] = true;
                            }
                            else if (((this.Reader.LocalName == this.id31_TrayDefinition) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                if ((a_29 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_29.Add(this.Read26_TrayDefinitionType(false, true));
                                }
                            }
                            else if (((paramsRead[29] == false) 
                                        && ((this.Reader.LocalName == this.id32_IsTrayIlluminationOn) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // The Specified flag is set whenever the element is present, which
                                // makes the writer emit it again on the next write; when the
                                // element is absent the flag keeps its constructor value.
                                o.IsTrayIlluminationOnSpecified = true;
                                o.IsTrayIlluminationOn = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[29] = true;
                            }
                            else if (((paramsRead[30] == false) 
                                        && ((this.Reader.LocalName == this.id33_FlexcubeAutoCleanRunning) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.FlexcubeAutoCleanRunningSpecified = true;
                                o.FlexcubeAutoCleanRunning = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[30] = true;
                            }
                            else if (((paramsRead[31] == false) 
                                        && ((this.Reader.LocalName == this.id34_FlexcubePrimeRunning) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.FlexcubePrimeRunningSpecified = true;
                                o.FlexcubePrimeRunning = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[31] = true;
                            }
                            else if (((paramsRead[32] == false) 
                                        && ((this.Reader.LocalName == this.id35_FlexcubeAutocleanState) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // The autoclean state text must match
                                // Read27_FlexcubeAutocleanStateEnum exactly, including the space
                                // in Backflush preparation.
                                o.FlexcubeAutocleanStateSpecified = true;
                                o.FlexcubeAutocleanState = this.Read27_FlexcubeAutocleanStateEnum(this.Reader.ReadElementString());
                                paramsRead[32] = true;
                            }
                            else if (((paramsRead[33] == false) 
                                        && ((this.Reader.LocalName == this.id36_IsInParkPosition) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.IsInParkPositionSpecified = true;
                                o.IsInParkPosition = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[33] = true;
                            }
                            else if (((paramsRead[34] == false) 
                                        && ((this.Reader.LocalName == this.id37_WorkingLoop) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.WorkingLoopSpecified = true;
                                o.WorkingLoop = this.Read28_WorkingLoopEnum(this.Reader.ReadElementString());
                                paramsRead[34] = true;
                            }
                            else {
                                // Unexpected or repeated child elements go to UnknownNode with the
                                // list of accepted names for its report; the element is passed
                                // over and the loop goes on, so extra elements do not stop the
                                // read.
                                this.UnknownNode(o, ":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText" +
                                        ", :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :Me" +
                                        "thodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChan" +
                                        "ged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported" +
                                        ", :SampleInformation, :InjectionMode, :InjectionState, :OverlapState, :Pretrea" +
                                        "tmentInformation, :ThermostatPowerOn, :ThermostatControlOn, :ThermostatTemper" +
                                        "ature, :ValvePosition, :TrayDefinition, :IsTrayIlluminationOn, :FlexcubeAutoC" +
                                        "leanRunning, :FlexcubePrimeRunning, :FlexcubeAutocleanState, :IsInParkPositio" +
                                        "n, :WorkingLoop");
                            }
                        }
                        else {
                            // Reached for non-element content between children, such as text;
                            // MoveToContent has already passed over whitespace and comments.
                            this.UnknownNode(((object)(o)), ":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText" +
                                    ", :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :Met" +
                                    "hodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChange" +
                                    "d, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :" +
                                    "SampleInformation, :InjectionMode, :InjectionState, :OverlapState, :Pretreatme" +
                                    "ntInformation, :ThermostatPowerOn, :ThermostatControlOn, :ThermostatTemperatur" +
                                    "e, :ValvePosition, :TrayDefinition, :IsTrayIlluminationOn, :FlexcubeAutoCleanR" +
                                    "unning, :FlexcubePrimeRunning, :FlexcubeAutocleanState, :IsInParkPosition, :Wo" +
                                    "rkingLoop");
                        }
                        // Advances past whitespace and comments so the loop test and the next
                        // branch see the next child or the end tag.
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations31, ref readerCount31);
                    }
                    // Consumes this element's end tag, leaving the reader just after the element
                    // for whoever called this method.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Enum parsers match the text exactly and case-sensitively: Lower and Upper are
                /// accepted, while lower or a value with surrounding spaces throws an
                /// unknown-constant exception.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.WorkingLoopEnum Read28_WorkingLoopEnum(string s) {
                    switch (s) {
                        case "Lower":
                            return Agilent.LCDrivers.Sampler.Serializer.WorkingLoopEnum.Lower;
                        case "Upper":
                            return Agilent.LCDrivers.Sampler.Serializer.WorkingLoopEnum.Upper;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Sampler.Serializer.WorkingLoopEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write27_FlexcubeAutocleanStateEnum: eighteen texts, one of them with
                /// a space; any other text, including Backflushpreparation without the space,
                /// throws.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum Read27_FlexcubeAutocleanStateEnum(string s) {
                    switch (s) {
                        case "Idle":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.Idle;
                        case "ExternalNeedlewash":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExternalNeedlewash;
                        case "InnerNeedlewash":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.InnerNeedlewash;
                        case "Backflush preparation":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.Backflushpreparation;
                        case "BackflushSolvent1":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent1;
                        case "BackflushSolvent2":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent2;
                        case "BackflushSolvent3":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.BackflushSolvent3;
                        case "ForwardFlushingSolvent1":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent1;
                        case "ForwardFlushingSolvent2":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent2;
                        case "ForwardFlushingSolvent3":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ForwardFlushingSolvent3;
                        case "PrimeFlushport":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeFlushport;
                        case "PrimeWithSolvent1":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent1;
                        case "PrimeWithSolvent2":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent2;
                        case "PrimeWithSolvent3":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.PrimeWithSolvent3;
                        case "ValveToggling":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ValveToggling;
                        case "ExchangeWithSolvent1":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent1;
                        case "ExchangeWithSolvent2":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent2;
                        case "ExchangeWithSolvent3":
                            return Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum.ExchangeWithSolvent3;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Sampler.Serializer.FlexcubeAutocleanStateEnum));
                    }
                }
                
                /// <summary>
                /// Reads one tray: Type, Span and any number of UnitPosition children. Called once
                /// per TrayDefinition element with isNullable false and checkType true.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType Read26_TrayDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // A present xsi:type must name TrayDefinitionType in the id2_Item namespace;
                    // any other value, such as one naming a different type, throws before the
                    // object is built.
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != this.id38_TrayDefinitionType) 
                                || (xsiType.Namespace != this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType o = new Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType();
                    // Makes sure UnitPosition holds a list so positions can be appended; a list
                    // created by the constructor is reused.
                    global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType> a_34_0 = o.UnitPosition;
                    if ((a_34_0 == null)) {
                        o.UnitPosition = new global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType>();
                    }
                    global::System.Collections.Generic.List<Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType> a_34 = o.UnitPosition;
                    // Three slots: Type, Span and UnitPosition; the UnitPosition slot is never
                    // set, because that element may repeat.
                    bool[] paramsRead = new bool[3];
                    // No attributes belong to a tray; every attribute that is not a namespace
                    // declaration is reported through UnknownNode and otherwise ignored.
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty TrayDefinition element yields a tray with default Type and Span and
                    // an empty UnitPosition list.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations32 = 0;
                    int readerCount32 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((this.Reader.LocalName == this.id39_Type) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // The tray type text drops the Item prefix of the member name, so
                                // 40Vials becomes Item40Vials; see Read18_TrayType.
                                o.Type = this.Read18_TrayType(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((this.Reader.LocalName == this.id40_Span) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.Span = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((this.Reader.LocalName == this.id41_UnitPosition) 
                                        && (this.Reader.NamespaceURI == this.id2_Item))) {
                                if ((a_34 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_34.Add(this.Read25_TrayUnitPositionType(false, true));
                                }
                            }
                            else {
                                this.UnknownNode(o, ":Type, :Span, :UnitPosition");
                            }
                        }
                        else {
                            this.UnknownNode(o, ":Type, :Span, :UnitPosition");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations32, ref readerCount32);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one unit position: twelve members, the last being the nested
                /// TrayUnitDefinition, each taken at most once.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType Read25_TrayUnitPositionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != this.id42_TrayUnitPositionType) 
                                || (xsiType.Namespace != this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType o = new Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType();
                    // One flag for each of the twelve members, in the order the writer emits them.
                    bool[] paramsRead = new bool[12];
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
                    int whileIterations33 = 0;
                    int readerCount33 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((this.Reader.LocalName == this.id43_UnitNumber) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.UnitNumber = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((this.Reader.LocalName == this.id44_UnitIdentifier) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.UnitIdentifier = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((this.Reader.LocalName == this.id45_Rotation) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // Rotation text is a number of degrees; only 0, 90, 180 and 270
                                // are accepted.
                                o.Rotation = this.Read19_RotationEnum(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((this.Reader.LocalName == this.id46_Align) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.Align = this.Read20_AlignmentEnum(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((paramsRead[4] == false) 
                                        && ((this.Reader.LocalName == this.id47_XPos) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.XPos = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((paramsRead[5] == false) 
                                        && ((this.Reader.LocalName == this.id48_YPos) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.YPos = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((paramsRead[6] == false) 
                                        && ((this.Reader.LocalName == this.id49_XPosition) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.XPosition = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((paramsRead[7] == false) 
                                        && ((this.Reader.LocalName == this.id50_YPosition) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.YPosition = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((paramsRead[8] == false) 
                                        && ((this.Reader.LocalName == this.id51_XSize) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.XSize = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (((paramsRead[9] == false) 
                                        && ((this.Reader.LocalName == this.id52_YSize) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.YSize = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (((paramsRead[10] == false) 
                                        && ((this.Reader.LocalName == this.id53_IsRemoveable) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.IsRemoveable = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (((paramsRead[11] == false) 
                                        && ((this.Reader.LocalName == this.id54_TrayUnitDefinition) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // Read24_TrayUnitDefinitionType may return a
                                // TrayWellPlateDefinitionType when the element carries that
                                // xsi:type; it is stored in the base-typed member as is.
                                o.TrayUnitDefinition = this.Read24_TrayUnitDefinitionType(false, true);
                                paramsRead[11] = true;
                            }
                            else {
                                this.UnknownNode(o, ":UnitNumber, :UnitIdentifier, :Rotation, :Align, :XPos, :YPos, :XPo" +
                                        "sition, :YPosition, :XSize, :YSize, :IsRemoveable, :TrayUnitDefinition");
                            }
                        }
                        else {
                            this.UnknownNode(o, ":UnitNumber, :UnitIdentifier, :Rotation, :Align, :XPos, :YPos, :XPo" +
                                    "sition, :YPosition, :XSize, :YSize, :IsRemoveable, :TrayUnitDefinition");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations33, ref readerCount33);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a tray unit definition and picks the concrete type from xsi:type: no
                /// attribute, or one naming TrayUnitDefinitionType, gives the base type; one naming
                /// TrayWellPlateDefinitionType hands the element to
                /// Read23_TrayWellPlateDefinitionType; anything else throws.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitDefinitionType Read24_TrayUnitDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // The fallback branch is taken only when an xsi:type is present and does not
                    // name the base type in the id2_Item namespace.
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != this.id55_TrayUnitDefinitionType) 
                                || (xsiType.Namespace != this.id2_Item)))) {
                        // For example a TrayUnitDefinition element with
                        // xsi:type="TrayWellPlateDefinitionType", as
                        // Write24_TrayUnitDefinitionType produces for that subtype, takes this
                        // branch and comes back as the subtype with IsUserDefinied filled.
                        if (((xsiType.Name == this.id56_TrayWellPlateDefinitionType) 
                                    && (xsiType.Namespace == this.id2_Item))) {
                            // checkType is passed as false because the type attribute was already
                            // read and matched here; the subtype reader goes straight to the
                            // attributes and children of the same element.
                            return this.Read23_TrayWellPlateDefinitionType(isNullable, false);
                        }
                        else {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitDefinitionType o = new Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitDefinitionType();
                    // Twenty slots, one for each base member from Identifier to UnitCategory, the
                    // same twenty the writer emits.
                    bool[] paramsRead = new bool[20];
                    // Unit definitions carry no attributes of their own; the xsi:type attribute
                    // already used above also arrives here and is passed to UnknownNode like any
                    // other attribute that is not a namespace declaration.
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
                    int whileIterations34 = 0;
                    int readerCount34 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((this.Reader.LocalName == this.id57_Identifier) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.Identifier = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((this.Reader.LocalName == this.id58_XWidth) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.XWidth = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((this.Reader.LocalName == this.id59_YWidth) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.YWidth = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((this.Reader.LocalName == this.id60_RowOffset) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.RowOffset = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((paramsRead[4] == false) 
                                        && ((this.Reader.LocalName == this.id61_ColumnOffset) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.ColumnOffset = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((paramsRead[5] == false) 
                                        && ((this.Reader.LocalName == this.id62_RowDistance) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.RowDistance = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((paramsRead[6] == false) 
                                        && ((this.Reader.LocalName == this.id63_ColumnDistance) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.ColumnDistance = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((paramsRead[7] == false) 
                                        && ((this.Reader.LocalName == this.id64_ColumnShift) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.ColumnShift = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((paramsRead[8] == false) 
                                        && ((this.Reader.LocalName == this.id65_NumRows) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.NumRows = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (((paramsRead[9] == false) 
                                        && ((this.Reader.LocalName == this.id66_NumCols) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.NumCols = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (((paramsRead[10] == false) 
                                        && ((this.Reader.LocalName == this.id67_Origin11) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // Origin11 text must be one of the four corner names;
                                // Read21_Origin11Enum throws on any other.
                                o.Origin11 = this.Read21_Origin11Enum(this.Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (((paramsRead[11] == false) 
                                        && ((this.Reader.LocalName == this.id51_XSize) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // Same XSize name as in TrayUnitPositionType; since this loop runs
                                // only inside a TrayUnitDefinition element, the value lands in the
                                // definition, not the position.
                                o.XSize = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (((paramsRead[12] == false) 
                                        && ((this.Reader.LocalName == this.id52_YSize) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.YSize = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (((paramsRead[13] == false) 
                                        && ((this.Reader.LocalName == this.id68_BottomSizeFactor) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.BottomSizeFactor = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (((paramsRead[14] == false) 
                                        && ((this.Reader.LocalName == this.id69_IsSquare) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.IsSquare = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (((paramsRead[15] == false) 
                                        && ((this.Reader.LocalName == this.id70_Height) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.Height = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if (((paramsRead[16] == false) 
                                        && ((this.Reader.LocalName == this.id71_Depth) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.Depth = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[16] = true;
                            }
                            else if (((paramsRead[17] == false) 
                                        && ((this.Reader.LocalName == this.id72_Volume) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // Volume is matched through the same field as
                                // SampleInformationType.Volume; the enclosing element decides
                                // which object is filled.
                                o.Volume = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (((paramsRead[18] == false) 
                                        && ((this.Reader.LocalName == this.id73_IsSealedUnit) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.IsSealedUnit = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (((paramsRead[19] == false) 
                                        && ((this.Reader.LocalName == this.id74_UnitCategory) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // UnitCategory text must be Fixed, RemovableAll,
                                // RemovableMicroOnly or RemovableAfcOnly.
                                o.UnitCategory = this.Read22_UnitCategoryEnum(this.Reader.ReadElementString());
                                paramsRead[19] = true;
                            }
                            else {
                                this.UnknownNode(o, ":Identifier, :XWidth, :YWidth, :RowOffset, :ColumnOffset, :RowDistanc" +
                                        "e, :ColumnDistance, :ColumnShift, :NumRows, :NumCols, :Origin11, :XSize, :YSi" +
                                        "ze, :BottomSizeFactor, :IsSquare, :Height, :Depth, :Volume, :IsSealedUnit, :U" +
                                        "nitCategory");
                            }
                        }
                        else {
                            this.UnknownNode(o, ":Identifier, :XWidth, :YWidth, :RowOffset, :ColumnOffset, :RowDistanc" +
                                    "e, :ColumnDistance, :ColumnShift, :NumRows, :NumCols, :Origin11, :XSize, :YSi" +
                                    "ze, :BottomSizeFactor, :IsSquare, :Height, :Depth, :Volume, :IsSealedUnit, :U" +
                                    "nitCategory");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations34, ref readerCount34);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write22_UnitCategoryEnum: exact, case-sensitive match on four texts,
                /// an unknown-constant exception for anything else.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum Read22_UnitCategoryEnum(string s) {
                    switch (s) {
                        case "Fixed":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.Fixed;
                        case "RemovableAll":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableAll;
                        case "RemovableMicroOnly":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableMicroOnly;
                        case "RemovableAfcOnly":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableAfcOnly;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write21_Origin11Enum: the four corner texts map back to their
                /// members; any other text throws.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum Read21_Origin11Enum(string s) {
                    switch (s) {
                        case "LeftFrontEdge":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.LeftFrontEdge;
                        case "RightFrontEdge":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.RightFrontEdge;
                        case "LeftBackEdge":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.LeftBackEdge;
                        case "RightBackEdge":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.RightBackEdge;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum));
                    }
                }
                
                /// <summary>
                /// Reads the well-plate subtype: the same twenty members as
                /// Read24_TrayUnitDefinitionType plus IsUserDefinied, tracked in twenty-one slots.
                /// Reached from Read24_TrayUnitDefinitionType with checkType false, so the xsi:type
                /// test below is passed over on that path.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType Read23_TrayWellPlateDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    // Applies only when checkType is true; then an xsi:type must name
                    // TrayWellPlateDefinitionType in the id2_Item namespace.
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != this.id56_TrayWellPlateDefinitionType) 
                                || (xsiType.Namespace != this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType o = new Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType();
                    // Twenty-one flags: slots 0 to 19 mirror the base reader, slot 20 is
                    // IsUserDefinied.
                    bool[] paramsRead = new bool[21];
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
                    int whileIterations35 = 0;
                    int readerCount35 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((this.Reader.LocalName == this.id57_Identifier) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.Identifier = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((this.Reader.LocalName == this.id58_XWidth) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.XWidth = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((paramsRead[2] == false) 
                                        && ((this.Reader.LocalName == this.id59_YWidth) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.YWidth = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((paramsRead[3] == false) 
                                        && ((this.Reader.LocalName == this.id60_RowOffset) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.RowOffset = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((paramsRead[4] == false) 
                                        && ((this.Reader.LocalName == this.id61_ColumnOffset) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.ColumnOffset = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((paramsRead[5] == false) 
                                        && ((this.Reader.LocalName == this.id62_RowDistance) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.RowDistance = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((paramsRead[6] == false) 
                                        && ((this.Reader.LocalName == this.id63_ColumnDistance) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.ColumnDistance = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((paramsRead[7] == false) 
                                        && ((this.Reader.LocalName == this.id64_ColumnShift) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.ColumnShift = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (((paramsRead[8] == false) 
                                        && ((this.Reader.LocalName == this.id65_NumRows) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.NumRows = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (((paramsRead[9] == false) 
                                        && ((this.Reader.LocalName == this.id66_NumCols) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.NumCols = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (((paramsRead[10] == false) 
                                        && ((this.Reader.LocalName == this.id67_Origin11) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.Origin11 = this.Read21_Origin11Enum(this.Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (((paramsRead[11] == false) 
                                        && ((this.Reader.LocalName == this.id51_XSize) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.XSize = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (((paramsRead[12] == false) 
                                        && ((this.Reader.LocalName == this.id52_YSize) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.YSize = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (((paramsRead[13] == false) 
                                        && ((this.Reader.LocalName == this.id68_BottomSizeFactor) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.BottomSizeFactor = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (((paramsRead[14] == false) 
                                        && ((this.Reader.LocalName == this.id69_IsSquare) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.IsSquare = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (((paramsRead[15] == false) 
                                        && ((this.Reader.LocalName == this.id70_Height) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.Height = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if (((paramsRead[16] == false) 
                                        && ((this.Reader.LocalName == this.id71_Depth) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.Depth = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[16] = true;
                            }
                            else if (((paramsRead[17] == false) 
                                        && ((this.Reader.LocalName == this.id72_Volume) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.Volume = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (((paramsRead[18] == false) 
                                        && ((this.Reader.LocalName == this.id73_IsSealedUnit) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.IsSealedUnit = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (((paramsRead[19] == false) 
                                        && ((this.Reader.LocalName == this.id74_UnitCategory) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.UnitCategory = this.Read22_UnitCategoryEnum(this.Reader.ReadElementString());
                                paramsRead[19] = true;
                            }
                            else if (((paramsRead[20] == false) 
                                        && ((this.Reader.LocalName == this.id75_IsUserDefinied) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // IsUserDefinied is the one member the base reader lacks; in the
                                // base reader this element would fall through to UnknownNode.
                                o.IsUserDefinied = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[20] = true;
                            }
                            else {
                                this.UnknownNode(o, ":Identifier, :XWidth, :YWidth, :RowOffset, :ColumnOffset, :RowDistanc" +
                                        "e, :ColumnDistance, :ColumnShift, :NumRows, :NumCols, :Origin11, :XSize, :YSi" +
                                        "ze, :BottomSizeFactor, :IsSquare, :Height, :Depth, :Volume, :IsSealedUnit, :U" +
                                        "nitCategory, :IsUserDefinied");
                            }
                        }
                        else {
                            this.UnknownNode(o, ":Identifier, :XWidth, :YWidth, :RowOffset, :ColumnOffset, :RowDistanc" +
                                    "e, :ColumnDistance, :ColumnShift, :NumRows, :NumCols, :Origin11, :XSize, :YSi" +
                                    "ze, :BottomSizeFactor, :IsSquare, :Height, :Depth, :Volume, :IsSealedUnit, :U" +
                                    "nitCategory, :IsUserDefinied");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations35, ref readerCount35);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write20_AlignmentEnum: FrontLeft, FrontRight, BackLeft and BackRight
                /// map back; any other text throws.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum Read20_AlignmentEnum(string s) {
                    switch (s) {
                        case "FrontLeft":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.FrontLeft;
                        case "FrontRight":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.FrontRight;
                        case "BackLeft":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.BackLeft;
                        case "BackRight":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.BackRight;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum));
                    }
                }
                
                /// <summary>
                /// Numeric texts map to Item-named members: 180 gives Item180. Matching is on the
                /// exact text, so 45, 090 or 90.0 all throw, even though 090 and 90.0 would be read
                /// as 90 as numbers.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum Read19_RotationEnum(string s) {
                    switch (s) {
                        case "0":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item0;
                        case "90":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item90;
                        case "180":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item180;
                        case "270":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item270;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write18_TrayType: 100Vials gives Item100Vials and
                /// 2WellsLowPlus10Vials gives Item2WellsLowPlus10Vials, while NoTray, Custom and
                /// AutomationInterface map to members of the same name. Any other text throws.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.TrayType Read18_TrayType(string s) {
                    switch (s) {
                        case "NoTray":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.NoTray;
                        case "100Vials":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item100Vials;
                        case "40Vials":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item40Vials;
                        case "15Vials":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item15Vials;
                        case "2WellsPlus10Vials":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item2WellsPlus10Vials;
                        case "4Wells":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item4Wells;
                        case "2WellsPlus10Funnels":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item2WellsPlus10Funnels;
                        case "215Tubes":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item215Tubes;
                        case "126Tubes":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item126Tubes;
                        case "60Tubes":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item60Tubes;
                        case "40Tubes":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item40Tubes;
                        case "Custom":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Custom;
                        case "AutomationInterface":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.AutomationInterface;
                        case "2WellsLowPlus10Vials":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item2WellsLowPlus10Vials;
                        case "20Funnels":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item20Funnels;
                        case "40Funnels":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item40Funnels;
                        case "20VialsExt":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item20VialsExt;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.TrayType));
                    }
                }
                
                /// <summary>
                /// Inverse of Write17_ValvePositionEnum; the three texts must match exactly and
                /// case-sensitively.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum Read17_ValvePositionEnum(string s) {
                    switch (s) {
                        case "Mainpass":
                            return Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum.Mainpass;
                        case "MainpassPulse":
                            return Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum.MainpassPulse;
                        case "Bypass":
                            return Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum.Bypass;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Sampler.Serializer.ValvePositionEnum));
                    }
                }
                
                /// <summary>
                /// Reads pretreatment information: State and CurrentCommand, each taken once, in
                /// either order.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.PretreatmentInformationType Read16_PretreatmentInformationType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != this.id76_PretreatmentInformationType) 
                                || (xsiType.Namespace != this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Sampler.Serializer.PretreatmentInformationType o = new Agilent.LCDrivers.Sampler.Serializer.PretreatmentInformationType();
                    // Two flags, one per child; a second State or CurrentCommand element reaches
                    // UnknownNode and leaves the first value in place.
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
                    int whileIterations36 = 0;
                    int readerCount36 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((this.Reader.LocalName == this.id77_State) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // State text must be one of the five injector program states;
                                // Read15_InjectorProgramStateEnum throws on any other.
                                o.State = this.Read15_InjectorProgramStateEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((this.Reader.LocalName == this.id78_CurrentCommand) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.CurrentCommand = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(o, ":State, :CurrentCommand");
                            }
                        }
                        else {
                            this.UnknownNode(o, ":State, :CurrentCommand");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations36, ref readerCount36);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write15_InjectorProgramStateEnum: Undefined, Running, Suspended,
                /// NotRunning and Prefetch.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum Read15_InjectorProgramStateEnum(string s) {
                    switch (s) {
                        case "Undefined":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum.Undefined;
                        case "Running":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum.Running;
                        case "Suspended":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum.Suspended;
                        case "NotRunning":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum.NotRunning;
                        case "Prefetch":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum.Prefetch;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Sampler.Serializer.InjectorProgramStateEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write14_OverlapStateEnum: six exact texts from Undefined to Prefetch.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum Read14_OverlapStateEnum(string s) {
                    switch (s) {
                        case "Undefined":
                            return Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Undefined;
                        case "Inactive":
                            return Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Inactive;
                        case "Active":
                            return Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Active;
                        case "Running":
                            return Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Running;
                        case "Ready":
                            return Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Ready;
                        case "Prefetch":
                            return Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum.Prefetch;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Sampler.Serializer.OverlapStateEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write13_InjectionStateEnum: five exact texts from Undefined to
                /// Resume.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum Read13_InjectionStateEnum(string s) {
                    switch (s) {
                        case "Undefined":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Undefined;
                        case "NotRunning":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.NotRunning;
                        case "Running":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Running;
                        case "Break":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Break;
                        case "Resume":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum.Resume;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Sampler.Serializer.InjectionStateEnum));
                    }
                }
                
                /// <summary>
                /// Inverse of Write12_InjectionModeStatusEnum; FIA must be upper case, so fia
                /// throws.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum Read12_InjectionModeStatusEnum(string s) {
                    switch (s) {
                        case "Standard":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.Standard;
                        case "NeedleWash":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.NeedleWash;
                        case "BlankRun":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.BlankRun;
                        case "InjectorProgram":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.InjectorProgram;
                        case "FIA":
                            return Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum.FIA;
                        default:
                            throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Sampler.Serializer.InjectionModeStatusEnum));
                    }
                }
                
                /// <summary>
                /// Reads sample information: the Position text and the Volume double, each taken
                /// once, in either order.
                /// </summary>
                private Agilent.LCDrivers.Sampler.Serializer.SampleInformationType Read11_SampleInformationType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != this.id79_SampleInformationType) 
                                || (xsiType.Namespace != this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCDrivers.Sampler.Serializer.SampleInformationType o = new Agilent.LCDrivers.Sampler.Serializer.SampleInformationType();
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
                    int whileIterations37 = 0;
                    int readerCount37 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((this.Reader.LocalName == this.id80_Position) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.Position = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((this.Reader.LocalName == this.id72_Volume) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // A Volume of 0.75 written by Write11_SampleInformationType parses
                                // back to 0.75; the text must use a point, since XmlConvert does
                                // not use the current culture.
                                o.Volume = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(o, ":Position, :Volume");
                            }
                        }
                        else {
                            this.UnknownNode(o, ":Position, :Volume");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations37, ref readerCount37);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads EMF status: the EMFState enum and its description text, each taken once.
                /// </summary>
                private Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType 
                                && (xsiType != null)) 
                                && ((xsiType.Name != this.id81_EMFStatusType) 
                                || (xsiType.Namespace != this.id2_Item)))) {
                        throw this.CreateUnknownTypeException(xsiType);
                    }
                    if ((isNull == true)) {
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
                    int whileIterations38 = 0;
                    int readerCount38 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((this.Reader.LocalName == this.id82_EMFState) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                // EMFState text must be Ok, Warning or Unknown; anything else ends
                                // the read with an exception.
                                o.EMFState = this.Read8_EMFStateEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((paramsRead[1] == false) 
                                        && ((this.Reader.LocalName == this.id83_EMFStateDescription) 
                                        && (this.Reader.NamespaceURI == this.id2_Item)))) {
                                o.EMFStateDescription = this.Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(o, ":EMFState, :EMFStateDescription");
                            }
                        }
                        else {
                            this.UnknownNode(o, ":EMFState, :EMFStateDescription");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations38, ref readerCount38);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write8_EMFStateEnum: three exact texts.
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
                /// Inverse of Write7_AcquisitionJobStateEnum: Idle, Paused and Running.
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
                /// Inverse of Write6_DeviceConnectionStates; the texts keep their e prefix, so
                /// Online without it throws.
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
                /// Inverse of Write5_DeviceRunStates: seven exact texts from eUnknown to eRPostrun.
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
                /// Inverse of Write4_DeviceErrorStates: eUnknown, eError and eNoError.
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
                /// Inverse of Write3_DeviceReadyStates: eUnknown, eReady and eNotReady.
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
                /// Left empty: this reader registers no per-type callbacks; every type is read by
                /// the direct methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Called by the base reader before reading starts, and must complete before any
                /// ReadNN method runs, because every name test compares against these fields.
                /// NameTable.Add returns the table's single stored copy of each string. Adding a
                /// new element to the format needs both a field filled here and a matching branch
                /// in the right reader.
                /// </summary>
                protected override void InitIDs() {
                    this.id15_MethodPosttime = Reader.NameTable.Add("MethodPosttime");
                    this.id69_IsSquare = Reader.NameTable.Add("IsSquare");
                    this.id59_YWidth = Reader.NameTable.Add("YWidth");
                    this.id28_ThermostatControlOn = Reader.NameTable.Add("ThermostatControlOn");
                    this.id40_Span = Reader.NameTable.Add("Span");
                    this.id5_NotReadyType = Reader.NameTable.Add("NotReadyType");
                    this.id41_UnitPosition = Reader.NameTable.Add("UnitPosition");
                    this.id65_NumRows = Reader.NameTable.Add("NumRows");
                    this.id14_MethodRuntime = Reader.NameTable.Add("MethodRuntime");
                    this.id76_PretreatmentInformationType = Reader.NameTable.Add("PretreatmentInformationType");
                    this.id62_RowDistance = Reader.NameTable.Add("RowDistance");
                    this.id64_ColumnShift = Reader.NameTable.Add("ColumnShift");
                    this.id82_EMFState = Reader.NameTable.Add("EMFState");
                    this.id32_IsTrayIlluminationOn = Reader.NameTable.Add("IsTrayIlluminationOn");
                    this.id27_ThermostatPowerOn = Reader.NameTable.Add("ThermostatPowerOn");
                    this.id24_InjectionState = Reader.NameTable.Add("InjectionState");
                    this.id39_Type = Reader.NameTable.Add("Type");
                    this.id71_Depth = Reader.NameTable.Add("Depth");
                    this.id60_RowOffset = Reader.NameTable.Add("RowOffset");
                    this.id44_UnitIdentifier = Reader.NameTable.Add("UnitIdentifier");
                    this.id42_TrayUnitPositionType = Reader.NameTable.Add("TrayUnitPositionType");
                    this.id1_SamplerStatus = Reader.NameTable.Add("SamplerStatus");
                    this.id51_XSize = Reader.NameTable.Add("XSize");
                    this.id61_ColumnOffset = Reader.NameTable.Add("ColumnOffset");
                    this.id3_schemaVersion = Reader.NameTable.Add("schemaVersion");
                    this.id31_TrayDefinition = Reader.NameTable.Add("TrayDefinition");
                    this.id78_CurrentCommand = Reader.NameTable.Add("CurrentCommand");
                    this.id12_ConnectionState = Reader.NameTable.Add("ConnectionState");
                    this.id10_Runtime = Reader.NameTable.Add("Runtime");
                    this.id80_Position = Reader.NameTable.Add("Position");
                    this.id8_ErrorText = Reader.NameTable.Add("ErrorText");
                    // The namespace name used by every match in this reader is added like the
                    // element names.
                    this.id2_Item = Reader.NameTable.Add("");
                    this.id57_Identifier = Reader.NameTable.Add("Identifier");
                    this.id70_Height = Reader.NameTable.Add("Height");
                    this.id48_YPos = Reader.NameTable.Add("YPos");
                    this.id73_IsSealedUnit = Reader.NameTable.Add("IsSealedUnit");
                    this.id45_Rotation = Reader.NameTable.Add("Rotation");
                    this.id11_Posttime = Reader.NameTable.Add("Posttime");
                    this.id20_ErrorMethodDefined = Reader.NameTable.Add("ErrorMethodDefined");
                    this.id50_YPosition = Reader.NameTable.Add("YPosition");
                    this.id47_XPos = Reader.NameTable.Add("XPos");
                    this.id25_OverlapState = Reader.NameTable.Add("OverlapState");
                    this.id52_YSize = Reader.NameTable.Add("YSize");
                    this.id34_FlexcubePrimeRunning = Reader.NameTable.Add("FlexcubePrimeRunning");
                    this.id29_ThermostatTemperature = Reader.NameTable.Add("ThermostatTemperature");
                    this.id74_UnitCategory = Reader.NameTable.Add("UnitCategory");
                    this.id53_IsRemoveable = Reader.NameTable.Add("IsRemoveable");
                    this.id26_PretreatmentInformation = Reader.NameTable.Add("PretreatmentInformation");
                    this.id56_TrayWellPlateDefinitionType = Reader.NameTable.Add("TrayWellPlateDefinitionType");
                    this.id22_SampleInformation = Reader.NameTable.Add("SampleInformation");
                    this.id66_NumCols = Reader.NameTable.Add("NumCols");
                    this.id83_EMFStateDescription = Reader.NameTable.Add("EMFStateDescription");
                    this.id19_FirmwareVersion = Reader.NameTable.Add("FirmwareVersion");
                    this.id6_NotReadyText = Reader.NameTable.Add("NotReadyText");
                    this.id33_FlexcubeAutoCleanRunning = Reader.NameTable.Add("FlexcubeAutoCleanRunning");
                    this.id63_ColumnDistance = Reader.NameTable.Add("ColumnDistance");
                    this.id58_XWidth = Reader.NameTable.Add("XWidth");
                    this.id68_BottomSizeFactor = Reader.NameTable.Add("BottomSizeFactor");
                    this.id79_SampleInformationType = Reader.NameTable.Add("SampleInformationType");
                    this.id35_FlexcubeAutocleanState = Reader.NameTable.Add("FlexcubeAutocleanState");
                    this.id36_IsInParkPosition = Reader.NameTable.Add("IsInParkPosition");
                    this.id9_RunState = Reader.NameTable.Add("RunState");
                    this.id37_WorkingLoop = Reader.NameTable.Add("WorkingLoop");
                    this.id23_InjectionMode = Reader.NameTable.Add("InjectionMode");
                    this.id7_ErrorState = Reader.NameTable.Add("ErrorState");
                    this.id67_Origin11 = Reader.NameTable.Add("Origin11");
                    this.id21_ErrorMethodSupported = Reader.NameTable.Add("ErrorMethodSupported");
                    this.id30_ValvePosition = Reader.NameTable.Add("ValvePosition");
                    this.id81_EMFStatusType = Reader.NameTable.Add("EMFStatusType");
                    this.id17_NotifyOnAccessRightsChanged = Reader.NameTable.Add("NotifyOnAccessRightsChanged");
                    this.id49_XPosition = Reader.NameTable.Add("XPosition");
                    this.id43_UnitNumber = Reader.NameTable.Add("UnitNumber");
                    this.id55_TrayUnitDefinitionType = Reader.NameTable.Add("TrayUnitDefinitionType");
                    this.id72_Volume = Reader.NameTable.Add("Volume");
                    this.id46_Align = Reader.NameTable.Add("Align");
                    this.id4_NotReadyState = Reader.NameTable.Add("NotReadyState");
                    this.id16_AcquisitionJobState = Reader.NameTable.Add("AcquisitionJobState");
                    this.id77_State = Reader.NameTable.Add("State");
                    this.id18_EMFStatus = Reader.NameTable.Add("EMFStatus");
                    this.id75_IsUserDefinied = Reader.NameTable.Add("IsUserDefinied");
                    this.id13_ConnectionStateText = Reader.NameTable.Add("ConnectionStateText");
                    this.id54_TrayUnitDefinition = Reader.NameTable.Add("TrayUnitDefinition");
                    this.id38_TrayDefinitionType = Reader.NameTable.Add("TrayDefinitionType");
                }
            }
            
            /// <summary>
            /// Connects the XmlSerializer base to this file's reader and writer: each call to
            /// CreateReader or CreateWriter returns a new instance. Abstract so that the concrete
            /// SamplerStatusSerializer supplies the root test and the two dispatch methods.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.SamplerStatusSerializer.Content.XmlSerializationReaderSamplerStatus();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.SamplerStatusSerializer.Content.XmlSerializationWriterSamplerStatus();
                }
            }
            
            /// <summary>
            /// The serializer handed out by Create and by the contract; it handles only the
            /// SamplerStatus root and reaches all other types through the reader and writer chains.
            /// </summary>
            public sealed class SamplerStatusSerializer : GeneratedSerializers.SamplerStatusSerializer.Content.XmlSerializer1 {
                /// <summary>
                /// IsStartElement moves the reader to content and tests the element's local name
                /// and namespace; this is the same root test Read30_SamplerStatus applies, so a
                /// true result means Deserialize will at least get past the root.
                /// </summary>
                public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("SamplerStatus", "");
                }
                
                /// <summary>
                /// The cast relies on the writer coming from CreateWriter in XmlSerializer1; the
                /// XmlSerializer base passes that writer in, so the cast holds on that path.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((GeneratedSerializers.SamplerStatusSerializer.Content.XmlSerializationWriterSamplerStatus)(writer)).Write30_SamplerStatus(objectToSerialize);
                }
                
                /// <summary>
                /// Same reliance on CreateReader; the result is whatever Read30_SamplerStatus
                /// returns, a SamplerStatus or null.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((GeneratedSerializers.SamplerStatusSerializer.Content.XmlSerializationReaderSamplerStatus)(reader)).Read30_SamplerStatus();
                }
            }
            
            /// <summary>
            /// Describes this serializer to the XmlSerializer framework through lookup tables: one
            /// key for SamplerStatus maps to the read method name, the write method name and a
            /// serializer instance, and CanSerialize and GetSerializer answer for that one type.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// The three table fields start null and are filled on first access by their
                /// properties; once set, the same table is returned on every later access.
                /// </summary>
                private System.Collections.Hashtable readMethods;
                
                private System.Collections.Hashtable writeMethods;
                
                private System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// A new reader instance on every get; no reader is shared between calls.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new GeneratedSerializers.SamplerStatusSerializer.Content.XmlSerializationReaderSamplerStatus();
                    }
                }
                
                /// <summary>
                /// A new writer instance on every get, matching the Reader property.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new GeneratedSerializers.SamplerStatusSerializer.Content.XmlSerializationWriterSamplerStatus();
                    }
                }
                
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        // The table is filled in a local first and stored in the field only
                        // afterward, and only if the field is still null, so the field is never
                        // assigned a table without its entry.
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The same key string is used in all three tables, so one lookup key
                            // finds the read method name, the write method name and the
                            // serializer; changing it in one place breaks the match with the other
                            // two.
                            _tmp["Agilent.LCDrivers.Sampler.Serializer.SamplerStatus:::False:"] = "Read30_SamplerStatus";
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
                            // The value names Write30_SamplerStatus, the writer entry that
                            // SamplerStatusSerializer.Serialize calls.
                            _tmp["Agilent.LCDrivers.Sampler.Serializer.SamplerStatus:::False:"] = "Write30_SamplerStatus";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Unlike the Reader and Writer properties, this table holds one serializer
                /// instance, which is returned for its key on every later lookup.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add("Agilent.LCDrivers.Sampler.Serializer.SamplerStatus:::False:", new GeneratedSerializers.SamplerStatusSerializer.Content.SamplerStatusSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type comparison: only SamplerStatus itself gives true; a derived type
                /// gives false, in line with the exact type check in Write29_SamplerStatus.
                /// </summary>
                public override bool CanSerialize(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerStatus))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for SamplerStatus on each call, and null for any other
                /// type, including types derived from SamplerStatus.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerStatus))) {
                        return new GeneratedSerializers.SamplerStatusSerializer.Content.SamplerStatusSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
