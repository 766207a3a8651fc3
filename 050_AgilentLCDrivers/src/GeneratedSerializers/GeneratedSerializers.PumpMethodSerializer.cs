/*
 * Turns pump-method object graphs into XML by walking nested objects through private writer
 * methods on an XmlSerializationWriter subclass, each writing one element for one object type. An
 * object writer opens its element, may add an xsi:type attribute, writes each property in a fixed
 * order, and then closes the element. For a nested object it calls that type's writer, and for an
 * enum it calls a method that turns the enum into text. Each object writer uses the same guard: a
 * null object writes a nil element only when the caller allows it and otherwise writes nothing,
 * and a runtime type that differs from the declared type throws unless a type attribute is being
 * written. Optional numbers appear only when their matching Specified flag is set, and enum values
 * outside the listed members throw instead of producing text.
 */
namespace GeneratedSerializers {
    using System.Xml.Serialization;
    using System.Xml;
    using System.Collections;
    using System.Xml.Schema;
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    
    
    /// <summary>
    ///   <para>Provides a strongly-typed XmlSerializer for reading or writing a graph of .NET CLR objects identified by the given root (or base) type.</para>
    /// </summary>
    public static partial class PumpMethodSerializer {
        
        private static partial class Content {
            
            public partial class XmlSerializationWriterPumpMethod : XmlSerializationWriter {
                
