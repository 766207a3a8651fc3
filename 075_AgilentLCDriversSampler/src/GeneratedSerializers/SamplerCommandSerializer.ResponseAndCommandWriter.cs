/*
 * Turns sampler command and response objects into XML elements, using one private writer method
 * per type on top of the XmlSerializationWriter helpers. The element writers share one path. A
 * null object becomes an xsi:nil element if isNullable allows it, and otherwise writes nothing.
 * With needType false the runtime type must match the declared class exactly, or an unknown-type
 * exception is thrown. With needType true the start tag gets an xsi:type attribute.
 * Write3_ResponseBaseType is the polymorphic entry for responses: it matches the runtime type
 * against six response subtypes and forwards to their writers with needType set. Enum fields pass
 * through Write13 and Write27, and optional numbers in the autoclean commands are written only
 * when their Specified flag is set.
 */
#pragma warning disable 1591

namespace GeneratedSerializers {
    using System;
    using System.Xml.Serialization;
    using System.Xml;
    using System.Xml.Schema;
    
    
    public static partial class SamplerCommandSerializer {
        
        private static partial class Content {
            
            public partial class XmlSerializationWriterCommandBaseType : System.Xml.Serialization.XmlSerializationWriter {
                /// <summary>
                /// Writes a CommonResponse_ReturnDeviceState as one element holding RequestID and
                /// then DeviceStateXml. A null o gives an xsi:nil element when isNullable is true
                /// and no output at all when it is false. With needType false, the runtime type is
                /// compared for exact equality, so even a subclass of this type is rejected. With
                /// needType true that check is skipped; Write3_ResponseBaseType passes true only
                /// after its own exact match on this type.
                /// </summary>
                private void Write16_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // The needType branch opens the element straight away. The else branch first
                    // checks the exact type, because without an xsi:type attribute a reader could
                    // only rebuild the declared class.
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    // The xsi:type attribute has to be written right after WriteStartElement,
                    // while the start tag is still open. Attributes cannot be added once the
                    // RequestID child element has been started.
                    if (needType) this.WriteXsiType(@"CommonResponse_ReturnDeviceState", @"");
                    // RequestID is reached through a cast to ResponseBaseType, where the field
                    // lives, and is formatted by XmlConvert with culture-invariant rules. The raw
                    // writer sends that text out without escaping. It is written before the
                    // subtype's own field, so the base field comes first in each response writer
                    // here.
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).@RequestID));
                    // WriteElementString escapes markup, so XML held in DeviceStateXml appears as
                    // escaped text inside this element, not as nested child elements.
                    this.WriteElementString(@"DeviceStateXml", @"", ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState)(o)).@DeviceStateXml);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a CommonResponse_ReturnMethodType in the same shape as Write16_Item: the
                /// inherited RequestID first, then Method as escaped text. Only the exact-type
                /// check and the xsi:type name differ.
                /// </summary>
                private void Write17_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    // A reader that declares the field as ResponseBaseType uses this xsi:type
                    // name, with its empty namespace, to choose the derived class. Renaming the
                    // string would break that match.
                    if (needType) this.WriteXsiType(@"CommonResponse_ReturnMethodType", @"");
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).@RequestID));
                    this.WriteElementString(@"Method", @"", ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType)(o)).@Method);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a CommonResponse_ReturnDeviceSettingsType with RequestID followed by
                /// DeviceSettings. It is reached from Write3_ResponseBaseType with needType true,
                /// or called directly with false for an exact-type write.
                /// </summary>
                private void Write18_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"CommonResponse_ReturnDeviceSettingsType", @"");
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).@RequestID));
                    // DeviceSettings goes through the escaping writer, so angle brackets or
                    // ampersands in the string turn into entities instead of breaking the
                    // document.
                    this.WriteElementString(@"DeviceSettings", @"", ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType)(o)).@DeviceSettings);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a SamplerResponse_ReturnPretreatmentType: RequestID from the base class,
                /// then Pretreatment as escaped text. It is the sampler-specific counterpart of the
                /// common response writers above it.
                /// </summary>
                private void Write45_Item(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    // The xsi:type is only written for the needType path. In the exact-type path
                    // the element name alone carries no type hint.
                    if (needType) this.WriteXsiType(@"SamplerResponse_ReturnPretreatmentType", @"");
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).@RequestID));
                    this.WriteElementString(@"Pretreatment", @"", ((Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType)(o)).@Pretreatment);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the autoclean-settings response as RequestID followed by the escaped
                /// FlexcubeAutoCleanSettings string. It is the first subtype
                /// Write3_ResponseBaseType tests for.
                /// </summary>
                private void Write46_Item(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"SamplerResponse_ReturnFlexcubeAutoCleanSettingsType", @"");
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).@RequestID));
                    this.WriteElementString(@"FlexcubeAutoCleanSettings", @"", ((Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType)(o)).@FlexcubeAutoCleanSettings);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes any ResponseBaseType. When needType is false it dispatches on the runtime
                /// type, so one entry point covers the base class and its six known subtypes. For
                /// example, a SamplerResponse_ReturnPretreatmentType fails the first comparison,
                /// matches the second, and is handed to Write45_Item with needType true. That call
                /// produces an element with xsi:type SamplerResponse_ReturnPretreatmentType
                /// containing RequestID and Pretreatment.
                /// </summary>
                private void Write3_ResponseBaseType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        // An exact ResponseBaseType skips the dispatch block and falls through to
                        // the plain base write below.
                        if (t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)) {
                            // Subtypes are tested by exact Type equality in a fixed order. A class
                            // derived from one of these subtypes matches none of them and reaches
                            // the unknown-type exception, instead of being written as its parent.
                            if (t == typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType)) {
                                // needType true makes the subtype writer skip its own exact check
                                // and stamp its xsi:type. The return stops a second, base-shaped
                                // element from being written for the same object.
                                Write46_Item(n, ns, ((Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnFlexcubeAutoCleanSettingsType)(o)), isNullable, true);
                                return ;
                            }
                            if (t == typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType)) {
                                Write45_Item(n, ns, ((Agilent.LCDrivers.Sampler.Serializer.SamplerResponse_ReturnPretreatmentType)(o)), isNullable, true);
                                return ;
                            }
                            if (t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType)) {
                                Write18_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType)(o)), isNullable, true);
                                return ;
                            }
                            if (t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType)) {
                                Write17_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType)(o)), isNullable, true);
                                return ;
                            }
                            if (t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState)) {
                                Write16_Item(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState)(o)), isNullable, true);
                                return ;
                            }
                            // The sixth and last recognised subtype is sent to
                            // Write15_CommonResponse_DownloadResult, again with needType true.
                            if (t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult)) {
                                Write15_CommonResponse_DownloadResult(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult)(o)), isNullable, true);
                                return ;
                            }
                            // Any other runtime type reaching this point is rejected, so adding a
                            // response subtype needs a new branch here as well as its own writer.
                            throw CreateUnknownTypeException(o);
                        }
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    // Reached only for an exact ResponseBaseType, or when the caller passed
                    // needType true. The element then holds RequestID alone.
                    if (needType) this.WriteXsiType(@"ResponseBaseType", @"");
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).@RequestID));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the lamp-intensity diagnostic command as an element with no child
                /// content. No fields of the object are read, so only the element name and, with
                /// needType, the xsi:type attribute identify it.
                /// </summary>
                private void Write5_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    // Even with no fields, the start and end calls must stay paired, or the
                    // following sibling would nest inside this element.
                    if (needType) this.WriteXsiType(@"CommonCommand_DiagnosticLampIntensity", @"");
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the holmium-test diagnostic command as an empty element, with the same
                /// null, exact-type and xsi:type handling as Write5_Item.
                /// </summary>
                private void Write6_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"CommonCommand_DiagnosticHolmiumTest", @"");
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the shutdown command as an empty element. A null object still yields an
                /// xsi:nil element when isNullable is true, so a nil tag and an empty tag stay
                /// distinguishable.
                /// </summary>
                private void Write7_CommonCommand_ShutdownSystem(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"CommonCommand_ShutdownSystem", @"");
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the get-system-ready command as an empty element, under the same rules as
                /// the other field-less command writers.
                /// </summary>
                private void Write8_CommonCommand_GetSystemReady(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"CommonCommand_GetSystemReady", @"");
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonCommand_UpdateMethodType as Cookie followed by Method. Cookie is
                /// formatted by XmlConvert and written raw; Method is a string and written escaped.
                /// </summary>
                private void Write9_CommonCommand_UpdateMethodType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"CommonCommand_UpdateMethodType", @"");
                    // Cookie comes before Method, and the whole element is written in this fixed
                    // order.
                    this.WriteElementStringRaw(@"Cookie", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType)(o)).@Cookie));
                    this.WriteElementString(@"Method", @"", ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType)(o)).@Method);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the device-settings update command as Cookie, formatted invariantly and
                /// written raw, followed by DeviceSettings as escaped text. It mirrors Write9_Item
                /// with a different payload field.
                /// </summary>
                private void Write10_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"CommonCommand_UpdateDeviceSettingsType", @"");
                    this.WriteElementStringRaw(@"Cookie", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType)(o)).@Cookie));
                    this.WriteElementString(@"DeviceSettings", @"", ((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType)(o)).@DeviceSettings);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the keyboard-lock command with a single Lock child, formatted by
                /// XmlConvert so the text does not depend on the current culture.
                /// </summary>
                private void Write11_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"CommonCommand_SetInstrumentKeyboardlockType", @"");
                    this.WriteElementStringRaw(@"Lock", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType)(o)).@Lock));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the identify-device command as an empty element with no child content.
                /// </summary>
                private void Write12_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"CommonCommand_IdentifyDeviceType", @"");
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonCommand_SetErrorMethodType with one State child. Its text comes
                /// from Write13_LCSetErrorMethodEnum, not from the enum's ToString.
                /// </summary>
                private void Write14_Item(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"CommonCommand_SetErrorMethodType", @"");
                    // An undefined State value throws inside Write13 after the start tag has been
                    // written, so the surrounding output is left with this element unclosed.
                    this.WriteElementString(@"State", @"", this.Write13_LCSetErrorMethodEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType)(o)).@State));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each of the three named LCSetErrorMethodEnum members to its exact name, for
                /// example Clear to "Clear". Any other numeric value, such as a cast 5, raises an
                /// invalid-enum exception whose message includes "5" and the enum's full type name.
                /// </summary>
                private string Write13_LCSetErrorMethodEnum(Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.@Define: s = @"Define"; break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.@Clear: s = @"Clear"; break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.@Set: s = @"Set"; break;
                        // The value is widened to long and printed with the invariant culture, so
                        // a negative value such as -1 appears as "-1" whatever the thread's
                        // culture.
                        default: throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the park-position command with a single MoveToParkPosition child,
                /// formatted by XmlConvert and written unescaped.
                /// </summary>
                private void Write25_Item(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchParkPosition o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchParkPosition))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"SamplerCommand_SwitchParkPosition", @"");
                    this.WriteElementStringRaw(@"MoveToParkPosition", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_SwitchParkPosition)(o)).@MoveToParkPosition));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the pretreatment update command as a raw Cookie followed by Pretreatment
                /// as escaped text. It is the command-side partner of the Write45_Item response.
                /// </summary>
                private void Write26_Item(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_UpdatePretreatmentType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_UpdatePretreatmentType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"SamplerCommand_UpdatePretreatmentType", @"");
                    this.WriteElementStringRaw(@"Cookie", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_UpdatePretreatmentType)(o)).@Cookie));
                    this.WriteElementString(@"Pretreatment", @"", ((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_UpdatePretreatmentType)(o)).@Pretreatment);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the autoclean command as a flat run of children in a fixed order: the
                /// metering group, solvents 1 to 3, needle wash, then needle seatback flush. Each
                /// DoPurge or DoWash value is written every time. Each number paired with a
                /// Specified flag is written only when that flag is true, so omitted elements, not
                /// default values, mark the settings that were not given.
                /// </summary>
                private void Write28_Item(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"SamplerCommand_FlexcubeAutocleanFLIType", @"");
                    this.WriteElementStringRaw(@"Metering_DoPurge", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Metering_DoPurge));
                    // For example, with Metering_FlushFactorSpecified true, the value 2, and the
                    // Metering Flow and Solvent flags false, the output goes from Metering_DoPurge
                    // to Metering_FlushFactor "2" and then straight to Solvent1_DoPurge.
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Metering_FlushFactorSpecified) {
                        this.WriteElementStringRaw(@"Metering_FlushFactor", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Metering_FlushFactor));
                    }
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Metering_FlowSpecified) {
                        // The flow value is converted to double before formatting. XmlConvert then
                        // uses round-trip precision and XML spellings such as "INF" and "NaN" for
                        // special values.
                        this.WriteElementStringRaw(@"Metering_Flow", @"", System.Xml.XmlConvert.ToString((double)((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Metering_Flow));
                    }
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Metering_SolventSpecified) {
                        // The metering solvent is an enum, so it goes through
                        // Write27_FlexCubeSolventType. An undefined value throws there with this
                        // element already open.
                        this.WriteElementString(@"Metering_Solvent", @"", this.Write27_FlexCubeSolventType(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Metering_Solvent));
                    }
                    // Solvents 1 to 3 repeat the metering pattern, minus the solvent choice: an
                    // unconditional DoPurge, then an optional FlushFactor and an optional Flow.
                    this.WriteElementStringRaw(@"Solvent1_DoPurge", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent1_DoPurge));
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent1_FlushFactorSpecified) {
                        this.WriteElementStringRaw(@"Solvent1_FlushFactor", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent1_FlushFactor));
                    }
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent1_FlowSpecified) {
                        this.WriteElementStringRaw(@"Solvent1_Flow", @"", System.Xml.XmlConvert.ToString((double)((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent1_Flow));
                    }
                    this.WriteElementStringRaw(@"Solvent2_DoPurge", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent2_DoPurge));
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent2_FlushFactorSpecified) {
                        this.WriteElementStringRaw(@"Solvent2_FlushFactor", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent2_FlushFactor));
                    }
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent2_FlowSpecified) {
                        this.WriteElementStringRaw(@"Solvent2_Flow", @"", System.Xml.XmlConvert.ToString((double)((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent2_Flow));
                    }
                    this.WriteElementStringRaw(@"Solvent3_DoPurge", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent3_DoPurge));
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent3_FlushFactorSpecified) {
                        this.WriteElementStringRaw(@"Solvent3_FlushFactor", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent3_FlushFactor));
                    }
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent3_FlowSpecified) {
                        this.WriteElementStringRaw(@"Solvent3_Flow", @"", System.Xml.XmlConvert.ToString((double)((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@Solvent3_Flow));
                    }
                    // Needle wash has an unconditional DoWash and an optional Duration. Duration
                    // is converted to double in the same way as the flow values.
                    this.WriteElementStringRaw(@"NeedleWash_DoWash", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@NeedleWash_DoWash));
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@NeedleWash_DurationSpecified) {
                        this.WriteElementStringRaw(@"NeedleWash_Duration", @"", System.Xml.XmlConvert.ToString((double)((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@NeedleWash_Duration));
                    }
                    // The needle seatback flush group has no unconditional member. With both
                    // Specified flags false it adds no elements at all, and the next call closes
                    // the whole command.
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@NeedleSeatbackFlush_FlowSpecified) {
                        this.WriteElementStringRaw(@"NeedleSeatbackFlush_Flow", @"", System.Xml.XmlConvert.ToString((double)((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@NeedleSeatbackFlush_Flow));
                    }
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@NeedleSeatbackFlush_DurationSpecified) {
                        this.WriteElementStringRaw(@"NeedleSeatbackFlush_Duration", @"", System.Xml.XmlConvert.ToString((double)((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanFLIType)(o)).@NeedleSeatbackFlush_Duration));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the three named FlexCubeSolventType members to "Solvent1", "Solvent2" and
                /// "Solvent3". Any other value, such as a cast 0 if that is not a named member,
                /// throws an invalid-enum exception that reports the number as invariant text.
                /// </summary>
                private string Write27_FlexCubeSolventType(Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType.@Solvent1: s = @"Solvent1"; break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType.@Solvent2: s = @"Solvent2"; break;
                        case Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType.@Solvent3: s = @"Solvent3"; break;
                        default: throw CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Sampler.Serializer.FlexCubeSolventType");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the autoclean stop command as an empty element, with no fields read from
                /// the object.
                /// </summary>
                private void Write29_Item(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanStopType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanStopType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"SamplerCommand_FlexcubeAutocleanStopType", @"");
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the seatback-flush autoclean variant. Needle wash is first, with DoWash
                /// always and Duration when specified. Then come three unconditional solvent
                /// DoPurge flags, an optional PurgeFlow and PurgeDuration, and finally
                /// InjectionValve_DoSwitching.
                /// </summary>
                private void Write30_Item(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"SamplerCommand_FlexcubeAutocleanNSBFType", @"");
                    // Unlike Write28_Item, purge flow and duration here are single values shared
                    // by all three solvents rather than per-solvent settings.
                    this.WriteElementStringRaw(@"NeedleWash_DoWash", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType)(o)).@NeedleWash_DoWash));
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType)(o)).@NeedleWash_DurationSpecified) {
                        this.WriteElementStringRaw(@"NeedleWash_Duration", @"", System.Xml.XmlConvert.ToString((double)((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType)(o)).@NeedleWash_Duration));
                    }
                    this.WriteElementStringRaw(@"Solvent1_DoPurge", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType)(o)).@Solvent1_DoPurge));
                    this.WriteElementStringRaw(@"Solvent2_DoPurge", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType)(o)).@Solvent2_DoPurge));
                    this.WriteElementStringRaw(@"Solvent3_DoPurge", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType)(o)).@Solvent3_DoPurge));
                    // PurgeFlow and PurgeDuration are each gated by their own flag, so either one
                    // can appear without the other.
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType)(o)).@PurgeFlowSpecified) {
                        this.WriteElementStringRaw(@"PurgeFlow", @"", System.Xml.XmlConvert.ToString((double)((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType)(o)).@PurgeFlow));
                    }
                    if (((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType)(o)).@PurgeDurationSpecified) {
                        this.WriteElementStringRaw(@"PurgeDuration", @"", System.Xml.XmlConvert.ToString((double)((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType)(o)).@PurgeDuration));
                    }
                    // InjectionValve_DoSwitching is always written, and it is last.
                    this.WriteElementStringRaw(@"InjectionValve_DoSwitching", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubeAutocleanNSBFType)(o)).@InjectionValve_DoSwitching));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the prime stop command as an empty element, with the usual null and
                /// exact-type handling.
                /// </summary>
                private void Write31_Item(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeStopType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeStopType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"SamplerCommand_FlexcubePrimeStopType", @"");
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the prime command as four children in a fixed order: NeedleWash, then
                /// WashSolvent1 to WashSolvent3. None of them is gated by a Specified flag, so all
                /// four are always written for a non-null object.
                /// </summary>
                private void Write32_Item(string n, string ns, Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (needType) {
                        WriteStartElement(n, ns, o, false, null);
                    }
                    else {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType))
                            throw CreateUnknownTypeException(o);
                        if (((object)(o)) == null) {
                            this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        WriteStartElement(n, ns, o, false, null);
                    }
                    if (needType) this.WriteXsiType(@"SamplerCommand_FlexcubePrimeType", @"");
                    // Each value is formatted by XmlConvert and written raw, the same conversion
                    // the Cookie and DoPurge fields use.
                    this.WriteElementStringRaw(@"NeedleWash", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType)(o)).@NeedleWash));
                    this.WriteElementStringRaw(@"WashSolvent1", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType)(o)).@WashSolvent1));
                    this.WriteElementStringRaw(@"WashSolvent2", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType)(o)).@WashSolvent2));
                    this.WriteElementStringRaw(@"WashSolvent3", @"", System.Xml.XmlConvert.ToString(((Agilent.LCDrivers.Sampler.Serializer.SamplerCommand_FlexcubePrimeType)(o)).@WashSolvent3));
                    WriteEndElement(o);
                }
            }
        }
    }
}

#pragma warning restore 1591
