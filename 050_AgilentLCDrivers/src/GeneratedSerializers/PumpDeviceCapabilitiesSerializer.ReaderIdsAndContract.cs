/*
 * Connects the LCCapabilitiesBaseType class to XmlSerializer. A reader class interns the element
 * and type names it will compare, and the serializer and contract classes hand out matching reader
 * and writer instances. InitIDs fills the reader's idN fields with atomized strings from the
 * XmlReader's name table, so name tests elsewhere in the partial reader class can be done by
 * reference. XmlSerializer1 supplies the reader and writer pair, and
 * LCCapabilitiesBaseTypeSerializer casts them back and calls the Read35 and Write35 entry points.
 * XmlSerializerContract maps the one supported type to those method names and to a serializer
 * instance, building each table lazily on first access and caching it per contract instance.
 */
namespace GeneratedSerializers
{
    public static partial class PumpDeviceCapabilitiesSerializer
    {
        private static partial class Content
        {
            public partial class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader
            {
                /// <summary>
                /// Sets each idN field to the instance returned by Reader.NameTable.Add. Add
                /// returns the stored string when an equal one is already present, and otherwise
                /// adds the string and returns it. The XmlReader takes its element and attribute
                /// names from the same table, so the reading code can test a name against a field
                /// with reference equality instead of comparing characters. XmlSerializationReader
                /// calls this from its own initialisation, before any Read method runs, so the
                /// fields are null until then.
                /// </summary>
                protected override void InitIDs()
                {
                    // The assignments are independent, so their order has no effect. Adding a
                    // string that is already in the table only returns the stored instance, so two
                    // fields given the same literal would hold the same reference.
                    id138_MixerFwString = Reader.NameTable.Add("MixerFwString");
                    id30_MonitorTraces = Reader.NameTable.Add("MonitorTraces");
                    id133_FlowSensorTypeFwString = Reader.NameTable.Add("FlowSensorTypeFwString");
                    // The number and suffix in a field's name don't follow from the string it
                    // holds. Only the literal passed to Add ties a field to an XML name, so to
                    // follow a renamed element you change the literal, not the field.
                    id117_Item = Reader.NameTable.Add("HighPressureFlowLimitPlausibilityTypes");
                    id121_PrimaryChannelType = Reader.NameTable.Add("PrimaryChannelType");
                    id68_DeviceSeries = Reader.NameTable.Add("DeviceSeries");
                    id9_DefaultUnits = Reader.NameTable.Add("DefaultUnits");
                    id43_SpectrumProperties = Reader.NameTable.Add("SpectrumProperties");
                    id57_MethodLower = Reader.NameTable.Add("MethodLower");
                    id11_UnitDefinition = Reader.NameTable.Add("UnitDefinition");
                    id112_Item = Reader.NameTable.Add("IsPrepFlowRampDownSettingSupported");
                    id123_Item = Reader.NameTable.Add("HighPressureFlowLimitPlausibilityType");
                    id36_TTEntryProperty = Reader.NameTable.Add("TTEntryProperty");
                    id22_FirmwareFormatString = Reader.NameTable.Add("FirmwareFormatString");
                    id45_TraceType = Reader.NameTable.Add("TraceType");
                    id89_IsExtendedNotReadyFWSupported = Reader.NameTable.Add("IsExtendedNotReadyFWSupported");
                    id126_PredefinedVolumeType = Reader.NameTable.Add("PredefinedVolumeType");
                    id69_SupportedPumpCapabilities = Reader.NameTable.Add("SupportedPumpCapabilities");
                    id86_IsWasteBottleFillingSupported = Reader.NameTable.Add("IsWasteBottleFillingSupported");
                    id23_UnitDictionaryType = Reader.NameTable.Add("UnitDictionaryType");
                    id120_IsPrimaryChannelSupported = Reader.NameTable.Add("IsPrimaryChannelSupported");
                    id113_IsAutomaticPurgeSupported = Reader.NameTable.Add("IsAutomaticPurgeSupported");
                    id80_Item = Reader.NameTable.Add("IsOperatingPressureControlSupported");
                    id54_SpectrumType = Reader.NameTable.Add("SpectrumType");
                    id38_TraceRampType = Reader.NameTable.Add("TraceRampType");
                    id46_DetectorName = Reader.NameTable.Add("DetectorName");
                    id100_Item = Reader.NameTable.Add("IsColumnFlowReadyConditionSupported");
                    id14_Type = Reader.NameTable.Add("Type");
                    id135_MaxColumnFlowRate = Reader.NameTable.Add("MaxColumnFlowRate");
                    id66_FirmwarePlatform = Reader.NameTable.Add("FirmwarePlatform");
                    id81_IsSealWashSupported = Reader.NameTable.Add("IsSealWashSupported");
                    id76_Item = Reader.NameTable.Add("IsSolventSelectionValveOptional");
                    id125_HighPressureLimit = Reader.NameTable.Add("HighPressureLimit");
                    id130_DisplayUnit = Reader.NameTable.Add("DisplayUnit");
                    id99_Item = Reader.NameTable.Add("IsPumpOperationModeSelectionSupported");
                    id18_UnitDescriptionType = Reader.NameTable.Add("UnitDescriptionType");
                    id12_ModuleType = Reader.NameTable.Add("ModuleType");
                    id5_DeviceCapability = Reader.NameTable.Add("DeviceCapability");
                    id39_TraceName = Reader.NameTable.Add("TraceName");
                    id63_StatusDriverItems = Reader.NameTable.Add("StatusDriverItems");
                    id4_schemaSI = Reader.NameTable.Add("schemaSI");
                    id111_IsEmulationSupported = Reader.NameTable.Add("IsEmulationSupported");
                    id37_MethodProperty_Home = Reader.NameTable.Add("MethodProperty_Home");
                    id2_Item = Reader.NameTable.Add("");
                    id24_DeviceCapabilityBaseType = Reader.NameTable.Add("DeviceCapabilityBaseType");
                    id26_PumpDeviceCapabilityType = Reader.NameTable.Add("PumpDeviceCapabilityType");
                    id52_X2AxisUnit = Reader.NameTable.Add("X2AxisUnit");
                    id28_ChromTraces = Reader.NameTable.Add("ChromTraces");
                    id71_DeviceType = Reader.NameTable.Add("DeviceType");
                    id102_IsMixerVolumeSupported = Reader.NameTable.Add("IsMixerVolumeSupported");
                    id44_RawdataChannel = Reader.NameTable.Add("RawdataChannel");
                    id56_MethodDefault = Reader.NameTable.Add("MethodDefault");
                    id33_MaxTimeTableEntries = Reader.NameTable.Add("MaxTimeTableEntries");
                    id25_LCDeviceCapabilityBaseType = Reader.NameTable.Add("LCDeviceCapabilityBaseType");
                    id16_BaseUnit = Reader.NameTable.Add("BaseUnit");
                    id8_DeviceUnitsType = Reader.NameTable.Add("DeviceUnitsType");
                    id29_AuxTraces = Reader.NameTable.Add("AuxTraces");
                    id110_IsCapNanoPurgingSupported = Reader.NameTable.Add("IsCapNanoPurgingSupported");
                    id75_Item = Reader.NameTable.Add("IsSolventSelectionValveSupported");
                    id83_IsDegasserSupported = Reader.NameTable.Add("IsDegasserSupported");
                    id3_schemaVersion = Reader.NameTable.Add("schemaVersion");
                    id74_NumberOfPumpChannels = Reader.NameTable.Add("NumberOfPumpChannels");
                    id77_IsFlowSensorSupported = Reader.NameTable.Add("IsFlowSensorSupported");
                    id59_ConfigDefault = Reader.NameTable.Add("ConfigDefault");
                    id106_PredefinedFilterVolumeTypes = Reader.NameTable.Add("PredefinedFilterVolumeTypes");
                    id137_MixerType = Reader.NameTable.Add("MixerType");
                    id105_PredefinedMixerVolumeTypes = Reader.NameTable.Add("PredefinedMixerVolumeTypes");
                    id40_YAxisUnit = Reader.NameTable.Add("YAxisUnit");
                    id19_Unit = Reader.NameTable.Add("Unit");
                    id49_SignalIndex = Reader.NameTable.Add("SignalIndex");
                    id94_IsMixerTagCheckSupported = Reader.NameTable.Add("IsMixerTagCheckSupported");
                    id73_NumberOfDriveAssemblies = Reader.NameTable.Add("NumberOfDriveAssemblies");
                    id116_IsStandbySupported = Reader.NameTable.Add("IsStandbySupported");
                    id32_ModuleShortName = Reader.NameTable.Add("ModuleShortName");
                    id58_MethodUpper = Reader.NameTable.Add("MethodUpper");
                    id131_SupportedFlowSensorType = Reader.NameTable.Add("SupportedFlowSensorType");
                    id61_ConfigDriverItems = Reader.NameTable.Add("ConfigDriverItems");
                    id51_XAxisMultiplier = Reader.NameTable.Add("XAxisMultiplier");
                    id60_StatusDefault = Reader.NameTable.Add("StatusDefault");
                    id92_IsFilterBackFlushSupported = Reader.NameTable.Add("IsFilterBackFlushSupported");
                    id103_IsFilterVolumeSupported = Reader.NameTable.Add("IsFilterVolumeSupported");
                    id48_SampleInterval = Reader.NameTable.Add("SampleInterval");
                    id115_StrokeType = Reader.NameTable.Add("StrokeType");
                    id134_FlowSensorTypeResourceString = Reader.NameTable.Add("FlowSensorTypeResourceString");
                    id118_PrepPumpClusterModuleRole = Reader.NameTable.Add("PrepPumpClusterModuleRole");
                    id35_TTEntryType = Reader.NameTable.Add("TTEntryType");
                    id64_DiagDriverItems = Reader.NameTable.Add("DiagDriverItems");
                    id31_ExpectedTraces = Reader.NameTable.Add("ExpectedTraces");
                    id96_FWBottleNumberingSchema = Reader.NameTable.Add("FWBottleNumberingSchema");
                    id47_CollectTrace = Reader.NameTable.Add("CollectTrace");
                    id124_MaxFlow = Reader.NameTable.Add("MaxFlow");
                    id85_Item = Reader.NameTable.Add("IsStrokeSynchronizationSupported");
                    id55_XMLResourcesType = Reader.NameTable.Add("XMLResourcesType");
                    id27_XMLResources = Reader.NameTable.Add("XMLResources");
                    id107_Item = Reader.NameTable.Add("PredefinedPrimaryFlowVolumeTypes");
                    id7_EMFEvents = Reader.NameTable.Add("EMFEvents");
                    id78_Item = Reader.NameTable.Add("IsFastCompositionChangeSupported");
                    id53_X2AxisMultiplier = Reader.NameTable.Add("X2AxisMultiplier");
                    id82_IsSealWashRunModeSupported = Reader.NameTable.Add("IsSealWashRunModeSupported");
                    id67_Item = Reader.NameTable.Add("MinimumRequiredFirmwareRevision");
                    id72_Item = Reader.NameTable.Add("IsExternalContactsBoardSupported");
                    id10_ModuleUnits = Reader.NameTable.Add("ModuleUnits");
                    id119_IsMixerSelectionSupported = Reader.NameTable.Add("IsMixerSelectionSupported");
                    id41_YAxisMultiplier = Reader.NameTable.Add("YAxisMultiplier");
                    id34_ExpectedTracesProperties = Reader.NameTable.Add("ExpectedTracesProperties");
                    id13_UnitDefinitionType = Reader.NameTable.Add("UnitDefinitionType");
                    id132_FlowSensorType = Reader.NameTable.Add("FlowSensorType");
                    id17_ConversionUnits = Reader.NameTable.Add("ConversionUnits");
                    id129_PredefinedVolume = Reader.NameTable.Add("PredefinedVolume");
                    id88_AreRDTracesSupported = Reader.NameTable.Add("AreRDTracesSupported");
                    id84_IsFlowRampDownSettingSupported = Reader.NameTable.Add("IsFlowRampDownSettingSupported");
                    id6_DeviceUnits = Reader.NameTable.Add("DeviceUnits");
                    id127_PredefinedVolumeIdentifier = Reader.NameTable.Add("PredefinedVolumeIdentifier");
                    id42_SignalProperties = Reader.NameTable.Add("SignalProperties");
                    id95_Item = Reader.NameTable.Add("IsSolventBlendingImportSupported");
                    id108_FlowUnit = Reader.NameTable.Add("FlowUnit");
                    id128_Item = Reader.NameTable.Add("PredefinedVolumeIdentifierResourceString");
                    id65_MethodDriverItems = Reader.NameTable.Add("MethodDriverItems");
                    id87_IsExtendedPurgingSupported = Reader.NameTable.Add("IsExtendedPurgingSupported");
                    id50_XAxisUnit = Reader.NameTable.Add("XAxisUnit");
                    id114_IsStrokeSupported = Reader.NameTable.Add("IsStrokeSupported");
                    id91_IsConditioningSupported = Reader.NameTable.Add("IsConditioningSupported");
                    id79_SolventTypeDefinitionSupported = Reader.NameTable.Add("SolventTypeDefinitionSupported");
                    id21_MaskString = Reader.NameTable.Add("MaskString");
                    id109_Item = Reader.NameTable.Add("IsFlowSensorSolventCalibrationSupported");
                    id97_SupportedMixerTypes = Reader.NameTable.Add("SupportedMixerTypes");
                    id122_IsQuickMixSupported = Reader.NameTable.Add("IsQuickMixSupported");
                    id15_PropertyName = Reader.NameTable.Add("PropertyName");
                    id98_SupportedFlowSensorTypes = Reader.NameTable.Add("SupportedFlowSensorTypes");
                    id101_IsPrimaryFlowRateSupported = Reader.NameTable.Add("IsPrimaryFlowRateSupported");
                    id20_FormatString = Reader.NameTable.Add("FormatString");
                    id136_SupportedMixerType = Reader.NameTable.Add("SupportedMixerType");
                    id90_IsPrimingSupported = Reader.NameTable.Add("IsPrimingSupported");
                    id62_DeviceCapabilityDriverItems = Reader.NameTable.Add("DeviceCapabilityDriverItems");
                    id104_IsLinkedSamplerSupported = Reader.NameTable.Add("IsLinkedSamplerSupported");
                    id70_SupportedPumpCapabilitiesType = Reader.NameTable.Add("SupportedPumpCapabilitiesType");
                    // Matching against these atoms is exact and case-sensitive. An element or
                    // attribute in the XML is recognised only if its name equals one of these
                    // literals character for character.
                    id93_Item = Reader.NameTable.Add("IsSolventSelcetionValveMandatory");

                    // The root type's name, which is also the element CanDeserialize looks for.
                    // Placing it last in the list changes nothing, because every field is set
                    // before any reading starts.
                    id1_LCCapabilitiesBaseType = Reader.NameTable.Add("LCCapabilitiesBaseType");
                }
            }

