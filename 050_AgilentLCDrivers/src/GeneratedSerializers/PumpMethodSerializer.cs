/*
 * Turns a PumpMethod object graph into XML through the XmlSerializationWriter base class, writing
 * one element per object and one child element or attribute per property. Create hands out the
 * serializer, and the writer's entry point opens the document and passes the root to a per-type
 * method. Each per-type method calls the next method down for every nested object, so the writer's
 * current element position is the only state they share. Each Write method must close the element
 * it opens before it returns. The order of the calls inside each method is the order of elements
 * in the output, and optional values are left out when their matching Specified flag is false.
 */
namespace GeneratedSerializers {
    using System.Xml.Serialization;
    
    public static partial class PumpMethodSerializer {
        /// <summary>
        /// Returns a new instance of the nested Content.PumpMethodSerializer type as a plain
        /// XmlSerializer, so callers only see the base type; each call builds a fresh instance.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new PumpMethodSerializer.Content.PumpMethodSerializer();
        }
        private static partial class Content {
            
            public partial class XmlSerializationWriterPumpMethod : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Entry point for a whole document. It takes object rather than PumpMethod, so a
                /// wrong runtime type fails at the cast on the last line with an
                /// InvalidCastException instead of a serializer error.
                /// </summary>
                public void Write64_PumpMethod(object o) {
                    // The document start has to be written before any element, including the empty
                    // tag written for a null root.
                    this.WriteStartDocument();

                    // A null root still yields a well-formed document holding just an empty
                    // <PumpMethod/> element, rather than an empty output.
                    if ((o == null)) {
                        this.WriteEmptyTag("PumpMethod", "");
                        return;
                    }

                    // Tells the base writer that the next element is the document root, before
                    // Write63_PumpMethod opens it.
                    this.TopLevelElement();
                    // The root uses the element name "PumpMethod" with no namespace. isNullable is
                    // false, but o is already known to be non-null here, and needType false makes
                    // the callee check that the runtime type is exactly PumpMethod.
                    this.Write63_PumpMethod("PumpMethod", "", ((global::Agilent.LCDrivers.Pump.Serializer.PumpMethod)(o)), false, false);
                }
                
