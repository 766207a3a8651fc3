namespace Agilent.LCDrivers.Fld.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("FldDeviceSettings", Namespace="", IsNullable=false)]
    public class FldDeviceSettings : Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSettingsBaseType {
        
        private bool atPowerOn_TurnOnUVLampField;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum output1Field;
        
        private Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum output2Field;
        
        private double responseMultiplyFactorField;
        
        public bool AtPowerOn_TurnOnUVLamp {
            get {
                return this.atPowerOn_TurnOnUVLampField;
            }
            set {
                this.atPowerOn_TurnOnUVLampField = value;
            }
        }
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum Output1 {
            get {
                return this.output1Field;
            }
            set {
                this.output1Field = value;
            }
        }
        
        public Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum Output2 {
            get {
                return this.output2Field;
            }
            set {
                this.output2Field = value;
            }
        }
        
        public double ResponseMultiplyFactor {
            get {
                return this.responseMultiplyFactorField;
            }
            set {
                this.responseMultiplyFactorField = value;
            }
        }
    }
}
namespace GeneratedSerializers {
    using System.Xml.Serialization;
    
    
    public static class FldDeviceSettingsSerializer {
        
        public static XmlSerializer Create() {
            return new Content.FldDeviceSettingsSerializer();
        }
        
        private static class Content {
            
            public class XmlSerializationWriterFldDeviceSettings : System.Xml.Serialization.XmlSerializationWriter {
                
                public void Write6_FldDeviceSettings(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag(@"FldDeviceSettings", @"");
                        return;
                    }
                    this.TopLevelElement();
                    this.Write5_FldDeviceSettings(@"FldDeviceSettings", @"", ((global::Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings)o), false, false);
                }
                
                private void Write5_FldDeviceSettings(string n, string ns, global::Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    this.Write2_AutomaticTurnOnType(@"AutomaticTurnOn", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)o.AutomaticTurnOn), false, false);
                    this.WriteElementStringRaw(@"AtPowerOn_TurnOnUVLamp", @"", System.Xml.XmlConvert.ToString(((bool)o.AtPowerOn_TurnOnUVLamp)));
                    this.WriteElementString(@"Output1", @"", this.Write4_AnalogOutputRangeEnum(o.Output1));
                    this.WriteElementString(@"Output2", @"", this.Write4_AnalogOutputRangeEnum(o.Output2));
                    this.WriteElementStringRaw(@"ResponseMultiplyFactor", @"", System.Xml.XmlConvert.ToString(((double)o.ResponseMultiplyFactor)));
                    this.WriteEndElement(o);
                }
                