            /// <summary>
            /// Abstract base that fixes which reader and writer classes XmlSerializer uses.
            /// XmlSerializer calls CreateReader and passes the result to Deserialize, and calls
            /// CreateWriter and passes the result to Serialize. That is why the derived serializer
            /// can cast to these exact types.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer
            {
                /// <summary>
                /// Returns a new reader on every call, so the idN atoms and any other per-reader
                /// state are never shared between two deserializations.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader()
                {
                    return new PumpDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType();
                }

                /// <summary>
                /// Writer counterpart, also a fresh instance per call. The cast in
                /// LCCapabilitiesBaseTypeSerializer.Serialize depends on this concrete class.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter()
                {
                    return new PumpDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// <para>Serializes objects of type 'LCCapabilitiesBaseType'.</para>
            /// </summary>
            public sealed class LCCapabilitiesBaseTypeSerializer : PumpDeviceCapabilitiesSerializer.Content.XmlSerializer1
            {
                /// <summary>
                /// <para>Returns a Boolean value that indicates whether the XmlSerializer can deserialize 
                ///    the specified XML document.</para>
                /// </summary>
                public override bool CanDeserialize(System.Xml.XmlReader xmlReader)
                {
                    // IsStartElement first moves the reader past whitespace, comments and
                    // processing instructions to the next content node. It then returns true only
                    // for a start tag whose local name is LCCapabilitiesBaseType and whose
                    // namespace matches the second argument. For any other root it returns false
                    // rather than throwing. The call can move the reader's position, so a caller
                    // that probes here and then deserializes continues from that content node.
                    return xmlReader.IsStartElement("LCCapabilitiesBaseType", "");
                }

                /// <summary>
                /// <para>Serializes the specified object using the specified <see cref="System.Xml.Serialization.XmlSerializationWriter" />.</para>
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer)
                {
                    ((PumpDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType)(writer)).Write35_LCCapabilitiesBaseType(objectToSerialize);
                }

                /// <summary>
                /// <para>Deserializes the XML document contained by the specified <see cref="System.Xml.Serialization.XmlSerializationReader" />.</para>
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
                {
                    // Casts the reader that XmlSerializer obtained from CreateReader and delegates
                    // to the root type's read method; Serialize does the same with the writer and
                    // Write35. Either cast throws InvalidCastException if an instance of another
                    // class is passed in. The object returned is whatever
                    // Read35_LCCapabilitiesBaseType produces.
                    return ((PumpDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType)(reader)).Read35_LCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// <para>Provides a concrete implementation of the <see cref="System.Xml.Serialization.XmlSerializerImplementation" /> abstract class.</para>
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation
            {
                /// <summary>
                /// Cache for ReadMethods. Null means not built yet. The table is filled on the
                /// first get of the property and kept for the lifetime of this contract instance.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;

                /// <summary>
                /// Cache for WriteMethods, following the same lazy pattern as readMethods.
                /// </summary>
                private System.Collections.Hashtable writeMethods = null;

                /// <summary>
                /// Holds a serializer object rather than a method name. Once built, every lookup
                /// through this table returns the same LCCapabilitiesBaseTypeSerializer instance,
                /// unlike GetSerializer, which creates a new one on each call.
                /// </summary>
                private System.Collections.Hashtable typedSerializers = null;

                /// <summary>
                /// <para>Gets a concrete <see cref="System.Xml.Serialization.XmlSerializationReader" /> 
                ///    instance used to deserialize an XML document.</para>
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader
                {
                    // Not cached: every get returns a new reader of the same class that
                    // CreateReader produces.
                    get
                    {
                        return new PumpDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType();
                    }
                }

                /// <summary>
                /// <para>Gets a concrete <see cref="System.Xml.Serialization.XmlSerializationWriter" /> 
                ///    instance used to serialize an XML document.</para>
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer
                {
                    // A new writer on every get, of the class whose method name is stored in
                    // WriteMethods.
                    get
                    {
                        return new PumpDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType();
                    }
                }

                /// <summary>
                /// <para>Gets the names of the read methods, keyed by the type they deserialize.</para>
                /// </summary>
                public override System.Collections.Hashtable ReadMethods
                {
                    get
                    {
                        // Skips building once the cache is set. The table is first filled in a
                        // local, so this.readMethods never refers to a half-built Hashtable.
                        if ((this.readMethods == null))
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The key is the full type name followed by two colons, and the value
                            // names the reader method that deserializes that type. This is the
                            // only entry, so the Hashtable indexer returns null for any other key.
                            _tmp[((string)(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"))] = "Read35_LCCapabilitiesBaseType";
                            // The second check keeps a table that was stored between the first
                            // check and this point instead of replacing it. Every table built here
                            // has the same single entry, so which one ends up stored does not
                            // change any lookup.
                            if ((this.readMethods == null))
                            {
                                this.readMethods = _tmp;
                            }
                        }
                        // After the first call this returns the cached table itself. All callers
                        // share one object, so an entry added to it would affect every later
                        // lookup on this contract.
                        return this.readMethods;
                    }
                }

                /// <summary>
                /// <para>Gets the names of the write methods, keyed by the type they serialize.</para>
                /// </summary>
                public override System.Collections.Hashtable WriteMethods
                {
                    // Write-side twin of ReadMethods, with the same build-once and cache
                    // behaviour.
                    get
                    {
                        if ((this.writeMethods == null))
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Uses the same key string as ReadMethods. The two keys must stay
                            // identical so that one type resolves to both its read method and its
                            // write method.
                            _tmp[((string)(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"))] = "Write35_LCCapabilitiesBaseType";
                            // The same re-check as in ReadMethods, so an already stored table is
                            // kept and not overwritten.
                            if ((this.writeMethods == null))
                            {
                                this.writeMethods = _tmp;
                            }
                        }
                        // Returns the shared cached table, which has one entry mapping the key to
                        // Write35_LCCapabilitiesBaseType.
                        return this.writeMethods;
                    }
                }

                /// <summary>
                /// <para>Gets a collection of <see cref="System.Xml.Serialization.XmlSerializer" /> 
                ///    objects that can be used to serialize and deserialize specific XML document types.</para>
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers
                {
                    get
                    {
                        // Built on first access, like the two method tables.
                        if ((this.typedSerializers == null))
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add is used here, while the other tables use the indexer. On a
                            // freshly created local table the result is the same, because Add
                            // throws only when the key is already present.
                            _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new PumpDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer());
                            // Keeps an already stored table, so the serializer instance handed out
                            // earlier stays the one returned afterwards.
                            if ((this.typedSerializers == null))
                            {
                                this.typedSerializers = _tmp;
                            }
                        }
                        // Every later call returns this same table and the one serializer instance
                        // inside it.
                        return this.typedSerializers;
                    }
                }

                /// <summary>
                /// <para>Returns a Boolean value indicating whether this instance can serialize the specified 
                ///    Type.</para>
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type)
                {
                    // Exact Type equality: a class derived from LCCapabilitiesBaseType gets false,
                    // and so does any other type.
                    if ((type == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)))
                    {
                        return true;
                    }
                    return false;
                }

                /// <summary>
                /// <para>Returns an instance of the <see cref="System.Xml.Serialization.XmlSerializer" /> 
                ///    class that can serialize objects of the specified type.</para>
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type)
                {
                    // Uses the same exact-type test as CanSerialize, so the two always agree. When
                    // CanSerialize returns true for a type, this method returns a non-null
                    // serializer for it.
                    if ((type == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)))
                    {
                        // A new instance on every call, separate from the one cached in
                        // TypedSerializers.
                        return new PumpDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer();
                    }
                    // Every type other than LCCapabilitiesBaseType gets null here, not an
                    // exception, so callers must check the result before using it.
                    return null;
                }
            }
        }
    }
}
