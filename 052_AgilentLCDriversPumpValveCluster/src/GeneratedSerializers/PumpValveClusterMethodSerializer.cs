/*
 * Converts a PumpValveClusterMethod object graph to and from XML by way of the XmlSerializer base
 * classes. A writer class walks the object from the root down. It writes attributes first and then
 * child elements in a fixed order. A reader class rebuilds the same graph from child elements that
 * may come in any order, matching names by reference against strings interned in the reader's name
 * table. The serializer class gives XmlSerializer a fresh reader or writer and calls its root
 * method, and the contract class maps the one supported type to that serializer. Optional values
 * travel with paired Specified flags, and timetable entries carry an xsi:type so the reader can
 * choose the concrete subclass.
 */
namespace GeneratedSerializers {
    
    
    /// <summary>
    ///This class allows other code to dynamically locate and invoke XmlSerializers to serialize and deserialize .NET object graphs.
    ///</summary>
    public static class PumpValveClusterMethodSerializer {
        
        /// <summary>
        ///Creates an instance of the pre-generated XmlSerializer for PumpValveClusterMethod
        ///</summary>
        public static  System.Xml.Serialization.XmlSerializer Create() {
            // Returns a new serializer on every call, so nothing is cached here; the instance is
            // then used through XmlSerializer.Serialize and Deserialize, which route into the
            // Content classes below.
            return new global::GeneratedSerializers.PumpValveClusterMethodSerializer.Content.PumpValveClusterMethodSerializer();
        }
        
        /// <summary>
        /// Groups the writer, reader, serializer and contract types; being private, it leaves
        /// Create as the only way code outside PumpValveClusterMethodSerializer reaches them.
        /// </summary>
        private static class Content {
            
            /// <summary>
            ///XmlSerializationWriterPumpValveClusterMethod serializes a .NET object graph for the following namespace(s) ()
            ///</summary>
            public class XmlSerializationWriterPumpValveClusterMethod : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                ///Top level (root) serialization method for  Namespace: , Element: PumpValveClusterMethod, Type: global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod
                ///</summary>
                public void Write36_PumpValveClusterMethod(object o) {
                    // Starts the document first, before either branch, so even a null root is
                    // written as a complete document holding one element.
                    base.WriteStartDocument();
                    // A null root still produces an element: an empty PumpValveClusterMethod tag
                    // with no attributes or children, so the output is never an empty document.
                    // Read35 reads such a tag through its empty-element path and returns a new
                    // object whose fields keep their constructor values, with SolventComposition
                    // never null.
                    if ((object)o == null) {
                        base.WriteEmptyTag(@"PumpValveClusterMethod", @"");
                        return;
                    }
                    // Tells the base writer that the element about to be opened is the document's
                    // top-level element; it has to come before Write35 opens that element.
                    base.TopLevelElement();
                    // The cast throws InvalidCastException when o is some other type; a subclass
                    // of PumpValveClusterMethod passes the cast but is then rejected by the
                    // exact-type check in Write35. Both flags are false: the null case was handled
                    // above, and no xsi:type is needed because the reader accepts the root without
                    // one.
                    this.Write35_PumpValveClusterMethod(@"PumpValveClusterMethod", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o), false, false);
                }
                
