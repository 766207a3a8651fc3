#pragma warning disable 1591

namespace GeneratedSerializers {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Collections;
    using System.Xml.Schema;
    using Agilent.LCSystem.Emulation.Model_r1.Serializer;
    
    
    public static class SamplerCharacterizationTypeSerializer {
        
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.SamplerCharacterizationTypeSerializer();
        }
        
        private static class Content {
            
            /// <remarks/>
            public class XmlSerializationWriterSamplerCharacterizationType : System.Xml.Serialization.XmlSerializationWriter {
                
                public void Write3_SamplerCharacterization(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("SamplerCharacterization", "");
                        return;
                    }
                    this.TopLevelElement();
                    this.Write2_SamplerCharacterizationType("SamplerCharacterization", "", ((Agilent.LCSystem.Emulation.Model_r1.Serializer.SamplerCharacterizationType)(o)), false, false);
                }
                
                private void Write2_SamplerCharacterizationType(string n, string ns, Agilent.LCSystem.Emulation.Model_r1.Serializer.SamplerCharacterizationType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(Agilent.LCSystem.Emulation.Model_r1.Serializer.SamplerCharacterizationType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("SamplerCharacterizationType", "");
                    }
                    this.WriteAttribute("Version", "", System.Xml.XmlConvert.ToString(((int)(o.Version))));
                    this.WriteElementStringRaw("HydraulicVolumeWithoutSeat_ml", "", System.Xml.XmlConvert.ToString(((double)(o.HydraulicVolumeWithoutSeat_ml))));
                    this.WriteEndElement(o);
                }
                
                protected override void InitCallbacks() {
                }
            }
            
            /// <remarks/>
            public class XmlSerializationReaderSamplerCharacterizationType : System.Xml.Serialization.XmlSerializationReader {
                
                private string id5_HydraulicVolumeWithoutSeat_ml;
                
                private string id1_SamplerCharacterization;
                
                private string id2_Item;
                
                private string id4_Version;
                
                private string id3_SamplerCharacterizationType;

                public object Read3_SamplerCharacterization() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_SamplerCharacterization)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                            o = this.Read2_SamplerCharacterizationType(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, ":SamplerCharacterization");
                    }
                    return o;
                }
                
                private Agilent.LCSystem.Emulation.Model_r1.Serializer.SamplerCharacterizationType Read2_SamplerCharacterizationType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (xsiType != null))) {
                        if (((object)(xsiType.Name) != (object)(this.id3_SamplerCharacterizationType)) 
                                    || ((object)(xsiType.Namespace) != (object)(this.id2_Item)))  {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    Agilent.LCSystem.Emulation.Model_r1.Serializer.SamplerCharacterizationType o = new Agilent.LCSystem.Emulation.Model_r1.Serializer.SamplerCharacterizationType();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if ((!paramsRead[1] 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id4_Version)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))  {
                            o.Version = System.Xml.XmlConvert.ToInt32(this.Reader.Value);
                            paramsRead[1] = true;
                        }
                        else if ((base.IsXmlnsAttribute(this.Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)), ":Version");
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
                    while ((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None)) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((!paramsRead[0] 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id5_HydraulicVolumeWithoutSeat_ml)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))  {
                                o.HydraulicVolumeWithoutSeat_ml = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":HydraulicVolumeWithoutSeat_ml");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":HydraulicVolumeWithoutSeat_ml");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                protected override void InitCallbacks() {
                }
                
                protected override void InitIDs() {
                    this.id5_HydraulicVolumeWithoutSeat_ml = this.Reader.NameTable.Add("HydraulicVolumeWithoutSeat_ml");
                    this.id1_SamplerCharacterization = this.Reader.NameTable.Add("SamplerCharacterization");
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id4_Version = this.Reader.NameTable.Add("Version");
                    this.id3_SamplerCharacterizationType = this.Reader.NameTable.Add("SamplerCharacterizationType");
                }
            }
            
            /// <remarks/>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderSamplerCharacterizationType();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterSamplerCharacterizationType();
                }
            }
            
            /// <remarks/>
            public sealed class SamplerCharacterizationTypeSerializer : XmlSerializer1 {
                
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("SamplerCharacterization", "");
                }
                
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterSamplerCharacterizationType)(writer)).Write3_SamplerCharacterization(objectToSerialize);
                }
                
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderSamplerCharacterizationType)(reader)).Read3_SamplerCharacterization();
                }
            }

            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                private System.Collections.Hashtable typedSerializers = null;
                
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderSamplerCharacterizationType();
                    }
                }
                
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterSamplerCharacterizationType();
                    }
                }
                
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp["Agilent.LCSystem.Emulation.Model_r1.Serializer.SamplerCharacterizationType::SamplerCharacterization:False:"] = "Read3_SamplerCharacterization";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp["Agilent.LCSystem.Emulation.Model_r1.Serializer.SamplerCharacterizationType::SamplerCharacterization:False:"] = "Write3_SamplerCharacterization";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add("Agilent.LCSystem.Emulation.Model_r1.Serializer.SamplerCharacterizationType::SamplerCharacterization:False:", new SamplerCharacterizationTypeSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(Agilent.LCSystem.Emulation.Model_r1.Serializer.SamplerCharacterizationType))) {
                        return true;
                    }
                    return false;
                }
                
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(Agilent.LCSystem.Emulation.Model_r1.Serializer.SamplerCharacterizationType))) {
                        return new SamplerCharacterizationTypeSerializer();
                    }
                    return null;
                }
            }
        }
    }
}

namespace Agilent.LCSystem.Emulation.Model_r1.Serializer {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("TallalorCodeGen", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SamplerCharacterization", Namespace="", IsNullable=false)]
    public class SamplerCharacterizationType {
        
        private double hydraulicVolumeWithoutSeat_mlField;
        
        private int versionField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public double HydraulicVolumeWithoutSeat_ml {
            get {
                return this.hydraulicVolumeWithoutSeat_mlField;
            }
            set {
                this.hydraulicVolumeWithoutSeat_mlField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }
    }
}
#pragma warning restore 1591
