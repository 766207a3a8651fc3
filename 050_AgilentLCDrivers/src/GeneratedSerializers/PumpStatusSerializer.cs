/*
 * Converts PumpStatus objects, with all their nested status types, to and from XML on top of the
 * XmlSerializer base classes. Create returns a PumpStatusSerializer whose Serialize and
 * Deserialize pass the work to XmlSerializationWriterPumpStatus and
 * XmlSerializationReaderPumpStatus, which XmlSerializer1 creates for each call. The writer walks
 * the object tree from the top down, using one method per complex type and one name-mapping method
 * per enum, and writes elements in a fixed order. The reader accepts child elements in any order,
 * matches names by reference against name-table atoms that InitIDs loads, and uses a per-object
 * flag array so each single-valued member is taken once. XmlSerializerContract offers the same
 * pair, looked up by a type-name key.
 */
namespace GeneratedSerializers {
    /// <summary>
    /// Public entry point. Its only member is Create; everything else sits in the private nested
    /// Content class, so outside code reaches the writer and reader only through the serializer
    /// that Create returns.
    /// </summary>
    public static class PumpStatusSerializer {
        /// <summary>
        /// Creates a new XmlSerializer.
        /// </summary>
        /// <returns>The serializer.</returns>
        public static System.Xml.Serialization.XmlSerializer Create() {
            // Builds a new instance on each call. Serialize and Deserialize on that instance get a
            // new writer or reader from XmlSerializer1 each time, so no element state carries over
            // from one call to the next.
            return new Content.PumpStatusSerializer();
        }

        #region Inner Classes

        /// <summary>
        /// Private holder for the writer, the reader, the two XmlSerializer subclasses that bind
        /// them together, and the contract that finds them by type. Nothing in it is visible
        /// outside PumpStatusSerializer.
        /// </summary>
        private static class Content {
            /// <summary>
            /// Turns a PumpStatus tree into XML. Write39_PumpStatus is its only public method. It
            /// calls Write38_PumpStatus, which calls one private method for each nested complex
            /// type and one for each enum. Each complex-type method checks for null and for the
            /// exact runtime type, opens its element, writes its children in a fixed order and
            /// closes the element again.
            /// </summary>
            public class XmlSerializationWriterPumpStatus : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Called by PumpStatusSerializer.Serialize. The parameter is typed object because
                /// Serialize receives object. Anything that is neither null nor a PumpStatus fails
                /// at the cast in the last statement with an InvalidCastException, before any
                /// PumpStatus element has been opened.
                /// </summary>
                public void Write39_PumpStatus(object o) {
                    WriteStartDocument();
                    // A null root is written as an empty PumpStatus element, not as xsi:nil.
                    // Reading that back through Read39_PumpStatus therefore returns a new
                    // PumpStatus with default values and empty lists, not null.
                    if (o == null) {
                        WriteEmptyTag(@"PumpStatus", @"");
                        return;
                    }
                    // Starts the base writer's record of the objects that are currently open,
                    // which WriteStartElement and WriteEndElement(o) use in the nested methods. It
                    // has to run before the first element that passes an object.
                    TopLevelElement();
                    // Both flags are false. isNullable false would make a null write nothing, but
                    // null was already handled above. needType false makes Write38_PumpStatus
                    // check the exact runtime type instead of writing an xsi:type attribute.
                    Write38_PumpStatus(@"PumpStatus", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o), false, false);
                }
                
