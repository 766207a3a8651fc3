namespace GeneratedSerializers {
    
    
    /// <summary>
    /// <para qualify="true">Utility class to create type specific serializers.</para>
    /// </summary>
    public static partial class PumpDeviceCapabilitiesSerializer {
        
        /// <summary>
        /// <para qualify="true">Used to create a serializer that is capable of serializing and deserializing
        /// instances of type: <xref rid="S_XML_LCDrivers_LCBaseBO_Serializer_LCCapabilitiesBaseType" href="Business
        /// Objects.Base#S_XML_LCDrivers_LCBaseBO_Serializer_LCCapabilitiesBaseType" />.</para>
        /// </summary>
        /// <returns>
        /// <para qualify="true">Returns an XmlSerializer that is capable of serializing and deserializing instances
        /// of type: <xref rid="S_XML_LCDrivers_LCBaseBO_Serializer_LCCapabilitiesBaseType" href="Business
        /// Objects.Base#S_XML_LCDrivers_LCBaseBO_Serializer_LCCapabilitiesBaseType" />.</para> 
        /// </returns>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.LCCapabilitiesBaseTypeSerializer();
        }
        
        /// <summary qualify="true">
        /// Utility class to protect internal serializers used to serialize and deserialize a particular object
        /// graph.
        /// </summary>
        private static partial class Content {
            
            /// <summary qualify="true">
            /// Type specific XmlSerializationWriter.
            /// </summary>
            public partial class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter {
                
                public void Write35_LCCapabilitiesBaseType(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteNullTagLiteral("LCCapabilitiesBaseType", "");
                        return;
                    }
                    this.TopLevelElement();
                    this.Write34_LCCapabilitiesBaseType("LCCapabilitiesBaseType", "", ((Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)(o)), true, false);
                }
                
                private void Write34_LCCapabilitiesBaseType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("LCCapabilitiesBaseType", "");
                    }
                    this.WriteAttribute("schemaVersion", "", o.schemaVersion);
                    if ((o.schemaSISpecified == true)) {
                        this.WriteAttribute("schemaSI", "", System.Xml.XmlConvert.ToString(o.schemaSI));
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a1 = o.DeviceCapability;
                    if ((a1 != null)) {
                        for (int i = 0; (i < a1.Count); i = (i + 1)) {
                            this.Write9_DeviceCapabilityBaseType("DeviceCapability", "", a1[i], false, false);
                        }
                    }
                    this.Write32_DeviceUnitsType("DeviceUnits", "", o.DeviceUnits, false, false);
                    System.Collections.Generic.List<int> a3 = o.EMFEvents;
                    if ((a3 != null)) {
                        for (int i = 0; (i < a3.Count); i = (i + 1)) {
                            this.WriteElementStringRaw("EMFEvents", "", System.Xml.XmlConvert.ToString(a3[i]));
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                private void Write32_DeviceUnitsType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("DeviceUnitsType", "");
                    }
                    this.Write30_UnitDictionaryType("DefaultUnits", "", o.DefaultUnits, false, false);
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a2 = o.ModuleUnits;
                    if ((a2 != null)) {
                        for (int i = 0; (i < a2.Count); i = (i + 1)) {
                            this.Write31_DeviceUnitsTypeModuleUnits("ModuleUnits", "", a2[i], false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                private void Write31_DeviceUnitsTypeModuleUnits(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a1 = o.UnitDefinition;
                    if ((a1 != null)) {
                        for (int i = 0; (i < a1.Count); i = (i + 1)) {
                            this.Write29_UnitDefinitionType("UnitDefinition", "", a1[i], false, false);
                        }
                    }
                    this.WriteElementString("ModuleType", "", o.ModuleType);
                    this.WriteEndElement(o);
                }
                
                private void Write29_UnitDefinitionType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("UnitDefinitionType", "");
                    }
                    this.WriteElementString("Type", "", o.Type);
                    this.WriteElementString("PropertyName", "", o.PropertyName);
                    this.Write28_UnitDescriptionType("BaseUnit", "", o.BaseUnit, false, false);
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a1 = o.ConversionUnits;
                    if ((a1 != null)) {
                        for (int i = 0; (i < a1.Count); i = (i + 1)) {
                            this.Write28_UnitDescriptionType("ConversionUnits", "", a1[i], false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                private void Write28_UnitDescriptionType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("UnitDescriptionType", "");
                    }
                    this.WriteElementString("Unit", "", this.Write3_UnitEnum(o.Unit));
                    this.WriteElementString("FormatString", "", o.FormatString);
                    this.WriteElementString("MaskString", "", o.MaskString);
                    this.WriteElementString("FirmwareFormatString", "", o.FirmwareFormatString);
                    this.WriteEndElement(o);
                }
                
                private string Write3_UnitEnum(Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined:
                            s = "Undefined";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit:
                            s = "NoUnit";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h:
                            s = "Time_h";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m:
                            s = "Time_m";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s:
                            s = "Time_s";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms:
                            s = "Time_ms";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus:
                            s = "Time_mus";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar:
                            s = "Pressure_mbar";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar:
                            s = "Pressure_bar";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi:
                            s = "Pressure_psi";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l:
                            s = "Volume_l";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml:
                            s = "Volume_ml";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul:
                            s = "Volume_mul";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min:
                            s = "Flow_ml_min";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min:
                            s = "Flow_mul_min";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2:
                            s = "FlowRamp_ml_min2";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent:
                            s = "Percent";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar:
                            s = "Compress_1_bar";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C:
                            s = "Temperature_C";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm:
                            s = "Wavelength_nm";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU:
                            s = "Absorbance_mAU";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU:
                            s = "Absorbance_AU";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU:
                            s = "Luminescence_LU";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU:
                            s = "RefractiveIndex_nRIU";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts:
                            s = "Counts";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm:
                            s = "Length_cm";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm:
                            s = "Length_mm";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum:
                            s = "Length_mum";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa:
                            s = "Pressure_kPa";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V:
                            s = "Voltage_V";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV:
                            s = "Voltage_mV";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A:
                            s = "Current_A";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA:
                            s = "Current_mA";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA:
                            s = "Current_muA";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV:
                            s = "Voltage_KV";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W:
                            s = "Power_W";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW:
                            s = "Power_mW";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa:
                            s = "Pressure_MPa";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP:
                            s = "Viscosity_cP";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM:
                            s = "Molarity_mM";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl:
                            s = "Volume_nl";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min:
                            s = "Flow_nl_min";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom:
                            s = "Angstrom";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_GPa:
                            s = "Compress_1_GPa";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    return s;
                }
                
                private void Write30_UnitDictionaryType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("UnitDictionaryType", "");
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a1 = o.UnitDefinition;
                    if ((a1 != null)) {
                        for (int i = 0; (i < a1.Count); i = (i + 1)) {
                            this.Write29_UnitDefinitionType("UnitDefinition", "", a1[i], false, false);
                        }
                    }
                    this.WriteElementString("ModuleType", "", o.ModuleType);
                    this.WriteEndElement(o);
                }
                
                private void Write9_DeviceCapabilityBaseType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType))) {
                            if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                                this.Write12_LCDeviceCapabilityBaseType(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(Agilent.LCDrivers.Pump.Serializer.PumpDeviceCapabilityType))) {
                                this.Write27_PumpDeviceCapabilityType(n, ns, ((Agilent.LCDrivers.Pump.Serializer.PumpDeviceCapabilityType)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("DeviceCapabilityBaseType", "");
                    }
                    this.WriteElementString("ModuleType", "", o.ModuleType);
                    this.Write2_XMLResourcesType("XMLResources", "", o.XMLResources, false, false);
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a3 = o.ChromTraces;
                    if ((a3 != null)) {
                        for (int i = 0; (i < a3.Count); i = (i + 1)) {
                            this.Write6_SignalProperties("ChromTraces", "", a3[i], false, false);
                        }
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a4 = o.AuxTraces;
                    if ((a4 != null)) {
                        for (int i = 0; (i < a4.Count); i = (i + 1)) {
                            this.Write6_SignalProperties("AuxTraces", "", a4[i], false, false);
                        }
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a5 = o.MonitorTraces;
                    if ((a5 != null)) {
                        for (int i = 0; (i < a5.Count); i = (i + 1)) {
                            this.Write6_SignalProperties("MonitorTraces", "", a5[i], false, false);
                        }
                    }
                    System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a6 = o.ExpectedTraces;
                    if ((a6 != null)) {
                        for (int i = 0; (i < a6.Count); i = (i + 1)) {
                            this.Write8_ExpectedTracesProperties("ExpectedTraces", "", a6[i], false, false);
                        }
                    }
                    this.WriteElementString("ModuleShortName", "", o.ModuleShortName);
                    this.WriteElementStringRaw("MaxTimeTableEntries", "", System.Xml.XmlConvert.ToString(o.MaxTimeTableEntries));
                    this.WriteEndElement(o);
                }
                
                private void Write8_ExpectedTracesProperties(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ExpectedTracesProperties", "");
                    }
                    this.WriteElementString("TTEntryType", "", o.TTEntryType);
                    this.WriteElementString("TTEntryProperty", "", o.TTEntryProperty);
                    this.WriteElementString("MethodProperty_Home", "", o.MethodProperty_Home);
                    this.WriteElementString("TraceRampType", "", this.Write7_Item(o.TraceRampType));
                    this.WriteElementString("TraceName", "", o.TraceName);
                    this.WriteElementString("YAxisUnit", "", this.Write3_UnitEnum(o.YAxisUnit));
                    this.WriteElementStringRaw("YAxisMultiplier", "", System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                    this.WriteEndElement(o);
                }
                
                private string Write7_Item(Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
                    string s = null;
                    switch (v) {
                        case Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp:
                            s = "RampUp";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp:
                            s = "StepUp";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                    return s;
                }
                
                private void Write6_SignalProperties(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties))) {
                            if ((t == typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))) {
                                this.Write5_SpectrumProperties(n, ns, ((Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("SignalProperties", "");
                    }
                    this.WriteElementStringRaw("RawdataChannel", "", System.Xml.XmlConvert.ToString(o.RawdataChannel));
                    if ((o.TraceTypeSpecified == true)) {
                        this.WriteElementStringRaw("TraceType", "", System.Xml.XmlConvert.ToString(o.TraceType));
                    }
                    this.WriteElementString("DetectorName", "", o.DetectorName);
                    this.WriteElementString("TraceName", "", o.TraceName);
                    this.WriteElementString("YAxisUnit", "", this.Write3_UnitEnum(o.YAxisUnit));
                    this.WriteElementStringRaw("YAxisMultiplier", "", System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                    if ((o.CollectTraceSpecified == true)) {
                        this.WriteElementStringRaw("CollectTrace", "", System.Xml.XmlConvert.ToString(o.CollectTrace));
                    }
                    if ((o.SampleIntervalSpecified == true)) {
                        this.WriteElementStringRaw("SampleInterval", "", System.Xml.XmlConvert.ToString(((double)(o.SampleInterval))));
                    }
                    if ((o.SignalIndexSpecified == true)) {
                        this.WriteElementStringRaw("SignalIndex", "", System.Xml.XmlConvert.ToString(o.SignalIndex));
                    }
                    this.WriteEndElement(o);
                }
                
                private void Write5_SpectrumProperties(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("SpectrumProperties", "");
                    }
                    this.WriteElementStringRaw("RawdataChannel", "", System.Xml.XmlConvert.ToString(o.RawdataChannel));
                    if ((o.TraceTypeSpecified == true)) {
                        this.WriteElementStringRaw("TraceType", "", System.Xml.XmlConvert.ToString(o.TraceType));
                    }
                    this.WriteElementString("DetectorName", "", o.DetectorName);
                    this.WriteElementString("TraceName", "", o.TraceName);
                    this.WriteElementString("YAxisUnit", "", this.Write3_UnitEnum(o.YAxisUnit));
                    this.WriteElementStringRaw("YAxisMultiplier", "", System.Xml.XmlConvert.ToString(((double)(o.YAxisMultiplier))));
                    if ((o.CollectTraceSpecified == true)) {
                        this.WriteElementStringRaw("CollectTrace", "", System.Xml.XmlConvert.ToString(o.CollectTrace));
                    }
                    if ((o.SampleIntervalSpecified == true)) {
                        this.WriteElementStringRaw("SampleInterval", "", System.Xml.XmlConvert.ToString(((double)(o.SampleInterval))));
                    }
                    if ((o.SignalIndexSpecified == true)) {
                        this.WriteElementStringRaw("SignalIndex", "", System.Xml.XmlConvert.ToString(o.SignalIndex));
                    }
                    this.WriteElementString("XAxisUnit", "", this.Write3_UnitEnum(o.XAxisUnit));
                    this.WriteElementStringRaw("XAxisMultiplier", "", System.Xml.XmlConvert.ToString(((double)(o.XAxisMultiplier))));
                    if ((o.X2AxisUnitSpecified == true)) {
                        this.WriteElementString("X2AxisUnit", "", this.Write3_UnitEnum(o.X2AxisUnit));
                    }
                    if ((o.X2AxisMultiplierSpecified == true)) {
                        this.WriteElementStringRaw("X2AxisMultiplier", "", System.Xml.XmlConvert.ToString(((double)(o.X2AxisMultiplier))));
                    }
                    if ((o.SpectrumTypeSpecified == true)) {
                        this.WriteElementString("SpectrumType", "", this.Write4_SpectrumTypeEnum(o.SpectrumType));
                    }
                    this.WriteEndElement(o);
                }
                
                private string Write4_SpectrumTypeEnum(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum:
                            s = "2DSpectrum";
                            break;
                        case Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum:
                            s = "3DSpectrum";
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                    }
                    return s;
                }
                
                private void Write2_XMLResourcesType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("XMLResourcesType", "");
                    }
                    this.WriteElementString("MethodDefault", "", o.MethodDefault);
                    this.WriteElementString("MethodLower", "", o.MethodLower);
                    this.WriteElementString("MethodUpper", "", o.MethodUpper);
                    this.WriteElementString("ConfigDefault", "", o.ConfigDefault);
                    this.WriteElementString("StatusDefault", "", o.StatusDefault);
                    this.WriteElementString("ConfigDriverItems", "", o.ConfigDriverItems);
                    this.WriteElementString("DeviceCapabilityDriverItems", "", o.DeviceCapabilityDriverItems);
                    this.WriteElementString("StatusDriverItems", "", o.StatusDriverItems);
                    this.WriteElementString("DiagDriverItems", "", o.DiagDriverItems);
                    this.WriteElementString("MethodDriverItems", "", o.MethodDriverItems);
                    this.WriteEndElement(o);
                }
            }
        }
    }
}
