/*
 * Converts an FldStatus object, with its nested EMF status and its list of per-signal entries, to
 * and from an XML element named FldStatus. Create hands out a serializer whose Serialize and
 * Deserialize overrides pass the work to two classes. The writer class emits the schemaVersion
 * attribute and then the child elements in a fixed order. The reader class accepts those children
 * in any order and records which ones it has already taken. Enumerations are written as their
 * member names, while numbers and booleans go through XmlConvert, so the text does not depend on
 * the machine's culture. The reader compares names by reference against strings that InitIDs
 * places in the reader's name table, so that step must run before any Read method.
 */
using System;
using System.Xml.Serialization;
namespace GeneratedSerializers {

    /// <summary>
    /// Public entry point for this serializer. Its nested Content class is private, so callers
    /// outside can reach the concrete serializer only through Create.
    /// </summary>
    public static class FldStatusSerializer {
        /// <summary>
        /// Returns a new serializer on each call; no instance is cached or shared here. The
        /// returned object creates its own reader and writer through the XmlSerializer1 overrides.
        /// </summary>
        public static XmlSerializer Create() {
            // The static outer class and the nested sealed class have the same simple name, so
            // Content qualifies which one is constructed.
            return new Content.FldStatusSerializer();
        }
        /// <summary>
        /// Holds the writer, the reader, the abstract serializer base, the concrete serializer and
        /// the contract class. Being private, it keeps these types reachable only through the outer
        /// class.
        /// </summary>
        private static class Content  {
            /// <summary>
            /// Writes an FldStatus as one element tree. Write18_FldStatus is the only public entry,
            /// and FldStatusSerializer.Serialize calls it. Every other method here is a helper that
            /// it reaches directly or through Write17_FldStatus.
            /// </summary>
            public class XmlSerializationWriterFldStatus : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Writes a whole document. A null object becomes an empty FldStatus element
                /// instead of an exception, so Deserialize on that output yields an object with
                /// default field values rather than null.
                /// </summary>
                public void Write18_FldStatus(object o) {
                    // The document start must come before any element, including the empty tag
                    // written for a null input.
                    WriteStartDocument(); 
                    if (o == null) { 
                        // The null case returns before TopLevelElement, so the empty tag is the
                        // whole document body.
                        WriteEmptyTag(@"FldStatus", ""); 
                        return; 
                    } 
                    // Marks the next element as the document's root, so the base writer handles it
                    // as the top-level element when Write17_FldStatus opens it.
                    TopLevelElement(); 
                    // isNullable is false, so a null here would write nothing. That cannot happen
                    // because null was handled above. needType is false, which turns on the
                    // exact-type check in Write17_FldStatus and suppresses xsi:type.
                    Write17_FldStatus(@"FldStatus", "", ((global::Agilent.LCDrivers.Fld.Serializer.FldStatus)o), false, false); 
                }
                
                /// <summary>
                /// Writes one FldStatus element named n in namespace ns. The schemaVersion
                /// attribute comes first, then the scalar children in a fixed order, then one
                /// Signals element per list entry, and then the last four scalars. The reader does
                /// not depend on this order, but other consumers of the XML may.
                /// </summary>
                private void Write17_FldStatus(string n, string ns, global::Agilent.LCDrivers.Fld.Serializer.FldStatus o, bool isNullable, bool needType) {
                    // The cast to object makes this a reference comparison, so any == operator
                    // that the FldStatus type might declare is bypassed.
                    if ((object)o == null) {
                        // With isNullable true a nil-marked element stands in for the missing
                        // object; with false nothing at all is written for it.
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // When no xsi:type is wanted, only the exact FldStatus type is accepted. An
                    // instance of a derived type would lose its extra members silently, so it
                    // throws instead.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Fld.Serializer.FldStatus)) { 
                            throw CreateUnknownTypeException(o); 
                        }
                    }
                    