                /// <summary>
                /// Writes one PumpStatus as element n in namespace ns. The two StatusBaseType
                /// attributes come first, then the child elements in a fixed order that matches the
                /// name list the reader reports for unknown nodes. Optional members are written
                /// only when their Specified flag is true, and lists are written either wrapped or
                /// unwrapped.
                /// </summary>
                private void Write38_PumpStatus(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.PumpStatus o, bool isNullable, bool needType) {
                    // The comparison goes through object so that any == overload the type might
                    // define is bypassed and only the reference is tested. With isNullable false,
                    // a null writes no element at all.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // When no xsi:type is requested, the runtime type must be PumpStatus exactly.
                    // An instance of a class derived from PumpStatus throws here instead of being
                    // written with only the base members. Every caller in this file passes
                    // needType false, so this check runs on every write made from here.
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    // The object is passed to WriteStartElement so the base writer can track it
                    // while its element is open. WriteEndElement(o) at the end of the method
                    // releases it, so the two calls have to stay paired.
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    // schemaVersion and schemaSI belong to StatusBaseType, which is why the casts
                    // are there. WriteAttribute writes nothing for a null string, so a PumpStatus
                    // without a schemaVersion gets no attribute, and its schemaVersion is still
                    // null after a round trip.
                    WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaVersion);
                    // schemaSI is written only when schemaSISpecified is true, and the reader sets
                    // that flag when it sees the attribute. So a schemaSI of 0 with the flag false
                    // is dropped, while 0 with the flag true is written as "0" and read back with
                    // the flag set.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaSISpecified) WriteAttribute(@"schemaSI", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaSI));
                    // Enum members are turned into text by Write3_DeviceReadyStates, which throws
                    // for any number that is not one of the named members. Elements are written in
                    // sequence, so such a failure leaves the output holding a partial PumpStatus
                    // element that ends at this point.
                    WriteElementString(@"NotReadyState", @"", Write3_DeviceReadyStates(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).NotReadyState));
                    // WriteElementStringRaw is used for numbers and booleans because XmlConvert
                    // text contains no characters that need escaping. NotReadyType is read back
                    // with XmlConvert.ToInt32, so its text must be an integer such as "3".
                    WriteElementStringRaw(@"NotReadyType", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).NotReadyType));
                    // Plain strings go through WriteElementString, which escapes markup characters
                    // and writes nothing for a null string. A null NotReadyText therefore has no
                    // element and is still null after a round trip, while an empty string produces
                    // an empty element.
                    WriteElementString(@"NotReadyText", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).NotReadyText);
                    WriteElementString(@"ErrorState", @"", Write4_DeviceErrorStates(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).ErrorState));
                    WriteElementString(@"ErrorText", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).ErrorText);
                    WriteElementString(@"RunState", @"", Write5_DeviceRunStates(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).RunState));
                    WriteElementStringRaw(@"Runtime", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).Runtime));
                    WriteElementStringRaw(@"Posttime", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).Posttime));
                    WriteElementString(@"ConnectionState", @"", Write6_DeviceConnectionStates(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).ConnectionState));
                    WriteElementString(@"ConnectionStateText", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).ConnectionStateText);
                    WriteElementStringRaw(@"MethodRuntime", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).MethodRuntime));
                    WriteElementStringRaw(@"MethodPosttime", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).MethodPosttime));
                    WriteElementString(@"AcquisitionJobState", @"", Write7_AcquisitionJobStateEnum(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).AcquisitionJobState));
                    // Read38_PumpStatus parses this element with XmlConvert.ToInt32, so its text
                    // has to be an integer such as "1". The text "true" would make the read fail.
                    WriteElementStringRaw(@"NotifyOnAccessRightsChanged", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).NotifyOnAccessRightsChanged));
                    // Nested complex members are written by their own method with isNullable
                    // false. A null EMFStatus therefore produces no element, and the reader leaves
                    // the property null.
                    Write9_EMFStatusType(@"EMFStatus", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).EMFStatus, false, false);
                    WriteElementString(@"FirmwareVersion", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).FirmwareVersion);
                    // Booleans are written as "true" or "false". XmlConvert.ToBoolean on the read
                    // side also accepts "1" and "0".
                    WriteElementStringRaw(@"ErrorMethodDefined", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).ErrorMethodDefined));
                    WriteElementStringRaw(@"ErrorMethodSupported", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).ErrorMethodSupported));
                    {
                        // SolventComposition is a wrapped list: one SolventComposition element
                        // holds a SolventElement child for each item. A null list writes nothing
                        // and an empty list writes an empty wrapper. In both cases
                        // Read38_PumpStatus returns an empty list, because it creates the list
                        // before it reads any element.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SolventElementType> a = ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).SolventComposition;
                        if (a != null) {
                            WriteStartElement(@"SolventComposition", @"", null, false);
                            for (int ia = 0; ia < a.Count; ia++) {
                                // A null entry writes nothing, because Write22_SolventElementType
                                // returns early when isNullable is false. A list of three items
                                // with one null reads back as two items.
                                Write22_SolventElementType(@"SolventElement", @"", ((global::Agilent.LCDrivers.Pump.Serializer.SolventElementType)a[ia]), false, false);
                            }        
                            // Closes the wrapper with the WriteEndElement that takes no object,
                            // matching the WriteStartElement above, which passed null instead of
                            // an object.
                            WriteEndElement();
                        }
                    }
                    // Flow, Pressure and the two pressure limits are written every time, even when
                    // they are zero, because they have no Specified flag, unlike Ripple below.
                    WriteElementStringRaw(@"Flow", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).Flow));
                    WriteElementStringRaw(@"Pressure", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).Pressure));
                    WriteElementStringRaw(@"MaxPressureMethodLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).MaxPressureMethodLimit));
                    WriteElementStringRaw(@"MaxPressureSystemLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).MaxPressureSystemLimit));
                    // Ripple is optional. The element appears only when RippleSpecified is true,
                    // and the reader sets that flag when the element is present, so both absence
                    // and presence survive a round trip.
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).RippleSpecified) WriteElementStringRaw(@"Ripple", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).Ripple));
                    // PumpPower is written as one of the four names handled by
                    // Write23_PumpPowerEnum. Any other value throws at this point.
                    WriteElementString(@"PumpPower", @"", Write23_PumpPowerEnum(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).PumpPower));
                    {
                        // BottleFillings is an unwrapped list: each item becomes its own
                        // BottleFillings element directly under PumpStatus, with no container. A
                        // null or empty list writes nothing, and null entries are dropped in the
                        // same way as in SolventComposition.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.BottleFillingsType> a = ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).BottleFillings;
                        if (a != null) {
                            for (int ia = 0; ia < a.Count; ia++) {
                                Write25_BottleFillingsType(@"BottleFillings", @"", ((global::Agilent.LCDrivers.Pump.Serializer.BottleFillingsType)a[ia]), false, false);
                            }        
                        }
                    }
                    // WasteBottleFilling is a single nested object. If it is null, no element is
                    // written and the property stays null after reading.
                    Write26_WasteBottleFillingType(@"WasteBottleFilling", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).WasteBottleFilling, false, false);
                    // Each of the four Is...Executing flags follows the Specified pattern. When
                    // the Specified flag is false the element is left out, so the reader leaves
                    // both the value and the flag false.
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).IsExtendedPurgingExecutingSpecified) WriteElementStringRaw(@"IsExtendedPurgingExecuting", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).IsExtendedPurgingExecuting));
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).IsPrimingExecutingSpecified) WriteElementStringRaw(@"IsPrimingExecuting", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).IsPrimingExecuting));
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).IsConditioningExecutingSpecified) WriteElementStringRaw(@"IsConditioningExecuting", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).IsConditioningExecuting));
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).IsFilterBackFlushExecutingSpecified) WriteElementStringRaw(@"IsFilterBackFlushExecuting", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).IsFilterBackFlushExecuting));
                    // MixerType is optional and is turned into its name by Write27_MixerTypeEnum.
                    // That method throws, before anything of this element is written, for any
                    // value that is not one of its eight names.
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).MixerTypeSpecified) WriteElementString(@"MixerType", @"", Write27_MixerTypeEnum(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).MixerType));
                    // MixerName is written whenever it is not null, whether or not
                    // MixerTypeSpecified is set. The two members are independent in the XML.
                    WriteElementString(@"MixerName", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).MixerName);
                    // The reader matches this element through the atom stored in id39_Item, which
                    // InitIDs fills with the name IsOperatingPressureFlowReductionOn.
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).IsOperatingPressureFlowReductionOnSpecified) WriteElementStringRaw(@"IsOperatingPressureFlowReductionOn", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).IsOperatingPressureFlowReductionOn));
                    // MaxPressureLimitedBy is kept as free text on both sides; nothing here checks
                    // its value.
                    WriteElementString(@"MaxPressureLimitedBy", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).MaxPressureLimitedBy);
                    // PrimaryFlow and EMPVDutyCycle, on the next line, are optional doubles. Each
                    // is written only when its Specified flag is true.
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).PrimaryFlowSpecified) WriteElementStringRaw(@"PrimaryFlow", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).PrimaryFlow));
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).EMPVDutyCycleSpecified) WriteElementStringRaw(@"EMPVDutyCycle", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).EMPVDutyCycle));
                    // CapNanoPurgeStatus, Emulation, PrepPurgeValveStatus and QuickMixStatus are
                    // single nested objects written in that order. Each is left out when it is
                    // null.
                    Write30_CapNanoPurgeStatusType(@"CapNanoPurgeStatus", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).CapNanoPurgeStatus, false, false);
                    // FastCompositionChangeExecuting and OperationMode, on the next line, are both
                    // optional. OperationMode also goes through Write31_StatusOperationModeEnum,
                    // which accepts only its three named modes.
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).FastCompositionChangeExecutingSpecified) WriteElementStringRaw(@"FastCompositionChangeExecuting", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).FastCompositionChangeExecuting));
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).OperationModeSpecified) WriteElementString(@"OperationMode", @"", Write31_StatusOperationModeEnum(((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).OperationMode));
                    Write32_EmulationType(@"Emulation", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).Emulation, false, false);
                    Write35_PrepPurgeValveStatusType(@"PrepPurgeValveStatus", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).PrepPurgeValveStatus, false, false);
                    // PrepPumpClusterFlow is an optional double, written only when its Specified
                    // flag is true.
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).PrepPumpClusterFlowSpecified) WriteElementStringRaw(@"PrepPumpClusterFlow", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).PrepPumpClusterFlow));
                    Write37_QuickMixStatusType(@"QuickMixStatus", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).QuickMixStatus, false, false);
                    // ValvePosition is written as text and read back as a string, so nothing here
                    // checks whether the text names a valid position.
                    WriteElementString(@"ValvePosition", @"", ((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).ValvePosition);
                    // Health and HealthB are independent optional doubles. Either can appear
                    // without the other.
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).HealthSpecified) WriteElementStringRaw(@"Health", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).Health));
                    if (((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).HealthBSpecified) WriteElementStringRaw(@"HealthB", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)o).HealthB));
                    // Closes PumpStatus and releases the object recorded by WriteStartElement. An
                    // exception thrown earlier skips this call.
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes QuickMixStatusType: Enabled every time, then zero or more
                /// QuickMixCompositions elements directly inside it, one for each list item.
                /// </summary>
                private void Write37_QuickMixStatusType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.QuickMixStatusType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.QuickMixStatusType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    // Reached only when a caller asks for a type attribute. The xsi:type then
                    // names QuickMixStatusType, the same name that Read37_QuickMixStatusType
                    // compares any xsi:type against.
                    if (needType) WriteXsiType(@"QuickMixStatusType", @"");
                    WriteElementStringRaw(@"Enabled", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.QuickMixStatusType)o).Enabled));
                    {
                        // A null QuickMixCompositions list writes no element. The reader turns
                        // that into an empty list, because it creates the list before it reads.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.QuickMixCompositionsStatusType> a = ((global::Agilent.LCDrivers.Pump.Serializer.QuickMixStatusType)o).QuickMixCompositions;
                        if (a != null) {
                            for (int ia = 0; ia < a.Count; ia++) {
                                Write36_QuickMixCompositionsStatusType(@"QuickMixCompositions", @"", ((global::Agilent.LCDrivers.Pump.Serializer.QuickMixCompositionsStatusType)a[ia]), false, false);
                            }        
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one QuickMixCompositions item as Name followed by Percentage. A null Name
                /// is left out, while Percentage is always written.
                /// </summary>
                private void Write36_QuickMixCompositionsStatusType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.QuickMixCompositionsStatusType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.QuickMixCompositionsStatusType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"QuickMixCompositionsStatusType", @"");
                    WriteElementString(@"Name", @"", ((global::Agilent.LCDrivers.Pump.Serializer.QuickMixCompositionsStatusType)o).Name);
                    // Percentage is written as a double with no range check. A value of 120 or -5
                    // goes into the XML as "120" or "-5".
                    WriteElementStringRaw(@"Percentage", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.QuickMixCompositionsStatusType)o).Percentage));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes PrepPurgeValveStatusType as PurgeStatus, PurgeTimeStatus and Time. All
                /// three are always written, and both enums are checked against their named
                /// members.
                /// </summary>
                private void Write35_PrepPurgeValveStatusType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PrepPurgeValveStatusType", @"");
                    // PurgeStatus here uses PrepPurgeValveStatusEnum. CapNanoPurgeStatusType has
                    // an element with the same name and the same texts but a different enum type,
                    // so each reader method picks the parser that belongs to its parent element.
                    WriteElementString(@"PurgeStatus", @"", Write33_PrepPurgeValveStatusEnum(((global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusType)o).PurgeStatus));
                    WriteElementString(@"PurgeTimeStatus", @"", Write34_PrepPurgeTimeStatusEnum(((global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusType)o).PurgeTimeStatus));
                    // Time is written as a double in the same culture-independent format as the
                    // times in PumpStatus.
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusType)o).Time));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each named PrepPurgeTimeStatusEnum member to the same text.
                /// Read34_PrepPurgeTimeStatusEnum does the reverse, so a new member has to be added
                /// to both switches, or it fails in one direction.
                /// </summary>
                private string Write34_PrepPurgeTimeStatusEnum(global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeTimeStatusEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeTimeStatusEnum.PurgeTimeStatus_DefinedDuration: s = @"PurgeTimeStatus_DefinedDuration"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeTimeStatusEnum.PurgeTimeStatus_InfinitePurging: s = @"PurgeTimeStatus_InfinitePurging"; break; 
                        // Any other value, for example one cast from the number 5, throws with the
                        // number "5" formatted in the invariant culture and the full enum name.
                        // The value is widened to long first, so enums with any underlying integer
                        // size format the same way.
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.PrepPurgeTimeStatusEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Two members, PurgeStatus_Idle and PurgeStatus_Purging, written under their own
                /// names. Any other value throws with its number, and
                /// Read33_PrepPurgeValveStatusEnum maps the same two texts back.
                /// </summary>
                private string Write33_PrepPurgeValveStatusEnum(global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusEnum.PurgeStatus_Idle: s = @"PurgeStatus_Idle"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusEnum.PurgeStatus_Purging: s = @"PurgeStatus_Purging"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes EmulationType as DisplayText, IsTrialVersion, TrialVersionDescription and
                /// IsActive. Null strings are left out, and the two booleans are always written.
                /// </summary>
                private void Write32_EmulationType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.EmulationType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.EmulationType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"EmulationType", @"");
                    WriteElementString(@"DisplayText", @"", ((global::Agilent.LCDrivers.Pump.Serializer.EmulationType)o).DisplayText);
                    WriteElementStringRaw(@"IsTrialVersion", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.EmulationType)o).IsTrialVersion));
                    WriteElementString(@"TrialVersionDescription", @"", ((global::Agilent.LCDrivers.Pump.Serializer.EmulationType)o).TrialVersionDescription);
                    WriteElementStringRaw(@"IsActive", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.EmulationType)o).IsActive));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// StatusOperationModeEnum has three named members, Normal_Mode, Micro_Mode and
                /// Test_Mode. A value outside them throws here, even though OperationModeSpecified
                /// was true.
                /// </summary>
                private string Write31_StatusOperationModeEnum(global::Agilent.LCDrivers.Pump.Serializer.StatusOperationModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.StatusOperationModeEnum.Normal_Mode: s = @"Normal_Mode"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.StatusOperationModeEnum.Micro_Mode: s = @"Micro_Mode"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.StatusOperationModeEnum.Test_Mode: s = @"Test_Mode"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.StatusOperationModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes CapNanoPurgeStatusType as PurgeStatus, PurgeChannel and Time. It has the
                /// same shape as PrepPurgeValveStatusType but uses CapNano enums.
                /// </summary>
                private void Write30_CapNanoPurgeStatusType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"CapNanoPurgeStatusType", @"");
                    WriteElementString(@"PurgeStatus", @"", Write28_CapNanoPurgeStatusEnum(((global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusType)o).PurgeStatus));
                    // PurgeChannel goes through Write29_CapNanoPurgeChannelEnum. For example,
                    // PurgeChannel_ChannelB1 is written as the text PurgeChannel_ChannelB1.
                    WriteElementString(@"PurgeChannel", @"", Write29_CapNanoPurgeChannelEnum(((global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusType)o).PurgeChannel));
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusType)o).Time));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Six named channels, each written under its own name.
                /// Read29_CapNanoPurgeChannelEnum accepts exactly these six texts, and any other
                /// value throws with its number.
                /// </summary>
                private string Write29_CapNanoPurgeChannelEnum(global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum.PurgeChannel_ChannelA1: s = @"PurgeChannel_ChannelA1"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum.PurgeChannel_ChannelA2: s = @"PurgeChannel_ChannelA2"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum.PurgeChannel_ChannelB1: s = @"PurgeChannel_ChannelB1"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum.PurgeChannel_ChannelB2: s = @"PurgeChannel_ChannelB2"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum.PurgeChannel_Pump: s = @"PurgeChannel_Pump"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum.PurgeChannel_System: s = @"PurgeChannel_System"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Same texts as Write33_PrepPurgeValveStatusEnum but for CapNanoPurgeStatusEnum,
                /// so a change to one enum does not carry over to the other.
                /// </summary>
                private string Write28_CapNanoPurgeStatusEnum(global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusEnum.PurgeStatus_Idle: s = @"PurgeStatus_Idle"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusEnum.PurgeStatus_Purging: s = @"PurgeStatus_Purging"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// MixerTypeEnum has eight named members, from None to UseNoMixer. Each is written
                /// under its own name, and Read27_MixerTypeEnum maps the same eight texts back.
                /// </summary>
                private string Write27_MixerTypeEnum(global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.None: s = @"None"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.StdJetWeaver: s = @"StdJetWeaver"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.TFAJetWeaver: s = @"TFAJetWeaver"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.CustomMixer: s = @"CustomMixer"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.NoMixerInstalled: s = @"NoMixerInstalled"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.V380JetWeaver: s = @"V380JetWeaver"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.AnyMixer: s = @"AnyMixer"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.UseNoMixer: s = @"UseNoMixer"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes WasteBottleFillingType as the two absolute filling values followed by a
                /// nested limit state.
                /// </summary>
                private void Write26_WasteBottleFillingType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.WasteBottleFillingType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.WasteBottleFillingType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"WasteBottleFillingType", @"");
                    WriteElementStringRaw(@"BottleFillingAbsolute", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.WasteBottleFillingType)o).BottleFillingAbsolute));
                    WriteElementStringRaw(@"BottleMaxFillingAbsolute", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.WasteBottleFillingType)o).BottleMaxFillingAbsolute));
                    // BottleLimitState shares Write24_BottleSolventLimitStateType with
                    // BottleFillingsType, which writes the same type under the name
                    // BottleSolventLimitState. The element name comes from the caller, not from
                    // the type.
                    Write24_BottleSolventLimitStateType(@"BottleLimitState", @"", ((global::Agilent.LCDrivers.Pump.Serializer.WasteBottleFillingType)o).BottleLimitState, false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes BottleSolventLimitStateType as two booleans, IsNotReady and IsError. Both
                /// are always written, so false values appear as "false".
                /// </summary>
                private void Write24_BottleSolventLimitStateType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.BottleSolventLimitStateType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.BottleSolventLimitStateType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"BottleSolventLimitStateType", @"");
                    WriteElementStringRaw(@"IsNotReady", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.BottleSolventLimitStateType)o).IsNotReady));
                    WriteElementStringRaw(@"IsError", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.BottleSolventLimitStateType)o).IsError));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one BottleFillings item: SolventDisplayName, the two absolute filling
                /// values and its limit state, in that order.
                /// </summary>
                private void Write25_BottleFillingsType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.BottleFillingsType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.BottleFillingsType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"BottleFillingsType", @"");
                    WriteElementString(@"SolventDisplayName", @"", ((global::Agilent.LCDrivers.Pump.Serializer.BottleFillingsType)o).SolventDisplayName);
                    WriteElementStringRaw(@"BottleFillingAbsolute", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.BottleFillingsType)o).BottleFillingAbsolute));
                    WriteElementStringRaw(@"BottleMaxFillingAbsolute", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.BottleFillingsType)o).BottleMaxFillingAbsolute));
                    Write24_BottleSolventLimitStateType(@"BottleSolventLimitState", @"", ((global::Agilent.LCDrivers.Pump.Serializer.BottleFillingsType)o).BottleSolventLimitState, false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// PumpPowerEnum has four named members. Pump_Standby, for example, is written as
                /// "Pump_Standby", and any other number throws with that number in the message.
                /// </summary>
                private string Write23_PumpPowerEnum(global::Agilent.LCDrivers.Pump.Serializer.PumpPowerEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.PumpPowerEnum.Pump_Off: s = @"Pump_Off"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.PumpPowerEnum.Pump_On: s = @"Pump_On"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.PumpPowerEnum.Pump_Standby: s = @"Pump_Standby"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.PumpPowerEnum.Pump_Init: s = @"Pump_Init"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.PumpPowerEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one SolventElement: the channel, then channel 1 and channel 2 definitions
                /// and user names, the selected channel, Used, Percentage and the two extended
                /// types, in that order.
                /// </summary>
                private void Write22_SolventElementType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.SolventElementType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.SolventElementType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SolventElementType", @"");
                    // Channel goes through Write11_SolventChannelEnum, which accepts Channel_A to
                    // Channel_D only.
                    WriteElementString(@"Channel", @"", Write11_SolventChannelEnum(((global::Agilent.LCDrivers.Pump.Serializer.SolventElementType)o).Channel));
                    // Channel 1 and channel 2 are written by the same helpers and told apart only
                    // by element name. A null channel type leaves out its element.
                    Write15_SolventTypeDefinitionType(@"Channel1SolventType", @"", ((global::Agilent.LCDrivers.Pump.Serializer.SolventElementType)o).Channel1SolventType, false, false);
                    WriteElementString(@"Channel1UserName", @"", ((global::Agilent.LCDrivers.Pump.Serializer.SolventElementType)o).Channel1UserName);
                    Write15_SolventTypeDefinitionType(@"Channel2SolventType", @"", ((global::Agilent.LCDrivers.Pump.Serializer.SolventElementType)o).Channel2SolventType, false, false);
                    WriteElementString(@"Channel2UserName", @"", ((global::Agilent.LCDrivers.Pump.Serializer.SolventElementType)o).Channel2UserName);
                    // SelectedSolventChannel has just two members, Channel1 and Channel2. Any
                    // other value throws before the element is written.
                    WriteElementString(@"SelectedSolventChannel", @"", Write16_SelectedSolventChannelEnum(((global::Agilent.LCDrivers.Pump.Serializer.SolventElementType)o).SelectedSolventChannel));
                    WriteElementStringRaw(@"Used", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.SolventElementType)o).Used));
                    WriteElementStringRaw(@"Percentage", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.SolventElementType)o).Percentage));
                    // Both extended solvent types are written by Write21_ExtendedSolventType under
                    // different names. A null one is left out.
                    Write21_ExtendedSolventType(@"Channel1ExtendedSolventType", @"", ((global::Agilent.LCDrivers.Pump.Serializer.SolventElementType)o).Channel1ExtendedSolventType, false, false);
                    Write21_ExtendedSolventType(@"Channel2ExtendedSolventType", @"", ((global::Agilent.LCDrivers.Pump.Serializer.SolventElementType)o).Channel2ExtendedSolventType, false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ExtendedSolventType: Mode and GenericMode only when their Specified flags
                /// are set, then the SolventDescription object.
                /// </summary>
                private void Write21_ExtendedSolventType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ExtendedSolventType", @"");
                    // Mode is written only when ModeSpecified is true. The reader sets that flag
                    // when it finds a Mode element, so the flag survives a round trip.
                    if (((global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType)o).ModeSpecified) WriteElementString(@"Mode", @"", Write17_ExtendedSolventModeEnum(((global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType)o).Mode));
                    if (((global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType)o).GenericModeSpecified) WriteElementString(@"GenericMode", @"", Write18_GenericSolventEnum(((global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType)o).GenericMode));
                    // SolventDescription is written by Write20_Item and left out when it is null.
                    Write20_Item(@"SolventDescription", @"", ((global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType)o).SolventDescription, false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ExtendedSolventTypeSolventDescription as a Definition element from
                /// Write19_Item, followed by Percent, which is always written.
                /// </summary>
                private void Write20_Item(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeSolventDescription o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeSolventDescription)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    Write19_Item(@"Definition", @"", ((global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeSolventDescription)o).Definition, false, false);
                    WriteElementStringRaw(@"Percent", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeSolventDescription)o).Percent));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ExtendedSolventTypeDefinitionType: Name, IsPure, CRC, any number of
                /// SolventStripes strings, then Context.
                /// </summary>
                private void Write19_Item(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ExtendedSolventTypeDefinitionType", @"");
                    WriteElementString(@"Name", @"", ((global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType)o).Name);
                    WriteElementStringRaw(@"IsPure", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType)o).IsPure));
                    // CRC is written as an integer and read back with XmlConvert.ToInt32. It is
                    // carried as a stored number, and nothing here computes or checks it.
                    WriteElementStringRaw(@"CRC", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType)o).CRC));
                    {
                        // Each string in SolventStripes becomes its own SolventStripes element. A
                        // null list writes nothing, and null entries are skipped by
                        // WriteElementString, so a list of two strings with one null reads back as
                        // one.
                        global::System.Collections.Generic.List<global::System.String> a = ((global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType)o).SolventStripes;
                        if (a != null) {
                            for (int ia = 0; ia < a.Count; ia++) {
                                WriteElementString(@"SolventStripes", @"", ((global::System.String)a[ia]));
                            }        
                        }
                    }
                    // Context is written by Write14_CreateContextType, the same method
                    // SolventTypeDefinitionType uses for its Context.
                    Write14_CreateContextType(@"Context", @"", ((global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType)o).Context, false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CreateContextType as OperatorName, CreationTime, Comment and a nested
                /// Module.
                /// </summary>
                private void Write14_CreateContextType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.CreateContextType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.CreateContextType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"CreateContextType", @"");
                    WriteElementString(@"OperatorName", @"", ((global::Agilent.LCDrivers.Pump.Serializer.CreateContextType)o).OperatorName);
                    // FromDateTime writes CreationTime in the xsd:dateTime form that ToDateTime in
                    // Read14_CreateContextType parses back.
                    WriteElementStringRaw(@"CreationTime", @"", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(((global::Agilent.LCDrivers.Pump.Serializer.CreateContextType)o).CreationTime));
                    WriteElementString(@"Comment", @"", ((global::Agilent.LCDrivers.Pump.Serializer.CreateContextType)o).Comment);
                    // Module is written by Write13_CreateContextTypeModule and left out when it is
                    // null.
                    Write13_CreateContextTypeModule(@"Module", @"", ((global::Agilent.LCDrivers.Pump.Serializer.CreateContextType)o).Module, false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CreateContextTypeModule as three strings, Type, Serial and Revision. Each
                /// one is left out when it is null.
                /// </summary>
                private void Write13_CreateContextTypeModule(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    WriteElementString(@"Type", @"", ((global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule)o).Type);
                    WriteElementString(@"Serial", @"", ((global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule)o).Serial);
                    WriteElementString(@"Revision", @"", ((global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule)o).Revision);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// GenericSolventEnum has two members, Aqueous and Organic. Any other value throws,
                /// even when GenericModeSpecified is true.
                /// </summary>
                private string Write18_GenericSolventEnum(global::Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum.Aqueous: s = @"Aqueous"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum.Organic: s = @"Organic"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// ExtendedSolventModeEnum has two members, Generic and Solventtype. The texts
                /// match the member names exactly, including their case.
                /// </summary>
                private string Write17_ExtendedSolventModeEnum(global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum.Generic: s = @"Generic"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum.Solventtype: s = @"Solventtype"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// SelectedSolventChannelEnum maps Channel1 and Channel2 to the same text. Any
                /// other number throws with that number in the message.
                /// </summary>
                private string Write16_SelectedSolventChannelEnum(global::Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum.Channel1: s = @"Channel1"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum.Channel2: s = @"Channel2"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes SolventTypeDefinitionType: SolventTypeID, SolventName, any number of
                /// CompressValues integers, then ThermalExpansion and Context.
                /// </summary>
                private void Write15_SolventTypeDefinitionType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SolventTypeDefinitionType", @"");
                    // SolventTypeID is written as an integer and parsed with XmlConvert.ToInt32
                    // when read.
                    WriteElementStringRaw(@"SolventTypeID", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType)o).SolventTypeID));
                    WriteElementString(@"SolventName", @"", ((global::Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType)o).SolventName);
                    {
                        // Each integer in CompressValues becomes its own element. A list of 3 and
                        // 7 writes two CompressValues elements, "3" and "7". A null list writes
                        // none, and the reader then returns an empty list.
                        global::System.Collections.Generic.List<System.Int32> a = ((global::Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType)o).CompressValues;
                        if (a != null) {
                            for (int ia = 0; ia < a.Count; ia++) {
                                WriteElementStringRaw(@"CompressValues", @"", System.Xml.XmlConvert.ToString(((int)a[ia])));
                            }        
                        }
                    }
                    // ThermalExpansion comes before Context. The reader accepts either order, but
                    // this writer keeps this one.
                    Write12_ThermalExpansionType(@"ThermalExpansion", @"", ((global::Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType)o).ThermalExpansion, false, false);
                    Write14_CreateContextType(@"Context", @"", ((global::Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType)o).Context, false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ThermalExpansionType as FRO, FDEL and FDR.
                /// </summary>
                private void Write12_ThermalExpansionType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ThermalExpansionType", @"");
                    // FRO is cast to Single and formatted with the float overload, and
                    // Read12_ThermalExpansionType parses it with ToSingle. FDEL and FDR use the
                    // integer overloads that pair with ToInt32 on the reader side.
                    WriteElementStringRaw(@"FRO", @"", System.Xml.XmlConvert.ToString((global::System.Single)((global::Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType)o).FRO));
                    WriteElementStringRaw(@"FDEL", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType)o).FDEL));
                    WriteElementStringRaw(@"FDR", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType)o).FDR));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// SolventChannelEnum has four members, Channel_A to Channel_D. A value cast from
                /// any other number throws instead of being written.
                /// </summary>
                private string Write11_SolventChannelEnum(global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_A: s = @"Channel_A"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_B: s = @"Channel_B"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_C: s = @"Channel_C"; break; 
                        case global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_D: s = @"Channel_D"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes EMFStatusType, a type from the LC base namespace, as EMFState and
                /// EMFStateDescription. Like Write38_PumpStatus, it compares through object so only
                /// the reference is tested for null.
                /// </summary>
                private void Write9_EMFStatusType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        global::System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)) {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"EMFStatusType", @"");
                    // EMFState goes through Write8_EMFStateEnum, and EMFStateDescription is left
                    // out when it is null.
                    WriteElementString(@"EMFState", @"", Write8_EMFStateEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)o).EMFState));
                    WriteElementString(@"EMFStateDescription", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType)o).EMFStateDescription);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// EMFStateEnum has three members, Ok, Warning and Unknown. Each is written under
                /// its own name, and any other value throws.
                /// </summary>
                private string Write8_EMFStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok: s = @"Ok"; break; 
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning: s = @"Warning"; break; 
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown: s = @"Unknown"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// AcquisitionJobStateEnum maps Idle, Paused and Running to the same text.
                /// Read7_AcquisitionJobStateEnum accepts exactly these three.
                /// </summary>
                private string Write7_AcquisitionJobStateEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle: s = @"Idle"; break; 
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused: s = @"Paused"; break; 
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running: s = @"Running"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// DeviceConnectionStates has three members, eUnknown, eOnline and eOffline. The
                /// texts keep the e prefix, so XML readers see names such as eOnline.
                /// </summary>
                private string Write6_DeviceConnectionStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown: s = @"eUnknown"; break; 
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline: s = @"eOnline"; break; 
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline: s = @"eOffline"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// DeviceRunStates has seven members, from eUnknown to eRPostrun. eRRun, for
                /// example, is written as "eRRun", and any other number throws.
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
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// DeviceErrorStates has three members, eUnknown, eError and eNoError, which are
                /// the texts Read4_DeviceErrorStates expects.
                /// </summary>
                private string Write4_DeviceErrorStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown: s = @"eUnknown"; break; 
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError: s = @"eError"; break; 
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError: s = @"eNoError"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// DeviceReadyStates has three members, eUnknown, eReady and eNotReady.
                /// Write38_PumpStatus uses this mapping for NotReadyState.
                /// </summary>
                private string Write3_DeviceReadyStates(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown: s = @"eUnknown"; break; 
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady: s = @"eReady"; break; 
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady: s = @"eNotReady"; break; 
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates");
                    }
                    return s;
                }
                
                /// <summary>
                /// Left empty: the write path calls its own methods directly and registers no
                /// callbacks with the base writer.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
        
            /// <summary>
            /// Builds a PumpStatus from XML. Read39_PumpStatus checks the root and calls
            /// Read38_PumpStatus, which calls one Read method for each nested type and one
            /// string-to-enum parser for each enum. Each Read method loops over child elements in
            /// any order, uses a bool array to take each single-valued child only once, and reports
            /// everything else through UnknownNode.
            /// </summary>
            public class XmlSerializationReaderPumpStatus : System.Xml.Serialization.XmlSerializationReader {
                /// <summary>
                /// Each id field holds the name-table atom for one element, attribute or type name.
                /// InitIDs fills them from Reader.NameTable, and the read methods compare reader
                /// names against them by reference, which works only because the reader returns
                /// names taken from the same table.
                /// </summary>
                private string id16_MethodPosttime;
                private string id113_ThermalExpansion;
                private string id93_SolventDescription;
                private string id104_Comment;
                private string id118_EMFStatusType;
                private string id94_Definition;
                private string id6_NotReadyType;
                private string id25_Flow;
                private string id36_IsFilterBackFlushExecuting;
                private string id1_PumpStatus;
                private string id15_MethodRuntime;
                private string id26_Pressure;
                private string id75_IsNotReady;
                private string id62_Time;
                private string id119_EMFState;
                private string id83_Channel1UserName;
                private string id54_Enabled;
                private string id107_Serial;
                private string id92_GenericMode;
                private string id31_BottleFillings;
                private string id57_Name;
                private string id28_MaxPressureSystemLimit;
                private string id13_ConnectionState;
                private string id60_PurgeStatus;
                private string id40_MaxPressureLimitedBy;
                private string id108_Revision;
                private string id106_Type;
                private string id27_MaxPressureMethodLimit;
                private string id43_CapNanoPurgeStatus;
                private string id95_Percent;
                private string id46_Emulation;
                private string id79_BottleSolventLimitState;
                private string id110_SolventTypeID;
                private string id66_TrialVersionDescription;
                private string id3_schemaVersion;
                private string id88_Channel1ExtendedSolventType;
                private string id35_IsConditioningExecuting;
                private string id45_OperationMode;
                private string id4_schemaSI;
                private string id30_PumpPower;
                private string id72_BottleMaxFillingAbsolute;
                private string id32_WasteBottleFilling;
                private string id9_ErrorText;
                /// <summary>
                /// id2_Item is compared with the NamespaceURI of every element and attribute this
                /// reader accepts. Read38_PumpStatus, Read20_Item and
                /// Read13_CreateContextTypeModule also check the name of any xsi:type against it.
                /// </summary>
                private string id2_Item;
                private string id41_PrimaryFlow;
                private string id105_Module;
                private string id65_IsTrialVersion;
                private string id58_Percentage;
                private string id69_PurgeChannel;
                private string id100_Context;
                private string id42_EMPVDutyCycle;
                private string id61_PurgeTimeStatus;
                private string id21_ErrorMethodDefined;
                private string id82_Channel1SolventType;
                private string id38_MixerName;
                private string id55_QuickMixCompositions;
                private string id11_Runtime;
                private string id116_FDEL;
                private string id64_DisplayText;
                private string id77_BottleFillingsType;
                private string id37_MixerType;
                private string id112_CompressValues;
                private string id102_OperatorName;
                private string id50_ValvePosition;
                private string id59_PrepPurgeValveStatusType;
                private string id51_Health;
                private string id81_Channel;
                private string id56_QuickMixCompositionsStatusType;
                private string id52_HealthB;
                private string id115_FRO;
                private string id47_PrepPurgeValveStatus;
                private string id20_FirmwareVersion;
                private string id7_NotReadyText;
                private string id70_WasteBottleFillingType;
                private string id80_SolventElementType;
                private string id114_ThermalExpansionType;
                private string id98_CRC;
                private string id86_SelectedSolventChannel;
                private string id87_Used;
                private string id101_CreateContextType;
                private string id68_CapNanoPurgeStatusType;
                private string id24_SolventElement;
                private string id29_Ripple;
                private string id89_Channel2ExtendedSolventType;
                private string id49_QuickMixStatus;
                private string id17_AcquisitionJobState;
                private string id23_SolventComposition;
                private string id48_PrepPumpClusterFlow;
                private string id111_SolventName;
                private string id97_IsPure;
                private string id33_IsExtendedPurgingExecuting;
                private string id10_RunState;
                private string id91_Mode;
                /// <summary>
                /// id39_Item holds the atom for the element IsOperatingPressureFlowReductionOn, as
                /// assigned in InitIDs.
                /// </summary>
                private string id39_Item;
                private string id8_ErrorState;
                private string id22_ErrorMethodSupported;
                private string id74_BottleSolventLimitStateType;
                private string id76_IsError;
                private string id71_BottleFillingAbsolute;
                private string id18_NotifyOnAccessRightsChanged;
                private string id73_BottleLimitState;
                private string id120_EMFStateDescription;
                private string id99_SolventStripes;
                private string id84_Channel2SolventType;
                private string id85_Channel2UserName;
                /// <summary>
                /// id96_Item holds the atom for the type name ExtendedSolventTypeDefinitionType.
                /// Read19_Item checks any xsi:type name against it.
                /// </summary>
                private string id96_Item;
                private string id5_NotReadyState;
                private string id34_IsPrimingExecuting;
                private string id53_QuickMixStatusType;
                private string id63_EmulationType;
                private string id117_FDR;
                private string id103_CreationTime;
                private string id44_FastCompositionChangeExecuting;
                private string id19_EMFStatus;
                private string id67_IsActive;
                private string id90_ExtendedSolventType;
                private string id14_ConnectionStateText;
                private string id109_SolventTypeDefinitionType;
                private string id12_Posttime;
                private string id78_SolventDisplayName;
                
                /// <summary>
                /// Entry point called by PumpStatusSerializer.Deserialize. It returns the
                /// PumpStatus read from the current element, or null when the reader is not on an
                /// element.
                /// </summary>
                public object Read39_PumpStatus() {
                    object o = null;
                    // MoveToContent skips the XML declaration, comments and whitespace, so the
                    // check below sees the first real node.
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Reference equality is enough here because LocalName and NamespaceURI
                        // come from the same name table that produced id1_PumpStatus and id2_Item.
                        if (((object) Reader.LocalName == (object)id1_PumpStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read38_PumpStatus(false, true);
                        }
                        else {
                            {
                                // An element with another name, or with the right name in another
                                // namespace, throws instead of being skipped, so a document with a
                                // different root fails at once.
                                throw CreateUnknownNodeException();
                            }
                        }
                    }
                    else {
                        // A node that is not an element, for example at the end of the input, is
                        // reported through UnknownNode, and the method returns null.
                        UnknownNode(null, @":PumpStatus");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Reads one PumpStatus element: its attributes first, then child elements in any
                /// order until the matching end element. Members whose elements are absent keep the
                /// values the PumpStatus constructor gives them.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.PumpStatus Read38_PumpStatus(bool isNullable, bool checkType) {
                    // The xsi:type attribute is looked at only when checkType is true, which is
                    // the case for the one call from Read39_PumpStatus.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // With isNullable false, as in the only call, xsi:nil is not read and isNull
                    // stays false.
                    if (isNullable) isNull = ReadNull();
                    // If an xsi:type is present, both its name and its namespace have to equal the
                    // atom in id2_Item, or the read throws before any member is set.
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id2_Item)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.PumpStatus o = new global::Agilent.LCDrivers.Pump.Serializer.PumpStatus();
                    // Both lists are created or taken over before any element is read. A document
                    // without SolventComposition or BottleFillings therefore yields empty lists,
                    // never null, and c6 and c21 point at the same list objects as the properties.
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SolventElementType> c6 = null;
                    if ((object)(o.SolventComposition) == null) o.SolventComposition = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SolventElementType>();
                     c6 = (System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SolventElementType>)(o.SolventComposition); 
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.BottleFillingsType> c21 = null;
                    if ((object)(o.BottleFillings) == null) o.BottleFillings = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.BottleFillingsType>();
                    c21 = (System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.BottleFillingsType>)(o.BottleFillings); 
                    // One flag for each member slot, in member order. Slot 0 is schemaVersion,
                    // slot 2 is NotReadyState, slot 21 is Flow and slot 48 is HealthB. Once a slot
                    // is set, a repeat of that element no longer matches its branch.
                    bool[] paramsRead = new bool[49];
                    // Attributes come first because the reader is still on the start tag. Each
                    // recognized attribute is taken once, xmlns declarations are ignored, and any
                    // other attribute goes to UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaVersion = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id4_schemaSI) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaSI = System.Xml.XmlConvert.ToInt32(Reader.Value);
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.StatusBaseType)o).schemaSISpecified = true;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            // The second argument lists the expected attribute names and is only
                            // used for reporting.
                            UnknownNode(o, @":schemaVersion, :schemaSI");
                        }
                    }
                    // Returns from the last attribute to the element node, so IsEmptyElement and
                    // ReadStartElement below act on the start tag.
                    Reader.MoveToElement();
                    // A self-closing PumpStatus has no end tag to read. Skip moves past it, and
                    // the object returns with defaults and empty lists.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // The counter and the saved reader position are passed to CheckReaderCount at
                    // the end of each pass, so the base reader can detect a loop that stops
                    // advancing.
                    int whileIterations10 = 0;
                    int readerCount10 = ReaderCount;
                    // Stops at the PumpStatus end tag, or at None when the input ends, so a
                    // truncated document ends the loop instead of spinning.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Every branch needs three things to match: an unset slot flag, the
                            // element's local name atom and the namespace atom. A second
                            // NotReadyState element fails the first test and falls through to
                            // UnknownNode, so the first value wins.
                            if (!paramsRead[2] && ((object) Reader.LocalName == (object)id5_NotReadyState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ReadElementString reads the whole element, including its end
                                // tag, and returns its text. The text must then match one of the
                                // three DeviceReadyStates names exactly.
                                o.NotReadyState = Read3_DeviceReadyStates(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id6_NotReadyType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToInt32 accepts " 12 " as 12 but throws on "12.5",
                                // and throws on "3000000000" because that does not fit in 32 bits.
                                // Either failure ends the whole read.
                                o.NotReadyType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id7_NotReadyText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.NotReadyText = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id8_ErrorState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ErrorState = Read4_DeviceErrorStates(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id9_ErrorText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ErrorText = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id10_RunState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.RunState = Read5_DeviceRunStates(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id11_Runtime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Runtime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id12_Posttime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Posttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id13_ConnectionState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ConnectionState = Read6_DeviceConnectionStates(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id14_ConnectionStateText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ConnectionStateText = Reader.ReadElementString();
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id15_MethodRuntime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodRuntime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id16_MethodPosttime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodPosttime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else if (!paramsRead[14] && ((object) Reader.LocalName == (object)id17_AcquisitionJobState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.AcquisitionJobState = Read7_AcquisitionJobStateEnum(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (!paramsRead[15] && ((object) Reader.LocalName == (object)id18_NotifyOnAccessRightsChanged) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Parsed as an integer, so the text written by Write38_PumpStatus
                                // has to be numeric for this to succeed.
                                o.NotifyOnAccessRightsChanged = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((object) Reader.LocalName == (object)id19_EMFStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Nested objects are read by their own method with checkType true,
                                // so any xsi:type on the EMFStatus element is checked against
                                // EMFStatusType.
                                o.EMFStatus = Read9_EMFStatusType(false, true);
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && ((object) Reader.LocalName == (object)id20_FirmwareVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwareVersion = Reader.ReadElementString();
                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && ((object) Reader.LocalName == (object)id21_ErrorMethodDefined) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts "true", "false", "1" and "0".
                                // "True" with a capital letter throws.
                                o.ErrorMethodDefined = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (!paramsRead[19] && ((object) Reader.LocalName == (object)id22_ErrorMethodSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ErrorMethodSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[19] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id23_SolventComposition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // A wrapper marked xsi:nil true is consumed by ReadNull, and the
                                // list keeps whatever it already holds.
                                if (!ReadNull()) {
                                    {
                                        // Takes the list from the property again, creating one if
                                        // it is null, so c6 points at the list that is actually
                                        // stored in the object.
                                        if ((object)(o.SolventComposition) == null) o.SolventComposition = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SolventElementType>();
                                        c6 = (System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SolventElementType>)(o.SolventComposition);}if (Reader.IsEmptyElement)
                                    {
                                        Reader.Skip();
                                    }
                                    else {
                                        Reader.ReadStartElement();
                                        Reader.MoveToContent();
                                        int whileIterations3 = 0;
                                        int readerCount3 = ReaderCount;
                                        // Reads the wrapper's children until its end tag, or until
                                        // the input runs out.
                                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement & Reader.NodeType != System.Xml.XmlNodeType.None) {
                                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                                // Only SolventElement children become items. Each
                                                // one is read with checkType true and added in
                                                // document order, so three SolventElement elements
                                                // give a list of three.
                                                if (((object) Reader.LocalName == (object)id24_SolventElement) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                                    if (c6 != null){
                                                        c6.Add(Read22_SolventElementType(false, true));
                                                    }
                                                    else Reader.Skip();
                                                }
                                                else {
                                                    // Any other child of the wrapper is reported with
                                                    // SolventElement as the expected name, and nothing
                                                    // is added to the list.
                                                    UnknownNode(null, @":SolventElement");
                                                }
                                            }
                                            else {
                                                UnknownNode(null, @":SolventElement");
                                            }
                                            Reader.MoveToContent();
                                            // Same advance check as the outer loop, with its own
                                            // counter and position.
                                            CheckReaderCount(ref whileIterations3, ref readerCount3);
                                        }
                                        // Reads the wrapper's end tag, so the outer loop continues
                                        // with the next child of PumpStatus.
                                        ReadEndElement();
                                    }
                                }
                            }
                            else if (!paramsRead[21] && ((object) Reader.LocalName == (object)id25_Flow) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Flow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[21] = true;
                            }
                            else if (!paramsRead[22] && ((object) Reader.LocalName == (object)id26_Pressure) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Pressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[22] = true;
                            }
                            else if (!paramsRead[23] && ((object) Reader.LocalName == (object)id27_MaxPressureMethodLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MaxPressureMethodLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[23] = true;
                            }
                            else if (!paramsRead[24] && ((object) Reader.LocalName == (object)id28_MaxPressureSystemLimit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MaxPressureSystemLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[24] = true;
                            }
                            else if (!paramsRead[25] && ((object) Reader.LocalName == (object)id29_Ripple) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // RippleSpecified is set before the value is parsed. If parsing
                                // throws, the read fails as a whole, so the half-set flag never
                                // leaves this method.
                                o.RippleSpecified = true;
                                o.Ripple = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[25] = true;
                            }
                            else if (!paramsRead[26] && ((object) Reader.LocalName == (object)id30_PumpPower) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.PumpPower = Read23_PumpPowerEnum(Reader.ReadElementString());
                                paramsRead[26] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id31_BottleFillings) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (c21 != null){
                                    c21.Add(Read25_BottleFillingsType(false, true));
                                }
                                else Reader.Skip();
                            }
                            else if (!paramsRead[28] && ((object) Reader.LocalName == (object)id32_WasteBottleFilling) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // WasteBottleFilling is read only once. Later WasteBottleFilling
                                // elements go to UnknownNode.
                                o.WasteBottleFilling = Read26_WasteBottleFillingType(false, true);
                                paramsRead[28] = true;
                            }
                            else if (!paramsRead[29] && ((object) Reader.LocalName == (object)id33_IsExtendedPurgingExecuting) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsExtendedPurgingExecutingSpecified = true;
                                o.IsExtendedPurgingExecuting = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[29] = true;
                            }
                            else if (!paramsRead[30] && ((object) Reader.LocalName == (object)id34_IsPrimingExecuting) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsPrimingExecutingSpecified = true;
                                o.IsPrimingExecuting = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[30] = true;
                            }
                            else if (!paramsRead[31] && ((object) Reader.LocalName == (object)id35_IsConditioningExecuting) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsConditioningExecutingSpecified = true;
                                o.IsConditioningExecuting = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[31] = true;
                            }
                            else if (!paramsRead[32] && ((object) Reader.LocalName == (object)id36_IsFilterBackFlushExecuting) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsFilterBackFlushExecutingSpecified = true;
                                o.IsFilterBackFlushExecuting = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[32] = true;
                            }
                            else if (!paramsRead[33] && ((object) Reader.LocalName == (object)id37_MixerType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // MixerTypeSpecified is set together with the value, matching the
                                // writer, which writes MixerType only when the flag is true.
                                o.MixerTypeSpecified = true;
                                o.MixerType = Read27_MixerTypeEnum(Reader.ReadElementString());
                                paramsRead[33] = true;
                            }
                            else if (!paramsRead[34] && ((object) Reader.LocalName == (object)id38_MixerName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MixerName = Reader.ReadElementString();
                                paramsRead[34] = true;
                            }
                            else if (!paramsRead[35] && ((object) Reader.LocalName == (object)id39_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsOperatingPressureFlowReductionOnSpecified = true;
                                o.IsOperatingPressureFlowReductionOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[35] = true;
                            }
                            else if (!paramsRead[36] && ((object) Reader.LocalName == (object)id40_MaxPressureLimitedBy) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MaxPressureLimitedBy = Reader.ReadElementString();
                                paramsRead[36] = true;
                            }
                            else if (!paramsRead[37] && ((object) Reader.LocalName == (object)id41_PrimaryFlow) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.PrimaryFlowSpecified = true;
                                o.PrimaryFlow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[37] = true;
                            }
                            else if (!paramsRead[38] && ((object) Reader.LocalName == (object)id42_EMPVDutyCycle) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.EMPVDutyCycleSpecified = true;
                                o.EMPVDutyCycle = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[38] = true;
                            }
                            else if (!paramsRead[39] && ((object) Reader.LocalName == (object)id43_CapNanoPurgeStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // CapNanoPurgeStatus uses Read30_CapNanoPurgeStatusType, which
                                // parses its PurgeStatus with the CapNano enum rather than the
                                // Prep enum.
                                o.CapNanoPurgeStatus = Read30_CapNanoPurgeStatusType(false, true);
                                paramsRead[39] = true;
                            }
                            else if (!paramsRead[40] && ((object) Reader.LocalName == (object)id44_FastCompositionChangeExecuting) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FastCompositionChangeExecutingSpecified = true;
                                o.FastCompositionChangeExecuting = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[40] = true;
                            }
                            else if (!paramsRead[41] && ((object) Reader.LocalName == (object)id45_OperationMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.OperationModeSpecified = true;
                                o.OperationMode = Read31_StatusOperationModeEnum(Reader.ReadElementString());
                                paramsRead[41] = true;
                            }
                            else if (!paramsRead[42] && ((object) Reader.LocalName == (object)id46_Emulation) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Emulation = Read32_EmulationType(false, true);
                                paramsRead[42] = true;
                            }
                            else if (!paramsRead[43] && ((object) Reader.LocalName == (object)id47_PrepPurgeValveStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.PrepPurgeValveStatus = Read35_PrepPurgeValveStatusType(false, true);
                                paramsRead[43] = true;
                            }
                            else if (!paramsRead[44] && ((object) Reader.LocalName == (object)id48_PrepPumpClusterFlow) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.PrepPumpClusterFlowSpecified = true;
                                o.PrepPumpClusterFlow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[44] = true;
                            }
                            else if (!paramsRead[45] && ((object) Reader.LocalName == (object)id49_QuickMixStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.QuickMixStatus = Read37_QuickMixStatusType(false, true);
                                paramsRead[45] = true;
                            }
                            else if (!paramsRead[46] && ((object) Reader.LocalName == (object)id50_ValvePosition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ValvePosition = Reader.ReadElementString();
                                paramsRead[46] = true;
                            }
                            else if (!paramsRead[47] && ((object) Reader.LocalName == (object)id51_Health) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.HealthSpecified = true;
                                o.Health = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[47] = true;
                            }
                            else if (!paramsRead[48] && ((object) Reader.LocalName == (object)id52_HealthB) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.HealthBSpecified = true;
                                o.HealthB = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[48] = true;
                            }
                            else {
                                // An element that matches no branch, because it is unknown, in
                                // another namespace, or a repeat of a slot already taken, is
                                // passed to UnknownNode with the list of expected names, and
                                // reading goes on.
                                UnknownNode(o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :SolventComposition, :Flow, :Pressure, :MaxPressureMethodLimit, :MaxPressureSystemLimit, :Ripple, :PumpPower, :BottleFillings, :WasteBottleFilling, :IsExtendedPurgingExecuting, :IsPrimingExecuting, :IsConditioningExecuting, :IsFilterBackFlushExecuting, :MixerType, :MixerName, :IsOperatingPressureFlowReductionOn, :MaxPressureLimitedBy, :PrimaryFlow, :EMPVDutyCycle, :CapNanoPurgeStatus, :FastCompositionChangeExecuting, :OperationMode, :Emulation, :PrepPurgeValveStatus, :PrepPumpClusterFlow, :QuickMixStatus, :ValvePosition, :Health, :HealthB");
                            }
                        }
                        else {
                            // Nodes that are not elements, such as text between child elements,
                            // are reported in the same way.
                            UnknownNode(o, @":NotReadyState, :NotReadyType, :NotReadyText, :ErrorState, :ErrorText, :RunState, :Runtime, :Posttime, :ConnectionState, :ConnectionStateText, :MethodRuntime, :MethodPosttime, :AcquisitionJobState, :NotifyOnAccessRightsChanged, :EMFStatus, :FirmwareVersion, :ErrorMethodDefined, :ErrorMethodSupported, :SolventComposition, :Flow, :Pressure, :MaxPressureMethodLimit, :MaxPressureSystemLimit, :Ripple, :PumpPower, :BottleFillings, :WasteBottleFilling, :IsExtendedPurgingExecuting, :IsPrimingExecuting, :IsConditioningExecuting, :IsFilterBackFlushExecuting, :MixerType, :MixerName, :IsOperatingPressureFlowReductionOn, :MaxPressureLimitedBy, :PrimaryFlow, :EMPVDutyCycle, :CapNanoPurgeStatus, :FastCompositionChangeExecuting, :OperationMode, :Emulation, :PrepPurgeValveStatus, :PrepPumpClusterFlow, :QuickMixStatus, :ValvePosition, :Health, :HealthB");
                        }
                        Reader.MoveToContent();
                        // Called once per pass after MoveToContent, so the base reader can tell
                        // whether this pass moved the reader forward.
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    // Reads the PumpStatus end tag, which leaves the reader after the element for
                    // whoever called Deserialize.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads QuickMixStatusType: Enabled once and any number of QuickMixCompositions
                /// items, in any order.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.QuickMixStatusType Read37_QuickMixStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id53_QuickMixStatusType)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.QuickMixStatusType o = new global::Agilent.LCDrivers.Pump.Serializer.QuickMixStatusType();
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.QuickMixCompositionsStatusType> c5 = null;
                    // The list is created before reading, so a QuickMixStatus with no
                    // QuickMixCompositions children returns an empty list.
                    if ((object)(o.QuickMixCompositions) == null) o.QuickMixCompositions = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.QuickMixCompositionsStatusType>();
                     c5 = (System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.QuickMixCompositionsStatusType>)(o.QuickMixCompositions); 
                    // Two slots: 0 for Enabled, and 1 for QuickMixCompositions, which repeats and
                    // is never guarded.
                    bool[] paramsRead = new bool[2];
                    // QuickMixStatusType has no attributes, so any attribute other than an xmlns
                    // declaration goes to UnknownNode.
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
                    int whileIterations21 = 0;
                    int readerCount21 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id54_Enabled) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Enabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id55_QuickMixCompositions) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (c5 != null){
                                    c5.Add(Read36_QuickMixCompositionsStatusType(false, true));
                                }
                                else Reader.Skip();
                            }
                            else {
                                UnknownNode(o, @":Enabled, :QuickMixCompositions");
                            }
                        }
                        else {
                            UnknownNode(o, @":Enabled, :QuickMixCompositions");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations21, ref readerCount21);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one QuickMixCompositions item: Name and Percentage, each taken once.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.QuickMixCompositionsStatusType Read36_QuickMixCompositionsStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id56_QuickMixCompositionsStatusType)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.QuickMixCompositionsStatusType o = new global::Agilent.LCDrivers.Pump.Serializer.QuickMixCompositionsStatusType();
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
                    int whileIterations27 = 0;
                    int readerCount27 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // The Name atom id57_Name is shared with Read19_Item, since both types
                            // have a Name element.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id57_Name) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Name = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id58_Percentage) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // id58_Percentage is the same atom that Read22_SolventElementType
                                // uses for its own Percentage.
                                o.Percentage = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":Name, :Percentage");
                            }
                        }
                        else {
                            UnknownNode(o, @":Name, :Percentage");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations27, ref readerCount27);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads PrepPurgeValveStatusType: PurgeStatus, PurgeTimeStatus and Time, each
                /// taken once.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusType Read35_PrepPurgeValveStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id59_PrepPurgeValveStatusType)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusType o = new global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusType();
                    bool[] paramsRead = new bool[3];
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
                    int whileIterations33 = 0;
                    int readerCount33 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // id60_PurgeStatus is the same atom that Read30_CapNanoPurgeStatusType
                            // matches, but here the text goes to the Prep enum parser.
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id60_PurgeStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.PurgeStatus = Read33_PrepPurgeValveStatusEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id61_PurgeTimeStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.PurgeTimeStatus = Read34_PrepPurgeTimeStatusEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id62_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode(o, @":PurgeStatus, :PurgeTimeStatus, :Time");
                            }
                        }
                        else {
                            UnknownNode(o, @":PurgeStatus, :PurgeTimeStatus, :Time");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations33, ref readerCount33);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Matches the element text exactly and with case. "
                /// PurgeTimeStatus_DefinedDuration" with a leading space throws, while the numeric
                /// parsers in this class allow surrounding whitespace.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeTimeStatusEnum Read34_PrepPurgeTimeStatusEnum(System.String s) {
                    switch (s) {
                        case @"PurgeTimeStatus_DefinedDuration": return global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeTimeStatusEnum.PurgeTimeStatus_DefinedDuration;
                        case @"PurgeTimeStatus_InfinitePurging": return global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeTimeStatusEnum.PurgeTimeStatus_InfinitePurging;
                        // Any other text throws with the text and the target enum type, which ends
                        // the whole read.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeTimeStatusEnum));
                    }
                }
                
                /// <summary>
                /// Accepts only PurgeStatus_Idle and PurgeStatus_Purging, the two texts
                /// Write33_PrepPurgeValveStatusEnum produces.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusEnum Read33_PrepPurgeValveStatusEnum(System.String s) {
                    switch (s) {
                        case @"PurgeStatus_Idle": return global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusEnum.PurgeStatus_Idle;
                        case @"PurgeStatus_Purging": return global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusEnum.PurgeStatus_Purging;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.PrepPurgeValveStatusEnum));
                    }
                }
                
                /// <summary>
                /// Reads EmulationType: two strings and two booleans, each taken once.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.EmulationType Read32_EmulationType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id63_EmulationType)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.EmulationType o = new global::Agilent.LCDrivers.Pump.Serializer.EmulationType();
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
                    int whileIterations39 = 0;
                    int readerCount39 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id64_DisplayText) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DisplayText = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id65_IsTrialVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsTrialVersion = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id66_TrialVersionDescription) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TrialVersionDescription = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id67_IsActive) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsActive = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(o, @":DisplayText, :IsTrialVersion, :TrialVersionDescription, :IsActive");
                            }
                        }
                        else {
                            UnknownNode(o, @":DisplayText, :IsTrialVersion, :TrialVersionDescription, :IsActive");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations39, ref readerCount39);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts Normal_Mode, Micro_Mode and Test_Mode. Text such as "normal_mode"
                /// throws, because the match is case-sensitive.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.StatusOperationModeEnum Read31_StatusOperationModeEnum(System.String s) {
                    switch (s) {
                        case @"Normal_Mode": return global::Agilent.LCDrivers.Pump.Serializer.StatusOperationModeEnum.Normal_Mode;
                        case @"Micro_Mode": return global::Agilent.LCDrivers.Pump.Serializer.StatusOperationModeEnum.Micro_Mode;
                        case @"Test_Mode": return global::Agilent.LCDrivers.Pump.Serializer.StatusOperationModeEnum.Test_Mode;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.StatusOperationModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads CapNanoPurgeStatusType. Its PurgeStatus and Time elements share atoms with
                /// PrepPurgeValveStatusType, and only the parent element decides which enum parser
                /// is used.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusType Read30_CapNanoPurgeStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id68_CapNanoPurgeStatusType)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusType o = new global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusType();
                    bool[] paramsRead = new bool[3];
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
                    int whileIterations45 = 0;
                    int readerCount45 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id60_PurgeStatus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.PurgeStatus = Read28_CapNanoPurgeStatusEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id69_PurgeChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.PurgeChannel = Read29_CapNanoPurgeChannelEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id62_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode(o, @":PurgeStatus, :PurgeChannel, :Time");
                            }
                        }
                        else {
                            UnknownNode(o, @":PurgeStatus, :PurgeChannel, :Time");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations45, ref readerCount45);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts the six channel texts written by Write29_CapNanoPurgeChannelEnum and
                /// throws on anything else.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum Read29_CapNanoPurgeChannelEnum(System.String s) {
                    switch (s) {
                        case @"PurgeChannel_ChannelA1": return global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum.PurgeChannel_ChannelA1;
                        case @"PurgeChannel_ChannelA2": return global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum.PurgeChannel_ChannelA2;
                        case @"PurgeChannel_ChannelB1": return global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum.PurgeChannel_ChannelB1;
                        case @"PurgeChannel_ChannelB2": return global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum.PurgeChannel_ChannelB2;
                        case @"PurgeChannel_Pump": return global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum.PurgeChannel_Pump;
                        case @"PurgeChannel_System": return global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum.PurgeChannel_System;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeChannelEnum));
                    }
                }
                
                /// <summary>
                /// Same two texts as Read33_PrepPurgeValveStatusEnum, but returns
                /// CapNanoPurgeStatusEnum members.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusEnum Read28_CapNanoPurgeStatusEnum(System.String s) {
                    switch (s) {
                        case @"PurgeStatus_Idle": return global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusEnum.PurgeStatus_Idle;
                        case @"PurgeStatus_Purging": return global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusEnum.PurgeStatus_Purging;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.CapNanoPurgeStatusEnum));
                    }
                }
                
                /// <summary>
                /// Accepts the eight MixerTypeEnum names. "NoMixerInstalled" and "UseNoMixer" are
                /// separate members, not different spellings of one value.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum Read27_MixerTypeEnum(System.String s) {
                    switch (s) {
                        case @"None": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.None;
                        case @"StdJetWeaver": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.StdJetWeaver;
                        case @"TFAJetWeaver": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.TFAJetWeaver;
                        case @"CustomMixer": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.CustomMixer;
                        case @"NoMixerInstalled": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.NoMixerInstalled;
                        case @"V380JetWeaver": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.V380JetWeaver;
                        case @"AnyMixer": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.AnyMixer;
                        case @"UseNoMixer": return global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.UseNoMixer;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum));
                    }
                }
                
                /// <summary>
                /// Reads WasteBottleFillingType: the two absolute values and BottleLimitState, each
                /// taken once.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.WasteBottleFillingType Read26_WasteBottleFillingType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id70_WasteBottleFillingType)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.WasteBottleFillingType o = new global::Agilent.LCDrivers.Pump.Serializer.WasteBottleFillingType();
                    bool[] paramsRead = new bool[3];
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
                    int whileIterations51 = 0;
                    int readerCount51 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id71_BottleFillingAbsolute) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.BottleFillingAbsolute = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id72_BottleMaxFillingAbsolute) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.BottleMaxFillingAbsolute = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id73_BottleLimitState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The nested limit state is read by
                                // Read24_BottleSolventLimitStateType, which
                                // Read25_BottleFillingsType also uses, under the name
                                // BottleSolventLimitState.
                                o.BottleLimitState = Read24_BottleSolventLimitStateType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode(o, @":BottleFillingAbsolute, :BottleMaxFillingAbsolute, :BottleLimitState");
                            }
                        }
                        else {
                            UnknownNode(o, @":BottleFillingAbsolute, :BottleMaxFillingAbsolute, :BottleLimitState");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations51, ref readerCount51);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads BottleSolventLimitStateType: IsNotReady and IsError. A missing element
                /// leaves that flag false.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.BottleSolventLimitStateType Read24_BottleSolventLimitStateType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id74_BottleSolventLimitStateType)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.BottleSolventLimitStateType o = new global::Agilent.LCDrivers.Pump.Serializer.BottleSolventLimitStateType();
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
                    int whileIterations57 = 0;
                    int readerCount57 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id75_IsNotReady) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsNotReady = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id76_IsError) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsError = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":IsNotReady, :IsError");
                            }
                        }
                        else {
                            UnknownNode(o, @":IsNotReady, :IsError");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations57, ref readerCount57);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one BottleFillings item: SolventDisplayName, the two absolute values and
                /// its limit state, each taken once.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.BottleFillingsType Read25_BottleFillingsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id77_BottleFillingsType)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.BottleFillingsType o = new global::Agilent.LCDrivers.Pump.Serializer.BottleFillingsType();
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
                    int whileIterations63 = 0;
                    int readerCount63 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id78_SolventDisplayName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SolventDisplayName = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id71_BottleFillingAbsolute) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.BottleFillingAbsolute = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id72_BottleMaxFillingAbsolute) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.BottleMaxFillingAbsolute = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id79_BottleSolventLimitState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.BottleSolventLimitState = Read24_BottleSolventLimitStateType(false, true);
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(o, @":SolventDisplayName, :BottleFillingAbsolute, :BottleMaxFillingAbsolute, :BottleSolventLimitState");
                            }
                        }
                        else {
                            UnknownNode(o, @":SolventDisplayName, :BottleFillingAbsolute, :BottleMaxFillingAbsolute, :BottleSolventLimitState");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations63, ref readerCount63);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts Pump_Off, Pump_On, Pump_Standby and Pump_Init. "Pump_on" throws, because
                /// the match is case-sensitive.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.PumpPowerEnum Read23_PumpPowerEnum(System.String s) {
                    switch (s) {
                        case @"Pump_Off": return global::Agilent.LCDrivers.Pump.Serializer.PumpPowerEnum.Pump_Off;
                        case @"Pump_On": return global::Agilent.LCDrivers.Pump.Serializer.PumpPowerEnum.Pump_On;
                        case @"Pump_Standby": return global::Agilent.LCDrivers.Pump.Serializer.PumpPowerEnum.Pump_Standby;
                        case @"Pump_Init": return global::Agilent.LCDrivers.Pump.Serializer.PumpPowerEnum.Pump_Init;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpPowerEnum));
                    }
                }
                
                /// <summary>
                /// Reads one SolventElement. Ten slots cover its ten members, and channel 1 and
                /// channel 2 use the same helper methods under different element names.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.SolventElementType Read22_SolventElementType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id80_SolventElementType)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.SolventElementType o = new global::Agilent.LCDrivers.Pump.Serializer.SolventElementType();
                    // Slot 1 is Channel1SolventType and slot 3 is Channel2SolventType. Each is
                    // taken once, so a second Channel1SolventType goes to UnknownNode.
                    bool[] paramsRead = new bool[10];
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
                    int whileIterations69 = 0;
                    int readerCount69 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id81_Channel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Channel = Read11_SolventChannelEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id82_Channel1SolventType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Channel1SolventType = Read15_SolventTypeDefinitionType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id83_Channel1UserName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Channel1UserName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id84_Channel2SolventType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Channel2SolventType = Read15_SolventTypeDefinitionType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id85_Channel2UserName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Channel2UserName = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id86_SelectedSolventChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SelectedSolventChannel = Read16_SelectedSolventChannelEnum(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id87_Used) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Used = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id58_Percentage) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Matched through id58_Percentage, the atom shared with
                                // QuickMixCompositionsStatusType.
                                o.Percentage = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id88_Channel1ExtendedSolventType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Channel1ExtendedSolventType = Read21_ExtendedSolventType(false, true);
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id89_Channel2ExtendedSolventType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Channel2ExtendedSolventType = Read21_ExtendedSolventType(false, true);
                                paramsRead[9] = true;
                            }
                            else {
                                UnknownNode(o, @":Channel, :Channel1SolventType, :Channel1UserName, :Channel2SolventType, :Channel2UserName, :SelectedSolventChannel, :Used, :Percentage, :Channel1ExtendedSolventType, :Channel2ExtendedSolventType");
                            }
                        }
                        else {
                            UnknownNode(o, @":Channel, :Channel1SolventType, :Channel1UserName, :Channel2SolventType, :Channel2UserName, :SelectedSolventChannel, :Used, :Percentage, :Channel1ExtendedSolventType, :Channel2ExtendedSolventType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations69, ref readerCount69);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ExtendedSolventType. Mode and GenericMode set their Specified flags when
                /// present, and SolventDescription is read as a nested object.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType Read21_ExtendedSolventType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id90_ExtendedSolventType)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType o = new global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType();
                    bool[] paramsRead = new bool[3];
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
                    int whileIterations75 = 0;
                    int readerCount75 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id91_Mode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ModeSpecified is set before the enum is parsed. An unknown Mode
                                // text throws and ends the read.
                                o.ModeSpecified = true;
                                o.Mode = Read17_ExtendedSolventModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id92_GenericMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.GenericModeSpecified = true;
                                o.GenericMode = Read18_GenericSolventEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id93_SolventDescription) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SolventDescription = Read20_Item(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode(o, @":Mode, :GenericMode, :SolventDescription");
                            }
                        }
                        else {
                            UnknownNode(o, @":Mode, :GenericMode, :SolventDescription");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations75, ref readerCount75);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ExtendedSolventTypeSolventDescription: Definition, read by Read19_Item,
                /// and Percent, each taken once.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeSolventDescription Read20_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    // Any xsi:type on this element has to carry the id2_Item atom as both name and
                    // namespace, or the read throws.
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id2_Item)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeSolventDescription o = new global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeSolventDescription();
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
                    int whileIterations81 = 0;
                    int readerCount81 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id94_Definition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Definition = Read19_Item(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id95_Percent) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Percent = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":Definition, :Percent");
                            }
                        }
                        else {
                            UnknownNode(o, @":Definition, :Percent");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations81, ref readerCount81);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ExtendedSolventTypeDefinitionType: Name, IsPure, CRC, any number of
                /// SolventStripes strings, and Context.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType Read19_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id96_Item)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType o = new global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType();
                    global::System.Collections.Generic.List<string>  c95 = null;
                    // The SolventStripes list is created before reading, so an element without
                    // stripes returns an empty list.
                    if ((object)(o.SolventStripes) == null) o.SolventStripes = new global::System.Collections.Generic.List<string>();
                     c95 = (System.Collections.Generic.List<string>)(o.SolventStripes); 
                    bool[] paramsRead = new bool[5];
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
                    int whileIterations87 = 0;
                    int readerCount87 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id57_Name) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Name = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id97_IsPure) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsPure = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id98_CRC) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.CRC = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id99_SolventStripes) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    // Each SolventStripes element adds its text, which may be
                                    // empty, to the list. There is no slot check, so five such
                                    // elements give five entries in document order.
                                    global::System.Collections.Generic.List<string> a100_arr = (System.Collections.Generic.List<string>) c95;
                                    a100_arr.Add(Reader.ReadElementString());
                                }
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id100_Context) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Context uses id100_Context, the atom
                                // Read15_SolventTypeDefinitionType also matches for its own
                                // Context.
                                o.Context = Read14_CreateContextType(false, true);
                                paramsRead[4] = true;
                            }
                            else {
                                UnknownNode(o, @":Name, :IsPure, :CRC, :SolventStripes, :Context");
                            }
                        }
                        else {
                            UnknownNode(o, @":Name, :IsPure, :CRC, :SolventStripes, :Context");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations87, ref readerCount87);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CreateContextType: OperatorName, CreationTime, Comment and Module, each
                /// taken once.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.CreateContextType Read14_CreateContextType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id101_CreateContextType)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.CreateContextType o = new global::Agilent.LCDrivers.Pump.Serializer.CreateContextType();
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
                    int whileIterations93 = 0;
                    int readerCount93 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id102_OperatorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.OperatorName = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id103_CreationTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ToDateTime parses the xsd:dateTime text written by FromDateTime.
                                // Text in another form throws and ends the read.
                                o.CreationTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id104_Comment) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Comment = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id105_Module) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Module = Read13_CreateContextTypeModule(false, true);
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(o, @":OperatorName, :CreationTime, :Comment, :Module");
                            }
                        }
                        else {
                            UnknownNode(o, @":OperatorName, :CreationTime, :Comment, :Module");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations93, ref readerCount93);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CreateContextTypeModule: Type, Serial and Revision, kept as strings
                /// exactly as they appear.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule Read13_CreateContextTypeModule(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    // Any xsi:type on Module has to carry the id2_Item atom as both name and
                    // namespace, as in Read20_Item.
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id2_Item)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule o = new global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule();
                    bool[] paramsRead = new bool[3];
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
                    int whileIterations99 = 0;
                    int readerCount99 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id106_Type) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id107_Serial) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Serial = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id108_Revision) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Revision = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode(o, @":Type, :Serial, :Revision");
                            }
                        }
                        else {
                            UnknownNode(o, @":Type, :Serial, :Revision");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations99, ref readerCount99);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts Aqueous and Organic only. Any other text throws with the
                /// GenericSolventEnum type.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum Read18_GenericSolventEnum(System.String s) {
                    switch (s) {
                        case @"Aqueous": return global::Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum.Aqueous;
                        case @"Organic": return global::Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum.Organic;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum));
                    }
                }
                
                /// <summary>
                /// Accepts Generic and Solventtype. The lower-case t is part of the expected text,
                /// so "SolventType" throws.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum Read17_ExtendedSolventModeEnum(System.String s) {
                    switch (s) {
                        case @"Generic": return global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum.Generic;
                        case @"Solventtype": return global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum.Solventtype;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum));
                    }
                }
                
                /// <summary>
                /// Accepts Channel1 and Channel2, the texts Write16_SelectedSolventChannelEnum
                /// writes.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum Read16_SelectedSolventChannelEnum(System.String s) {
                    switch (s) {
                        case @"Channel1": return global::Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum.Channel1;
                        case @"Channel2": return global::Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum.Channel2;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum));
                    }
                }
                
                /// <summary>
                /// Reads SolventTypeDefinitionType. The CompressValues list is created first, and
                /// scalar members are taken once each.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType Read15_SolventTypeDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id109_SolventTypeDefinitionType)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType o = new global::Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType();
                    global::System.Collections.Generic.List<int>  c157 = null;
                    if ((object)(o.CompressValues) == null) o.CompressValues = new global::System.Collections.Generic.List<int>();
                     c157 = (System.Collections.Generic.List<int>)(o.CompressValues); 
                    bool[] paramsRead = new bool[5];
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
                    int whileIterations105 = 0;
                    int readerCount105 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id110_SolventTypeID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SolventTypeID = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id111_SolventName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SolventName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id112_CompressValues) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                {
                                    // Each CompressValues element is parsed with ToInt32 and added
                                    // to the list. Elements with the texts "3" and "7" give the
                                    // list 3, 7, and a non-integer text throws.
                                    global::System.Collections.Generic.List<int> a19_arr = (System.Collections.Generic.List<int>) c157;
                                    a19_arr.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                                }
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id113_ThermalExpansion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ThermalExpansion is read by Read12_ThermalExpansionType and
                                // taken once.
                                o.ThermalExpansion = Read12_ThermalExpansionType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id100_Context) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Context = Read14_CreateContextType(false, true);
                                paramsRead[4] = true;
                            }
                            else {
                                UnknownNode(o, @":SolventTypeID, :SolventName, :CompressValues, :ThermalExpansion, :Context");
                            }
                        }
                        else {
                            UnknownNode(o, @":SolventTypeID, :SolventName, :CompressValues, :ThermalExpansion, :Context");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations105, ref readerCount105);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ThermalExpansionType: FRO as Single, and FDEL and FDR as Int32, each taken
                /// once.
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType Read12_ThermalExpansionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id114_ThermalExpansionType)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType o = new global::Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType();
                    bool[] paramsRead = new bool[3];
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
                    int whileIterations111 = 0;
                    int readerCount111 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id115_FRO) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ToSingle parses the text as a float, so a value with more digits
                                // than a float holds is rounded to float precision.
                                o.FRO = System.Xml.XmlConvert.ToSingle(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id116_FDEL) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FDEL = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id117_FDR) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FDR = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode(o, @":FRO, :FDEL, :FDR");
                            }
                        }
                        else {
                            UnknownNode(o, @":FRO, :FDEL, :FDR");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations111, ref readerCount111);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts Channel_A to Channel_D and throws on anything else, including
                /// "Channel_E".
                /// </summary>
                private global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum Read11_SolventChannelEnum(System.String s) {
                    switch (s) {
                        case @"Channel_A": return global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_A;
                        case @"Channel_B": return global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_B;
                        case @"Channel_C": return global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_C;
                        case @"Channel_D": return global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_D;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum));
                    }
                }
                
                /// <summary>
                /// Reads EMFStatusType: EMFState and EMFStateDescription, each taken once.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType Read9_EMFStatusType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) { if (!(xsiType == null)){ if (((object) xsiType.Name != (object)id118_EMFStatusType)
                                    || ((object) xsiType.Namespace != (object)id2_Item)){
                                        throw CreateUnknownTypeException(xsiType);
                    }}}
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStatusType();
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
                    int whileIterations117 = 0;
                    int readerCount117 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id119_EMFState) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.EMFState = Read8_EMFStateEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id120_EMFStateDescription) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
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
                        CheckReaderCount(ref whileIterations117, ref readerCount117);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Accepts Ok, Warning and Unknown. "OK" in capitals throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum Read8_EMFStateEnum(System.String s) {
                    switch (s) {
                        case @"Ok": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Ok;
                        case @"Warning": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Warning;
                        case @"Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum.Unknown;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.EMFStateEnum));
                    }
                }
                
                /// <summary>
                /// Accepts Idle, Paused and Running for AcquisitionJobStateEnum.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum Read7_AcquisitionJobStateEnum(System.String s) {
                    switch (s) {
                        case @"Idle": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Idle;
                        case @"Paused": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Paused;
                        case @"Running": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum.Running;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AcquisitionJobStateEnum));
                    }
                }
                
                /// <summary>
                /// Accepts eUnknown, eOnline and eOffline, including the e prefix.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates Read6_DeviceConnectionStates(System.String s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eUnknown;
                        case @"eOnline": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOnline;
                        case @"eOffline": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates.eOffline;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceConnectionStates));
                    }
                }
                
                /// <summary>
                /// Accepts the seven DeviceRunStates texts. "eRRun" maps to eRRun, and "eRun"
                /// throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceRunStates Read5_DeviceRunStates(System.String s) {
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
                /// Accepts eUnknown, eError and eNoError for DeviceErrorStates.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates Read4_DeviceErrorStates(System.String s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eUnknown;
                        case @"eError": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eError;
                        case @"eNoError": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates.eNoError;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceErrorStates));
                    }
                }
                
                /// <summary>
                /// Accepts eUnknown, eReady and eNotReady for DeviceReadyStates.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates Read3_DeviceReadyStates(System.String s) {
                    switch (s) {
                        case @"eUnknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eUnknown;
                        case @"eReady": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eReady;
                        case @"eNotReady": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates.eNotReady;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceReadyStates));
                    }
                }
                
                /// <summary>
                /// Left empty: this reader registers no callbacks and dispatches only through its
                /// own Read methods.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Loads every id field with its atom from Reader.NameTable. The base reader runs
                /// this when it is set up, before any Read method; a field left unset would stay
                /// null, and its name would never match by reference.
                /// </summary>
                protected override void InitIDs() {
                    id16_MethodPosttime = Reader.NameTable.Add(@"MethodPosttime");
                    id113_ThermalExpansion = Reader.NameTable.Add(@"ThermalExpansion");
                    id93_SolventDescription = Reader.NameTable.Add(@"SolventDescription");
                    id104_Comment = Reader.NameTable.Add(@"Comment");
                    id118_EMFStatusType = Reader.NameTable.Add(@"EMFStatusType");
                    id94_Definition = Reader.NameTable.Add(@"Definition");
                    id6_NotReadyType = Reader.NameTable.Add(@"NotReadyType");
                    id25_Flow = Reader.NameTable.Add(@"Flow");
                    id36_IsFilterBackFlushExecuting = Reader.NameTable.Add(@"IsFilterBackFlushExecuting");
                    id1_PumpStatus = Reader.NameTable.Add(@"PumpStatus");
                    id15_MethodRuntime = Reader.NameTable.Add(@"MethodRuntime");
                    id26_Pressure = Reader.NameTable.Add(@"Pressure");
                    id75_IsNotReady = Reader.NameTable.Add(@"IsNotReady");
                    id62_Time = Reader.NameTable.Add(@"Time");
                    id119_EMFState = Reader.NameTable.Add(@"EMFState");
                    id83_Channel1UserName = Reader.NameTable.Add(@"Channel1UserName");
                    id54_Enabled = Reader.NameTable.Add(@"Enabled");
                    id107_Serial = Reader.NameTable.Add(@"Serial");
                    id92_GenericMode = Reader.NameTable.Add(@"GenericMode");
                    id31_BottleFillings = Reader.NameTable.Add(@"BottleFillings");
                    id57_Name = Reader.NameTable.Add(@"Name");
                    id28_MaxPressureSystemLimit = Reader.NameTable.Add(@"MaxPressureSystemLimit");
                    id13_ConnectionState = Reader.NameTable.Add(@"ConnectionState");
                    id60_PurgeStatus = Reader.NameTable.Add(@"PurgeStatus");
                    id40_MaxPressureLimitedBy = Reader.NameTable.Add(@"MaxPressureLimitedBy");
                    id108_Revision = Reader.NameTable.Add(@"Revision");
                    id106_Type = Reader.NameTable.Add(@"Type");
                    id27_MaxPressureMethodLimit = Reader.NameTable.Add(@"MaxPressureMethodLimit");
                    id43_CapNanoPurgeStatus = Reader.NameTable.Add(@"CapNanoPurgeStatus");
                    id95_Percent = Reader.NameTable.Add(@"Percent");
                    id46_Emulation = Reader.NameTable.Add(@"Emulation");
                    id79_BottleSolventLimitState = Reader.NameTable.Add(@"BottleSolventLimitState");
                    id110_SolventTypeID = Reader.NameTable.Add(@"SolventTypeID");
                    id66_TrialVersionDescription = Reader.NameTable.Add(@"TrialVersionDescription");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id88_Channel1ExtendedSolventType = Reader.NameTable.Add(@"Channel1ExtendedSolventType");
                    id35_IsConditioningExecuting = Reader.NameTable.Add(@"IsConditioningExecuting");
                    id45_OperationMode = Reader.NameTable.Add(@"OperationMode");
                    id4_schemaSI = Reader.NameTable.Add(@"schemaSI");
                    id30_PumpPower = Reader.NameTable.Add(@"PumpPower");
                    id72_BottleMaxFillingAbsolute = Reader.NameTable.Add(@"BottleMaxFillingAbsolute");
                    id32_WasteBottleFilling = Reader.NameTable.Add(@"WasteBottleFilling");
                    id9_ErrorText = Reader.NameTable.Add(@"ErrorText");
                    id2_Item = Reader.NameTable.Add(@"");
                    id41_PrimaryFlow = Reader.NameTable.Add(@"PrimaryFlow");
                    id105_Module = Reader.NameTable.Add(@"Module");
                    id65_IsTrialVersion = Reader.NameTable.Add(@"IsTrialVersion");
                    id58_Percentage = Reader.NameTable.Add(@"Percentage");
                    id69_PurgeChannel = Reader.NameTable.Add(@"PurgeChannel");
                    id100_Context = Reader.NameTable.Add(@"Context");
                    id42_EMPVDutyCycle = Reader.NameTable.Add(@"EMPVDutyCycle");
                    id61_PurgeTimeStatus = Reader.NameTable.Add(@"PurgeTimeStatus");
                    id21_ErrorMethodDefined = Reader.NameTable.Add(@"ErrorMethodDefined");
                    id82_Channel1SolventType = Reader.NameTable.Add(@"Channel1SolventType");
                    id38_MixerName = Reader.NameTable.Add(@"MixerName");
                    id55_QuickMixCompositions = Reader.NameTable.Add(@"QuickMixCompositions");
                    id11_Runtime = Reader.NameTable.Add(@"Runtime");
                    id116_FDEL = Reader.NameTable.Add(@"FDEL");
                    id64_DisplayText = Reader.NameTable.Add(@"DisplayText");
                    id77_BottleFillingsType = Reader.NameTable.Add(@"BottleFillingsType");
                    id37_MixerType = Reader.NameTable.Add(@"MixerType");
                    id112_CompressValues = Reader.NameTable.Add(@"CompressValues");
                    id102_OperatorName = Reader.NameTable.Add(@"OperatorName");
                    id50_ValvePosition = Reader.NameTable.Add(@"ValvePosition");
                    id59_PrepPurgeValveStatusType = Reader.NameTable.Add(@"PrepPurgeValveStatusType");
                    id51_Health = Reader.NameTable.Add(@"Health");
                    id81_Channel = Reader.NameTable.Add(@"Channel");
                    id56_QuickMixCompositionsStatusType = Reader.NameTable.Add(@"QuickMixCompositionsStatusType");
                    id52_HealthB = Reader.NameTable.Add(@"HealthB");
                    id115_FRO = Reader.NameTable.Add(@"FRO");
                    id47_PrepPurgeValveStatus = Reader.NameTable.Add(@"PrepPurgeValveStatus");
                    id20_FirmwareVersion = Reader.NameTable.Add(@"FirmwareVersion");
                    id7_NotReadyText = Reader.NameTable.Add(@"NotReadyText");
                    id70_WasteBottleFillingType = Reader.NameTable.Add(@"WasteBottleFillingType");
                    id80_SolventElementType = Reader.NameTable.Add(@"SolventElementType");
                    id114_ThermalExpansionType = Reader.NameTable.Add(@"ThermalExpansionType");
                    id98_CRC = Reader.NameTable.Add(@"CRC");
                    id86_SelectedSolventChannel = Reader.NameTable.Add(@"SelectedSolventChannel");
                    id87_Used = Reader.NameTable.Add(@"Used");
                    id101_CreateContextType = Reader.NameTable.Add(@"CreateContextType");
                    id68_CapNanoPurgeStatusType = Reader.NameTable.Add(@"CapNanoPurgeStatusType");
                    id24_SolventElement = Reader.NameTable.Add(@"SolventElement");
                    id29_Ripple = Reader.NameTable.Add(@"Ripple");
                    id89_Channel2ExtendedSolventType = Reader.NameTable.Add(@"Channel2ExtendedSolventType");
                    id49_QuickMixStatus = Reader.NameTable.Add(@"QuickMixStatus");
                    id17_AcquisitionJobState = Reader.NameTable.Add(@"AcquisitionJobState");
                    id23_SolventComposition = Reader.NameTable.Add(@"SolventComposition");
                    id48_PrepPumpClusterFlow = Reader.NameTable.Add(@"PrepPumpClusterFlow");
                    id111_SolventName = Reader.NameTable.Add(@"SolventName");
                    id97_IsPure = Reader.NameTable.Add(@"IsPure");
                    id33_IsExtendedPurgingExecuting = Reader.NameTable.Add(@"IsExtendedPurgingExecuting");
                    id10_RunState = Reader.NameTable.Add(@"RunState");
                    id91_Mode = Reader.NameTable.Add(@"Mode");
                    // Stores the IsOperatingPressureFlowReductionOn atom in id39_Item, the field
                    // Read38_PumpStatus matches for that element.
                    id39_Item = Reader.NameTable.Add(@"IsOperatingPressureFlowReductionOn");
                    id8_ErrorState = Reader.NameTable.Add(@"ErrorState");
                    id22_ErrorMethodSupported = Reader.NameTable.Add(@"ErrorMethodSupported");
                    id74_BottleSolventLimitStateType = Reader.NameTable.Add(@"BottleSolventLimitStateType");
                    id76_IsError = Reader.NameTable.Add(@"IsError");
                    id71_BottleFillingAbsolute = Reader.NameTable.Add(@"BottleFillingAbsolute");
                    id18_NotifyOnAccessRightsChanged = Reader.NameTable.Add(@"NotifyOnAccessRightsChanged");
                    id73_BottleLimitState = Reader.NameTable.Add(@"BottleLimitState");
                    id120_EMFStateDescription = Reader.NameTable.Add(@"EMFStateDescription");
                    id99_SolventStripes = Reader.NameTable.Add(@"SolventStripes");
                    id84_Channel2SolventType = Reader.NameTable.Add(@"Channel2SolventType");
                    id85_Channel2UserName = Reader.NameTable.Add(@"Channel2UserName");
                    // Stores the ExtendedSolventTypeDefinitionType atom in id96_Item for the
                    // xsi:type check in Read19_Item.
                    id96_Item = Reader.NameTable.Add(@"ExtendedSolventTypeDefinitionType");
                    id5_NotReadyState = Reader.NameTable.Add(@"NotReadyState");
                    id34_IsPrimingExecuting = Reader.NameTable.Add(@"IsPrimingExecuting");
                    id53_QuickMixStatusType = Reader.NameTable.Add(@"QuickMixStatusType");
                    id63_EmulationType = Reader.NameTable.Add(@"EmulationType");
                    id117_FDR = Reader.NameTable.Add(@"FDR");
                    id103_CreationTime = Reader.NameTable.Add(@"CreationTime");
                    id44_FastCompositionChangeExecuting = Reader.NameTable.Add(@"FastCompositionChangeExecuting");
                    id19_EMFStatus = Reader.NameTable.Add(@"EMFStatus");
                    id67_IsActive = Reader.NameTable.Add(@"IsActive");
                    id90_ExtendedSolventType = Reader.NameTable.Add(@"ExtendedSolventType");
                    id14_ConnectionStateText = Reader.NameTable.Add(@"ConnectionStateText");
                    id109_SolventTypeDefinitionType = Reader.NameTable.Add(@"SolventTypeDefinitionType");
                    id12_Posttime = Reader.NameTable.Add(@"Posttime");
                    id78_SolventDisplayName = Reader.NameTable.Add(@"SolventDisplayName");
                }
            }
        
            /// <summary>
            /// Base for the concrete serializer. It supplies a new PumpStatus reader and writer
            /// through CreateReader and CreateWriter, which the XmlSerializer base calls for each
            /// Deserialize and Serialize.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// Returns a new reader each time, so the atoms and loop counters of one read are
                /// never shared with another.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderPumpStatus();
                }
                
                /// <summary>
                /// Returns a new writer each time, so the record of open objects starts empty for
                /// each call.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterPumpStatus();
                }
            }
        
            /// <summary>
            /// The serializer that Create and the contract hand out. It checks the root element
            /// name and passes objects to the PumpStatus writer and reader.
            /// </summary>
            public sealed class PumpStatusSerializer : XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement moves the reader to content and then checks for a PumpStatus
                /// start tag in the namespace this writer uses. Any other root returns false.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"PumpStatus", @"");
                }
                
                /// <summary>
                /// The base serializer passes in the writer that CreateWriter made, so the cast to
                /// XmlSerializationWriterPumpStatus holds for calls that come through
                /// XmlSerializer1.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterPumpStatus)writer).Write39_PumpStatus(objectToSerialize);
                }
                
                /// <summary>
                /// Returns the object from Read39_PumpStatus: a PumpStatus, or null when the reader
                /// was not on an element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderPumpStatus)reader).Read39_PumpStatus();
                }
            }
        
            /// <summary>
            /// Lets the serializer infrastructure find this reader, writer and serializer by
            /// PumpStatus type. It answers only for PumpStatus itself.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// readMethods, writeMethods and typedSerializers each start null and are built by
                /// their property on first use.
                /// </summary>
                private System.Collections.Hashtable readMethods;
                
                private System.Collections.Hashtable writeMethods;
                
                private System.Collections.Hashtable typedSerializers;
                
                /// <summary>
                /// Each get returns a new reader, not a shared one.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderPumpStatus();
                    }
                }
                
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterPumpStatus();
                    }
                }
                
                /// <summary>
                /// Maps the PumpStatus key to the name of the reader method that reads it. The
                /// table is built on first access and kept after that.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (this.readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The key combines the full type name with fixed separators and False;
                            // the same key is used in WriteMethods and TypedSerializers.
                            _tmp[@"Agilent.LCDrivers.Pump.Serializer.PumpStatus:::False:"] = @"Read39_PumpStatus";
                            // The new table is stored only if the field is still null, so a value
                            // already stored is not replaced.
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same key to Write39_PumpStatus, the public writer method.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (this.writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Pump.Serializer.PumpStatus:::False:"] = @"Write39_PumpStatus";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Maps the key to one PumpStatusSerializer, created the first time the table is
                /// built and reused while the table is kept.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (this.typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.Pump.Serializer.PumpStatus:::False:", new PumpStatusSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// True only for exactly PumpStatus. A derived type returns false, which matches
                /// the exact-type check in Write38_PumpStatus.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new PumpStatusSerializer for PumpStatus and null for every other type,
                /// including types derived from PumpStatus.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpStatus)) return new PumpStatusSerializer();
                    return null;
                }
            }
        
            #endregion
        }
    }
}