                private string Write4_AnalogOutputRangeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.Item100mV: s = @"100mV"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.Item1V: s = @"1V"; break;
                        default: throw this.CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum");
                    }
                    return s;
                }
                
                private void Write2_AutomaticTurnOnType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) this.WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType)) throw this.CreateUnknownTypeException(o);
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"AutomaticTurnOnType", @"");
                    this.WriteElementStringRaw(@"TurnOn", @"", System.Xml.XmlConvert.ToString(((bool)o.TurnOn)));
                    this.WriteElementStringRaw(@"DateTime", @"", FromDateTime(((global::System.DateTime)o.DateTime)));
                    this.WriteEndElement(o);
                }
                
                protected override void InitCallbacks() {
                }
            }
            
            public class XmlSerializationReaderFldDeviceSettings : System.Xml.Serialization.XmlSerializationReader {
                
                string id1_FldDeviceSettings;
                
                string id7_ResponseMultiplyFactor;
                
                string id9_TurnOn;
                
                string id8_AutomaticTurnOnType;
                
                string id10_DateTime;
                
                string id3_AutomaticTurnOn;
                
                string id5_Output1;
                
                string id6_Output2;
                
                string id2_Item;
                
                string id4_AtPowerOn_TurnOnUVLamp;
                
                public object Read6_FldDeviceSettings() {
                    object o = null;
                    Reader.MoveToContent();
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object)Reader.LocalName == (object)id1_FldDeviceSettings) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                            o = this.Read5_FldDeviceSettings(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        UnknownNode(null, @":FldDeviceSettings");
                    }
                    return ((object)(o));
                }
                
                private global::Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings Read5_FldDeviceSettings(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id2_Item) || ((object)xsiType.Namespace != (object)id2_Item)) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings o;
                    o = new global::Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings();
                    bool[] paramsRead = new bool[5];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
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
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id3_AutomaticTurnOn) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.AutomaticTurnOn = this.Read2_AutomaticTurnOnType(false, true);
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id4_AtPowerOn_TurnOnUVLamp) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.AtPowerOn_TurnOnUVLamp = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object)Reader.LocalName == (object)id5_Output1) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Output1 = this.Read4_AnalogOutputRangeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object)Reader.LocalName == (object)id6_Output2) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.Output2 = this.Read4_AnalogOutputRangeEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object)Reader.LocalName == (object)id7_ResponseMultiplyFactor) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.ResponseMultiplyFactor = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":AutomaticTurnOn, :AtPowerOn_TurnOnUVLamp, :Output1, :Output2, :ResponseMultiplyFactor");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":AutomaticTurnOn, :AtPowerOn_TurnOnUVLamp, :Output1, :Output2, :ResponseMultiplyFactor");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    ReadEndElement();
                    return o;
                }
                
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum Read4_AnalogOutputRangeEnum(string s) {
                    switch (s) {
                        case @"100mV": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.Item100mV;
                        case @"1V": return global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum.Item1V;
                        default: throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AnalogOutputRangeEnum));
                    }
                }
                
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType Read2_AutomaticTurnOnType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = this.ReadNull();
                    if (checkType && !(xsiType == null)) {
                        if (((object)xsiType.Name != (object)id8_AutomaticTurnOnType) || ((object)xsiType.Namespace != (object)id2_Item)) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType o;
                    o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.AutomaticTurnOnType();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(((object)(o)));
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
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (!paramsRead[0] && ((object)Reader.LocalName == (object)id9_TurnOn) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.TurnOn = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object)Reader.LocalName == (object)id10_DateTime) && ((object)Reader.NamespaceURI == (object)id2_Item)) {
                                o.DateTime = ToDateTime(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(((object)(o)), @":TurnOn, :DateTime");
                            }
                        }
                        else {
                            UnknownNode(((object)(o)), @":TurnOn, :DateTime");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    ReadEndElement();
                    return o;
                }
                
                protected override void InitIDs() {
                    this.id1_FldDeviceSettings = Reader.NameTable.Add(@"FldDeviceSettings");
                    this.id7_ResponseMultiplyFactor = Reader.NameTable.Add(@"ResponseMultiplyFactor");
                    this.id9_TurnOn = Reader.NameTable.Add(@"TurnOn");
                    this.id8_AutomaticTurnOnType = Reader.NameTable.Add(@"AutomaticTurnOnType");
                    this.id10_DateTime = Reader.NameTable.Add(@"DateTime");
                    this.id3_AutomaticTurnOn = Reader.NameTable.Add(@"AutomaticTurnOn");
                    this.id5_Output1 = Reader.NameTable.Add(@"Output1");
                    this.id6_Output2 = Reader.NameTable.Add(@"Output2");
                    this.id2_Item = Reader.NameTable.Add(@"");
                    this.id4_AtPowerOn_TurnOnUVLamp = Reader.NameTable.Add(@"AtPowerOn_TurnOnUVLamp");
                }
                
                protected override void InitCallbacks() {
                }
            }
            
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderFldDeviceSettings();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterFldDeviceSettings();
                }
            }
            
            public sealed class FldDeviceSettingsSerializer : XmlSerializer1 {
                
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"FldDeviceSettings", @"");
                }
                
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterFldDeviceSettings)writer).Write6_FldDeviceSettings(objectToSerialize);
                }
                
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderFldDeviceSettings)reader).Read6_FldDeviceSettings();
                }
            }
            
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { 
                    get { return new XmlSerializationReaderFldDeviceSettings(); }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { 
                    get { return new XmlSerializationWriterFldDeviceSettings(); }
                }
                
                System.Collections.Hashtable readMethods = null;
                
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp[@"Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings:::False:"] = @"Read6_FldDeviceSettings";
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
                            _tmp[@"Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings:::False:"] = @"Write6_FldDeviceSettings";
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
                            _tmp.Add(@"Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings:::False:", new FldDeviceSettingsSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings))) {
                        return true;
                    }
                    return false;
                }
                
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Fld.Serializer.FldDeviceSettings))) {
                        return new Content.FldDeviceSettingsSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