                    // The object is passed to both WriteStartElement and the matching
                    // WriteEndElement, so the base writer can track it while its element is open.
                    WriteStartElement(n, ns, o, false, null); 
                    // From Write18_FldStatus needType is false, so this line writes nothing on
                    // that path.
                    if (needType) WriteXsiType(null, "");
                    // schemaVersion is reached through a cast to StatusBaseType and written as an
                    // attribute. Attributes must be written before any child element, which is why
                    // this step comes first.
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).@schemaVersion);
                    // The enum goes through Write3_DeviceReadyStates, which returns the member
                    // name or throws for a value that matches no case. An undefined value
                    // therefore aborts the whole write instead of emitting a number.
                    WriteElementString(@"NotReadyState", @"", Write3_DeviceReadyStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates)o.@NotReadyState)));
                    // WriteElementStringRaw writes the XmlConvert text without further escaping,
                    // which is safe for XmlConvert's digit, sign and boolean output. For example,
                    // an int of -5 is written as -5 in every culture.
                    WriteElementStringRaw(@"NotReadyType", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@NotReadyType)));
                    // String members use WriteElementString, which escapes markup characters in
                    // the text, unlike the Raw variant used for the converted numbers.
                    WriteElementString(@"NotReadyText", @"", ((global::System.String)o.@NotReadyText));
                    WriteElementString(@"ErrorState", @"", Write4_DeviceErrorStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates)o.@ErrorState)));
                    WriteElementString(@"ErrorText", @"", ((global::System.String)o.@ErrorText));
                    WriteElementString(@"RunState", @"", Write5_DeviceRunStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates)o.@RunState)));
                    WriteElementStringRaw(@"Runtime", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@Runtime)));
                    WriteElementStringRaw(@"Posttime", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@Posttime)));
                    WriteElementString(@"ConnectionState", @"", Write6_DeviceConnectionStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates)o.@ConnectionState)));
                    WriteElementString(@"ConnectionStateText", @"", ((global::System.String)o.@ConnectionStateText));
                    WriteElementStringRaw(@"MethodRuntime", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@MethodRuntime)));
                    WriteElementStringRaw(@"MethodPosttime", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@MethodPosttime)));
                    WriteElementString(@"AcquisitionJobState", @"", Write7_AcquisitionJobStateEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum)o.@AcquisitionJobState)));
                    // This member is written as an int through XmlConvert, like NotReadyType, so
                    // the reader parses it with ToInt32.
                    WriteElementStringRaw(@"NotifyOnAccessRightsChanged", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@NotifyOnAccessRightsChanged)));
                    // The nested EMF status becomes a child element with its own two children.
                    // isNullable is false, so a null EMFStatus leaves the element out, and on
                    // reading the member then keeps whatever the FldStatus constructor gave it.
                    Write9_EMFStatusType(@"EMFStatus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)o.@EMFStatus), false, false);
                    WriteElementString(@"FirmwareVersion", @"", ((global::System.String)o.@FirmwareVersion));
                    // XmlConvert writes booleans as lowercase true or false. XmlConvert.ToBoolean
                    // on the reading side also accepts 1 and 0.
                    WriteElementStringRaw(@"ErrorMethodDefined", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@ErrorMethodDefined)));
                    WriteElementStringRaw(@"ErrorMethodSupported", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@ErrorMethodSupported)));
                    // FlashLampState has only Off and On as cases in Write11_FldLampStateEnum, so
                    // any other value stored in the field throws here.
                    WriteElementString(@"FlashLampState", @"", Write11_FldLampStateEnum(((global::Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum)o.@FlashLampState)));
                    WriteElementString(@"MultiWavelengthState", @"", Write12_MultiWavelengthStateEnum(((global::Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum)o.@MultiWavelengthState)));
                    WriteElementStringRaw(@"IsPMTCalculationOn", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsPMTCalculationOn)));
                    WriteElementString(@"AcquisitionMode", @"", Write13_FldAcquisitionModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum)o.@AcquisitionMode)));
                    WriteElementStringRaw(@"IsLampEconomyModeOn", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsLampEconomyModeOn)));
                    WriteElementStringRaw(@"IsLampEnergyReferenceModeOn", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsLampEnergyReferenceModeOn)));
                    WriteElementStringRaw(@"IsPreparingModeOn", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsPreparingModeOn)));
                    WriteElementStringRaw(@"Balancing", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@Balancing)));
                    // CalibrationState is the last scalar written before the Signals entries; the
                    // reader places no order requirement on it.
                    WriteElementString(@"CalibrationState", @"", Write14_CalibrationStateEnum(((global::Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum)o.@CalibrationState)));
                    {
                        // The Signals list is written without a wrapper element. Each entry
                        // becomes a sibling element named Signals, so a list of three entries
                        // produces three consecutive Signals elements.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType> a = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType>)((global::System.Collections.Generic.List<global::Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType>)o.@Signals);
                        // A null list writes nothing, and so does an empty one. On reading, both
                        // come back as an empty list, because Read17_FldStatus always creates the
                        // list.
                        if (a != null) {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                // isNullable is false, so a null entry in the list is skipped
                                // rather than written as nil, and reading then returns a list
                                // shorter by that entry.
                                Write15_FldSignalStatusType(@"Signals", @"", ((global::Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType)a[ia]), false, false);
                            }
                        }
                    }
                    // PMTGain, CalibrationStep, IsScanRunning and SpectraAcquisitionMode are
                    // written after all Signals entries, so in the XML the repeated elements sit
                    // between two groups of scalars.
                    WriteElementStringRaw(@"PMTGain", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@PMTGain)));
                    WriteElementStringRaw(@"CalibrationStep", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@CalibrationStep)));
                    WriteElementStringRaw(@"IsScanRunning", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsScanRunning)));
                    WriteElementString(@"SpectraAcquisitionMode", @"", Write16_FldSpectraAcquisitionModeEnum(((global::Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum)o.@SpectraAcquisitionMode)));
                    // Closes the element opened by WriteStartElement for the same object, which
                    // ends the per-object tracking that began there.
                    WriteEndElement(o); 
                }
                
                /// <summary>
                /// Maps the spectra acquisition mode to its member name, so the XML carries names
                /// and not numbers. Read16_FldSpectraAcquisitionModeEnum inverts this mapping;
                /// adding a member requires a case in both methods or the round trip fails.
                /// </summary>
                private string Write16_FldSpectraAcquisitionModeEnum(global::Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.Off: s = @"Off"; break;
                        case global::Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.Apex: s = @"Apex"; break;
                        case global::Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.AllInPeak: s = @"AllInPeak"; break;
                        case global::Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.AllSpectra: s = @"AllSpectra"; break;
                        case global::Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.AllSpectraOnly: s = @"AllSpectraOnly"; break;
                        // A value that matches none of the five cases, such as one cast from an
                        // arbitrary integer, is reported with its numeric value formatted in the
                        // invariant culture, and the write stops.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one signal entry as an element with six text children. Unlike the
                /// FldStatus writer, it passes the plain type name to WriteXsiType when needType is
                /// set. The only caller passes false, so no type attribute is written on that path.
                /// </summary>
                private void Write15_FldSignalStatusType(string n, string ns, global::Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType o, bool isNullable, bool needType) {
                    // There is no cast to object here, so this is an ordinary null test on the
                    // FldSignalStatusType reference.
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // Same exact-type rule as for FldStatus: an object of a derived type throws
                    // instead of being written as the base type.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType)) { 
                            throw CreateUnknownTypeException(o); 
                        }
                    }
                    
                    WriteStartElement(n, ns, o, false, null); 
                    if (needType) WriteXsiType(@"FldSignalStatusType", "");
                    // The six children are written in a fixed order, but
                    // Read15_FldSignalStatusType takes them in any order.
                    WriteElementStringRaw(@"IsSignalUsed", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsSignalUsed)));
                    WriteElementStringRaw(@"IsExcitationZeroOrder", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsExcitationZeroOrder)));
                    WriteElementStringRaw(@"ExcitationWavelength", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@ExcitationWavelength)));
                    WriteElementStringRaw(@"IsEmissionZeroOrder", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@IsEmissionZeroOrder)));
                    WriteElementStringRaw(@"EmissionWavelength", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@EmissionWavelength)));
                    // LU is written like the wavelengths, as a culture-independent double.
                    WriteElementStringRaw(@"LU", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@LU)));
                    // Closes the signal element, so the next list entry or the following PMTGain
                    // element starts at the FldStatus level again.
                    WriteEndElement(o); 
                }
                
                /// <summary>
                /// Maps each of the three calibration states to its name and throws for any other
                /// value. Read14_CalibrationStateEnum holds the reverse mapping.
                /// </summary>
                private string Write14_CalibrationStateEnum(global::Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum.CalibrationOngoing: s = @"CalibrationOngoing"; break;
                        case global::Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum.CalibrationIdle: s = @"CalibrationIdle"; break;
                        case global::Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum.CalibrationLost: s = @"CalibrationLost"; break;
                        // The exception carries the numeric value and the full enum type name,
                        // which shows a maintainer which field held the undefined value.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Converts an acquisition mode from the LCBaseBO namespace. Its Off text is the
                /// same as the Off of FldSpectraAcquisitionModeEnum, which causes no conflict
                /// because each element name selects its own converter on reading.
                /// </summary>
                private string Write13_FldAcquisitionModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum.Off: s = @"Off"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum.MultiExcitation: s = @"MultiExcitation"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum.MultiEmission: s = @"MultiEmission"; break;
                        // Any value outside Off, MultiExcitation and MultiEmission throws, so
                        // combined or cast values cannot be written.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Five grating and wavelength states each map to the text of their member name.
                /// Read12_MultiWavelengthStateEnum must be kept in step when this list changes.
                /// </summary>
                private string Write12_MultiWavelengthStateEnum(global::Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.Init: s = @"Init"; break;
                        case global::Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.GratingsInPosition: s = @"GratingsInPosition"; break;
                        case global::Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.ExcitationMode: s = @"ExcitationMode"; break;
                        case global::Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.EmissionMode: s = @"EmissionMode"; break;
                        case global::Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.GratingsNotInStableMode: s = @"GratingsNotInStableMode"; break;
                        // Reports an undefined MultiWavelengthStateEnum value by its number,
                        // formatted in the invariant culture.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Two-state lamp converter: Off and On are the only accepted values.
                /// </summary>
                private string Write11_FldLampStateEnum(global::Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum.Off: s = @"Off"; break;
                        case global::Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum.On: s = @"On"; break;
                        // Any other lamp value, for example one stored through an integer cast,
                        // throws rather than writing a number the reader could not parse.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum");
                    }
                    return s;
                }
                /// <summary>
                /// Writes the nested EMF status as an element with EMFState and EMFStateDescription
                /// children. It follows the same null, exact-type and xsi:type rules as the other
                /// element writers.
                /// </summary>
                private void Write9_EMFStatusType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o, bool isNullable, bool needType) {
                    // The cast to object gives a reference comparison that ignores any operator
                    // the EMF status type may define.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // needType is false from Write17_FldStatus, so an object whose type derives
                    // from EMFStatusType throws here.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)) { 
                            throw CreateUnknownTypeException(o); 
                        }
                    }
                    
                    // Opens the EMFStatus element that Read9_EMFStatusType later parses.
                    WriteStartElement(n, ns, o, false, null); 
                    if (needType) WriteXsiType(@"EMFStatusType", "");
                    // The state goes through Write8_EMFStateEnum, so only Ok, Warning and Unknown
                    // can be written.
                    WriteElementString(@"EMFState", @"", Write8_EMFStateEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum)o.@EMFState)));
                    // The description is escaped text, and Read9_EMFStatusType reads it back with
                    // ReadElementString.
                    WriteElementString(@"EMFStateDescription", @"", ((global::System.String)o.@EMFStateDescription));
                    WriteEndElement(o); 
                }
                
                /// <summary>
                /// Maps an EMF state to its member name. The reverse mapping is Read8_EMFStateEnum.
                /// </summary>
                private string Write8_EMFStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok: s = @"Ok"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning: s = @"Warning"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown: s = @"Unknown"; break;
                        // A value outside the three cases throws with its number, which stops the
                        // FldStatus write partway through.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Converts the acquisition job state Idle, Paused or Running to text.
                /// </summary>
                private string Write7_AcquisitionJobStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle: s = @"Idle"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused: s = @"Paused"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running: s = @"Running"; break;
                        // An undefined job state throws before the AcquisitionJobState element is
                        // written.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Connection-state names keep their e prefix in the XML, so eOnline is written
                /// exactly as spelled.
                /// </summary>
                private string Write6_DeviceConnectionStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline: s = @"eOnline"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline: s = @"eOffline"; break;
                        // Throws for any connection state other than the three listed.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the seven run states, from eUnknown through eRPostrun, to their member
                /// names. Read5_DeviceRunStates must list the same seven.
                /// </summary>
                private string Write5_DeviceRunStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRStandby: s = @"eRStandby"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRIdle: s = @"eRIdle"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPrerun: s = @"eRPrerun"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRInjecting: s = @"eRInjecting"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRRun: s = @"eRRun"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates.eRPostrun: s = @"eRPostrun"; break;
                        // An undefined run state throws and names DeviceRunStates in the
                        // exception.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Converts the three error states; the XML text is the member name including its e
                /// prefix.
                /// </summary>
                private string Write4_DeviceErrorStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError: s = @"eError"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError: s = @"eNoError"; break;
                        // Throws for any error-state value outside the three cases.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Converts the three ready states; Read3_DeviceReadyStates accepts exactly these
                /// texts.
                /// </summary>
                private string Write3_DeviceReadyStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady: s = @"eReady"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady: s = @"eNotReady"; break;
                        // Throws for any ready-state value outside eUnknown, eReady and eNotReady.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// The base class requires this override. No callbacks are registered, because each
                /// type in this document is written by a method of this class.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Reads an FldStatus from XML. Read18_FldStatus is the entry that
            /// FldStatusSerializer.Deserialize calls. The private Read methods each parse one
            /// element type, and the Read methods that take a string turn element text into enum
            /// values. The id fields are filled by InitIDs and compared by reference.
            /// </summary>
            public class XmlSerializationReaderFldStatus : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Reads the root element. Only FldStatus in the id2_Item namespace is accepted.
                /// Any other element throws, and a reader with no element at its position returns
                /// null after reporting the node.
                /// </summary>
                public object Read18_FldStatus() {
                    object o = null;
                    // MoveToContent skips leading whitespace, comments and processing
                    // instructions, so the test below sees the first real node.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Both operands are atomized strings from the same name table, so
                        // comparing references is enough. A name read by an XmlReader that uses a
                        // different name table would never match.
                        if (((object) Reader.LocalName == (object)id1_FldStatus && (object) Reader.NamespaceURI == (object)id2_Item)) {
                            // isNullable is false, so a root element marked as nil is not turned
                            // into null; checkType is true, so an xsi:type on the root is checked.
                            o = Read17_FldStatus(false, true);
                        }
                        else {
                            // A different root element name, such as FldStatusX, is an error, not
                            // something to skip.
                            throw CreateUnknownNodeException(); 
                        }
                    }
                    else {
                        // A non-element node, such as the end of input, is passed to UnknownNode,
                        // and o stays null, so Deserialize returns null.
                        UnknownNode(null, @":FldStatus"); 
                    }
                    return (object)o;
                }
                
                
                /// <summary>
                /// Each id field holds the name-table instance of one element, attribute or type
                /// name, or of the namespace string. InitIDs sets them all, and the Read methods
                /// compare reader names to them by reference.
                /// </summary>
                private string id14_MethodRuntime;
                
                private string id34_IsScanRunning;
                
                private string id32_PMTGain;
                
                /// <summary>
                /// Signals is the only element name the reader accepts more than once per
                /// FldStatus, adding one list entry each time.
                /// </summary>
                private string id31_Signals;
                
                private string id21_ErrorMethodSupported;
                
                private string id15_MethodPosttime;
                
                private string id16_AcquisitionJobState;
                
                private string id29_Balancing;
                
                private string id18_EMFStatus;
                
                private string id44_EMFState;
                
                /// <summary>
                /// Type name that an xsi:type attribute on a Signals element must carry, if such an
                /// attribute is present.
                /// </summary>
                private string id36_FldSignalStatusType;
                
                private string id11_Posttime;
                
                /// <summary>
                /// The one attribute that Read17_FldStatus maps onto the object; other attributes
                /// are reported as unknown.
                /// </summary>
                private string id3_schemaVersion;
                
                private string id9_RunState;
                
                private string id12_ConnectionState;
                
                /// <summary>
                /// Name of the root element, checked by Read18_FldStatus.
                /// </summary>
                private string id1_FldStatus;
                
                private string id30_CalibrationState;
                
                private string id25_AcquisitionMode;
                
                private string id24_IsPMTCalculationOn;
                
                private string id28_IsPreparingModeOn;
                
                private string id5_NotReadyType;
                
                private string id8_ErrorText;
                
                private string id42_LU;
                
                /// <summary>
                /// Namespace atom used for every element, attribute and type comparison in this
                /// reader, matching the namespace string the writer passes everywhere.
                /// </summary>
                private string id2_Item;
                
                private string id17_NotifyOnAccessRightsChanged;
                
                private string id41_EmissionWavelength;
                
                private string id6_NotReadyText;
                
                private string id10_Runtime;
                
                private string id37_IsSignalUsed;
                
                private string id45_EMFStateDescription;
                
                private string id4_NotReadyState;
                
                private string id19_FirmwareVersion;
                
                private string id27_IsLampEnergyReferenceModeOn;
                
                private string id40_IsEmissionZeroOrder;
                
                private string id33_CalibrationStep;
                
                private string id22_FlashLampState;
                
                private string id20_ErrorMethodDefined;
                
                private string id26_IsLampEconomyModeOn;
                
                /// <summary>
                /// Type name that an xsi:type on the EMFStatus element must carry, if present.
                /// </summary>
                private string id43_EMFStatusType;
                
                private string id13_ConnectionStateText;
                
                private string id23_MultiWavelengthState;
                
                private string id38_IsExcitationZeroOrder;
                
                private string id39_ExcitationWavelength;
                
                private string id7_ErrorState;
                
                private string id35_SpectraAcquisitionMode;
                
                /// <summary>
                /// Builds an FldStatus from the current element. It reads attributes first, then
                /// loops over the child elements, assigning each known scalar once and appending
                /// every Signals element to the list. Children may come in any order, unknown nodes
                /// are reported and skipped, and the element's end tag is consumed before
                /// returning.
                /// </summary>
                private global::Agilent.LCDrivers.Fld.Serializer.FldStatus Read17_FldStatus(bool isNullable, bool checkType) {
                    // GetXsiType reads the xsi:type attribute of the current element, if any; it
                    // is read only when checkType is set.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // Only with isNullable is xsi:nil honoured. Both callers in this document pass
                    // false, so isNull stays false on those paths.
                    if (isNullable) isNull = ReadNull();
                    // An absent xsi:type is accepted; a present one must match exactly or the read
                    // throws.
                    if (checkType && !(xsiType == null)) {
                    // Both the type name and its namespace are compared with id2_Item, so an
                    // xsi:type naming FldStatus does not pass this test.
                    if (((object) xsiType.Name != (object)id2_Item || (object) xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Fld.Serializer.FldStatus o;
                    // A fresh object is created before any children are read, so members whose
                    // elements are missing keep the values the FldStatus constructor gave them.
                    o = new global::Agilent.LCDrivers.Fld.Serializer.FldStatus();
                    // The list is created only if the constructor left it null. An existing list
                    // is reused, so entries the constructor placed there stay, and read entries
                    // are appended after them.
                    if (((global::System.Collections.Generic.List<global::Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType>)o.@Signals) == null) o.@Signals = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType>();
                    // a_31 is a local alias of the list just ensured, so appends further down go
                    // straight into o.Signals.
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType> a_31 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType>)o.@Signals;
                    
                    // One flag per member slot of FldStatus: slot 0 is schemaVersion and slots 1
                    // to 32 follow the child elements in writer order. A scalar whose flag is
                    // already set falls through to UnknownNode, so for two NotReadyState elements
                    // the first value is kept and the second is reported.
                    bool[] paramsRead = new bool[33];
                    // Walks every attribute of the FldStatus element before its content is read,
                    // because the reader must return to the element with MoveToElement afterwards.
                    while (Reader.MoveToNextAttribute()) {
                        // schemaVersion is taken once; a repeated schemaVersion attribute fails
                        // the flag test and is handled by the branch below.
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id3_schemaVersion && (object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).@schemaVersion = Reader.Value;
                             // Marks slot 0 so a second schemaVersion attribute is not assigned
                             // again.
                             paramsRead[0] = true; 
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            // Attributes other than namespace declarations and the first
                            // schemaVersion go to UnknownNode, which raises the serializer's
                            // unknown-node events and does not stop the read.
                            UnknownNode((object)o, @":schemaVersion"); 
                        }
                    }
                    
                    // Returns from the last attribute to the element node, which IsEmptyElement
                    // and ReadStartElement require.
                    Reader.MoveToElement();
                    // A self-closing FldStatus has no children: it returns with only the attribute
                    // values set and an empty or constructor-filled Signals list.
                    if (Reader.IsEmptyElement) {
                        // Skip moves past the empty element so the caller's reader is positioned
                        // after it.
                        Reader.Skip(); 
                        return o;
                    }
                    // Consumes the start tag so the loop begins on the first child node.
                    Reader.ReadStartElement();
                    // Skips whitespace and comments between the start tag and the first child.
                    Reader.MoveToContent();
                    
                    // The iteration count and reader count feed CheckReaderCount at the end of
                    // each pass, which detects a pass in which the reader did not move forward.
                    int whileIterations13 = 0;
                    int readerCount13 = ReaderCount;
                    // Runs until the closing tag of FldStatus, or until the input ends, which
                    // leaves NodeType as None.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        // Only elements can be members; text or CDATA directly inside FldStatus
                        // goes to the else branch below.
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Each branch needs the local name and the namespace to match and the
                            // slot flag to be clear, then converts the element text and sets the
                            // flag.
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id4_NotReadyState && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ReadElementString returns the text content and moves past the
                                // element. Read3_DeviceReadyStates then throws for any text other
                                // than its three names, which ends the whole read.
                                o.@NotReadyState = Read3_DeviceReadyStates(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id5_NotReadyType && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToInt32 throws on non-numeric text and on values
                                // outside the int range, such as 3000000000.
                                o.@NotReadyType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id6_NotReadyText && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Text members are stored exactly as read; an element with child
                                // elements instead of plain text makes ReadElementString throw.
                                o.@NotReadyText = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id7_ErrorState && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ErrorState = Read4_DeviceErrorStates(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id8_ErrorText && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ErrorText = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id9_RunState && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RunState = Read5_DeviceRunStates(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id10_Runtime && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Runtime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id11_Posttime && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Posttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id12_ConnectionState && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ConnectionState = Read6_DeviceConnectionStates(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id13_ConnectionStateText && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ConnectionStateText = Reader.ReadElementString();
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id14_MethodRuntime && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodRuntime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id15_MethodPosttime && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodPosttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id16_AcquisitionJobState && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@AcquisitionJobState = Read7_AcquisitionJobStateEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object) Reader.LocalName == (object)id17_NotifyOnAccessRightsChanged && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@NotifyOnAccessRightsChanged = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object) Reader.LocalName == (object)id18_EMFStatus && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // EMFStatus is a nested element, so instead of reading text this
                                // hands the reader to Read9_EMFStatusType, which consumes the
                                // whole subtree including its end tag.
                                o.@EMFStatus = Read9_EMFStatusType(false, true);
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((object) Reader.LocalName == (object)id19_FirmwareVersion && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@FirmwareVersion = Reader.ReadElementString();
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && ((object) Reader.LocalName == (object)id20_ErrorMethodDefined && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0; any other
                                // text, such as True or yes, throws.
                                o.@ErrorMethodDefined = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && ((object) Reader.LocalName == (object)id21_ErrorMethodSupported && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ErrorMethodSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (!paramsRead[19] && ((object) Reader.LocalName == (object)id22_FlashLampState && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The lamp state must be exactly Off or On; the match is
                                // case-sensitive, so on fails.
                                o.@FlashLampState = Read11_FldLampStateEnum(Reader.ReadElementString());
                                paramsRead[19] = true;
                            }
                            else if (!paramsRead[20] && ((object) Reader.LocalName == (object)id23_MultiWavelengthState && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MultiWavelengthState = Read12_MultiWavelengthStateEnum(Reader.ReadElementString());
                                paramsRead[20] = true;
                            }
                            else if (!paramsRead[21] && ((object) Reader.LocalName == (object)id24_IsPMTCalculationOn && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsPMTCalculationOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[21] = true;
                            }
                            else if (!paramsRead[22] && ((object) Reader.LocalName == (object)id25_AcquisitionMode && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@AcquisitionMode = Read13_FldAcquisitionModeEnum(Reader.ReadElementString());
                                paramsRead[22] = true;
                            }
                            else if (!paramsRead[23] && ((object) Reader.LocalName == (object)id26_IsLampEconomyModeOn && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsLampEconomyModeOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[23] = true;
                            }
                            else if (!paramsRead[24] && ((object) Reader.LocalName == (object)id27_IsLampEnergyReferenceModeOn && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsLampEnergyReferenceModeOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[24] = true;
                            }
                            else if (!paramsRead[25] && ((object) Reader.LocalName == (object)id28_IsPreparingModeOn && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsPreparingModeOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[25] = true;
                            }
                            else if (!paramsRead[26] && ((object) Reader.LocalName == (object)id29_Balancing && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Balancing = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[26] = true;
                            }
                            else if (!paramsRead[27] && ((object) Reader.LocalName == (object)id30_CalibrationState && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@CalibrationState = Read14_CalibrationStateEnum(Reader.ReadElementString());
                                paramsRead[27] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id31_Signals && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Read15_FldSignalStatusType consumes the whole Signals element,
                                // so the reader ends up after it either way.
                                if (a_31 == null) Reader.Skip(); else a_31.Add(Read15_FldSignalStatusType(false, true));
                            }
                            else if (!paramsRead[29] && ((object) Reader.LocalName == (object)id32_PMTGain && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@PMTGain = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[29] = true;
                            }
                            else if (!paramsRead[30] && ((object) Reader.LocalName == (object)id33_CalibrationStep && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@CalibrationStep = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[30] = true;
                            }
                            else if (!paramsRead[31] && ((object) Reader.LocalName == (object)id34_IsScanRunning && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsScanRunning = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[31] = true;
                            }
                            else if (!paramsRead[32] && ((object) Reader.LocalName == (object)id35_SpectraAcquisitionMode && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SpectraAcquisitionMode = Read16_FldSpectraAcquisitionModeEnum(Reader.ReadElementString());
                                paramsRead[32] = true;
                            }
                            else {
                                // An unmatched or repeated element is reported with the list of
                                // names expected here, and UnknownNode moves past it, so the loop
                                // continues.
                                UnknownNode((object)o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :FlashLampState, :MultiWavelengthState, :IsPMTCalculationOn, :AcquisitionMode, :IsLampEconomyModeOn, :IsLampEnergyReferenceModeOn, :IsPreparingModeOn, :Balancing, :CalibrationState, :Signals, :PMTGain, :CalibrationStep, :IsScanRunning, :SpectraAcquisitionMode");
                            }
                        }
                        else {
                            // Text and other non-element content inside FldStatus is reported the
                            // same way as unknown elements.
                            UnknownNode((object)o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :FlashLampState, :MultiWavelengthState, :IsPMTCalculationOn, :AcquisitionMode, :IsLampEconomyModeOn, :IsLampEnergyReferenceModeOn, :IsPreparingModeOn, :Balancing, :CalibrationState, :Signals, :PMTGain, :CalibrationStep, :IsScanRunning, :SpectraAcquisitionMode");
                        }
                        // Moves past whitespace and comments so the loop condition sees the next
                        // child or the end tag.
                        Reader.MoveToContent();
                        // Stops the loop from spinning forever if a branch left the reader where
                        // it was.
                        CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    
                    // Consumes the FldStatus end tag so the caller's reader is after this element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverts Write16_FldSpectraAcquisitionModeEnum. The match is exact and
                /// case-sensitive, so apex or Apex with surrounding spaces is rejected.
                /// </summary>
                private global::Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum Read16_FldSpectraAcquisitionModeEnum(string s) {
                    switch (s) {
                        case @"Off": return global::Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.Off;
                        case @"Apex": return global::Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.Apex;
                        case @"AllInPeak": return global::Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.AllInPeak;
                        case @"AllSpectra": return global::Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.AllSpectra;
                        case @"AllSpectraOnly": return global::Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum.AllSpectraOnly;
                        // Unknown text, including the empty text of a self-closing element, throws
                        // with the text and the target enum type.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Fld.Serializer.FldSpectraAcquisitionModeEnum));
                    }
                }
                
                /// <summary>
                /// Builds one signal entry. It has the same structure as Read17_FldStatus: an
                /// xsi:type check, attribute scan, empty-element shortcut, a flag-guarded loop over
                /// six children and consumption of the end tag.
                /// </summary>
                private global::Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType Read15_FldSignalStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                    // An xsi:type on a Signals element, if present, must name FldSignalStatusType
                    // in the id2_Item namespace.
                    if (((object) xsiType.Name != (object)id36_FldSignalStatusType || (object) xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType o;
                     o = new global::Agilent.LCDrivers.Fld.Serializer.FldSignalStatusType(); 
                    // One flag for each of the six children, so a repeated child is reported
                    // instead of overwriting the first value.
                    bool[] paramsRead = new bool[6];
                    // Signal entries take no attributes of their own; every attribute that is not
                    // a namespace declaration is reported.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o); 
                        }
                    }
                    
                    Reader.MoveToElement();
                    // A self-closing Signals element yields an entry with only the values set by
                    // its constructor, and it is still added to the list.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip(); 
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    
                    int whileIterations14 = 0;
                    int readerCount14 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // The six children may come in any order; each is converted with
                            // XmlConvert, as in the FldStatus loop.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id37_IsSignalUsed && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsSignalUsed = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id38_IsExcitationZeroOrder && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsExcitationZeroOrder = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id39_ExcitationWavelength && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Wavelengths must use invariant number text, such as 350.5.
                                o.@ExcitationWavelength = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id40_IsEmissionZeroOrder && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IsEmissionZeroOrder = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id41_EmissionWavelength && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@EmissionWavelength = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id42_LU && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@LU = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else {
                                // Unknown or repeated child elements of a signal entry are
                                // reported and skipped.
                                UnknownNode((object)o, @":IsSignalUsed, :IsExcitationZeroOrder, :ExcitationWavelength, :IsEmissionZeroOrder, :EmissionWavelength, :LU");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":IsSignalUsed, :IsExcitationZeroOrder, :ExcitationWavelength, :IsEmissionZeroOrder, :EmissionWavelength, :LU");
                        }
                        Reader.MoveToContent();
                        // Guards this loop against a pass that does not move the reader forward.
                        CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverts Write14_CalibrationStateEnum; only the three exact names are accepted.
                /// </summary>
                private global::Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum Read14_CalibrationStateEnum(string s) {
                    switch (s) {
                        case @"CalibrationOngoing": return global::Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum.CalibrationOngoing;
                        case @"CalibrationIdle": return global::Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum.CalibrationIdle;
                        case @"CalibrationLost": return global::Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum.CalibrationLost;
                        // Any other text throws CreateUnknownConstantException with the text and
                        // the enum type.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Fld.Serializer.CalibrationStateEnum));
                    }
                }
                
                /// <summary>
                /// Inverts Write13_FldAcquisitionModeEnum for the AcquisitionMode element.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum Read13_FldAcquisitionModeEnum(string s) {
                    switch (s) {
                        case @"Off": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum.Off;
                        case @"MultiExcitation": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum.MultiExcitation;
                        case @"MultiEmission": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum.MultiEmission;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.FldAcquisitionModeEnum));
                    }
                }
                
                private global::Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum Read12_MultiWavelengthStateEnum(string s) {
                    switch (s) {
                        case @"Init": return global::Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.Init;
                        case @"GratingsInPosition": return global::Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.GratingsInPosition;
                        case @"ExcitationMode": return global::Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.ExcitationMode;
                        case @"EmissionMode": return global::Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.EmissionMode;
                        case @"GratingsNotInStableMode": return global::Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum.GratingsNotInStableMode;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Fld.Serializer.MultiWavelengthStateEnum));
                    }
                }
                
                /// <summary>
                /// Inverts Write11_FldLampStateEnum; only Off and On are valid.
                /// </summary>
                private global::Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum Read11_FldLampStateEnum(string s) {
                    switch (s) {
                        case @"Off": return global::Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum.Off;
                        case @"On": return global::Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum.On;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Fld.Serializer.FldLampStateEnum));
                    }
                }
                
                /// <summary>
                /// Builds the nested EMF status from the EMFStatus element, following the same
                /// steps as the other element readers: type check, attributes, empty-element
                /// shortcut, flag-guarded child loop and end tag.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType && !(xsiType == null)) {
                    // An xsi:type, if present, must be EMFStatusType in the id2_Item namespace.
                    if (((object) xsiType.Name != (object)id43_EMFStatusType || (object) xsiType.Namespace != (object)id2_Item))
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o;
                     o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType(); 
                    // Two flags, one for EMFState and one for EMFStateDescription.
                    bool[] paramsRead = new bool[2];
                    // Every attribute on EMFStatus except namespace declarations is reported as
                    // unknown.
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
                    
                    int whileIterations15 = 0;
                    int readerCount15 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // EMFState text goes through Read8_EMFStateEnum, which throws for
                            // anything other than Ok, Warning or Unknown.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id44_EMFState && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@EMFState = Read8_EMFStateEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id45_EMFStateDescription && (object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@EMFStateDescription = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                // Repeated or unexpected children of EMFStatus are reported and
                                // skipped.
                                UnknownNode((object)o, @":EMFState, :EMFStateDescription");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":EMFState, :EMFStateDescription");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverts Write8_EMFStateEnum. The text Unknown here is a real member, not the
                /// fallback: other text still throws.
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
                /// Inverts Write7_AcquisitionJobStateEnum for the AcquisitionJobState element.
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
                /// Inverts Write6_DeviceConnectionStates; the e prefix is part of each accepted
                /// text.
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
                /// Inverts Write5_DeviceRunStates across all seven run states.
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
                /// Inverts Write4_DeviceErrorStates.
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
                /// Inverts Write3_DeviceReadyStates.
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
                /// No callbacks are registered, because each type in this document is read by a
                /// method of this class.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds every element, attribute, type and namespace name to the reader's name
                /// table and keeps the returned instances. The reference comparisons in the Read
                /// methods depend on this having run on the same name table the XmlReader uses.
                /// </summary>
                protected override void InitIDs() {
                    // NameTable.Add returns the single stored instance for a given text, so the
                    // reader's LocalName for a MethodRuntime element is this same object.
                    id14_MethodRuntime = Reader.NameTable.Add(@"MethodRuntime");
                    id34_IsScanRunning = Reader.NameTable.Add(@"IsScanRunning");
                    id32_PMTGain = Reader.NameTable.Add(@"PMTGain");
                    id31_Signals = Reader.NameTable.Add(@"Signals");
                    id21_ErrorMethodSupported = Reader.NameTable.Add(@"ErrorMethodSupported");
                    id15_MethodPosttime = Reader.NameTable.Add(@"MethodPosttime");
                    id16_AcquisitionJobState = Reader.NameTable.Add(@"AcquisitionJobState");
                    id29_Balancing = Reader.NameTable.Add(@"Balancing");
                    id18_EMFStatus = Reader.NameTable.Add(@"EMFStatus");
                    id44_EMFState = Reader.NameTable.Add(@"EMFState");
                    id36_FldSignalStatusType = Reader.NameTable.Add(@"FldSignalStatusType");
                    id11_Posttime = Reader.NameTable.Add(@"Posttime");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id9_RunState = Reader.NameTable.Add(@"RunState");
                    id12_ConnectionState = Reader.NameTable.Add(@"ConnectionState");
                    id1_FldStatus = Reader.NameTable.Add(@"FldStatus");
                    id30_CalibrationState = Reader.NameTable.Add(@"CalibrationState");
                    id25_AcquisitionMode = Reader.NameTable.Add(@"AcquisitionMode");
                    id24_IsPMTCalculationOn = Reader.NameTable.Add(@"IsPMTCalculationOn");
                    id28_IsPreparingModeOn = Reader.NameTable.Add(@"IsPreparingModeOn");
                    id5_NotReadyType = Reader.NameTable.Add(@"NotReadyType");
                    id8_ErrorText = Reader.NameTable.Add(@"ErrorText");
                    id42_LU = Reader.NameTable.Add(@"LU");
                    // Atomizes the namespace string that every element and attribute test compares
                    // against.
                    id2_Item = Reader.NameTable.Add(@"");
                    id17_NotifyOnAccessRightsChanged = Reader.NameTable.Add(@"NotifyOnAccessRightsChanged");
                    id41_EmissionWavelength = Reader.NameTable.Add(@"EmissionWavelength");
                    id6_NotReadyText = Reader.NameTable.Add(@"NotReadyText");
                    id10_Runtime = Reader.NameTable.Add(@"Runtime");
                    id37_IsSignalUsed = Reader.NameTable.Add(@"IsSignalUsed");
                    id45_EMFStateDescription = Reader.NameTable.Add(@"EMFStateDescription");
                    id4_NotReadyState = Reader.NameTable.Add(@"NotReadyState");
                    id19_FirmwareVersion = Reader.NameTable.Add(@"FirmwareVersion");
                    id27_IsLampEnergyReferenceModeOn = Reader.NameTable.Add(@"IsLampEnergyReferenceModeOn");
                    id40_IsEmissionZeroOrder = Reader.NameTable.Add(@"IsEmissionZeroOrder");
                    id33_CalibrationStep = Reader.NameTable.Add(@"CalibrationStep");
                    id22_FlashLampState = Reader.NameTable.Add(@"FlashLampState");
                    id20_ErrorMethodDefined = Reader.NameTable.Add(@"ErrorMethodDefined");
                    id26_IsLampEconomyModeOn = Reader.NameTable.Add(@"IsLampEconomyModeOn");
                    id43_EMFStatusType = Reader.NameTable.Add(@"EMFStatusType");
                    id13_ConnectionStateText = Reader.NameTable.Add(@"ConnectionStateText");
                    id23_MultiWavelengthState = Reader.NameTable.Add(@"MultiWavelengthState");
                    id38_IsExcitationZeroOrder = Reader.NameTable.Add(@"IsExcitationZeroOrder");
                    id39_ExcitationWavelength = Reader.NameTable.Add(@"ExcitationWavelength");
                    id7_ErrorState = Reader.NameTable.Add(@"ErrorState");
                    id35_SpectraAcquisitionMode = Reader.NameTable.Add(@"SpectraAcquisitionMode");
                }
            }

            /// <summary>
            /// Base serializer that pairs the reader and writer classes of this document. Its
            /// CreateReader and CreateWriter overrides give every derived serializer matching
            /// objects, which the casts in Serialize and Deserialize rely on.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                /// <summary>
                /// Returns a new reader each time, so the id fields of one reader are never shared
                /// with another read.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.FldStatusSerializer.Content.XmlSerializationReaderFldStatus();
                }
                /// <summary>
                /// Returns a new writer each time, so nothing from one write carries over to the
                /// next.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.FldStatusSerializer.Content.XmlSerializationWriterFldStatus();
                }
            }

            /// <summary>
            /// Concrete serializer for FldStatus, returned by Create and by the contract's
            /// GetSerializer.
            /// </summary>
            public sealed class FldStatusSerializer : GeneratedSerializers.FldStatusSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement moves the reader to content and reports whether it is on a start
                /// tag named FldStatus in the expected namespace; it does not read any further.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"FldStatus", "");
                }
                
                /// <summary>
                /// The cast holds because CreateWriter in XmlSerializer1 supplies this writer type.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((GeneratedSerializers.FldStatusSerializer.Content.XmlSerializationWriterFldStatus)writer).Write18_FldStatus(objectToSerialize);
                }
                
                /// <summary>
                /// The cast holds because CreateReader supplies this reader type. The result is
                /// null when the reader is not on an element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((GeneratedSerializers.FldStatusSerializer.Content.XmlSerializationReaderFldStatus)reader).Read18_FldStatus();
                }
            }

            /// <summary>
            /// Lets code that looks serializers up by type find the FldStatus reader, writer and
            /// serializer. Each table is keyed by the same type string, and only the FldStatus type
            /// is registered.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each access creates a new reader, so callers must keep the instance they got if
                /// they need the same one again.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new GeneratedSerializers.FldStatusSerializer.Content.XmlSerializationReaderFldStatus(); } }
                
                /// <summary>
                /// Each access creates a new writer.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new GeneratedSerializers.FldStatusSerializer.Content.XmlSerializationWriterFldStatus(); } }
                
                /// <summary>
                /// Lazily builds the map from the type key to the name of the top-level read
                /// method, Read18_FldStatus.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods { get { 
                    if (readMethods == null) {
                        // The table is filled in a local variable and stored only when complete,
                        // so the field never refers to a partly filled table.
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        // The key string identifies FldStatus; WriteMethods and TypedSerializers
                        // use the same key, so all three lookups agree.
                        _tmp[@"Agilent.LCDrivers.Fld.Serializer.FldStatus:::False:"] = @"Read18_FldStatus";
                        // Checked again before storing, so a table already stored by an earlier
                        // call is kept rather than replaced.
                        if (readMethods == null) readMethods = _tmp;
                    }
                    return readMethods;
                } }
                
                /// <summary>
                /// Built like ReadMethods, mapping the same key to Write18_FldStatus.
                /// </summary>
                public override global::System.Collections.Hashtable WriteMethods { get { 
                    if (writeMethods == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        _tmp[@"Agilent.LCDrivers.Fld.Serializer.FldStatus:::False:"] = @"Write18_FldStatus";
                        if (writeMethods == null) writeMethods = _tmp;
                    }
                    return writeMethods;
                } }
                
                /// <summary>
                /// Maps the type key to a serializer instance created once, when this table is
                /// first built, and returned on every later access.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers { get { 
                    if (typedSerializers == null) {
                        global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                        // Add throws on a duplicate key, but each new table here receives a single
                        // entry.
                        _tmp.Add(@"Agilent.LCDrivers.Fld.Serializer.FldStatus:::False:", new GeneratedSerializers.FldStatusSerializer.Content.FldStatusSerializer());
                        if (typedSerializers == null) typedSerializers = _tmp;
                    }
                    return typedSerializers;
                } }
                
                /// <summary>
                /// Only the exact FldStatus type is serializable here; a derived type returns
                /// false, matching the writer's exact-type check.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Fld.Serializer.FldStatus)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for FldStatus on each call, and null for every other
                /// type, including derived ones.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Fld.Serializer.FldStatus)) return new GeneratedSerializers.FldStatusSerializer.Content.FldStatusSerializer();
                    return null;
                }
                /// <summary>
                /// Backing fields for the lazily built tables; null means not built yet.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                private System.Collections.Hashtable typedSerializers = null;
            }
        }
    }
}