                /// <summary>
                /// Writes one PumpMethod as element n. It writes the attributes first, then the
                /// MethodBaseType child elements, then the pump child elements, in a fixed order.
                /// Every nested object call passes isNullable and needType as false, so a null
                /// nested object produces no element at all, and a subclass instance throws.
                /// </summary>
                private void Write63_PumpMethod(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.PumpMethod o, bool isNullable, bool needType) {
                    // When o is null, an xsi:nil element is written only if isNullable is true.
                    // Every caller in this file passes false, so a null value leaves no trace in
                    // the output.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    // With needType false, only the exact declared type is accepted. A derived
                    // instance gets an unknown-type exception instead of being written without the
                    // extra data that its own type would need.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpMethod))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    // The object is passed here so that it pairs with the WriteEndElement(o) call
                    // that closes this element at the end of the method.
                    this.WriteStartElement(n, ns, o, false, null);

                    // This branch writes an xsi:type attribute only when a caller asks for type
                    // information. Every caller in this file passes false.
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
 
                    // Attributes have to be written right after the start tag and before any child
                    // content, because the underlying XmlWriter does not accept attributes once
                    // content has begun. A null string attribute value writes no attribute.
                    this.WriteAttribute("ModuleType", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ModuleType);
 
                    this.WriteAttribute("schemaVersion", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaVersion);
 
                    // schemaSI is written only when schemaSISpecified is true, so a schemaSI left
                    // at its default value is not emitted unless the flag is set.
                    if ((((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaSISpecified == true)) {
                        this.WriteAttribute("schemaSI", "", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaSI));
                    }
 
                    // ModuleOptions is read from PumpMethod itself, while the attributes before it
                    // are read through MethodBaseType.
                    this.WriteAttribute("ModuleOptions", "", o.ModuleOptions);
 
                    // ConfigurationXml is written as escaped text through WriteElementString, so
                    // any markup it holds ends up as character data, not as child elements. A null
                    // value writes no element.
                    this.WriteElementString("ConfigurationXml", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ConfigurationXml);
 
                    // Timetable, StopTime and PostTime are passed on to their own writer methods
                    // with needType false, and they come before the pump-specific elements.
                    this.Write10_MethodBaseTypeTimetable("Timetable", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).Timetable, false, false);

                    this.Write13_StopTimeParams("StopTime", "", o.StopTime, false, false);

                    this.Write15_PostTimeParams("PostTime", "", o.PostTime, false, false);
 
                    // Main is a value-type setting, so it needs the MainSpecified flag to tell
                    // "not set" apart from its default value. When the flag is false, the Main
                    // element is left out.
                    if ((o.MainSpecified == true)) {
                        this.WriteElementStringRaw("Main", "", System.Xml.XmlConvert.ToString(o.Main));
                    }
 
                    this.Write16_LCMethodBaseTypeExtContacts("ExtContacts", "", o.ExtContacts, false, false);

                    // Flow is always written because it has no Specified flag. It is converted to
                    // double and formatted with XmlConvert, which uses the invariant culture, so
                    // 0.5 is written as "0.5" under any locale. That is why the raw write, which
                    // skips escaping, is enough.
                    this.WriteElementStringRaw("Flow", "", System.Xml.XmlConvert.ToString(((double)(o.Flow))));

                    this.WriteElementStringRaw("UseSolventTypes", "", System.Xml.XmlConvert.ToString(o.UseSolventTypes));
 
                    // StrokeMode is turned into text by Write18_StrokeModeEnum and is written only
                    // when StrokeModeSpecified is true.
                    if ((o.StrokeModeSpecified == true)) {
                        this.WriteElementString("StrokeMode", "", this.Write18_StrokeModeEnum(o.StrokeMode));
                    }

                    this.Write19_MinimumStrokeType("StrokeA", "", o.StrokeA, false, false);

                    this.Write19_MinimumStrokeType("StrokeB", "", o.StrokeB, false, false);

                    this.Write21_CompressibilityType("CompressA", "", o.CompressA, false, false);

                    this.Write21_CompressibilityType("CompressB", "", o.CompressB, false, false);
                    {
                        // A SolventComposition list is written as a wrapper element with one
                        // SolventElement child per entry. The list is read once into a local so
                        // the null check and the loop use the same reference.
                        System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.SolventElementType> list = o.SolventComposition;
                        // A null list writes no wrapper at all. An empty list still writes an
                        // empty <SolventComposition/> element, so these two cases stay distinct in
                        // the output.
                        if ((list != null)) {
                            this.WriteStartElement("SolventComposition", "", null, false);
                            // Entries are written in list order. For example, a two-item list
                            // gives two SolventElement children, in index order 0 then 1.
                            for (int i = 0; i < list.Count; i++) {
                                this.Write33_SolventElementType("SolventElement", "", list[i], false, false);
                            }
                            this.WriteEndElement();
                        }
                    }
 
                    // The pressure limits and MaximumFlowRamp are always written, converted to
                    // double and formatted in the invariant culture, in the order low, high, ramp.
                    this.WriteElementStringRaw("LowPressureLimit", "", System.Xml.XmlConvert.ToString(((double)(o.LowPressureLimit))));
 
                    this.WriteElementStringRaw("HighPressureLimit", "", System.Xml.XmlConvert.ToString(((double)(o.HighPressureLimit))));

                    this.WriteElementStringRaw("MaximumFlowRamp", "", System.Xml.XmlConvert.ToString(((double)(o.MaximumFlowRamp))));
 
                    // Each optional value from here down is guarded by its own Specified flag. A
                    // false flag leaves out only that one element, and the elements around it are
                    // unaffected.
                    if ((o.FlowRampDownSpecified == true)) {
                        this.WriteElementStringRaw("FlowRampDown", "", System.Xml.XmlConvert.ToString(((double)(o.FlowRampDown))));
                    }
 
                    if ((o.PrimaryChannelSpecified == true)) {
                        this.WriteElementString("PrimaryChannel", "", this.Write34_PrimaryChannelEnum(o.PrimaryChannel));
                    }
 
                    if ((o.ExpectedMixerTypeSpecified == true)) {
                        this.WriteElementString("ExpectedMixerType", "", this.Write35_MixerTypeEnum(o.ExpectedMixerType));
                    }
 
                    if ((o.OperationModeSpecified == true)) {
                        this.WriteElementString("OperationMode", "", this.Write36_OperationModeEnum(o.OperationMode));
                    }

                    // ColumnFlowReadyCondition comes before PrimaryFlowRate and
                    // FastCompositionChange. Moving these calls would change the element order in
                    // the output.
                    this.Write38_ColumnFlowReadyConditionType("ColumnFlowReadyCondition", "", o.ColumnFlowReadyCondition, false, false);
 
                    if ((o.PrimaryFlowRateSpecified == true)) {
                        this.WriteElementStringRaw("PrimaryFlowRate", "", System.Xml.XmlConvert.ToString(((double)(o.PrimaryFlowRate))));
                    }
                    if ((o.FastCompositionChangeSpecified == true)) {
                        this.WriteElementString("FastCompositionChange", "", this.Write39_FastCompositionChangeEnum(o.FastCompositionChange));
                    }

                    // FlowSensorSolventCalibration is passed on to Write40_Item under that element
                    // name.
                    this.Write40_Item("FlowSensorSolventCalibration", "", o.FlowSensorSolventCalibration, false, false);

                    this.Write52_EmulationModeType("EmulationMode", "", o.EmulationMode, false, false);
 
                    // CustomMixerType here is the top-level text value of the method, which is
                    // separate from the CustomMixerType inside MixerSelection. A null value writes
                    // no element.
                    this.WriteElementString("CustomMixerType", "", o.CustomMixerType);

                    this.Write54_AutomaticPurgeType("AutomaticPurge", "", o.AutomaticPurge, false, false);

                    this.Write55_MixerSelectionType("MixerSelection", "", o.MixerSelection, false, false);

                    this.Write62_QuickMixType("QuickMix", "", o.QuickMix, false, false);
                    // This closes the PumpMethod element opened at the start and releases the
                    // object given to WriteEndElement(o). All nested elements must already be
                    // closed by this point.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a QuickMixType as element n. It holds an Enabled flag, followed by the
                /// solvent setup and the composition. Enabled is always written, while a null
                /// SolventSetup or SolventComposition is left out.
                /// </summary>
                private void Write62_QuickMixType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.QuickMixType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.QuickMixType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);

