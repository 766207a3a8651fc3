namespace GeneratedSerializers {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public static class FractionCollectorMethodSerializer {
        
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new FractionCollectorMethodSerializer.Content.FractionCollectorMethodSerializer();
        }
        
        private static class Content {
            
            /// <remarks/>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
            public class XmlSerializationWriterFractionCollectorMethod : System.Xml.Serialization.XmlSerializationWriter {
                
                public void Write30_FractionCollectorMethod(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("FractionCollectorMethod", "");
                        return;
                    }
                    this.TopLevelElement();
                    this.Write29_FractionCollectorMethod("FractionCollectorMethod", "", ((Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethod)(o)), false, false);
                }
                
                private void Write29_FractionCollectorMethod(string n, string ns, Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethod o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethod))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    this.WriteAttribute("ModuleType", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ModuleType);
                    this.WriteAttribute("schemaVersion", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaVersion);
                    this.WriteAttribute("ModuleOptions", "", ((string)(o.ModuleOptions)));
                    this.WriteElementString("ConfigurationXml", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ConfigurationXml);
                    this.Write9_MethodBaseTypeTimetable("Timetable", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).Timetable, false, false);
                    this.Write12_StopTimeParams("StopTime", "", ((Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams)(o.StopTime)), false, false);
                    this.Write14_PostTimeParams("PostTime", "", ((Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams)(o.PostTime)), false, false);
                    if ((o.MainSpecified == true)) {
                        this.WriteElementStringRaw("Main", "", System.Xml.XmlConvert.ToString(((int)(o.Main))));
                    }
                    this.Write15_LCMethodBaseTypeExtContacts("ExtContacts", "", ((Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts)(o.ExtContacts)), false, false);
                    if ((o.UseMassBasedFractionCollectionSpecified == true)) {
                        this.WriteElementStringRaw("UseMassBasedFractionCollection", "", System.Xml.XmlConvert.ToString(((bool)(o.UseMassBasedFractionCollection))));
                    }
                    if ((o.RinseNeedleAtStartOfCollectionSpecified == true)) {
                        this.WriteElementStringRaw("RinseNeedleAtStartOfCollection", "", System.Xml.XmlConvert.ToString(((bool)(o.RinseNeedleAtStartOfCollection))));
                    }
                    if ((o.RinseNeedleBetweenCollectionSpecified == true)) {
                        this.WriteElementStringRaw("RinseNeedleBetweenCollection", "", System.Xml.XmlConvert.ToString(((bool)(o.RinseNeedleBetweenCollection))));
                    }
                    this.Write18_FractionTriggerModeType("FractionTriggerMode", "", ((Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeType)(o.FractionTriggerMode)), false, false);
                    this.Write20_FillVolumeType("FillVolume", "", ((Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeType)(o.FillVolume)), false, false);
                    this.WriteElementString("PeakDetectorMode", "", this.Write21_PeakDetectorModeEnum(((Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorModeEnum)(o.PeakDetectorMode))));
                    if ((o.RecoveryOnTheTrackSpecified == true)) {
                        this.WriteElementStringRaw("RecoveryOnTheTrack", "", System.Xml.XmlConvert.ToString(((bool)(o.RecoveryOnTheTrack))));
                    }
                    if ((o.ContactControlAdjustmentSpecified == true)) {
                        this.WriteElementStringRaw("ContactControlAdjustment", "", System.Xml.XmlConvert.ToString(((double)(o.ContactControlAdjustment))));
                    }
                    this.Write25_Item("PeakDetectors", "", ((Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethodPeakDetectors)(o.PeakDetectors)), false, false);
                    this.Write28_ThermostatControlType("Thermostat", "", ((Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlType)(o.Thermostat)), false, false);
                    this.WriteEndElement(o);
                }
                
                private void Write28_ThermostatControlType(string n, string ns, Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ThermostatControlType", "");
                    }
                    this.WriteElementString("NotReadyTemperatureMode", "", this.Write26_NotReadyTemperatureModeEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum)(o.NotReadyTemperatureMode))));
                    this.WriteElementString("ThermostatControl", "", this.Write27_ThermostatControlEnum(((Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlEnum)(o.ThermostatControl))));
                    if ((o.ThermostatTemperatureSpecified == true)) {
                        this.WriteElementStringRaw("ThermostatTemperature", "", System.Xml.XmlConvert.ToString(((double)(o.ThermostatTemperature))));
                    }
                    this.WriteEndElement(o);
                }
                
                private string Write27_ThermostatControlEnum(Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlEnum.AsCurrentConfig:
                            s = ("AsCurrentConfig");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlEnum.ThermostatControlSetValue:
                            s = ("ThermostatControlSetValue");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlEnum.TurnedOff:
                            s = ("TurnedOff");
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlEnum");
                    }
                    return s;
                }
                
                private string Write26_NotReadyTemperatureModeEnum(Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.AsCurrentConfig:
                            s = ("AsCurrentConfig");
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature:
                            s = ("EnableAnalysisWithAnyTemperature");
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange:
                            s = ("EnableAnalysisWithinTemperatureRange");
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum");
                    }
                    return s;
                }
                
                private void Write25_Item(string n, string ns, Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethodPeakDetectors o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethodPeakDetectors))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    global::System.Collections.Generic.List<Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorMethodType> a1 = ((global::System.Collections.Generic.List<Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorMethodType>)(o.PeakDetector));
                    if ((a1 != null)) {
                        for (int ia = 0; (ia < a1.Count); ia = (ia + 1)) {
                            this.Write24_PeakDetectorMethodType("PeakDetector", "", ((Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorMethodType)(a1[ia])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                private void Write24_PeakDetectorMethodType(string n, string ns, Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorMethodType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorMethodType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PeakDetectorMethodType", "");
                    }
                    this.WriteElementString("DetectorType", "", this.Write22_DetectorMethodTypeEnum(((Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum)(o.DetectorType))));
                    this.WriteElementStringRaw("DetectorOrdinal", "", System.Xml.XmlConvert.ToString(((int)(o.DetectorOrdinal))));
                    this.WriteElementString("Mode", "", this.Write23_PeakDetectionModeEnum(((Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectionModeEnum)(o.Mode))));
                    this.WriteElementStringRaw("UpSlope", "", System.Xml.XmlConvert.ToString(((double)(o.UpSlope))));
                    this.WriteElementStringRaw("DownSlope", "", System.Xml.XmlConvert.ToString(((double)(o.DownSlope))));
                    this.WriteElementStringRaw("Threshold", "", System.Xml.XmlConvert.ToString(((double)(o.Threshold))));
                    this.WriteElementStringRaw("UpperThreshold", "", System.Xml.XmlConvert.ToString(((double)(o.UpperThreshold))));
                    this.WriteEndElement(o);
                }
                
                private string Write23_PeakDetectionModeEnum(Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectionModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectionModeEnum.Off:
                            s = ("Off");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectionModeEnum.Threshold:
                            s = ("Threshold");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectionModeEnum.Slope:
                            s = ("Slope");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectionModeEnum.Threshold_And_Slope:
                            s = ("Threshold_And_Slope");
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectionModeEnum");
                    }
                    return s;
                }
                
                private string Write22_DetectorMethodTypeEnum(Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum.DAD:
                            s = ("DAD");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum.MWD:
                            s = ("MWD");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum.FLD:
                            s = ("FLD");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum.VWD:
                            s = ("VWD");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum.RID:
                            s = ("RID");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum.UIB:
                            s = ("UIB");
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum");
                    }
                    return s;
                }
                
                private string Write21_PeakDetectorModeEnum(Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorModeEnum.And:
                            s = ("And");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorModeEnum.Or:
                            s = ("Or");
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorModeEnum");
                    }
                    return s;
                }
                
                private void Write20_FillVolumeType(string n, string ns, Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("FillVolumeType", "");
                    }
                    this.WriteElementString("Mode", "", this.Write19_FillVolumeEnum(((Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeEnum)(o.Mode))));
                    if ((o.MaximumFillVolumeSpecified == true)) {
                        this.WriteElementStringRaw("MaximumFillVolume", "", System.Xml.XmlConvert.ToString(((double)(o.MaximumFillVolume))));
                    }
                    this.WriteEndElement(o);
                }
                
                private string Write19_FillVolumeEnum(Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeEnum.As_Configured:
                            s = ("As_Configured");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeEnum.Volume_Set:
                            s = ("Volume_Set");
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeEnum");
                    }
                    return s;
                }
                
                private void Write18_FractionTriggerModeType(string n, string ns, Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("FractionTriggerModeType", "");
                    }
                    this.WriteElementString("Mode", "", this.Write17_FractionTriggerModeEnum(((Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum)(o.Mode))));
                    if ((o.MaximumPeakDurationSpecified == true)) {
                        this.WriteElementStringRaw("MaximumPeakDuration", "", System.Xml.XmlConvert.ToString(((double)(o.MaximumPeakDuration))));
                    }
                    if ((o.NumberOfFractionsSpecified == true)) {
                        this.WriteElementStringRaw("NumberOfFractions", "", System.Xml.XmlConvert.ToString(((int)(o.NumberOfFractions))));
                    }
                    if ((o.TimeslicesSpecified == true)) {
                        this.WriteElementStringRaw("Timeslices", "", System.Xml.XmlConvert.ToString(((double)(o.Timeslices))));
                    }
                    this.WriteEndElement(o);
                }
                
                private string Write17_FractionTriggerModeEnum(Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Off:
                            s = ("Off");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Peak_Based:
                            s = ("Peak_Based");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Time_Based_Number_Of_Fractions:
                            s = ("Time_Based_Number_Of_Fractions");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Time_Based_Timeslices:
                            s = ("Time_Based_Timeslices");
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum");
                    }
                    return s;
                }
                
                private void Write15_LCMethodBaseTypeExtContacts(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    this.WriteElementString("Contact1", "", this.Write4_ExtContactsModeEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum)(o.Contact1))));
                    this.WriteElementString("Contact2", "", this.Write4_ExtContactsModeEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum)(o.Contact2))));
                    this.WriteElementString("Contact3", "", this.Write4_ExtContactsModeEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum)(o.Contact3))));
                    this.WriteElementString("Contact4", "", this.Write4_ExtContactsModeEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum)(o.Contact4))));
                    this.WriteEndElement(o);
                }
                
                private string Write4_ExtContactsModeEnum(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open:
                            s = ("ExtCont_Open");
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed:
                            s = ("ExtCont_Closed");
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet:
                            s = ("ExtCont_NotSet");
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
                    }
                    return s;
                }
                
                private void Write14_PostTimeParams(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("PostTimeParams", "");
                    }
                    this.WriteElementString("PostTimeMode", "", this.Write13_PostTimeMode(((Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode)(o.PostTimeMode))));
                    if ((o.PostTimeValueSpecified == true)) {
                        this.WriteElementStringRaw("PostTimeValue", "", System.Xml.XmlConvert.ToString(((double)(o.PostTimeValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                private string Write13_PostTimeMode(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off:
                            s = ("PostTime_Off");
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set:
                            s = ("PostTime_Set");
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode");
                    }
                    return s;
                }
                
                private void Write12_StopTimeParams(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("StopTimeParams", "");
                    }
                    this.WriteElementString("StopTimeMode", "", this.Write11_StopTimeModeEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum)(o.StopTimeMode))));
                    if ((o.StopTimeValueSpecified == true)) {
                        this.WriteElementStringRaw("StopTimeValue", "", System.Xml.XmlConvert.ToString(((double)(o.StopTimeValue))));
                    }
                    this.WriteEndElement(o);
                }
                
                private string Write11_StopTimeModeEnum(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit:
                            s = ("StopTime_NoLimit");
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set:
                            s = ("StopTime_Set");
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum");
                    }
                    return s;
                }
                
                private void Write9_MethodBaseTypeTimetable(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a2 = ((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)(o.TimetableEntry));
                    if ((a2 != null)) {
                        for (int ia = 0; (ia < a2.Count); ia = (ia + 1)) {
                            this.Write2_TimeTableEntryBaseType("TimetableEntry", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(a2[ia])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                private void Write2_TimeTableEntryBaseType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t == typeof(Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType))) {
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.FractionCollector.Serializer.ChangeContactControlAdjustment))) {
                            this.Write8_ChangeContactControlAdjustment(n, ns, ((Agilent.LCDrivers.FractionCollector.Serializer.ChangeContactControlAdjustment)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.FractionCollector.Serializer.ChangeTriggerMode))) {
                            this.Write7_ChangeTriggerMode(n, ns, ((Agilent.LCDrivers.FractionCollector.Serializer.ChangeTriggerMode)(o)), isNullable, true);
                            return;
                        }
                        else if ((t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            this.Write5_ChangeExternalContacts(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts)(o)), isNullable, true);
                            return;
                        }
                        else {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                }
                
                private void Write5_ChangeExternalContacts(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeExternalContacts", "");
                    }
                    this.WriteAttribute("ObjectID", "", ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).ObjectID);
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementString("Contact", "", this.Write3_ExtContactsEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum)(o.Contact))));
                    this.WriteElementString("ContactState", "", this.Write4_ExtContactsModeEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum)(o.ContactState))));
                    this.WriteEndElement(o);
                }
                
                private string Write3_ExtContactsEnum(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A:
                            s = ("ExtContact_A");
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B:
                            s = ("ExtContact_B");
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C:
                            s = ("ExtContact_C");
                            break;
                        case Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D:
                            s = ("ExtContact_D");
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum");
                    }
                    return s;
                }
                
                private void Write7_ChangeTriggerMode(string n, string ns, Agilent.LCDrivers.FractionCollector.Serializer.ChangeTriggerMode o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.FractionCollector.Serializer.ChangeTriggerMode))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeTriggerMode", "");
                    }
                    this.WriteAttribute("ObjectID", "", ((string)(o.ObjectID)));
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementString("Mode", "", this.Write6_MethodTriggerModeEnum(((Agilent.LCDrivers.FractionCollector.Serializer.MethodTriggerModeEnum)(o.Mode))));
                    if ((o.MaximumPeakDurationSpecified == true)) {
                        this.WriteElementStringRaw("MaximumPeakDuration", "", System.Xml.XmlConvert.ToString(((double)(o.MaximumPeakDuration))));
                    }
                    if ((o.NumberOfFractionsSpecified == true)) {
                        this.WriteElementStringRaw("NumberOfFractions", "", System.Xml.XmlConvert.ToString(((int)(o.NumberOfFractions))));
                    }
                    if ((o.TimeslicesSpecified == true)) {
                        this.WriteElementStringRaw("Timeslices", "", System.Xml.XmlConvert.ToString(((double)(o.Timeslices))));
                    }
                    this.WriteEndElement(o);
                }
                
                private string Write6_MethodTriggerModeEnum(Agilent.LCDrivers.FractionCollector.Serializer.MethodTriggerModeEnum v) {
                    string s = null;
                    switch (v) {
                        case Agilent.LCDrivers.FractionCollector.Serializer.MethodTriggerModeEnum.Off:
                            s = ("Off");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.MethodTriggerModeEnum.Peak_Based:
                            s = ("Peak_Based");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.MethodTriggerModeEnum.Time_Based_Number_Of_Fractions:
                            s = ("Time_Based_Number_Of_Fractions");
                            break;
                        case Agilent.LCDrivers.FractionCollector.Serializer.MethodTriggerModeEnum.Time_Based_Timeslices:
                            s = ("Time_Based_Timeslices");
                            break;
                        default:
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FractionCollector.Serializer.MethodTriggerModeEnum");
                    }
                    return s;
                }
                
                private void Write8_ChangeContactControlAdjustment(string n, string ns, Agilent.LCDrivers.FractionCollector.Serializer.ChangeContactControlAdjustment o, bool isNullable, bool needType) {
                    if ((object)(o) == null) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCDrivers.FractionCollector.Serializer.ChangeContactControlAdjustment))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, ((object)(o)), false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ChangeContactControlAdjustment", "");
                    }
                    this.WriteAttribute("ObjectID", "", ((string)(o.ObjectID)));
                    this.WriteElementStringRaw("Time", "", System.Xml.XmlConvert.ToString(((double)(o.Time))));
                    this.WriteElementStringRaw("ContactControlAdjustment", "", System.Xml.XmlConvert.ToString(((double)(o.ContactControlAdjustment))));
                    this.WriteEndElement(o);
                }
                
                protected override void InitCallbacks() {
                }
            }

            /// <remarks/>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
            public class XmlSerializationReaderFractionCollectorMethod : System.Xml.Serialization.XmlSerializationReader {
                
                private string id48_StopTimeParams;
                
                private string id37_FractionTriggerModeType;
                
                private string id9_PostTime;
                
                private string id52_TimeTableEntryBaseType;
                
                private string id38_MaximumPeakDuration;
                
                private string id44_Contact4;
                
                private string id50_StopTimeValue;
                
                private string id35_FillVolumeType;
                
                private string id49_StopTimeMode;
                
                private string id17_PeakDetectorMode;
                
                private string id8_StopTime;
                
                private string id11_ExtContacts;
                
                private string id59_ContactState;
                
                private string id16_FillVolume;
                
                private string id43_Contact3;
                
                private string id32_DownSlope;
                
                private string id22_ThermostatControlType;
                
                private string id55_ChangeExternalContacts;
                
                private string id29_DetectorOrdinal;
                
                private string id19_ContactControlAdjustment;
                
                private string id18_RecoveryOnTheTrack;
                
                private string id39_NumberOfFractions;
                
                private string id6_ConfigurationXml;
                
                private string id36_MaximumFillVolume;
                
                private string id45_PostTimeParams;
                
                private string id34_UpperThreshold;
                
                private string id10_Main;
                
                private string id14_RinseNeedleBetweenCollection;
                
                private string id40_Timeslices;
                
                private string id31_UpSlope;
                
                private string id27_PeakDetectorMethodType;
                
                private string id20_PeakDetectors;
                
                private string id51_TimetableEntry;
                
                private string id54_ChangeTriggerMode;
                
                private string id2_Item;
                
                private string id15_FractionTriggerMode;
                
                private string id5_ModuleOptions;
                
                private string id13_RinseNeedleAtStartOfCollection;
                
                private string id1_FractionCollectorMethod;
                
                private string id23_NotReadyTemperatureMode;
                
                private string id41_Contact1;
                
                private string id4_schemaVersion;
                
                private string id53_ChangeContactControlAdjustment;
                
                private string id42_Contact2;
                
                private string id25_ThermostatTemperature;
                
                private string id7_Timetable;
                
                private string id24_ThermostatControl;
                
                private string id33_Threshold;
                
                private string id57_Time;
                
                private string id12_UseMassBasedFractionCollection;
                
                private string id26_PeakDetector;
                
                private string id56_ObjectID;
                
                private string id30_Mode;
                
                private string id21_Thermostat;
                
                private string id3_ModuleType;
                
                private string id58_Contact;
                
                private string id46_PostTimeMode;
                
                private string id47_PostTimeValue;
                
                private string id28_DetectorType;
                
                public object Read30_FractionCollectorMethod() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_FractionCollectorMethod)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            o = this.Read29_FractionCollectorMethod(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, ":FractionCollectorMethod");
                    }
                    return ((object)(o));
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethod Read29_FractionCollectorMethod(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethod o;
                    o = new Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethod();
                    bool[] paramsRead = new bool[19];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((!paramsRead[2] 
                                    && (object)(this.Reader.LocalName) == (object)(this.id3_ModuleType)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ModuleType = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (((!paramsRead[3] 
                                    && (object)(this.Reader.LocalName) == (object)(this.id4_schemaVersion)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).schemaVersion = Reader.Value;
                            paramsRead[3] = true;
                        }
                        else if (((!paramsRead[8] 
                                    && (object)(this.Reader.LocalName) == (object)(this.id5_ModuleOptions)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.ModuleOptions = Reader.Value;
                            paramsRead[8] = true;
                        }
                        else if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)), ":ModuleType, :schemaVersion, :ModuleOptions");
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id6_ConfigurationXml)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).ConfigurationXml = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id7_Timetable)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseType)(o)).Timetable = this.Read9_MethodBaseTypeTimetable(false, true);
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[4] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id8_StopTime)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.StopTime = this.Read12_StopTimeParams(false, true);
                                paramsRead[4] = true;
                            }
                            else if (((!paramsRead[5] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id9_PostTime)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PostTime = this.Read14_PostTimeParams(false, true);
                                paramsRead[5] = true;
                            }
                            else if (((!paramsRead[6] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id10_Main)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MainSpecified = true;
                                o.Main = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (((!paramsRead[7] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id11_ExtContacts)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ExtContacts = this.Read15_LCMethodBaseTypeExtContacts(false, true);
                                paramsRead[7] = true;
                            }
                            else if (((!paramsRead[9] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id12_UseMassBasedFractionCollection)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.UseMassBasedFractionCollectionSpecified = true;
                                o.UseMassBasedFractionCollection = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (((!paramsRead[10] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id13_RinseNeedleAtStartOfCollection)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.RinseNeedleAtStartOfCollectionSpecified = true;
                                o.RinseNeedleAtStartOfCollection = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (((!paramsRead[11] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id14_RinseNeedleBetweenCollection)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.RinseNeedleBetweenCollectionSpecified = true;
                                o.RinseNeedleBetweenCollection = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (((!paramsRead[12] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id15_FractionTriggerMode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.FractionTriggerMode = this.Read18_FractionTriggerModeType(false, true);
                                paramsRead[12] = true;
                            }
                            else if (((!paramsRead[13] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id16_FillVolume)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.FillVolume = this.Read20_FillVolumeType(false, true);
                                paramsRead[13] = true;
                            }
                            else if (((!paramsRead[14] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id17_PeakDetectorMode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PeakDetectorMode = this.Read21_PeakDetectorModeEnum(Reader.ReadElementString());
                                paramsRead[14] = true;
                            }
                            else if (((!paramsRead[15] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id18_RecoveryOnTheTrack)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.RecoveryOnTheTrackSpecified = true;
                                o.RecoveryOnTheTrack = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[15] = true;
                            }
                            else if (((!paramsRead[16] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id19_ContactControlAdjustment)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ContactControlAdjustmentSpecified = true;
                                o.ContactControlAdjustment = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[16] = true;
                            }
                            else if (((!paramsRead[17] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id20_PeakDetectors)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PeakDetectors = this.Read25_Item(false, true);
                                paramsRead[17] = true;
                            }
                            else if (((!paramsRead[18] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id21_Thermostat)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Thermostat = this.Read28_ThermostatControlType(false, true);
                                paramsRead[18] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, " +
                                        ":UseMassBasedFractionCollection, :RinseNeedleAtStartOfCollection, :RinseNeedle" +
                                        "BetweenCollection, :FractionTriggerMode, :FillVolume, :PeakDetectorMode, :Recov" +
                                        "eryOnTheTrack, :ContactControlAdjustment, :PeakDetectors, :Thermostat");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ConfigurationXml, :Timetable, :StopTime, :PostTime, :Main, :ExtContacts, " +
                                    ":UseMassBasedFractionCollection, :RinseNeedleAtStartOfCollection, :RinseNeedle" +
                                    "BetweenCollection, :FractionTriggerMode, :FillVolume, :PeakDetectorMode, :Recov" +
                                    "eryOnTheTrack, :ContactControlAdjustment, :PeakDetectors, :Thermostat");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlType Read28_ThermostatControlType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id22_ThermostatControlType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlType o;
                    o = new Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlType();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations1 = 0;
                    int readerCount1 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id23_NotReadyTemperatureMode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.NotReadyTemperatureMode = this.Read26_NotReadyTemperatureModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id24_ThermostatControl)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ThermostatControl = this.Read27_ThermostatControlEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id25_ThermostatTemperature)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ThermostatTemperatureSpecified = true;
                                o.ThermostatTemperature = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":NotReadyTemperatureMode, :ThermostatControl, :ThermostatTemperature");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":NotReadyTemperatureMode, :ThermostatControl, :ThermostatTemperature");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlEnum Read27_ThermostatControlEnum(string s) {
                    switch (s) {
                        case "AsCurrentConfig":
                            return Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlEnum.AsCurrentConfig;
                        case "ThermostatControlSetValue":
                            return Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlEnum.ThermostatControlSetValue;
                        case "TurnedOff":
                            return Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlEnum.TurnedOff;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.FractionCollector.Serializer.ThermostatControlEnum));
                }
                
                private Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum Read26_NotReadyTemperatureModeEnum(string s) {
                    switch (s) {
                        case "AsCurrentConfig":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.AsCurrentConfig;
                        case "EnableAnalysisWithAnyTemperature":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithAnyTemperature;
                        case "EnableAnalysisWithinTemperatureRange":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum.EnableAnalysisWithinTemperatureRange;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.NotReadyTemperatureModeEnum));
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethodPeakDetectors Read25_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethodPeakDetectors o;
                    o = new Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethodPeakDetectors();
                    if ((o.PeakDetector == null)) {
                        o.PeakDetector = new global::System.Collections.Generic.List<Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorMethodType>();
                    }
                    global::System.Collections.Generic.List<Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorMethodType> a3 = ((global::System.Collections.Generic.List<Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorMethodType>)(o.PeakDetector));
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount2 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((object)(this.Reader.LocalName) == (object)(this.id26_PeakDetector)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                            {
                                if ((a3 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a3.Add(this.Read24_PeakDetectorMethodType(false, true));
                                }
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":PeakDetector");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":PeakDetector");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorMethodType Read24_PeakDetectorMethodType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id27_PeakDetectorMethodType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorMethodType o;
                    o = new Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorMethodType();
                    bool[] paramsRead = new bool[7];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations3 = 0;
                    int readerCount3 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id28_DetectorType)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DetectorType = this.Read22_DetectorMethodTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id29_DetectorOrdinal)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DetectorOrdinal = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id30_Mode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Mode = this.Read23_PeakDetectionModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id31_UpSlope)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.UpSlope = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((!paramsRead[4] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id32_DownSlope)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.DownSlope = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((!paramsRead[5] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id33_Threshold)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Threshold = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (((!paramsRead[6] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id34_UpperThreshold)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.UpperThreshold = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":DetectorType, :DetectorOrdinal, :Mode, :UpSlope, :DownSlope, :Threshold" +
                                        ", :UpperThreshold");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":DetectorType, :DetectorOrdinal, :Mode, :UpSlope, :DownSlope, :Threshold" +
                                    ", :UpperThreshold");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectionModeEnum Read23_PeakDetectionModeEnum(string s) {
                    switch (s) {
                        case "Off":
                            return Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectionModeEnum.Off;
                        case "Threshold":
                            return Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectionModeEnum.Threshold;
                        case "Slope":
                            return Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectionModeEnum.Slope;
                        case "Threshold_And_Slope":
                            return Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectionModeEnum.Threshold_And_Slope;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectionModeEnum));
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum Read22_DetectorMethodTypeEnum(string s) {
                    switch (s) {
                        case "DAD":
                            return Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum.DAD;
                        case "MWD":
                            return Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum.MWD;
                        case "FLD":
                            return Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum.FLD;
                        case "VWD":
                            return Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum.VWD;
                        case "RID":
                            return Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum.RID;
                        case "UIB":
                            return Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum.UIB;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.FractionCollector.Serializer.DetectorMethodTypeEnum));
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorModeEnum Read21_PeakDetectorModeEnum(string s) {
                    switch (s) {
                        case "And":
                            return Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorModeEnum.And;
                        case "Or":
                            return Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorModeEnum.Or;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorModeEnum));
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeType Read20_FillVolumeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id35_FillVolumeType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeType o;
                    o = new Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations4 = 0;
                    int readerCount4 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id30_Mode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Mode = this.Read19_FillVolumeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id36_MaximumFillVolume)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MaximumFillVolumeSpecified = true;
                                o.MaximumFillVolume = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Mode, :MaximumFillVolume");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Mode, :MaximumFillVolume");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeEnum Read19_FillVolumeEnum(string s) {
                    switch (s) {
                        case "As_Configured":
                            return Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeEnum.As_Configured;
                        case "Volume_Set":
                            return Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeEnum.Volume_Set;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.FractionCollector.Serializer.FillVolumeEnum));
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeType Read18_FractionTriggerModeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id37_FractionTriggerModeType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeType o;
                    o = new Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeType();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations5 = 0;
                    int readerCount5 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id30_Mode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Mode = this.Read17_FractionTriggerModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id38_MaximumPeakDuration)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MaximumPeakDurationSpecified = true;
                                o.MaximumPeakDuration = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id39_NumberOfFractions)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.NumberOfFractionsSpecified = true;
                                o.NumberOfFractions = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id40_Timeslices)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TimeslicesSpecified = true;
                                o.Timeslices = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Mode, :MaximumPeakDuration, :NumberOfFractions, :Timeslices");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Mode, :MaximumPeakDuration, :NumberOfFractions, :Timeslices");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum Read17_FractionTriggerModeEnum(string s) {
                    switch (s) {
                        case "Off":
                            return Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Off;
                        case "Peak_Based":
                            return Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Peak_Based;
                        case "Time_Based_Number_Of_Fractions":
                            return Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Time_Based_Number_Of_Fractions;
                        case "Time_Based_Timeslices":
                            return Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum.Time_Based_Timeslices;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.FractionCollector.Serializer.FractionTriggerModeEnum));
                }
                
                private Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts Read15_LCMethodBaseTypeExtContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts o;
                    o = new Agilent.LCDrivers.LCBaseBO.Serializer.LCMethodBaseTypeExtContacts();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations6 = 0;
                    int readerCount6 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id41_Contact1)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Contact1 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id42_Contact2)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Contact2 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id43_Contact3)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Contact3 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id44_Contact4)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Contact4 = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Contact1, :Contact2, :Contact3, :Contact4");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Contact1, :Contact2, :Contact3, :Contact4");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read4_ExtContactsModeEnum(string s) {
                    switch (s) {
                        case "ExtCont_Open":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Open;
                        case "ExtCont_Closed":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_Closed;
                        case "ExtCont_NotSet":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.ExtCont_NotSet;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                }
                
                private Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams Read14_PostTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id45_PostTimeParams) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams o;
                    o = new Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations7 = 0;
                    int readerCount7 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id46_PostTimeMode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PostTimeMode = this.Read13_PostTimeMode(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id47_PostTimeValue)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.PostTimeValueSpecified = true;
                                o.PostTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":PostTimeMode, :PostTimeValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":PostTimeMode, :PostTimeValue");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode Read13_PostTimeMode(string s) {
                    switch (s) {
                        case "PostTime_Off":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Off;
                        case "PostTime_Set":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode.PostTime_Set;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.PostTimeMode));
                }
                
                private Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams Read12_StopTimeParams(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id48_StopTimeParams) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams o;
                    o = new Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeParams();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations8 = 0;
                    int readerCount8 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id49_StopTimeMode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.StopTimeMode = this.Read11_StopTimeModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[1] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id50_StopTimeValue)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.StopTimeValueSpecified = true;
                                o.StopTimeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":StopTimeMode, :StopTimeValue");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":StopTimeMode, :StopTimeValue");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum Read11_StopTimeModeEnum(string s) {
                    switch (s) {
                        case "StopTime_NoLimit":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_NoLimit;
                        case "StopTime_Set":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum.StopTime_Set;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.StopTimeModeEnum));
                }
                
                private Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable Read9_MethodBaseTypeTimetable(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id2_Item) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable o;
                    o = new Agilent.DriverBase.DriverBaseBO.Serializer.MethodBaseTypeTimetable();
                    if ((o.TimetableEntry == null)) {
                        o.TimetableEntry = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>();
                    }
                    global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType> a4 = ((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType>)(o.TimetableEntry));
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations9 = 0;
                    int readerCount9 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((object)(this.Reader.LocalName) == (object)(this.id51_TimetableEntry)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))
                            {
                                if ((a4 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a4.Add(this.Read2_TimeTableEntryBaseType(false, true));
                                }
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":TimetableEntry");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":TimetableEntry");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType Read2_TimeTableEntryBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id52_TimeTableEntryBaseType) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            if (((xsiType.Name == this.id53_ChangeContactControlAdjustment) 
                                        && (xsiType.Namespace == this.id2_Item)))
                            {
                                return this.Read8_ChangeContactControlAdjustment(isNullable, false);
                            }
                            if (((xsiType.Name == this.id54_ChangeTriggerMode) 
                                        && (xsiType.Namespace == this.id2_Item))) {
                                return this.Read7_ChangeTriggerMode(isNullable, false);
                            }
                            if (((xsiType.Name == this.id55_ChangeExternalContacts) 
                                        && (xsiType.Namespace == this.id2_Item))) {
                                return this.Read5_ChangeExternalContacts(isNullable, false);
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    throw this.CreateAbstractTypeException("TimeTableEntryBaseType", "");
                }
                
                private Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts Read5_ChangeExternalContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id55_ChangeExternalContacts) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts o;
                    o = new Agilent.LCDrivers.LCBaseBO.Serializer.ChangeExternalContacts();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((!paramsRead[1] 
                                    && (object)(this.Reader.LocalName) == (object)(this.id56_ObjectID)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations10 = 0;
                    int readerCount10 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id57_Time)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                ((Agilent.DriverBase.DriverBaseBO.Serializer.TimeTableEntryBaseType)(o)).Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id58_Contact)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Contact = this.Read3_ExtContactsEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id59_ContactState)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ContactState = this.Read4_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :Contact, :ContactState");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Contact, :ContactState");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum Read3_ExtContactsEnum(string s) {
                    switch (s) {
                        case "ExtContact_A":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_A;
                        case "ExtContact_B":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_B;
                        case "ExtContact_C":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_C;
                        case "ExtContact_D":
                            return Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum.ExtContact_D;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsEnum));
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.ChangeTriggerMode Read7_ChangeTriggerMode(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id54_ChangeTriggerMode) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.FractionCollector.Serializer.ChangeTriggerMode o;
                    o = new Agilent.LCDrivers.FractionCollector.Serializer.ChangeTriggerMode();
                    bool[] paramsRead = new bool[6];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((!paramsRead[1] 
                                    && (object)(this.Reader.LocalName) == (object)(this.id56_ObjectID)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations11 = 0;
                    int readerCount11 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id57_Time)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id30_Mode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Mode = this.Read6_MethodTriggerModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (((!paramsRead[3] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id38_MaximumPeakDuration)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.MaximumPeakDurationSpecified = true;
                                o.MaximumPeakDuration = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (((!paramsRead[4] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id39_NumberOfFractions)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.NumberOfFractionsSpecified = true;
                                o.NumberOfFractions = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (((!paramsRead[5] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id40_Timeslices)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.TimeslicesSpecified = true;
                                o.Timeslices = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :Mode, :MaximumPeakDuration, :NumberOfFractions, :Timeslices");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :Mode, :MaximumPeakDuration, :NumberOfFractions, :Timeslices");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.MethodTriggerModeEnum Read6_MethodTriggerModeEnum(string s) {
                    switch (s) {
                        case "Off":
                            return Agilent.LCDrivers.FractionCollector.Serializer.MethodTriggerModeEnum.Off;
                        case "Peak_Based":
                            return Agilent.LCDrivers.FractionCollector.Serializer.MethodTriggerModeEnum.Peak_Based;
                        case "Time_Based_Number_Of_Fractions":
                            return Agilent.LCDrivers.FractionCollector.Serializer.MethodTriggerModeEnum.Time_Based_Number_Of_Fractions;
                        case "Time_Based_Timeslices":
                            return Agilent.LCDrivers.FractionCollector.Serializer.MethodTriggerModeEnum.Time_Based_Timeslices;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.FractionCollector.Serializer.MethodTriggerModeEnum));
                }
                
                private Agilent.LCDrivers.FractionCollector.Serializer.ChangeContactControlAdjustment Read8_ChangeContactControlAdjustment(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((xsiType.Name != this.id53_ChangeContactControlAdjustment) 
                                    || (xsiType.Namespace != this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.FractionCollector.Serializer.ChangeContactControlAdjustment o;
                    o = new Agilent.LCDrivers.FractionCollector.Serializer.ChangeContactControlAdjustment();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((!paramsRead[1] 
                                    && (object)(this.Reader.LocalName) == (object)(this.id56_ObjectID)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.ObjectID = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else if (!IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)), ":ObjectID");
                        }
                    }
                    this.Reader.MoveToElement();
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations12 = 0;
                    int readerCount12 = this.ReaderCount;
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id57_Time)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (((!paramsRead[2] 
                                        && (object)(this.Reader.LocalName) == (object)(this.id19_ContactControlAdjustment)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ContactControlAdjustment = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Time, :ContactControlAdjustment");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Time, :ContactControlAdjustment");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    ReadEndElement();
                    return o;
                }
                
                protected override void InitCallbacks() {
                }
                
                protected override void InitIDs() {
                    this.id48_StopTimeParams = this.Reader.NameTable.Add("StopTimeParams");
                    this.id37_FractionTriggerModeType = this.Reader.NameTable.Add("FractionTriggerModeType");
                    this.id9_PostTime = this.Reader.NameTable.Add("PostTime");
                    this.id52_TimeTableEntryBaseType = this.Reader.NameTable.Add("TimeTableEntryBaseType");
                    this.id38_MaximumPeakDuration = this.Reader.NameTable.Add("MaximumPeakDuration");
                    this.id44_Contact4 = this.Reader.NameTable.Add("Contact4");
                    this.id50_StopTimeValue = this.Reader.NameTable.Add("StopTimeValue");
                    this.id35_FillVolumeType = this.Reader.NameTable.Add("FillVolumeType");
                    this.id49_StopTimeMode = this.Reader.NameTable.Add("StopTimeMode");
                    this.id17_PeakDetectorMode = this.Reader.NameTable.Add("PeakDetectorMode");
                    this.id8_StopTime = this.Reader.NameTable.Add("StopTime");
                    this.id11_ExtContacts = this.Reader.NameTable.Add("ExtContacts");
                    this.id59_ContactState = this.Reader.NameTable.Add("ContactState");
                    this.id16_FillVolume = this.Reader.NameTable.Add("FillVolume");
                    this.id43_Contact3 = this.Reader.NameTable.Add("Contact3");
                    this.id32_DownSlope = this.Reader.NameTable.Add("DownSlope");
                    this.id22_ThermostatControlType = this.Reader.NameTable.Add("ThermostatControlType");
                    this.id55_ChangeExternalContacts = this.Reader.NameTable.Add("ChangeExternalContacts");
                    this.id29_DetectorOrdinal = this.Reader.NameTable.Add("DetectorOrdinal");
                    this.id19_ContactControlAdjustment = this.Reader.NameTable.Add("ContactControlAdjustment");
                    this.id18_RecoveryOnTheTrack = this.Reader.NameTable.Add("RecoveryOnTheTrack");
                    this.id39_NumberOfFractions = this.Reader.NameTable.Add("NumberOfFractions");
                    this.id6_ConfigurationXml = this.Reader.NameTable.Add("ConfigurationXml");
                    this.id36_MaximumFillVolume = this.Reader.NameTable.Add("MaximumFillVolume");
                    this.id45_PostTimeParams = this.Reader.NameTable.Add("PostTimeParams");
                    this.id34_UpperThreshold = this.Reader.NameTable.Add("UpperThreshold");
                    this.id10_Main = this.Reader.NameTable.Add("Main");
                    this.id14_RinseNeedleBetweenCollection = this.Reader.NameTable.Add("RinseNeedleBetweenCollection");
                    this.id40_Timeslices = this.Reader.NameTable.Add("Timeslices");
                    this.id31_UpSlope = this.Reader.NameTable.Add("UpSlope");
                    this.id27_PeakDetectorMethodType = this.Reader.NameTable.Add("PeakDetectorMethodType");
                    this.id20_PeakDetectors = this.Reader.NameTable.Add("PeakDetectors");
                    this.id51_TimetableEntry = this.Reader.NameTable.Add("TimetableEntry");
                    this.id54_ChangeTriggerMode = this.Reader.NameTable.Add("ChangeTriggerMode");
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id15_FractionTriggerMode = this.Reader.NameTable.Add("FractionTriggerMode");
                    this.id5_ModuleOptions = this.Reader.NameTable.Add("ModuleOptions");
                    this.id13_RinseNeedleAtStartOfCollection = this.Reader.NameTable.Add("RinseNeedleAtStartOfCollection");
                    this.id1_FractionCollectorMethod = this.Reader.NameTable.Add("FractionCollectorMethod");
                    this.id23_NotReadyTemperatureMode = this.Reader.NameTable.Add("NotReadyTemperatureMode");
                    this.id41_Contact1 = this.Reader.NameTable.Add("Contact1");
                    this.id4_schemaVersion = this.Reader.NameTable.Add("schemaVersion");
                    this.id53_ChangeContactControlAdjustment = this.Reader.NameTable.Add("ChangeContactControlAdjustment");
                    this.id42_Contact2 = this.Reader.NameTable.Add("Contact2");
                    this.id25_ThermostatTemperature = this.Reader.NameTable.Add("ThermostatTemperature");
                    this.id7_Timetable = this.Reader.NameTable.Add("Timetable");
                    this.id24_ThermostatControl = this.Reader.NameTable.Add("ThermostatControl");
                    this.id33_Threshold = this.Reader.NameTable.Add("Threshold");
                    this.id57_Time = this.Reader.NameTable.Add("Time");
                    this.id12_UseMassBasedFractionCollection = this.Reader.NameTable.Add("UseMassBasedFractionCollection");
                    this.id26_PeakDetector = this.Reader.NameTable.Add("PeakDetector");
                    this.id56_ObjectID = this.Reader.NameTable.Add("ObjectID");
                    this.id30_Mode = this.Reader.NameTable.Add("Mode");
                    this.id21_Thermostat = this.Reader.NameTable.Add("Thermostat");
                    this.id3_ModuleType = this.Reader.NameTable.Add("ModuleType");
                    this.id58_Contact = this.Reader.NameTable.Add("Contact");
                    this.id46_PostTimeMode = this.Reader.NameTable.Add("PostTimeMode");
                    this.id47_PostTimeValue = this.Reader.NameTable.Add("PostTimeValue");
                    this.id28_DetectorType = this.Reader.NameTable.Add("DetectorType");
                }
            }

            /// <remarks/>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderFractionCollectorMethod();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterFractionCollectorMethod();
                }
            }

            /// <remarks/>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
            public sealed class FractionCollectorMethodSerializer : XmlSerializer1 {
                
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("FractionCollectorMethod", "");
                }
                
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterFractionCollectorMethod)(writer)).Write30_FractionCollectorMethod(objectToSerialize);
                }
                
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderFractionCollectorMethod)(reader)).Read30_FractionCollectorMethod();
                }
            }

            /// <remarks/>
            [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.0.30319.17929")]
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                private global::System.Collections.Hashtable readMethods = null;
                
                private global::System.Collections.Hashtable writeMethods = null;
                
                private global::System.Collections.Hashtable typedSerializers = null;
                
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderFractionCollectorMethod();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterFractionCollectorMethod();
                    }
                }
                
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethod:::False:"] = "Read30_FractionCollectorMethod";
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
                            _tmp[@"Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethod:::False:"] = "Write30_FractionCollectorMethod";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp.Add(@"Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethod:::False:", new FractionCollectorMethodSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                public override global::System.Boolean CanSerialize(global::System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethod))) {
                        return true;
                    }
                    return false;
                }
                
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type) {
                    if ((type == typeof(Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorMethod))) {
                        return new FractionCollectorMethodSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