                /// <summary>
                /// Writes one PumpValveClusterMethod as element n: four attributes first, then the
                /// child elements in a fixed order that Read35 does not rely on, since it matches
                /// children by name in any order. Values paired with a Specified flag are written
                /// only when that flag is true, and nested objects that are null are left out
                /// entirely because every nested call passes isNullable as false.
                /// </summary>
                private void Write35_PumpValveClusterMethod(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod o, bool isNullable, bool needType) {
                    // With isNullable false a null object writes nothing at all, so the parent
                    // element simply lacks this child; with true it would write an element marked
                    // as nil.
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // When needType is false the object must be exactly this class; a subclass
                    // would carry members this routine does not know, so
                    // CreateUnknownTypeException is thrown instead of writing a partial element.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    // Opens element n; everything written up to the WriteEndElement at the end of
                    // the method goes inside it.
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(null, "");
                    // Attributes have to be emitted right after the start tag and before any child
                    // element, which is why the four attribute writes come first. ModuleType and
                    // schemaVersion are strings; a null string writes no attribute, and Read35
                    // then leaves the property at its constructor value.
                    base.WriteAttribute(@"ModuleType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ModuleType);
                    base.WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaVersion);
                    // schemaSI is an int, which cannot be null, so the companion schemaSISpecified
                    // flag decides whether the attribute appears; for example schemaSI 3 with the
                    // flag set writes schemaSI="3", and with the flag clear nothing is written.
                    // Read35 sets the flag back to true whenever it finds the attribute.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaSISpecified) {
                        base.WriteAttribute(@"schemaSI", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaSI));
                    }
                    // ModuleOptions is read straight from o, while the three preceding attributes
                    // go through the MethodBaseType cast because they are declared on that base
                    // class; both paths reach the same object.
                    base.WriteAttribute(@"ModuleOptions", @"", o.ModuleOptions);
                    // ConfigurationXml goes out as escaped text, not as nested markup: a value
                    // holding an angle bracket is written with entity escapes and comes back
                    // unchanged through ReadElementString in Read35, which would throw if the
                    // element held child elements instead of text.
                    base.WriteElementString(@"ConfigurationXml", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ConfigurationXml);
                    // Timetable is written through Write9, which puts each entry directly inside
                    // this element; a null Timetable writes no element at all.
                    this.Write9_MethodBaseTypeTimetable(@"Timetable", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).Timetable, false, false);
                    // StopTime and PostTime come from the LC base type and are written by Write12
                    // and Write14, each holding a mode name and an optional value.
                    this.Write12_StopTimeParams(@"StopTime", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).StopTime, false, false);
                    this.Write14_PostTimeParams(@"PostTime", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).PostTime, false, false);
                    // Main is an int whose presence is carried by MainSpecified; Read35 sets that
                    // flag when it reads the element, so the optional state survives a round trip.
                    if (((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).MainSpecified) {
                        base.WriteElementStringRaw(@"Main", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).Main));
                    }
                    // ExtContacts always writes all four contact elements when the object is
                    // present, because each contact is a non-nullable enum.
                    this.Write15_LCMethodBaseTypeExtContacts(@"ExtContacts", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).ExtContacts, false, false);
                    // Flow has no Specified flag, so it is always written; XmlConvert formats the
                    // double in invariant culture, so 0.5 becomes 0.5 whatever the machine's
                    // decimal separator, and NaN becomes NaN.
                    base.WriteElementStringRaw(@"Flow", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).Flow));
                    // StrokeMode is written by name through Write17 only when StrokeModeSpecified
                    // is true; an enum value outside the named cases throws from Write17 after
                    // earlier elements have already gone to the output.
                    if (((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).StrokeModeSpecified) {
                        base.WriteElementString(@"StrokeMode", @"", this.Write17_StrokeModeEnum(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).StrokeMode));
                    }
                    // StrokeA and StrokeB share one routine and differ only in element name, which
                    // is how Read35 tells them apart on the way back.
                    this.Write18_MinimumStrokeType(@"StrokeA", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).StrokeA, false, false);
                    this.Write18_MinimumStrokeType(@"StrokeB", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).StrokeB, false, false);
                    {
                        // The list is wrapped: a SolventComposition element holds one
                        // SolventElement per item, so two items give the wrapper with two
                        // children. A null list writes no wrapper, while an empty list writes an
                        // empty wrapper; Read35 reads both back as a list with no items added. A
                        // null item writes nothing, so the list read back is one shorter.
                        System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType> a = ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).SolventComposition;
                        if (a != null) {
                            base.WriteStartElement(@"SolventComposition", @"", null, false);
                            // Count is read on every pass through ICollection, so the loop follows
                            // the list's current length.
                            for (int i = 0; ((System.Collections.ICollection)a).Count > i; i++) {
                                this.Write19_SolventElementType(@"SolventElement", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType)a[i]), false, false);
                            }
                            base.WriteEndElement();
                        }
                    }
                    // The three pressure and ramp doubles have no Specified flags and are always
                    // written, even when they hold 0.
                    base.WriteElementStringRaw(@"LowPressureLimit", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).LowPressureLimit));
                    base.WriteElementStringRaw(@"HighPressureLimit", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).HighPressureLimit));
                    base.WriteElementStringRaw(@"MaximumFlowRamp", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).MaximumFlowRamp));
                    // FlowRampDown, PrimaryChannel and ExpectedMixerType are optional and appear
                    // only when their own Specified flag is true; Read35 restores each flag when
                    // the element is present.
                    if (((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).FlowRampDownSpecified) {
                        base.WriteElementStringRaw(@"FlowRampDown", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).FlowRampDown));
                    }
                    if (((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).PrimaryChannelSpecified) {
                        // PrimaryChannel is written as its enum name through Write20, for example
                        // ChannelB, not as the underlying number.
                        base.WriteElementString(@"PrimaryChannel", @"", this.Write20_PrimaryChannelEnum(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).PrimaryChannel));
                    }
                    if (((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).ExpectedMixerTypeSpecified) {
                        base.WriteElementString(@"ExpectedMixerType", @"", this.Write21_MixerTypeEnum(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).ExpectedMixerType));
                    }
                    // CustomMixerType appears both here and inside MixerSelection; each is written
                    // from its own property, and a null string writes no element.
                    base.WriteElementString(@"CustomMixerType", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).CustomMixerType);
                    // MixerSelection and EmulationMode are the last two children; EmulationMode
                    // pulls in the deepest part of the graph, down through pump and sampler
                    // descriptions.
                    this.Write22_MixerSelectionType(@"MixerSelection", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).MixerSelection, false, false);
                    this.Write34_EmulationModeType(@"EmulationMode", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod)o).EmulationMode, false, false);
                    // Closes element n opened above; it must follow every child write so that the
                    // children end up nested inside it.
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes EmulationModeType: Enabled, Model and Manufacturer, then two nested
                /// parameter objects. Enabled is a bool and always appears as true or false, while
                /// the two strings and both nested objects are left out when null.
                /// </summary>
                private void Write34_EmulationModeType(string n, string ns, global::Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    // The xsi:type is written only when the caller asks for it; the single caller
                    // in this writer passes false, so no type attribute is emitted here in
                    // practice.
                    if (needType) base.WriteXsiType(@"EmulationModeType", @"");
                    base.WriteElementStringRaw(@"Enabled", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType)o).Enabled));
                    base.WriteElementString(@"Model", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType)o).Model);
                    base.WriteElementString(@"Manufacturer", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType)o).Manufacturer);
                    // The two nested emulation parameter objects are written one after the other;
                    // Read34 accepts them in either order.
                    this.Write32_ISET1Model(@"ISETV1Parameter", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType)o).ISETV1Parameter, false, false);
                    this.Write33_GenericEmulationParameter(@"GenericEmulationParameter", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType)o).GenericEmulationParameter, false, false);
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes GenericEmulationParameter: a target pump description, a target sampler
                /// description and a DelayVolume double that is always present.
                /// </summary>
                private void Write33_GenericEmulationParameter(string n, string ns, global::Agilent.LCDrivers.ISETBase.Serializer.GenericEmulationParameter o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.ISETBase.Serializer.GenericEmulationParameter))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"GenericEmulationParameter", @"");
                    // TargetPump and TargetSampler reuse the same description writers that Write32
                    // uses for its source and target devices, so both places produce the same
                    // element layout.
                    this.Write29_PumpDescription(@"TargetPump", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.GenericEmulationParameter)o).TargetPump, false, false);
                    this.Write31_SamplerDescription(@"TargetSampler", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.GenericEmulationParameter)o).TargetSampler, false, false);
                    // DelayVolume has no Specified flag and is written even when zero; a value
                    // such as 12.5 is written as 12.5 in invariant culture.
                    base.WriteElementStringRaw(@"DelayVolume", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.ISETBase.Serializer.GenericEmulationParameter)o).DelayVolume));
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a SamplerDescription: a DescriptionID, three sampler parameter sets and a
                /// characterization. The three parameter sets share Write30 and are told apart only
                /// by element name: DefaultParams, LowerLimitParams and UpperLimitParams.
                /// </summary>
                private void Write31_SamplerDescription(string n, string ns, global::Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"SamplerDescription", @"");
                    // DescriptionID goes through the same Write24 routine that pump descriptions
                    // use, so both kinds of description identify themselves with the same four
                    // string fields.
                    this.Write24_DescriptionID(@"DescriptionID", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription)o).DescriptionID, false, false);
                    this.Write30_SamplerParameterType(@"DefaultParams", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription)o).DefaultParams, false, false);
                    this.Write30_SamplerParameterType(@"LowerLimitParams", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription)o).LowerLimitParams, false, false);
                    this.Write30_SamplerParameterType(@"UpperLimitParams", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription)o).UpperLimitParams, false, false);
                    // The sampler characterization is written last, matching the position in which
                    // Write29 writes the pump characterization.
                    this.Write26_SamplerCharacterization(@"Characterization", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription)o).Characterization, false, false);
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes SamplerCharacterization as a ModuleCharacterization string, dropped when
                /// null, and a SyringeVolume double that is always written.
                /// </summary>
                private void Write26_SamplerCharacterization(string n, string ns, global::Agilent.LCDrivers.ISETBase.Serializer.SamplerCharacterization o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.ISETBase.Serializer.SamplerCharacterization))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"SamplerCharacterization", @"");
                    base.WriteElementString(@"ModuleCharacterization", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.SamplerCharacterization)o).ModuleCharacterization);
                    // SyringeVolume has no Specified flag, so a value of 0 is written and read
                    // back as 0 rather than as absent.
                    base.WriteElementStringRaw(@"SyringeVolume", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.ISETBase.Serializer.SamplerCharacterization)o).SyringeVolume));
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes SamplerParameterType with an optional SeatCapVolume and a
                /// SeatCapVolumeLabel string. If SeatCapVolumeSpecified is false and the label is
                /// null, the element is written with no content, and Read30 reads that back through
                /// its empty-element path as a new object with the flag still false.
                /// </summary>
                private void Write30_SamplerParameterType(string n, string ns, global::Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"SamplerParameterType", @"");
                    // Only the Specified flag decides whether the number appears; the stored
                    // SeatCapVolume value is ignored while the flag is false.
                    if (((global::Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType)o).SeatCapVolumeSpecified) {
                        base.WriteElementStringRaw(@"SeatCapVolume", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType)o).SeatCapVolume));
                    }
                    base.WriteElementString(@"SeatCapVolumeLabel", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType)o).SeatCapVolumeLabel);
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes DescriptionID as four string children in the order ModuleType, Version, a
                /// model string and Manufacturer; each null string is skipped, so an object with
                /// all four null becomes an empty element.
                /// </summary>
                private void Write24_DescriptionID(string n, string ns, global::Agilent.LCDrivers.ISETBase.Serializer.DescriptionID o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.ISETBase.Serializer.DescriptionID))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"DescriptionID", @"");
                    // ModuleType here is a child element, unlike the ModuleType attribute on the
                    // root; Read24 and Read35 match the same interned name id3_ModuleType in both
                    // roles.
                    base.WriteElementString(@"ModuleType", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.DescriptionID)o).ModuleType);
                    base.WriteElementString(@"Version", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.DescriptionID)o).Version);
                    base.WriteElementString(@"ISETModel", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.DescriptionID)o).ISETModel);
                    base.WriteElementString(@"Manufacturer", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.DescriptionID)o).Manufacturer);
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes PumpDescription in the same shape as a sampler description:
                /// DescriptionID, three parameter sets and a characterization, but through the
                /// pump-specific Write25 and Write28. TargetPump in the generic emulation parameter
                /// and the source and target pumps written by Write32 all land here.
                /// </summary>
                private void Write29_PumpDescription(string n, string ns, global::Agilent.LCDrivers.ISETBase.Serializer.PumpDescription o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.ISETBase.Serializer.PumpDescription))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"PumpDescription", @"");
                    this.Write24_DescriptionID(@"DescriptionID", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.PumpDescription)o).DescriptionID, false, false);
                    // The three pump parameter sets share Write25; a null set writes nothing, so
                    // the reader leaves that property at its constructor value.
                    this.Write25_PumpParameterType(@"DefaultParams", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.PumpDescription)o).DefaultParams, false, false);
                    this.Write25_PumpParameterType(@"LowerLimitParams", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.PumpDescription)o).LowerLimitParams, false, false);
                    this.Write25_PumpParameterType(@"UpperLimitParams", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.PumpDescription)o).UpperLimitParams, false, false);
                    this.Write28_PumpCharacterization(@"Characterization", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.PumpDescription)o).Characterization, false, false);
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes PumpCharacterization as four optional strings: ModuleCharacterization,
                /// Solvent1, Solvent2 and Mixer; each null one is left out.
                /// </summary>
                private void Write28_PumpCharacterization(string n, string ns, global::Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"PumpCharacterization", @"");
                    base.WriteElementString(@"ModuleCharacterization", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization)o).ModuleCharacterization);
                    base.WriteElementString(@"Solvent1", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization)o).Solvent1);
                    base.WriteElementString(@"Solvent2", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization)o).Solvent2);
                    base.WriteElementString(@"Mixer", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization)o).Mixer);
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes PumpParameterType, whose four values are all optional: each appears only
                /// when its Specified flag is true. With all four flags false the element has no
                /// content, and Read25 reads it back as an object with every flag still false, so
                /// the optional state round-trips.
                /// </summary>
                private void Write25_PumpParameterType(string n, string ns, global::Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"PumpParameterType", @"");
                    // Compressibility1, Compressibility2 and Pressure are doubles, while
                    // TimetableCurveValue is an int; each is guarded by its own flag.
                    if (((global::Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)o).Compressibility1Specified) {
                        base.WriteElementStringRaw(@"Compressibility1", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)o).Compressibility1));
                    }
                    if (((global::Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)o).Compressibility2Specified) {
                        base.WriteElementStringRaw(@"Compressibility2", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)o).Compressibility2));
                    }
                    if (((global::Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)o).PressureSpecified) {
                        base.WriteElementStringRaw(@"Pressure", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)o).Pressure));
                    }
                    // An int value such as 2 is written as 2; Read25 parses it with ToInt32, so a
                    // document holding a fractional value here fails with a FormatException on
                    // read.
                    if (((global::Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)o).TimetableCurveValueSpecified) {
                        base.WriteElementStringRaw(@"TimetableCurveValue", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)o).TimetableCurveValue));
                    }
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the emulation model object in a fixed order: source pump, source sampler,
                /// target pump, target sampler, then a solvent-model flag, two solvent names, a
                /// delay-volume offset, a tuning flag, and two pairs of a manual-selection flag
                /// followed by a parameter set. The descriptions go through the same routines that
                /// GenericEmulationParameter uses, so a pump description looks the same wherever it
                /// appears.
                /// </summary>
                private void Write32_ISET1Model(string n, string ns, global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"ISET1Model", @"");
                    // SourcePump and TargetPump are two separate properties written through the
                    // same routine, which keeps their element layout identical.
                    this.Write29_PumpDescription(@"SourcePump", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model)o).SourcePump, false, false);
                    this.Write31_SamplerDescription(@"SourceSampler", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model)o).SourceSampler, false, false);
                    this.Write29_PumpDescription(@"TargetPump", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model)o).TargetPump, false, false);
                    this.Write31_SamplerDescription(@"TargetSampler", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model)o).TargetSampler, false, false);
                    // The four bools here have no Specified flags, so each is always written as
                    // true or false; Read32 also accepts 1 and 0 through XmlConvert.ToBoolean.
                    base.WriteElementStringRaw(@"ManualSelectSolventModel", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model)o).ManualSelectSolventModel));
                    base.WriteElementString(@"Solvent1", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model)o).Solvent1);
                    base.WriteElementString(@"Solvent2", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model)o).Solvent2);
                    base.WriteElementStringRaw(@"DelayVolumeOffset", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model)o).DelayVolumeOffset));
                    base.WriteElementStringRaw(@"EnableTuning", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model)o).EnableTuning));
                    base.WriteElementStringRaw(@"ManualSelectSourceSamplerParam", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model)o).ManualSelectSourceSamplerParam));
                    // SourceSamplerParams is a single sampler parameter set, written with the same
                    // Write30 used for the default and limit sets in a sampler description.
                    this.Write30_SamplerParameterType(@"SourceSamplerParams", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model)o).SourceSamplerParams, false, false);
                    base.WriteElementStringRaw(@"ManualSelectSourcePumpParam", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model)o).ManualSelectSourcePumpParam));
                    this.Write25_PumpParameterType(@"SourcePumpParams", @"", ((global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model)o).SourcePumpParams, false, false);
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes MixerSelectionType: SelectedMixer as an enum name, always present, and
                /// CustomMixerType as an optional string.
                /// </summary>
                private void Write22_MixerSelectionType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerSelectionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerSelectionType))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"MixerSelectionType", @"");
                    // SelectedMixer has no Specified flag, so Write21 runs on every call and
                    // throws if the stored value is not one of the named mixer members.
                    base.WriteElementString(@"SelectedMixer", @"", this.Write21_MixerTypeEnum(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerSelectionType)o).SelectedMixer));
                    base.WriteElementString(@"CustomMixerType", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerSelectionType)o).CustomMixerType);
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each MixerTypeEnum member to a string that is exactly its member name;
                /// Read21 maps those same strings back, so the two switches must stay in step when
                /// a member is added.
                /// </summary>
                private string Write21_MixerTypeEnum(global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.None: s = @"None"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.StdJetWeaver: s = @"StdJetWeaver"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.TFAJetWeaver: s = @"TFAJetWeaver"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.CustomMixer: s = @"CustomMixer"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.NoMixerInstalled: s = @"NoMixerInstalled"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.V380JetWeaver: s = @"V380JetWeaver"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.AnyMixer: s = @"AnyMixer"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.UseNoMixer: s = @"UseNoMixer"; break;
                        // An unnamed value, for example one cast from an out-of-range integer,
                        // throws with that integer written in invariant culture and the enum's
                        // full type name, so the document is not completed.
                        default: throw base.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps PrimaryChannelEnum to one of five names; Read20 holds the reverse mapping.
                /// </summary>
                private string Write20_PrimaryChannelEnum(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.Automatic: s = @"Automatic"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.ChannelA: s = @"ChannelA"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.ChannelB: s = @"ChannelB"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.ChannelC: s = @"ChannelC"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.ChannelD: s = @"ChannelD"; break;
                        // Any value outside the five named members throws rather than being
                        // written as a number.
                        default: throw base.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one SolventElement with PumpChannel, Used, SolventName and Percentage.
                /// For example channel 1, used, a solvent name and 40 percent become the texts 1,
                /// true, the name and 40; only SolventName can be left out, when it is null.
                /// </summary>
                private void Write19_SolventElementType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"SolventElementType", @"");
                    // These properties are read straight from o, without a cast, because they are
                    // declared on SolventElementType itself.
                    base.WriteElementStringRaw(@"PumpChannel", @"", System.Xml.XmlConvert.ToString(o.PumpChannel));
                    base.WriteElementStringRaw(@"Used", @"", System.Xml.XmlConvert.ToString(o.Used));
                    base.WriteElementString(@"SolventName", @"", o.SolventName);
                    base.WriteElementStringRaw(@"Percentage", @"", System.Xml.XmlConvert.ToString(o.Percentage));
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes MinimumStrokeType as an AutomaticStrokeCalculation bool, always written,
                /// and a StrokeValue double written only when StrokeValueSpecified is true.
                /// </summary>
                private void Write18_MinimumStrokeType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.MinimumStrokeType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.MinimumStrokeType))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"MinimumStrokeType", @"");
                    base.WriteElementStringRaw(@"AutomaticStrokeCalculation", @"", System.Xml.XmlConvert.ToString(o.AutomaticStrokeCalculation));
                    // With automatic calculation true and no stroke value specified, the output
                    // holds only the bool, and Read18 leaves StrokeValueSpecified false.
                    if (o.StrokeValueSpecified) {
                        base.WriteElementStringRaw(@"StrokeValue", @"", System.Xml.XmlConvert.ToString(o.StrokeValue));
                    }
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps StrokeModeEnum to Synchronized or NotSynchronized; Read17 maps them back,
                /// and both sides are case-sensitive.
                /// </summary>
                private string Write17_StrokeModeEnum(global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum.Synchronized: s = @"Synchronized"; break;
                        case global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum.NotSynchronized: s = @"NotSynchronized"; break;
                        default: throw base.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the four external contacts as Contact1 to Contact4, each as an
                /// ExtContactsModeEnum name, so a present object always yields four children.
                /// </summary>
                private void Write15_LCMethodBaseTypeExtContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(null, "");
                    // Contact1 through Contact4 all go through Write4, so the set of allowed texts
                    // is the same for each contact and for ContactState in Write5.
                    base.WriteElementString(@"Contact1", @"", this.Write4_ExtContactsModeEnum(o.Contact1));
                    base.WriteElementString(@"Contact2", @"", this.Write4_ExtContactsModeEnum(o.Contact2));
                    base.WriteElementString(@"Contact3", @"", this.Write4_ExtContactsModeEnum(o.Contact3));
                    base.WriteElementString(@"Contact4", @"", this.Write4_ExtContactsModeEnum(o.Contact4));
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps ExtContactsModeEnum to its three member names; Read4 holds the reverse
                /// mapping and serves both the ExtContacts block and ChangeExternalContacts
                /// entries.
                /// </summary>
                private string Write4_ExtContactsModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open: s = @"ExtCont_Open"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed: s = @"ExtCont_Closed"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet: s = @"ExtCont_NotSet"; break;
                        default: throw base.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes PostTimeParams: PostTimeMode as a name, always present, and PostTimeValue
                /// as a double only when PostTimeValueSpecified is true.
                /// </summary>
                private void Write14_PostTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"PostTimeParams", @"");
                    base.WriteElementString(@"PostTimeMode", @"", this.Write13_PostTimeMode(o.PostTimeMode));
                    // A mode of PostTime_Off with no value specified writes just the mode element;
                    // Read14 then leaves PostTimeValueSpecified false.
                    if (o.PostTimeValueSpecified) {
                        base.WriteElementStringRaw(@"PostTimeValue", @"", System.Xml.XmlConvert.ToString(o.PostTimeValue));
                    }
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps PostTimeMode to PostTime_Off or PostTime_Set; any other value throws.
                /// </summary>
                private string Write13_PostTimeMode(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off: s = @"PostTime_Off"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set: s = @"PostTime_Set"; break;
                        default: throw base.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes StopTimeParams in the same shape as PostTimeParams: a mode name and an
                /// optional StopTimeValue double.
                /// </summary>
                private void Write12_StopTimeParams(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"StopTimeParams", @"");
                    base.WriteElementString(@"StopTimeMode", @"", this.Write11_StopTimeModeEnum(o.StopTimeMode));
                    // Whether the value appears does not depend on the mode: a StopTime_NoLimit
                    // mode with StopTimeValueSpecified true still writes the number.
                    if (o.StopTimeValueSpecified) {
                        base.WriteElementStringRaw(@"StopTimeValue", @"", System.Xml.XmlConvert.ToString(o.StopTimeValue));
                    }
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps StopTimeModeEnum to StopTime_NoLimit or StopTime_Set; Read11 holds the
                /// reverse mapping.
                /// </summary>
                private string Write11_StopTimeModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit: s = @"StopTime_NoLimit"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set: s = @"StopTime_Set"; break;
                        default: throw base.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the timetable as a Timetable element whose children are TimetableEntry
                /// elements, one per list item, with no extra wrapper between them. A null list
                /// still writes the Timetable element, empty, and Read9 reads that back as a
                /// timetable with no entries added.
                /// </summary>
                private void Write9_MethodBaseTypeTimetable(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(null, "");
                    {
                        // Entries keep list order in the output, and Read9 appends them in
                        // document order, so order survives a round trip.
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a = o.TimetableEntry;
                        if (a != null) {
                            for (int i = 0; ((System.Collections.ICollection)a).Count > i; i++) {
                                // Each entry goes through Write2, which picks the concrete
                                // subclass writer; the element name TimetableEntry is passed down
                                // unchanged.
                                this.Write2_TimeTableEntryBaseType(@"TimetableEntry", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)a[i]), false, false);
                            }
                        }
                    }
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Dispatches a timetable entry to the writer for its runtime type, comparing exact
                /// types one after another. Each subclass writer is called with needType true, so
                /// it writes an xsi:type naming the subclass; Read2 depends on that attribute to
                /// choose which reader to call, and throws when it is missing.
                /// </summary>
                private void Write2_TimeTableEntryBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)) {
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType)) {
                            // The element keeps the name passed in, TimetableEntry, while the
                            // xsi:type written by the subclass writer carries the subclass name;
                            // for example a flow change comes out as a TimetableEntry element
                            // typed ChangeFlowType, with its ObjectID attribute and Time and Flow
                            // children.
                            this.Write8_ChangeSolventCompositionType(n, ns, ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType)) {
                            this.Write7_ChangeFlowType(n, ns, ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType)) {
                            this.Write6_ChangePressureType(n, ns, ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)) {
                            this.Write5_ChangeExternalContacts(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)o), isNullable, true);
                            return;
                        }
                        else {
                            // A runtime type not in this list, such as a further subclass of one
                            // of these four, throws instead of being written with the wrong member
                            // set.
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                }
                
                /// <summary>
                /// Writes a ChangeExternalContacts entry: the ObjectID attribute, the Time double,
                /// the Contact name and the ContactState name. ObjectID and Time are declared on
                /// TimeTableEntryBaseType, which is why they go through that cast.
                /// </summary>
                private void Write5_ChangeExternalContacts(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    // Write2 always calls with needType true, so this line is what puts the
                    // xsi:type attribute on the entry; it and ObjectID are both attributes of the
                    // same start tag.
                    if (needType) base.WriteXsiType(@"ChangeExternalContacts", @"");
                    base.WriteAttribute(@"ObjectID", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).ObjectID);
                    // Time has no Specified flag and is always written, for example 1.5 as 1.5.
                    base.WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).Time));
                    // Contact picks one of four contact names through Write3, and ContactState
                    // reuses Write4 from the ExtContacts block.
                    base.WriteElementString(@"Contact", @"", this.Write3_ExtContactsEnum(o.Contact));
                    base.WriteElementString(@"ContactState", @"", this.Write4_ExtContactsModeEnum(o.ContactState));
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps ExtContactsEnum to ExtContact_A through ExtContact_D; Read3 holds the
                /// reverse mapping.
                /// </summary>
                private string Write3_ExtContactsEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A: s = @"ExtContact_A"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B: s = @"ExtContact_B"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C: s = @"ExtContact_C"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D: s = @"ExtContact_D"; break;
                        default: throw base.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a ChangePressureType entry as ObjectID, Time and HighPressureLimit. The
                /// HighPressureLimit element name is the same as the root method's pressure limit,
                /// and Read6 matches it with the same interned id20_HighPressureLimit.
                /// </summary>
                private void Write6_ChangePressureType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"ChangePressureType", @"");
                    // ObjectID is read here through the subclass cast rather than the base cast
                    // used for Time; both refer to the same object.
                    base.WriteAttribute(@"ObjectID", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType)o).ObjectID);
                    base.WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).Time));
                    base.WriteElementStringRaw(@"HighPressureLimit", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType)o).HighPressureLimit));
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a ChangeFlowType entry as ObjectID, Time and Flow, where Flow shares its
                /// element name with the root method's Flow.
                /// </summary>
                private void Write7_ChangeFlowType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"ChangeFlowType", @"");
                    base.WriteAttribute(@"ObjectID", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType)o).ObjectID);
                    base.WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).Time));
                    base.WriteElementStringRaw(@"Flow", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType)o).Flow));
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a ChangeSolventCompositionType entry: ObjectID, Time, four channel
                /// percentages that are always written, and an optional CurveType int. For example
                /// 70, 30, 0 and 0 percent are written as four elements even though two are zero,
                /// because the percentages have no Specified flags.
                /// </summary>
                private void Write8_ChangeSolventCompositionType(string n, string ns, global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) base.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (!(t == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType))) {
                            throw base.CreateUnknownTypeException(o);
                        }
                    }
                    base.WriteStartElement(n, ns, o, false, null);
                    if (needType) base.WriteXsiType(@"ChangeSolventCompositionType", @"");
                    base.WriteAttribute(@"ObjectID", @"", ((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType)o).ObjectID);
                    base.WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).Time));
                    base.WriteElementStringRaw(@"PercentA", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType)o).PercentA));
                    base.WriteElementStringRaw(@"PercentB", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType)o).PercentB));
                    base.WriteElementStringRaw(@"PercentC", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType)o).PercentC));
                    base.WriteElementStringRaw(@"PercentD", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType)o).PercentD));
                    // CurveType appears only when CurveTypeSpecified is true, and Read8 sets the
                    // flag back whenever the element is present.
                    if (((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType)o).CurveTypeSpecified) {
                        base.WriteElementStringRaw(@"CurveType", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType)o).CurveType));
                    }
                    base.WriteEndElement(o);
                }
                
                /// <summary>
                /// Nothing is registered for callbacks; every type this writer handles is reached
                /// through the direct calls above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            ///XmlSerializationReaderPumpValveClusterMethod deserializes an XML document into a .NET object graph for the following namespace(s) ()
            ///</summary>
            public class XmlSerializationReaderPumpValveClusterMethod : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each id field holds the instance of a name string interned in the reader's name
                /// table by InitIDs; the Read methods compare element and attribute names against
                /// these by reference, which only works because the XmlReader hands back names from
                /// that same table.
                /// </summary>
                private string id23_PrimaryChannel;
                
                private string id9_StopTime;
                
                /// <summary>
                /// id13_Flow matches both the root method's Flow and the Flow child of a
                /// flow-change entry.
                /// </summary>
                private string id13_Flow;
                
                private string id71_MixerSelectionType;
                
                private string id73_SolventElementType;
                
                private string id59_Pressure;
                
                private string id99_Contact;
                
                private string id62_SourcePump;
                
                /// <summary>
                /// id98_Time matches the Time child in all four timetable entry readers.
                /// </summary>
                private string id98_Time;
                
                private string id95_ChangePressureType;
                
                private string id70_SourcePumpParams;
                
                private string id26_MixerSelection;
                
                private string id34_TargetPump;
                
                private string id29_Enabled;
                
                private string id87_PostTimeValue;
                
                private string id42_Characterization;
                
                private string id24_ExpectedMixerType;
                
                private string id93_ChangeSolventCompositionType;
                
                private string id6_ModuleOptions;
                
                private string id55_Mixer;
                
                private string id88_StopTimeParams;
                
                private string id10_PostTime;
                
                /// <summary>
                /// id3_ModuleType serves both the root's ModuleType attribute in Read35 and the
                /// ModuleType child element in Read24.
                /// </summary>
                private string id3_ModuleType;
                
                private string id66_EnableTuning;
                
                private string id90_StopTimeValue;
                
                private string id80_StrokeValue;
                
                private string id5_schemaSI;
                
                private string id7_ConfigurationXml;
                
                private string id89_StopTimeMode;
                
                private string id105_CurveType;
                
                private string id41_UpperLimitParams;
                
                private string id53_Solvent1;
                
                private string id67_ManualSelectSourceSamplerParam;
                
                /// <summary>
                /// id2_Item is compared against the namespace of every element and attribute the
                /// readers accept, so a name in any other namespace falls through to UnknownNode
                /// or, for the root, to an exception.
                /// </summary>
                private string id2_Item;
                
                private string id64_ManualSelectSolventModel;
                
                private string id45_SyringeVolume;
                
                private string id77_Percentage;
                
                /// <summary>
                /// id1_PumpValveClusterMethod is the only root element name Read36 accepts.
                /// </summary>
                private string id1_PumpValveClusterMethod;
                
                private string id14_StrokeMode;
                
                private string id46_SamplerParameterType;
                
                private string id54_Solvent2;
                
                private string id84_Contact4;
                
                /// <summary>
                /// id92_TimeTableEntryBaseType and the four entry subclass names are matched
                /// against xsi:type names in Read2 to choose a reader.
                /// </summary>
                private string id92_TimeTableEntryBaseType;
                
                private string id8_Timetable;
                
                private string id30_Model;
                
                private string id39_DefaultParams;
                
                private string id36_DelayVolume;
                
                private string id4_schemaVersion;
                
                private string id61_ISET1Model;
                
                private string id56_PumpParameterType;
                
                private string id68_SourceSamplerParams;
                
                /// <summary>
                /// id25_CustomMixerType is used by both Read35 and Read22, since that element name
                /// appears at the root and inside MixerSelection.
                /// </summary>
                private string id25_CustomMixerType;
                
                private string id50_ISETModel;
                
                /// <summary>
                /// id31_Manufacturer matches the Manufacturer child in both Read34 and Read24.
                /// </summary>
                private string id31_Manufacturer;
                
                private string id96_ChangeExternalContacts;
                
                private string id63_SourceSampler;
                
                /// <summary>
                /// id20_HighPressureLimit matches both the root limit in Read35 and the limit
                /// inside a pressure-change entry in Read6.
                /// </summary>
                private string id20_HighPressureLimit;
                
                private string id104_PercentD;
                
                private string id86_PostTimeMode;
                
                private string id69_ManualSelectSourcePumpParam;
                
                private string id40_LowerLimitParams;
                
                private string id58_Compressibility2;
                
                private string id27_EmulationMode;
                
                private string id16_StrokeB;
                
                private string id101_PercentA;
                
                private string id43_SamplerCharacterization;
                
                private string id32_ISETV1Parameter;
                
                private string id102_PercentB;
                
                private string id75_Used;
                
                private string id15_StrokeA;
                
                private string id48_SeatCapVolumeLabel;
                
                private string id35_TargetSampler;
                
                /// <summary>
                /// id18_SolventElement names the items inside the wrapper named by
                /// id17_SolventComposition; Read35 checks the wrapper name first and the item name
                /// only inside it.
                /// </summary>
                private string id18_SolventElement;
                
                private string id21_MaximumFlowRamp;
                
                private string id17_SolventComposition;
                
                private string id76_SolventName;
                
                private string id81_Contact1;
                
                private string id82_Contact2;
                
                private string id74_PumpChannel;
                
                private string id60_TimetableCurveValue;
                
                private string id38_DescriptionID;
                
                private string id28_EmulationModeType;
                
                private string id22_FlowRampDown;
                
                private string id78_MinimumStrokeType;
                
                private string id19_LowPressureLimit;
                
                private string id12_ExtContacts;
                
                private string id94_ChangeFlowType;
                
                private string id51_PumpDescription;
                
                private string id103_PercentC;
                
                private string id72_SelectedMixer;
                
                private string id79_AutomaticStrokeCalculation;
                
                /// <summary>
                /// id91_TimetableEntry names each entry inside Timetable; entries are not wrapped
                /// any further.
                /// </summary>
                private string id91_TimetableEntry;
                
                private string id65_DelayVolumeOffset;
                
                private string id49_Version;
                
                private string id100_ContactState;
                
                private string id85_PostTimeParams;
                
                private string id52_PumpCharacterization;
                
                private string id57_Compressibility1;
                
                private string id44_ModuleCharacterization;
                
                private string id47_SeatCapVolume;
                
                private string id83_Contact3;
                
                private string id33_GenericEmulationParameter;
                
                private string id37_SamplerDescription;
                
                private string id11_Main;
                
                /// <summary>
                /// id97_ObjectID is the only attribute name the four timetable entry readers
                /// accept.
                /// </summary>
                private string id97_ObjectID;
                
                /// <summary>
                ///Top level (root) deserialization method for  Namespace: , Element: PumpValveClusterMethod, Type: global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod
                ///</summary>
                public object Read36_PumpValveClusterMethod() {
                    // Returns the object typed as object, or null when the reader is not on an
                    // element after skipping to content.
                    object o = null;
                    // MoveToContent skips an XML declaration, whitespace, comments and processing
                    // instructions, so the check below sees the first real node.
                    Reader.MoveToContent();
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // Names are compared by reference, not by string equality; this relies on
                        // InitIDs having interned them in Reader.NameTable, so a name built some
                        // other way would never match even with the same characters.
                        if (((object) (Reader.LocalName) == (object)this.id1_PumpValveClusterMethod) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                            // isNullable is false, so an xsi:nil on the root is not honoured and
                            // the object is always created; checkType is true, so an xsi:type on
                            // the root is checked.
                            o = this.Read35_PumpValveClusterMethod(false, true);
                        }
                        else {
                            // An element with another name, or the right name in another
                            // namespace, throws rather than being skipped, so a document for a
                            // different root type is rejected outright.
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // When no element is found, for example at the end of input, the node is
                        // passed to UnknownNode and the method returns null.
                        base.UnknownNode(null, @":PumpValveClusterMethod");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Builds a PumpValveClusterMethod from the current element. Attributes are read
                /// first, then child elements in any order; each known name is accepted once
                /// through the paramsRead flags, and anything else goes to UnknownNode. The reader
                /// ends positioned after the element's end tag.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod Read35_PumpValveClusterMethod(bool isNullable, bool checkType) {
                    // The xsi:type is read only when the caller asks for checking; Read36 always
                    // does.
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull looks for an xsi:nil marking; with isNullable false, as Read36
                    // passes, this step is skipped.
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        // An absent xsi:type passes, as does one whose name and namespace both
                        // match id2_Item; any other type name throws, since this reader has no
                        // subclasses to dispatch to.
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod o;
                    // The object is created before any attribute is read, so values missing from
                    // the document keep whatever the constructor sets.
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod();
                    // The list is created up front, so an object read from a document with no
                    // SolventComposition element still has a list rather than null.
                    if (o.SolventComposition == null) o.SolventComposition = new System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType>();
                    System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType> a_17 = o.SolventComposition;
                    // One flag per known member, shared between attributes and elements:
                    // attributes use slots 2, 3, 4 and 9 and elements the others. A set flag turns
                    // a second occurrence into an unknown node, so with two Flow elements the
                    // first value is kept and the second is passed to UnknownNode.
                    bool[] paramsRead = new bool[24];
                    // Walks every attribute of the root element; attributes can come in any order.
                    while (Reader.MoveToNextAttribute()) {
                        // ModuleType and schemaVersion keep their exact attribute text from
                        // Reader.Value, while schemaSI is parsed with ToInt32, so non-numeric text
                        // throws FormatException, and finding it sets schemaSISpecified.
                        if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id3_ModuleType) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ModuleType = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object) (Reader.LocalName) == (object)this.id4_schemaVersion) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaVersion = Reader.Value;
                            paramsRead[3] = true;
                        }
                        else if (!paramsRead[4] && ((object) (Reader.LocalName) == (object)this.id5_schemaSI) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaSI = System.Xml.XmlConvert.ToInt32(Reader.Value);
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).schemaSISpecified = true;
                            paramsRead[4] = true;
                        }
                        else if (!paramsRead[9] && ((object) (Reader.LocalName) == (object)this.id6_ModuleOptions) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                            // ModuleOptions is set directly on o because it is declared on
                            // PumpValveClusterMethod, not on the base type.
                            o.ModuleOptions = Reader.Value;
                            paramsRead[9] = true;
                        }
                        else if (!base.IsXmlnsAttribute(Reader.Name)) {
                            // Any other attribute apart from namespace declarations is handed to
                            // UnknownNode with the list of expected names; xmlns attributes are
                            // skipped silently, since they only declare prefixes.
                            base.UnknownNode((object)o, @":ModuleType, :schemaVersion, :schemaSI, :ModuleOptions");
                        }
                    }
                    // After walking attributes the reader sits on the last attribute;
                    // MoveToElement returns it to the element so IsEmptyElement and
                    // ReadStartElement below act on the element itself.
                    Reader.MoveToElement();
                    // A self-closing root, such as the one Write36 writes for null, yields an
                    // object with only its attributes and the list set; Skip moves past the
                    // element so the caller continues after it.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // ReadStartElement consumes the start tag, and MoveToContent then skips
                    // whitespace and comments to reach the first child.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // The counter and reader-count snapshot are handed to CheckReaderCount on each
                    // pass, which lets the base class watch whether the loop keeps advancing the
                    // reader.
                    int whileIterations0 = 0;
                    int readerCount0 = base.ReaderCount;
                    // The loop ends at the matching end tag, or at the end of input if the
                    // document is cut short.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // ReadElementString reads the element's text and moves past it; a
                            // ConfigurationXml element containing child elements rather than text
                            // makes it throw.
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id7_ConfigurationXml) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).ConfigurationXml = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id8_Timetable) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)o).Timetable = this.Read9_MethodBaseTypeTimetable(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[5] && ((object) (Reader.LocalName) == (object)this.id9_StopTime) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // Nested objects are read by their own methods with isNullable
                                // false and checkType true, so each nested element may carry a
                                // matching xsi:type or none, and each method returns with the
                                // reader past its end tag.
                                o.StopTime = this.Read12_StopTimeParams(false, true);
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) (Reader.LocalName) == (object)this.id10_PostTime) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.PostTime = this.Read14_PostTimeParams(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) (Reader.LocalName) == (object)this.id11_Main) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // The Specified flag is set before parsing; if ToInt32 then
                                // throws, the exception ends the whole read, so the half-filled
                                // object never reaches a caller.
                                o.MainSpecified = true;
                                // Main is parsed as an int, so 7 reads as 7, while 7.5 throws
                                // FormatException and 3000000000 throws OverflowException.
                                o.Main = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) (Reader.LocalName) == (object)this.id12_ExtContacts) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.ExtContacts = this.Read15_LCMethodBaseTypeExtContacts(false, true);
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[10] && ((object) (Reader.LocalName) == (object)this.id13_Flow) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Flow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) (Reader.LocalName) == (object)this.id14_StrokeMode) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.StrokeModeSpecified = true;
                                // StrokeMode text must match a member name exactly; Read17 throws
                                // for unknown or differently cased text.
                                o.StrokeMode = this.Read17_StrokeModeEnum(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) (Reader.LocalName) == (object)this.id15_StrokeA) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // StrokeA and StrokeB are read by the same Read18 and are told
                                // apart only by the element name matched here.
                                o.StrokeA = this.Read18_MinimumStrokeType(false, true);
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) (Reader.LocalName) == (object)this.id16_StrokeB) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.StrokeB = this.Read18_MinimumStrokeType(false, true);
                                paramsRead[13] = true;
                            }
                            else if (((object) (Reader.LocalName) == (object)this.id17_SolventComposition) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // A wrapper marked xsi:nil is consumed by ReadNull and contributes
                                // nothing, leaving the list as it was.
                                if (!base.ReadNull()) {
                                    if (o.SolventComposition == null) o.SolventComposition = new System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType>();
                                    System.Collections.Generic.List<global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType> a_17_0 = o.SolventComposition;
                                    // An empty wrapper is skipped and adds no items; Write35
                                    // produces one when the list is empty.
                                    if (Reader.IsEmptyElement) {
                                        Reader.Skip();
                                    }
                                    else {
                                        Reader.ReadStartElement();
                                        Reader.MoveToContent();
                                        int whileIterations17 = 0;
                                        int readerCount17 = base.ReaderCount;
                                        // Inner loop over the wrapper's children; only
                                        // SolventElement in the expected namespace is read, and
                                        // each item read is appended in document order.
                                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                                if (((object) (Reader.LocalName) == (object)this.id18_SolventElement) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                                    if ((a_17_0 == null)) {
                                                        Reader.Skip();
                                                    }
                                                    else a_17_0.Add(this.Read19_SolventElementType(false, true));
                                                }
                                                else {
                                                    // Other child elements inside the wrapper go to
                                                    // UnknownNode and are not added; this call passes
                                                    // null as the object, unlike the outer loop, which
                                                    // passes o.
                                                    base.UnknownNode(null, @":SolventElement");
                                                }
                                            }
                                            else {
                                                // Non-element content such as text inside the
                                                // wrapper is also handed to UnknownNode.
                                                base.UnknownNode(null, @":SolventElement");
                                            }
                                            Reader.MoveToContent();
                                            base.CheckReaderCount(ref whileIterations17, ref readerCount17);
                                        }
                                        // Consumes the wrapper's end tag so the outer loop
                                        // continues with the next sibling of SolventComposition.
                                        ReadEndElement();
                                    }
                                }
                            }
                            else if (!paramsRead[15] && ((object) (Reader.LocalName) == (object)this.id19_LowPressureLimit) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // LowPressureLimit, HighPressureLimit and MaximumFlowRamp are
                                // plain doubles, read once each and parsed like Flow.
                                o.LowPressureLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if (!paramsRead[16] && ((object) (Reader.LocalName) == (object)this.id20_HighPressureLimit) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.HighPressureLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[16] = true;
                            }
                            else if (!paramsRead[17] && ((object) (Reader.LocalName) == (object)this.id21_MaximumFlowRamp) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.MaximumFlowRamp = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[17] = true;
                            }
                            else if (!paramsRead[18] && ((object) (Reader.LocalName) == (object)this.id22_FlowRampDown) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // FlowRampDown, PrimaryChannel and ExpectedMixerType set their
                                // Specified flag when found, matching the writer's rule of writing
                                // them only while the flag is true.
                                o.FlowRampDownSpecified = true;
                                o.FlowRampDown = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[18] = true;
                            }
                            else if (!paramsRead[19] && ((object) (Reader.LocalName) == (object)this.id23_PrimaryChannel) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.PrimaryChannelSpecified = true;
                                // PrimaryChannel text is mapped by Read20 and must be one of its
                                // five names.
                                o.PrimaryChannel = this.Read20_PrimaryChannelEnum(Reader.ReadElementString());
                                paramsRead[19] = true;
                            }
                            else if (!paramsRead[20] && ((object) (Reader.LocalName) == (object)this.id24_ExpectedMixerType) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.ExpectedMixerTypeSpecified = true;
                                o.ExpectedMixerType = this.Read21_MixerTypeEnum(Reader.ReadElementString());
                                paramsRead[20] = true;
                            }
                            else if (!paramsRead[21] && ((object) (Reader.LocalName) == (object)this.id25_CustomMixerType) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // CustomMixerType keeps its text as read; an empty element gives
                                // an empty string, not null.
                                o.CustomMixerType = Reader.ReadElementString();
                                paramsRead[21] = true;
                            }
                            else if (!paramsRead[22] && ((object) (Reader.LocalName) == (object)this.id26_MixerSelection) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // MixerSelection and EmulationMode are nested objects handled by
                                // Read22 and Read34.
                                o.MixerSelection = this.Read22_MixerSelectionType(false, true);
                                paramsRead[22] = true;
                            }
                            else if (!paramsRead[23] && ((object) (Reader.LocalName) == (object)this.id27_EmulationMode) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.EmulationMode = this.Read34_EmulationModeType(false, true);
                                paramsRead[23] = true;
                            }
                            else {
                                // An unknown child element is handed to UnknownNode together with
                                // the list of expected names, and reading carries on with the next
                                // sibling, so extra elements in a document do not stop the read.
                                base.UnknownNode((object)o, @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Flow, :StrokeMode, :StrokeA, :StrokeB, :SolventComposition, :LowPressureLimit, :HighPressureLimit, :MaximumFlowRamp, :FlowRampDown, :PrimaryChannel, :ExpectedMixerType, :CustomMixerType, :MixerSelection, :EmulationMode");
                            }
                        }
                        else {
                            // Text or other non-element nodes between children are reported the
                            // same way.
                            base.UnknownNode((object)o, @":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, :Flow, :StrokeMode, :StrokeA, :StrokeB, :SolventComposition, :LowPressureLimit, :HighPressureLimit, :MaximumFlowRamp, :FlowRampDown, :PrimaryChannel, :ExpectedMixerType, :CustomMixerType, :MixerSelection, :EmulationMode");
                        }
                        // Skips whitespace and comments before the loop test, so the test sees the
                        // next element or the end tag.
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the root's end tag, leaving the reader after the element.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads EmulationModeType: Enabled as a bool, Model and Manufacturer as strings,
                /// and two nested parameter objects, in any order. The element has no known
                /// attributes, so every attribute other than a namespace declaration is reported as
                /// unknown.
                /// </summary>
                private global::Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType Read34_EmulationModeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id28_EmulationModeType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType o;
                    o = new global::Agilent.LCDrivers.ISETBase.Serializer.EmulationModeType();
                    // Five flags for five children, indexed in the order the names are tested
                    // below.
                    bool[] paramsRead = new bool[5];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            // This overload of UnknownNode gets no list of expected names, since
                            // no attribute is expected here.
                            base.UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // An empty EmulationMode element gives an object whose members keep the values
                    // its constructor set.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations32 = 0;
                    int readerCount32 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id29_Enabled) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // ToBoolean accepts true, false, 1 and 0, so a document holding 1
                                // reads the same as one holding true; other text throws
                                // FormatException.
                                o.Enabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id30_Model) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Model = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id31_Manufacturer) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Manufacturer = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) (Reader.LocalName) == (object)this.id32_ISETV1Parameter) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // The nested parameter objects may appear in either order, and
                                // each is read at most once.
                                o.ISETV1Parameter = this.Read32_ISET1Model(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) (Reader.LocalName) == (object)this.id33_GenericEmulationParameter) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.GenericEmulationParameter = this.Read33_GenericEmulationParameter(false, true);
                                paramsRead[4] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":Enabled, :Model, :Manufacturer, :ISETV1Parameter, :GenericEmulationParameter");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":Enabled, :Model, :Manufacturer, :ISETV1Parameter, :GenericEmulationParameter");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations32, ref readerCount32);
                    }
                    // Consumes this element's end tag so the caller's loop resumes at the next
                    // sibling; every nested reader ends this way, which is why callers need no
                    // extra step after each call.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads GenericEmulationParameter: a target pump description, a target sampler
                /// description and a DelayVolume double. The same Read29 and Read31 serve the
                /// emulation model reader, so a description is parsed the same way wherever it
                /// sits.
                /// </summary>
                private global::Agilent.LCDrivers.ISETBase.Serializer.GenericEmulationParameter Read33_GenericEmulationParameter(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id33_GenericEmulationParameter && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ISETBase.Serializer.GenericEmulationParameter o;
                    o = new global::Agilent.LCDrivers.ISETBase.Serializer.GenericEmulationParameter();
                    // Three flags, one for each child; a repeated TargetPump, for instance, is
                    // passed to UnknownNode and the first one is kept.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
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
                    int readerCount33 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id34_TargetPump) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // TargetPump and TargetSampler are nested objects, while
                                // DelayVolume is text; each read returns with the reader past its
                                // element.
                                o.TargetPump = this.Read29_PumpDescription(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id35_TargetSampler) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.TargetSampler = this.Read31_SamplerDescription(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id36_DelayVolume) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // DelayVolume is parsed in invariant culture, so 12.5 reads
                                // correctly but 12,5 throws FormatException.
                                o.DelayVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":TargetPump, :TargetSampler, :DelayVolume");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":TargetPump, :TargetSampler, :DelayVolume");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations33, ref readerCount33);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads SamplerDescription: a DescriptionID, three sampler parameter sets and a
                /// characterization. DefaultParams, LowerLimitParams and UpperLimitParams all go to
                /// Read30 and differ only in which property receives the result.
                /// </summary>
                private global::Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription Read31_SamplerDescription(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id37_SamplerDescription && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription o;
                    o = new global::Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription();
                    // Five flags, one per child name; the same interned names serve Read29, which
                    // reads a pump description with the same layout.
                    bool[] paramsRead = new bool[5];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations37 = 0;
                    int readerCount37 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id38_DescriptionID) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.DescriptionID = this.Read24_DescriptionID(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id39_DefaultParams) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // Each parameter set is a separate object; reading three sets
                                // calls Read30 three times and stores three distinct results.
                                o.DefaultParams = this.Read30_SamplerParameterType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id40_LowerLimitParams) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.LowerLimitParams = this.Read30_SamplerParameterType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) (Reader.LocalName) == (object)this.id41_UpperLimitParams) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.UpperLimitParams = this.Read30_SamplerParameterType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) (Reader.LocalName) == (object)this.id42_Characterization) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Characterization = this.Read26_SamplerCharacterization(false, true);
                                paramsRead[4] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":DescriptionID, :DefaultParams, :LowerLimitParams, :UpperLimitParams, :Characterization");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":DescriptionID, :DefaultParams, :LowerLimitParams, :UpperLimitParams, :Characterization");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations37, ref readerCount37);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads SamplerCharacterization: a ModuleCharacterization string and a
                /// SyringeVolume double. id44_ModuleCharacterization is shared with Read28, which
                /// reads the pump counterpart of this element.
                /// </summary>
                private global::Agilent.LCDrivers.ISETBase.Serializer.SamplerCharacterization Read26_SamplerCharacterization(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id43_SamplerCharacterization && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ISETBase.Serializer.SamplerCharacterization o;
                    o = new global::Agilent.LCDrivers.ISETBase.Serializer.SamplerCharacterization();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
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
                    int readerCount39 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id44_ModuleCharacterization) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.ModuleCharacterization = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id45_SyringeVolume) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // SyringeVolume has no Specified flag; if the element is missing,
                                // the property keeps its constructor value.
                                o.SyringeVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":ModuleCharacterization, :SyringeVolume");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":ModuleCharacterization, :SyringeVolume");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations39, ref readerCount39);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads SamplerParameterType: an optional SeatCapVolume double and a
                /// SeatCapVolumeLabel string. An empty element, which Write30 produces when the
                /// number is not specified and the label is null, returns an object with
                /// SeatCapVolumeSpecified still false.
                /// </summary>
                private global::Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType Read30_SamplerParameterType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id46_SamplerParameterType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType o;
                    o = new global::Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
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
                    int readerCount45 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id47_SeatCapVolume) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // Finding the number is what marks it as specified; a document
                                // that leaves SeatCapVolume out therefore reads back with the flag
                                // false.
                                o.SeatCapVolumeSpecified = true;
                                o.SeatCapVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id48_SeatCapVolumeLabel) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.SeatCapVolumeLabel = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":SeatCapVolume, :SeatCapVolumeLabel");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":SeatCapVolume, :SeatCapVolumeLabel");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations45, ref readerCount45);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads DescriptionID: four strings named ModuleType, Version, a model string and
                /// Manufacturer. Each is taken as text; a missing one stays at its constructor
                /// value and an empty one becomes an empty string.
                /// </summary>
                private global::Agilent.LCDrivers.ISETBase.Serializer.DescriptionID Read24_DescriptionID(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id38_DescriptionID && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ISETBase.Serializer.DescriptionID o;
                    o = new global::Agilent.LCDrivers.ISETBase.Serializer.DescriptionID();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations46 = 0;
                    int readerCount46 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // The same interned ModuleType name is used for the root attribute in
                            // Read35; here it is matched as a child element.
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id3_ModuleType) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id49_Version) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Version = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id50_ISETModel) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.ISETModel = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) (Reader.LocalName) == (object)this.id31_Manufacturer) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Manufacturer = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":ModuleType, :Version, :ISETModel, :Manufacturer");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":ModuleType, :Version, :ISETModel, :Manufacturer");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations46, ref readerCount46);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads PumpDescription: DescriptionID, three pump parameter sets and a
                /// PumpCharacterization. It reuses the sampler description's child names, including
                /// DefaultParams and Characterization, but sends them to the pump-specific Read25
                /// and Read28.
                /// </summary>
                private global::Agilent.LCDrivers.ISETBase.Serializer.PumpDescription Read29_PumpDescription(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id51_PumpDescription && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ISETBase.Serializer.PumpDescription o;
                    o = new global::Agilent.LCDrivers.ISETBase.Serializer.PumpDescription();
                    // Five flags; a second DefaultParams element, for example, goes to UnknownNode
                    // rather than replacing the first.
                    bool[] paramsRead = new bool[5];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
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
                    int readerCount51 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id38_DescriptionID) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.DescriptionID = this.Read24_DescriptionID(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id39_DefaultParams) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.DefaultParams = this.Read25_PumpParameterType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id40_LowerLimitParams) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.LowerLimitParams = this.Read25_PumpParameterType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) (Reader.LocalName) == (object)this.id41_UpperLimitParams) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.UpperLimitParams = this.Read25_PumpParameterType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) (Reader.LocalName) == (object)this.id42_Characterization) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Characterization = this.Read28_PumpCharacterization(false, true);
                                paramsRead[4] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":DescriptionID, :DefaultParams, :LowerLimitParams, :UpperLimitParams, :Characterization");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":DescriptionID, :DefaultParams, :LowerLimitParams, :UpperLimitParams, :Characterization");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations51, ref readerCount51);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads PumpCharacterization as four strings: ModuleCharacterization, Solvent1,
                /// Solvent2 and Mixer. Solvent1 and Solvent2 use the same interned names as the two
                /// solvent strings read by Read32.
                /// </summary>
                private global::Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization Read28_PumpCharacterization(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id52_PumpCharacterization && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization o;
                    o = new global::Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations53 = 0;
                    int readerCount53 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id44_ModuleCharacterization) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.ModuleCharacterization = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id53_Solvent1) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Solvent1 = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id54_Solvent2) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Solvent2 = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) (Reader.LocalName) == (object)this.id55_Mixer) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // Mixer is stored as free text here; unlike the root's mixer
                                // fields it is not mapped through Read21.
                                o.Mixer = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":ModuleCharacterization, :Solvent1, :Solvent2, :Mixer");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":ModuleCharacterization, :Solvent1, :Solvent2, :Mixer");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations53, ref readerCount53);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads PumpParameterType, whose four values are all optional: each sets its
                /// Specified flag when found. A document holding only Pressure, for example 400,
                /// yields PressureSpecified true with 400 and the other three flags false, so
                /// Write25 writes back only Pressure.
                /// </summary>
                private global::Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType Read25_PumpParameterType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id56_PumpParameterType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType o;
                    o = new global::Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations59 = 0;
                    int readerCount59 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id57_Compressibility1) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Compressibility1Specified = true;
                                o.Compressibility1 = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id58_Compressibility2) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Compressibility2Specified = true;
                                o.Compressibility2 = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id59_Pressure) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.PressureSpecified = true;
                                o.Pressure = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) (Reader.LocalName) == (object)this.id60_TimetableCurveValue) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.TimetableCurveValueSpecified = true;
                                // TimetableCurveValue is an int, so text such as 2 reads as 2
                                // while 2.0 throws FormatException.
                                o.TimetableCurveValue = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":Compressibility1, :Compressibility2, :Pressure, :TimetableCurveValue");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":Compressibility1, :Compressibility2, :Pressure, :TimetableCurveValue");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations59, ref readerCount59);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the emulation model object from thirteen possible children in any order:
                /// four device descriptions, four bools, two solvent strings, a delay-volume offset
                /// and two parameter sets. Descriptions go to Read29 and Read31, parameter sets to
                /// Read30 and Read25.
                /// </summary>
                private global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model Read32_ISET1Model(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id61_ISET1Model && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model o;
                    o = new global::Agilent.LCDrivers.ISETBase.Serializer.ISET1Model();
                    // Thirteen flags, one per child, indexed in the order the names are tested
                    // below.
                    bool[] paramsRead = new bool[13];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations61 = 0;
                    int readerCount61 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id62_SourcePump) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // SourcePump and TargetPump are read by the same Read29 into two
                                // distinct properties; the matched element name decides which one
                                // receives the result.
                                o.SourcePump = this.Read29_PumpDescription(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id63_SourceSampler) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.SourceSampler = this.Read31_SamplerDescription(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id34_TargetPump) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.TargetPump = this.Read29_PumpDescription(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) (Reader.LocalName) == (object)this.id35_TargetSampler) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.TargetSampler = this.Read31_SamplerDescription(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) (Reader.LocalName) == (object)this.id64_ManualSelectSolventModel) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // The four bools here are parsed with ToBoolean and have no
                                // Specified flags, so a missing one keeps its constructor value.
                                o.ManualSelectSolventModel = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) (Reader.LocalName) == (object)this.id53_Solvent1) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Solvent1 = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) (Reader.LocalName) == (object)this.id54_Solvent2) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Solvent2 = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) (Reader.LocalName) == (object)this.id65_DelayVolumeOffset) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // DelayVolumeOffset is a double parsed in invariant culture.
                                o.DelayVolumeOffset = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) (Reader.LocalName) == (object)this.id66_EnableTuning) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.EnableTuning = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) (Reader.LocalName) == (object)this.id67_ManualSelectSourceSamplerParam) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.ManualSelectSourceSamplerParam = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) (Reader.LocalName) == (object)this.id68_SourceSamplerParams) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.SourceSamplerParams = this.Read30_SamplerParameterType(false, true);
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) (Reader.LocalName) == (object)this.id69_ManualSelectSourcePumpParam) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.ManualSelectSourcePumpParam = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) (Reader.LocalName) == (object)this.id70_SourcePumpParams) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.SourcePumpParams = this.Read25_PumpParameterType(false, true);
                                paramsRead[12] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":SourcePump, :SourceSampler, :TargetPump, :TargetSampler, :ManualSelectSolventModel, :Solvent1, :Solvent2, :DelayVolumeOffset, :EnableTuning, :ManualSelectSourceSamplerParam, :SourceSamplerParams, :ManualSelectSourcePumpParam, :SourcePumpParams");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":SourcePump, :SourceSampler, :TargetPump, :TargetSampler, :ManualSelectSolventModel, :Solvent1, :Solvent2, :DelayVolumeOffset, :EnableTuning, :ManualSelectSourceSamplerParam, :SourceSamplerParams, :ManualSelectSourcePumpParam, :SourcePumpParams");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations61, ref readerCount61);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads MixerSelectionType: SelectedMixer mapped through Read21 and a
                /// CustomMixerType string. CustomMixerType shares its interned name with the root's
                /// own CustomMixerType element.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerSelectionType Read22_MixerSelectionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id71_MixerSelectionType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerSelectionType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerSelectionType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations71 = 0;
                    int readerCount71 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id72_SelectedMixer) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // SelectedMixer text must be one of the eight names in Read21;
                                // anything else throws and ends the whole read.
                                o.SelectedMixer = this.Read21_MixerTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id25_CustomMixerType) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.CustomMixerType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":SelectedMixer, :CustomMixerType");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":SelectedMixer, :CustomMixerType");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations71, ref readerCount71);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps mixer names back to MixerTypeEnum. The comparison is exact and
                /// case-sensitive, so each case string must equal the name Write21 emits;
                /// surrounding whitespace in the element text also fails to match.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum Read21_MixerTypeEnum(string s) {
                    switch (s) {
                        case @"None": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.None;
                        case @"StdJetWeaver": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.StdJetWeaver;
                        case @"TFAJetWeaver": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.TFAJetWeaver;
                        case @"CustomMixer": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.CustomMixer;
                        case @"NoMixerInstalled": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.NoMixerInstalled;
                        case @"V380JetWeaver": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.V380JetWeaver;
                        case @"AnyMixer": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.AnyMixer;
                        case @"UseNoMixer": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum.UseNoMixer;
                        // Unknown text throws with the text and the enum type, rather than falling
                        // back to a default member.
                        default: throw base.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.MixerTypeEnum));
                    }
                }
                
                /// <summary>
                /// Maps Automatic and ChannelA through ChannelD back to PrimaryChannelEnum,
                /// mirroring Write20; other text throws.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum Read20_PrimaryChannelEnum(string s) {
                    switch (s) {
                        case @"Automatic": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.Automatic;
                        case @"ChannelA": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.ChannelA;
                        case @"ChannelB": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.ChannelB;
                        case @"ChannelC": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.ChannelC;
                        case @"ChannelD": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum.ChannelD;
                        default: throw base.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PrimaryChannelEnum));
                    }
                }
                
                /// <summary>
                /// Reads one SolventElementType: PumpChannel as an int, Used as a bool, SolventName
                /// as text and Percentage as a double. Read35 calls it once per SolventElement
                /// inside the wrapper and appends each result in document order.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType Read19_SolventElementType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id73_SolventElementType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.SolventElementType();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations73 = 0;
                    int readerCount73 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id74_PumpChannel) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // PumpChannel must be an integer; a value such as 1 reads as 1,
                                // while A throws FormatException.
                                o.PumpChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id75_Used) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Used = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id76_SolventName) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.SolventName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) (Reader.LocalName) == (object)this.id77_Percentage) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // Percentage is a double, so 40 and 40.0 both read as 40.
                                o.Percentage = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":PumpChannel, :Used, :SolventName, :Percentage");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":PumpChannel, :Used, :SolventName, :Percentage");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations73, ref readerCount73);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads MinimumStrokeType: the AutomaticStrokeCalculation bool and an optional
                /// StrokeValue double whose Specified flag is set when the element is present.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.MinimumStrokeType Read18_MinimumStrokeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id78_MinimumStrokeType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.MinimumStrokeType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.MinimumStrokeType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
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
                    int readerCount75 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id79_AutomaticStrokeCalculation) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.AutomaticStrokeCalculation = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id80_StrokeValue) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // Setting StrokeValueSpecified here means a read-back object
                                // writes StrokeValue again in Write18, even if the number is 0.
                                o.StrokeValueSpecified = true;
                                o.StrokeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":AutomaticStrokeCalculation, :StrokeValue");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":AutomaticStrokeCalculation, :StrokeValue");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations75, ref readerCount75);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps Synchronized and NotSynchronized back to StrokeModeEnum, mirroring Write17;
                /// any other text throws.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum Read17_StrokeModeEnum(string s) {
                    switch (s) {
                        case @"Synchronized": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum.Synchronized;
                        case @"NotSynchronized": return global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum.NotSynchronized;
                        default: throw base.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.StrokeModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the ExtContacts block: Contact1 to Contact4, each mapped through Read4. A
                /// contact missing from the document keeps its constructor value rather than being
                /// reset.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read15_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        // Like the root reader, this one accepts an xsi:type only when both its
                        // name and namespace match id2_Item, or when none is given.
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations77 = 0;
                    int readerCount77 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id81_Contact1) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // Each contact text must be one of the three ExtContactsModeEnum
                                // names, for example ExtCont_Closed.
                                o.Contact1 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id82_Contact2) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Contact2 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id83_Contact3) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Contact3 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) (Reader.LocalName) == (object)this.id84_Contact4) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Contact4 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":Contact1, :Contact2, :Contact3, :Contact4");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations77, ref readerCount77);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps ExtCont_Open, ExtCont_Closed and ExtCont_NotSet back to
                /// ExtContactsModeEnum, mirroring Write4; it serves both the contacts block and
                /// ChangeExternalContacts entries.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(string s) {
                    switch (s) {
                        case @"ExtCont_Open": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                        case @"ExtCont_Closed": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                        case @"ExtCont_NotSet": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                        default: throw base.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads PostTimeParams: PostTimeMode through Read13 and an optional PostTimeValue
                /// double whose Specified flag is set when found.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read14_PostTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id85_PostTimeParams && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations85 = 0;
                    int readerCount85 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id86_PostTimeMode) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.PostTimeMode = this.Read13_PostTimeMode(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id87_PostTimeValue) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // A PostTime element holding only a mode reads back with
                                // PostTimeValueSpecified false, matching what Write14 writes.
                                o.PostTimeValueSpecified = true;
                                o.PostTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":PostTimeMode, :PostTimeValue");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":PostTimeMode, :PostTimeValue");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations85, ref readerCount85);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps PostTime_Off and PostTime_Set back to PostTimeMode; other text throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read13_PostTimeMode(string s) {
                    switch (s) {
                        case @"PostTime_Off": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off;
                        case @"PostTime_Set": return global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set;
                        default: throw base.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
                    }
                }
                
                /// <summary>
                /// Reads StopTimeParams with the same shape as PostTimeParams: a mode through
                /// Read11 and an optional StopTimeValue double.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read12_StopTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id88_StopTimeParams && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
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
                    int readerCount87 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id89_StopTimeMode) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.StopTimeMode = this.Read11_StopTimeModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id90_StopTimeValue) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // A StopTimeValue element sets the flag regardless of the mode
                                // read beside it.
                                o.StopTimeValueSpecified = true;
                                o.StopTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":StopTimeMode, :StopTimeValue");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":StopTimeMode, :StopTimeValue");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations87, ref readerCount87);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps StopTime_NoLimit and StopTime_Set back to StopTimeModeEnum; other text
                /// throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read11_StopTimeModeEnum(string s) {
                    switch (s) {
                        case @"StopTime_NoLimit": return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit;
                        case @"StopTime_Set": return global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
                        default: throw base.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the Timetable element, appending one entry per TimetableEntry child in
                /// document order. The list is ensured before reading, so an empty or self-closing
                /// Timetable element yields a list with no entries added, never null.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read9_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id2_Item && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o;
                    o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
                    if (o.TimetableEntry == null) o.TimetableEntry = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a_8 = o.TimetableEntry;
                    // Timetable carries no known attributes; any attribute other than a namespace
                    // declaration is reported as unknown.
                    while (Reader.MoveToNextAttribute()) {
                        if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing Timetable returns at once with the list ensured above.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations91 = 0;
                    int readerCount91 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // TimetableEntry has no paramsRead guard: every occurrence is read and
                            // added, which is how a timetable holds many entries.
                            if (((object) (Reader.LocalName) == (object)this.id91_TimetableEntry) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                if ((a_8 == null)) {
                                    Reader.Skip();
                                }
                                else a_8.Add(this.Read2_TimeTableEntryBaseType(false, true));
                            }
                            else {
                                // Any other child element is reported and skipped, so the entry
                                // list holds only TimetableEntry items.
                                base.UnknownNode((object)o, @":TimetableEntry");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":TimetableEntry");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations91, ref readerCount91);
                    }
                    // Consumes the Timetable end tag, returning control to Read35's child loop.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Picks the concrete entry reader from the element's xsi:type:
                /// ChangeSolventCompositionType, ChangeFlowType, ChangePressureType or
                /// ChangeExternalContacts. The chosen reader gets checkType false because the type
                /// has already been checked here. The base type itself cannot be read, so an entry
                /// with no xsi:type, or one naming TimeTableEntryBaseType, ends in an exception.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        // A missing xsi:type or one naming the base type falls through to the
                        // abstract-type exception below rather than returning an object.
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id92_TimeTableEntryBaseType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id93_ChangeSolventCompositionType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) return this.Read8_ChangeSolventCompositionType(isNullable, false);
                        else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id94_ChangeFlowType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) return this.Read7_ChangeFlowType(isNullable, false);
                        else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id95_ChangePressureType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) return this.Read6_ChangePressureType(isNullable, false);
                        else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id96_ChangeExternalContacts) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) return this.Read5_ChangeExternalContacts(isNullable, false);
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    // Reached whenever no subclass was chosen: the base entry type has no reader,
                    // so the document must name a concrete type on every entry, as Write2 does.
                    throw base.CreateAbstractTypeException(@"TimeTableEntryBaseType", @"");
                }
                
                /// <summary>
                /// Reads a ChangeExternalContacts entry: the ObjectID attribute and the Time,
                /// Contact and ContactState children. Time and ObjectID are set through
                /// TimeTableEntryBaseType, where they are declared.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id96_ChangeExternalContacts && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
                    // Four flags shared by the attribute and the three children: slot 1 for
                    // ObjectID, slot 0 for Time, and slots 2 and 3 for Contact and ContactState.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        // ObjectID is taken as the raw attribute text.
                        if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id97_ObjectID) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                            ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!base.IsXmlnsAttribute(Reader.Name)) {
                            // Other attributes except namespace declarations go to UnknownNode,
                            // with ObjectID named as the one expected.
                            base.UnknownNode((object)o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations98 = 0;
                    int readerCount98 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id98_Time) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)o).Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id99_Contact) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // Contact must be one of the four ExtContact names, mapped by
                                // Read3.
                                o.Contact = this.Read3_ExtContactsEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) (Reader.LocalName) == (object)this.id100_ContactState) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.ContactState = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":Time, :Contact, :ContactState");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":Time, :Contact, :ContactState");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations98, ref readerCount98);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps ExtContact_A through ExtContact_D back to ExtContactsEnum, mirroring
                /// Write3; other text throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Read3_ExtContactsEnum(string s) {
                    switch (s) {
                        case @"ExtContact_A": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A;
                        case @"ExtContact_B": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B;
                        case @"ExtContact_C": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C;
                        case @"ExtContact_D": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D;
                        default: throw base.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
                    }
                }
                
                /// <summary>
                /// Reads a ChangePressureType entry: the ObjectID attribute, Time and
                /// HighPressureLimit. When reached from Read2, checkType is false and the xsi:type
                /// is not read again.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType Read6_ChangePressureType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id95_ChangePressureType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangePressureType();
                    // Three flags: 1 for ObjectID, 0 for Time and 2 for HighPressureLimit.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id97_ObjectID) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o, @":ObjectID");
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
                    int readerCount105 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id98_Time) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id20_HighPressureLimit) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // HighPressureLimit uses the same interned name as the root limit,
                                // but here it lands on the entry, not on the method.
                                o.HighPressureLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":Time, :HighPressureLimit");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":Time, :HighPressureLimit");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations105, ref readerCount105);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a ChangeFlowType entry: the ObjectID attribute, Time and Flow. Flow shares
                /// its interned name with the root method's Flow and is parsed the same way.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType Read7_ChangeFlowType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id94_ChangeFlowType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeFlowType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id97_ObjectID) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations106 = 0;
                    int readerCount106 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id98_Time) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // Time is parsed as a double in invariant culture, so 2.5 reads as
                                // 2.5.
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id13_Flow) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Flow = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":Time, :Flow");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":Time, :Flow");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations106, ref readerCount106);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a ChangeSolventCompositionType entry: ObjectID, Time, PercentA to PercentD
                /// and an optional CurveType. The percentages have no Specified flags, so any that
                /// the document leaves out keep their constructor values; nothing here checks that
                /// they add up to any total.
                /// </summary>
                private global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType Read8_ChangeSolventCompositionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? base.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = base.ReadNull();
                    if (checkType) {
                        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id93_ChangeSolventCompositionType && (object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {
                        }
                        else
                            throw base.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)xsiType));
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType o;
                    o = new global::Agilent.LCDrivers.PumpValveCluster.Serializer.ChangeSolventCompositionType();
                    // Seven flags: 1 for ObjectID, 0 for Time, 2 to 5 for the four percentages and
                    // 6 for CurveType.
                    bool[] paramsRead = new bool[7];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[1] && ((object) (Reader.LocalName) == (object)this.id97_ObjectID) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!base.IsXmlnsAttribute(Reader.Name)) {
                            base.UnknownNode((object)o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations107 = 0;
                    int readerCount107 = base.ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) (Reader.LocalName) == (object)this.id98_Time) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[2] && ((object) (Reader.LocalName) == (object)this.id101_PercentA) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.PercentA = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) (Reader.LocalName) == (object)this.id102_PercentB) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.PercentB = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) (Reader.LocalName) == (object)this.id103_PercentC) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.PercentC = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) (Reader.LocalName) == (object)this.id104_PercentD) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                o.PercentD = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) (Reader.LocalName) == (object)this.id105_CurveType) && ((object) (Reader.NamespaceURI) == (object)this.id2_Item)) {
                                // CurveTypeSpecified is set on finding the element, so Write8
                                // writes CurveType back only for entries that had it.
                                o.CurveTypeSpecified = true;
                                // CurveType is an int; fractional text throws FormatException.
                                o.CurveType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                base.UnknownNode((object)o, @":Time, :PercentA, :PercentB, :PercentC, :PercentD, :CurveType");
                            }
                        }
                        else {
                            base.UnknownNode((object)o, @":Time, :PercentA, :PercentB, :PercentC, :PercentD, :CurveType");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations107, ref readerCount107);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// No callbacks are registered; all reading goes through the direct calls above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Interns every element, attribute and type name the readers compare against,
                /// storing the instances that Reader.NameTable returns. The base class calls this
                /// when the reader is set up, before any Read method runs; the reference
                /// comparisons throughout the readers depend on it, and a name added to a Read
                /// method without a matching line here would never match.
                /// </summary>
                protected override void InitIDs() {
                    this.id23_PrimaryChannel = Reader.NameTable.Add(@"PrimaryChannel");
                    this.id9_StopTime = Reader.NameTable.Add(@"StopTime");
                    this.id13_Flow = Reader.NameTable.Add(@"Flow");
                    this.id71_MixerSelectionType = Reader.NameTable.Add(@"MixerSelectionType");
                    this.id73_SolventElementType = Reader.NameTable.Add(@"SolventElementType");
                    this.id59_Pressure = Reader.NameTable.Add(@"Pressure");
                    this.id99_Contact = Reader.NameTable.Add(@"Contact");
                    this.id62_SourcePump = Reader.NameTable.Add(@"SourcePump");
                    this.id98_Time = Reader.NameTable.Add(@"Time");
                    this.id95_ChangePressureType = Reader.NameTable.Add(@"ChangePressureType");
                    this.id70_SourcePumpParams = Reader.NameTable.Add(@"SourcePumpParams");
                    this.id26_MixerSelection = Reader.NameTable.Add(@"MixerSelection");
                    this.id34_TargetPump = Reader.NameTable.Add(@"TargetPump");
                    this.id29_Enabled = Reader.NameTable.Add(@"Enabled");
                    this.id87_PostTimeValue = Reader.NameTable.Add(@"PostTimeValue");
                    this.id42_Characterization = Reader.NameTable.Add(@"Characterization");
                    this.id24_ExpectedMixerType = Reader.NameTable.Add(@"ExpectedMixerType");
                    this.id93_ChangeSolventCompositionType = Reader.NameTable.Add(@"ChangeSolventCompositionType");
                    this.id6_ModuleOptions = Reader.NameTable.Add(@"ModuleOptions");
                    this.id55_Mixer = Reader.NameTable.Add(@"Mixer");
                    this.id88_StopTimeParams = Reader.NameTable.Add(@"StopTimeParams");
                    this.id10_PostTime = Reader.NameTable.Add(@"PostTime");
                    this.id3_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    this.id66_EnableTuning = Reader.NameTable.Add(@"EnableTuning");
                    this.id90_StopTimeValue = Reader.NameTable.Add(@"StopTimeValue");
                    this.id80_StrokeValue = Reader.NameTable.Add(@"StrokeValue");
                    this.id5_schemaSI = Reader.NameTable.Add(@"schemaSI");
                    this.id7_ConfigurationXml = Reader.NameTable.Add(@"ConfigurationXml");
                    this.id89_StopTimeMode = Reader.NameTable.Add(@"StopTimeMode");
                    this.id105_CurveType = Reader.NameTable.Add(@"CurveType");
                    this.id41_UpperLimitParams = Reader.NameTable.Add(@"UpperLimitParams");
                    this.id53_Solvent1 = Reader.NameTable.Add(@"Solvent1");
                    this.id67_ManualSelectSourceSamplerParam = Reader.NameTable.Add(@"ManualSelectSourceSamplerParam");
                    // id2_Item is added like every other name, so comparing a namespace against it
                    // by reference works the same way as comparing names.
                    this.id2_Item = Reader.NameTable.Add(@"");
                    this.id64_ManualSelectSolventModel = Reader.NameTable.Add(@"ManualSelectSolventModel");
                    this.id45_SyringeVolume = Reader.NameTable.Add(@"SyringeVolume");
                    this.id77_Percentage = Reader.NameTable.Add(@"Percentage");
                    this.id1_PumpValveClusterMethod = Reader.NameTable.Add(@"PumpValveClusterMethod");
                    this.id14_StrokeMode = Reader.NameTable.Add(@"StrokeMode");
                    this.id46_SamplerParameterType = Reader.NameTable.Add(@"SamplerParameterType");
                    this.id54_Solvent2 = Reader.NameTable.Add(@"Solvent2");
                    this.id84_Contact4 = Reader.NameTable.Add(@"Contact4");
                    this.id92_TimeTableEntryBaseType = Reader.NameTable.Add(@"TimeTableEntryBaseType");
                    this.id8_Timetable = Reader.NameTable.Add(@"Timetable");
                    this.id30_Model = Reader.NameTable.Add(@"Model");
                    this.id39_DefaultParams = Reader.NameTable.Add(@"DefaultParams");
                    this.id36_DelayVolume = Reader.NameTable.Add(@"DelayVolume");
                    this.id4_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    this.id61_ISET1Model = Reader.NameTable.Add(@"ISET1Model");
                    this.id56_PumpParameterType = Reader.NameTable.Add(@"PumpParameterType");
                    this.id68_SourceSamplerParams = Reader.NameTable.Add(@"SourceSamplerParams");
                    this.id25_CustomMixerType = Reader.NameTable.Add(@"CustomMixerType");
                    this.id50_ISETModel = Reader.NameTable.Add(@"ISETModel");
                    this.id31_Manufacturer = Reader.NameTable.Add(@"Manufacturer");
                    this.id96_ChangeExternalContacts = Reader.NameTable.Add(@"ChangeExternalContacts");
                    this.id63_SourceSampler = Reader.NameTable.Add(@"SourceSampler");
                    this.id20_HighPressureLimit = Reader.NameTable.Add(@"HighPressureLimit");
                    this.id104_PercentD = Reader.NameTable.Add(@"PercentD");
                    this.id86_PostTimeMode = Reader.NameTable.Add(@"PostTimeMode");
                    this.id69_ManualSelectSourcePumpParam = Reader.NameTable.Add(@"ManualSelectSourcePumpParam");
                    this.id40_LowerLimitParams = Reader.NameTable.Add(@"LowerLimitParams");
                    this.id58_Compressibility2 = Reader.NameTable.Add(@"Compressibility2");
                    this.id27_EmulationMode = Reader.NameTable.Add(@"EmulationMode");
                    this.id16_StrokeB = Reader.NameTable.Add(@"StrokeB");
                    this.id101_PercentA = Reader.NameTable.Add(@"PercentA");
                    this.id43_SamplerCharacterization = Reader.NameTable.Add(@"SamplerCharacterization");
                    this.id32_ISETV1Parameter = Reader.NameTable.Add(@"ISETV1Parameter");
                    this.id102_PercentB = Reader.NameTable.Add(@"PercentB");
                    this.id75_Used = Reader.NameTable.Add(@"Used");
                    this.id15_StrokeA = Reader.NameTable.Add(@"StrokeA");
                    this.id48_SeatCapVolumeLabel = Reader.NameTable.Add(@"SeatCapVolumeLabel");
                    this.id35_TargetSampler = Reader.NameTable.Add(@"TargetSampler");
                    this.id18_SolventElement = Reader.NameTable.Add(@"SolventElement");
                    this.id21_MaximumFlowRamp = Reader.NameTable.Add(@"MaximumFlowRamp");
                    this.id17_SolventComposition = Reader.NameTable.Add(@"SolventComposition");
                    this.id76_SolventName = Reader.NameTable.Add(@"SolventName");
                    this.id81_Contact1 = Reader.NameTable.Add(@"Contact1");
                    this.id82_Contact2 = Reader.NameTable.Add(@"Contact2");
                    this.id74_PumpChannel = Reader.NameTable.Add(@"PumpChannel");
                    this.id60_TimetableCurveValue = Reader.NameTable.Add(@"TimetableCurveValue");
                    this.id38_DescriptionID = Reader.NameTable.Add(@"DescriptionID");
                    this.id28_EmulationModeType = Reader.NameTable.Add(@"EmulationModeType");
                    this.id22_FlowRampDown = Reader.NameTable.Add(@"FlowRampDown");
                    this.id78_MinimumStrokeType = Reader.NameTable.Add(@"MinimumStrokeType");
                    this.id19_LowPressureLimit = Reader.NameTable.Add(@"LowPressureLimit");
                    this.id12_ExtContacts = Reader.NameTable.Add(@"ExtContacts");
                    this.id94_ChangeFlowType = Reader.NameTable.Add(@"ChangeFlowType");
                    this.id51_PumpDescription = Reader.NameTable.Add(@"PumpDescription");
                    this.id103_PercentC = Reader.NameTable.Add(@"PercentC");
                    this.id72_SelectedMixer = Reader.NameTable.Add(@"SelectedMixer");
                    this.id79_AutomaticStrokeCalculation = Reader.NameTable.Add(@"AutomaticStrokeCalculation");
                    this.id91_TimetableEntry = Reader.NameTable.Add(@"TimetableEntry");
                    this.id65_DelayVolumeOffset = Reader.NameTable.Add(@"DelayVolumeOffset");
                    this.id49_Version = Reader.NameTable.Add(@"Version");
                    this.id100_ContactState = Reader.NameTable.Add(@"ContactState");
                    this.id85_PostTimeParams = Reader.NameTable.Add(@"PostTimeParams");
                    this.id52_PumpCharacterization = Reader.NameTable.Add(@"PumpCharacterization");
                    this.id57_Compressibility1 = Reader.NameTable.Add(@"Compressibility1");
                    this.id44_ModuleCharacterization = Reader.NameTable.Add(@"ModuleCharacterization");
                    this.id47_SeatCapVolume = Reader.NameTable.Add(@"SeatCapVolume");
                    this.id83_Contact3 = Reader.NameTable.Add(@"Contact3");
                    this.id33_GenericEmulationParameter = Reader.NameTable.Add(@"GenericEmulationParameter");
                    this.id37_SamplerDescription = Reader.NameTable.Add(@"SamplerDescription");
                    this.id11_Main = Reader.NameTable.Add(@"Main");
                    this.id97_ObjectID = Reader.NameTable.Add(@"ObjectID");
                }
            }
            
            /// <summary>
            /// Connects XmlSerializer to the reader and writer above: each call creates a new
            /// instance, so no reader or writer state is carried from one call to the next.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.PumpValveClusterMethodSerializer.Content.XmlSerializationReaderPumpValveClusterMethod();
                }
                
                /// <summary>
                /// Returns a fresh writer, which the Serialize override below expects to be of
                /// exactly this class.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.PumpValveClusterMethodSerializer.Content.XmlSerializationWriterPumpValveClusterMethod();
                }
            }
            
            /// <summary>
            ///Implements System.Xml.Serialization.XmlSerializer for (, PumpValveClusterMethod).
            ///</summary>
            public sealed class PumpValveClusterMethodSerializer : GeneratedSerializers.PumpValveClusterMethodSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// Returns true only when the reader is positioned on a start element named
                /// PumpValveClusterMethod in the namespace Write36 uses; IsStartElement first moves
                /// past whitespace and comments.
                /// </summary>
                public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("PumpValveClusterMethod", "");
                }

                /// <summary>
                /// Casts the writer to the type CreateWriter returns and writes the whole graph
                /// from its root; a writer of any other class makes the cast throw
                /// InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterPumpValveClusterMethod)writer).Write36_PumpValveClusterMethod(objectToSerialize);
                }

                /// <summary>
                /// Returns the object built by Read36, or null when the reader held no element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderPumpValveClusterMethod)reader).Read36_PumpValveClusterMethod();
                }
            }
            
            /// <summary>
            /// Describes to XmlSerializer the serializers this code provides: which types it can
            /// handle and which method or serializer handles each. Only PumpValveClusterMethod is
            /// supported, and all three tables use the same key string for it.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// The three tables start null and are built on first use by their properties.
                /// </summary>
                private global::System.Collections.Hashtable readMethods = null;
                
                private global::System.Collections.Hashtable writeMethods = null;
                
                private global::System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Each get returns a new reader, so callers do not share reader state.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderPumpValveClusterMethod();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterPumpValveClusterMethod();
                    }
                }
                
                /// <summary>
                /// Built on first get and then reused; the inner null check leaves an already
                /// stored table in place.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Maps the key string for PumpValveClusterMethod to the name of the
                            // public root read method, Read36.
                            _tmp[@"Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod:::False:"] = @"Read36_PumpValveClusterMethod";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Maps the same key to the root write method, Write36.
                            _tmp[@"Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod:::False:"] = @"Write36_PumpValveClusterMethod";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Maps the same key to a serializer instance, created once when the table is first
                /// built and returned on each later get.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Add, unlike the indexer used in the other two tables, throws on a
                            // duplicate key; the table is new here, so only this one entry goes
                            // in.
                            _tmp.Add(@"Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod:::False:", new PumpValveClusterMethodSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Only the exact type qualifies; a subclass returns false, matching the exact-type
                /// check in Write35.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for PumpValveClusterMethod and null for any other type,
                /// so callers must handle a null result.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.PumpValveCluster.Serializer.PumpValveClusterMethod))) {
                        return new PumpValveClusterMethodSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
