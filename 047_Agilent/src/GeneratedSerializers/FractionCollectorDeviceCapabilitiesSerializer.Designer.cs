#pragma warning disable 1591

namespace GeneratedSerializers {
    using System;
    using System.Collections;
    using System.Xml;
    
    
    /// <summary>
    ///It deserializes and serializes an xml file to and from an object oriented representation.
    ///</summary>
    public static class FractionCollectorDeviceCapabilitiesSerializer {
        
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.LCCapabilitiesBaseTypeSerializer();
        }
        
        private static class Content {
            #region Serialization classes
            
            public class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter {
                
                public void Write26_LCCapabilitiesBaseType(object o) {
                    this.WriteStartDocument();
                    if (((object)o) == null) {
                        this.WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                        return;
                    }
                    this.TopLevelElement();
                    this.Write25_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o), true, false);
                }
                
                void Write25_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t;
                    if (!needType) {
                        t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))) {
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType(@"LCCapabilitiesBaseType", @"");
                    this.WriteAttribute(@"schemaVersion", @"", ((string)o.schemaVersion));
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)o.DeviceCapability);
                    if (a_0 != null) {
                        int service_a_0 = 0;
                        for ( service_a_0 = 0; service_a_0 < ((global::System.Collections.ICollection)a_0).Count; service_a_0 ++) {
                            this.Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)a_0[service_a_0]), false, false);
                        }
                    }
                    
                    this.Write23_DeviceUnitsType(@"DeviceUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o.DeviceUnits), false, false);
                    System.Collections.Generic.List<int> a_1 = ((global::System.Collections.Generic.List<int>)o.EMFEvents);
                    if (a_1 != null) {
                        int ii_a_1 = 0;
                        for (ii_a_1 = 0; ii_a_1 < ((global::System.Collections.ICollection)a_1).Count; ii_a_1 ++) {
                            this.WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString((int)((int)a_1[ii_a_1])));
                        }
                    }
                    
                    WriteEndElement(o);
                }
                
                void Write23_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t;
                    if (!needType) {
                        t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType))) {
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType(@"DeviceUnitsType", @"");
                    this.Write21_UnitDictionaryType(@"DefaultUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o.DefaultUnits), false, false);
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a_1 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)o.ModuleUnits);
                    if (a_1 != null) {
                        int ii_a_1 = 0;
                        for (ii_a_1 = 0; ii_a_1 < ((global::System.Collections.ICollection)a_1).Count; ii_a_1 ++) {
                            this.Write22_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)a_1[ii_a_1]), false, false);
                        }
                    }
                    
                    WriteEndElement(o);
                }
                
                void Write22_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t;
                    if (!needType) {
                        t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits))) {
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType((string)null, @"");
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.UnitDefinition);
                    if (a_0 != null) {
                        int ii_a_0 = 0;
                        for (ii_a_0 = 0; ii_a_0 < ((global::System.Collections.ICollection)a_0).Count; ii_a_0 ++) {
                            this.Write20_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a_0[ii_a_0]), false, false);
                        }
                    }
                    
                    this.WriteElementString(@"ModuleType", @"", ((string)o.ModuleType));
                    WriteEndElement(o);
                }
                
                void Write20_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t;
                    if (!needType) {
                        t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType))) {
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType(@"UnitDefinitionType", @"");
                    this.WriteElementString(@"Type", @"", ((string)o.Type));
                    this.WriteElementString(@"PropertyName", @"", ((string)o.PropertyName));
                    this.Write19_UnitDescriptionType(@"BaseUnit", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o.BaseUnit), false, false);
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a_4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)o.ConversionUnits);
                    if (a_4 != null) {
                        int ii_a_4 = 0;
                        for (ii_a_4 = 0; ii_a_4 < ((global::System.Collections.ICollection)a_4).Count; ii_a_4 ++) {
                            this.Write19_UnitDescriptionType(@"ConversionUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)a_4[ii_a_4]), false, false);
                        }
                    }
                    
                    WriteEndElement(o);
                }
                
                void Write19_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType))) {
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType(@"UnitDescriptionType", @"");
                    this.WriteElementString(@"Unit", @"", this.Write3_UnitEnum(o.Unit));
                    this.WriteElementString(@"FormatString", @"", ((string)o.FormatString));
                    this.WriteElementString(@"MaskString", @"", ((string)o.MaskString));
                    this.WriteElementString(@"FirmwareFormatString", @"", ((string)o.FirmwareFormatString));
                    WriteEndElement(o);
                }
                
                string Write3_UnitEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined: s = @"Undefined"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit: s = @"NoUnit"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h: s = @"Time_h"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m: s = @"Time_m"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s: s = @"Time_s"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms: s = @"Time_ms"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus: s = @"Time_mus"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar: s = @"Pressure_mbar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar: s = @"Pressure_bar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi: s = @"Pressure_psi"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l: s = @"Volume_l"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml: s = @"Volume_ml"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul: s = @"Volume_mul"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min: s = @"Flow_ml_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min: s = @"Flow_mul_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2: s = @"FlowRamp_ml_min2"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent: s = @"Percent"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar: s = @"Compress_1_bar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C: s = @"Temperature_C"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm: s = @"Wavelength_nm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU: s = @"Absorbance_mAU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU: s = @"Absorbance_AU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU: s = @"Luminescence_LU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU: s = @"RefractiveIndex_nRIU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts: s = @"Counts"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm: s = @"Length_cm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm: s = @"Length_mm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum: s = @"Length_mum"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa: s = @"Pressure_kPa"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V: s = @"Voltage_V"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV: s = @"Voltage_mV"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A: s = @"Current_A"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA: s = @"Current_mA"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA: s = @"Current_muA"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV: s = @"Voltage_KV"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W: s = @"Power_W"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW: s = @"Power_mW"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa: s = @"Pressure_MPa"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP: s = @"Viscosity_cP"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM: s = @"Molarity_mM"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl: s = @"Volume_nl"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min: s = @"Flow_nl_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom: s = @"Angstrom"; break;
                        default: throw this.CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    return s;
                }
                
                void Write21_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t;
                    if (!needType) {
                        t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType))) {
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType(@"UnitDictionaryType", @"");
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.UnitDefinition);
                    if (a_0 != null) {
                        int ii_a_0 = 0;
                        for (ii_a_0 = 0; ii_a_0 < ((global::System.Collections.ICollection)a_0).Count; ii_a_0 ++) {
                            this.Write20_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a_0[ii_a_0]), false, false);
                        }
                    }
                    
                    this.WriteElementString(@"ModuleType", @"", ((string)o.ModuleType));
                    WriteEndElement(o);
                }
                
                void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t;
                    if (!needType) {
                        t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType))) {
                            if ((object)(t) == (object)(typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                                this.Write12_LCDeviceCapabilityBaseType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o), isNullable, true);
                                return;
                            }
                            if ((object)(t) == (object)(typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType))) {
                                this.Write18_Item(n, ns, ((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType)o), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType(@"DeviceCapabilityBaseType", @"");
                    this.WriteElementString(@"ModuleType", @"", ((string)o.ModuleType));
                    this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.XMLResources), false, false);
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.ChromTraces);
                    if (a_2 != null) {
                        int ii_a_2 = 0;
                        for (ii_a_2 = 0; ii_a_2 < ((global::System.Collections.ICollection)a_2).Count; ii_a_2 ++) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a_2[ii_a_2]), false, false);
                        }
                    }
                    
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.AuxTraces);
                    if (a_3 != null) {
                        int ii_a_3 = 0;
                        for (ii_a_3 = 0; ii_a_3 < ((global::System.Collections.ICollection)a_3).Count; ii_a_3 ++) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a_3[ii_a_3]), false, false);
                        }
                    }
                    
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.MonitorTraces);
                    if (a_4 != null) {
                        int ii_a_4 = 0;
                        for (ii_a_4 = 0; ii_a_4 < ((global::System.Collections.ICollection)a_4).Count; ii_a_4 ++) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a_4[ii_a_4]), false, false);
                        }
                    }
                    
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.ExpectedTraces);
                    if (a_5 != null) {
                        int ii_a_5 = 0;
                        for (ii_a_5 = 0; ii_a_5 < ((global::System.Collections.ICollection)a_5).Count; ii_a_5 ++) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a_5[ii_a_5]), false, false);
                        }
                    }
                    
                    this.WriteElementString(@"ModuleShortName", @"", ((string)o.ModuleShortName));
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((int)((int)o.MaxTimeTableEntries)));
                    WriteEndElement(o);
                }
                
                void Write8_ExpectedTracesProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties))) {
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType(@"ExpectedTracesProperties", @"");
                    this.WriteElementString(@"TTEntryType", @"", ((string)o.TTEntryType));
                    this.WriteElementString(@"TTEntryProperty", @"", ((string)o.TTEntryProperty));
                    this.WriteElementString(@"MethodProperty_Home", @"", ((string)o.MethodProperty_Home));
                    this.WriteElementString(@"TraceRampType", @"", this.Write7_Item(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType)o.TraceRampType)));
                    this.WriteElementString(@"TraceName", @"", ((string)o.TraceName));
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(o.YAxisUnit));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((double)((double)o.YAxisMultiplier)));
                    WriteEndElement(o);
                }
                
                string Write7_Item(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp: s = @"RampUp"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp: s = @"StepUp"; break;
                        default: throw this.CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                    return s;
                }
                
                void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties))) {
                            if ((object)(t) == (object)(typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))) {
                                this.Write5_SpectrumProperties(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType(@"SignalProperties", @"");
                    this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((int)((int)o.RawdataChannel)));
                    if (((bool)o.TraceTypeSpecified)) {
                        this.WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((int)((int)o.TraceType)));
                    }
                    
                    this.WriteElementString(@"DetectorName", @"", ((string)o.DetectorName));
                    this.WriteElementString(@"TraceName", @"", ((string)o.TraceName));
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(o.YAxisUnit));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((double)((double)o.YAxisMultiplier)));
                    if (((bool)o.CollectTraceSpecified)) {
                        this.WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.CollectTrace)));
                    }
                    
                    if (((bool)o.SampleIntervalSpecified)) {
                        this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((double)((double)o.SampleInterval)));
                    }
                    
                    if (((bool)o.SignalIndexSpecified)) {
                        this.WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((int)((int)o.SignalIndex)));
                    }
                    
                    WriteEndElement(o);
                }
                
                void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))) {
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType(@"SpectrumProperties", @"");
                    this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((int)((int)o.RawdataChannel)));
                    if (((bool)o.TraceTypeSpecified)) {
                        this.WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((int)((int)o.TraceType)));
                    }
                    
                    this.WriteElementString(@"DetectorName", @"", ((string)o.DetectorName));
                    this.WriteElementString(@"TraceName", @"", ((string)o.TraceName));
                    this.WriteElementString(@"YAxisUnit", @"", this.Write3_UnitEnum(o.YAxisUnit));
                    this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((double)((double)o.YAxisMultiplier)));
                    if (((bool)o.CollectTraceSpecified)) {
                        this.WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.CollectTrace)));
                    }
                    
                    if (((bool)o.SampleIntervalSpecified)) {
                        this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((double)((double)o.SampleInterval)));
                    }
                    
                    if (((bool)o.SignalIndexSpecified)) {
                        this.WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((int)((int)o.SignalIndex)));
                    }
                    
                    this.WriteElementString(@"XAxisUnit", @"", this.Write3_UnitEnum(o.XAxisUnit));
                    this.WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString((double)((double)o.XAxisMultiplier)));
                    if (((bool)o.X2AxisUnitSpecified)) {
                        this.WriteElementString(@"X2AxisUnit", @"", this.Write3_UnitEnum(o.X2AxisUnit));
                    }
                    
                    if (((bool)o.X2AxisMultiplierSpecified)) {
                        this.WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString((double)((double)o.X2AxisMultiplier)));
                    }
                    
                    if (((bool)o.SpectrumTypeSpecified)) {
                        this.WriteElementString(@"SpectrumType", @"", this.Write4_SpectrumTypeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum)o.SpectrumType)));
                    }
                    
                    WriteEndElement(o);
                }
                
                string Write4_SpectrumTypeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum: s = @"2DSpectrum"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum: s = @"3DSpectrum"; break;
                        default: throw this.CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                    }
                    return s;
                }
                
                void Write2_XMLResourcesType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType))) {
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType(@"XMLResourcesType", @"");
                    this.WriteElementString(@"MethodDefault", @"", ((string)o.MethodDefault));
                    this.WriteElementString(@"MethodLower", @"", ((string)o.MethodLower));
                    this.WriteElementString(@"MethodUpper", @"", ((string)o.MethodUpper));
                    this.WriteElementString(@"ConfigDefault", @"", ((string)o.ConfigDefault));
                    this.WriteElementString(@"StatusDefault", @"", ((string)o.StatusDefault));
                    this.WriteElementString(@"ConfigDriverItems", @"", ((string)o.ConfigDriverItems));
                    this.WriteElementString(@"DeviceCapabilityDriverItems", @"", ((string)o.DeviceCapabilityDriverItems));
                    this.WriteElementString(@"StatusDriverItems", @"", ((string)o.StatusDriverItems));
                    this.WriteElementString(@"DiagDriverItems", @"", ((string)o.DiagDriverItems));
                    this.WriteElementString(@"MethodDriverItems", @"", ((string)o.MethodDriverItems));
                    WriteEndElement(o);
                }
                
                void Write18_Item(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t;
                    if (!needType) {
                        t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType))) {
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType(@"FractionCollectorDeviceCapabilityType", @"");
                    this.WriteElementString(@"ModuleType", @"", ((string)o.ModuleType));
                    this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.XMLResources), false, false);
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.ChromTraces);
                    if (a_2 != null) {
                        int ii_a_2 = 0;
                        for (ii_a_2 = 0; ii_a_2 < ((global::System.Collections.ICollection)a_2).Count; ii_a_2 ++) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a_2[ii_a_2]), false, false);
                        }
                    }
                    
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.AuxTraces);
                    if (a_3 != null) {
                        int ii_a_3 = 0;
                        for (ii_a_3 = 0; ii_a_3 < ((global::System.Collections.ICollection)a_3).Count; ii_a_3 ++) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a_3[ii_a_3]), false, false);
                        }
                    }
                    
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.MonitorTraces);
                    if (a_4 != null) {
                        int ii_a_4 = 0;
                        for (ii_a_4 = 0; ii_a_4 < ((global::System.Collections.ICollection)a_4).Count; ii_a_4 ++) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a_4[ii_a_4]), false, false);
                        }
                    }
                    
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.ExpectedTraces);
                    if (a_5 != null) {
                        int ii_a_5 = 0;
                        for (ii_a_5 = 0; ii_a_5 < ((global::System.Collections.ICollection)a_5).Count; ii_a_5 ++) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a_5[ii_a_5]), false, false);
                        }
                    }
                    
                    this.WriteElementString(@"ModuleShortName", @"", ((string)o.ModuleShortName));
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((int)((int)o.MaxTimeTableEntries)));
                    this.WriteElementString(@"FirmwarePlatform", @"", this.Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.FirmwarePlatform)));
                    this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((string)o.MinimumRequiredFirmwareRevision));
                    this.WriteElementString(@"DeviceSeries", @"", this.Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.DeviceSeries)));
                    this.Write14_Item(@"SupportedFractionCollectorCapabilities", @"", ((global::Agilent.LCDrivers.FractionCollector.Serializer.SupportedFractionCollectorCapabilitiesType)o.SupportedFractionCollectorCapabilities), false, false);
                    this.Write15_Item(@"InstalledWellplatesResources", @"", ((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources)o.InstalledWellplatesResources), false, false);
                    System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType> a_12 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType>)o.SupportedPeakDetectors);
                    if (a_12 != null) {
                        int ii_a_12 = 0;
                        for (ii_a_12 = 0; ii_a_12 < ((global::System.Collections.ICollection)a_12).Count; ii_a_12 ++) {
                            this.Write17_PeakDetectorCapabilityType(@"SupportedPeakDetectors", @"", ((global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType)a_12[ii_a_12]), false, false);
                        }
                    }
                    
                    WriteEndElement(o);
                }
                
                void Write17_PeakDetectorCapabilityType(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType))) {
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType(@"PeakDetectorCapabilityType", @"");
                    this.WriteElementString(@"ModuleType", @"", ((string)o.ModuleType));
                    this.WriteElementString(@"DetectorType", @"", this.Write16_DetectorTypeEnum(((global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum)o.DetectorType)));
                    this.WriteElementString(@"Unit", @"", this.Write3_UnitEnum(o.Unit));
                    this.WriteElementStringRaw(@"IsUIB", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.IsUIB)));
                    if (((bool)o.IsUIBSignalHostedSpecified)) {
                        this.WriteElementStringRaw(@"IsUIBSignalHosted", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.IsUIBSignalHosted)));
                    }
                    
                    if (((bool)o.UIBDigitalTriggerPinForMSDSpecified)) {
                        this.WriteElementStringRaw(@"UIBDigitalTriggerPinForMSD", @"", System.Xml.XmlConvert.ToString((int)((int)o.UIBDigitalTriggerPinForMSD)));
                    }
                    
                    WriteEndElement(o);
                }
                
                string Write16_DetectorTypeEnum(global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.DAD: s = @"DAD"; break;
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.MWD: s = @"MWD"; break;
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.FLD: s = @"FLD"; break;
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.VWD: s = @"VWD"; break;
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.RID: s = @"RID"; break;
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.UIB: s = @"UIB"; break;
                        default: throw this.CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum");
                    }
                    return s;
                }
                
                void Write15_Item(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources))) {
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType((string)null, @"");
                    this.WriteElementString(@"InstalledWellplatesDriverItems", @"", ((string)o.InstalledWellplatesDriverItems));
                    WriteEndElement(o);
                }
                
                void Write14_Item(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.SupportedFractionCollectorCapabilitiesType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.SupportedFractionCollectorCapabilitiesType))) {
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType(@"SupportedFractionCollectorCapabilitiesType", @"");
                    this.WriteElementStringRaw(@"IsExternalContactsBoardSupported", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.IsExternalContactsBoardSupported)));
                    this.WriteElementStringRaw(@"IsMicroScaleSupported", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.IsMicroScaleSupported)));
                    this.WriteElementStringRaw(@"IsPreparativeScaleSupported", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.IsPreparativeScaleSupported)));
                    this.WriteElementStringRaw(@"IsAnalyticalScaleSupported", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.IsAnalyticalScaleSupported)));
                    this.WriteElementString(@"TrayIlluminationSupport", @"", this.Write13_TrayIlluminationSupportEnum(((global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum)o.TrayIlluminationSupport)));
                    this.WriteElementStringRaw(@"IsThermostatSupported", @"", System.Xml.XmlConvert.ToString((bool)((bool)o.IsThermostatSupported)));
                    WriteEndElement(o);
                }
                
                string Write13_TrayIlluminationSupportEnum(global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum.Always: s = @"Always"; break;
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum.SerialNumberDependent: s = @"SerialNumberDependent"; break;
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum.Never: s = @"Never"; break;
                        default: throw this.CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum");
                    }
                    return s;
                }
                
                string Write11_DeviceSeriesEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200: s = @"LC11001200"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120: s = @"LC1120"; break;
                        default: throw this.CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
                    }
                    return s;
                }
                
                string Write10_FirmwarePlatformEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown: s = @"Unknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo: s = @"Leonardo"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus: s = @"Nucleus"; break;
                        default: throw this.CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
                    }
                    return s;
                }
                
                void Write12_LCDeviceCapabilityBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType) {
                    if (((object)o) == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    System.Type t;
                    if (!needType) {
                        t = o.GetType();
                        if ((object)(t) != (object)(typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))) {
                            if ((object)(t) == (object)(typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType))) {
                                this.Write18_Item(n, ns, ((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType)o), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(((object)o));
                        }
                    }
                    
                    WriteStartElement(n, ns, ((object)o), false, null);
                    if (needType) WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                    this.WriteElementString(@"ModuleType", @"", ((string)o.ModuleType));
                    this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.XMLResources), false, false);
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.ChromTraces);
                    if (a_2 != null) {
                        int ii_a_2 = 0;
                        for (ii_a_2 = 0; ii_a_2 < ((global::System.Collections.ICollection)a_2).Count; ii_a_2 ++) {
                            this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a_2[ii_a_2]), false, false);
                        }
                    }
                    
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.AuxTraces);
                    if (a_3 != null) {
                        int ii_a_3 = 0;
                        for (ii_a_3 = 0; ii_a_3 < ((global::System.Collections.ICollection)a_3).Count; ii_a_3 ++) {
                            this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a_3[ii_a_3]), false, false);
                        }
                    }
                    
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.MonitorTraces);
                    if (a_4 != null) {
                        int ii_a_4 = 0;
                        for (ii_a_4 = 0; ii_a_4 < ((global::System.Collections.ICollection)a_4).Count; ii_a_4 ++) {
                            this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a_4[ii_a_4]), false, false);
                        }
                    }
                    
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.ExpectedTraces);
                    if (a_5 != null) {
                        int ii_a_5 = 0;
                        for (ii_a_5 = 0; ii_a_5 < ((global::System.Collections.ICollection)a_5).Count; ii_a_5 ++) {
                            this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a_5[ii_a_5]), false, false);
                        }
                    }
                    
                    this.WriteElementString(@"ModuleShortName", @"", ((string)o.ModuleShortName));
                    this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((int)((int)o.MaxTimeTableEntries)));
                    this.WriteElementString(@"FirmwarePlatform", @"", this.Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.FirmwarePlatform)));
                    this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((string)o.MinimumRequiredFirmwareRevision));
                    this.WriteElementString(@"DeviceSeries", @"", this.Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.DeviceSeries)));
                    WriteEndElement(o);
                }
                
                protected override void InitCallbacks() {
                }
            }
            
            public class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader {
                
                string id29_MonitorTraces;
                string id67_DeviceSeries;
                string id8_DefaultUnits;
                string id42_SpectrumProperties;
                string id56_MethodLower;
                string id10_UnitDefinition;
                string id69_InstalledWellplatesResources;
                string id35_TTEntryProperty;
                string id21_FirmwareFormatString;
                string id44_TraceType;
                string id22_UnitDictionaryType;
                string id53_SpectrumType;
                string id37_TraceRampType;
                string id45_DetectorName;
                string id13_Type;
                string id73_IsUIB;
                string id65_FirmwarePlatform;
                string id75_UIBDigitalTriggerPinForMSD;
                string id82_TrayIlluminationSupport;
                string id17_UnitDescriptionType;
                string id11_ModuleType;
                string id4_DeviceCapability;
                string id38_TraceName;
                string id62_StatusDriverItems;
                string id25_Item;
                string id83_IsThermostatSupported;
                string id36_MethodProperty_Home;
                string id2_Item;
                string id23_DeviceCapabilityBaseType;
                string id51_X2AxisUnit;
                string id81_IsAnalyticalScaleSupported;
                string id27_ChromTraces;
                string id72_DetectorType;
                string id43_RawdataChannel;
                string id55_MethodDefault;
                string id32_MaxTimeTableEntries;
                string id24_LCDeviceCapabilityBaseType;
                string id15_BaseUnit;
                string id7_DeviceUnitsType;
                string id28_AuxTraces;
                string id71_PeakDetectorCapabilityType;
                string id3_schemaVersion;
                string id74_IsUIBSignalHosted;
                string id58_ConfigDefault;
                string id39_YAxisUnit;
                string id18_Unit;
                string id48_SignalIndex;
                string id60_ConfigDriverItems;
                string id31_ModuleShortName;
                string id57_MethodUpper;
                string id50_XAxisMultiplier;
                string id59_StatusDefault;
                string id47_SampleInterval;
                string id34_TTEntryType;
                string id70_SupportedPeakDetectors;
                string id30_ExpectedTraces;
                string id46_CollectTrace;
                string id54_XMLResourcesType;
                string id26_XMLResources;
                string id6_EMFEvents;
                string id52_X2AxisMultiplier;
                string id66_Item;
                string id78_Item;
                string id77_Item;
                string id63_DiagDriverItems;
                string id40_YAxisMultiplier;
                string id76_InstalledWellplatesDriverItems;
                string id12_UnitDefinitionType;
                string id16_ConversionUnits;
                string id33_ExpectedTracesProperties;
                string id5_DeviceUnits;
                string id41_SignalProperties;
                string id79_IsMicroScaleSupported;
                string id64_MethodDriverItems;
                string id68_Item;
                string id49_XAxisUnit;
                string id20_MaskString;
                string id80_IsPreparativeScaleSupported;
                string id14_PropertyName;
                string id19_FormatString;
                string id61_DeviceCapabilityDriverItems;
                string id1_LCCapabilitiesBaseType;
                string id9_ModuleUnits;
                
                public object Read26_LCCapabilitiesBaseType() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if (((object) Reader.LocalName == (object)id1_LCCapabilitiesBaseType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read25_LCCapabilitiesBaseType(true, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        UnknownNode(null, @":LCCapabilitiesBaseType");
                    }
                    return (object)o;
                }
                
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read25_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id1_LCCapabilitiesBaseType) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item))  {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)o.DeviceCapability) == null) o.DeviceCapability = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> c_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)o.DeviceCapability);
                    if ((object)((global::System.Collections.Generic.List<int>)o.EMFEvents) == null) o.EMFEvents = new global::System.Collections.Generic.List<int>();
                    System.Collections.Generic.List<int> c_2 = ((global::System.Collections.Generic.List<int>)o.EMFEvents);
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[2] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.schemaVersion = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o, @":schemaVersion");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((object) Reader.LocalName == (object)id4_DeviceCapability) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_0) == null) {
                                    Reader.Skip();
                                }
                                else c_0.Add(Read9_DeviceCapabilityBaseType(false, true));
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id5_DeviceUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DeviceUnits = Read23_DeviceUnitsType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id6_EMFEvents) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                c_2.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                            }
                            else {
                                UnknownNode((object) o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read23_DeviceUnitsType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id7_DeviceUnitsType) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item))  {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)o.ModuleUnits) == null) o.ModuleUnits = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> c_1 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)o.ModuleUnits);
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
                        }
                    }
                    Reader.MoveToElement();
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id8_DefaultUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DefaultUnits = Read21_UnitDictionaryType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id9_ModuleUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_1) == null) {
                                    Reader.Skip();
                                }
                                else c_1.Add(Read22_DeviceUnitsTypeModuleUnits(false, true));
                            }
                            else {
                                UnknownNode((object) o, @":DefaultUnits, :ModuleUnits");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":DefaultUnits, :ModuleUnits");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read22_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id2_Item) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item))  {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.UnitDefinition) == null) o.UnitDefinition = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> c_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.UnitDefinition);
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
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
                            if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_0) == null) {
                                    Reader.Skip();
                                }
                                else c_0.Add(Read20_UnitDefinitionType(false, true));
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object) o, @":UnitDefinition, :ModuleType");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":UnitDefinition, :ModuleType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read20_UnitDefinitionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id12_UnitDefinitionType) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item))  {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)o.ConversionUnits) == null) o.ConversionUnits = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> c_4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)o.ConversionUnits);
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id13_Type) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id14_PropertyName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.PropertyName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id15_BaseUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.BaseUnit = Read19_UnitDescriptionType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id16_ConversionUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_4) == null) {
                                    Reader.Skip();
                                }
                                else c_4.Add(Read19_UnitDescriptionType(false, true));
                            }
                            else {
                                UnknownNode((object) o, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read19_UnitDescriptionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id17_UnitDescriptionType) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item))  {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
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
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id18_Unit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Unit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id19_FormatString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FormatString = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id20_MaskString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MaskString = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id21_FirmwareFormatString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwareFormatString = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object) o, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s) {
                    switch (s) {
                        case @"Undefined": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined;
                        case @"NoUnit": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit;
                        case @"Time_h": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h;
                        case @"Time_m": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m;
                        case @"Time_s": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s;
                        case @"Time_ms": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms;
                        case @"Time_mus": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus;
                        case @"Pressure_mbar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar;
                        case @"Pressure_bar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar;
                        case @"Pressure_psi": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi;
                        case @"Volume_l": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l;
                        case @"Volume_ml": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml;
                        case @"Volume_mul": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul;
                        case @"Flow_ml_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min;
                        case @"Flow_mul_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min;
                        case @"FlowRamp_ml_min2": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2;
                        case @"Percent": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent;
                        case @"Compress_1_bar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar;
                        case @"Temperature_C": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C;
                        case @"Wavelength_nm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm;
                        case @"Absorbance_mAU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU;
                        case @"Absorbance_AU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU;
                        case @"Luminescence_LU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU;
                        case @"RefractiveIndex_nRIU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU;
                        case @"Counts": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts;
                        case @"Length_cm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm;
                        case @"Length_mm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm;
                        case @"Length_mum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum;
                        case @"Pressure_kPa": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa;
                        case @"Voltage_V": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V;
                        case @"Voltage_mV": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV;
                        case @"Current_A": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A;
                        case @"Current_mA": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA;
                        case @"Current_muA": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA;
                        case @"Voltage_KV": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV;
                        case @"Power_W": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W;
                        case @"Power_mW": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW;
                        case @"Pressure_MPa": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa;
                        case @"Viscosity_cP": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP;
                        case @"Molarity_mM": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM;
                        case @"Volume_nl": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl;
                        case @"Flow_nl_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min;
                        case @"Angstrom": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }
                
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read21_UnitDictionaryType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id22_UnitDictionaryType) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item))  {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.UnitDefinition) == null) o.UnitDefinition = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> c_0 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.UnitDefinition);
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations5 = 0;
                    int readerCount5 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_0) == null) {
                                    Reader.Skip();
                                }
                                else c_0.Add(Read20_UnitDefinitionType(false, true));
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode((object) o, @":UnitDefinition, :ModuleType");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":UnitDefinition, :ModuleType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id23_DeviceCapabilityBaseType) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else if (((object) ((XmlQualifiedName)xsiType).Name == (object)id24_LCDeviceCapabilityBaseType) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        return Read12_LCDeviceCapabilityBaseType(isNullable, false);
                    }
                    else if (((object) ((XmlQualifiedName)xsiType).Name == (object)id25_Item) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        return Read18_Item(isNullable, false);
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.ChromTraces) == null) o.ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_2 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.ChromTraces);
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.AuxTraces) == null) o.AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_3 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.AuxTraces);
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.MonitorTraces) == null) o.MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.MonitorTraces);
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.ExpectedTraces) == null) o.ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> c_5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.ExpectedTraces);
                    bool[] paramsRead = new bool[8];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations6 = 0;
                    int readerCount6 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_2) == null) {
                                    Reader.Skip();
                                }
                                else c_2.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_3) == null) {
                                    Reader.Skip();
                                }
                                else c_3.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_4) == null) {
                                    Reader.Skip();
                                }
                                else c_4.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_5) == null) {
                                    Reader.Skip();
                                }
                                else c_5.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                UnknownNode((object) o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id33_ExpectedTracesProperties) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item))  {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
                    bool[] paramsRead = new bool[7];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations7 = 0;
                    int readerCount7 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id34_TTEntryType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TTEntryType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id35_TTEntryProperty) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TTEntryProperty = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id36_MethodProperty_Home) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodProperty_Home = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id37_TraceRampType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TraceRampType = Read7_Item(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TraceName = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                UnknownNode((object) o, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
                    switch (s) {
                        case @"RampUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp;
                        case @"StepUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                    }
                }
                
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id41_SignalProperties) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else if (((object) ((XmlQualifiedName)xsiType).Name == (object)id42_SpectrumProperties) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        return Read5_SpectrumProperties(isNullable, false);
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                    bool[] paramsRead = new bool[9];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations8 = 0;
                    int readerCount8 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id43_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id44_TraceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TraceTypeSpecified = true;
                                o.TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_DetectorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id46_CollectTrace) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.CollectTraceSpecified = true;
                                o.CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SampleIntervalSpecified = true;
                                o.SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id48_SignalIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SignalIndexSpecified = true;
                                o.SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else {
                                UnknownNode((object) o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id42_SpectrumProperties) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item))  {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                    bool[] paramsRead = new bool[14];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations9 = 0;
                    int readerCount9 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id43_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id44_TraceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TraceTypeSpecified = true;
                                o.TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_DetectorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id46_CollectTrace) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.CollectTraceSpecified = true;
                                o.CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SampleIntervalSpecified = true;
                                o.SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id48_SignalIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SignalIndexSpecified = true;
                                o.SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id49_XAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.XAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id50_XAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id51_X2AxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.X2AxisUnitSpecified = true;
                                o.X2AxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id52_X2AxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.X2AxisMultiplierSpecified = true;
                                o.X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id53_SpectrumType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SpectrumTypeSpecified = true;
                                o.SpectrumType = Read4_SpectrumTypeEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else {
                                UnknownNode((object) o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
                    switch (s) {
                        case @"2DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum;
                        case @"3DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                    }
                }
                
                global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id54_XMLResourcesType) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item))  {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
                    bool[] paramsRead = new bool[10];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations10 = 0;
                    int readerCount10 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id55_MethodDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodDefault = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id56_MethodLower) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodLower = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id57_MethodUpper) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodUpper = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id58_ConfigDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ConfigDefault = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id59_StatusDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.StatusDefault = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id60_ConfigDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ConfigDriverItems = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id61_DeviceCapabilityDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DeviceCapabilityDriverItems = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id62_StatusDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.StatusDriverItems = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id63_DiagDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DiagDriverItems = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id64_MethodDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MethodDriverItems = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else {
                                UnknownNode((object) o, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType Read18_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id25_Item) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item))  {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityType();
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.ChromTraces) == null) o.ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_2 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.ChromTraces);
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.AuxTraces) == null) o.AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_3 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.AuxTraces);
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.MonitorTraces) == null) o.MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.MonitorTraces);
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.ExpectedTraces) == null) o.ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> c_5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.ExpectedTraces);
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType>)o.SupportedPeakDetectors) == null) o.SupportedPeakDetectors = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType>();
                    System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType> c_12 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType>)o.SupportedPeakDetectors);
                    bool[] paramsRead = new bool[14];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations11 = 0;
                    int readerCount11 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_2) == null) {
                                    Reader.Skip();
                                }
                                else c_2.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_3) == null) {
                                    Reader.Skip();
                                }
                                else c_3.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_4) == null) {
                                    Reader.Skip();
                                }
                                else c_4.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_5) == null) {
                                    Reader.Skip();
                                }
                                else c_5.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_FirmwarePlatform) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id68_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.SupportedFractionCollectorCapabilities = Read14_Item(false, true);
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id69_InstalledWellplatesResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.InstalledWellplatesResources = Read15_Item(false, true);
                                paramsRead[12] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id70_SupportedPeakDetectors) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_12) == null) {
                                    Reader.Skip();
                                }
                                else c_12.Add(Read17_PeakDetectorCapabilityType(false, true));
                            }
                            else {
                                UnknownNode((object) o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedFractionCollectorCapabilities, :InstalledWellplatesResources, :SupportedPeakDetectors");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedFractionCollectorCapabilities, :InstalledWellplatesResources, :SupportedPeakDetectors");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType Read17_PeakDetectorCapabilityType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id71_PeakDetectorCapabilityType) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item))  {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorCapabilityType();
                    bool[] paramsRead = new bool[6];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations12 = 0;
                    int readerCount12 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id72_DetectorType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DetectorType = Read16_DetectorTypeEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id18_Unit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.Unit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id73_IsUIB) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsUIB = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id74_IsUIBSignalHosted) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsUIBSignalHostedSpecified = true;
                                o.IsUIBSignalHosted = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id75_UIBDigitalTriggerPinForMSD) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.UIBDigitalTriggerPinForMSDSpecified = true;
                                o.UIBDigitalTriggerPinForMSD = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else {
                                UnknownNode((object) o, @":ModuleType, :DetectorType, :Unit, :IsUIB, :IsUIBSignalHosted, :UIBDigitalTriggerPinForMSD");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":ModuleType, :DetectorType, :Unit, :IsUIB, :IsUIBSignalHosted, :UIBDigitalTriggerPinForMSD");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum Read16_DetectorTypeEnum(string s) {
                    switch (s) {
                        case @"DAD": return global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.DAD;
                        case @"MWD": return global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.MWD;
                        case @"FLD": return global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.FLD;
                        case @"VWD": return global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.VWD;
                        case @"RID": return global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.RID;
                        case @"UIB": return global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum.UIB;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.DetectorTypeEnum));
                    }
                }
                
                global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources Read15_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id2_Item) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item))  {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources o = new global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorDeviceCapabilityTypeInstalledWellplatesResources();
                    bool[] paramsRead = new bool[1];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations13 = 0;
                    int readerCount13 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id76_InstalledWellplatesDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.InstalledWellplatesDriverItems = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode((object) o, @":InstalledWellplatesDriverItems");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":InstalledWellplatesDriverItems");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.LCDrivers.FractionCollector.Serializer.SupportedFractionCollectorCapabilitiesType Read14_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id77_Item) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item))  {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.FractionCollector.Serializer.SupportedFractionCollectorCapabilitiesType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.SupportedFractionCollectorCapabilitiesType();
                    bool[] paramsRead = new bool[6];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations14 = 0;
                    int readerCount14 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id78_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsExternalContactsBoardSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id79_IsMicroScaleSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsMicroScaleSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id80_IsPreparativeScaleSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsPreparativeScaleSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id81_IsAnalyticalScaleSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsAnalyticalScaleSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id82_TrayIlluminationSupport) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.TrayIlluminationSupport = Read13_TrayIlluminationSupportEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id83_IsThermostatSupported) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.IsThermostatSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else {
                                UnknownNode((object) o, @":IsExternalContactsBoardSupported, :IsMicroScaleSupported, :IsPreparativeScaleSupported, :IsAnalyticalScaleSupported, :TrayIlluminationSupport, :IsThermostatSupported");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":IsExternalContactsBoardSupported, :IsMicroScaleSupported, :IsPreparativeScaleSupported, :IsAnalyticalScaleSupported, :TrayIlluminationSupport, :IsThermostatSupported");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    ReadEndElement();
                    return o;
                }
                
                global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum Read13_TrayIlluminationSupportEnum(string s) {
                    switch (s) {
                        case @"Always": return global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum.Always;
                        case @"SerialNumberDependent": return global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum.SerialNumberDependent;
                        case @"Never": return global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum.Never;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.TrayIlluminationSupportEnum));
                    }
                }
                
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
                    switch (s) {
                        case @"LC11001200": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200;
                        case @"LC1120": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
                    }
                }
                
                global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s) {
                    switch (s) {
                        case @"Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown;
                        case @"Leonardo": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo;
                        case @"Nucleus": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
                    }
                }
                
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (xsiType == null || ((object) ((XmlQualifiedName)xsiType).Name == (object)id24_LCDeviceCapabilityBaseType) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                    }
                    else if (((object) ((XmlQualifiedName)xsiType).Name == (object)id25_Item) && ((object) ((XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
                        return Read18_Item(isNullable, false);
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.ChromTraces) == null) o.ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_2 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.ChromTraces);
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.AuxTraces) == null) o.AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_3 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.AuxTraces);
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.MonitorTraces) == null) o.MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c_4 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.MonitorTraces);
                    if ((object)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.ExpectedTraces) == null) o.ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> c_5 = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.ExpectedTraces);
                    bool[] paramsRead = new bool[11];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object) o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations15 = 0;
                    int readerCount15 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_2) == null) {
                                    Reader.Skip();
                                }
                                else c_2.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_3) == null) {
                                    Reader.Skip();
                                }
                                else c_3.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_4) == null) {
                                    Reader.Skip();
                                }
                                else c_4.Add(Read6_SignalProperties(false, true));
                            }
                            else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                if (((object)c_5) == null) {
                                    Reader.Skip();
                                }
                                else c_5.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_FirmwarePlatform) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else {
                                UnknownNode((object) o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                            }
                        }
                        else {
                            UnknownNode((object) o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    ReadEndElement();
                    return o;
                }
                
                protected override void InitCallbacks() {
                }
                
                protected override void InitIDs() {
                    id29_MonitorTraces = Reader.NameTable.Add(@"MonitorTraces");
                    id67_DeviceSeries = Reader.NameTable.Add(@"DeviceSeries");
                    id8_DefaultUnits = Reader.NameTable.Add(@"DefaultUnits");
                    id42_SpectrumProperties = Reader.NameTable.Add(@"SpectrumProperties");
                    id56_MethodLower = Reader.NameTable.Add(@"MethodLower");
                    id10_UnitDefinition = Reader.NameTable.Add(@"UnitDefinition");
                    id69_InstalledWellplatesResources = Reader.NameTable.Add(@"InstalledWellplatesResources");
                    id35_TTEntryProperty = Reader.NameTable.Add(@"TTEntryProperty");
                    id21_FirmwareFormatString = Reader.NameTable.Add(@"FirmwareFormatString");
                    id44_TraceType = Reader.NameTable.Add(@"TraceType");
                    id22_UnitDictionaryType = Reader.NameTable.Add(@"UnitDictionaryType");
                    id53_SpectrumType = Reader.NameTable.Add(@"SpectrumType");
                    id37_TraceRampType = Reader.NameTable.Add(@"TraceRampType");
                    id45_DetectorName = Reader.NameTable.Add(@"DetectorName");
                    id13_Type = Reader.NameTable.Add(@"Type");
                    id73_IsUIB = Reader.NameTable.Add(@"IsUIB");
                    id65_FirmwarePlatform = Reader.NameTable.Add(@"FirmwarePlatform");
                    id75_UIBDigitalTriggerPinForMSD = Reader.NameTable.Add(@"UIBDigitalTriggerPinForMSD");
                    id82_TrayIlluminationSupport = Reader.NameTable.Add(@"TrayIlluminationSupport");
                    id17_UnitDescriptionType = Reader.NameTable.Add(@"UnitDescriptionType");
                    id11_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id4_DeviceCapability = Reader.NameTable.Add(@"DeviceCapability");
                    id38_TraceName = Reader.NameTable.Add(@"TraceName");
                    id62_StatusDriverItems = Reader.NameTable.Add(@"StatusDriverItems");
                    id25_Item = Reader.NameTable.Add(@"FractionCollectorDeviceCapabilityType");
                    id83_IsThermostatSupported = Reader.NameTable.Add(@"IsThermostatSupported");
                    id36_MethodProperty_Home = Reader.NameTable.Add(@"MethodProperty_Home");
                    id2_Item = Reader.NameTable.Add(@"");
                    id23_DeviceCapabilityBaseType = Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                    id51_X2AxisUnit = Reader.NameTable.Add(@"X2AxisUnit");
                    id81_IsAnalyticalScaleSupported = Reader.NameTable.Add(@"IsAnalyticalScaleSupported");
                    id27_ChromTraces = Reader.NameTable.Add(@"ChromTraces");
                    id72_DetectorType = Reader.NameTable.Add(@"DetectorType");
                    id43_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id55_MethodDefault = Reader.NameTable.Add(@"MethodDefault");
                    id32_MaxTimeTableEntries = Reader.NameTable.Add(@"MaxTimeTableEntries");
                    id24_LCDeviceCapabilityBaseType = Reader.NameTable.Add(@"LCDeviceCapabilityBaseType");
                    id15_BaseUnit = Reader.NameTable.Add(@"BaseUnit");
                    id7_DeviceUnitsType = Reader.NameTable.Add(@"DeviceUnitsType");
                    id28_AuxTraces = Reader.NameTable.Add(@"AuxTraces");
                    id71_PeakDetectorCapabilityType = Reader.NameTable.Add(@"PeakDetectorCapabilityType");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id74_IsUIBSignalHosted = Reader.NameTable.Add(@"IsUIBSignalHosted");
                    id58_ConfigDefault = Reader.NameTable.Add(@"ConfigDefault");
                    id39_YAxisUnit = Reader.NameTable.Add(@"YAxisUnit");
                    id18_Unit = Reader.NameTable.Add(@"Unit");
                    id48_SignalIndex = Reader.NameTable.Add(@"SignalIndex");
                    id60_ConfigDriverItems = Reader.NameTable.Add(@"ConfigDriverItems");
                    id31_ModuleShortName = Reader.NameTable.Add(@"ModuleShortName");
                    id57_MethodUpper = Reader.NameTable.Add(@"MethodUpper");
                    id50_XAxisMultiplier = Reader.NameTable.Add(@"XAxisMultiplier");
                    id59_StatusDefault = Reader.NameTable.Add(@"StatusDefault");
                    id47_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id34_TTEntryType = Reader.NameTable.Add(@"TTEntryType");
                    id70_SupportedPeakDetectors = Reader.NameTable.Add(@"SupportedPeakDetectors");
                    id30_ExpectedTraces = Reader.NameTable.Add(@"ExpectedTraces");
                    id46_CollectTrace = Reader.NameTable.Add(@"CollectTrace");
                    id54_XMLResourcesType = Reader.NameTable.Add(@"XMLResourcesType");
                    id26_XMLResources = Reader.NameTable.Add(@"XMLResources");
                    id6_EMFEvents = Reader.NameTable.Add(@"EMFEvents");
                    id52_X2AxisMultiplier = Reader.NameTable.Add(@"X2AxisMultiplier");
                    id66_Item = Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                    id78_Item = Reader.NameTable.Add(@"IsExternalContactsBoardSupported");
                    id77_Item = Reader.NameTable.Add(@"SupportedFractionCollectorCapabilitiesType");
                    id63_DiagDriverItems = Reader.NameTable.Add(@"DiagDriverItems");
                    id40_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id76_InstalledWellplatesDriverItems = Reader.NameTable.Add(@"InstalledWellplatesDriverItems");
                    id12_UnitDefinitionType = Reader.NameTable.Add(@"UnitDefinitionType");
                    id16_ConversionUnits = Reader.NameTable.Add(@"ConversionUnits");
                    id33_ExpectedTracesProperties = Reader.NameTable.Add(@"ExpectedTracesProperties");
                    id5_DeviceUnits = Reader.NameTable.Add(@"DeviceUnits");
                    id41_SignalProperties = Reader.NameTable.Add(@"SignalProperties");
                    id79_IsMicroScaleSupported = Reader.NameTable.Add(@"IsMicroScaleSupported");
                    id64_MethodDriverItems = Reader.NameTable.Add(@"MethodDriverItems");
                    id68_Item = Reader.NameTable.Add(@"SupportedFractionCollectorCapabilities");
                    id49_XAxisUnit = Reader.NameTable.Add(@"XAxisUnit");
                    id20_MaskString = Reader.NameTable.Add(@"MaskString");
                    id80_IsPreparativeScaleSupported = Reader.NameTable.Add(@"IsPreparativeScaleSupported");
                    id14_PropertyName = Reader.NameTable.Add(@"PropertyName");
                    id19_FormatString = Reader.NameTable.Add(@"FormatString");
                    id61_DeviceCapabilityDriverItems = Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                    id1_LCCapabilitiesBaseType = Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                    id9_ModuleUnits = Reader.NameTable.Add(@"ModuleUnits");
                }
            }
            
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new FractionCollectorDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new FractionCollectorDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType();
                }
            }
            
            public sealed class LCCapabilitiesBaseTypeSerializer : XmlSerializer1 {
                
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
                }
                
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterLCCapabilitiesBaseType)writer).Write26_LCCapabilitiesBaseType(objectToSerialize);
                }
                
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderLCCapabilitiesBaseType)reader).Read26_LCCapabilitiesBaseType();
                }
            }
            
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                public override System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderLCCapabilitiesBaseType(); } }

                public override System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterLCCapabilitiesBaseType(); } }

                System.Collections.Hashtable readMethods = null;
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read26_LCCapabilitiesBaseType";
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }

                System.Collections.Hashtable writeMethods = null;
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write26_LCCapabilitiesBaseType";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }

                System.Collections.Hashtable typedSerializers = null;
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new LCCapabilitiesBaseTypeSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return true;
                    return false;
                }

                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return new LCCapabilitiesBaseTypeSerializer();
                    return null;
                }
            }
            #endregion
        }
    }
}

#pragma warning restore 1591
