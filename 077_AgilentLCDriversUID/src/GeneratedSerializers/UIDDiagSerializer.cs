/*
 * Converts UIDDiag objects to and from XML through hand-written System.Xml.Serialization reader
 * and writer classes instead of reflection-based mapping. Create returns a sealed XmlSerializer
 * whose Serialize passes the object to the writer class and whose Deserialize passes the reader to
 * the reader class. The writer emits a root UIDDiag element with a schemaVersion attribute, a
 * MethodChangeExpected boolean element, and RunStart and RunStop elements that carry no content.
 * The reader walks the same shape, matching names by reference against strings that InitIDs
 * interned in the reader's name table. A contract class maps the UIDDiag type key to these entry
 * methods and to a serializer instance.
 */
namespace GeneratedSerializers {
  public static class UIDDiagSerializer
  {
    /// <summary>
    /// Each call builds a new serializer; nothing is cached here.
    /// </summary>
    public static global::System.Xml.Serialization.XmlSerializer Create()
    {
      return new global::GeneratedSerializers.UIDDiagSerializer.Content.UIDDiagSerializer();
    }

    private static class Content {
      public class XmlSerializationWriterUIDDiag : global::System.Xml.Serialization.XmlSerializationWriter {
        /// <summary>
        /// Entry point for the document. A null object becomes an empty UIDDiag element. Any other
        /// object is written with needType false, so the exact-type check in Write5_UIDDiag
        /// applies.
        /// </summary>
        public void Write6_UIDDiag(object o) {
          this.WriteStartDocument();
          if (o == null) {
            this.WriteEmptyTag(@"UIDDiag", @"");
            return;
          }
          // Flags the next element as the document's top-level element before it is started.
          this.TopLevelElement();
          this.Write5_UIDDiag(@"UIDDiag", @"", ((global::Agilent.LCDrivers.UID.Serializer.UIDDiag)o), false, false);
        }
        
