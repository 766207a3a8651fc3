namespace GeneratedSerializers {
    public static class ApplicationCustomizationSettingsSerializer {
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new ApplicationCustomizationSettingsSerializer.Content.ApplicationCustomizationSettingsTypeSerializer();
        }
        private static class Content {
            public class XmlSerializationWriterApplicationCustomizationSettingsType : System.Xml.Serialization.XmlSerializationWriter {
                public void Write5_Item(object o) {
                    WriteStartDocument();
                    if (o == null) {
                        WriteEmptyTag("ApplicationCustomizationSettings", "");
                        return;
                    }
                    TopLevelElement();
                    Write4_Item("ApplicationCustomizationSettings", "", (Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomizationSettingsType)o, false, false);
                }
                private void Write4_Item(string n, string ns, Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomizationSettingsType o, bool isNullable, bool needType) {
                    if (o == null) {
                        if (isNullable) {
                            WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if (!needType) {
                        System.Type type = o.GetType();
                        if ((object)type != (object)typeof(Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomizationSettingsType)) {
                            throw CreateUnknownTypeException((object)o);
                        }
                    }
                    WriteStartElement(n, ns, o, false, (System.Xml.Serialization.XmlSerializerNamespaces)null);
                    if (needType) {
                        WriteXsiType("ApplicationCustomizationSettingsType", "");
                    }
                    WriteElementStringRaw("FLDSpectraEnabled", "", System.Xml.XmlConvert.ToString(o.FLDSpectraEnabled));
                    WriteElementStringRaw("FLD3DScanEnabled", "", System.Xml.XmlConvert.ToString(o.FLD3DScanEnabled));
                    WriteElementStringRaw("VWDScanEnabled", "", System.Xml.XmlConvert.ToString(o.VWDScanEnabled));
                    WriteElementStringRaw("RunRecoveryEnabled", "", System.Xml.XmlConvert.ToString(o.RunRecoveryEnabled));
                    WriteElementStringRaw("OverlappedInjectionSupported", "", System.Xml.XmlConvert.ToString(o.OverlappedInjectionSupported));
                    WriteElementString("LicopType", "", Write1_LicopTypeEnum(o.LicopType));
                    WriteElementStringRaw("IsDisplayNameEditable", "", System.Xml.XmlConvert.ToString(o.IsDisplayNameEditable));
                    WriteElementStringRaw("OnlyFullSpectraSupported", "", System.Xml.XmlConvert.ToString(o.OnlyFullSpectraSupported));
                    WriteElementStringRaw("ExtendDeviceRunUntilEndOfRawData", "", System.Xml.XmlConvert.ToString(o.ExtendDeviceRunUntilEndOfRawData));
                    WriteElementStringRaw("SignalDataUnitsConfigurable", "", System.Xml.XmlConvert.ToString(o.SignalDataUnitsConfigurable));
                    WriteElementStringRaw("SampleExtensionsSupported", "", System.Xml.XmlConvert.ToString(o.SampleExtensionsSupported));
                    if (o.RDFeaturesSupported) {
                        WriteElementStringRaw("RDFeaturesSupported", "", System.Xml.XmlConvert.ToString(o.RDFeaturesSupported));
                    }
                    if (!o.ShowDefaultTrayUIContextMenuEntries) {
                        WriteElementStringRaw("ShowDefaultTrayUIContextMenuEntries", "", System.Xml.XmlConvert.ToString(o.ShowDefaultTrayUIContextMenuEntries));
                    }
                    WriteElementStringRaw("MultipleSpectraPerDeviceSupported", "", System.Xml.XmlConvert.ToString(o.MultipleSpectraPerDeviceSupported));
                    WriteElementStringRaw("ShowWellplateInformationAsDiagItems", "", System.Xml.XmlConvert.ToString(o.ShowWellplateInformationAsDiagItems));
                    WriteElementStringRaw("ClusteringSupported", "", System.Xml.XmlConvert.ToString(o.ClusteringSupported));
                    WriteElementStringRaw("OnlyIntegralSpectraWavelengthsSupported", "", System.Xml.XmlConvert.ToString(o.OnlyIntegralSpectraWavelengthsSupported));
                    if (!o.ResetMonitorTimeOnStartRecord) {
                        WriteElementStringRaw("ResetMonitorTimeOnStartRecord", "", System.Xml.XmlConvert.ToString(o.ResetMonitorTimeOnStartRecord));
                    }
                    if (o.SetMonitorStartMarkerOnStartRecord) {
                        WriteElementStringRaw("SetMonitorStartMarkerOnStartRecord", "", System.Xml.XmlConvert.ToString(o.SetMonitorStartMarkerOnStartRecord));
                    }
                    if (o.HideShowMethodInDashboardMenu) {
                        WriteElementStringRaw("HideShowMethodInDashboardMenu", "", System.Xml.XmlConvert.ToString(o.HideShowMethodInDashboardMenu));
                    }
                    if (o.DiagnosticsEnabled) {
                        WriteElementStringRaw("DiagnosticsEnabled", "", System.Xml.XmlConvert.ToString(o.DiagnosticsEnabled));
                    }
                    if (o.DashboardPluginArrangementMode != Agilent.LCDrivers.ApplicationCustomization.DashboardPluginArrangementModeEnum.Default) {
                        WriteElementString("DashboardPluginArrangementMode", "", Write2_Item(o.DashboardPluginArrangementMode));
                    }
                    if (o.SchemaValidationEnabled) {
                        WriteElementStringRaw("SchemaValidationEnabled", "", System.Xml.XmlConvert.ToString(o.SchemaValidationEnabled));
                    }
                    WriteEndElement(o);
                }
                private string Write2_Item(Agilent.LCDrivers.ApplicationCustomization.DashboardPluginArrangementModeEnum v) {
                    string text = null;
                    Agilent.LCDrivers.ApplicationCustomization.DashboardPluginArrangementModeEnum mode = v;
                    switch (mode) {
                    case Agilent.LCDrivers.ApplicationCustomization.DashboardPluginArrangementModeEnum.Default:
                        text = "Default";
                        break;
                    case Agilent.LCDrivers.ApplicationCustomization.DashboardPluginArrangementModeEnum.Horizontal:
                        text = "Horizontal";
                        break;
                    case Agilent.LCDrivers.ApplicationCustomization.DashboardPluginArrangementModeEnum.Vertical:
                        text = "Vertical";
                        break;
                    default:
                        throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.ApplicationCustomization.DashboardPluginArrangementModeEnum");
                    }
                    return text;
                }
                private string Write1_LicopTypeEnum(Agilent.LCDrivers.ApplicationCustomization.LicopTypeEnum v) {
                    string text = null;
                    Agilent.LCDrivers.ApplicationCustomization.LicopTypeEnum licopType = v;
                    switch (licopType) {
                    case Agilent.LCDrivers.ApplicationCustomization.LicopTypeEnum.ComLicop:
                        text = "ComLicop";
                        break;
                    case Agilent.LCDrivers.ApplicationCustomization.LicopTypeEnum.DotNetLicop:
                        text = "DotNetLicop";
                        break;
                    default:
                        throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.ApplicationCustomization.LicopTypeEnum");
                    }
                    return text;
                }
                protected override void InitCallbacks() {
                }
                public XmlSerializationWriterApplicationCustomizationSettingsType() {
                }
            }
            public class XmlSerializationReaderApplicationCustomizationSettingsType : System.Xml.Serialization.XmlSerializationReader {
                private string id4_FLDSpectraEnabled;
                private string id23_HideShowMethodInDashboardMenu;
                private string id5_FLD3DScanEnabled;
                private string id17_Item;
                private string id10_IsDisplayNameEditable;
                private string id7_RunRecoveryEnabled;
                private string id1_Item;
                private string id15_RDFeaturesSupported;
                private string id22_Item;
                private string id26_SchemaValidationEnabled;
                private string id24_DiagnosticsEnabled;
                private string id19_ClusteringSupported;
                private string id6_VWDScanEnabled;
                private string id13_SignalDataUnitsConfigurable;
                private string id14_SampleExtensionsSupported;
                private string id3_Item;
                private string id16_Item;
                private string id8_OverlappedInjectionSupported;
                private string id21_ResetMonitorTimeOnStartRecord;
                private string id2_Item;
                private string id25_DashboardPluginArrangementMode;
                private string id11_OnlyFullSpectraSupported;
                private string id18_Item;
                private string id9_LicopType;
                private string id20_Item;
                private string id12_Item;
                public object Read5_Item() {
                    object result = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if ((object)Reader.LocalName == (object)id1_Item && (object)Reader.NamespaceURI == (object)id2_Item) {
                            result = Read4_Item(false, true);
                        } else {
                            throw CreateUnknownNodeException();
                        }
                    } else {
                        UnknownNode(null, ":ApplicationCustomizationSettings");
                    }
                    return result;
                }
                private Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomizationSettingsType Read4_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = ReadNull();
                    }
                    if (checkType && xsiType != null) {
                        if ((object)xsiType.Name != (object)id3_Item || (object)xsiType.Namespace != (object)id2_Item) {
                            throw CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomizationSettingsType settings = new Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomizationSettingsType();
                    bool[] paramsRead = new bool[23];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(settings);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return settings;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations = 0;
                    int readerCount = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id4_FLDSpectraEnabled && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.FLDSpectraEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            } else if (!paramsRead[1] && (object)Reader.LocalName == (object)id5_FLD3DScanEnabled && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.FLD3DScanEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            } else if (!paramsRead[2] && (object)Reader.LocalName == (object)id6_VWDScanEnabled && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.VWDScanEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[2] = true;
                            } else if (!paramsRead[3] && (object)Reader.LocalName == (object)id7_RunRecoveryEnabled && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.RunRecoveryEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[3] = true;
                            } else if (!paramsRead[4] && (object)Reader.LocalName == (object)id8_OverlappedInjectionSupported && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.OverlappedInjectionSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[4] = true;
                            } else if (!paramsRead[5] && (object)Reader.LocalName == (object)id9_LicopType && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.LicopType = Read1_LicopTypeEnum(Reader.ReadElementString());
                                paramsRead[5] = true;
                            } else if (!paramsRead[6] && (object)Reader.LocalName == (object)id10_IsDisplayNameEditable && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.IsDisplayNameEditable = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            } else if (!paramsRead[7] && (object)Reader.LocalName == (object)id11_OnlyFullSpectraSupported && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.OnlyFullSpectraSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[7] = true;
                            } else if (!paramsRead[8] && (object)Reader.LocalName == (object)id12_Item && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.ExtendDeviceRunUntilEndOfRawData = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[8] = true;
                            } else if (!paramsRead[9] && (object)Reader.LocalName == (object)id13_SignalDataUnitsConfigurable && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.SignalDataUnitsConfigurable = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[9] = true;
                            } else if (!paramsRead[10] && (object)Reader.LocalName == (object)id14_SampleExtensionsSupported && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.SampleExtensionsSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[10] = true;
                            } else if (!paramsRead[11] && (object)Reader.LocalName == (object)id15_RDFeaturesSupported && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (Reader.IsEmptyElement) {
                                    Reader.Skip();
                                } else {
                                    settings.RDFeaturesSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                }
                                paramsRead[11] = true;
                            } else if (!paramsRead[12] && (object)Reader.LocalName == (object)id16_Item && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (Reader.IsEmptyElement) {
                                    Reader.Skip();
                                } else {
                                    settings.ShowDefaultTrayUIContextMenuEntries = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                }
                                paramsRead[12] = true;
                            } else if (!paramsRead[13] && (object)Reader.LocalName == (object)id17_Item && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.MultipleSpectraPerDeviceSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[13] = true;
                            } else if (!paramsRead[14] && (object)Reader.LocalName == (object)id18_Item && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.ShowWellplateInformationAsDiagItems = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[14] = true;
                            } else if (!paramsRead[15] && (object)Reader.LocalName == (object)id19_ClusteringSupported && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.ClusteringSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[15] = true;
                            } else if (!paramsRead[16] && (object)Reader.LocalName == (object)id20_Item && (object)Reader.NamespaceURI == (object)id2_Item) {
                                settings.OnlyIntegralSpectraWavelengthsSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[16] = true;
                            } else if (!paramsRead[17] && (object)Reader.LocalName == (object)id21_ResetMonitorTimeOnStartRecord && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (Reader.IsEmptyElement) {
                                    Reader.Skip();
                                } else {
                                    settings.ResetMonitorTimeOnStartRecord = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                }
                                paramsRead[17] = true;
                            } else if (!paramsRead[18] && (object)Reader.LocalName == (object)id22_Item && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (Reader.IsEmptyElement) {
                                    Reader.Skip();
                                } else {
                                    settings.SetMonitorStartMarkerOnStartRecord = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                }
                                paramsRead[18] = true;
                            } else if (!paramsRead[19] && (object)Reader.LocalName == (object)id23_HideShowMethodInDashboardMenu && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (Reader.IsEmptyElement) {
                                    Reader.Skip();
                                } else {
                                    settings.HideShowMethodInDashboardMenu = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                }
                                paramsRead[19] = true;
                            } else if (!paramsRead[20] && (object)Reader.LocalName == (object)id24_DiagnosticsEnabled && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (Reader.IsEmptyElement) {
                                    Reader.Skip();
                                } else {
                                    settings.DiagnosticsEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                }
                                paramsRead[20] = true;
                            } else if (!paramsRead[21] && (object)Reader.LocalName == (object)id25_DashboardPluginArrangementMode && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (Reader.IsEmptyElement) {
                                    Reader.Skip();
                                } else {
                                    settings.DashboardPluginArrangementMode = Read2_Item(Reader.ReadElementString());
                                }
                                paramsRead[21] = true;
                            } else if (!paramsRead[22] && (object)Reader.LocalName == (object)id26_SchemaValidationEnabled && (object)Reader.NamespaceURI == (object)id2_Item) {
                                if (Reader.IsEmptyElement) {
                                    Reader.Skip();
                                } else {
                                    settings.SchemaValidationEnabled = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                }
                                paramsRead[22] = true;
                            } else {
                                UnknownNode(settings, ":FLDSpectraEnabled, :FLD3DScanEnabled, :VWDScanEnabled, :RunRecoveryEnabled, :OverlappedInjectionSupported, :LicopType, :IsDisplayNameEditable, :OnlyFullSpectraSupported, :ExtendDeviceRunUntilEndOfRawData, :SignalDataUnitsConfigurable, :SampleExtensionsSupported, :RDFeaturesSupported, :ShowDefaultTrayUIContextMenuEntries, :MultipleSpectraPerDeviceSupported, :ShowWellplateInformationAsDiagItems, :ClusteringSupported, :OnlyIntegralSpectraWavelengthsSupported, :ResetMonitorTimeOnStartRecord, :SetMonitorStartMarkerOnStartRecord, :HideShowMethodInDashboardMenu, :DiagnosticsEnabled, :DashboardPluginArrangementMode, :SchemaValidationEnabled");
                            }
                        } else {
                            UnknownNode(settings, ":FLDSpectraEnabled, :FLD3DScanEnabled, :VWDScanEnabled, :RunRecoveryEnabled, :OverlappedInjectionSupported, :LicopType, :IsDisplayNameEditable, :OnlyFullSpectraSupported, :ExtendDeviceRunUntilEndOfRawData, :SignalDataUnitsConfigurable, :SampleExtensionsSupported, :RDFeaturesSupported, :ShowDefaultTrayUIContextMenuEntries, :MultipleSpectraPerDeviceSupported, :ShowWellplateInformationAsDiagItems, :ClusteringSupported, :OnlyIntegralSpectraWavelengthsSupported, :ResetMonitorTimeOnStartRecord, :SetMonitorStartMarkerOnStartRecord, :HideShowMethodInDashboardMenu, :DiagnosticsEnabled, :DashboardPluginArrangementMode, :SchemaValidationEnabled");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations, ref readerCount);
                    }
                    ReadEndElement();
                    return settings;
                }
                private Agilent.LCDrivers.ApplicationCustomization.DashboardPluginArrangementModeEnum Read2_Item(string s) {
                    string text;
                    if ((text = s) != null) {
                        switch (text) {
                        case "Default":
                            return Agilent.LCDrivers.ApplicationCustomization.DashboardPluginArrangementModeEnum.Default;
                        case "Horizontal":
                            return Agilent.LCDrivers.ApplicationCustomization.DashboardPluginArrangementModeEnum.Horizontal;
                        case "Vertical":
                            return Agilent.LCDrivers.ApplicationCustomization.DashboardPluginArrangementModeEnum.Vertical;
                        }
                    }
                    throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.ApplicationCustomization.DashboardPluginArrangementModeEnum));
                }
                private Agilent.LCDrivers.ApplicationCustomization.LicopTypeEnum Read1_LicopTypeEnum(string s) {
                    string text;
                    if ((text = s) != null) {
                        switch (text) {
                        case "ComLicop":
                            return Agilent.LCDrivers.ApplicationCustomization.LicopTypeEnum.ComLicop;
                        case "DotNetLicop":
                            return Agilent.LCDrivers.ApplicationCustomization.LicopTypeEnum.DotNetLicop;
                        }
                    }
                    throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.ApplicationCustomization.LicopTypeEnum));
                }
                protected override void InitCallbacks() {
                }
                protected override void InitIDs() {
                    id4_FLDSpectraEnabled = Reader.NameTable.Add("FLDSpectraEnabled");
                    id23_HideShowMethodInDashboardMenu = Reader.NameTable.Add("HideShowMethodInDashboardMenu");
                    id5_FLD3DScanEnabled = Reader.NameTable.Add("FLD3DScanEnabled");
                    id17_Item = Reader.NameTable.Add("MultipleSpectraPerDeviceSupported");
                    id10_IsDisplayNameEditable = Reader.NameTable.Add("IsDisplayNameEditable");
                    id7_RunRecoveryEnabled = Reader.NameTable.Add("RunRecoveryEnabled");
                    id1_Item = Reader.NameTable.Add("ApplicationCustomizationSettings");
                    id15_RDFeaturesSupported = Reader.NameTable.Add("RDFeaturesSupported");
                    id22_Item = Reader.NameTable.Add("SetMonitorStartMarkerOnStartRecord");
                    id26_SchemaValidationEnabled = Reader.NameTable.Add("SchemaValidationEnabled");
                    id24_DiagnosticsEnabled = Reader.NameTable.Add("DiagnosticsEnabled");
                    id19_ClusteringSupported = Reader.NameTable.Add("ClusteringSupported");
                    id6_VWDScanEnabled = Reader.NameTable.Add("VWDScanEnabled");
                    id13_SignalDataUnitsConfigurable = Reader.NameTable.Add("SignalDataUnitsConfigurable");
                    id14_SampleExtensionsSupported = Reader.NameTable.Add("SampleExtensionsSupported");
                    id3_Item = Reader.NameTable.Add("ApplicationCustomizationSettingsType");
                    id16_Item = Reader.NameTable.Add("ShowDefaultTrayUIContextMenuEntries");
                    id8_OverlappedInjectionSupported = Reader.NameTable.Add("OverlappedInjectionSupported");
                    id21_ResetMonitorTimeOnStartRecord = Reader.NameTable.Add("ResetMonitorTimeOnStartRecord");
                    id2_Item = Reader.NameTable.Add("");
                    id25_DashboardPluginArrangementMode = Reader.NameTable.Add("DashboardPluginArrangementMode");
                    id11_OnlyFullSpectraSupported = Reader.NameTable.Add("OnlyFullSpectraSupported");
                    id18_Item = Reader.NameTable.Add("ShowWellplateInformationAsDiagItems");
                    id9_LicopType = Reader.NameTable.Add("LicopType");
                    id20_Item = Reader.NameTable.Add("OnlyIntegralSpectraWavelengthsSupported");
                    id12_Item = Reader.NameTable.Add("ExtendDeviceRunUntilEndOfRawData");
                }
                public XmlSerializationReaderApplicationCustomizationSettingsType() {
                }
            }
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new ApplicationCustomizationSettingsSerializer.Content.XmlSerializationReaderApplicationCustomizationSettingsType();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new ApplicationCustomizationSettingsSerializer.Content.XmlSerializationWriterApplicationCustomizationSettingsType();
                }
                protected XmlSerializer1() {
                }
            }
            public sealed class ApplicationCustomizationSettingsTypeSerializer : ApplicationCustomizationSettingsSerializer.Content.XmlSerializer1 {
                public override bool CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("ApplicationCustomizationSettings", "");
                }
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((ApplicationCustomizationSettingsSerializer.Content.XmlSerializationWriterApplicationCustomizationSettingsType)writer).Write5_Item(objectToSerialize);
                }
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((ApplicationCustomizationSettingsSerializer.Content.XmlSerializationReaderApplicationCustomizationSettingsType)reader).Read5_Item();
                }
                public ApplicationCustomizationSettingsTypeSerializer() {
                }
            }
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                private System.Collections.Hashtable readMethods;
                private System.Collections.Hashtable writeMethods;
                private System.Collections.Hashtable typedSerializers;
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new ApplicationCustomizationSettingsSerializer.Content.XmlSerializationReaderApplicationCustomizationSettingsType();
                    }
                }
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new ApplicationCustomizationSettingsSerializer.Content.XmlSerializationWriterApplicationCustomizationSettingsType();
                    }
                }
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            System.Collections.Hashtable table = new System.Collections.Hashtable();
                            table["Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomizationSettingsType::ApplicationCustomizationSettings:False:"] = "Read5_Item";
                            if (readMethods == null) {
                                readMethods = table;
                            }
                        }
                        return readMethods;
                    }
                }
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable table = new System.Collections.Hashtable();
                            table["Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomizationSettingsType::ApplicationCustomizationSettings:False:"] = "Write5_Item";
                            if (writeMethods == null) {
                                writeMethods = table;
                            }
                        }
                        return writeMethods;
                    }
                }
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable table = new System.Collections.Hashtable();
                            table.Add("Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomizationSettingsType::ApplicationCustomizationSettings:False:", new ApplicationCustomizationSettingsSerializer.Content.ApplicationCustomizationSettingsTypeSerializer());
                            if (typedSerializers == null) {
                                typedSerializers = table;
                            }
                        }
                        return typedSerializers;
                    }
                }
                public override bool CanSerialize(System.Type type) {
                    if ((object)type == (object)typeof(Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomizationSettingsType)) {
                        return true;
                    }
                    return false;
                }
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((object)type == (object)typeof(Agilent.LCDrivers.ApplicationCustomization.ApplicationCustomizationSettingsType)) {
                        return new ApplicationCustomizationSettingsSerializer.Content.ApplicationCustomizationSettingsTypeSerializer();
                    }
                    return null;
                }
                public XmlSerializerContract() {
                }
            }
        }
    }
}
namespace Agilent.LCDrivers.ApplicationCustomization {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("TallalorCodeGen", "1.0.2788.25655")]
    public enum DashboardPluginArrangementModeEnum : int {
        Default = 0,
        Horizontal = 1,
        Vertical = 2,
    }
}
