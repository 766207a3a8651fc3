namespace Agilent.LCDrivers.Pump.Serializer {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("ZalraLio", "1.0.2788.25655")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class ExtendedSolventTypeDefinitions {
        
        private System.Collections.Generic.List<ExtendedSolventTypeDefinitionType> extendedSolventTypesField;
        
        private string schemaVersionField;
        
        [System.Xml.Serialization.XmlElementAttribute("ExtendedSolventTypes")]
        public System.Collections.Generic.List<ExtendedSolventTypeDefinitionType> ExtendedSolventTypes {
            get {
                return this.extendedSolventTypesField;
            }
            set {
                this.extendedSolventTypesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string schemaVersion {
            get {
                return this.schemaVersionField;
            }
            set {
                this.schemaVersionField = value;
            }
        }
    }
}
namespace GeneratedSerializers {
    
    
    public static class ExtendedSolventTypeDefinitionsSerializer {
        
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.ExtendedSolventTypeDefinitionsSerializer();
        }
        private static class Content {
            
            public class XmlSerializationWriterExtendedSolventTypeDefinitions : System.Xml.Serialization.XmlSerializationWriter {
                
                public void Write6_ExtendedSolventTypeDefinitions(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("ExtendedSolventTypeDefinitions", "");
                        return;
                    }
                    this.TopLevelElement();
                    this.Write5_ExtendedSolventTypeDefinitions("ExtendedSolventTypeDefinitions", "", ((global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions)o), false, false);
                }
                
                private void Write5_ExtendedSolventTypeDefinitions(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    this.WriteAttribute("schemaVersion", "", ((string)(o.@schemaVersion)));
                    System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType> a12 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType>)(o.@ExtendedSolventTypes));
                    if ((a12 != null)) {
                        int ca = a12.Count;
                        for (int ia = 0; (ia < ca); ia = (ia + 1)) {
                            this.Write4_Item("ExtendedSolventTypes", "", ((global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType)(a12[ia])), false, false);
                        }
                    }
                    this.WriteEndElement(o);
                }
                
                private void Write4_Item(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("ExtendedSolventTypeDefinitionType", "");
                    }
                    this.WriteElementString("Name", "", ((string)(o.@Name)));
                    this.WriteElementStringRaw("IsPure", "", System.Xml.XmlConvert.ToString(((bool)(o.@IsPure))));
                    this.WriteElementStringRaw("CRC", "", System.Xml.XmlConvert.ToString(((int)(o.@CRC))));
                    System.Collections.Generic.List<string> a13 = ((global::System.Collections.Generic.List<string>)(o.@SolventStripes));
                    if ((a13 != null)) {
                        int ca = a13.Count;
                        for (int ia = 0; (ia < ca); ia = (ia + 1)) {
                            this.WriteElementString("SolventStripes", "", ((string)(a13[ia])));
                        }
                    }
                    this.Write3_CreateContextType("Context", "", ((global::Agilent.LCDrivers.Pump.Serializer.CreateContextType)(o.@Context)), false, false);
                    this.WriteEndElement(o);
                }
                
                private void Write3_CreateContextType(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.CreateContextType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.CreateContextType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType("CreateContextType", "");
                    }
                    this.WriteElementString("OperatorName", "", ((string)(o.@OperatorName)));
                    this.WriteElementStringRaw("CreationTime", "", System.Xml.Serialization.XmlSerializationWriter.FromDateTime(((System.DateTime)(o.@CreationTime))));
                    this.WriteElementString("Comment", "", ((string)(o.@Comment)));
                    this.Write2_CreateContextTypeModule("Module", "", ((global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule)(o.@Module)), false, false);
                    this.WriteEndElement(o);
                }
                
                private void Write2_CreateContextTypeModule(string n, string ns, global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(null, "");
                    }
                    this.WriteElementString("Type", "", ((string)(o.@Type)));
                    this.WriteElementString("Serial", "", ((string)(o.@Serial)));
                    this.WriteElementString("Revision", "", ((string)(o.@Revision)));
                    this.WriteEndElement(o);
                }
                
                protected override void InitCallbacks() {
                }
            }
            
            public class XmlSerializationReaderExtendedSolventTypeDefinitions : System.Xml.Serialization.XmlSerializationReader {
                
                private string id4_ExtendedSolventTypes;
                
                private string id15_Module;
                
                private string id7_IsPure;
                
                private string id17_Serial;
                
                private string id10_Context;
                
                private string id5_Item;
                
                private string id3_schemaVersion;
                
                private string id16_Type;
                
                private string id13_CreationTime;
                
                private string id12_OperatorName;
                
                private string id1_ExtendedSolventTypeDefinitions;
                
                private string id18_Revision;
                
                private string id9_SolventStripes;
                
                private string id2_Item;
                
                private string id6_Name;
                
                private string id8_CRC;
                
                private string id11_CreateContextType;
                
                private string id14_Comment;
                
                public object Read6_ExtendedSolventTypeDefinitions() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        if ((((object)(this.Reader.LocalName) == (object)this.id1_ExtendedSolventTypeDefinitions) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o = this.Read5_ExtendedSolventTypeDefinitions(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, ":ExtendedSolventTypeDefinitions");
                    }
                    return ((object)(o));
                }
                
                private global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions Read5_ExtendedSolventTypeDefinitions(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && ((xsiType != null) 
                                && (((object)(xsiType.Name) != (object)this.id2_Item) 
                                || ((object)(xsiType.Namespace) != (object)this.id2_Item))))) {
                        throw this.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)(xsiType)));
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions o;
                    o = new global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions();
                    if ((o.@ExtendedSolventTypes == null)) {
                        o.@ExtendedSolventTypes = new System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType>();
                    }
                    System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType> a_1_0 = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType>)(o.@ExtendedSolventTypes));
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((object)(this.Reader.LocalName) == (object)this.id3_schemaVersion) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                            o.@schemaVersion = this.Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                                this.UnknownNode(((object)(o)), ":schemaVersion");
                            }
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
                    int readerCount0 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if ((((object)(this.Reader.LocalName) == (object)this.id4_ExtendedSolventTypes) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                if ((a_1_0 == null)) {
                                    this.Reader.Skip();
                                }
                                else {
                                    a_1_0.Add(this.Read4_Item(false, true));
                                }
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":ExtendedSolventTypes");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ExtendedSolventTypes");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                private global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType Read4_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && ((xsiType != null) 
                                && (((object)(xsiType.Name) != (object)this.id5_Item) 
                                || ((object)(xsiType.Namespace) != (object)this.id2_Item))))) {
                        throw this.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)(xsiType)));
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType o;
                    o = new global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitionType();
                    if ((o.@SolventStripes == null)) {
                        o.@SolventStripes = new System.Collections.Generic.List<string>();
                    }
                    System.Collections.Generic.List<string> a_9_0 = ((global::System.Collections.Generic.List<string>)(o.@SolventStripes));
                    bool[] paramsRead = new bool[5];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int readerCount1 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id6_Name) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@Name = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object)(this.Reader.LocalName) == (object)this.id7_IsPure) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@IsPure = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((object)(this.Reader.LocalName) == (object)this.id8_CRC) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                        o.@CRC = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if ((((object)(this.Reader.LocalName) == (object)this.id9_SolventStripes) 
                                                    && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                            a_9_0.Add(this.Reader.ReadElementString());
                                        }
                                        else {
                                            if (((paramsRead[4] == false) 
                                                        && ((object)(this.Reader.LocalName) == (object)this.id10_Context) 
                                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                                o.@Context = this.Read3_CreateContextType(false, true);
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                this.UnknownNode(((object)(o)), ":Name, :IsPure, :CRC, :SolventStripes, :Context");
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Name, :IsPure, :CRC, :SolventStripes, :Context");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                private global::Agilent.LCDrivers.Pump.Serializer.CreateContextType Read3_CreateContextType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && ((xsiType != null) 
                                && (((object)(xsiType.Name) != (object)this.id11_CreateContextType) 
                                || ((object)(xsiType.Namespace) != (object)this.id2_Item))))) {
                        throw this.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)(xsiType)));
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.CreateContextType o;
                    o = new global::Agilent.LCDrivers.Pump.Serializer.CreateContextType();
                    bool[] paramsRead = new bool[4];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int readerCount2 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id12_OperatorName) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@OperatorName = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object)(this.Reader.LocalName) == (object)this.id13_CreationTime) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@CreationTime = System.Xml.Serialization.XmlSerializationReader.ToDateTime(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((object)(this.Reader.LocalName) == (object)this.id14_Comment) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                        o.@Comment = this.Reader.ReadElementString();
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((object)(this.Reader.LocalName) == (object)this.id15_Module) 
                                                    && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                            o.@Module = this.Read2_CreateContextTypeModule(false, true);
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            this.UnknownNode(((object)(o)), ":OperatorName, :CreationTime, :Comment, :Module");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":OperatorName, :CreationTime, :Comment, :Module");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                private global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule Read2_CreateContextTypeModule(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && ((xsiType != null) 
                                && (((object)(xsiType.Name) != (object)this.id2_Item) 
                                || ((object)(xsiType.Namespace) != (object)this.id2_Item))))) {
                        throw this.CreateUnknownTypeException(((System.Xml.XmlQualifiedName)(xsiType)));
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule o;
                    o = new global::Agilent.LCDrivers.Pump.Serializer.CreateContextTypeModule();
                    bool[] paramsRead = new bool[3];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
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
                    int readerCount3 = base.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((object)(this.Reader.LocalName) == (object)this.id16_Type) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                o.@Type = this.Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((object)(this.Reader.LocalName) == (object)this.id17_Serial) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                    o.@Serial = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((object)(this.Reader.LocalName) == (object)this.id18_Revision) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)this.id2_Item))) {
                                        o.@Revision = this.Reader.ReadElementString();
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        this.UnknownNode(((object)(o)), ":Type, :Serial, :Revision");
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":Type, :Serial, :Revision");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                protected override void InitCallbacks() {
                }
                
                protected override void InitIDs() {
                    this.id4_ExtendedSolventTypes = this.Reader.NameTable.Add("ExtendedSolventTypes");
                    this.id15_Module = this.Reader.NameTable.Add("Module");
                    this.id7_IsPure = this.Reader.NameTable.Add("IsPure");
                    this.id17_Serial = this.Reader.NameTable.Add("Serial");
                    this.id10_Context = this.Reader.NameTable.Add("Context");
                    this.id5_Item = this.Reader.NameTable.Add("ExtendedSolventTypeDefinitionType");
                    this.id3_schemaVersion = this.Reader.NameTable.Add("schemaVersion");
                    this.id16_Type = this.Reader.NameTable.Add("Type");
                    this.id13_CreationTime = this.Reader.NameTable.Add("CreationTime");
                    this.id12_OperatorName = this.Reader.NameTable.Add("OperatorName");
                    this.id1_ExtendedSolventTypeDefinitions = this.Reader.NameTable.Add("ExtendedSolventTypeDefinitions");
                    this.id18_Revision = this.Reader.NameTable.Add("Revision");
                    this.id9_SolventStripes = this.Reader.NameTable.Add("SolventStripes");
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id6_Name = this.Reader.NameTable.Add("Name");
                    this.id8_CRC = this.Reader.NameTable.Add("CRC");
                    this.id11_CreateContextType = this.Reader.NameTable.Add("CreateContextType");
                    this.id14_Comment = this.Reader.NameTable.Add("Comment");
                }
            }
            
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderExtendedSolventTypeDefinitions();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterExtendedSolventTypeDefinitions();
                }
            }
            
            public sealed class ExtendedSolventTypeDefinitionsSerializer : XmlSerializer1 {
                
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("ExtendedSolventTypeDefinitions", "");
                }
                
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterExtendedSolventTypeDefinitions)writer).Write6_ExtendedSolventTypeDefinitions(objectToSerialize);
                }
                
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderExtendedSolventTypeDefinitions)reader).Read6_ExtendedSolventTypeDefinitions();
                }
            }
            
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                private System.Collections.Hashtable readMethods;
                
                private System.Collections.Hashtable writeMethods;
                
                private System.Collections.Hashtable typedSerializers;
                
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderExtendedSolventTypeDefinitions();
                    }
                }
                
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterExtendedSolventTypeDefinitions();
                    }
                }
                
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp["Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions:::False:"] = "Read6_ExtendedSolventTypeDefinitions";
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
                            _tmp["Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions:::False:"] = "Write6_ExtendedSolventTypeDefinitions";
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
                            _tmp.Add("Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions:::False:", new ExtendedSolventTypeDefinitionsSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions))) {
                        return true;
                    }
                    return false;
                }
                
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.Pump.Serializer.ExtendedSolventTypeDefinitions))) {
                        return new ExtendedSolventTypeDefinitionsSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