        /// <summary>
        /// With isNullable false, a null object writes nothing at all. Write6_UIDDiag has already
        /// handled null before calling, though.
        /// </summary>
        private void Write5_UIDDiag(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.UIDDiag o, bool isNullable, bool needType) {
          if ((object)o == null) {
            if (isNullable) this.WriteNullTagLiteral(n, ns);
            return;
          }
          // Because needType is false, a subclass of UIDDiag is rejected with an exception rather
          // than written with an xsi:type attribute. Only the exact type can be serialized.
          if (!needType) {
            global::System.Type t = o.GetType();
            if (t != typeof(global::Agilent.LCDrivers.UID.Serializer.UIDDiag)) {
              throw this.CreateUnknownTypeException(o);
            }
          }
          this.WriteStartElement(n, ns, o, false, null);
          if (needType) this.WriteXsiType(@"UIDDiag", @"");
          // The casts to DiagBaseType reach schemaVersion and MethodChangeExpected through that
          // type.
          this.WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).schemaVersion);
          // XmlConvert.ToString writes the lowercase "true" or "false". The element is always
          // present, even when the value is false.
          this.WriteElementStringRaw(@"MethodChangeExpected", @"", global::System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).MethodChangeExpected));
          // A null RunStart or RunStop is omitted entirely, because isNullable is false. The
          // writer always emits RunStart before RunStop.
          this.Write4_RunStartStopType(@"RunStart", @"", ((global::Agilent.LCDrivers.UID.Serializer.RunStartStopType)o.RunStart), false, false);
          this.Write4_RunStartStopType(@"RunStop", @"", ((global::Agilent.LCDrivers.UID.Serializer.RunStartStopType)o.RunStop), false, false);
          this.WriteEndElement(o);
        }
        
        /// <summary>
        /// Only the start and end tags are written, so every RunStartStopType instance becomes an
        /// empty element and none of its members reach the XML.
        /// </summary>
        private void Write4_RunStartStopType(string n, string ns, global::Agilent.LCDrivers.UID.Serializer.RunStartStopType o, bool isNullable, bool needType) {
          if (o == null) {
            if (isNullable) this.WriteNullTagLiteral(n, ns);
            return;
          }
          if (!needType) {
            global::System.Type t = o.GetType();
            if (t != typeof(global::Agilent.LCDrivers.UID.Serializer.RunStartStopType)) {
              throw this.CreateUnknownTypeException(o);
            }
          }
          this.WriteStartElement(n, ns, o, false, null);
          if (needType) this.WriteXsiType(@"RunStartStopType", @"");
          this.WriteEndElement(o);
        }
        
        protected override void InitCallbacks() {
        }
      }

      public class XmlSerializationReaderUIDDiag : global::System.Xml.Serialization.XmlSerializationReader {
        /// <summary>
        /// These fields hold the interned names set by InitIDs. The reference comparisons below are
        /// valid only because the reader's name table returns the same string instance for the same
        /// name.
        /// </summary>
        private string id3_schemaVersion;
        private string id7_RunStartStopType;
        private string id6_RunStop;
        private string id2_Item;
        private string id1_UIDDiag;
        private string id5_RunStart;
        private string id4_MethodChangeExpected;

        /// <summary>
        /// MoveToContent first skips the XML declaration, whitespace and comments. A root element
        /// with any other name or namespace throws. If no element is found, the node goes to
        /// UnknownNode and null is returned.
        /// </summary>
        public object Read6_UIDDiag() {
          object o = null;
          this.Reader.MoveToContent();
          if (this.Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
            if (((object) this.Reader.LocalName == (object)this.id1_UIDDiag) && ((object) this.Reader.NamespaceURI == (object)this.id2_Item)) {
              o = this.Read5_UIDDiag(false, true);
            }
            else {
              throw this.CreateUnknownNodeException();
            }
          }
          else {
            this.UnknownNode(null, @":UIDDiag");
          }
          return (object)o;
        }
        
        private global::Agilent.LCDrivers.UID.Serializer.UIDDiag Read5_UIDDiag(bool isNullable, bool checkType) {
          // Read6_UIDDiag passes checkType true, so an xsi:type attribute is read. An absent type
          // or UIDDiag in the empty namespace passes; any other type throws. Since isNullable is
          // false, xsi:nil is never checked and isNull stays false.
          System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
          bool isNull = false;
          if (isNullable) isNull = this.ReadNull();
          if (checkType) {
          if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id1_UIDDiag) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {}
          else
            throw this.CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
          }
          if (isNull) return null;
          global::Agilent.LCDrivers.UID.Serializer.UIDDiag o;
          o = new global::Agilent.LCDrivers.UID.Serializer.UIDDiag();
          // The slots are 0 MethodChangeExpected, 1 schemaVersion, 2 RunStart and 3 RunStop. A
          // slot is set once its member is read, so a repeat goes to UnknownNode instead of
          // overwriting. For example, with two RunStart elements the first is assigned and the
          // second is reported.
          bool[] paramsRead = new bool[4];
          while (this.Reader.MoveToNextAttribute()) {
            if (!paramsRead[1] && ((object) this.Reader.LocalName == (object)id3_schemaVersion) && ((object) this.Reader.NamespaceURI == (object)id2_Item)) {
              ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).schemaVersion = this.Reader.Value;
              paramsRead[1] = true;
            }
            else if (!IsXmlnsAttribute(this.Reader.Name)) {
              UnknownNode((object)o, @":schemaVersion");
            }
          }
          this.Reader.MoveToElement();
          // For an empty element such as <UIDDiag schemaVersion="x"/>, the attribute read above is
          // kept and all child members keep their defaults.
          if (this.Reader.IsEmptyElement) {
            this.Reader.Skip();
            return o;
          }
          this.Reader.ReadStartElement();
          this.Reader.MoveToContent();
          // These counters feed CheckReaderCount. It throws if an iteration ends without the
          // reader moving forward, which stops an endless loop on input the branches do not
          // consume.
          int whileIterations0 = 0;
          int readerCount0 = this.ReaderCount;
          // The loop ends at the closing tag or at the end of input. Children are accepted in any
          // order, unlike the writer's fixed order.
          while (this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != global::System.Xml.XmlNodeType.None) {
            if (this.Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
              if (!paramsRead[0] && ((object) this.Reader.LocalName == (object)id4_MethodChangeExpected) && ((object) this.Reader.NamespaceURI == (object)id2_Item)) {
                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).MethodChangeExpected = global::System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                paramsRead[0] = true;
              }
              else if (!paramsRead[2] && ((object) this.Reader.LocalName == (object)id5_RunStart) && ((object) this.Reader.NamespaceURI == (object)id2_Item)) {
                o.RunStart = (global::Agilent.LCDrivers.UID.Serializer.RunStartStopType)this.Read4_RunStartStopType(false, true);
                paramsRead[2] = true;
              }
              else if (!paramsRead[3] && ((object) this.Reader.LocalName == (object)id6_RunStop) && ((object) this.Reader.NamespaceURI == (object)id2_Item)) {
                o.RunStop = (global::Agilent.LCDrivers.UID.Serializer.RunStartStopType)this.Read4_RunStartStopType(false, true);
                paramsRead[3] = true;
              }
              else {
                // An element that is unmatched or repeated is passed to UnknownNode with the list
                // of expected names, and UnknownNode consumes it.
                UnknownNode((object)o, @":MethodChangeExpected, :RunStart, :RunStop");
              }
            }
            else {
              // Text and other non-element nodes inside UIDDiag are also treated as unknown and
              // consumed.
              UnknownNode((object)o, @":MethodChangeExpected, :RunStart, :RunStop");
            }
            this.Reader.MoveToContent();
            this.CheckReaderCount(ref whileIterations0, ref readerCount0);
          }
          // Consumes the closing UIDDiag tag so the reader ends up positioned after the element.
          this.ReadEndElement();
          return o;
        }
        
        /// <summary>
        /// Every non-xmlns attribute and every child node is reported as unknown. The result is
        /// therefore always a new RunStartStopType with default members, whatever the element
        /// contains, matching the empty element the writer produces.
        /// </summary>
        private global::Agilent.LCDrivers.UID.Serializer.RunStartStopType Read4_RunStartStopType(bool isNullable, bool checkType) {
          System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
          bool isNull = false;
          if (isNullable) isNull = this.ReadNull();
          if (checkType) {
          if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)this.id7_RunStartStopType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)this.id2_Item)) {}
          else
            throw this.CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
          }
          if (isNull) return null;
          global::Agilent.LCDrivers.UID.Serializer.RunStartStopType o;
          o = new global::Agilent.LCDrivers.UID.Serializer.RunStartStopType();
          while (this.Reader.MoveToNextAttribute()) {
            if (!IsXmlnsAttribute(this.Reader.Name)) {
              UnknownNode((object)o);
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
          while (this.Reader.NodeType != global::System.Xml.XmlNodeType.EndElement && this.Reader.NodeType != global::System.Xml.XmlNodeType.None) {
            if (this.Reader.NodeType == global::System.Xml.XmlNodeType.Element) {
              UnknownNode((object) o, @"");
            }
            else {
              UnknownNode((object) o, @"");
            }
            this.Reader.MoveToContent();
            this.CheckReaderCount(ref whileIterations1, ref readerCount1);
          }
          this.ReadEndElement();
          return o;
        }
        
        protected override void InitCallbacks() {
        }
        
        /// <summary>
        /// The reader's base class runs this before any Read method. id2_Item holds the interned
        /// empty string and is used as the namespace for every name, so all elements and attributes
        /// must be unqualified.
        /// </summary>
        protected override void InitIDs() {
          this.id3_schemaVersion = this.Reader.NameTable.Add(@"schemaVersion");
          this.id7_RunStartStopType = this.Reader.NameTable.Add(@"RunStartStopType");
          this.id6_RunStop = this.Reader.NameTable.Add(@"RunStop");
          this.id2_Item = this.Reader.NameTable.Add(@"");
          this.id1_UIDDiag = this.Reader.NameTable.Add(@"UIDDiag");
          this.id5_RunStart = this.Reader.NameTable.Add(@"RunStart");
          this.id4_MethodChangeExpected = this.Reader.NameTable.Add(@"MethodChangeExpected");
        }
      }

      /// <summary>
      /// Supplies a fresh reader and writer for each serialize or deserialize operation.
      /// </summary>
      public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
          return new global::GeneratedSerializers.UIDDiagSerializer.Content.XmlSerializationReaderUIDDiag();
        }
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
          return new global::GeneratedSerializers.UIDDiagSerializer.Content.XmlSerializationWriterUIDDiag();
        }
      }

      public sealed class UIDDiagSerializer : XmlSerializer1 {
        /// <summary>
        /// Returns true only when the current node is a start element named UIDDiag in no
        /// namespace. IsStartElement calls MoveToContent first, so this check can advance the
        /// reader past leading whitespace.
        /// </summary>
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
          return xmlReader.IsStartElement(@"UIDDiag", @"");
        }
        protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
          ((global::GeneratedSerializers.UIDDiagSerializer.Content.XmlSerializationWriterUIDDiag)writer).Write6_UIDDiag(objectToSerialize);
        }
        protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
          return ((global::GeneratedSerializers.UIDDiagSerializer.Content.XmlSerializationReaderUIDDiag)reader).Read6_UIDDiag();
        }
      }

      /// <summary>
      /// Each table holds exactly one entry, under the key
      /// "Agilent.LCDrivers.UID.Serializer.UIDDiag:::False:". The entry maps the UIDDiag type to
      /// the method names Read6_UIDDiag and Write6_UIDDiag and to a serializer instance.
      /// </summary>
      public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
        private global::System.Collections.Hashtable readMethods;
        private global::System.Collections.Hashtable writeMethods;
        private global::System.Collections.Hashtable typedSerializers;

        public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new global::GeneratedSerializers.UIDDiagSerializer.Content.XmlSerializationReaderUIDDiag(); } }
        
        public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new global::GeneratedSerializers.UIDDiagSerializer.Content.XmlSerializationWriterUIDDiag(); } }
        
        public override global::System.Collections.Hashtable ReadMethods { get {
          // The table is built in a local and stored only if the field is still null. If two
          // callers race, both may build a table; they are identical in content, and the one that
          // is stored is kept.
          if (readMethods == null) {
            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
            _tmp[@"Agilent.LCDrivers.UID.Serializer.UIDDiag:::False:"] = @"Read6_UIDDiag";
            if (readMethods == null) readMethods = _tmp;
          }
          return readMethods;
        } }
        
        public override global::System.Collections.Hashtable WriteMethods { get {
          if (writeMethods == null) {
            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
            _tmp[@"Agilent.LCDrivers.UID.Serializer.UIDDiag:::False:"] = @"Write6_UIDDiag";
            if (writeMethods == null) writeMethods = _tmp;
          }
          return writeMethods;
        } }
        
        public override global::System.Collections.Hashtable TypedSerializers { get {
          if (typedSerializers == null) {
            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
            _tmp.Add(@"Agilent.LCDrivers.UID.Serializer.UIDDiag:::False:", new global::GeneratedSerializers.UIDDiagSerializer.Content.UIDDiagSerializer());
            if (typedSerializers == null) typedSerializers = _tmp;
          }
          return typedSerializers;
        } }
        
        /// <summary>
        /// Only the exact UIDDiag type matches; subclasses are refused.
        /// </summary>
        public override System.Boolean CanSerialize(System.Type type) {
          if (type == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDDiag)) return true;
          return false;
        }
        
        /// <summary>
        /// Every type other than exactly UIDDiag, subclasses included, gets null.
        /// </summary>
        public override global::System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
          if (type == typeof(global::Agilent.LCDrivers.UID.Serializer.UIDDiag)) return new global::GeneratedSerializers.UIDDiagSerializer.Content.UIDDiagSerializer();
          return null;
        }
      }
    }
  }
}
