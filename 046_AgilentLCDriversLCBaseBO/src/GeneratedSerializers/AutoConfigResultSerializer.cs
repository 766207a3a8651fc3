namespace GeneratedSerializers {
    public static class AutoConfigResultTypeSerializer {
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new AutoConfigResultTypeSerializer.Content.AutoConfigResultTypeSerializer();
        }
        private static class Content {
            public class XmlSerializationWriterAutoConfigResultType : System.Xml.Serialization.XmlSerializationWriter {
                public void Write7_AutoConfigResult(object o) {
                    WriteStartDocument();
                    if (o == null) {
                        WriteEmptyTag("AutoConfigResult", "");
                        return;
                    }
                    TopLevelElement();
                    Write6_AutoConfigResultType("AutoConfigResult", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigResultType)o), false, false);
                }
                
                private void Write6_AutoConfigResultType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigResultType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigResultType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("AutoConfigResultType", "");
                    Write4_AutoConfigModuleResultType("MainModuleConfigResult", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigModuleResultType)o.@MainModuleConfigResult), false, false);
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigModuleResultType> a1 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigModuleResultType>)o.@SubModuleConfigResult);
                    if (a1 != null) {
                        for (int ia = 0; ia < a1.Count; ia++) {
                            Write4_AutoConfigModuleResultType("SubModuleConfigResult", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigModuleResultType)a1[ia]), false, false);
                        }
                    }
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigDiagTraceProperty> a2 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigDiagTraceProperty>)o.@DiagTraceProperties);
                    if (a2 != null) {
                        for (int ib = 0; ib < a2.Count; ib++) {
                            Write5_AutoConfigDiagTraceProperty("DiagTraceProperties", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigDiagTraceProperty)a2[ib]), false, false);
                        }
                    }
                    WriteEndElement(o);
                }
                
                private void Write5_AutoConfigDiagTraceProperty(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigDiagTraceProperty o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigDiagTraceProperty)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("AutoConfigDiagTraceProperty", "");
                    WriteElementStringRaw("RawdataChannel", "", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@RawdataChannel)));
                    WriteElementString("TraceName", "", ((global::System.String)o.@TraceName));
                    WriteElementStringRaw("YAxisMultiplier", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@YAxisMultiplier)));
                    WriteElementStringRaw("SampleInterval", "", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@SampleInterval)));
                    WriteEndElement(o);
                }
                
                private void Write4_AutoConfigModuleResultType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigModuleResultType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigModuleResultType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("AutoConfigModuleResultType", "");
                    Write3_ConnectionInfoType("ConnectionInfo", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o.@ConnectionInfo), false, false);
                    WriteElementString("DisplayName", "", ((global::System.String)o.@DisplayName));
                    WriteElementString("SerialNumber", "", ((global::System.String)o.@SerialNumber));
                    WriteElementString("ModuleType", "", ((global::System.String)o.@ModuleType));
                    WriteElementString("ModuleDisplayType", "", ((global::System.String)o.@ModuleDisplayType));
                    WriteElementString("FirmwareRevision", "", ((global::System.String)o.@FirmwareRevision));
                    WriteElementString("FirmwareRevisionOfHostedModule", "", ((global::System.String)o.@FirmwareRevisionOfHostedModule));
                    WriteElementString("DeviceID", "", ((global::System.String)o.@DeviceID));
                    global::System.Collections.Generic.List<global::System.String> a1 = ((global::System.Collections.Generic.List<global::System.String>)o.@Options);
                    if (a1 != null) {
                        for (int ia = 0; ia < a1.Count; ia++) {
                            WriteElementString("Options", "", ((global::System.String)a1[ia]));
                        }
                    }
                    global::System.Collections.Generic.List<global::System.String> a2 = ((global::System.Collections.Generic.List<global::System.String>)o.@QueryResults);
                    if (a2 != null) {
                        for (int ib = 0; ib < a2.Count; ib++) {
                            WriteElementString("QueryResults", "", ((global::System.String)a2[ib]));
                        }
                    }
                    WriteEndElement(o);
                }
                
                private void Write3_ConnectionInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)) throw CreateUnknownTypeException(o);
                    }
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType("ConnectionInfoType", "");
                    WriteElementString("ConnectionType", "", Write1_ConnectionTypeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum)o.@ConnectionType)));
                    WriteElementString("Hostname", "", ((global::System.String)o.@Hostname));
                    WriteElementString("IPAddress", "", ((global::System.String)o.@IPAddress));
                    WriteEndElement(o);
                }
                
                private string Write1_ConnectionTypeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname: s = @"ConnectionType_Hostname"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress: s = @"ConnectionType_IPAddress"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                    }
                    return s;
                }
                
                protected override void InitCallbacks() {
                }
            }
            
            public class XmlSerializationReaderAutoConfigResultType : System.Xml.Serialization.XmlSerializationReader {
                private string id9_TraceName;
                private string id13_ConnectionInfo;
                private string id3_AutoConfigResultType;
                private string id8_RawdataChannel;
                private string id25_Hostname;
                private string id5_SubModuleConfigResult;
                private string id26_IPAddress;
                private string id16_ModuleType;
                private string id4_MainModuleConfigResult;
                private string id6_DiagTraceProperties;
                private string id24_ConnectionType;
                private string id14_DisplayName;
                private string id10_YAxisMultiplier;
                private string id22_QueryResults;
                private string id1_AutoConfigResult;
                private string id23_ConnectionInfoType;
                private string id15_SerialNumber;
                private string id12_AutoConfigModuleResultType;
                private string id7_AutoConfigDiagTraceProperty;
                private string id17_ModuleDisplayType;
                private string id2_Item;
                private string id18_FirmwareRevision;
                private string id19_FirmwareRevisionOfHostedModule;
                private string id21_Options;
                private string id11_SampleInterval;
                private string id20_DeviceID;
                
                public object Read7_AutoConfigResult() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        if (((object)Reader.LocalName == (object)id1_AutoConfigResult) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            o = Read6_AutoConfigResultType(false, true);
                        }
                        else
                            throw CreateUnknownNodeException();
                    }
                    else {
                        UnknownNode(null, @":AutoConfigResult");
                    }
                    return (object)o;
                }
                
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigResultType Read6_AutoConfigResultType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (((object)xsiType == (object)null) || (((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id3_AutoConfigResultType) && ((object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))) { }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigResultType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigResultType();
                    if ((object)(o.@SubModuleConfigResult) == null) o.@SubModuleConfigResult = new System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigModuleResultType>();
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigModuleResultType> a_2_0 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigModuleResultType>)o.@SubModuleConfigResult);
                    if ((object)(o.@DiagTraceProperties) == null) o.@DiagTraceProperties = new System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigDiagTraceProperty>();
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigDiagTraceProperty> a_6_0 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigDiagTraceProperty>)o.@DiagTraceProperties);
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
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
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id4_MainModuleConfigResult) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@MainModuleConfigResult = Read4_AutoConfigModuleResultType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (((object)Reader.LocalName == (object)id5_SubModuleConfigResult) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_2_0 == null) Reader.Skip(); else a_2_0.Add(Read4_AutoConfigModuleResultType(false, true));
                            }
                            else if (((object)Reader.LocalName == (object)id6_DiagTraceProperties) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                if (a_6_0 == null) Reader.Skip(); else a_6_0.Add(Read5_AutoConfigDiagTraceProperty(false, true));
                            }
                            else {
                                UnknownNode((object)o, @":MainModuleConfigResult, :SubModuleConfigResult, :DiagTraceProperties");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":MainModuleConfigResult, :SubModuleConfigResult, :DiagTraceProperties");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigDiagTraceProperty Read5_AutoConfigDiagTraceProperty(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (((object)xsiType == (object)null) || (((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id7_AutoConfigDiagTraceProperty) && ((object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))) { }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigDiagTraceProperty o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigDiagTraceProperty();
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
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
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id8_RawdataChannel) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id9_TraceName) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id10_YAxisMultiplier) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id11_SampleInterval) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode((object)o, @":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigModuleResultType Read4_AutoConfigModuleResultType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (((object)xsiType == (object)null) || (((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id12_AutoConfigModuleResultType) && ((object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))) { }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigModuleResultType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigModuleResultType();
                    if ((object)(o.@Options) == null) o.@Options = new System.Collections.Generic.List<global::System.String>();
                    global::System.Collections.Generic.List<global::System.String> a_21_0 = ((global::System.Collections.Generic.List<global::System.String>)o.@Options);
                    if ((object)(o.@QueryResults) == null) o.@QueryResults = new System.Collections.Generic.List<global::System.String>();
                    global::System.Collections.Generic.List<global::System.String> a_22_0 = ((global::System.Collections.Generic.List<global::System.String>)o.@QueryResults);
                    bool[] paramsRead = new bool[10];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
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
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id13_ConnectionInfo) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ConnectionInfo = Read3_ConnectionInfoType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id14_DisplayName) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DisplayName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id15_SerialNumber) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SerialNumber = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id16_ModuleType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id17_ModuleDisplayType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ModuleDisplayType = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object)Reader.LocalName == (object)id18_FirmwareRevision) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@FirmwareRevision = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object)Reader.LocalName == (object)id19_FirmwareRevisionOfHostedModule) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@FirmwareRevisionOfHostedModule = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object)Reader.LocalName == (object)id20_DeviceID) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@DeviceID = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (((object)Reader.LocalName == (object)id21_Options) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                a_21_0.Add(Reader.ReadElementString());
                            }
                            else if (((object)Reader.LocalName == (object)id22_QueryResults) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                a_22_0.Add(Reader.ReadElementString());
                            }
                            else {
                                UnknownNode((object)o, @":ConnectionInfo, :DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :DeviceID, :Options, :QueryResults");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ConnectionInfo, :DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :DeviceID, :Options, :QueryResults");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType Read3_ConnectionInfoType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                        if (((object)xsiType == (object)null) || (((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id23_ConnectionInfoType) && ((object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))) { }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType();
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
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
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id24_ConnectionType) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@ConnectionType = Read1_ConnectionTypeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id25_Hostname) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Hostname = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id26_IPAddress) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.@IPAddress = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                UnknownNode((object)o, @":ConnectionType, :Hostname, :IPAddress");
                            }
                        }
                        else {
                            UnknownNode((object)o, @":ConnectionType, :Hostname, :IPAddress");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read1_ConnectionTypeEnum(string s) {
                    switch (s) {
                        case @"ConnectionType_Hostname": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
                        case @"ConnectionType_IPAddress": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum));
                    }
                }
                
                protected override void InitCallbacks() {
                }
                
                protected override void InitIDs() {
                    id9_TraceName = Reader.NameTable.Add(@"TraceName");
                    id13_ConnectionInfo = Reader.NameTable.Add(@"ConnectionInfo");
                    id3_AutoConfigResultType = Reader.NameTable.Add(@"AutoConfigResultType");
                    id8_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id25_Hostname = Reader.NameTable.Add(@"Hostname");
                    id5_SubModuleConfigResult = Reader.NameTable.Add(@"SubModuleConfigResult");
                    id26_IPAddress = Reader.NameTable.Add(@"IPAddress");
                    id16_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id4_MainModuleConfigResult = Reader.NameTable.Add(@"MainModuleConfigResult");
                    id6_DiagTraceProperties = Reader.NameTable.Add(@"DiagTraceProperties");
                    id24_ConnectionType = Reader.NameTable.Add(@"ConnectionType");
                    id14_DisplayName = Reader.NameTable.Add(@"DisplayName");
                    id10_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id22_QueryResults = Reader.NameTable.Add(@"QueryResults");
                    id1_AutoConfigResult = Reader.NameTable.Add(@"AutoConfigResult");
                    id23_ConnectionInfoType = Reader.NameTable.Add(@"ConnectionInfoType");
                    id15_SerialNumber = Reader.NameTable.Add(@"SerialNumber");
                    id12_AutoConfigModuleResultType = Reader.NameTable.Add(@"AutoConfigModuleResultType");
                    id7_AutoConfigDiagTraceProperty = Reader.NameTable.Add(@"AutoConfigDiagTraceProperty");
                    id17_ModuleDisplayType = Reader.NameTable.Add(@"ModuleDisplayType");
                    id2_Item = Reader.NameTable.Add(@"");
                    id18_FirmwareRevision = Reader.NameTable.Add(@"FirmwareRevision");
                    id19_FirmwareRevisionOfHostedModule = Reader.NameTable.Add(@"FirmwareRevisionOfHostedModule");
                    id21_Options = Reader.NameTable.Add(@"Options");
                    id11_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id20_DeviceID = Reader.NameTable.Add(@"DeviceID");
                }
            }
            
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new GeneratedSerializers.AutoConfigResultTypeSerializer.Content.XmlSerializationReaderAutoConfigResultType();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new GeneratedSerializers.AutoConfigResultTypeSerializer.Content.XmlSerializationWriterAutoConfigResultType();
                }
            }
            
            public sealed class AutoConfigResultTypeSerializer : GeneratedSerializers.AutoConfigResultTypeSerializer.Content.XmlSerializer1 {
                
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"AutoConfigResult", @"");
                }
                
                protected override void Serialize(System.Object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((GeneratedSerializers.AutoConfigResultTypeSerializer.Content.XmlSerializationWriterAutoConfigResultType)writer).Write7_AutoConfigResult(objectToSerialize);
                }
                
                protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((GeneratedSerializers.AutoConfigResultTypeSerializer.Content.XmlSerializationReaderAutoConfigResultType)reader).Read7_AutoConfigResult();
                }
            }
            
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                public override System.Xml.Serialization.XmlSerializationReader Reader { get { return new GeneratedSerializers.AutoConfigResultTypeSerializer.Content.XmlSerializationReaderAutoConfigResultType(); } }
                
                public override System.Xml.Serialization.XmlSerializationWriter Writer { get { return new GeneratedSerializers.AutoConfigResultTypeSerializer.Content.XmlSerializationWriterAutoConfigResultType(); } }
                
                System.Collections.Hashtable readMethods = null;
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigResultType::AutoConfigResult:False:"] = @"Read7_AutoConfigResult";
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
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigResultType::AutoConfigResult:False:"] = @"Write7_AutoConfigResult";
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
                            _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigResultType::AutoConfigResult:False:", new GeneratedSerializers.AutoConfigResultTypeSerializer.Content.AutoConfigResultTypeSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigResultType)) {
                        return true;
                    }
                    return false;
                }
                
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutoConfigResultType)) {
                        return new GeneratedSerializers.AutoConfigResultTypeSerializer.Content.AutoConfigResultTypeSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
namespace Agilent.LCDrivers.LCBaseBO.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ConnectionInfoType {
        private ConnectionTypeEnum connectionTypeField;
        
        private string hostnameField;
        
        private string iPAddressField;
        
        public ConnectionTypeEnum ConnectionType {
            get {
                return this.connectionTypeField;
            }
            set {
                this.connectionTypeField = value;
            }
        }
        
        public string Hostname {
            get {
                return this.hostnameField;
            }
            set {
                this.hostnameField = value;
            }
        }
        
        public string IPAddress {
            get {
                return this.iPAddressField;
            }
            set {
                this.iPAddressField = value;
            }
        }
    }
}
