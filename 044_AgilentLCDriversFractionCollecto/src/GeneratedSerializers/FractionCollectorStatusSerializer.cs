/*
 * Converts a FractionCollectorStatus object, with its nested EMF status, thermostat temperature
 * and peak-detector list, to and from XML through fixed, type-specific writer and reader classes
 * instead of reflection. Create hands out a serializer whose Serialize and Deserialize calls route
 * to Write17_FractionCollectorStatus and Read17_FractionCollectorStatus, which descend through one
 * method per nested type and one string mapping per enum. The writer emits child elements in one
 * fixed order, while the reader accepts them in any order, keeps only the first occurrence of each
 * single-valued child, and leaves absent ones at their constructor defaults. The reader matches
 * names by comparing string references, so the names atomized in InitIDs must come from the same
 * name table the reader parses with. XmlSerializerContract exposes the same reader, writer and
 * serializer to the framework's lookup by type.
 */
namespace GeneratedSerializers
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// Public entry point: callers get a working XmlSerializer for FractionCollectorStatus from
    /// Create and never touch the reader and writer classes, which stay hidden inside the private
    /// Content class.
    /// </summary>
    public static class FractionCollectorStatusSerializer 
    {
        /// <summary>
        /// Returns a new serializer instance on every call with nothing cached here, so callers
        /// that serialize often can keep and reuse the returned object; its Serialize and
        /// Deserialize methods create a fresh reader or writer for each call through
        /// XmlSerializer1.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() 
        {
            return new Content.FractionCollectorStatusSerializer();
        }

        /// <summary>
        /// Holds every implementation class in one private scope, so only Create can reach them
        /// from outside the enclosing class.
        /// </summary>
        private static class Content 
        {
            /// <summary>
            /// Writes a FractionCollectorStatus tree as XML. Each complex type has its own WriteN
            /// method taking element name, namespace, object, a nullable flag and a type-annotation
            /// flag; each enum has a helper that maps a value to its exact member-name text and
            /// throws on anything else.
            /// </summary>
            public class XmlSerializationWriterFractionCollectorStatus : System.Xml.Serialization.XmlSerializationWriter 
            {
                /// <summary>
                /// Root entry called by FractionCollectorStatusSerializer.Serialize. A null object
                /// still produces a document with an empty FractionCollectorStatus element, so
                /// output always has a root element.
                /// </summary>
                public void Write17_FractionCollectorStatus(object o) 
                {
                    WriteStartDocument();
                    if ((object)o == null) {
                        WriteEmptyTag(@"FractionCollectorStatus", @"");
                        return;
                    }
                    // Starts a fresh set of in-use objects that WriteStartElement(…, o, …) and
                    // WriteEndElement(o) consult to catch an object that would be written inside
                    // itself; it must run before the first element of the tree is written.
                    TopLevelElement();
                    // Passes isNullable false and needType false, so the root object must be
                    // exactly FractionCollectorStatus; a derived type throws instead of being
                    // written with an xsi:type annotation.
                    Write16_FractionCollectorStatus(@"FractionCollectorStatus", @"", ((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatus)o), false, false);
                }

                /// <summary>
                /// Writes one FractionCollectorStatus element: the schemaVersion attribute first,
                /// then the 27 child elements in the fixed order the reader's paramsRead slots 1 to
                /// 27 also follow. Nested types go through Write9, Write13 and Write15; enum fields
                /// go through the string helpers below.
                /// </summary>
                void Write16_FractionCollectorStatus(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatus o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        // A null object writes an xsi:nil element only when the caller allows it;
                        // otherwise nothing at all is written for it, and the parent simply lacks
                        // that element.
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // With needType false the runtime type must match exactly; an instance of a
                    // subclass throws through CreateUnknownTypeException rather than being written
                    // with the base class's shape.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatus)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                
                    // Passes the object itself so the base class can record it as in use until the
                    // matching WriteEndElement(o), which is how a self-containing tree is caught.
                    WriteStartElement(n, ns, o, false, null);

                    if (needType) WriteXsiType(null, "");
                    // schemaVersion is declared on the StatusBaseType base class, hence the cast.
                    // When its value is null the base WriteAttribute writes no attribute, and the
                    // reader then leaves the property at its default.
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaVersion);
                    // Enum fields are converted to text by the Write3 to Write7 helpers; a value
                    // that matches no named member, such as one cast from an arbitrary integer,
                    // throws here and aborts the whole document.
                    WriteElementString(@"NotReadyState", @"", Write3_DeviceReadyStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates)o.@NotReadyState)));
                    // Raw writing skips text escaping, which is fine because XmlConvert.ToString
                    // on an integer yields only digits and a minus sign; for example -5 is written
                    // as "-5" regardless of the current culture.
                    WriteElementStringRaw(@"NotReadyType", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@NotReadyType)));
                    // Plain string fields go through WriteElementString; when the string is null
                    // the base writer emits no element, so a null NotReadyText comes back as
                    // whatever the constructor sets.
                    WriteElementString(@"NotReadyText", @"", ((global::System.String)o.@NotReadyText));
                    WriteElementString(@"ErrorState", @"", Write4_DeviceErrorStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates)o.@ErrorState)));
                    WriteElementString(@"ErrorText", @"", ((global::System.String)o.@ErrorText));
                    WriteElementString(@"RunState", @"", Write5_DeviceRunStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates)o.@RunState)));
                    WriteElementStringRaw(@"Runtime", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Runtime)));
                    WriteElementStringRaw(@"Posttime", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Posttime)));
                    WriteElementString(@"ConnectionState", @"", Write6_DeviceConnectionStates(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates)o.@ConnectionState)));
                    WriteElementString(@"ConnectionStateText", @"", ((global::System.String)o.@ConnectionStateText));
                    WriteElementStringRaw(@"MethodRuntime", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@MethodRuntime)));
                    WriteElementStringRaw(@"MethodPosttime", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@MethodPosttime)));
                    WriteElementString(@"AcquisitionJobState", @"", Write7_AcquisitionJobStateEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum)o.@AcquisitionJobState)));
                    // NotifyOnAccessRightsChanged is cast to int and written as a number, and the
                    // reader parses it back with XmlConvert.ToInt32.
                    WriteElementStringRaw(@"NotifyOnAccessRightsChanged", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@NotifyOnAccessRightsChanged)));
                    // Nested EMF status is written with isNullable false, so a null EMFStatus
                    // property leaves the EMFStatus element out entirely instead of writing an
                    // xsi:nil marker.
                    Write9_EMFStatusType(@"EMFStatus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)o.@EMFStatus), false, false);
                    WriteElementString(@"FirmwareVersion", @"", ((global::System.String)o.@FirmwareVersion));
                    // Booleans come out as lowercase "true" or "false", the forms
                    // XmlConvert.ToBoolean expects on the way back.
                    WriteElementStringRaw(@"ErrorMethodDefined", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@ErrorMethodDefined)));
                    WriteElementStringRaw(@"ErrorMethodSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@ErrorMethodSupported)));
                    // TriggerMode is converted by Write11_TriggerModeEnum and throws for any value
                    // outside its five named members.
                    WriteElementString(@"TriggerMode", @"", Write11_TriggerModeEnum(((global::Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum)o.@TriggerMode)));
                    // IsTrayIlluminationOn is optional: it is written only when its Specified flag
                    // is set, and the reader sets that flag only when the element is present, so
                    // the pair keeps absence distinct from false across a round trip.
                    if (((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatus)o).IsTrayIlluminationOnSpecified) {
                        WriteElementStringRaw(@"IsTrayIlluminationOn", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@IsTrayIlluminationOn)));
                    }
                    WriteElementStringRaw(@"ThermostatPowerOn", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@ThermostatPowerOn)));
                    WriteElementStringRaw(@"ThermostatControlOn", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@ThermostatControlOn)));
                    // Thermostat data is a nested element written by
                    // Write13_TemperatureStatusType; a null property omits it.
                    Write13_TemperatureStatusType(@"ThermostatTemperature", @"", ((global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureStatusType)o.@ThermostatTemperature), false, false);
                    WriteElementString(@"CurrentFractionLocation", @"", ((global::System.String)o.@CurrentFractionLocation));
                    WriteElementString(@"NextFractionLocation", @"", ((global::System.String)o.@NextFractionLocation));
                    // PeakDetectors becomes a wrapper element holding one PeakDetector child per
                    // list entry; see Write15_Item.
                    Write15_Item(@"PeakDetectors", @"", ((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatusPeakDetectors)o.@PeakDetectors), false, false);
                    WriteElementStringRaw(@"RecoveryOn", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@RecoveryOn)));
                    // Closes the element and releases the object from the in-use set, so the same
                    // instance may appear again later as a sibling without being mistaken for a
                    // cycle.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the PeakDetectors wrapper element and its repeated PeakDetector children.
                /// With two entries in the list the output is a PeakDetectors element holding two
                /// PeakDetector elements in list order.
                /// </summary>
                void Write15_Item(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatusPeakDetectors o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatusPeakDetectors)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                
                    if (needType) WriteXsiType(null, "");
                    {
                        // The items live in a List on the wrapper object; the cast assumes the
                        // property holds exactly that list type.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorStatusType> a = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorStatusType>)((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatusPeakDetectors)o).@PeakDetector;
                        // A null list still leaves the wrapper element written above, now empty,
                        // which the reader turns back into an object with an empty, non-null list.
                        if (a != null) {
                            // Iterates by index over the list's Count, so the list must not be
                            // changed while it is being written.
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                // Each entry is written with isNullable false, so a null entry in
                                // the list is skipped without a trace and the list read back is
                                // one item shorter.
                                Write14_PeakDetectorStatusType(@"PeakDetector", @"", ((global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorStatusType)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one PeakDetector entry as two string children, ModuleType then
                /// SerialNumber; null strings are omitted and come back as the constructor's
                /// values.
                /// </summary>
                void Write14_PeakDetectorStatusType(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorStatusType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorStatusType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                
                    WriteStartElement(n, ns, o, false, null);

                    // Only when the caller asks for type information is an xsi:type of
                    // PeakDetectorStatusType added; Write15_Item passes false, so list items carry
                    // no annotation.
                    if (needType) WriteXsiType(@"PeakDetectorStatusType", "");
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    WriteElementString(@"SerialNumber", @"", ((global::System.String)o.@SerialNumber));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the thermostat temperature block: the actual temperature, the control
                /// mode text, and the set temperature only when flagged as present.
                /// </summary>
                void Write13_TemperatureStatusType(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureStatusType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureStatusType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                
                    WriteStartElement(n, ns, o, false, null);

                    if (needType) WriteXsiType(@"TemperatureStatusType", "");
                    // The measured temperature is always written; it is a plain double formatted
                    // in invariant culture by XmlConvert.
                    WriteElementStringRaw(@"ActualTemperature", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@ActualTemperature)));
                    WriteElementString(@"TemperatureControlMode", @"", Write12_Item(((global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureControlModeStatusEnum)o.@TemperatureControlMode)));
                    // SetTemperature is optional and is written only when SetTemperatureSpecified
                    // is true; Read13_TemperatureStatusType sets that flag again only when the
                    // element is found.
                    if (((global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureStatusType)o).SetTemperatureSpecified) {
                        WriteElementStringRaw(@"SetTemperature", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@SetTemperature)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps TemperatureControlModeStatusEnum to its member-name text. Only the two
                /// named members are accepted; any other numeric value throws, with its number in
                /// invariant-culture text and the enum's full name in the message.
                /// </summary>
                string Write12_Item(global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureControlModeStatusEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureControlModeStatusEnum.NotControlled: s = @"NotControlled"; break;
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureControlModeStatusEnum.TemperatureSet: s = @"TemperatureSet"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.FractionCollector.Serializer.TemperatureControlModeStatusEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Maps TriggerModeEnum to the exact spellings, underscores included, that
                /// Read11_TriggerModeEnum expects back; any other numeric value throws.
                /// </summary>
                string Write11_TriggerModeEnum(global::Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum.Off: s = @"Off"; break;
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum.Time_Based: s = @"Time_Based"; break;
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum.Number_Of_Fractions: s = @"Number_Of_Fractions"; break;
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum.Volume_Based: s = @"Volume_Based"; break;
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum.External_Trigger: s = @"External_Trigger"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes the EMF status block as the state text from Write8_EMFStateEnum followed
                /// by its description string; called with needType false, so only the exact
                /// EMFStatusType is accepted.
                /// </summary>
                void Write9_EMFStatusType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                
                    WriteStartElement(n, ns, o, false, null);

                    if (needType) WriteXsiType(@"EMFStatusType", "");
                    WriteElementString(@"EMFState", @"", Write8_EMFStateEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum)o.@EMFState)));
                    WriteElementString(@"EMFStateDescription", @"", ((global::System.String)o.@EMFStateDescription));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps EMFStateEnum to one of three names; any other numeric value throws rather
                /// than writing text the reader would reject.
                /// </summary>
                string Write8_EMFStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok: s = @"Ok"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning: s = @"Warning"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown: s = @"Unknown"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Maps AcquisitionJobStateEnum to Idle, Paused or Running, the same three
                /// spellings Read7_AcquisitionJobStateEnum accepts.
                /// </summary>
                string Write7_AcquisitionJobStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle: s = @"Idle"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused: s = @"Paused"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running: s = @"Running"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Maps DeviceConnectionStates to its member names, which keep their leading
                /// lowercase e, so the XML text is eOnline rather than Online.
                /// </summary>
                string Write6_DeviceConnectionStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline: s = @"eOnline"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline: s = @"eOffline"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
                    }
                    return s;
                }

                /// <summary>
                /// Maps the seven DeviceRunStates members to their names; the text is the member
                /// name verbatim, so renaming a member changes the XML and breaks reading older
                /// documents.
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
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates");
                    }
                    return s;
                }

                /// <summary>
                /// Maps DeviceErrorStates to eUnknown, eError or eNoError; any other value throws.
                /// </summary>
                string Write4_DeviceErrorStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError: s = @"eError"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError: s = @"eNoError"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
                    }
                    return s;
                }

                /// <summary>
                /// Maps DeviceReadyStates to its three names; the reader's Read3_DeviceReadyStates
                /// accepts exactly these spellings and case.
                /// </summary>
                string Write3_DeviceReadyStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown: s = @"eUnknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady: s = @"eReady"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady: s = @"eNotReady"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
                    }
                    return s;
                }

                /// <summary>
                /// No callbacks are registered because every type here is written by a direct
                /// method call.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Reads a FractionCollectorStatus tree back from XML. Each complex type has a ReadN
            /// method that checks any xsi:type, walks attributes, then loops over child elements;
            /// each enum has a helper that maps exact text to a member and throws on anything else.
            /// </summary>
            public class XmlSerializationReaderFractionCollectorStatus : System.Xml.Serialization.XmlSerializationReader 
            {
                /// <summary>
                /// Root entry called by FractionCollectorStatusSerializer.Deserialize. Returns the
                /// object read, or null when the reader holds no element at all.
                /// </summary>
                public object Read17_FractionCollectorStatus() 
                {
                    object o = null;
                    // Skips whitespace, comments and processing instructions so the check below
                    // sees the first real node.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Both sides are atomized strings, so reference equality is enough and
                        // cheaper than comparing text; this holds only because InitIDs added the
                        // names to the reader's own name table.
                        if (((object) Reader.LocalName == (object)id1_FractionCollectorStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read16_FractionCollectorStatus(false, true);
                        }
                        else {
                            // A root element with any other name or namespace is rejected outright
                            // instead of being skipped.
                            throw CreateUnknownNodeException();  
                        }
                    }
                    else {
                        // A non-element node where the root is expected is passed to UnknownNode,
                        // which reports it through the serializer's unknown-node handling, and the
                        // method returns null.
                        UnknownNode(null, @":FractionCollectorStatus");
                    }
                    return (object)o;
                }

                /// <summary>
                /// Builds one FractionCollectorStatus from the current element. The schemaVersion
                /// attribute is matched first, then child elements in any order; absent children
                /// keep the constructor's values, and a repeated child is handed to UnknownNode
                /// instead of overwriting the first.
                /// </summary>
                global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatus Read16_FractionCollectorStatus(bool isNullable, bool checkType) {
                    // The xsi:type attribute is read only when type checking is requested; Read17
                    // passes true.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // Read17 passes isNullable false, so an xsi:nil attribute is not looked for on
                    // the root and the element is always read as an object.
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                        // Only a missing xsi:type or the one name and namespace pair listed here
                        // is accepted; any other annotation throws CreateUnknownTypeException
                        // before an object is created.
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {} else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    // The constructor supplies every default that remains when an element is
                    // absent or empty.
                    global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatus o = new global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatus();
                    // One flag per mapped member: slot 0 is the schemaVersion attribute and slots
                    // 1 to 27 the child elements in writer order; a set flag makes a later
                    // duplicate fall through to UnknownNode.
                    bool[] paramsRead = new bool[28];
                    // Walks every attribute of the element; xmlns declarations are ignored and
                    // anything other than the first schemaVersion goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).@schemaVersion = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            // The expected-name list passed here is what the unknown-node report
                            // shows as the attributes that would have been accepted.
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // Moves back from the last attribute to the element itself, which
                    // IsEmptyElement and ReadStartElement require.
                    Reader.MoveToElement();
                    // A self-closing element such as one carrying only schemaVersion yields an
                    // object with that attribute set and every other member at its default; Skip
                    // moves past it.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag so the loop begins at the first child node.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // These counters let CheckReaderCount in the base class notice a loop
                    // iteration that fails to advance the reader, so a malformed document cannot
                    // spin forever.
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    // Loops until the closing tag of this element, or the end of input when the
                    // document is cut short.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id4_NotReadyState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Reads the element's text and maps it with
                                // Read3_DeviceReadyStates; text that is not one of the three exact
                                // names throws.
                                o.@NotReadyState = Read3_DeviceReadyStates(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id5_NotReadyType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToInt32 throws on text that is not an integer or that
                                // overflows Int32, which ends the whole read.
                                o.@NotReadyType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id6_NotReadyText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@NotReadyText = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id7_ErrorState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ErrorState = Read4_DeviceErrorStates(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id8_ErrorText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ErrorText = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id9_RunState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RunState = Read5_DeviceRunStates(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id10_Runtime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Runtime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id11_Posttime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Posttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id12_ConnectionState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ConnectionState = Read6_DeviceConnectionStates(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id13_ConnectionStateText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ConnectionStateText = Reader.ReadElementString();
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id14_MethodRuntime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodRuntime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id15_MethodPosttime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MethodPosttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id16_AcquisitionJobState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@AcquisitionJobState = Read7_AcquisitionJobStateEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object) Reader.LocalName == (object)id17_NotifyOnAccessRightsChanged) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@NotifyOnAccessRightsChanged = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object) Reader.LocalName == (object)id18_EMFStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Nested elements are read by their own method, which starts at
                                // the current element and consumes it through its end tag, leaving
                                // the reader on the next sibling.
                                o.@EMFStatus = Read9_EMFStatusType(false, true);
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((object) Reader.LocalName == (object)id19_FirmwareVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@FirmwareVersion = Reader.ReadElementString();
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && ((object) Reader.LocalName == (object)id20_ErrorMethodDefined) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0", so a
                                // document with ErrorMethodDefined set to 1 reads as true.
                                o.@ErrorMethodDefined = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && ((object) Reader.LocalName == (object)id21_ErrorMethodSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ErrorMethodSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (!paramsRead[19] && ((object) Reader.LocalName == (object)id22_TriggerMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TriggerMode = Read11_TriggerModeEnum(Reader.ReadElementString());
                                paramsRead[19] = true;
                            }
                            else if (!paramsRead[20] && ((object) Reader.LocalName == (object)id23_IsTrayIlluminationOn) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Presence alone marks the optional value as specified, so a later
                                // write emits IsTrayIlluminationOn again; the flag is set before
                                // the text is parsed.
                                o.@IsTrayIlluminationOnSpecified = true;
                                o.@IsTrayIlluminationOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[20] = true;
                            }
                            else if (!paramsRead[21] && ((object) Reader.LocalName == (object)id24_ThermostatPowerOn) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ThermostatPowerOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[21] = true;
                            }
                            else if (!paramsRead[22] && ((object) Reader.LocalName == (object)id25_ThermostatControlOn) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ThermostatControlOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[22] = true;
                            }
                            else if (!paramsRead[23] && ((object) Reader.LocalName == (object)id26_ThermostatTemperature) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Thermostat data comes from Read13_TemperatureStatusType, which
                                // returns an object even for an empty element, leaving its values
                                // at their defaults.
                                o.@ThermostatTemperature = Read13_TemperatureStatusType(false, true);
                                paramsRead[23] = true;
                            }
                            else if (!paramsRead[24] && ((object) Reader.LocalName == (object)id27_CurrentFractionLocation) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@CurrentFractionLocation = Reader.ReadElementString();
                                paramsRead[24] = true;
                            }
                            else if (!paramsRead[25] && ((object) Reader.LocalName == (object)id28_NextFractionLocation) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@NextFractionLocation = Reader.ReadElementString();
                                paramsRead[25] = true;
                            }
                            else if (!paramsRead[26] && ((object) Reader.LocalName == (object)id29_PeakDetectors) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The whole peak-detector list is read by Read15_Item in one step,
                                // replacing whatever the constructor assigned to PeakDetectors.
                                o.@PeakDetectors = Read15_Item(false, true);
                                paramsRead[26] = true;
                            }
                            else if (!paramsRead[27] && ((object) Reader.LocalName == (object)id30_RecoveryOn) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RecoveryOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[27] = true;
                            }
                            else {
                                // Any element not matched above, including a second copy of one
                                // already read, is passed to UnknownNode with the list of expected
                                // names and is not stored.
                                UnknownNode((object)o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :TriggerMode, :IsTrayIlluminationOn, :ThermostatPowerOn, :ThermostatControlOn, :ThermostatTemperature, :CurrentFractionLocation, :NextFractionLocation, :PeakDetectors, :RecoveryOn");
                            }
                        }
                        else {
                            // Non-element content between children, such as stray text, is handed
                            // to UnknownNode as well.
                            UnknownNode((object)o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :TriggerMode, :IsTrayIlluminationOn, :ThermostatPowerOn, :ThermostatControlOn, :ThermostatTemperature, :CurrentFractionLocation, :NextFractionLocation, :PeakDetectors, :RecoveryOn");
                        }
                        // Skips whitespace and comments so the loop condition sees the next child
                        // or the closing tag.
                        Reader.MoveToContent();
                        // Must run once per iteration; it compares how far the reader moved
                        // against the counters captured before the loop.
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes this element's closing tag so the caller's reader is positioned
                    // after it.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the PeakDetectors wrapper into a new object whose list is guaranteed
                /// non-null, then appends one entry per PeakDetector child in document order.
                /// </summary>
                global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatusPeakDetectors Read15_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {} else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatusPeakDetectors o = new global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatusPeakDetectors();
                    // Reuses the list the constructor may have created; only when it is null is a
                    // new list made and stored on the object.
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorStatusType> a_0_0 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorStatusType>)((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatusPeakDetectors)o).@PeakDetector;
                    if (((global::System.Object)(a_0_0)) == null) {
                        a_0_0 = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorStatusType>();
                        ((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatusPeakDetectors)o).@PeakDetector = a_0_0;
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorStatusType> a_0 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorStatusType>)a_0_0;
                    // The wrapper has no mapped attributes, so every attribute other than an xmlns
                    // declaration goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // An empty wrapper returns an object holding an empty list, not null, so
                    // callers can iterate without a null check.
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
                            // PeakDetector may repeat, so there is no paramsRead flag here; each
                            // occurrence is read by Read14_PeakDetectorStatusType and added at the
                            // end of the list.
                            if (((object) Reader.LocalName == (object)id31_PeakDetector) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if ((object) (a_0) == null) Reader.Skip(); else a_0.Add(Read14_PeakDetectorStatusType(false, true));
                            }
                            else {
                                // Children with any other name are passed to UnknownNode and not
                                // added.
                                UnknownNode((object)o, @":PeakDetector");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":PeakDetector");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Consumes the wrapper's closing tag once all children are read.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads one PeakDetector entry with ModuleType and SerialNumber children in either
                /// order; a missing child leaves that property at its constructor value.
                /// </summary>
                global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorStatusType Read14_PeakDetectorStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                        // Accepts either no xsi:type or PeakDetectorStatusType in the expected
                        // namespace; anything else throws.
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id32_PeakDetectorStatusType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {} else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorStatusType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorStatusType();
                    // Two flags, one per child, so only the first ModuleType and the first
                    // SerialNumber are kept.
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
                            // ReadElementString returns the element's text; an empty ModuleType
                            // element gives an empty string, not null.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id33_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id34_SerialNumber) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SerialNumber = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                // Unexpected or repeated children go to UnknownNode with the two
                                // accepted names.
                                UnknownNode((object)o, @":ModuleType, :SerialNumber");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ModuleType, :SerialNumber");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Reads the thermostat temperature block: ActualTemperature,
                /// TemperatureControlMode and the optional SetTemperature, in any order.
                /// </summary>
                global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureStatusType Read13_TemperatureStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                        // Accepts either no xsi:type or TemperatureStatusType in the expected
                        // namespace; any other annotation throws.
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id35_TemperatureStatusType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {} else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureStatusType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureStatusType();
                    // Three flags, one per child in writer order, so a repeated child is reported
                    // instead of overwriting.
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
                    int whileIterations3 = 0;
                    int readerCount3 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id36_ActualTemperature) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ActualTemperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id37_TemperatureControlMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The control mode text must be exactly NotControlled or
                                // TemperatureSet, matched by Read12_Item.
                                o.@TemperatureControlMode = Read12_Item(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id38_SetTemperature) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Presence marks SetTemperature as specified, so a round trip
                                // keeps an explicit set temperature distinct from an absent one.
                                o.@SetTemperatureSpecified = true;
                                o.@SetTemperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                // Unexpected or repeated children go to UnknownNode with the three
                                // accepted names.
                                UnknownNode((object)o, @":ActualTemperature, :TemperatureControlMode, :SetTemperature");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ActualTemperature, :TemperatureControlMode, :SetTemperature");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Maps text to TemperatureControlModeStatusEnum by exact, case-sensitive match, so
                /// "notcontrolled" or text with surrounding spaces throws
                /// CreateUnknownConstantException.
                /// </summary>
                global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureControlModeStatusEnum Read12_Item(string s) {
                    switch (s) {
                        case @"NotControlled": return global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureControlModeStatusEnum.NotControlled;
                        case @"TemperatureSet": return global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureControlModeStatusEnum.TemperatureSet;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.TemperatureControlModeStatusEnum));
                    }
                }

                /// <summary>
                /// Maps text to TriggerModeEnum; the underscores are part of the accepted
                /// spellings, so "Time Based" with a space throws.
                /// </summary>
                global::Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum Read11_TriggerModeEnum(string s) {
                    switch (s) {
                        case @"Off": return global::Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum.Off;
                        case @"Time_Based": return global::Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum.Time_Based;
                        case @"Number_Of_Fractions": return global::Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum.Number_Of_Fractions;
                        case @"Volume_Based": return global::Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum.Volume_Based;
                        case @"External_Trigger": return global::Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum.External_Trigger;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.TriggerModeEnum));
                    }
                }

                /// <summary>
                /// Reads the EMF status block, taking the first EMFState and EMFStateDescription
                /// children and reporting anything else.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType) {
                        // Accepts either no xsi:type or EMFStatusType in the expected namespace;
                        // anything else throws.
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id39_EMFStatusType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {} else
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
                                // The state text must be Ok, Warning or Unknown exactly; see
                                // Read8_EMFStateEnum.
                                o.@EMFState = Read8_EMFStateEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id41_EMFStateDescription) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@EMFStateDescription = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                // Unexpected or repeated children go to UnknownNode with the two
                                // accepted names.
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
                /// Maps text to EMFStateEnum; any other text, including a different case such as
                /// "OK", throws.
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
                /// Maps text to AcquisitionJobStateEnum; only Idle, Paused and Running are
                /// accepted.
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
                /// Maps text to DeviceConnectionStates; the accepted names keep their leading
                /// lowercase e.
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
                /// Maps text to one of seven DeviceRunStates members; unknown text throws rather
                /// than falling back to eUnknown.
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
                /// Maps text to DeviceErrorStates; unknown text throws.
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
                /// Maps text to DeviceReadyStates; unknown text throws.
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
                /// No callbacks are registered because every nested type is read by a direct method
                /// call.
                /// </summary>
                protected override void InitCallbacks() {
                }

                /// <summary>
                /// Atomized element and attribute names, one field per name the reader compares
                /// against; they stay null until InitIDs runs, so no Read method may run before it.
                /// </summary>
                string id14_MethodRuntime;
                string id10_Runtime;
                string id37_TemperatureControlMode;
                string id21_ErrorMethodSupported;
                string id15_MethodPosttime;
                string id30_RecoveryOn;
                string id27_CurrentFractionLocation;
                string id18_EMFStatus;
                string id40_EMFState;
                string id1_FractionCollectorStatus;
                string id11_Posttime;
                string id3_schemaVersion;
                string id9_RunState;
                string id12_ConnectionState;
                string id16_AcquisitionJobState;
                string id23_IsTrayIlluminationOn;
                string id41_EMFStateDescription;
                string id28_NextFractionLocation;
                string id8_ErrorText;
                string id32_PeakDetectorStatusType;
                string id29_PeakDetectors;
                string id2_Item;
                string id17_NotifyOnAccessRightsChanged;
                string id35_TemperatureStatusType;
                string id6_NotReadyText;
                string id25_ThermostatControlOn;
                string id38_SetTemperature;
                string id4_NotReadyState;
                string id22_TriggerMode;
                string id19_FirmwareVersion;
                string id36_ActualTemperature;
                string id26_ThermostatTemperature;
                string id5_NotReadyType;
                string id20_ErrorMethodDefined;
                string id31_PeakDetector;
                string id34_SerialNumber;
                string id39_EMFStatusType;
                string id13_ConnectionStateText;
                string id33_ModuleType;
                string id24_ThermostatPowerOn;
                string id7_ErrorState;

                /// <summary>
                /// Called by the base reader during initialization, before any Read method.
                /// NameTable.Add returns the table's shared instance of each string, which is what
                /// makes the reference comparisons in the Read methods match the names the reader
                /// reports.
                /// </summary>
                protected override void InitIDs() {
                    id14_MethodRuntime = Reader.NameTable.Add(@"MethodRuntime");
                    id10_Runtime = Reader.NameTable.Add(@"Runtime");
                    id37_TemperatureControlMode = Reader.NameTable.Add(@"TemperatureControlMode");
                    id21_ErrorMethodSupported = Reader.NameTable.Add(@"ErrorMethodSupported");
                    id15_MethodPosttime = Reader.NameTable.Add(@"MethodPosttime");
                    id30_RecoveryOn = Reader.NameTable.Add(@"RecoveryOn");
                    id27_CurrentFractionLocation = Reader.NameTable.Add(@"CurrentFractionLocation");
                    id18_EMFStatus = Reader.NameTable.Add(@"EMFStatus");
                    id40_EMFState = Reader.NameTable.Add(@"EMFState");
                    id1_FractionCollectorStatus = Reader.NameTable.Add(@"FractionCollectorStatus");
                    id11_Posttime = Reader.NameTable.Add(@"Posttime");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id9_RunState = Reader.NameTable.Add(@"RunState");
                    id12_ConnectionState = Reader.NameTable.Add(@"ConnectionState");
                    id16_AcquisitionJobState = Reader.NameTable.Add(@"AcquisitionJobState");
                    id23_IsTrayIlluminationOn = Reader.NameTable.Add(@"IsTrayIlluminationOn");
                    id41_EMFStateDescription = Reader.NameTable.Add(@"EMFStateDescription");
                    id28_NextFractionLocation = Reader.NameTable.Add(@"NextFractionLocation");
                    id8_ErrorText = Reader.NameTable.Add(@"ErrorText");
                    id32_PeakDetectorStatusType = Reader.NameTable.Add(@"PeakDetectorStatusType");
                    id29_PeakDetectors = Reader.NameTable.Add(@"PeakDetectors");
                    id2_Item = Reader.NameTable.Add(@"");
                    id17_NotifyOnAccessRightsChanged = Reader.NameTable.Add(@"NotifyOnAccessRightsChanged");
                    id35_TemperatureStatusType = Reader.NameTable.Add(@"TemperatureStatusType");
                    id6_NotReadyText = Reader.NameTable.Add(@"NotReadyText");
                    id25_ThermostatControlOn = Reader.NameTable.Add(@"ThermostatControlOn");
                    id38_SetTemperature = Reader.NameTable.Add(@"SetTemperature");
                    id4_NotReadyState = Reader.NameTable.Add(@"NotReadyState");
                    id22_TriggerMode = Reader.NameTable.Add(@"TriggerMode");
                    id19_FirmwareVersion = Reader.NameTable.Add(@"FirmwareVersion");
                    id36_ActualTemperature = Reader.NameTable.Add(@"ActualTemperature");
                    id26_ThermostatTemperature = Reader.NameTable.Add(@"ThermostatTemperature");
                    id5_NotReadyType = Reader.NameTable.Add(@"NotReadyType");
                    id20_ErrorMethodDefined = Reader.NameTable.Add(@"ErrorMethodDefined");
                    id31_PeakDetector = Reader.NameTable.Add(@"PeakDetector");
                    id34_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    id39_EMFStatusType = Reader.NameTable.Add(@"EMFStatusType");
                    id13_ConnectionStateText = Reader.NameTable.Add(@"ConnectionStateText");
                    id33_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id24_ThermostatPowerOn = Reader.NameTable.Add(@"ThermostatPowerOn");
                    id7_ErrorState = Reader.NameTable.Add(@"ErrorState");
                }
            }
            /// <summary>
            /// Shared base that supplies the matching reader and writer classes to the framework,
            /// so the concrete serializer only has to route calls to the root methods.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer 
            {
                /// <summary>
                /// A new reader per call, so no name-table state from one deserialization carries
                /// into the next.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderFractionCollectorStatus();
                }
                /// <summary>
                /// A new writer per call, so the in-use tracking started by TopLevelElement never
                /// spans two documents.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterFractionCollectorStatus();
                }
            }

            /// <summary>
            /// Concrete serializer for FractionCollectorStatus, returned by Create and by
            /// XmlSerializerContract.
            /// </summary>
            public sealed class FractionCollectorStatusSerializer : XmlSerializer1 {

                /// <summary>
                /// Reports whether the reader sits on a FractionCollectorStatus start element with
                /// the namespace the writer uses; it does not check attributes or children.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"FractionCollectorStatus", @"");
                }

                /// <summary>
                /// The cast assumes the writer came from CreateWriter; a writer of any other type
                /// throws InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterFractionCollectorStatus)writer).Write17_FractionCollectorStatus(objectToSerialize);
                }

                /// <summary>
                /// The cast assumes the reader came from CreateReader; the result may be null when
                /// no root element is present.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderFractionCollectorStatus)reader).Read17_FractionCollectorStatus();
                }
            }

            /// <summary>
            /// Lets the framework find the reader, writer and serializer for
            /// FractionCollectorStatus by type or by key, without reflecting over the class.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Every get of Reader or Writer returns a new instance, so two callers never share
                /// one.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderFractionCollectorStatus(); } }
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterFractionCollectorStatus(); } }
                /// <summary>
                /// Lazily built map from the type key to the name of the reader's root method;
                /// built on first access and cached in this field.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // The value is the root read method's name, so renaming
                            // Read17_FractionCollectorStatus requires changing this string too.
                            _tmp[@"Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatus:::False:"] = @"Read17_FractionCollectorStatus";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                /// <summary>
                /// Lazily built map from the type key to the name of the writer's root method,
                /// mirroring ReadMethods.
                /// </summary>
                System.Collections.Hashtable writeMethods = null;
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Must name Write17_FractionCollectorStatus exactly, for the same
                            // reason as the read entry.
                            _tmp[@"Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatus:::False:"] = @"Write17_FractionCollectorStatus";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                /// <summary>
                /// Lazily built map from the type key to a serializer instance that is created once
                /// and then shared by every lookup through this contract.
                /// </summary>
                System.Collections.Hashtable typedSerializers = null;
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Add would throw on a repeated key, but the table is fresh and
                            // receives only this one entry.
                            _tmp.Add(@"Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatus:::False:", new GeneratedSerializers.FractionCollectorStatusSerializer.Content.FractionCollectorStatusSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Matches the exact type only: a class derived from FractionCollectorStatus gets
                /// false, in line with the writer's exact-type check.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatus)) return true;
                    return false;
                }

                /// <summary>
                /// Returns a new serializer for FractionCollectorStatus and null for every other
                /// type, including derived ones.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorStatus)) return new GeneratedSerializers.FractionCollectorStatusSerializer.Content.FractionCollectorStatusSerializer();
                        return null;
                }
            }
        }
    }
}
