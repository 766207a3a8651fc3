/*
 * Turns a command object (including request and response types derived from it) into XML with the
 * XmlSerializationWriter base class. Create hands out a serializer object, and the nested writer
 * class produces the XML. Write50_CommandBaseType is the entry point: it starts the document, then
 * passes the object to Write4_CommandBaseType, which checks the exact runtime type and forwards to
 * the writer for that type. Every per-type writer follows the same steps: handle null, reject
 * unexpected types, open the element, add an xsi:type attribute when asked, write the child
 * elements in a fixed order, then close the element. Apart from the output held by the base
 * writer, the methods share no state, and their only link is these forwarding calls.
 */
namespace GeneratedSerializers {
    
    public static partial class SamplerCommandSerializer {
        
        /// <summary>
        /// Each call constructs a new serializer instance and returns it as the plain XmlSerializer
        /// base type, so callers depend only on the standard Serialize/Deserialize surface.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new SamplerCommandSerializer.Content.CommandBaseTypeSerializer();
        }
        
        private static partial class Content {
            #region helper methods to serializer classes
            public partial class XmlSerializationWriterCommandBaseType : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Entry point for a whole document. The root element is always named
                /// CommandBaseType with an empty namespace, whatever the concrete type of o. A null
                /// argument still produces a document, holding a single nil element. Any other
                /// value goes to Write4 with isNullable true and needType false. That lets Write4
                /// compare the runtime type and, for a derived object, switch to the matching
                /// writer, which then adds xsi:type.
                /// </summary>
                public void Write50_CommandBaseType(object o) {
                    // The document start has to be written before any element, so it comes first
                    // on both the null path and the normal path.
                    this.WriteStartDocument();
                    if ((o == null)) {
                        // For null input, the output is the CommandBaseType element marked as nil,
                        // and nothing else is written.
                        this.WriteNullTagLiteral(@"CommandBaseType", @"");
                        return;
                    }
                    // Tells the base writer that the next element is the document root, before the
                    // root element is opened.
                    base.TopLevelElement();
                    // The cast to CommandBaseType throws InvalidCastException if o is some
                    // unrelated object, before any element is written for it.
                    this.Write4_CommandBaseType(@"CommandBaseType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType)(o)), true, false);
                }
                
                /// <summary>
                /// Writes one object whose static type is CommandBaseType. n and ns give the
                /// element name and namespace. isNullable decides whether a null object becomes a
                /// nil element or produces no output. needType false means the runtime type still
                /// has to be checked; needType true means the caller has settled the type and wants
                /// xsi:type. Example: a CommonRequest_GetMethodType coming in from Write50 matches
                /// the branch at 186. It is passed to Write23 with needType true, which gives a
                /// CommandBaseType element carrying xsi:type="CommonRequest_GetMethodType" and a
                /// RequestID child.
                /// </summary>
                private void Write4_CommandBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        // When isNullable is false, a null object leaves no trace in the output,
                        // not even an empty element.
                        return;
                    }
                    // The type checks run only when needType is false. With needType true, the
                    // object is written in the CommandBaseType shape without checking its runtime
                    // type.
                    if ((needType == false)) {
                        // The checks below use GetType() with ==, so only exact matches count. A
                        // class derived from one of the listed types does not match its base's
                        // branch and ends up at the exception at the bottom.
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType))) {
                            // The sampler command types come first. Because every test is an exact
                            // equality, at most one branch can match, so reordering the chain does
                            // not change which writer handles an object.
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ResetType))) {
                                // needType is passed as true so that the target writer skips its
                                // own type check and writes xsi:type. The element name and
                                // namespace of the caller are kept, and the attribute records the
                                // concrete type.
                                this.Write44_SamplerCommand_ResetType(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ResetType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HomeArmType))) {
                                this.Write43_SamplerCommand_HomeArmType(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HomeArmType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchIlluminationType))) {
                                // Several targets are named WriteNN_Item rather than after their
                                // type. The type they accept is fixed only by the cast and the
                                // typeof test on the same branch, so keep those two in step when
                                // editing.
                                this.Write42_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchIlluminationType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchThermostatType))) {
                                this.Write41_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchThermostatType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SetTrayUnits))) {
                                this.Write40_SamplerCommand_SetTrayUnits(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SetTrayUnits)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_PrimePump))) {
                                this.Write38_SamplerCommand_PrimePump(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_PrimePump)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipWashNeedle))) {
                                this.Write37_SamplerCommand_HipWashNeedle(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipWashNeedle)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ValvePosition))) {
                                this.Write36_SamplerCommand_ValvePosition(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ValvePosition)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ReleaseVial))) {
                                this.Write34_SamplerCommand_ReleaseVial(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_ReleaseVial)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipNeedleUp))) {
                                this.Write33_SamplerCommand_HipNeedleUp(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_HipNeedleUp)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType))) {
                                this.Write32_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeStopType))) {
                                this.Write31_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeStopType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType))) {
                                this.Write30_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanStopType))) {
                                this.Write29_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanStopType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType))) {
                                this.Write28_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_UpdatePretreatmentType))) {
                                this.Write26_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_UpdatePretreatmentType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchParkPosition))) {
                                this.Write25_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchParkPosition)(o)), isNullable, true);
                                return;
                            }
                            // These branches handle the shared command types from the LCBaseBO
                            // namespace. They are dispatched in the same way as the
                            // sampler-specific commands above.
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType))) {
                                this.Write14_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType))) {
                                this.Write12_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType))) {
                                this.Write11_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType))) {
                                this.Write10_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType))) {
                                this.Write9_CommonCommand_UpdateMethodType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady))) {
                                this.Write8_CommonCommand_GetSystemReady(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem))) {
                                this.Write7_CommonCommand_ShutdownSystem(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest))) {
                                this.Write6_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity))) {
                                this.Write5_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity)(o)), isNullable, true);
                                return;
                            }
                            // The cast from CommandBaseType to ResponseBaseType compiles only if
                            // ResponseBaseType derives from CommandBaseType. This means responses
                            // pass through this dispatcher as well, and are written here with
                            // xsi:type.
                            if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType))) {
                                this.Write3_ResponseBaseType(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)), isNullable, true);
                                return;
                            }
                            // Classes derived from ResponseBaseType get their own branches here.
                            // The chain checks exact types only and never goes through
                            // ResponseBaseType's rules, so each response subclass must be listed
                            // on its own.
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType))) {
                                this.Write46_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType))) {
                                this.Write45_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType))) {
                                this.Write18_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType))) {
                                this.Write17_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState))) {
                                this.Write16_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult))) {
                                this.Write15_CommonResponse_DownloadResult(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult)(o)), isNullable, true);
                                return;
                            }
                            // RequestBaseType also derives from CommandBaseType. Its subclasses
                            // are listed both here and in Write2_RequestBaseType, and both lists
                            // forward to the same writers.
                            if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType))) {
                                this.Write2_RequestBaseType(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetFlexcubeAutoCleanSettingsType))) {
                                this.Write49_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetFlexcubeAutoCleanSettingsType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetPretreatmentType))) {
                                this.Write48_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetPretreatmentType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_DownloadPretreatment))) {
                                this.Write47_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_DownloadPretreatment)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType))) {
                                this.Write24_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType))) {
                                this.Write23_CommonRequest_GetMethodType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState))) {
                                this.Write22_CommonRequest_GetDeviceState(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod))) {
                                this.Write21_CommonRequest_DownloadMethod(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings))) {
                                this.Write20_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment))) {
                                this.Write19_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment)(o)), isNullable, true);
                                return;
                            }
                            // Any runtime type not listed above, including a new subclass added
                            // without a branch, ends serialization at this point.
                            // CreateUnknownTypeException builds the exception for o, and it is
                            // thrown here.
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // The element is opened only after the null and type checks pass, so a failed
                    // check leaves no half-open element behind in the output.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        // The xsi:type value CommandBaseType is written with an empty namespace,
                        // matching the empty namespace used for the root element in Write50.
                        this.WriteXsiType(@"CommandBaseType", @"");
                    }
                    // CommandBaseType adds no child elements, so a plain instance becomes an empty
                    // element that carries at most the xsi:type attribute.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a CommonRequest_DownloadPretreatment as a RequestID element followed by a
                /// Pretreatment element. Nothing derives from this type in the dispatch tables, so
                /// when needType is false, any runtime type other than exactly this one throws.
                /// </summary>
                private void Write19_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        // A null object with isNullable false returns without writing anything,
                        // just as in every other writer in this class.
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonRequest_DownloadPretreatment", @"");
                    }
                    // The cast makes the read use RequestID as declared on RequestBaseType, so a
                    // member of the same name declared on the subclass would be ignored.
                    // XmlConvert.ToString gives the invariant XML text for the value. Because that
                    // text needs no escaping, it is written raw.
                    this.WriteElementStringRaw(@"RequestID", @"", global::System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).@RequestID));
                    // WriteElementString escapes the text. For a null string, the base writer
                    // leaves the Pretreatment element out rather than writing an empty one.
                    // RequestID always comes before Pretreatment, which keeps the element order
                    // the same on every call.
                    this.WriteElementString(@"Pretreatment", @"", ((global::System.String)(o.@Pretreatment)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a CommonRequest_DownloadDeviceSettings as RequestID followed by
                /// DeviceSettings. The steps match Write19_Item, with only the second element and
                /// the xsi:type name different.
                /// </summary>
                private void Write20_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        // With needType false, this writer accepts only this exact type. Derived
                        // objects are expected to arrive through a dispatcher, which passes
                        // needType true.
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonRequest_DownloadDeviceSettings", @"");
                    }
                    // RequestID is read through the RequestBaseType cast, just as in Write19_Item.
                    this.WriteElementStringRaw(@"RequestID", @"", global::System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).@RequestID));
                    // DeviceSettings is written as escaped element text. A null value leaves the
                    // element out, following the same rule as Pretreatment in Write19_Item.
                    this.WriteElementString(@"DeviceSettings", @"", ((global::System.String)(o.@DeviceSettings)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a CommonRequest_DownloadMethod as RequestID followed by a Method element.
                /// Write2 and Write4 both call it with needType true, so for those calls the type
                /// check below is skipped.
                /// </summary>
                private void Write21_CommonRequest_DownloadMethod(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonRequest_DownloadMethod", @"");
                    }
                    // The child elements are written in a fixed order, RequestID then Method,
                    // inside the element opened just above.
                    this.WriteElementStringRaw(@"RequestID", @"", global::System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).@RequestID));
                    // Method is written through WriteElementString, so characters such as < and &
                    // are escaped and cannot break the XML structure.
                    this.WriteElementString(@"Method", @"", ((global::System.String)(o.@Method)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a CommonRequest_GetDeviceState. This type adds no members of its own to
                /// the output, so the element holds only RequestID.
                /// </summary>
                private void Write22_CommonRequest_GetDeviceState(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonRequest_GetDeviceState", @"");
                    }
                    // RequestID is the only child element. It is read through the RequestBaseType
                    // cast and converted by XmlConvert.
                    this.WriteElementStringRaw(@"RequestID", @"", global::System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).@RequestID));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a CommonRequest_GetMethodType. Like Write22, it produces an element
                /// holding only RequestID, with xsi:type naming the concrete type when needType is
                /// true.
                /// </summary>
                private void Write23_CommonRequest_GetMethodType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // The element uses the name and namespace the caller passes in. When the call
                    // comes through Write50, that name is CommandBaseType, not the type's own
                    // name.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonRequest_GetMethodType", @"");
                    }
                    this.WriteElementStringRaw(@"RequestID", @"", global::System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).@RequestID));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a CommonRequest_GetDeviceSettingsType, which holds a single RequestID
                /// child. It uses the same null and exact-type rules as the other leaf writers.
                /// </summary>
                private void Write24_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonRequest_GetDeviceSettingsType", @"");
                    }
                    this.WriteElementStringRaw(@"RequestID", @"", global::System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).@RequestID));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the sampler's own SamplerRequest_DownloadPretreatment, as RequestID
                /// followed by Pretreatment. Unlike the LCBaseBO writers, it reads RequestID
                /// straight from o with no cast to RequestBaseType.
                /// </summary>
                private void Write47_Item(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_DownloadPretreatment o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_DownloadPretreatment))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"SamplerRequest_DownloadPretreatment", @"");
                    }
                    // RequestID is read from o itself, so a member declared on this class would
                    // take precedence here, unlike the casting writers such as Write19_Item.
                    this.WriteElementStringRaw(@"RequestID", @"", global::System.Xml.XmlConvert.ToString(o.@RequestID));
                    // Pretreatment comes after RequestID and is escaped. If it is null, the base
                    // writer omits the element.
                    this.WriteElementString(@"Pretreatment", @"", ((global::System.String)(o.@Pretreatment)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a SamplerRequest_GetPretreatmentType as an element holding only
                /// RequestID, read directly from o.
                /// </summary>
                private void Write48_Item(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetPretreatmentType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetPretreatmentType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Opening the element only after the type check means an unexpected type
                    // throws before any output is written for this object.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"SamplerRequest_GetPretreatmentType", @"");
                    }
                    this.WriteElementStringRaw(@"RequestID", @"", global::System.Xml.XmlConvert.ToString(o.@RequestID));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a SamplerRequest_GetFlexcubeAutoCleanSettingsType as an element holding
                /// only RequestID. The steps are the same as in Write48_Item apart from the
                /// xsi:type name.
                /// </summary>
                private void Write49_Item(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetFlexcubeAutoCleanSettingsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetFlexcubeAutoCleanSettingsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"SamplerRequest_GetFlexcubeAutoCleanSettingsType", @"");
                    }
                    // RequestID is the only child element, written as raw XmlConvert text.
                    this.WriteElementStringRaw(@"RequestID", @"", global::System.Xml.XmlConvert.ToString(o.@RequestID));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes an object statically typed as RequestBaseType. This is the request-only
                /// counterpart of Write4: it sends each request subclass to the same writer that
                /// Write4 uses, but it cannot reach command or response writers. A plain
                /// RequestBaseType becomes an element holding just RequestID.
                /// </summary>
                private void Write2_RequestBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        // Exact-type tests again, so a subclass of one of the listed request types
                        // that is not listed itself lands on the exception at 455.
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType))) {
                            // Every branch passes needType true, so the target writer emits
                            // xsi:type with the concrete class name and skips its own check.
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetFlexcubeAutoCleanSettingsType))) {
                                this.Write49_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetFlexcubeAutoCleanSettingsType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetPretreatmentType))) {
                                this.Write48_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_GetPretreatmentType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_DownloadPretreatment))) {
                                this.Write47_Item(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerRequest_DownloadPretreatment)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType))) {
                                this.Write24_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType))) {
                                this.Write23_CommonRequest_GetMethodType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState))) {
                                this.Write22_CommonRequest_GetDeviceState(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod))) {
                                this.Write21_CommonRequest_DownloadMethod(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings))) {
                                this.Write20_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment))) {
                                this.Write19_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment)(o)), isNullable, true);
                                return;
                            }
                            // A request type not listed in this chain throws here, even if Write4
                            // could have handled it through some other path.
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // This point is reached either by an exact RequestBaseType with needType false
                    // or by any object when needType is true. In the second case, only the base
                    // RequestID is written.
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"RequestBaseType", @"");
                    }
                    // RequestID is the single child of a plain request. Because o is already typed
                    // as RequestBaseType, no cast is needed.
                    this.WriteElementStringRaw(@"RequestID", @"", global::System.Xml.XmlConvert.ToString(o.@RequestID));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a CommonResponse_DownloadResult. It reads RequestID through the
                /// ResponseBaseType cast, then writes Result, LocalizedMessage and EnMessage in
                /// that order. Only Write4 sends objects here.
                /// </summary>
                private void Write15_CommonResponse_DownloadResult(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        // The type check is exact here as well. A class derived from this one
                        // would have to be given its own branch in Write4.
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonResponse_DownloadResult", @"");
                    }
                    // RequestID is read as declared on ResponseBaseType, which is the
                    // response-side version of the RequestBaseType cast used by the request
                    // writers.
                    this.WriteElementStringRaw(@"RequestID", @"", global::System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).@RequestID));
                    // Result goes through XmlConvert.ToString, so it must be one of the primitive
                    // types that XmlConvert supports. Its invariant text is written without
                    // escaping.
                    this.WriteElementStringRaw(@"Result", @"", global::System.Xml.XmlConvert.ToString(o.@Result));
                    // LocalizedMessage is escaped, and left out when null. EnMessage follows with
                    // the same rules, so either message element can be missing while Result is
                    // always present.
                    this.WriteElementString(@"LocalizedMessage", @"", ((global::System.String)(o.@LocalizedMessage)));
                    this.WriteElementString(@"EnMessage", @"", ((global::System.String)(o.@EnMessage)));
                    this.WriteEndElement(o);
                }
            }
            #endregion
        }
    }
}
