/*
 * Converts CommandBaseType objects, and the command, request and response types derived from it
 * that the dispatch methods list, to and from XML on top of the System.Xml.Serialization runtime
 * base classes. PumpCommandSerializer.Create hands out a CommandBaseTypeSerializer, whose
 * Serialize and Deserialize overrides cast the runtime-supplied writer or reader to the two
 * classes below and call Write45_CommandBaseType or Read45_CommandBaseType. Writing picks a
 * per-type method by the object's exact runtime type and marks derived types with xsi:type.
 * Reading picks the per-type method from the xsi:type attribute and fills a new object from child
 * elements, comparing names against strings that InitIDs interns, so that table must be filled
 * before any Read method runs. XmlSerializerContract exposes the same serializer through lookup
 * tables keyed by type name.
 */
namespace GeneratedSerializers {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Entry point for code that needs a serializer for CommandBaseType. Each Create call
    /// constructs a new CommandBaseTypeSerializer, so callers do not share a serializer object
    /// through this class.
    /// </summary>
    public static class PumpCommandSerializer {
        
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.CommandBaseTypeSerializer();
        }
    }
}
namespace GeneratedSerializers.Content {
    #pragma warning disable 1591
    
    /// <summary>
    /// Turns a CommandBaseType graph into XML elements. The public Write45_CommandBaseType starts
    /// the document and hands the root to Write4_CommandBaseType, which routes the object to one
    /// private Write method per concrete type. Every per-type method follows the same shape: handle
    /// null according to isNullable, reject unexpected runtime types unless needType says the
    /// caller already chose the type, open the element, optionally add xsi:type, write the fields
    /// as child elements in a fixed order, and close the element.
    /// </summary>
    public class XmlSerializationWriterCommandBaseType : System.Xml.Serialization.XmlSerializationWriter {
        