                    if ((needType == true)) {
                        this.WriteXsiType("QuickMixType", "");
                    }
 
                    // XmlConvert writes booleans in lower case, as "true" or "false", which is the
                    // xs:boolean form.
                    this.WriteElementStringRaw("Enabled", "", System.Xml.XmlConvert.ToString(o.Enabled));
 
                    this.Write59_QuickMixSolventSetupType("SolventSetup", "", o.SolventSetup, false, false);
 
                    this.Write61_QuickMixSolventCompositionType("SolventComposition", "", o.SolventComposition, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the QuickMix composition as a wrapper around its channel list. A null
                /// object writes nothing, because isNullable is false at every call site.
                /// </summary>
                private void Write61_QuickMixSolventCompositionType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventCompositionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventCompositionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);

                    if ((needType == true)) {
                        this.WriteXsiType("QuickMixSolventCompositionType", "");
                    }

                    {
                        // A null QuickMixSolventChannels list leaves out the wrapper, and an empty
                        // list writes an empty wrapper. A null entry inside the list is passed on
                        // with isNullable false, so it writes nothing and the entries after it are
                        // still written.
                        System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventChannelType> list = o.QuickMixSolventChannels;
                        if ((list != null)) {
                            this.WriteStartElement("QuickMixSolventChannels", "", null, false);
                            for (int i = 0; i < list.Count; i++) {
                                this.Write60_QuickMixSolventChannelType("QuickMixSolventChannel", "", list[i], false, false);
                            }
                            this.WriteEndElement();
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one QuickMix channel as a Used flag and a Percent value. Both are always
                /// written, because neither has a Specified flag.
                /// </summary>
                private void Write60_QuickMixSolventChannelType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventChannelType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventChannelType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);

                    if ((needType == true)) {
                        this.WriteXsiType("QuickMixSolventChannelType", "");
                    }
 
                    // Used comes before Percent. Percent is converted to double and formatted in
                    // the invariant culture, so 25 becomes "25".
                    this.WriteElementStringRaw("Used", "", System.Xml.XmlConvert.ToString(o.Used));
 
                    this.WriteElementStringRaw("Percent", "", System.Xml.XmlConvert.ToString(((double)(o.Percent))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the QuickMix solvent setup as a VirtualChannels wrapper holding one
                /// VirtualChannel element per list entry.
                /// </summary>
                private void Write59_QuickMixSolventSetupType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventSetupType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.QuickMixSolventSetupType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);

                    if ((needType == true)) {
                        this.WriteXsiType("QuickMixSolventSetupType", "");
                    }

                    {
                        // This follows the same null rules as the other lists: a null list writes
                        // no wrapper, an empty list writes an empty wrapper, and a null entry is
                        // skipped without stopping the loop.
                        System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType> list = o.VirtualChannels;
                        if ((list != null)) {
                            this.WriteStartElement("VirtualChannels", "", null, false);
                            for (int i = 0; i < list.Count; i++) {
                                this.Write58_VirtualChannelType("VirtualChannel", "", list[i], false, false);
                            }
                            this.WriteEndElement();
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one virtual channel. Channel and VirtualSolventChannel are always written
                /// as enum names, followed by the solvent type and the name, and then the three
                /// concentration values that each depend on their own flag.
                /// </summary>
                private void Write58_VirtualChannelType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);

                    if ((needType == true)) {
                        this.WriteXsiType("VirtualChannelType", "");
                    }
 
                    // The enum text comes from the mapping methods below. An enum value with no
                    // named member throws here, before the element is written.
                    this.WriteElementString("Channel", "", this.Write22_SolventChannelEnum(o.Channel));
 
                    this.WriteElementString("VirtualSolventChannel", "", this.Write56_VirtualChannelEnum(o.VirtualSolventChannel));
 
                    this.Write32_ExtendedSolventType("ExtendedSolventType", "", o.ExtendedSolventType, false, false);
 
                    this.WriteElementString("Name", "", o.Name);
 
                    // The two concentrations and ConcentrationMode are each written only when
                    // their own Specified flag is true. For example, a channel with only
                    // FinalConcentrationSpecified set emits just the FinalConcentration element.
                    if ((o.StockConcentrationSpecified == true)) {
                        this.WriteElementStringRaw("StockConcentration", "", System.Xml.XmlConvert.ToString(((double)(o.StockConcentration))));
                    }
 
                    if ((o.FinalConcentrationSpecified == true)) {
                        this.WriteElementStringRaw("FinalConcentration", "", System.Xml.XmlConvert.ToString(((double)(o.FinalConcentration))));
                    }
 
                    if ((o.ConcentrationModeSpecified == true)) {
                        this.WriteElementString("ConcentrationMode", "", this.Write57_ConcentrationMode(o.ConcentrationMode));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps a ConcentrationMode value to the text of its member name, "Percent" or
                /// "Mol".
                /// </summary>
                private string Write57_ConcentrationMode(global::Agilent.LCDrivers.Pump.Serializer.ConcentrationMode v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.ConcentrationMode.Percent:
                            s = @"Percent";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.ConcentrationMode.Mol:
                            s = @"Mol";
                            break;
                        // Any value outside the named members, such as a number cast straight to
                        // the enum, throws. The numeric value goes into the message as an
                        // invariant-culture string, for example "7".
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.ConcentrationMode");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes an ExtendedSolventType. Mode and GenericMode appear only when their
                /// Specified flags are set, and SolventDescription is written whenever it is not
                /// null.
                /// </summary>
                private void Write32_ExtendedSolventType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);

                    if ((needType == true)) {
                        this.WriteXsiType("ExtendedSolventType", "");
                    }
 
                    // Mode and GenericMode have separate flags, so either one, both or neither can
                    // appear, in the order Mode and then GenericMode.
                    if ((o.ModeSpecified == true)) {
                        this.WriteElementString("Mode", "", this.Write28_ExtendedSolventModeEnum(o.Mode));
                    }
 
                    if ((o.GenericModeSpecified == true)) {
                        this.WriteElementString("GenericMode", "", this.Write29_GenericSolventEnum(o.GenericMode));
                    }

                    this.Write31_Item("SolventDescription", "", o.SolventDescription, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a solvent description as its Definition child followed by a Percent value
                /// that is always present. Write31_Item is also passed an anonymous-type flag in
                /// its xsi:type branch.
                /// </summary>
                private void Write31_Item(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeSolventDescription o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeSolventDescription))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);

                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }

                    // A null Definition writes no Definition element, but Percent is still written
                    // after it.
                    this.Write30_Item("Definition", "", o.Definition, false, false);
 
                    this.WriteElementStringRaw("Percent", "", System.Xml.XmlConvert.ToString(((double)(o.Percent))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a solvent definition: Name, IsPure, CRC, any number of SolventStripes
                /// values, and then the creation Context.
                /// </summary>
                private void Write30_Item(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);

                    if ((needType == true)) {
                        this.WriteXsiType("ExtendedSolventTypeDefinitionType", "");
                    }
 
                    this.WriteElementString("Name", "", o.Name);
 
                    // IsPure and CRC are always written. Both are formatted by XmlConvert, so the
                    // text does not depend on the current culture.
                    this.WriteElementStringRaw("IsPure", "", System.Xml.XmlConvert.ToString(o.IsPure));
 
                    this.WriteElementStringRaw("CRC", "", System.Xml.XmlConvert.ToString(o.CRC));
                    {
                        // SolventStripes has no wrapper element. Each string becomes its own
                        // sibling SolventStripes element, so a list holding "x" and "y" gives two
                        // elements in a row, and a null or empty list gives none.
                        System.Collections.Generic.List<global::System.String> list = o.SolventStripes;
                        if ((list != null)) {
                            for (int i = 0; i < list.Count; i++) {
                                this.WriteElementString("SolventStripes", "", ((global::System.String)(list[i])));
                            }
                        }
                    }

                    // Context comes after all the SolventStripes elements, which closes off the
                    // repeated group.
                    this.Write25_CreateContextType("Context", "", o.Context, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes who created the solvent definition, when and why, followed by the Module
                /// that describes the hardware it was made on.
                /// </summary>
                private void Write25_CreateContextType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.CreateContextType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.CreateContextType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);

                    if ((needType == true)) {
                        this.WriteXsiType("CreateContextType", "");
                    }
 
                    this.WriteElementString("OperatorName", "", o.OperatorName);
 
                    // FromDateTime in the base writer formats CreationTime as XML date-time text.
                    // It is always written, because a DateTime cannot be null.
                    this.WriteElementStringRaw("CreationTime", "", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(o.CreationTime));
 
                    this.WriteElementString("Comment", "", o.Comment);
 
                    this.Write24_CreateContextTypeModule("Module", "", o.Module, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the Module as three text children, Type, Serial and Revision. Any of them
                /// that is null is left out, while the rest are still written.
                /// </summary>
                private void Write24_CreateContextTypeModule(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);

                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }

                    this.WriteElementString("Type", "", o.Type);

                    this.WriteElementString("Serial", "", o.Serial);

                    this.WriteElementString("Revision", "", o.Revision);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps a GenericSolventEnum value to "Aqueous" or "Organic". Any other numeric
                /// value throws an invalid-enum exception that carries the number.
                /// </summary>
                private string Write29_GenericSolventEnum(global::Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum.Aqueous:
                            s = @"Aqueous";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum.Organic:
                            s = @"Organic";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.GenericSolventEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps an ExtendedSolventModeEnum value to "Generic" or "Solventtype", keeping the
                /// member name's casing exactly. Any other value throws.
                /// </summary>
                private string Write28_ExtendedSolventModeEnum(global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum.Generic:
                            s = @"Generic";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum.Solventtype:
                            s = @"Solventtype";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.ExtendedSolventModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps each of the nine VirtualChannelEnum members to the text of its own name,
                /// for example Solvent2Additive to "Solvent2Additive". Any value with no named
                /// member throws.
                /// </summary>
                private string Write56_VirtualChannelEnum(global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.NotUsed:
                            s = @"NotUsed";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent1:
                            s = @"Solvent1";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent2:
                            s = @"Solvent2";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent3:
                            s = @"Solvent3";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent4:
                            s = @"Solvent4";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent1Additive:
                            s = @"Solvent1Additive";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent2Additive:
                            s = @"Solvent2Additive";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent3Additive:
                            s = @"Solvent3Additive";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum.Solvent4Additive:
                            s = @"Solvent4Additive";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.VirtualChannelEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps SolventChannelEnum to the channel names Channel_A through Channel_D,
                /// keeping the underscore. Any other value throws.
                /// </summary>
                private string Write22_SolventChannelEnum(global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_A:
                            s = @"Channel_A";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_B:
                            s = @"Channel_B";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_C:
                            s = @"Channel_C";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum.Channel_D:
                            s = @"Channel_D";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.SolventChannelEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the mixer selection as the selected mixer's enum name followed by a
                /// CustomMixerType text value.
                /// </summary>
                private void Write55_MixerSelectionType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.MixerSelectionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.MixerSelectionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);

                    if ((needType == true)) {
                        this.WriteXsiType("MixerSelectionType", "");
                    }
 
                    // SelectedMixer is always written, and an invalid value throws before the
                    // element is emitted. This is also the enum mapping used for ExpectedMixerType
                    // in PumpMethod.
                    this.WriteElementString("SelectedMixer", "", this.Write35_MixerTypeEnum(o.SelectedMixer));
 
                    this.WriteElementString("CustomMixerType", "", o.CustomMixerType);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each of the eight MixerTypeEnum members to the text of its own name. Any
                /// value with no named member throws.
                /// </summary>
                private string Write35_MixerTypeEnum(global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.None:
                            s = @"None";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.StdJetWeaver:
                            s = @"StdJetWeaver";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.TFAJetWeaver:
                            s = @"TFAJetWeaver";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.CustomMixer:
                            s = @"CustomMixer";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.NoMixerInstalled:
                            s = @"NoMixerInstalled";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.V380JetWeaver:
                            s = @"V380JetWeaver";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.AnyMixer:
                            s = @"AnyMixer";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum.UseNoMixer:
                            s = @"UseNoMixer";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.MixerTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the automatic purge setting as a mode name that is always present, plus
                /// an optional numeric value.
                /// </summary>
                private void Write54_AutomaticPurgeType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);

                    if ((needType == true)) {
                        this.WriteXsiType("AutomaticPurgeType", "");
                    }
 
                    // The mode is written even when AutomaticPurgeValueSet is not specified, so a
                    // reader always finds AutomaticPurgeMode.
                    this.WriteElementString("AutomaticPurgeMode", "", this.Write53_AutomaticPurgeModeEnum(o.AutomaticPurgeMode));
 
                    // The value is written only when its flag is set, and it is converted to
                    // double and formatted in the invariant culture.
                    if ((o.AutomaticPurgeValueSetSpecified == true)) {
                        this.WriteElementStringRaw("AutomaticPurgeValueSet", "", System.Xml.XmlConvert.ToString(((double)(o.AutomaticPurgeValueSet))));
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps AutomaticPurgeModeEnum to "AutomaticPurgeValueSet" or "NoAutomaticPurge".
                /// Any other value throws.
                /// </summary>
                private string Write53_AutomaticPurgeModeEnum(global::Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeModeEnum.AutomaticPurgeValueSet:
                            s = @"AutomaticPurgeValueSet";
                            break;
                        case global::Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeModeEnum.NoAutomaticPurge:
                            s = @"NoAutomaticPurge";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.Pump.Serializer.AutomaticPurgeModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes an EmulationModeType, whose type comes from a namespace outside the pump
                /// serializer types. It writes Enabled, the Model and Manufacturer text, and then
                /// two nested parameter blocks.
                /// </summary>
                private void Write52_EmulationModeType(string n, string ns, global::Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);

                    if ((needType == true)) {
                        this.WriteXsiType("EmulationModeType", "");
                    }
 
                    this.WriteElementStringRaw("Enabled", "", System.Xml.XmlConvert.ToString(o.Enabled));
 
                    this.WriteElementString("Model", "", o.Model);
 
                    this.WriteElementString("Manufacturer", "", o.Manufacturer);
 
                    // ISETV1Parameter is passed on to Write50_ISET1Model, and a null value writes
                    // nothing here. GenericEmulationParameter follows it.
                    this.Write50_ISET1Model("ISETV1Parameter", "", o.ISETV1Parameter, false, false);

                    this.Write51_GenericEmulationParameter("GenericEmulationParameter", "", o.GenericEmulationParameter, false, false);
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the generic emulation parameters: a target pump, a target sampler and a
                /// DelayVolume value.
                /// </summary>
                private void Write51_GenericEmulationParameter(string n, string ns, global::Agilent.LCDrivers.ISETBase.Serializer.GenericEmulationParameter o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }

                        return;
                    }

                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.ISETBase.Serializer.GenericEmulationParameter))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }

                    this.WriteStartElement(n, ns, o, false, null);

                    if ((needType == true)) {
                        this.WriteXsiType("GenericEmulationParameter", "");
                    }
 
                    this.Write47_PumpDescription("TargetPump", "", o.TargetPump, false, false);
 
                    this.Write49_SamplerDescription("TargetSampler", "", o.TargetSampler, false, false);

                    // DelayVolume is always written and formatted in the invariant culture after
                    // both target descriptions, even when those descriptions are null and
                    // therefore left out.
                    this.WriteElementStringRaw("DelayVolume", "", System.Xml.XmlConvert.ToString(((double)(o.DelayVolume))));
                    this.WriteEndElement(o);
                }
            }
        }
    }
}