                /// <summary>
                /// Writes a SamplerDescription as an element named n holding, in order, its
                /// identity, three sampler parameter sets and its characterization. The order of
                /// the calls below is the order of the child elements in the output, so reordering
                /// them changes the XML layout.
                /// </summary>
                private void Write49_SamplerDescription(string n, string ns, Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription o, bool isNullable, bool needType) {
                    // Null handling: with isNullable true an empty element marked xsi:nil is
                    // written; with false nothing is emitted, and the parent just lacks this
                    // child.
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // When no xsi:type is requested the object must be exactly this class, so a
                    // subclass instance throws the base writer's unknown-type exception instead of
                    // being written with only this class's fields.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription)) throw CreateUnknownTypeException(o);
                    }
                    // Opens the element in namespace ns with no forced prefix and no extra xmlns
                    // declaration; every call up to WriteEndElement writes a child of it.
                    WriteStartElement(n, ns, o, false, null);
                    // With needType true the element carries xsi:type="SamplerDescription" with an
                    // empty type namespace, naming the concrete type for a reader.
                    if (needType) WriteXsiType(@"SamplerDescription", @"");
                    // Children get an empty namespace string, so they are unqualified whatever ns
                    // is. They also get isNullable false, so a null DefaultParams, for example,
                    // leaves no element at all rather than a nil one.
                    Write42_DescriptionID(@"DescriptionID", @"", ((Agilent.LCDrivers.ISETBase.Serializer.DescriptionID)o.DescriptionID), false, false);
                    Write48_SamplerParameterType(@"DefaultParams", @"", ((Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType)o.DefaultParams), false, false);
                    Write48_SamplerParameterType(@"LowerLimitParams", @"", ((Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType)o.LowerLimitParams), false, false);
                    Write48_SamplerParameterType(@"UpperLimitParams", @"", ((Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType)o.UpperLimitParams), false, false);
                    Write44_SamplerCharacterization(@"Characterization", @"", ((Agilent.LCDrivers.ISETBase.Serializer.SamplerCharacterization)o.Characterization), false, false);
                    // Closes the element opened above; each writer pairs one start with one end,
                    // so the nested writers called in between stay balanced.
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a SamplerCharacterization as two children: the characterization text and
                /// the syringe volume.
                /// </summary>
                private void Write44_SamplerCharacterization(string n, string ns, Agilent.LCDrivers.ISETBase.Serializer.SamplerCharacterization o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.ISETBase.Serializer.SamplerCharacterization)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SamplerCharacterization", @"");
                    // A null ModuleCharacterization leaves its element out, because the base
                    // writer's WriteElementString writes nothing for a null value.
                    this.WriteElementString(@"ModuleCharacterization", @"", ((string)o.ModuleCharacterization));
                    // SyringeVolume has no Specified flag, so it is always written; XmlConvert
                    // formats it culture-invariantly, e.g. 2.5 becomes "2.5" even where the local
                    // culture uses a comma, and infinity becomes INF.
                    this.WriteElementStringRaw(@"SyringeVolume", @"", System.Xml.XmlConvert.ToString(((double)o.SyringeVolume)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one SamplerParameterType. The same method serves the default, lower-limit
                /// and upper-limit sets of a sampler description and the ISET1Model source sampler
                /// parameters, so a change here alters all four.
                /// </summary>
                private void Write48_SamplerParameterType(string n, string ns, Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SamplerParameterType", @"");
                    // SeatCapVolume is optional: when SeatCapVolumeSpecified is false the element
                    // is skipped even if the double holds a value such as 0, which keeps 0 and an
                    // unset value distinct in the XML.
                    if (o.SeatCapVolumeSpecified) {
                        this.WriteElementStringRaw(@"SeatCapVolume", @"", System.Xml.XmlConvert.ToString(((double)o.SeatCapVolume)));
                    }
                    // The label does not depend on the Specified flag, so a label can appear
                    // without a volume, and a null label is simply omitted.
                    this.WriteElementString(@"SeatCapVolumeLabel", @"", ((string)o.SeatCapVolumeLabel));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes the identity block shared by pump and sampler descriptions as four string
                /// children in fixed order: module type, version, ISET model and manufacturer. A
                /// null string leaves its element out.
                /// </summary>
                private void Write42_DescriptionID(string n, string ns, Agilent.LCDrivers.ISETBase.Serializer.DescriptionID o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.ISETBase.Serializer.DescriptionID)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DescriptionID", @"");
                    this.WriteElementString(@"ModuleType", @"", ((string)o.ModuleType));
                    this.WriteElementString(@"Version", @"", ((string)o.Version));
                    this.WriteElementString(@"ISETModel", @"", ((string)o.ISETModel));
                    this.WriteElementString(@"Manufacturer", @"", ((string)o.Manufacturer));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a PumpDescription with the same layout as the sampler description:
                /// identity first, then default, lower-limit and upper-limit pump parameters, then
                /// the characterization. Both description kinds reuse the DescriptionID writer, so
                /// their identity elements share one shape.
                /// </summary>
                private void Write47_PumpDescription(string n, string ns, Agilent.LCDrivers.ISETBase.Serializer.PumpDescription o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.ISETBase.Serializer.PumpDescription)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PumpDescription", @"");
                    // Nested writers are called with isNullable false, so any null part of the
                    // description disappears from the output instead of being written as nil.
                    Write42_DescriptionID(@"DescriptionID", @"", ((Agilent.LCDrivers.ISETBase.Serializer.DescriptionID)o.DescriptionID), false, false);
                    Write43_PumpParameterType(@"DefaultParams", @"", ((Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)o.DefaultParams), false, false);
                    Write43_PumpParameterType(@"LowerLimitParams", @"", ((Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)o.LowerLimitParams), false, false);
                    Write43_PumpParameterType(@"UpperLimitParams", @"", ((Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)o.UpperLimitParams), false, false);
                    Write46_PumpCharacterization(@"Characterization", @"", ((Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization)o.Characterization), false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a PumpCharacterization as four text children; a null property drops its
                /// element rather than writing an empty one.
                /// </summary>
                private void Write46_PumpCharacterization(string n, string ns, Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.ISETBase.Serializer.PumpCharacterization)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PumpCharacterization", @"");
                    this.WriteElementString(@"ModuleCharacterization", @"", ((string)o.ModuleCharacterization)); 
                    this.WriteElementString(@"Solvent1", @"", ((string)o.Solvent1)); 
                    this.WriteElementString(@"Solvent2", @"", ((string)o.Solvent2));
                    this.WriteElementString(@"Mixer", @"", ((string)o.Mixer));
                    WriteEndElement(o); 
                }
                
                /// <summary>
                /// Writes a PumpParameterType in which every child is optional and guarded by its
                /// own Specified flag; with all four flags false the result is an element with no
                /// children.
                /// </summary>
                private void Write43_PumpParameterType(string n, string ns, Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PumpParameterType", @"");
                    // Each flag is checked separately, so Compressibility1 can be present while
                    // Compressibility2 is absent.
                    if (o.Compressibility1Specified) {
                        this.WriteElementStringRaw(@"Compressibility1", @"", System.Xml.XmlConvert.ToString(((double)o.Compressibility1)));
                    }
                    if (o.Compressibility2Specified) {
                        this.WriteElementStringRaw(@"Compressibility2", @"", System.Xml.XmlConvert.ToString(((double)o.Compressibility2)));
                    }
                    if (o.PressureSpecified) {
                        this.WriteElementStringRaw(@"Pressure", @"", System.Xml.XmlConvert.ToString(((double)o.Pressure)));
                    }
                    if (o.TimetableCurveValueSpecified) {
                        // TimetableCurveValue is an int and is formatted as an integer, e.g. 5
                        // becomes "5", unlike the double fields above.
                        this.WriteElementStringRaw(@"TimetableCurveValue", @"", System.Xml.XmlConvert.ToString(((int)o.TimetableCurveValue)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes an ISET1Model: source and target pump and sampler descriptions, then
                /// solvent, delay-volume and tuning settings, then the manually selectable source
                /// sampler and pump parameter sets. Booleans and the delay offset have no Specified
                /// flags and are always written, while nested objects and strings are left out when
                /// null.
                /// </summary>
                private void Write50_ISET1Model(string n, string ns, Agilent.LCDrivers.ISETBase.Serializer.ISET1Model o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.ISETBase.Serializer.ISET1Model)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ISET1Model", @"");
                    // Pump and sampler writers alternate here (source pump, source sampler, target
                    // pump, target sampler), so the element sequence is grouped by source and
                    // target, not by kind.
                    Write47_PumpDescription(@"SourcePump", @"", ((Agilent.LCDrivers.ISETBase.Serializer.PumpDescription)o.SourcePump), false, false);
                    Write49_SamplerDescription(@"SourceSampler", @"", ((Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription)o.SourceSampler), false, false);
                    Write47_PumpDescription(@"TargetPump", @"", ((Agilent.LCDrivers.ISETBase.Serializer.PumpDescription)o.TargetPump), false, false);
                    Write49_SamplerDescription(@"TargetSampler", @"", ((Agilent.LCDrivers.ISETBase.Serializer.SamplerDescription)o.TargetSampler), false, false);
                    // Booleans go through XmlConvert, which gives lowercase "true" or "false".
                    this.WriteElementStringRaw(@"ManualSelectSolventModel", @"", System.Xml.XmlConvert.ToString(((bool)o.ManualSelectSolventModel)));
                    this.WriteElementString(@"Solvent1", @"", ((string)o.Solvent1)); 
                    this.WriteElementString(@"Solvent2", @"", ((string)o.Solvent2));
                    // DelayVolumeOffset is a plain double and is always written, so an offset of 0
                    // still produces an element.
                    this.WriteElementStringRaw(@"DelayVolumeOffset", @"", System.Xml.XmlConvert.ToString(((double)o.DelayVolumeOffset)));
                    this.WriteElementStringRaw(@"EnableTuning", @"", System.Xml.XmlConvert.ToString(((bool)o.EnableTuning)));
                    this.WriteElementStringRaw(@"ManualSelectSourceSamplerParam", @"", System.Xml.XmlConvert.ToString(((bool)o.ManualSelectSourceSamplerParam)));
                    // Each manual-selection flag is written right before its parameter set, and
                    // the set itself is written whether the flag is true or false.
                    Write48_SamplerParameterType(@"SourceSamplerParams", @"", ((Agilent.LCDrivers.ISETBase.Serializer.SamplerParameterType)o.SourceSamplerParams), false, false);
                    this.WriteElementStringRaw(@"ManualSelectSourcePumpParam", @"", System.Xml.XmlConvert.ToString(((bool)o.ManualSelectSourcePumpParam)));
                    Write43_PumpParameterType(@"SourcePumpParams", @"", ((Agilent.LCDrivers.ISETBase.Serializer.PumpParameterType)o.SourcePumpParams), false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a flow sensor solvent calibration: integer ID, name and description, then
                /// eleven correction values for 0 to 100 percent in steps of ten. None of the
                /// numbers has a Specified flag, so all eleven corrections are always present, each
                /// formatted culture-invariantly.
                /// </summary>
                private void Write40_Item(string n, string ns, Agilent.LCDrivers.Pump.Serializer.MethodFlowSensorSolventCalibrationType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Pump.Serializer.MethodFlowSensorSolventCalibrationType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"MethodFlowSensorSolventCalibrationType", @"");
                    this.WriteElementStringRaw(@"FlowSensorSolventCalibrationID", @"", System.Xml.XmlConvert.ToString(((int)o.FlowSensorSolventCalibrationID)));
                    this.WriteElementString(@"FlowSensorSolventCalibrationName", @"", ((string)o.FlowSensorSolventCalibrationName));
                    this.WriteElementString(@"FlowSensorSolventCalibrationDescription", @"", ((string)o.FlowSensorSolventCalibrationDescription));
                    // Corrections are written in ascending percentage order, and each element name
                    // carries its percentage, e.g. the 50 percent value goes into
                    // CorrectionValue_50_Percent.
                    this.WriteElementStringRaw(@"CorrectionValue_0_Percent", @"", System.Xml.XmlConvert.ToString(((double)o.CorrectionValue_0_Percent)));
                    this.WriteElementStringRaw(@"CorrectionValue_10_Percent", @"", System.Xml.XmlConvert.ToString(((double)o.CorrectionValue_10_Percent)));
                    this.WriteElementStringRaw(@"CorrectionValue_20_Percent", @"", System.Xml.XmlConvert.ToString(((double)o.CorrectionValue_20_Percent)));
                    this.WriteElementStringRaw(@"CorrectionValue_30_Percent", @"", System.Xml.XmlConvert.ToString(((double)o.CorrectionValue_30_Percent)));
                    this.WriteElementStringRaw(@"CorrectionValue_40_Percent", @"", System.Xml.XmlConvert.ToString(((double)o.CorrectionValue_40_Percent)));
                    this.WriteElementStringRaw(@"CorrectionValue_50_Percent", @"", System.Xml.XmlConvert.ToString(((double)o.CorrectionValue_50_Percent)));
                    this.WriteElementStringRaw(@"CorrectionValue_60_Percent", @"", System.Xml.XmlConvert.ToString(((double)o.CorrectionValue_60_Percent)));
                    this.WriteElementStringRaw(@"CorrectionValue_70_Percent", @"", System.Xml.XmlConvert.ToString(((double)o.CorrectionValue_70_Percent)));
                    this.WriteElementStringRaw(@"CorrectionValue_80_Percent", @"", System.Xml.XmlConvert.ToString(((double)o.CorrectionValue_80_Percent)));
                    this.WriteElementStringRaw(@"CorrectionValue_90_Percent", @"", System.Xml.XmlConvert.ToString(((double)o.CorrectionValue_90_Percent)));
                    this.WriteElementStringRaw(@"CorrectionValue_100_Percent", @"", System.Xml.XmlConvert.ToString(((double)o.CorrectionValue_100_Percent)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps FastCompositionChangeEnum to its XML text, which is the member name itself.
                /// A value that is neither member, such as one cast from an arbitrary integer,
                /// throws instead of producing text.
                /// </summary>
                private string Write39_FastCompositionChangeEnum(Agilent.LCDrivers.Pump.Serializer.FastCompositionChangeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Pump.Serializer.FastCompositionChangeEnum.FastCompositionChange_On: s = @"FastCompositionChange_On"; break;
                        case Agilent.LCDrivers.Pump.Serializer.FastCompositionChangeEnum.FastCompositionChange_Off: s = @"FastCompositionChange_Off"; break;
                        // The exception reports the raw numeric value, converted to long and
                        // formatted with the invariant culture (e.g. a value cast from 7 is
                        // reported as "7"), together with the enum's type name.
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.FastCompositionChangeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the column flow ready condition: its mode as enum text, then an optional
                /// deviation.
                /// </summary>
                private void Write38_ColumnFlowReadyConditionType(string n, string ns, Agilent.LCDrivers.Pump.Serializer.ColumnFlowReadyConditionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Pump.Serializer.ColumnFlowReadyConditionType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType)  WriteXsiType(@"ColumnFlowReadyConditionType", @"");
                    // The mode is turned into text by Write37_Item, so an undefined mode throws
                    // from there.
                    this.WriteElementString(@"ColumnFlowReadyConditionMode", @"", this.Write37_Item(o.ColumnFlowReadyConditionMode));
                    // Deviation depends only on DeviationSpecified, not on the mode, so mode
                    // Always_Ready with the flag set still writes a deviation.
                    if (o.DeviationSpecified) {
                    this.WriteElementStringRaw(@"Deviation", @"", System.Xml.XmlConvert.ToString(((double)o.Deviation)));
                    }
                    WriteEndElement(o);  
                }
                
                /// <summary>
                /// Maps the column flow ready mode to Always_Ready or Deviation_Set text; any other
                /// value throws with its number and type name.
                /// </summary>
                private string Write37_Item(Agilent.LCDrivers.Pump.Serializer.ColumnFlowReadyConditionModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Pump.Serializer.ColumnFlowReadyConditionModeEnum.Always_Ready: s = @"Always_Ready"; break;
                        case Agilent.LCDrivers.Pump.Serializer.ColumnFlowReadyConditionModeEnum.Deviation_Set: s = @"Deviation_Set"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.ColumnFlowReadyConditionModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps OperationModeEnum to Normal_Mode or Micro_Mode text; any other value
                /// throws.
                /// </summary>
                private string Write36_OperationModeEnum(Agilent.LCDrivers.Pump.Serializer.OperationModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Pump.Serializer.OperationModeEnum.Normal_Mode: s = @"Normal_Mode"; break;
                        case Agilent.LCDrivers.Pump.Serializer.OperationModeEnum.Micro_Mode: s = @"Micro_Mode"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.OperationModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps PrimaryChannelEnum to one of five texts, Automatic or ChannelA to ChannelD.
                /// The switch lists each accepted member, so a member missing from it throws during
                /// writing.
                /// </summary>
                private string Write34_PrimaryChannelEnum(Agilent.LCDrivers.Pump.Serializer.PrimaryChannelEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Pump.Serializer.PrimaryChannelEnum.Automatic: s = @"Automatic"; break;
                        case Agilent.LCDrivers.Pump.Serializer.PrimaryChannelEnum.ChannelA: s = @"ChannelA"; break;
                        case Agilent.LCDrivers.Pump.Serializer.PrimaryChannelEnum.ChannelB: s = @"ChannelB"; break;
                        case Agilent.LCDrivers.Pump.Serializer.PrimaryChannelEnum.ChannelC: s = @"ChannelC"; break;
                        case Agilent.LCDrivers.Pump.Serializer.PrimaryChannelEnum.ChannelD: s = @"ChannelD"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.PrimaryChannelEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes one solvent element: the channel, the two per-channel solvent type
                /// definitions with their user names, the selected channel, the used flag, the
                /// percentage and the two extended solvent types. Types and user names alternate by
                /// channel, so the output reads channel 1 type, channel 1 name, channel 2 type,
                /// channel 2 name.
                /// </summary>
                private void Write33_SolventElementType(string n, string ns, Agilent.LCDrivers.Pump.Serializer.SolventElementType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Pump.Serializer.SolventElementType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SolventElementType", @"");
                    // Channel and SelectedSolventChannel both go through enum-to-text methods, so
                    // an undefined value in either stops the write with an exception.
                    this.WriteElementString(@"Channel", @"", this.Write22_SolventChannelEnum(o.Channel));
                    Write26_SolventTypeDefinitionType(@"Channel1SolventType", @"", ((Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType)o.Channel1SolventType), false, false);
                    this.WriteElementString(@"Channel1UserName", @"", ((string)o.Channel1UserName));
                    Write26_SolventTypeDefinitionType(@"Channel2SolventType", @"", ((Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType)o.Channel2SolventType), false, false);
                    this.WriteElementString(@"Channel2UserName", @"", ((string)o.Channel2UserName));
                    this.WriteElementString(@"SelectedSolventChannel", @"", this.Write27_SelectedSolventChannelEnum(o.SelectedSolventChannel));
                    // Used and Percentage have no Specified flags and are always written, e.g. an
                    // unused channel still emits Used false and its percentage.
                    this.WriteElementStringRaw(@"Used", @"", System.Xml.XmlConvert.ToString(((bool)o.Used)));
                    this.WriteElementStringRaw(@"Percentage", @"", System.Xml.XmlConvert.ToString(((double)o.Percentage)));
                    // The extended solvent types come last, after the scalar fields; a null one is
                    // left out because the nested call gets isNullable false.
                    Write32_ExtendedSolventType(@"Channel1ExtendedSolventType", @"", ((Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType)o.Channel1ExtendedSolventType), false, false);
                    Write32_ExtendedSolventType(@"Channel2ExtendedSolventType", @"", ((Agilent.LCDrivers.Pump.Serializer.ExtendedSolventType)o.Channel2ExtendedSolventType), false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps SelectedSolventChannelEnum to Channel1 or Channel2 text; any other value
                /// throws.
                /// </summary>
                private string Write27_SelectedSolventChannelEnum(Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum.Channel1: s = @"Channel1"; break;
                        case Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum.Channel2: s = @"Channel2"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.SelectedSolventChannelEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes a solvent type definition: ID, name, the compressibility values as
                /// repeated elements, then thermal expansion and creation context.
                /// </summary>
                private void Write26_SolventTypeDefinitionType(string n, string ns, Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Pump.Serializer.SolventTypeDefinitionType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SolventTypeDefinitionType", @"");
                    this.WriteElementStringRaw(@"SolventTypeID", @"", System.Xml.XmlConvert.ToString(((int)o.SolventTypeID)));
                    this.WriteElementString(@"SolventName", @"", ((string)o.SolventName));
                    // CompressValues has no wrapper element: each integer becomes its own sibling
                    // CompressValues element, so a list of 3, 5, 8 produces three elements in that
                    // order.
                    System.Collections.Generic.List<int> a15 = ((System.Collections.Generic.List<int>)o.CompressValues);
                    // A null list and an empty list both produce no elements, so the two cases
                    // look the same in the output.
                    if (a15 != null) {
                        // Walks the list by index up to its count, which keeps list order in the
                        // output.
                        for (int ia15 = 0; ia15 < ((System.Collections.ICollection)a15).Count; ia15++) {
                            this.WriteElementStringRaw(@"CompressValues", @"", System.Xml.XmlConvert.ToString(((int)a15[ia15])));
                        }
                    }
                    // Thermal expansion and context follow the repeated values; either one is left
                    // out when null.
                    Write23_ThermalExpansionType(@"ThermalExpansion", @"", ((Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType)o.ThermalExpansion), false, false);
                    Write25_CreateContextType(@"Context", @"", ((Agilent.LCDrivers.Pump.Serializer.CreateContextType)o.Context), false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes thermal expansion as three children that are always present: FRO as a
                /// float, and FDEL and FDR as integers, all formatted by XmlConvert.
                /// </summary>
                private void Write23_ThermalExpansionType(string n, string ns, Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Pump.Serializer.ThermalExpansionType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ThermalExpansionType", @"");
                    // FRO is cast to float, so XmlConvert uses single-precision round-trip
                    // formatting, e.g. 0.1f is written as "0.1" and not as a longer double
                    // expansion.
                    this.WriteElementStringRaw(@"FRO", @"", System.Xml.XmlConvert.ToString(((float)o.FRO)));
                    this.WriteElementStringRaw(@"FDEL", @"", System.Xml.XmlConvert.ToString(((int)o.FDEL)));
                    this.WriteElementStringRaw(@"FDR", @"", System.Xml.XmlConvert.ToString(((int)o.FDR)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a compressibility setting: the mode as text, then an explicit value only
                /// when CompressibilityValueSetSpecified is true.
                /// </summary>
                private void Write21_CompressibilityType(string n, string ns, Agilent.LCDrivers.Pump.Serializer.CompressibilityType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Pump.Serializer.CompressibilityType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"CompressibilityType", @"");
                    this.WriteElementString(@"CompressibilityMode", @"", this.Write20_CompressibilityModeEnum(o.CompressibilityMode));
                    // Only the Specified flag gates the value, not the mode, so mode
                    // CompressibilityValueSet with the flag false writes no value element.
                    if (o.CompressibilityValueSetSpecified) {
                        this.WriteElementStringRaw(@"CompressibilityValueSet", @"", System.Xml.XmlConvert.ToString(((double)o.CompressibilityValueSet)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps CompressibilityModeEnum to AutomaticCompensation, CompressibilityValueSet
                /// or NoCompensation text; any other value throws.
                /// </summary>
                private string Write20_CompressibilityModeEnum(Agilent.LCDrivers.Pump.Serializer.CompressibilityModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Pump.Serializer.CompressibilityModeEnum.AutomaticCompensation: s = @"AutomaticCompensation"; break;
                        case Agilent.LCDrivers.Pump.Serializer.CompressibilityModeEnum.CompressibilityValueSet: s = @"CompressibilityValueSet"; break;
                        case Agilent.LCDrivers.Pump.Serializer.CompressibilityModeEnum.NoCompensation: s = @"NoCompensation"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.CompressibilityModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the minimum stroke setting: the automatic-calculation flag always, and
                /// the stroke value only when StrokeValueSpecified is true.
                /// </summary>
                private void Write19_MinimumStrokeType(string n, string ns, Agilent.LCDrivers.Pump.Serializer.MinimumStrokeType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.Pump.Serializer.MinimumStrokeType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"MinimumStrokeType", @"");
                    this.WriteElementStringRaw(@"AutomaticStrokeCalculation", @"", System.Xml.XmlConvert.ToString(((bool)o.AutomaticStrokeCalculation)));
                    // The flag, not the boolean above, decides: AutomaticStrokeCalculation true
                    // does not suppress a specified StrokeValue.
                    if (o.StrokeValueSpecified) {
                        this.WriteElementStringRaw(@"StrokeValue", @"", System.Xml.XmlConvert.ToString(((double)o.StrokeValue)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps StrokeModeEnum to Synchronized or NotSynchronized text; any other value
                /// throws.
                /// </summary>
                private string Write18_StrokeModeEnum(Agilent.LCDrivers.Pump.Serializer.StrokeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.Pump.Serializer.StrokeModeEnum.Synchronized: s = @"Synchronized"; break;
                        case Agilent.LCDrivers.Pump.Serializer.StrokeModeEnum.NotSynchronized: s = @"NotSynchronized"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Pump.Serializer.StrokeModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the four external contact settings in order Contact1 to Contact4, each
                /// converted by the same ExtContactsModeEnum mapper, so one undefined value among
                /// them stops the whole element with an exception.
                /// </summary>
                private void Write16_LCMethodBaseTypeExtContacts(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    this.WriteElementString(@"Contact1", @"", this.Write4_ExtContactsModeEnum(o.Contact1));
                    this.WriteElementString(@"Contact2", @"", this.Write4_ExtContactsModeEnum(o.Contact2));
                    this.WriteElementString(@"Contact3", @"", this.Write4_ExtContactsModeEnum(o.Contact3));
                    this.WriteElementString(@"Contact4", @"", this.Write4_ExtContactsModeEnum(o.Contact4));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps ExtContactsModeEnum to ExtCont_Open, ExtCont_Closed or ExtCont_NotSet text.
                /// ExtCont_NotSet is written as text like the others, so an unset contact still
                /// produces an element.
                /// </summary>
                private string Write4_ExtContactsModeEnum(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open: s = @"ExtCont_Open"; break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed: s = @"ExtCont_Closed"; break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet: s = @"ExtCont_NotSet"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes post-time parameters: the mode as text through Write14_PostTimeMode, then
                /// PostTimeValue only when PostTimeValueSpecified is true.
                /// </summary>
                private void Write15_PostTimeParams(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"PostTimeParams", @"");
                    this.WriteElementString(@"PostTimeMode", @"", this.Write14_PostTimeMode(o.PostTimeMode));
                    // A specified value of 0 is still written, while an unspecified value leaves
                    // the element out, so the two cases stay distinct.
                    if (o.PostTimeValueSpecified) {
                        this.WriteElementStringRaw(@"PostTimeValue", @"", System.Xml.XmlConvert.ToString(((double)o.PostTimeValue)));
                    }
                    WriteEndElement(o);
                }
            }
        }
    }
}