        /// <summary>
        /// Serializes one root object as an element named CommandBaseType. A derived object keeps
        /// that root element name and gains an xsi:type attribute, for example a
        /// PumpCommand_PrimeType becomes &lt;CommandBaseType xsi:type="PumpCommand_PrimeType"&gt;
        /// with a PrimeOn child.
        /// </summary>
        public void Write45_CommandBaseType(object o) {
            // Runs before the null check, so a null argument still produces a started document
            // that holds only the nil root element.
            WriteStartDocument();
            // A null root is written as an empty CommandBaseType element carrying xsi:nil="true"
            // instead of being omitted, which lets the reader's ReadNull call hand back null
            // again.
            if ((o == null)) {
                WriteNullTagLiteral(@"CommandBaseType", @"");
                return;
            }
            TopLevelElement();
            // isNullable is true so a null could be written as nil, and needType is false so
            // Write4_CommandBaseType inspects the runtime type and dispatches to the matching
            // derived writer.
            Write4_CommandBaseType(@"CommandBaseType", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType)(o)), true, false);
        }
        
        /// <summary>
        /// Writes a CommandBaseType or one of its listed derived types under element name n in
        /// namespace ns. isNullable decides whether a null value becomes a nil tag or is left out
        /// entirely; needType tells the method that the caller has already settled the type and
        /// that xsi:type must be emitted. Worked example: a PumpCommand_PurgeType object fails the
        /// base-type test, matches the branch at the PumpCommand_PurgeType check, and
        /// Write34_PumpCommand_PurgeType writes &lt;CommandBaseType
        /// xsi:type="PumpCommand_PurgeType"&gt;&lt;PurgeOn&gt;true&lt;/PurgeOn&gt;&lt;/CommandBaseType&gt;.
        /// </summary>
        private void Write4_CommandBaseType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType o, bool isNullable, bool needType) {
            // With isNullable false a null object produces no element at all, so the parent simply
            // lacks this child; with isNullable true the nil tag is written so the reader can tell
            // an explicit null from a missing element.
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // The only caller in this file passes needType false, so the runtime type is inspected
            // on every call that arrives through Write45_CommandBaseType.
            if ((needType == false)) {
                System.Type t = o.GetType();
                // The test compares Type objects for equality, not assignability, so a class that
                // derives from a listed type without being listed itself matches no branch and
                // ends at the unknown-type exception below.
                if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType))) {
                    // Because each test is an exact type match, at most one branch can succeed and
                    // the order of the tests only affects how many comparisons run. Each branch
                    // passes needType true so the target method skips its own type check and
                    // writes the xsi:type attribute.
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_SwitchType))) {
                        Write40_PumpCommand_SwitchType(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpCommand_SwitchType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_SolventSelectionValveType))) {
                        Write38_Item(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpCommand_SolventSelectionValveType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_PrimeType))) {
                        Write35_PumpCommand_PrimeType(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpCommand_PrimeType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_PurgeType))) {
                        Write34_PumpCommand_PurgeType(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpCommand_PurgeType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_ConditioningType))) {
                        Write33_PumpCommand_ConditioningType(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpCommand_ConditioningType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_CapNanoPurgeType))) {
                        Write32_PumpCommand_CapNanoPurgeType(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpCommand_CapNanoPurgeType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_FastCompositionChangeType))) {
                        Write31_Item(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpCommand_FastCompositionChangeType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType))) {
                        Write30_Item(n, ns, ((Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingParametersType))) {
                        Write28_Item(n, ns, ((Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingParametersType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingOnOffType))) {
                        Write26_CommandPrepPurgingOnOffType(n, ns, ((Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingOnOffType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_FilterBackFlushType))) {
                        Write25_Item(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpCommand_FilterBackFlushType)(o)), isNullable, true);
                        return;
                    }
                    // The common-command branches route the shared LCBaseBO command types through
                    // the same element name n; the xsi:type written by each target method is what
                    // lets Read4_CommandBaseType rebuild the right class later.
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType))) {
                        Write14_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType))) {
                        Write12_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType))) {
                        Write11_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType))) {
                        Write10_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType))) {
                        Write9_CommonCommand_UpdateMethodType(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady))) {
                        Write8_CommonCommand_GetSystemReady(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem))) {
                        Write7_CommonCommand_ShutdownSystem(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest))) {
                        Write6_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity))) {
                        Write5_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity)(o)), isNullable, true);
                        return;
                    }
                    // ResponseBaseType itself is listed here, so a plain response object is
                    // written by Write3_ResponseBaseType with needType true, producing
                    // xsi:type="ResponseBaseType" and a RequestID child instead of the empty base
                    // element.
                    if ((t == typeof(Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType))) {
                        Write3_ResponseBaseType(n, ns, ((Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)), isNullable, true);
                        return;
                    }
                    // Response subclasses are matched directly here rather than through
                    // Write3_ResponseBaseType, so each needs its own branch in this list as well
                    // as in Write3_ResponseBaseType's list.
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType))) {
                        Write42_Item(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType))) {
                        Write41_Item(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType))) {
                        Write18_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType))) {
                        Write17_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState))) {
                        Write16_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult))) {
                        Write15_CommonResponse_DownloadResult(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult)(o)), isNullable, true);
                        return;
                    }
                    // RequestBaseType is handled like ResponseBaseType: the plain request object
                    // goes to Write2_RequestBaseType with needType true and is tagged
                    // xsi:type="RequestBaseType".
                    if ((t == typeof(Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType))) {
                        Write2_RequestBaseType(n, ns, ((Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)), isNullable, true);
                        return;
                    }
                    // Request subclasses are dispatched straight to their own writers, mirroring
                    // the list inside Write2_RequestBaseType.
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetCapNanoPurgingParametersType))) {
                        Write44_Item(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetCapNanoPurgingParametersType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetPrepPurgingParametersType))) {
                        Write43_Item(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetPrepPurgingParametersType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType))) {
                        Write24_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType))) {
                        Write23_CommonRequest_GetMethodType(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState))) {
                        Write22_CommonRequest_GetDeviceState(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod))) {
                        Write21_CommonRequest_DownloadMethod(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings))) {
                        Write20_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment))) {
                        Write19_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment)(o)), isNullable, true);
                        return;
                    }
                    // Reached when the runtime type is neither CommandBaseType nor any type listed
                    // above; the exception is built from the object so nothing partial is written
                    // for it.
                    throw CreateUnknownTypeException(o);
                }
            }
            // Reaching this point means o is exactly CommandBaseType, or a caller passed needType
            // true; the attribute-free start tag is opened with the given name and namespace.
            WriteStartElement(n, ns, o, false, null);
            // xsi:type is written only on the caller-chosen path; the exact-base case from
            // Write45_CommandBaseType relies on the root element name alone to identify the type.
            if ((needType == true)) {
                WriteXsiType(@"CommandBaseType", @"");
            }
            // CommandBaseType contributes no child elements, so the element is closed immediately
            // and contains nothing between its tags.
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonRequest_DownloadPretreatment as element n with a RequestID child followed
        /// by a Pretreatment child. It is reached from the dispatch in Write4_CommandBaseType or
        /// Write2_RequestBaseType, both of which pass needType true so the xsi:type attribute names
        /// this type.
        /// </summary>
        private void Write19_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // When a caller passes needType false, only this exact class is accepted; any subclass
            // is rejected because this method has no dispatch list of its own.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonRequest_DownloadPretreatment", @"");
            }
            // RequestID is reached through a cast to RequestBaseType and written with XmlConvert,
            // which formats numbers culture-independently; a RequestID of 42 becomes
            // <RequestID>42</RequestID> whatever the thread's culture.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).RequestID));
            // The Pretreatment text goes through WriteElementString, which escapes markup
            // characters, so a value such as a<b is stored as a&lt;b and read back unchanged by
            // ReadElementString.
            WriteElementString(@"Pretreatment", @"", ((string)(o.Pretreatment)));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonRequest_DownloadDeviceSettings as element n holding RequestID and then
        /// DeviceSettings. The reader side, Read20_Item, accepts the two children in either order,
        /// but this method always emits RequestID first.
        /// </summary>
        private void Write20_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Type check used only when this writer is called without a chosen type; a subclass
            // raises the unknown-type exception instead of being written with missing fields.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonRequest_DownloadDeviceSettings", @"");
            }
            // RequestID is formatted through XmlConvert after a cast to RequestBaseType, giving
            // invariant digits such as 7 rather than culture-specific text.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).RequestID));
            // DeviceSettings is written as escaped element text, so any XML the string itself
            // contains is stored as character data, not as nested elements.
            WriteElementString(@"DeviceSettings", @"", ((string)(o.DeviceSettings)));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonRequest_DownloadMethod as element n with RequestID and Method children in
        /// that order; the Method string is stored as escaped text and comes back through
        /// Read21_CommonRequest_DownloadMethod.
        /// </summary>
        private void Write21_CommonRequest_DownloadMethod(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Only exact instances pass when needType is false; subclasses would otherwise lose
            // their extra fields silently, so they are rejected.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonRequest_DownloadMethod", @"");
            }
            // Invariant numeric formatting keeps the RequestID readable by XmlConvert.ToInt32 on
            // the reading side.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).RequestID));
            WriteElementString(@"Method", @"", ((string)(o.Method)));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonRequest_GetDeviceState, whose only serialized field is RequestID; with
        /// needType true the result looks like &lt;n
        /// xsi:type="CommonRequest_GetDeviceState"&gt;&lt;RequestID&gt;5&lt;/RequestID&gt;&lt;/n&gt;.
        /// </summary>
        private void Write22_CommonRequest_GetDeviceState(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Guards against subclasses when the caller has not fixed the type; the dispatching
            // callers in this file always fix it.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonRequest_GetDeviceState", @"");
            }
            // RequestID is the whole payload of this request type.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).RequestID));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonRequest_GetMethodType; like the device-state request it carries only
        /// RequestID, and the xsi:type value is the one distinguishing these two otherwise
        /// identical shapes.
        /// </summary>
        private void Write23_CommonRequest_GetMethodType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard used when needType is false.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonRequest_GetMethodType", @"");
            }
            // RequestID is read through the RequestBaseType cast and formatted invariantly.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).RequestID));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonRequest_GetDeviceSettingsType with RequestID as its only child;
        /// Read24_Item restores it from the same single element.
        /// </summary>
        private void Write24_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Rejects subclasses unless the caller already selected this type.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonRequest_GetDeviceSettingsType", @"");
            }
            // Single RequestID child, formatted with XmlConvert.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).RequestID));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a PumpRequest_GetPrepPurgingParametersType with RequestID as its only child.
        /// Unlike the common request writers it reads RequestID directly from o without a cast to
        /// the base type.
        /// </summary>
        private void Write43_Item(string n, string ns, Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetPrepPurgingParametersType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard applied only on the needType false path.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetPrepPurgingParametersType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"PumpRequest_GetPrepPurgingParametersType", @"");
            }
            // Invariant formatting of the request identifier, for example 12 becomes
            // <RequestID>12</RequestID>.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(o.RequestID));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a PumpRequest_GetCapNanoPurgingParametersType; it has the same single RequestID
        /// shape as the prep-purging request and is told apart only by its xsi:type value.
        /// </summary>
        private void Write44_Item(string n, string ns, Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetCapNanoPurgingParametersType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard for callers that did not choose the type.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetCapNanoPurgingParametersType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"PumpRequest_GetCapNanoPurgingParametersType", @"");
            }
            // RequestID is the only field written for this request.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(o.RequestID));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a RequestBaseType or one of its listed request subclasses. When needType is false
        /// it dispatches by exact runtime type in the same way as Write4_CommandBaseType, but over
        /// the request family only; when needType is true it writes the base request with
        /// xsi:type="RequestBaseType" and a single RequestID child.
        /// </summary>
        private void Write2_RequestBaseType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // The dispatch below runs only when needType is false; Write4_CommandBaseType calls
            // this method with true, so on that path the object is written directly as a plain
            // request.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType))) {
                    // Each branch forwards with needType true so the chosen writer emits its own
                    // xsi:type; exact type equality means at most one branch applies.
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetCapNanoPurgingParametersType))) {
                        Write44_Item(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetCapNanoPurgingParametersType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetPrepPurgingParametersType))) {
                        Write43_Item(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetPrepPurgingParametersType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType))) {
                        Write24_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType))) {
                        Write23_CommonRequest_GetMethodType(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState))) {
                        Write22_CommonRequest_GetDeviceState(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod))) {
                        Write21_CommonRequest_DownloadMethod(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings))) {
                        Write20_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment))) {
                        Write19_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment)(o)), isNullable, true);
                        return;
                    }
                    // A request subclass missing from this list cannot be written through this
                    // method and raises the unknown-type exception.
                    throw CreateUnknownTypeException(o);
                }
            }
            // From here o is written as a plain RequestBaseType element.
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"RequestBaseType", @"");
            }
            // RequestID is written directly from o, since this is the type that carries it for all
            // request subclasses.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(o.RequestID));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonResponse_DownloadResult as element n with four children in the order
        /// RequestID, Result, LocalizedMessage, EnMessage. Read15_CommonResponse_DownloadResult
        /// accepts them in any order, but this is the order this method produces.
        /// </summary>
        private void Write15_CommonResponse_DownloadResult(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard on the needType false path.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonResponse_DownloadResult", @"");
            }
            // RequestID is reached through a cast to ResponseBaseType, the response-side base that
            // carries it.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).RequestID));
            // Result is formatted with XmlConvert, so a true value is written as the lowercase
            // text true, which XmlConvert.ToBoolean on the reading side accepts.
            WriteElementStringRaw(@"Result", @"", System.Xml.XmlConvert.ToString(o.Result));
            // Both message strings are written as escaped text; the localized one can contain any
            // characters XML text allows.
            WriteElementString(@"LocalizedMessage", @"", ((string)(o.LocalizedMessage)));
            WriteElementString(@"EnMessage", @"", ((string)(o.EnMessage)));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonResponse_ReturnDeviceState with RequestID and DeviceStateXml children.
        /// DeviceStateXml is written as escaped text, so any XML it holds is carried as a string,
        /// not as child elements, and Read16_Item returns it as the same string.
        /// </summary>
        private void Write16_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Rejects subclasses when the caller has not chosen the type.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonResponse_ReturnDeviceState", @"");
            }
            // RequestID via the ResponseBaseType cast, formatted invariantly.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).RequestID));
            // Escaping means an embedded document such as <State/> is stored as &lt;State/&gt; and
            // never confuses the enclosing element structure.
            WriteElementString(@"DeviceStateXml", @"", ((string)(o.DeviceStateXml)));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonResponse_ReturnMethodType with RequestID followed by Method; Read17_Item
        /// restores the same two fields.
        /// </summary>
        private void Write17_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard on the needType false path.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonResponse_ReturnMethodType", @"");
            }
            // RequestID through the response base type, invariant digits.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).RequestID));
            WriteElementString(@"Method", @"", ((string)(o.Method)));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonResponse_ReturnDeviceSettingsType with RequestID followed by the
        /// DeviceSettings string.
        /// </summary>
        private void Write18_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard used only when needType is false.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonResponse_ReturnDeviceSettingsType", @"");
            }
            // RequestID through the response base type.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).RequestID));
            WriteElementString(@"DeviceSettings", @"", ((string)(o.DeviceSettings)));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a PumpResponse_ReturnPrepPurgingParametersType with RequestID and
        /// PrepPurgingParametersSettings children. RequestID is taken directly from o, without the
        /// base-type cast the common response writers use.
        /// </summary>
        private void Write41_Item(string n, string ns, Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard for callers that did not select the type.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"PumpResponse_ReturnPrepPurgingParametersType", @"");
            }
            // Invariant formatting of the identifier.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(o.RequestID));
            // The settings text is escaped, so structured content inside the string survives as
            // plain text.
            WriteElementString(@"PrepPurgingParametersSettings", @"", ((string)(o.PrepPurgingParametersSettings)));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a PumpResponse_ReturnCapNanoPurgingParametersType with RequestID and
        /// CapNanoPurgingParametersSettings children, mirroring the prep-purging response but with
        /// a different element name for the settings string.
        /// </summary>
        private void Write42_Item(string n, string ns, Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard on the needType false path.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"PumpResponse_ReturnCapNanoPurgingParametersType", @"");
            }
            // RequestID written directly from o.
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(o.RequestID));
            WriteElementString(@"CapNanoPurgingParametersSettings", @"", ((string)(o.CapNanoPurgingParametersSettings)));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a ResponseBaseType or one of its six listed response subclasses. With needType
        /// false it dispatches by exact runtime type; with needType true, as Write4_CommandBaseType
        /// passes, it writes a plain response element tagged xsi:type="ResponseBaseType" containing
        /// only RequestID.
        /// </summary>
        private void Write3_ResponseBaseType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Dispatch runs only when the caller has not chosen a type.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType))) {
                    // Each branch forwards with needType true so the subclass writer adds its own
                    // xsi:type; exact equality means subclasses of these subclasses are not
                    // matched.
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType))) {
                        Write42_Item(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType))) {
                        Write41_Item(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType))) {
                        Write18_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType))) {
                        Write17_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState))) {
                        Write16_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState)(o)), isNullable, true);
                        return;
                    }
                    if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult))) {
                        Write15_CommonResponse_DownloadResult(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult)(o)), isNullable, true);
                        return;
                    }
                    // A response subclass not listed above cannot be written through this method.
                    throw CreateUnknownTypeException(o);
                }
            }
            // Plain response path: the element holds only RequestID.
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"ResponseBaseType", @"");
            }
            WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(o.RequestID));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonCommand_DiagnosticLampIntensity, which has no serialized fields; the
        /// element is empty and only its xsi:type value, when written, tells the reader which class
        /// to create.
        /// </summary>
        private void Write5_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard used when needType is false.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonCommand_DiagnosticLampIntensity", @"");
            }
            // No children are written, so the element opens and closes with nothing inside.
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonCommand_DiagnosticHolmiumTest, another field-less command whose identity
        /// lies entirely in its xsi:type value.
        /// </summary>
        private void Write6_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard on the needType false path.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonCommand_DiagnosticHolmiumTest", @"");
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonCommand_ShutdownSystem as an empty element; through
        /// Write4_CommandBaseType the result is &lt;CommandBaseType
        /// xsi:type="CommonCommand_ShutdownSystem" /&gt; style markup with no content.
        /// </summary>
        private void Write7_CommonCommand_ShutdownSystem(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard for callers that did not choose the type.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonCommand_ShutdownSystem", @"");
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonCommand_GetSystemReady as an element with no children; only the xsi:type
        /// value distinguishes it from the other empty commands.
        /// </summary>
        private void Write8_CommonCommand_GetSystemReady(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard on the needType false path.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonCommand_GetSystemReady", @"");
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonCommand_UpdateMethodType with a numeric Cookie child followed by a Method
        /// string child.
        /// </summary>
        private void Write9_CommonCommand_UpdateMethodType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard used when needType is false.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonCommand_UpdateMethodType", @"");
            }
            // Cookie is formatted with XmlConvert so Read9_CommonCommand_UpdateMethodType can
            // parse it back with XmlConvert.ToInt32; for example 3 is written as
            // <Cookie>3</Cookie>.
            WriteElementStringRaw(@"Cookie", @"", System.Xml.XmlConvert.ToString(o.Cookie));
            // Method is escaped element text.
            WriteElementString(@"Method", @"", ((string)(o.Method)));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonCommand_UpdateDeviceSettingsType with Cookie followed by DeviceSettings,
        /// the same pairing Read10_Item expects.
        /// </summary>
        private void Write10_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard on the needType false path.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonCommand_UpdateDeviceSettingsType", @"");
            }
            // Invariant formatting of the Cookie value.
            WriteElementStringRaw(@"Cookie", @"", System.Xml.XmlConvert.ToString(o.Cookie));
            WriteElementString(@"DeviceSettings", @"", ((string)(o.DeviceSettings)));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonCommand_SetInstrumentKeyboardlockType with one boolean Lock child.
        /// </summary>
        private void Write11_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard used when needType is false.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonCommand_SetInstrumentKeyboardlockType", @"");
            }
            // XmlConvert writes the boolean as true or false in lowercase, the form
            // XmlConvert.ToBoolean reads back in Read11_Item.
            WriteElementStringRaw(@"Lock", @"", System.Xml.XmlConvert.ToString(o.Lock));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonCommand_IdentifyDeviceType, which has no serialized fields and produces
        /// an empty element.
        /// </summary>
        private void Write12_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard for callers that did not choose the type.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonCommand_IdentifyDeviceType", @"");
            }
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommonCommand_SetErrorMethodType with one State child whose text comes from the
        /// enum-to-name mapping in Write13_LCSetErrorMethodEnum.
        /// </summary>
        private void Write14_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard on the needType false path.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommonCommand_SetErrorMethodType", @"");
            }
            // The enum is converted to its name before writing, so the XML holds Define, Clear or
            // Set rather than a number; an undefined enum value throws before any State element is
            // written.
            WriteElementString(@"State", @"", Write13_LCSetErrorMethodEnum(o.State));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Maps each LCSetErrorMethodEnum member to its exact member name;
        /// Read13_LCSetErrorMethodEnum performs the reverse mapping on the same three strings, so
        /// the two must change together.
        /// </summary>
        private string Write13_LCSetErrorMethodEnum(Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum v) {
            string s = null;
            switch (v) {
                case Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Define:
                s = @"Define";
                break;
                case Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Clear:
                s = @"Clear";
                break;
                case Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Set:
                s = @"Set";
                break;
                // Any value outside the three named members, for example a cast of the number 9,
                // reaches this branch; the numeric value is formatted with the invariant culture,
                // giving 9, and included in the exception together with the enum's full type name.
                default:
                throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum");
            }
            return s;
        }
        
        /// <summary>
        /// Writes a PumpCommand_FilterBackFlushType with one boolean FilterBackFlushOn child.
        /// </summary>
        private void Write25_Item(string n, string ns, Agilent.LCDrivers.Pump.Serializer.PumpCommand_FilterBackFlushType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard used when needType is false.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_FilterBackFlushType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"PumpCommand_FilterBackFlushType", @"");
            }
            // The boolean is written as lowercase true or false text.
            WriteElementStringRaw(@"FilterBackFlushOn", @"", System.Xml.XmlConvert.ToString(o.FilterBackFlushOn));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommandPrepPurgingOnOffType with one boolean PurgeOn child; the element name
        /// matches the one PumpCommand_PurgeType uses, and only the xsi:type value separates the
        /// two.
        /// </summary>
        private void Write26_CommandPrepPurgingOnOffType(string n, string ns, Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingOnOffType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard on the needType false path.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingOnOffType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommandPrepPurgingOnOffType", @"");
            }
            // Lowercase boolean text, for example false.
            WriteElementStringRaw(@"PurgeOn", @"", System.Xml.XmlConvert.ToString(o.PurgeOn));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a CommandPrepPurgingParametersType as a PrepPurgeMode child followed by Duration,
        /// Flow, CompositionB, CompositionC and CompositionD children. The enum becomes its member
        /// name and the five numbers become XmlConvert double text.
        /// </summary>
        private void Write28_Item(string n, string ns, Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingParametersType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard used when needType is false.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingParametersType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommandPrepPurgingParametersType", @"");
            }
            // PrepPurgeMode is mapped to text first; an undefined enum value throws here before
            // any numeric child is written.
            WriteElementString(@"PrepPurgeMode", @"", Write27_CommandPrepPurgeModeEnum(o.PrepPurgeMode));
            WriteElementStringRaw(@"Duration", @"", System.Xml.XmlConvert.ToString(((double)(o.Duration))));
            WriteElementStringRaw(@"Flow", @"", System.Xml.XmlConvert.ToString(((double)(o.Flow))));
            WriteElementStringRaw(@"CompositionB", @"", System.Xml.XmlConvert.ToString(((double)(o.CompositionB))));
            WriteElementStringRaw(@"CompositionC", @"", System.Xml.XmlConvert.ToString(((double)(o.CompositionC))));
            WriteElementStringRaw(@"CompositionD", @"", System.Xml.XmlConvert.ToString(((double)(o.CompositionD))));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Maps CommandPrepPurgeModeEnum members to their names Off, DefinedDuration and
        /// NoTimeLimit; Read27_CommandPrepPurgeModeEnum expects exactly these strings.
        /// </summary>
        private string Write27_CommandPrepPurgeModeEnum(Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum v) {
            string s = null;
            switch (v) {
                case Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum.Off:
                s = @"Off";
                break;
                case Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum.DefinedDuration:
                s = @"DefinedDuration";
                break;
                case Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum.NoTimeLimit:
                s = @"NoTimeLimit";
                break;
                // A value that is not one of the three members is reported with its invariant
                // numeric text and the enum's type name.
                default:
                throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum");
            }
            return s;
        }
        
        /// <summary>
        /// Writes a CommandCapNanoPurgingParametersType as five nested channel elements,
        /// PurgeChannelA1, PurgeChannelA2, PurgeChannelB1, PurgeChannelB2 and PurgePump, each
        /// produced by Write29_CommandCapNanoPurgeChannelType.
        /// </summary>
        private void Write30_Item(string n, string ns, Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard on the needType false path.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommandCapNanoPurgingParametersType", @"");
            }
            // isNullable false means a null channel writes nothing, so the element for it is
            // simply absent, and needType false makes Write29_CommandCapNanoPurgeChannelType
            // reject any channel object that is a subclass.
            Write29_CommandCapNanoPurgeChannelType(@"PurgeChannelA1", @"", o.PurgeChannelA1, false, false);
            Write29_CommandCapNanoPurgeChannelType(@"PurgeChannelA2", @"", o.PurgeChannelA2, false, false);
            Write29_CommandCapNanoPurgeChannelType(@"PurgeChannelB1", @"", o.PurgeChannelB1, false, false);
            Write29_CommandCapNanoPurgeChannelType(@"PurgeChannelB2", @"", o.PurgeChannelB2, false, false);
            Write29_CommandCapNanoPurgeChannelType(@"PurgePump", @"", o.PurgePump, false, false);
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes one CommandCapNanoPurgeChannelType as element n with Enabled, Flow and Duration
        /// children in that order, Flow coming before Duration here while Write28_Item writes
        /// Duration first.
        /// </summary>
        private void Write29_CommandCapNanoPurgeChannelType(string n, string ns, Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Called with needType false from Write30_Item, so this check runs for every channel
            // and a subclass instance throws.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"CommandCapNanoPurgeChannelType", @"");
            }
            // Enabled is lowercase boolean text.
            WriteElementStringRaw(@"Enabled", @"", System.Xml.XmlConvert.ToString(o.Enabled));
            // Flow and Duration are converted to double and written invariantly, for example 0.05
            // stays 0.05.
            WriteElementStringRaw(@"Flow", @"", System.Xml.XmlConvert.ToString(((double)(o.Flow))));
            WriteElementStringRaw(@"Duration", @"", System.Xml.XmlConvert.ToString(((double)(o.Duration))));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a PumpCommand_FastCompositionChangeType with one boolean FastCompositionChangeOn
        /// child.
        /// </summary>
        private void Write31_Item(string n, string ns, Agilent.LCDrivers.Pump.Serializer.PumpCommand_FastCompositionChangeType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard used when needType is false.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_FastCompositionChangeType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"PumpCommand_FastCompositionChangeType", @"");
            }
            // Lowercase boolean text.
            WriteElementStringRaw(@"FastCompositionChangeOn", @"", System.Xml.XmlConvert.ToString(o.FastCompositionChangeOn));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a PumpCommand_CapNanoPurgeType with one boolean CapNanoPurgeOn child.
        /// </summary>
        private void Write32_PumpCommand_CapNanoPurgeType(string n, string ns, Agilent.LCDrivers.Pump.Serializer.PumpCommand_CapNanoPurgeType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard on the needType false path.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_CapNanoPurgeType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"PumpCommand_CapNanoPurgeType", @"");
            }
            // Lowercase boolean text.
            WriteElementStringRaw(@"CapNanoPurgeOn", @"", System.Xml.XmlConvert.ToString(o.CapNanoPurgeOn));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a PumpCommand_ConditioningType with one boolean ConditioningOn child.
        /// </summary>
        private void Write33_PumpCommand_ConditioningType(string n, string ns, Agilent.LCDrivers.Pump.Serializer.PumpCommand_ConditioningType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard used when needType is false.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_ConditioningType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"PumpCommand_ConditioningType", @"");
            }
            // Lowercase boolean text.
            WriteElementStringRaw(@"ConditioningOn", @"", System.Xml.XmlConvert.ToString(o.ConditioningOn));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a PumpCommand_PurgeType with one boolean PurgeOn child, the same child name
        /// CommandPrepPurgingOnOffType uses.
        /// </summary>
        private void Write34_PumpCommand_PurgeType(string n, string ns, Agilent.LCDrivers.Pump.Serializer.PumpCommand_PurgeType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard on the needType false path.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_PurgeType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"PumpCommand_PurgeType", @"");
            }
            // Lowercase boolean text.
            WriteElementStringRaw(@"PurgeOn", @"", System.Xml.XmlConvert.ToString(o.PurgeOn));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a PumpCommand_PrimeType with one boolean PrimeOn child.
        /// </summary>
        private void Write35_PumpCommand_PrimeType(string n, string ns, Agilent.LCDrivers.Pump.Serializer.PumpCommand_PrimeType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard used when needType is false.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_PrimeType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"PumpCommand_PrimeType", @"");
            }
            // Lowercase boolean text.
            WriteElementStringRaw(@"PrimeOn", @"", System.Xml.XmlConvert.ToString(o.PrimeOn));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Writes a PumpCommand_SolventSelectionValveType with Channel and Position children, each
        /// the member name of an enum, for example
        /// &lt;Channel&gt;ChannelB&lt;/Channel&gt;&lt;Position&gt;Channel1&lt;/Position&gt;.
        /// </summary>
        private void Write38_Item(string n, string ns, Agilent.LCDrivers.Pump.Serializer.PumpCommand_SolventSelectionValveType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard on the needType false path.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_SolventSelectionValveType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"PumpCommand_SolventSelectionValveType", @"");
            }
            // Both enums are converted before writing, so an undefined value in either throws; if
            // Position is the bad one, the Channel element has already been written when the
            // exception occurs.
            WriteElementString(@"Channel", @"", Write36_ChannelType(o.Channel));
            WriteElementString(@"Position", @"", Write37_SelectedSolventChannelEnum(o.Position));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Maps SelectedSolventChannelEnum to Channel1 or Channel2;
        /// Read37_SelectedSolventChannelEnum reverses exactly these two strings.
        /// </summary>
        private string Write37_SelectedSolventChannelEnum(Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum v) {
            string s = null;
            switch (v) {
                case Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum.Channel1:
                s = @"Channel1";
                break;
                case Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum.Channel2:
                s = @"Channel2";
                break;
                // Any other numeric value is reported with its invariant text and the enum's type
                // name.
                default:
                throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum");
            }
            return s;
        }
        
        /// <summary>
        /// Maps ChannelType to ChannelA or ChannelB; Read36_ChannelType reverses exactly these two
        /// strings.
        /// </summary>
        private string Write36_ChannelType(Agilent.LCDrivers.Pump.Serializer.ChannelType v) {
            string s = null;
            switch (v) {
                case Agilent.LCDrivers.Pump.Serializer.ChannelType.ChannelA:
                s = @"ChannelA";
                break;
                case Agilent.LCDrivers.Pump.Serializer.ChannelType.ChannelB:
                s = @"ChannelB";
                break;
                // Any other numeric value is reported with its invariant text and the enum's type
                // name.
                default:
                throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.ChannelType");
            }
            return s;
        }
        
        /// <summary>
        /// Writes a PumpCommand_SwitchType with one State child holding On, Off or Standby.
        /// </summary>
        private void Write40_PumpCommand_SwitchType(string n, string ns, Agilent.LCDrivers.Pump.Serializer.PumpCommand_SwitchType o, bool isNullable, bool needType) {
            if ((o == null)) {
                if (isNullable) {
                    WriteNullTagLiteral(n, ns);
                }
                return;
            }
            // Exact-type guard used when needType is false.
            if ((needType == false)) {
                System.Type t = o.GetType();
                if ((t != typeof(Agilent.LCDrivers.Pump.Serializer.PumpCommand_SwitchType))) {
                    throw CreateUnknownTypeException(o);
                }
            }
            WriteStartElement(n, ns, o, false, null);
            if ((needType == true)) {
                WriteXsiType(@"PumpCommand_SwitchType", @"");
            }
            // The State child name is also used by CommonCommand_SetErrorMethodType, but with
            // different text values; the xsi:type value decides which enum the reader parses.
            WriteElementString(@"State", @"", Write39_PumpSwitchType(o.State));
            WriteEndElement(o);
        }
        
        /// <summary>
        /// Maps PumpSwitchType members to On, Off and Standby; Read39_PumpSwitchType expects
        /// exactly these strings.
        /// </summary>
        private string Write39_PumpSwitchType(Agilent.LCDrivers.Pump.Serializer.PumpSwitchType v) {
            string s = null;
            switch (v) {
                case Agilent.LCDrivers.Pump.Serializer.PumpSwitchType.On:
                s = @"On";
                break;
                case Agilent.LCDrivers.Pump.Serializer.PumpSwitchType.Off:
                s = @"Off";
                break;
                case Agilent.LCDrivers.Pump.Serializer.PumpSwitchType.Standby:
                s = @"Standby";
                break;
                // Any other numeric value, such as a cast of 5, is reported with its invariant
                // text and the enum's type name.
                default:
                throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.PumpSwitchType");
            }
            return s;
        }
        
        /// <summary>
        /// Registers nothing; the base writer requires this override, and no method in this class
        /// writes references that would need callbacks.
        /// </summary>
        protected override void InitCallbacks() {
        }
    }
    
    /// <summary>
    /// Rebuilds CommandBaseType graphs from XML. Read45_CommandBaseType checks the root element
    /// name and calls Read4_CommandBaseType, which uses the xsi:type attribute to pick one private
    /// Read method per concrete type. Each per-type reader creates a fresh object, reports stray
    /// attributes, then loops over child elements, matching each against interned names and a
    /// per-field already-read flag, so fields may appear in any order but only the first occurrence
    /// of each is used. The id fields below are filled by InitIDs and compared with the reader's
    /// local names and namespace URIs.
    /// </summary>
    public class XmlSerializationReaderCommandBaseType : System.Xml.Serialization.XmlSerializationReader {
        
        /// <summary>
        /// Interned Channel, the child name Read38_Item matches for the valve channel enum.
        /// </summary>
        private string id71_Channel;
        
        /// <summary>
        /// Interned PrimeOn, the boolean child Read35_PumpCommand_PrimeType matches.
        /// </summary>
        private string id70_PrimeOn;
        
        /// <summary>
        /// Interned ResponseBaseType, the xsi:type value that Read4_CommandBaseType routes to
        /// Read3_ResponseBaseType and that Read3_ResponseBaseType treats as its own base type.
        /// </summary>
        private string id23_ResponseBaseType;
        
        /// <summary>
        /// Interned PurgeChannelA2, the second channel child matched by Read30_Item.
        /// </summary>
        private string id61_PurgeChannelA2;
        
        /// <summary>
        /// Holds the interned name CommonCommand_DiagnosticHolmiumTest, matched as an xsi:type
        /// value by Read4_CommandBaseType and Read6_Item.
        /// </summary>
        private string id21_Item;
        
        /// <summary>
        /// Holds the interned name PumpCommand_FilterBackFlushType, the xsi:type value matched by
        /// Read4_CommandBaseType and Read25_Item.
        /// </summary>
        private string id13_Item;
        
        /// <summary>
        /// Interned PrepPurgingParametersSettings, the settings child read by Read41_Item.
        /// </summary>
        private string id47_PrepPurgingParametersSettings;
        
        /// <summary>
        /// Interned Lock, the boolean child read by Read11_Item.
        /// </summary>
        private string id50_Lock;
        
        /// <summary>
        /// Interned PurgeChannelB2, the fourth channel child matched by Read30_Item.
        /// </summary>
        private string id63_PurgeChannelB2;
        
        /// <summary>
        /// Interned LocalizedMessage, one of the four children read by
        /// Read15_CommonResponse_DownloadResult.
        /// </summary>
        private string id44_LocalizedMessage;
        
        /// <summary>
        /// Interned CommonRequest_GetDeviceState, an xsi:type value accepted by
        /// Read4_CommandBaseType, Read2_RequestBaseType and Read22_CommonRequest_GetDeviceState.
        /// </summary>
        private string id35_CommonRequest_GetDeviceState;
        
        /// <summary>
        /// Holds the interned name PumpCommand_SolventSelectionValveType, matched as an xsi:type
        /// value by Read4_CommandBaseType and Read38_Item.
        /// </summary>
        private string id4_Item;
        
        /// <summary>
        /// Interned FilterBackFlushOn, the boolean child read by Read25_Item.
        /// </summary>
        private string id52_FilterBackFlushOn;
        
        /// <summary>
        /// Interned CompositionD, the sixth field matched by Read28_Item.
        /// </summary>
        private string id59_CompositionD;
        
        /// <summary>
        /// Interned Enabled, the boolean child read by Read29_CommandCapNanoPurgeChannelType.
        /// </summary>
        private string id66_Enabled;
        
        /// <summary>
        /// Interned PumpCommand_PrimeType, the xsi:type value that leads to
        /// Read35_PumpCommand_PrimeType.
        /// </summary>
        private string id5_PumpCommand_PrimeType;
        
        /// <summary>
        /// Interned PumpCommand_PurgeType, the xsi:type value that leads to
        /// Read34_PumpCommand_PurgeType.
        /// </summary>
        private string id6_PumpCommand_PurgeType;
        
        /// <summary>
        /// Holds the interned name CommonCommand_SetInstrumentKeyboardlockType, matched as an
        /// xsi:type value by Read4_CommandBaseType and Read11_Item.
        /// </summary>
        private string id16_Item;
        
        /// <summary>
        /// Interned PurgeOn, shared by Read26_CommandPrepPurgingOnOffType and
        /// Read34_PumpCommand_PurgeType; the xsi:type value, not this child name, decides which
        /// class receives it.
        /// </summary>
        private string id53_PurgeOn;
        
        /// <summary>
        /// Holds the interned name CommonCommand_IdentifyDeviceType, matched as an xsi:type value
        /// by Read4_CommandBaseType and Read12_Item.
        /// </summary>
        private string id15_Item;
        
        /// <summary>
        /// Interned Pretreatment, the string child read by Read19_Item.
        /// </summary>
        private string id40_Pretreatment;
        
        /// <summary>
        /// Interned CommonCommand_UpdateMethodType, the xsi:type value that leads to
        /// Read9_CommonCommand_UpdateMethodType.
        /// </summary>
        private string id18_CommonCommand_UpdateMethodType;
        
        /// <summary>
        /// Holds the interned name PumpRequest_GetPrepPurgingParametersType, matched by
        /// Read4_CommandBaseType, Read2_RequestBaseType and Read43_Item.
        /// </summary>
        private string id32_Item;
        
        /// <summary>
        /// Holds the interned name CommonRequest_GetDeviceSettingsType, matched by
        /// Read4_CommandBaseType, Read2_RequestBaseType and Read24_Item.
        /// </summary>
        private string id33_Item;
        
        /// <summary>
        /// Holds the interned name CommonCommand_DiagnosticLampIntensity, matched by
        /// Read4_CommandBaseType and Read5_Item.
        /// </summary>
        private string id22_Item;
        
        /// <summary>
        /// Holds the interned name CommonResponse_ReturnDeviceSettingsType, matched by
        /// Read4_CommandBaseType, Read3_ResponseBaseType and Read18_Item.
        /// </summary>
        private string id26_Item;
        
        /// <summary>
        /// Interned Result, the boolean child read by Read15_CommonResponse_DownloadResult.
        /// </summary>
        private string id43_Result;
        
        /// <summary>
        /// Holds the interned name CapNanoPurgingParametersSettings, the settings child read by
        /// Read42_Item.
        /// </summary>
        private string id48_Item;
        
        /// <summary>
        /// Interned CommonResponse_DownloadResult, matched by Read4_CommandBaseType,
        /// Read3_ResponseBaseType and Read15_CommonResponse_DownloadResult.
        /// </summary>
        private string id29_CommonResponse_DownloadResult;
        
        /// <summary>
        /// Holds the interned name CommonResponse_ReturnMethodType, matched by
        /// Read4_CommandBaseType, Read3_ResponseBaseType and Read17_Item.
        /// </summary>
        private string id27_Item;
        
        /// <summary>
        /// Interned PumpCommand_ConditioningType, the xsi:type value that leads to
        /// Read33_PumpCommand_ConditioningType.
        /// </summary>
        private string id7_PumpCommand_ConditioningType;
        
        /// <summary>
        /// Interned CommonRequest_DownloadMethod, matched by Read4_CommandBaseType,
        /// Read2_RequestBaseType and Read21_CommonRequest_DownloadMethod.
        /// </summary>
        private string id36_CommonRequest_DownloadMethod;
        
        /// <summary>
        /// The interned namespace that every element name and every xsi:type namespace in this
        /// reader is compared against; a name in any other namespace never matches a field.
        /// </summary>
        private string id2_Item;
        
        /// <summary>
        /// Interned DeviceSettings, shared by Read20_Item, Read18_Item and Read10_Item.
        /// </summary>
        private string id41_DeviceSettings;
        
        /// <summary>
        /// Interned CapNanoPurgeOn, the boolean child read by Read32_PumpCommand_CapNanoPurgeType.
        /// </summary>
        private string id68_CapNanoPurgeOn;
        
        /// <summary>
        /// Interned PumpCommand_SwitchType, the xsi:type value that leads to
        /// Read40_PumpCommand_SwitchType.
        /// </summary>
        private string id3_PumpCommand_SwitchType;
        
        /// <summary>
        /// Interned State, shared by Read14_Item and Read40_PumpCommand_SwitchType, which parse its
        /// text with different enum readers.
        /// </summary>
        private string id51_State;
        
        /// <summary>
        /// Interned CompositionC, the fifth field matched by Read28_Item.
        /// </summary>
        private string id58_CompositionC;
        
        /// <summary>
        /// Interned PurgeChannelA1, the first channel child matched by Read30_Item.
        /// </summary>
        private string id60_PurgeChannelA1;
        
        /// <summary>
        /// Interned Flow, shared by Read28_Item and Read29_CommandCapNanoPurgeChannelType.
        /// </summary>
        private string id56_Flow;
        
        /// <summary>
        /// Interned CommandBaseType, both the only root element name Read45_CommandBaseType accepts
        /// and the base xsi:type value in Read4_CommandBaseType.
        /// </summary>
        private string id1_CommandBaseType;
        
        /// <summary>
        /// Holds the interned name PumpCommand_FastCompositionChangeType, matched by
        /// Read4_CommandBaseType and Read31_Item.
        /// </summary>
        private string id9_Item;
        
        /// <summary>
        /// Holds the interned name CommonCommand_UpdateDeviceSettingsType, matched by
        /// Read4_CommandBaseType and Read10_Item.
        /// </summary>
        private string id17_Item;
        
        /// <summary>
        /// Interned CommonCommand_GetSystemReady, the xsi:type value that leads to
        /// Read8_CommonCommand_GetSystemReady.
        /// </summary>
        private string id19_CommonCommand_GetSystemReady;
        
        /// <summary>
        /// Interned EnMessage, one of the four children read by
        /// Read15_CommonResponse_DownloadResult.
        /// </summary>
        private string id45_EnMessage;
        
        /// <summary>
        /// Interned PurgePump, the fifth channel child matched by Read30_Item.
        /// </summary>
        private string id64_PurgePump;
        
        /// <summary>
        /// Interned CommandCapNanoPurgeChannelType, checked only inside
        /// Read29_CommandCapNanoPurgeChannelType; Read4_CommandBaseType does not list it, so a root
        /// element with this xsi:type raises the unknown-type exception.
        /// </summary>
        private string id65_CommandCapNanoPurgeChannelType;
        
        /// <summary>
        /// Interned CommonRequest_GetMethodType, matched by Read4_CommandBaseType,
        /// Read2_RequestBaseType and Read23_CommonRequest_GetMethodType.
        /// </summary>
        private string id34_CommonRequest_GetMethodType;
        
        /// <summary>
        /// Interned RequestBaseType, the xsi:type value routed to Read2_RequestBaseType and treated
        /// there as its own base type.
        /// </summary>
        private string id30_RequestBaseType;
        
        /// <summary>
        /// Holds the interned name CommonRequest_DownloadPretreatment, matched by
        /// Read4_CommandBaseType, Read2_RequestBaseType and Read19_Item.
        /// </summary>
        private string id38_Item;
        
        /// <summary>
        /// Holds the interned name PumpResponse_ReturnPrepPurgingParametersType, matched by
        /// Read4_CommandBaseType, Read3_ResponseBaseType and Read41_Item.
        /// </summary>
        private string id25_Item;
        
        /// <summary>
        /// Holds the interned name CommandPrepPurgingParametersType, matched by
        /// Read4_CommandBaseType and Read28_Item.
        /// </summary>
        private string id11_Item;
        
        /// <summary>
        /// Interned PrepPurgeMode, the enum child matched first in Read28_Item.
        /// </summary>
        private string id54_PrepPurgeMode;
        
        /// <summary>
        /// Interned ConditioningOn, the boolean child read by Read33_PumpCommand_ConditioningType.
        /// </summary>
        private string id69_ConditioningOn;
        
        /// <summary>
        /// Interned FastCompositionChangeOn, the boolean child read by Read31_Item.
        /// </summary>
        private string id67_FastCompositionChangeOn;
        
        /// <summary>
        /// Interned RequestID, the identifier child read by every request reader and every response
        /// reader in this class.
        /// </summary>
        private string id39_RequestID;
        
        /// <summary>
        /// Holds the interned name CommonRequest_DownloadDeviceSettings, matched by
        /// Read4_CommandBaseType, Read2_RequestBaseType and Read20_Item.
        /// </summary>
        private string id37_Item;
        
        /// <summary>
        /// Interned Duration, shared by Read28_Item and Read29_CommandCapNanoPurgeChannelType.
        /// </summary>
        private string id55_Duration;
        
        /// <summary>
        /// Holds the interned name PumpResponse_ReturnCapNanoPurgingParametersType, matched by
        /// Read4_CommandBaseType, Read3_ResponseBaseType and Read42_Item.
        /// </summary>
        private string id24_Item;
        
        /// <summary>
        /// Interned CommonCommand_ShutdownSystem, the xsi:type value that leads to
        /// Read7_CommonCommand_ShutdownSystem.
        /// </summary>
        private string id20_CommonCommand_ShutdownSystem;
        
        /// <summary>
        /// Interned Position, the second enum child read by Read38_Item.
        /// </summary>
        private string id72_Position;
        
        /// <summary>
        /// Interned CommandPrepPurgingOnOffType, the xsi:type value that leads to
        /// Read26_CommandPrepPurgingOnOffType.
        /// </summary>
        private string id12_CommandPrepPurgingOnOffType;
        
        /// <summary>
        /// Holds the interned name CommonCommand_SetErrorMethodType, matched by
        /// Read4_CommandBaseType and Read14_Item.
        /// </summary>
        private string id14_Item;
        
        /// <summary>
        /// Interned PurgeChannelB1, the third channel child matched by Read30_Item.
        /// </summary>
        private string id62_PurgeChannelB1;
        
        /// <summary>
        /// Holds the interned name CommandCapNanoPurgingParametersType, matched by
        /// Read4_CommandBaseType and Read30_Item.
        /// </summary>
        private string id10_Item;
        
        /// <summary>
        /// Interned Cookie, the numeric child read by Read9_CommonCommand_UpdateMethodType and
        /// Read10_Item.
        /// </summary>
        private string id49_Cookie;
        
        /// <summary>
        /// Interned PumpCommand_CapNanoPurgeType, the xsi:type value that leads to
        /// Read32_PumpCommand_CapNanoPurgeType.
        /// </summary>
        private string id8_PumpCommand_CapNanoPurgeType;
        
        /// <summary>
        /// Holds the interned name PumpRequest_GetCapNanoPurgingParametersType, matched by
        /// Read4_CommandBaseType, Read2_RequestBaseType and Read44_Item.
        /// </summary>
        private string id31_Item;
        
        /// <summary>
        /// Interned DeviceStateXml, the string child read by Read16_Item.
        /// </summary>
        private string id46_DeviceStateXml;
        
        /// <summary>
        /// Interned Method, shared by Read21_CommonRequest_DownloadMethod, Read17_Item and
        /// Read9_CommonCommand_UpdateMethodType.
        /// </summary>
        private string id42_Method;
        
        /// <summary>
        /// Interned CompositionB, the fourth field matched by Read28_Item.
        /// </summary>
        private string id57_CompositionB;
        
        /// <summary>
        /// Holds the interned name CommonResponse_ReturnDeviceState, matched by
        /// Read4_CommandBaseType, Read3_ResponseBaseType and Read16_Item.
        /// </summary>
        private string id28_Item;
        
        /// <summary>
        /// Reads one root object. It skips to the first content node; an element named
        /// CommandBaseType in the id2_Item namespace is parsed with nil and xsi:type handling
        /// enabled, an element with any other name throws, and a non-element node is passed to
        /// UnknownNode and null is returned.
        /// </summary>
        public object Read45_CommandBaseType() {
            object o = null;
            // MoveToContent steps over the XML declaration, comments, processing instructions and
            // whitespace, so the root test below sees the first real node.
            Reader.MoveToContent();
            if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                if (((Reader.LocalName == id1_CommandBaseType) 
                            && (Reader.NamespaceURI == id2_Item))) {
                    // Both flags true: a nil root yields null, and an xsi:type on the root selects
                    // the derived class.
                    o = Read4_CommandBaseType(true, true);
                }
                else {
                    // A root such as <PumpCommand_PurgeType> is refused even though that class is
                    // known, because derived types are recognised only through xsi:type on a
                    // CommandBaseType root.
                    throw CreateUnknownNodeException();
                }
            }
            else {
                // The expected-name string is passed so the base reader can report which root it
                // wanted; o stays null and is returned as the result.
                UnknownNode(null, @":CommandBaseType");
            }
            return o;
        }
        
        /// <summary>
        /// Reads a CommandBaseType element or, when checkType is set and xsi:type names a derived
        /// type, hands the element to that type's reader. Worked example: &lt;CommandBaseType
        /// xsi:type="PumpCommand_PrimeType"&gt;&lt;PrimeOn&gt;true&lt;/PrimeOn&gt;&lt;/CommandBaseType&gt;
        /// fails the base-name test, matches the PumpCommand_PrimeType pair, and
        /// Read35_PumpCommand_PrimeType returns an object with PrimeOn set to true. Without
        /// xsi:type a plain CommandBaseType is built.
        /// </summary>
        private Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType Read4_CommandBaseType(bool isNullable, bool checkType) {
            // The xsi:type attribute is fetched only when checkType is true; GetXsiType gives null
            // when the attribute is absent, which leads straight to the base-type path.
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            // ReadNull reports whether the element carries xsi:nil="true"; the result is kept and
            // acted on only after the type dispatch below.
            if (isNullable) {
                isNull = ReadNull();
            }
            if (((checkType == true) 
                        && (xsiType != null))) {
                // Both the name and the namespace must equal the base type's for the element to
                // stay here; a matching name in another namespace counts as a different type.
                if (((xsiType.Name != id1_CommandBaseType) 
                            || (xsiType.Namespace != id2_Item))) {
                    // Each derived reader is called with checkType false because the type has
                    // already been resolved here; isNullable is passed through unchanged.
                    if (((xsiType.Name == id3_PumpCommand_SwitchType) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read40_PumpCommand_SwitchType(isNullable, false);
                    }
                    if (((xsiType.Name == id4_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read38_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id5_PumpCommand_PrimeType) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read35_PumpCommand_PrimeType(isNullable, false);
                    }
                    if (((xsiType.Name == id6_PumpCommand_PurgeType) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read34_PumpCommand_PurgeType(isNullable, false);
                    }
                    if (((xsiType.Name == id7_PumpCommand_ConditioningType) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read33_PumpCommand_ConditioningType(isNullable, false);
                    }
                    if (((xsiType.Name == id8_PumpCommand_CapNanoPurgeType) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read32_PumpCommand_CapNanoPurgeType(isNullable, false);
                    }
                    if (((xsiType.Name == id9_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read31_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id10_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read30_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id11_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read28_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id12_CommandPrepPurgingOnOffType) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read26_CommandPrepPurgingOnOffType(isNullable, false);
                    }
                    if (((xsiType.Name == id13_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read25_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id14_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read14_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id15_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read12_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id16_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read11_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id17_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read10_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id18_CommonCommand_UpdateMethodType) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read9_CommonCommand_UpdateMethodType(isNullable, false);
                    }
                    if (((xsiType.Name == id19_CommonCommand_GetSystemReady) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read8_CommonCommand_GetSystemReady(isNullable, false);
                    }
                    if (((xsiType.Name == id20_CommonCommand_ShutdownSystem) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read7_CommonCommand_ShutdownSystem(isNullable, false);
                    }
                    if (((xsiType.Name == id21_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read6_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id22_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read5_Item(isNullable, false);
                    }
                    // ResponseBaseType and RequestBaseType are handed to their own readers, which
                    // parse the RequestID field that the plain base type lacks.
                    if (((xsiType.Name == id23_ResponseBaseType) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read3_ResponseBaseType(isNullable, false);
                    }
                    if (((xsiType.Name == id24_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read42_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id25_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read41_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id26_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read18_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id27_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read17_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id28_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read16_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id29_CommonResponse_DownloadResult) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read15_CommonResponse_DownloadResult(isNullable, false);
                    }
                    if (((xsiType.Name == id30_RequestBaseType) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read2_RequestBaseType(isNullable, false);
                    }
                    if (((xsiType.Name == id31_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read44_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id32_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read43_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id33_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read24_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id34_CommonRequest_GetMethodType) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read23_CommonRequest_GetMethodType(isNullable, false);
                    }
                    if (((xsiType.Name == id35_CommonRequest_GetDeviceState) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read22_CommonRequest_GetDeviceState(isNullable, false);
                    }
                    if (((xsiType.Name == id36_CommonRequest_DownloadMethod) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read21_CommonRequest_DownloadMethod(isNullable, false);
                    }
                    if (((xsiType.Name == id37_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read20_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id38_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read19_Item(isNullable, false);
                    }
                    // An xsi:type value that names no listed type, such as Foo, or a listed name
                    // in a foreign namespace, raises the unknown-type exception with that
                    // qualified name.
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            // Honoured only after the xsi:type check, so a nil element with a base-type xsi:type
            // still yields null.
            if (isNull) {
                return null;
            }
            Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType o = new Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType();
            // CommandBaseType defines no attributes, so each attribute other than a namespace
            // declaration is passed to UnknownNode for reporting.
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            // Returns the reader from the last attribute to the element node so the empty-element
            // test and ReadStartElement see the element itself.
            Reader.MoveToElement();
            // A self-closing element such as <CommandBaseType/> has no end tag; Skip moves past it
            // and the freshly constructed object is returned as is.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations0 = 0;
            int readerCount0 = ReaderCount;
            // The loop runs until the element's own end tag, or until the input runs out, which
            // shows up as node type None.
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                // The base type has no fields, so every child element and every text node inside
                // it goes to UnknownNode.
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    UnknownNode(((object)(o)), @"");
                }
                else {
                    UnknownNode(((object)(o)), @"");
                }
                Reader.MoveToContent();
                // CheckReaderCount lets the base reader detect a loop iteration in which the
                // reader failed to advance.
                CheckReaderCount(ref whileIterations0, ref readerCount0);
            }
            // Consumes the closing tag so the caller resumes after this element.
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonRequest_DownloadPretreatment. paramsRead2 flags index 0 for RequestID and
        /// 1 for Pretreatment; children may arrive in either order, and a repeated child whose flag
        /// is already set falls through to UnknownNode, so the first value wins. Worked example:
        /// &lt;x&gt;&lt;Pretreatment&gt;p&lt;/Pretreatment&gt;&lt;RequestID&gt;7&lt;/RequestID&gt;&lt;/x&gt;
        /// gives Pretreatment p and RequestID 7.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment Read19_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Reached with checkType true only when this reader is called directly; through the
            // dispatchers it arrives with false and the xsi:type is not reread.
            if (((checkType == true) 
                        && (xsiType != null))) {
                // When checked, only the exact CommonRequest_DownloadPretreatment name in the
                // id2_Item namespace is accepted; there is no dispatch to further subclasses.
                if (((xsiType.Name != id38_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            // A nil element produces null without constructing an object.
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment();
            bool[] paramsRead2 = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // An empty element yields an object whose fields keep the values the constructor gave
            // them, since no child was read.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations3 = 0;
            int readerCount3 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Three conditions must hold: the field is not yet read, the local name
                    // matches, and the namespace matches id2_Item.
                    if (((!paramsRead2[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // XmlConvert.ToInt32 accepts only integer text in Int32 range; text such
                        // as 12x or 3000000000 throws and aborts the whole read.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead2[0] = true;
                    }
                    else {
                        if (((!paramsRead2[1] 
                                    && (Reader.LocalName == id40_Pretreatment)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // ReadElementString returns the element's text content; an element
                            // with child elements inside it makes the reader throw.
                            o.Pretreatment = Reader.ReadElementString();
                            paramsRead2[1] = true;
                        }
                        else {
                            // Unknown or repeated child elements are reported with the list of
                            // names this type expects.
                            UnknownNode(((object)(o)), @":RequestID, :Pretreatment");
                        }
                    }
                }
                else {
                    // Text, CDATA and other non-element nodes directly inside the element are also
                    // reported rather than stored.
                    UnknownNode(((object)(o)), @":RequestID, :Pretreatment");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations3, ref readerCount3);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonRequest_DownloadDeviceSettings. paramsRead1 tracks RequestID at index 0
        /// and DeviceSettings at index 1; a missing child leaves that field at its constructed
        /// value, and a duplicate is reported instead of overwriting.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings Read20_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Only the exact type name is accepted when this reader checks xsi:type itself.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id37_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings();
            bool[] paramsRead1 = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element: the object keeps its default field values.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations2 = 0;
            int readerCount2 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead1[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Integer parse of RequestID; non-integer or out-of-range text throws.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead1[0] = true;
                    }
                    else {
                        if (((!paramsRead1[1] 
                                    && (Reader.LocalName == id41_DeviceSettings)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // DeviceSettings is taken as the element's text, with entities
                            // decoded, so &lt; comes back as <.
                            o.DeviceSettings = Reader.ReadElementString();
                            paramsRead1[1] = true;
                        }
                        else {
                            // Reports unexpected or repeated children against the expected names
                            // RequestID and DeviceSettings.
                            UnknownNode(((object)(o)), @":RequestID, :DeviceSettings");
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID, :DeviceSettings");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations2, ref readerCount2);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonRequest_DownloadMethod with paramsRead0 flagging RequestID at index 0 and
        /// Method at index 1. A second &lt;Method&gt; child is reported, not stored, so the
        /// earliest value is kept.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod Read21_CommonRequest_DownloadMethod(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the xsi:type when this reader is entered with checkType true.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id36_CommonRequest_DownloadMethod) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod();
            bool[] paramsRead0 = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default-initialised object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations1 = 0;
            int readerCount1 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead0[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // RequestID parsed as Int32 with XmlConvert, culture-independent.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead0[0] = true;
                    }
                    else {
                        if (((!paramsRead0[1] 
                                    && (Reader.LocalName == id42_Method)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // Method is read as plain text content.
                            o.Method = Reader.ReadElementString();
                            paramsRead0[1] = true;
                        }
                        else {
                            // Unexpected child elements are reported, not fatal by themselves.
                            UnknownNode(((object)(o)), @":RequestID, :Method");
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID, :Method");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations1, ref readerCount1);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonRequest_GetDeviceState, whose only field is RequestID, tracked by
        /// paramsRead7[0].
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState Read22_CommonRequest_GetDeviceState(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check used only on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id35_CommonRequest_GetDeviceState) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState();
            bool[] paramsRead7 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element: RequestID keeps its constructed value.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations8 = 0;
            int readerCount8 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead7[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Integer parse of RequestID; for example <RequestID>5</RequestID> sets 5.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead7[0] = true;
                    }
                    else {
                        // Any other child, or a second RequestID, is reported.
                        UnknownNode(((object)(o)), @":RequestID");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations8, ref readerCount8);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonRequest_GetMethodType; same single-field shape as the device-state
        /// request, told apart only by the xsi:type that routed here.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType Read23_CommonRequest_GetMethodType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id34_CommonRequest_GetMethodType) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType();
            bool[] paramsRead6 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations7 = 0;
            int readerCount7 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead6[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Integer parse of RequestID.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead6[0] = true;
                    }
                    else {
                        // Reports children other than the first RequestID.
                        UnknownNode(((object)(o)), @":RequestID");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations7, ref readerCount7);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonRequest_GetDeviceSettingsType with RequestID as the only expected child.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType Read24_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id33_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType();
            bool[] paramsRead5 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations6 = 0;
            int readerCount6 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead5[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Integer parse of RequestID.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead5[0] = true;
                    }
                    else {
                        // Reports children other than the first RequestID.
                        UnknownNode(((object)(o)), @":RequestID");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations6, ref readerCount6);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a PumpRequest_GetPrepPurgingParametersType with RequestID as the only expected
        /// child, tracked by paramsRead4[0].
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetPrepPurgingParametersType Read43_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id32_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetPrepPurgingParametersType o = new Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetPrepPurgingParametersType();
            bool[] paramsRead4 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations5 = 0;
            int readerCount5 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead4[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Integer parse of RequestID.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead4[0] = true;
                    }
                    else {
                        // Reports children other than the first RequestID.
                        UnknownNode(((object)(o)), @":RequestID");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations5, ref readerCount5);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a PumpRequest_GetCapNanoPurgingParametersType with RequestID as the only expected
        /// child, tracked by paramsRead3[0].
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetCapNanoPurgingParametersType Read44_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id31_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetCapNanoPurgingParametersType o = new Agilent.LCDrivers.Pump.Serializer.PumpRequest_GetCapNanoPurgingParametersType();
            bool[] paramsRead3 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations4 = 0;
            int readerCount4 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead3[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Integer parse of RequestID.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead3[0] = true;
                    }
                    else {
                        // Reports children other than the first RequestID.
                        UnknownNode(((object)(o)), @":RequestID");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations4, ref readerCount4);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a RequestBaseType or dispatches on xsi:type to one of eight request readers.
        /// Read4_CommandBaseType calls it with checkType false, so on that path no xsi:type is read
        /// here and a plain RequestBaseType with only RequestID is built.
        /// </summary>
        private Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType Read2_RequestBaseType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Dispatch happens only when this method itself fetched a non-null xsi:type.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id30_RequestBaseType) 
                            || (xsiType.Namespace != id2_Item))) {
                    // Each branch passes checkType false so the subclass reader does not reread
                    // xsi:type.
                    if (((xsiType.Name == id31_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read44_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id32_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read43_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id33_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read24_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id34_CommonRequest_GetMethodType) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read23_CommonRequest_GetMethodType(isNullable, false);
                    }
                    if (((xsiType.Name == id35_CommonRequest_GetDeviceState) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read22_CommonRequest_GetDeviceState(isNullable, false);
                    }
                    if (((xsiType.Name == id36_CommonRequest_DownloadMethod) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read21_CommonRequest_DownloadMethod(isNullable, false);
                    }
                    if (((xsiType.Name == id37_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read20_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id38_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read19_Item(isNullable, false);
                    }
                    // An xsi:type outside the request family is rejected here even if
                    // Read4_CommandBaseType would know it.
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType o = new Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType();
            bool[] paramsRead8 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default request object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations9 = 0;
            int readerCount9 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead8[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Integer parse of RequestID.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead8[0] = true;
                    }
                    else {
                        // Reports children other than the first RequestID.
                        UnknownNode(((object)(o)), @":RequestID");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations9, ref readerCount9);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonResponse_DownloadResult. paramsRead15 flags RequestID, Result,
        /// LocalizedMessage and EnMessage at indexes 0 to 3; the nested if-chain tries them in that
        /// order for each child, and the order of children in the XML does not matter.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult Read15_CommonResponse_DownloadResult(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id29_CommonResponse_DownloadResult) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult();
            bool[] paramsRead15 = new bool[4];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations16 = 0;
            int readerCount16 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead15[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Integer parse of RequestID.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead15[0] = true;
                    }
                    else {
                        if (((!paramsRead15[1] 
                                    && (Reader.LocalName == id43_Result)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // XmlConvert.ToBoolean accepts true, false, 1 and 0, with surrounding
                            // whitespace allowed; True in capitals or yes throws.
                            o.Result = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                            paramsRead15[1] = true;
                        }
                        else {
                            if (((!paramsRead15[2] 
                                        && (Reader.LocalName == id44_LocalizedMessage)) 
                                        && (Reader.NamespaceURI == id2_Item))) {
                                // Localized message kept as element text.
                                o.LocalizedMessage = Reader.ReadElementString();
                                paramsRead15[2] = true;
                            }
                            else {
                                if (((!paramsRead15[3] 
                                            && (Reader.LocalName == id45_EnMessage)) 
                                            && (Reader.NamespaceURI == id2_Item))) {
                                    // English message kept as element text.
                                    o.EnMessage = Reader.ReadElementString();
                                    paramsRead15[3] = true;
                                }
                                else {
                                    // Anything else, including a second Result, is reported with
                                    // the four expected names.
                                    UnknownNode(((object)(o)), @":RequestID, :Result, :LocalizedMessage, :EnMessage");
                                }
                            }
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID, :Result, :LocalizedMessage, :EnMessage");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations16, ref readerCount16);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonResponse_ReturnDeviceState with RequestID at flag index 0 and
        /// DeviceStateXml at index 1.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState Read16_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id28_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState();
            bool[] paramsRead14 = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations17 = 0;
            int readerCount17 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead14[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Integer parse of RequestID.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead14[0] = true;
                    }
                    else {
                        if (((!paramsRead14[1] 
                                    && (Reader.LocalName == id46_DeviceStateXml)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // DeviceStateXml must be text-only content; markup escaped by the
                            // writer is decoded back to the original string here, while unescaped
                            // child elements would make the read throw.
                            o.DeviceStateXml = Reader.ReadElementString();
                            paramsRead14[1] = true;
                        }
                        else {
                            // Reports unexpected or repeated children.
                            UnknownNode(((object)(o)), @":RequestID, :DeviceStateXml");
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID, :DeviceStateXml");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations17, ref readerCount17);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonResponse_ReturnMethodType with RequestID and Method children tracked by
        /// paramsRead13.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType Read17_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id27_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType();
            bool[] paramsRead13 = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations18 = 0;
            int readerCount18 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead13[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Integer parse of RequestID.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead13[0] = true;
                    }
                    else {
                        if (((!paramsRead13[1] 
                                    && (Reader.LocalName == id42_Method)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // Method read as element text.
                            o.Method = Reader.ReadElementString();
                            paramsRead13[1] = true;
                        }
                        else {
                            // Reports unexpected or repeated children.
                            UnknownNode(((object)(o)), @":RequestID, :Method");
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID, :Method");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations18, ref readerCount18);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonResponse_ReturnDeviceSettingsType with RequestID and DeviceSettings
        /// children tracked by paramsRead12.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType Read18_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id26_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType();
            bool[] paramsRead12 = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations19 = 0;
            int readerCount19 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead12[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Integer parse of RequestID.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead12[0] = true;
                    }
                    else {
                        if (((!paramsRead12[1] 
                                    && (Reader.LocalName == id41_DeviceSettings)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // DeviceSettings read as element text.
                            o.DeviceSettings = Reader.ReadElementString();
                            paramsRead12[1] = true;
                        }
                        else {
                            // Reports unexpected or repeated children.
                            UnknownNode(((object)(o)), @":RequestID, :DeviceSettings");
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID, :DeviceSettings");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations19, ref readerCount19);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a PumpResponse_ReturnPrepPurgingParametersType with RequestID and
        /// PrepPurgingParametersSettings children tracked by paramsRead11.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType Read41_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id25_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType o = new Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnPrepPurgingParametersType();
            bool[] paramsRead11 = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations20 = 0;
            int readerCount20 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead11[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Integer parse of RequestID.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead11[0] = true;
                    }
                    else {
                        if (((!paramsRead11[1] 
                                    && (Reader.LocalName == id47_PrepPurgingParametersSettings)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // Settings string read as element text.
                            o.PrepPurgingParametersSettings = Reader.ReadElementString();
                            paramsRead11[1] = true;
                        }
                        else {
                            // Reports unexpected or repeated children.
                            UnknownNode(((object)(o)), @":RequestID, :PrepPurgingParametersSettings");
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID, :PrepPurgingParametersSettings");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations20, ref readerCount20);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a PumpResponse_ReturnCapNanoPurgingParametersType with RequestID and
        /// CapNanoPurgingParametersSettings children, the latter matched through the id48_Item
        /// name.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType Read42_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id24_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType o = new Agilent.LCDrivers.Pump.Serializer.PumpResponse_ReturnCapNanoPurgingParametersType();
            bool[] paramsRead10 = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations21 = 0;
            int readerCount21 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead10[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Integer parse of RequestID.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead10[0] = true;
                    }
                    else {
                        if (((!paramsRead10[1] 
                                    && (Reader.LocalName == id48_Item)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // Settings string read as element text.
                            o.CapNanoPurgingParametersSettings = Reader.ReadElementString();
                            paramsRead10[1] = true;
                        }
                        else {
                            // Reports unexpected or repeated children.
                            UnknownNode(((object)(o)), @":RequestID, :CapNanoPurgingParametersSettings");
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID, :CapNanoPurgingParametersSettings");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations21, ref readerCount21);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a ResponseBaseType or dispatches on xsi:type to one of six response readers.
        /// Read4_CommandBaseType calls it with checkType false, so along that route the element is
        /// read as a plain response with only RequestID.
        /// </summary>
        private Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType Read3_ResponseBaseType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Dispatch only when this method fetched a non-null xsi:type.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id23_ResponseBaseType) 
                            || (xsiType.Namespace != id2_Item))) {
                    // Subclass readers receive checkType false so they skip their own xsi:type
                    // test.
                    if (((xsiType.Name == id24_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read42_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id25_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read41_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id26_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read18_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id27_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read17_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id28_Item) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read16_Item(isNullable, false);
                    }
                    if (((xsiType.Name == id29_CommonResponse_DownloadResult) 
                                && (xsiType.Namespace == id2_Item))) {
                        return Read15_CommonResponse_DownloadResult(isNullable, false);
                    }
                    // xsi:type values outside the response family are rejected here.
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType o = new Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType();
            bool[] paramsRead16 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default response object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations22 = 0;
            int readerCount22 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead16[0] 
                                && (Reader.LocalName == id39_RequestID)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Integer parse of RequestID.
                        o.RequestID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead16[0] = true;
                    }
                    else {
                        // Reports children other than the first RequestID.
                        UnknownNode(((object)(o)), @":RequestID");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":RequestID");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations22, ref readerCount22);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonCommand_DiagnosticLampIntensity, which has no fields; no paramsRead array
        /// is needed and every child node is reported as unknown.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity Read5_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id22_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity();
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // The usual form for this field-less command is a self-closing element, returned here
            // as a new object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations23 = 0;
            int readerCount23 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Any content inside the element is reported, since the type defines nothing
                    // to store.
                    UnknownNode(((object)(o)), @"");
                }
                else {
                    UnknownNode(((object)(o)), @"");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations23, ref readerCount23);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonCommand_DiagnosticHolmiumTest, another field-less command; the object is
        /// constructed and every child is reported.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest Read6_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id21_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest();
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the new object directly.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations24 = 0;
            int readerCount24 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // Content is reported because there are no fields to fill.
                    UnknownNode(((object)(o)), @"");
                }
                else {
                    UnknownNode(((object)(o)), @"");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations24, ref readerCount24);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonCommand_ShutdownSystem; the class carries no data, so the result is a
        /// freshly constructed object whatever the element contains.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem Read7_CommonCommand_ShutdownSystem(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id20_CommonCommand_ShutdownSystem) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem();
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the new object directly.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations25 = 0;
            int readerCount25 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // All children are reported as unknown.
                    UnknownNode(((object)(o)), @"");
                }
                else {
                    UnknownNode(((object)(o)), @"");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations25, ref readerCount25);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonCommand_GetSystemReady, a field-less command built from its xsi:type
        /// alone.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady Read8_CommonCommand_GetSystemReady(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id19_CommonCommand_GetSystemReady) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady();
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the new object directly.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations26 = 0;
            int readerCount26 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // All children are reported as unknown.
                    UnknownNode(((object)(o)), @"");
                }
                else {
                    UnknownNode(((object)(o)), @"");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations26, ref readerCount26);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonCommand_UpdateMethodType with Cookie at flag index 0 and Method at index
        /// 1; either order is accepted and the first occurrence of each wins.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType Read9_CommonCommand_UpdateMethodType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id18_CommonCommand_UpdateMethodType) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType();
            bool[] paramsRead17 = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations27 = 0;
            int readerCount27 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead17[0] 
                                && (Reader.LocalName == id49_Cookie)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Cookie parsed as Int32; text such as -1 is accepted, 1.5 throws.
                        o.Cookie = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead17[0] = true;
                    }
                    else {
                        if (((!paramsRead17[1] 
                                    && (Reader.LocalName == id42_Method)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // Method read as element text.
                            o.Method = Reader.ReadElementString();
                            paramsRead17[1] = true;
                        }
                        else {
                            // Reports unexpected or repeated children.
                            UnknownNode(((object)(o)), @":Cookie, :Method");
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":Cookie, :Method");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations27, ref readerCount27);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonCommand_UpdateDeviceSettingsType with Cookie and DeviceSettings children
        /// tracked by paramsRead18.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType Read10_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id17_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType();
            bool[] paramsRead18 = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the default object.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations28 = 0;
            int readerCount28 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead18[0] 
                                && (Reader.LocalName == id49_Cookie)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Cookie parsed as Int32.
                        o.Cookie = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                        paramsRead18[0] = true;
                    }
                    else {
                        if (((!paramsRead18[1] 
                                    && (Reader.LocalName == id41_DeviceSettings)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // DeviceSettings read as element text.
                            o.DeviceSettings = Reader.ReadElementString();
                            paramsRead18[1] = true;
                        }
                        else {
                            // Reports unexpected or repeated children.
                            UnknownNode(((object)(o)), @":Cookie, :DeviceSettings");
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":Cookie, :DeviceSettings");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations28, ref readerCount28);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonCommand_SetInstrumentKeyboardlockType with one boolean Lock child.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType Read11_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id16_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType();
            bool[] paramsRead19 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element leaves Lock at its constructed value.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations29 = 0;
            int readerCount29 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead19[0] 
                                && (Reader.LocalName == id50_Lock)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // XmlConvert.ToBoolean maps true or 1 to true and false or 0 to false; any
                        // other text throws.
                        o.Lock = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead19[0] = true;
                    }
                    else {
                        // Reports children other than the first Lock.
                        UnknownNode(((object)(o)), @":Lock");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":Lock");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations29, ref readerCount29);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonCommand_IdentifyDeviceType, a field-less command; all content is reported.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType Read12_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id15_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType();
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the new object directly.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations30 = 0;
            int readerCount30 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // All children are reported as unknown.
                    UnknownNode(((object)(o)), @"");
                }
                else {
                    UnknownNode(((object)(o)), @"");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations30, ref readerCount30);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommonCommand_SetErrorMethodType with one State child parsed by
        /// Read13_LCSetErrorMethodEnum.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType Read14_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id14_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType o = new Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType();
            bool[] paramsRead20 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element leaves State at its constructed value.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations31 = 0;
            int readerCount31 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead20[0] 
                                && (Reader.LocalName == id51_State)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // The element text is mapped to an enum member; <State>Clear</State> gives
                        // LCSetErrorMethodEnum.Clear, while an unknown word throws.
                        o.State = Read13_LCSetErrorMethodEnum(Reader.ReadElementString());
                        paramsRead20[0] = true;
                    }
                    else {
                        // Reports children other than the first State.
                        UnknownNode(((object)(o)), @":State");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":State");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations31, ref readerCount31);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Converts text back to LCSetErrorMethodEnum. The switch compares strings exactly, so case
        /// matters: Set parses but set or SET throws, as does text with surrounding spaces.
        /// </summary>
        private Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum Read13_LCSetErrorMethodEnum(string s) {
            switch (s) {
                case @"Define":
                return Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Define;
                case @"Clear":
                return Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Clear;
                case @"Set":
                return Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Set;
                // Unmatched text is reported together with the enum type through
                // CreateUnknownConstantException.
                default:
                throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum));
            }
        }
        
        /// <summary>
        /// Reads a PumpCommand_FilterBackFlushType with one boolean FilterBackFlushOn child.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.PumpCommand_FilterBackFlushType Read25_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id13_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.PumpCommand_FilterBackFlushType o = new Agilent.LCDrivers.Pump.Serializer.PumpCommand_FilterBackFlushType();
            bool[] paramsRead21 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element keeps the constructed flag value.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations32 = 0;
            int readerCount32 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead21[0] 
                                && (Reader.LocalName == id52_FilterBackFlushOn)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Boolean parse with XmlConvert; 1 and true both set the flag.
                        o.FilterBackFlushOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead21[0] = true;
                    }
                    else {
                        // Reports children other than the first FilterBackFlushOn.
                        UnknownNode(((object)(o)), @":FilterBackFlushOn");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":FilterBackFlushOn");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations32, ref readerCount32);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommandPrepPurgingOnOffType with one boolean PurgeOn child; its element layout
        /// equals PumpCommand_PurgeType's, so the xsi:type that led here decides the class.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingOnOffType Read26_CommandPrepPurgingOnOffType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id12_CommandPrepPurgingOnOffType) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingOnOffType o = new Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingOnOffType();
            bool[] paramsRead22 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element keeps the constructed flag value.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations33 = 0;
            int readerCount33 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead22[0] 
                                && (Reader.LocalName == id53_PurgeOn)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Boolean parse of PurgeOn.
                        o.PurgeOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead22[0] = true;
                    }
                    else {
                        // Reports children other than the first PurgeOn.
                        UnknownNode(((object)(o)), @":PurgeOn");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":PurgeOn");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations33, ref readerCount33);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a CommandPrepPurgingParametersType. paramsRead23 flags PrepPurgeMode, Duration,
        /// Flow, CompositionB, CompositionC and CompositionD at indexes 0 to 5; each child is tried
        /// against the names in that order, and the XML may list them in any order. Worked example:
        /// &lt;Flow&gt;1.5&lt;/Flow&gt;&lt;PrepPurgeMode&gt;Off&lt;/PrepPurgeMode&gt; sets Flow to
        /// 1.5 and PrepPurgeMode to Off and leaves the other four at their constructed values.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingParametersType Read28_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id11_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingParametersType o = new Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgingParametersType();
            bool[] paramsRead23 = new bool[6];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element returns the object with all six fields at their defaults.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations34 = 0;
            int readerCount34 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead23[0] 
                                && (Reader.LocalName == id54_PrepPurgeMode)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // The mode text goes through Read27_CommandPrepPurgeModeEnum, which throws
                        // on anything but its three exact names.
                        o.PrepPurgeMode = Read27_CommandPrepPurgeModeEnum(Reader.ReadElementString());
                        paramsRead23[0] = true;
                    }
                    else {
                        if (((!paramsRead23[1] 
                                    && (Reader.LocalName == id55_Duration)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            o.Duration = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead23[1] = true;
                        }
                        else {
                            if (((!paramsRead23[2] 
                                        && (Reader.LocalName == id56_Flow)) 
                                        && (Reader.NamespaceURI == id2_Item))) {
                                // Flow parsed as an invariant double.
                                o.Flow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead23[2] = true;
                            }
                            else {
                                if (((!paramsRead23[3] 
                                            && (Reader.LocalName == id57_CompositionB)) 
                                            && (Reader.NamespaceURI == id2_Item))) {
                                    // The three composition values are parsed the same way as Flow
                                    // and Duration.
                                    o.CompositionB = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead23[3] = true;
                                }
                                else {
                                    if (((!paramsRead23[4] 
                                                && (Reader.LocalName == id58_CompositionC)) 
                                                && (Reader.NamespaceURI == id2_Item))) {
                                        o.CompositionC = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                        paramsRead23[4] = true;
                                    }
                                    else {
                                        if (((!paramsRead23[5] 
                                                    && (Reader.LocalName == id59_CompositionD)) 
                                                    && (Reader.NamespaceURI == id2_Item))) {
                                            o.CompositionD = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                            paramsRead23[5] = true;
                                        }
                                        else {
                                            // Unexpected or repeated children are reported with
                                            // all six expected names.
                                            UnknownNode(((object)(o)), @":PrepPurgeMode, :Duration, :Flow, :CompositionB, :CompositionC, :CompositionD");
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":PrepPurgeMode, :Duration, :Flow, :CompositionB, :CompositionC, :CompositionD");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations34, ref readerCount34);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Converts text back to CommandPrepPurgeModeEnum by exact, case-sensitive comparison
        /// against Off, DefinedDuration and NoTimeLimit.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum Read27_CommandPrepPurgeModeEnum(string s) {
            switch (s) {
                case @"Off":
                return Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum.Off;
                case @"DefinedDuration":
                return Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum.DefinedDuration;
                case @"NoTimeLimit":
                return Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum.NoTimeLimit;
                // Any other text, including off in lower case, is reported through
                // CreateUnknownConstantException.
                default:
                throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Pump.Serializer.CommandPrepPurgeModeEnum));
            }
        }
        
        /// <summary>
        /// Reads a CommandCapNanoPurgingParametersType whose five fields are nested channel
        /// objects, PurgeChannelA1, PurgeChannelA2, PurgeChannelB1, PurgeChannelB2 and PurgePump,
        /// flagged at indexes 0 to 4 of paramsRead24 and each parsed by
        /// Read29_CommandCapNanoPurgeChannelType.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType Read30_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id10_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType o = new Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgingParametersType();
            bool[] paramsRead24 = new bool[5];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element leaves all five channel fields at whatever the constructor set.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations35 = 0;
            int readerCount35 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead24[0] 
                                && (Reader.LocalName == id60_PurgeChannelA1)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Called with isNullable false, so xsi:nil on a channel element is not
                        // honoured, and checkType true, so a channel element may carry xsi:type
                        // only if it names CommandCapNanoPurgeChannelType.
                        o.PurgeChannelA1 = Read29_CommandCapNanoPurgeChannelType(false, true);
                        paramsRead24[0] = true;
                    }
                    else {
                        if (((!paramsRead24[1] 
                                    && (Reader.LocalName == id61_PurgeChannelA2)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // Each channel child name maps to its own field, so swapping element
                            // order does not swap channels.
                            o.PurgeChannelA2 = Read29_CommandCapNanoPurgeChannelType(false, true);
                            paramsRead24[1] = true;
                        }
                        else {
                            if (((!paramsRead24[2] 
                                        && (Reader.LocalName == id62_PurgeChannelB1)) 
                                        && (Reader.NamespaceURI == id2_Item))) {
                                o.PurgeChannelB1 = Read29_CommandCapNanoPurgeChannelType(false, true);
                                paramsRead24[2] = true;
                            }
                            else {
                                if (((!paramsRead24[3] 
                                            && (Reader.LocalName == id63_PurgeChannelB2)) 
                                            && (Reader.NamespaceURI == id2_Item))) {
                                    o.PurgeChannelB2 = Read29_CommandCapNanoPurgeChannelType(false, true);
                                    paramsRead24[3] = true;
                                }
                                else {
                                    if (((!paramsRead24[4] 
                                                && (Reader.LocalName == id64_PurgePump)) 
                                                && (Reader.NamespaceURI == id2_Item))) {
                                        o.PurgePump = Read29_CommandCapNanoPurgeChannelType(false, true);
                                        paramsRead24[4] = true;
                                    }
                                    else {
                                        // Unexpected or repeated children are reported with the
                                        // five expected channel names.
                                        UnknownNode(((object)(o)), @":PurgeChannelA1, :PurgeChannelA2, :PurgeChannelB1, :PurgeChannelB2, :PurgePump");
                                    }
                                }
                            }
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":PurgeChannelA1, :PurgeChannelA2, :PurgeChannelB1, :PurgeChannelB2, :PurgePump");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations35, ref readerCount35);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads one CommandCapNanoPurgeChannelType with Enabled, Flow and Duration children
        /// flagged at indexes 0 to 2 of paramsRead25; the child names Flow and Duration are the
        /// same atoms Read28_Item uses.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType Read29_CommandCapNanoPurgeChannelType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Because Read30_Item passes checkType true, this test runs whenever a channel element
            // carries an xsi:type, and anything other than the exact channel type name throws.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id65_CommandCapNanoPurgeChannelType) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            // Only reachable as true when a caller passes isNullable true; Read30_Item never does.
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType o = new Agilent.LCDrivers.Pump.Serializer.CommandCapNanoPurgeChannelType();
            bool[] paramsRead25 = new bool[3];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing channel element yields a channel object with default values, not null.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations36 = 0;
            int readerCount36 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead25[0] 
                                && (Reader.LocalName == id66_Enabled)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Boolean parse of Enabled.
                        o.Enabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead25[0] = true;
                    }
                    else {
                        if (((!paramsRead25[1] 
                                    && (Reader.LocalName == id56_Flow)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // Flow and Duration are parsed as invariant doubles.
                            o.Flow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                            paramsRead25[1] = true;
                        }
                        else {
                            if (((!paramsRead25[2] 
                                        && (Reader.LocalName == id55_Duration)) 
                                        && (Reader.NamespaceURI == id2_Item))) {
                                o.Duration = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead25[2] = true;
                            }
                            else {
                                // Reports unexpected or repeated children.
                                UnknownNode(((object)(o)), @":Enabled, :Flow, :Duration");
                            }
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":Enabled, :Flow, :Duration");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations36, ref readerCount36);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a PumpCommand_FastCompositionChangeType with one boolean FastCompositionChangeOn
        /// child.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.PumpCommand_FastCompositionChangeType Read31_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id9_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.PumpCommand_FastCompositionChangeType o = new Agilent.LCDrivers.Pump.Serializer.PumpCommand_FastCompositionChangeType();
            bool[] paramsRead26 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element keeps the constructed flag value.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations37 = 0;
            int readerCount37 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead26[0] 
                                && (Reader.LocalName == id67_FastCompositionChangeOn)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Boolean parse of the flag.
                        o.FastCompositionChangeOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead26[0] = true;
                    }
                    else {
                        // Reports children other than the first FastCompositionChangeOn.
                        UnknownNode(((object)(o)), @":FastCompositionChangeOn");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":FastCompositionChangeOn");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations37, ref readerCount37);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a PumpCommand_CapNanoPurgeType with one boolean CapNanoPurgeOn child.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.PumpCommand_CapNanoPurgeType Read32_PumpCommand_CapNanoPurgeType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id8_PumpCommand_CapNanoPurgeType) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.PumpCommand_CapNanoPurgeType o = new Agilent.LCDrivers.Pump.Serializer.PumpCommand_CapNanoPurgeType();
            bool[] paramsRead27 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element keeps the constructed flag value.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations38 = 0;
            int readerCount38 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead27[0] 
                                && (Reader.LocalName == id68_CapNanoPurgeOn)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Boolean parse of the flag.
                        o.CapNanoPurgeOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead27[0] = true;
                    }
                    else {
                        // Reports children other than the first CapNanoPurgeOn.
                        UnknownNode(((object)(o)), @":CapNanoPurgeOn");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":CapNanoPurgeOn");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations38, ref readerCount38);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a PumpCommand_ConditioningType with one boolean ConditioningOn child.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.PumpCommand_ConditioningType Read33_PumpCommand_ConditioningType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id7_PumpCommand_ConditioningType) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.PumpCommand_ConditioningType o = new Agilent.LCDrivers.Pump.Serializer.PumpCommand_ConditioningType();
            bool[] paramsRead28 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element keeps the constructed flag value.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations39 = 0;
            int readerCount39 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead28[0] 
                                && (Reader.LocalName == id69_ConditioningOn)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Boolean parse of the flag.
                        o.ConditioningOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead28[0] = true;
                    }
                    else {
                        // Reports children other than the first ConditioningOn.
                        UnknownNode(((object)(o)), @":ConditioningOn");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":ConditioningOn");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations39, ref readerCount39);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a PumpCommand_PurgeType with one boolean PurgeOn child, sharing the child name
        /// with CommandPrepPurgingOnOffType.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.PumpCommand_PurgeType Read34_PumpCommand_PurgeType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id6_PumpCommand_PurgeType) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.PumpCommand_PurgeType o = new Agilent.LCDrivers.Pump.Serializer.PumpCommand_PurgeType();
            bool[] paramsRead29 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element keeps the constructed flag value.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations40 = 0;
            int readerCount40 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead29[0] 
                                && (Reader.LocalName == id53_PurgeOn)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Boolean parse of PurgeOn.
                        o.PurgeOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead29[0] = true;
                    }
                    else {
                        // Reports children other than the first PurgeOn.
                        UnknownNode(((object)(o)), @":PurgeOn");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":PurgeOn");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations40, ref readerCount40);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a PumpCommand_PrimeType with one boolean PrimeOn child.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.PumpCommand_PrimeType Read35_PumpCommand_PrimeType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id5_PumpCommand_PrimeType) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.PumpCommand_PrimeType o = new Agilent.LCDrivers.Pump.Serializer.PumpCommand_PrimeType();
            bool[] paramsRead30 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element keeps the constructed flag value.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations41 = 0;
            int readerCount41 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead30[0] 
                                && (Reader.LocalName == id70_PrimeOn)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // Boolean parse of PrimeOn.
                        o.PrimeOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                        paramsRead30[0] = true;
                    }
                    else {
                        // Reports children other than the first PrimeOn.
                        UnknownNode(((object)(o)), @":PrimeOn");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":PrimeOn");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations41, ref readerCount41);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Reads a PumpCommand_SolventSelectionValveType with Channel at flag index 0 and Position
        /// at index 1, each parsed from its text by its enum reader.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.PumpCommand_SolventSelectionValveType Read38_Item(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id4_Item) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.PumpCommand_SolventSelectionValveType o = new Agilent.LCDrivers.Pump.Serializer.PumpCommand_SolventSelectionValveType();
            bool[] paramsRead31 = new bool[2];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element leaves both enums at their constructed values.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations42 = 0;
            int readerCount42 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead31[0] 
                                && (Reader.LocalName == id71_Channel)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // <Channel>ChannelA</Channel> gives ChannelType.ChannelA; any other text
                        // throws from Read36_ChannelType.
                        o.Channel = Read36_ChannelType(Reader.ReadElementString());
                        paramsRead31[0] = true;
                    }
                    else {
                        if (((!paramsRead31[1] 
                                    && (Reader.LocalName == id72_Position)) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // <Position>Channel2</Position> gives
                            // SelectedSolventChannelEnum.Channel2; any other text throws from
                            // Read37_SelectedSolventChannelEnum.
                            o.Position = Read37_SelectedSolventChannelEnum(Reader.ReadElementString());
                            paramsRead31[1] = true;
                        }
                        else {
                            // Reports unexpected or repeated children.
                            UnknownNode(((object)(o)), @":Channel, :Position");
                        }
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":Channel, :Position");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations42, ref readerCount42);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Converts text to SelectedSolventChannelEnum by exact, case-sensitive match on Channel1
        /// or Channel2.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum Read37_SelectedSolventChannelEnum(string s) {
            switch (s) {
                case @"Channel1":
                return Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum.Channel1;
                case @"Channel2":
                return Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum.Channel2;
                // Unmatched text, such as Channel3, is reported through
                // CreateUnknownConstantException.
                default:
                throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum));
            }
        }
        
        /// <summary>
        /// Converts text to ChannelType by exact, case-sensitive match on ChannelA or ChannelB.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.ChannelType Read36_ChannelType(string s) {
            switch (s) {
                case @"ChannelA":
                return Agilent.LCDrivers.Pump.Serializer.ChannelType.ChannelA;
                case @"ChannelB":
                return Agilent.LCDrivers.Pump.Serializer.ChannelType.ChannelB;
                // Unmatched text, such as channela, is reported through
                // CreateUnknownConstantException.
                default:
                throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Pump.Serializer.ChannelType));
            }
        }
        
        /// <summary>
        /// Reads a PumpCommand_SwitchType with one State child parsed by Read39_PumpSwitchType; the
        /// same State atom serves Read14_Item, whose values differ.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.PumpCommand_SwitchType Read40_PumpCommand_SwitchType(bool isNullable, bool checkType) {
            System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
            bool isNull = false;
            if (isNullable) {
                isNull = ReadNull();
            }
            // Exact-type check on the checkType true path.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != id3_PumpCommand_SwitchType) 
                            || (xsiType.Namespace != id2_Item))) {
                    throw CreateUnknownTypeException(xsiType);
                }
            }
            if (isNull) {
                return null;
            }
            Agilent.LCDrivers.Pump.Serializer.PumpCommand_SwitchType o = new Agilent.LCDrivers.Pump.Serializer.PumpCommand_SwitchType();
            bool[] paramsRead32 = new bool[1];
            while (Reader.MoveToNextAttribute()) {
                if (!IsXmlnsAttribute(Reader.Name)) {
                    UnknownNode(((object)(o)));
                }
            }
            Reader.MoveToElement();
            // Self-closing element leaves State at its constructed value.
            if (Reader.IsEmptyElement) {
                Reader.Skip();
                return o;
            }
            Reader.ReadStartElement();
            Reader.MoveToContent();
            int whileIterations43 = 0;
            int readerCount43 = ReaderCount;
            while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    if (((!paramsRead32[0] 
                                && (Reader.LocalName == id51_State)) 
                                && (Reader.NamespaceURI == id2_Item))) {
                        // <State>Standby</State> gives PumpSwitchType.Standby; the Define, Clear
                        // and Set values used by the error-method command would throw here.
                        o.State = Read39_PumpSwitchType(Reader.ReadElementString());
                        paramsRead32[0] = true;
                    }
                    else {
                        // Reports children other than the first State.
                        UnknownNode(((object)(o)), @":State");
                    }
                }
                else {
                    UnknownNode(((object)(o)), @":State");
                }
                Reader.MoveToContent();
                CheckReaderCount(ref whileIterations43, ref readerCount43);
            }
            ReadEndElement();
            return o;
        }
        
        /// <summary>
        /// Converts text to PumpSwitchType by exact, case-sensitive match on On, Off or Standby.
        /// </summary>
        private Agilent.LCDrivers.Pump.Serializer.PumpSwitchType Read39_PumpSwitchType(string s) {
            switch (s) {
                case @"On":
                return Agilent.LCDrivers.Pump.Serializer.PumpSwitchType.On;
                case @"Off":
                return Agilent.LCDrivers.Pump.Serializer.PumpSwitchType.Off;
                case @"Standby":
                return Agilent.LCDrivers.Pump.Serializer.PumpSwitchType.Standby;
                // Unmatched text, such as ON, is reported through CreateUnknownConstantException.
                default:
                throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Pump.Serializer.PumpSwitchType));
            }
        }
        
        /// <summary>
        /// Registers nothing; the base reader requires this override, and no method here reads
        /// references that would need callbacks.
        /// </summary>
        protected override void InitCallbacks() {
        }
        
        /// <summary>
        /// Interns every name this reader compares into the reader's NameTable and stores the
        /// returned instances in the id fields. The XmlReader hands out names from that same table,
        /// so matching names are normally the very same string instance, which string equality
        /// tests first. Every field must be set here before a Read method runs, since a null field
        /// would never equal a real name and the element would be reported as unknown.
        /// </summary>
        protected override void InitIDs() {
            id71_Channel = Reader.NameTable.Add(@"Channel");
            id70_PrimeOn = Reader.NameTable.Add(@"PrimeOn");
            id23_ResponseBaseType = Reader.NameTable.Add(@"ResponseBaseType");
            id61_PurgeChannelA2 = Reader.NameTable.Add(@"PurgeChannelA2");
            id21_Item = Reader.NameTable.Add(@"CommonCommand_DiagnosticHolmiumTest");
            id13_Item = Reader.NameTable.Add(@"PumpCommand_FilterBackFlushType");
            id47_PrepPurgingParametersSettings = Reader.NameTable.Add(@"PrepPurgingParametersSettings");
            id50_Lock = Reader.NameTable.Add(@"Lock");
            id63_PurgeChannelB2 = Reader.NameTable.Add(@"PurgeChannelB2");
            id44_LocalizedMessage = Reader.NameTable.Add(@"LocalizedMessage");
            id35_CommonRequest_GetDeviceState = Reader.NameTable.Add(@"CommonRequest_GetDeviceState");
            id4_Item = Reader.NameTable.Add(@"PumpCommand_SolventSelectionValveType");
            id52_FilterBackFlushOn = Reader.NameTable.Add(@"FilterBackFlushOn");
            id59_CompositionD = Reader.NameTable.Add(@"CompositionD");
            id66_Enabled = Reader.NameTable.Add(@"Enabled");
            id5_PumpCommand_PrimeType = Reader.NameTable.Add(@"PumpCommand_PrimeType");
            id6_PumpCommand_PurgeType = Reader.NameTable.Add(@"PumpCommand_PurgeType");
            id16_Item = Reader.NameTable.Add(@"CommonCommand_SetInstrumentKeyboardlockType");
            id53_PurgeOn = Reader.NameTable.Add(@"PurgeOn");
            id15_Item = Reader.NameTable.Add(@"CommonCommand_IdentifyDeviceType");
            id40_Pretreatment = Reader.NameTable.Add(@"Pretreatment");
            id18_CommonCommand_UpdateMethodType = Reader.NameTable.Add(@"CommonCommand_UpdateMethodType");
            id32_Item = Reader.NameTable.Add(@"PumpRequest_GetPrepPurgingParametersType");
            id33_Item = Reader.NameTable.Add(@"CommonRequest_GetDeviceSettingsType");
            id22_Item = Reader.NameTable.Add(@"CommonCommand_DiagnosticLampIntensity");
            id26_Item = Reader.NameTable.Add(@"CommonResponse_ReturnDeviceSettingsType");
            id43_Result = Reader.NameTable.Add(@"Result");
            id48_Item = Reader.NameTable.Add(@"CapNanoPurgingParametersSettings");
            id29_CommonResponse_DownloadResult = Reader.NameTable.Add(@"CommonResponse_DownloadResult");
            id27_Item = Reader.NameTable.Add(@"CommonResponse_ReturnMethodType");
            id7_PumpCommand_ConditioningType = Reader.NameTable.Add(@"PumpCommand_ConditioningType");
            id36_CommonRequest_DownloadMethod = Reader.NameTable.Add(@"CommonRequest_DownloadMethod");
            // id2_Item is the namespace every name comparison in this reader uses, so changing
            // this entry changes which documents are accepted at all.
            id2_Item = Reader.NameTable.Add(@"");
            id41_DeviceSettings = Reader.NameTable.Add(@"DeviceSettings");
            id68_CapNanoPurgeOn = Reader.NameTable.Add(@"CapNanoPurgeOn");
            id3_PumpCommand_SwitchType = Reader.NameTable.Add(@"PumpCommand_SwitchType");
            id51_State = Reader.NameTable.Add(@"State");
            id58_CompositionC = Reader.NameTable.Add(@"CompositionC");
            id60_PurgeChannelA1 = Reader.NameTable.Add(@"PurgeChannelA1");
            id56_Flow = Reader.NameTable.Add(@"Flow");
            id1_CommandBaseType = Reader.NameTable.Add(@"CommandBaseType");
            id9_Item = Reader.NameTable.Add(@"PumpCommand_FastCompositionChangeType");
            id17_Item = Reader.NameTable.Add(@"CommonCommand_UpdateDeviceSettingsType");
            id19_CommonCommand_GetSystemReady = Reader.NameTable.Add(@"CommonCommand_GetSystemReady");
            id45_EnMessage = Reader.NameTable.Add(@"EnMessage");
            id64_PurgePump = Reader.NameTable.Add(@"PurgePump");
            id65_CommandCapNanoPurgeChannelType = Reader.NameTable.Add(@"CommandCapNanoPurgeChannelType");
            id34_CommonRequest_GetMethodType = Reader.NameTable.Add(@"CommonRequest_GetMethodType");
            id30_RequestBaseType = Reader.NameTable.Add(@"RequestBaseType");
            id38_Item = Reader.NameTable.Add(@"CommonRequest_DownloadPretreatment");
            id25_Item = Reader.NameTable.Add(@"PumpResponse_ReturnPrepPurgingParametersType");
            id11_Item = Reader.NameTable.Add(@"CommandPrepPurgingParametersType");
            id54_PrepPurgeMode = Reader.NameTable.Add(@"PrepPurgeMode");
            id69_ConditioningOn = Reader.NameTable.Add(@"ConditioningOn");
            id67_FastCompositionChangeOn = Reader.NameTable.Add(@"FastCompositionChangeOn");
            id39_RequestID = Reader.NameTable.Add(@"RequestID");
            id37_Item = Reader.NameTable.Add(@"CommonRequest_DownloadDeviceSettings");
            id55_Duration = Reader.NameTable.Add(@"Duration");
            id24_Item = Reader.NameTable.Add(@"PumpResponse_ReturnCapNanoPurgingParametersType");
            id20_CommonCommand_ShutdownSystem = Reader.NameTable.Add(@"CommonCommand_ShutdownSystem");
            id72_Position = Reader.NameTable.Add(@"Position");
            id12_CommandPrepPurgingOnOffType = Reader.NameTable.Add(@"CommandPrepPurgingOnOffType");
            id14_Item = Reader.NameTable.Add(@"CommonCommand_SetErrorMethodType");
            id62_PurgeChannelB1 = Reader.NameTable.Add(@"PurgeChannelB1");
            id10_Item = Reader.NameTable.Add(@"CommandCapNanoPurgingParametersType");
            id49_Cookie = Reader.NameTable.Add(@"Cookie");
            id8_PumpCommand_CapNanoPurgeType = Reader.NameTable.Add(@"PumpCommand_CapNanoPurgeType");
            id31_Item = Reader.NameTable.Add(@"PumpRequest_GetCapNanoPurgingParametersType");
            id46_DeviceStateXml = Reader.NameTable.Add(@"DeviceStateXml");
            id42_Method = Reader.NameTable.Add(@"Method");
            id57_CompositionB = Reader.NameTable.Add(@"CompositionB");
            id28_Item = Reader.NameTable.Add(@"CommonResponse_ReturnDeviceState");
        }
    }
    
    /// <summary>
    /// Pairs this file's reader and writer with the XmlSerializer base class. Each CreateReader or
    /// CreateWriter call returns a new instance, so no parsing or writing state is carried from one
    /// Serialize or Deserialize operation to the next.
    /// </summary>
    public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
        
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
            return new XmlSerializationReaderCommandBaseType();
        }
        
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
            return new XmlSerializationWriterCommandBaseType();
        }
    }
    
    /// <summary>
    /// Serializer for documents whose root element is CommandBaseType. The base XmlSerializer
    /// supplies the public Serialize and Deserialize entry points and calls these overrides with
    /// the reader or writer created by XmlSerializer1.
    /// </summary>
    public sealed class CommandBaseTypeSerializer : XmlSerializer1 {
        
        /// <summary>
        /// IsStartElement moves the reader to its next content node and checks the element name and
        /// namespace. Only a CommandBaseType root returns true, whatever xsi:type it carries; a
        /// document rooted at &lt;PumpCommand_PrimeType&gt; returns false.
        /// </summary>
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement(@"CommandBaseType", @"");
        }
        
        /// <summary>
        /// The cast succeeds because CreateWriter always supplies
        /// XmlSerializationWriterCommandBaseType; the object, including null, goes to
        /// Write45_CommandBaseType.
        /// </summary>
        protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((XmlSerializationWriterCommandBaseType)writer).Write45_CommandBaseType(objectToSerialize);
        }
        
        /// <summary>
        /// The cast relies on CreateReader supplying XmlSerializationReaderCommandBaseType; the
        /// result is whatever Read45_CommandBaseType returns, possibly null or a derived command,
        /// request or response object.
        /// </summary>
        protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((XmlSerializationReaderCommandBaseType)reader).Read45_CommandBaseType();
        }
    }
    
    /// <summary>
    /// Describes the serializers this file offers to the XmlSerializer runtime: which type it
    /// handles, which method names read and write it, and which serializer instance to use. All
    /// three tables hold one entry keyed by the CommandBaseType type name followed by two colons.
    /// </summary>
    public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
        
        /// <summary>
        /// Built on first use of ReadMethods and kept afterwards.
        /// </summary>
        private System.Collections.Hashtable readMethods = null;
        
        /// <summary>
        /// Built on first use of WriteMethods and kept afterwards.
        /// </summary>
        private System.Collections.Hashtable writeMethods = null;
        
        /// <summary>
        /// Built on first use of TypedSerializers; holds one CommandBaseTypeSerializer instance
        /// that is reused on later reads of the property.
        /// </summary>
        private System.Collections.Hashtable typedSerializers = null;
        
        /// <summary>
        /// Each get returns a new reader instance, so callers do not share parsing state through
        /// this property.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializationReader Reader {
            get {
                return new XmlSerializationReaderCommandBaseType();
            }
        }
        
        /// <summary>
        /// Each get returns a new writer instance.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializationWriter Writer {
            get {
                return new XmlSerializationWriterCommandBaseType();
            }
        }
        
        /// <summary>
        /// Maps the type key to the name of the public read method, Read45_CommandBaseType.
        /// </summary>
        public override System.Collections.Hashtable ReadMethods {
            get {
                if ((readMethods == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp[@"Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType::"] = @"Read45_CommandBaseType";
                    // The second check keeps any table already stored instead of replacing it, so
                    // a built table is assigned at most once.
                    if ((readMethods == null)) {
                        readMethods = _tmp;
                    }
                }
                return readMethods;
            }
        }
        
        /// <summary>
        /// Maps the same type key to the name of the public write method, Write45_CommandBaseType.
        /// </summary>
        public override System.Collections.Hashtable WriteMethods {
            get {
                if ((writeMethods == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp[@"Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType::"] = @"Write45_CommandBaseType";
                    // Keeps an already stored table instead of overwriting it.
                    if ((writeMethods == null)) {
                        writeMethods = _tmp;
                    }
                }
                return writeMethods;
            }
        }
        
        /// <summary>
        /// Maps the type key to a serializer instance that is created once and then handed out on
        /// each read of the property.
        /// </summary>
        public override System.Collections.Hashtable TypedSerializers {
            get {
                if ((typedSerializers == null)) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    // Add is used on a fresh table, so the single key cannot collide here.
                    _tmp.Add(@"Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType::", new CommandBaseTypeSerializer());
                    // Keeps an already stored table instead of overwriting it.
                    if ((typedSerializers == null)) {
                        typedSerializers = _tmp;
                    }
                }
                return typedSerializers;
            }
        }
        
        /// <summary>
        /// The comparison is exact, so only CommandBaseType itself returns true; asking about
        /// PumpCommand_PurgeType returns false, even though such an object can be written when it
        /// is passed as a CommandBaseType.
        /// </summary>
        public override System.Boolean CanSerialize(System.Type type) {
            if ((type == typeof(Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType))) {
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Returns a new CommandBaseTypeSerializer for exactly CommandBaseType and null for any
        /// other type, including its derived types.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
            if ((type == typeof(Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType))) {
                return new CommandBaseTypeSerializer();
            }
            return null;
        }
    }
}
