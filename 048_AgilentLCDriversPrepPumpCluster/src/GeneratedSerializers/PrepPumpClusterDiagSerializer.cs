/*
 * Converts PrepPumpClusterDiag objects to and from XML. The XML has a PrepPumpClusterDiag root
 * element in the empty namespace, with a schemaVersion attribute, a MethodChangeExpected boolean
 * element, and RunStart and RunStop elements that each hold Pressure and Flow doubles. Create
 * returns a sealed XmlSerializer whose base class supplies a fresh reader and writer. Serialize
 * and Deserialize call the top-level Write6 and Read6 methods, which descend through the level-5
 * methods into the level-4 methods for each run record. The reader matches names by reference
 * against strings that InitIDs stores in the reader's name table, so InitIDs must fill those
 * fields before any Read method runs.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using GeneratedSerializers;

namespace GeneratedSerializers {
  /// <summary>
  /// This is a generated class that includes XmlSerializer for
  /// Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDiag.
  /// 
  /// It is used by the .NET Framework infrastructrure only and not
  /// intended to be referenced in your code.
  /// </summary>
  public static class PrepPumpClusterDiagSerializer {

    /// <summary>
    /// Each call builds a new serializer instance, because nothing is cached here.
    /// </summary>
    public static System.Xml.Serialization.XmlSerializer Create() {
      return new PrepPumpClusterDiagSerializer.Content.PrepPumpClusterDiagSerializer();
    }
    static class Content {
      public class XmlSerializationWriterPrepPumpClusterDiag : System.Xml.Serialization.XmlSerializationWriter {
        /// <summary>
        /// A null object becomes an empty root element, not xsi:nil. Read5 does not check for null,
        /// so reading that output back yields a default-constructed object rather than null.
        /// </summary>
        public void Write6_PrepPumpClusterDiag(object o) {
          WriteStartDocument();
          if (o == null) {
            WriteEmptyTag(@"PrepPumpClusterDiag", @"");
            return;
          }
          TopLevelElement();
          // With isNullable and needType both false, the root never gets xsi:nil or xsi:type, and
          // the exact-type check in Write5 applies.
          Write5_PrepPumpClusterDiag(@"PrepPumpClusterDiag", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDiag)o), false, false);
        }
        
        void Write5_PrepPumpClusterDiag(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDiag o, bool isNullable, bool needType) {
          if ((object)o == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
          }
          // Unless an xsi:type is requested, an instance of any subclass throws here instead of
          // being written as the base type.
          if (!needType) {
            System.Type t = o.GetType();
            if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDiag)) throw CreateUnknownTypeException(o);
          }
          WriteStartElement(n, ns, o, false, null);
          if (needType) WriteXsiType(@"PrepPumpClusterDiag", @"");
          // schemaVersion and MethodChangeExpected live on the DiagBaseType base, so the object is
          // cast to reach them.
          WriteAttribute(@"schemaVersion", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).schemaVersion);
          // The element is written even when the value is false. XmlConvert writes booleans as
          // "true" or "false".
          WriteElementStringRaw(@"MethodChangeExpected", @"", global::System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).MethodChangeExpected));
          // With isNullable false, a null RunStart or RunStop leaves its element out entirely. The
          // output order is MethodChangeExpected, RunStart, RunStop.
          Write4_RunStartStopType(@"RunStart", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.RunStartStopType)o.@RunStart), false, false);
          Write4_RunStartStopType(@"RunStop", @"", ((global::Agilent.LCDrivers.PrepPumpCluster.Serializer.RunStartStopType)o.@RunStop), false, false);
          WriteEndElement(o);
        }
        
        void Write4_RunStartStopType(string n, string ns, global::Agilent.LCDrivers.PrepPumpCluster.Serializer.RunStartStopType o, bool isNullable, bool needType) {
          if ((object)o == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
          }
          if (!needType) {
            System.Type t = o.GetType();
            if (t != typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.RunStartStopType)) throw CreateUnknownTypeException(o);
          }
          WriteStartElement(n, ns, o, false, null);
          if (needType) WriteXsiType(@"RunStartStopType", @"");
          // Both values are always written, using XmlConvert's culture-invariant format: 1.5
          // becomes "1.5", and positive infinity becomes "INF".
          WriteElementStringRaw(@"Pressure", @"", global::System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Pressure)));
          WriteElementStringRaw(@"Flow", @"", global::System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Flow)));
          WriteEndElement(o);
        }
        
        protected override void InitCallbacks() {
        }
      }
      
      public class XmlSerializationReaderPrepPumpClusterDiag : System.Xml.Serialization.XmlSerializationReader {
        /// <summary>
        /// These fields hold name-table strings, so the Read methods can compare them with
        /// Reader.LocalName and NamespaceURI by reference instead of by string content.
        /// </summary>
        string id8_Pressure;
        string id1_PrepPumpClusterDiag;
        string id9_Flow;
        string id7_RunStartStopType;
        string id4_MethodChangeExpected;
        string id3_schemaVersion;
        string id2_Item;
        string id6_RunStop;
        string id5_RunStart;
        
        /// <summary>
        /// A root element with the wrong name or namespace throws. If the reader is not on an
        /// element at all, the node goes to UnknownNode and null is returned.
        /// </summary>
        public object Read6_PrepPumpClusterDiag() {
          object o = null;
          Reader.MoveToContent();
          if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
            if (((object) Reader.LocalName == (object)id1_PrepPumpClusterDiag) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
              // The root is not nullable, but any xsi:type on it is checked.
              o = Read5_PrepPumpClusterDiag(false, true);
            }
            else {
              throw CreateUnknownNodeException();
            }
          }
          else {
            UnknownNode(null, @":PrepPumpClusterDiag");
          }
          return (object)o;
        }
        
        global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDiag Read5_PrepPumpClusterDiag(bool isNullable, bool checkType) {
          // If an xsi:type is present, it must name PrepPumpClusterDiag in the empty namespace;
          // any other type throws.
          System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
          bool isNull = false;
          if (isNullable) isNull = ReadNull();
          if (checkType && !(xsiType == null)) {
          if (((object) xsiType.Name != (object)id1_PrepPumpClusterDiag)
                    || ((object) xsiType.Namespace != (object)id2_Item))
                    throw CreateUnknownTypeException(xsiType);
          }
          if (isNull) return null;
          global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDiag o;
          o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDiag();
          // The slots are 0 for MethodChangeExpected, 1 for schemaVersion, 2 for RunStart and 3
          // for RunStop. A repeated item fails its slot test and falls to UnknownNode, so the
          // first occurrence wins.
          bool[] paramsRead = new bool[4];
          // xmlns declarations are skipped silently. Every other attribute except schemaVersion
          // goes to UnknownNode.
          while (Reader.MoveToNextAttribute()) {
            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id3_schemaVersion)  && ((object) Reader.NamespaceURI == (object)id2_Item)) {
              ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).schemaVersion = Reader.Value;
              paramsRead[1] = true;
            }
            else if (!IsXmlnsAttribute(Reader.Name)) {
              UnknownNode((object)o, @":schemaVersion");
            }
          }
          // The reader must return from the attributes to the element before IsEmptyElement can be
          // tested.
          Reader.MoveToElement();
          // For an empty element, only the attributes are set. MethodChangeExpected stays false,
          // and RunStart and RunStop stay null.
          if (Reader.IsEmptyElement) {
            Reader.Skip();
            return o;
          }
          Reader.ReadStartElement();
          Reader.MoveToContent();
          // These counters let the base class's CheckReaderCount check whether the loop keeps
          // advancing the reader.
          int whileIterations0 = 0;
          int readerCount0 = ReaderCount;
          // Child elements are accepted in any order. The loop stops at this element's end tag or
          // at the end of the input.
          while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
              if (!paramsRead[0] && ((object) Reader.LocalName == (object)id4_MethodChangeExpected) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagBaseType)o).MethodChangeExpected = global::System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                paramsRead[0] = true;
              }
              else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id5_RunStart) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                o.@RunStart = Read4_RunStartStopType(false, true);
                paramsRead[2] = true;
              }
              else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id6_RunStop) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                o.@RunStop = Read4_RunStartStopType(false, true);
                paramsRead[3] = true;
              }
              else {
                // Unexpected or repeated elements are reported to UnknownNode, and the loop relies
                // on it to move past them.
                UnknownNode((object)o, @":MethodChangeExpected, :RunStart, :RunStop");
              }
            }
            else {
              // Text, comments and other non-element nodes between children are handled the same
              // way.
              UnknownNode((object)o, @":MethodChangeExpected, :RunStart, :RunStop");
            }
            Reader.MoveToContent();
            CheckReaderCount(ref whileIterations0, ref readerCount0);
          }
          // This consumes the closing tag, so the caller's reader ends up just past this element.
          ReadEndElement();
          return o;
        }
        
        /// <summary>
        /// Same pattern as Read5, except that no attributes are expected here.
        /// </summary>
        global::Agilent.LCDrivers.PrepPumpCluster.Serializer.RunStartStopType Read4_RunStartStopType(bool isNullable, bool checkType) {
          System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
          bool isNull = false;
          if (isNullable) isNull = ReadNull();
          if (checkType && !(xsiType == null)) {
          if (((object) xsiType.Name != (object)id7_RunStartStopType)
                    || ((object) xsiType.Namespace != (object)id2_Item))
                    throw CreateUnknownTypeException(xsiType);
          }
          if (isNull) return null;
          global::Agilent.LCDrivers.PrepPumpCluster.Serializer.RunStartStopType o;
          o = new global::Agilent.LCDrivers.PrepPumpCluster.Serializer.RunStartStopType();
          // Slot 0 is Pressure and slot 1 is Flow. A missing element leaves its value at 0.0.
          bool[] paramsRead = new bool[2];
          while (Reader.MoveToNextAttribute()) {
            // Every attribute that is not an xmlns declaration is reported as unknown.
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
          int whileIterations1 = 0;
          int readerCount1 = ReaderCount;
          while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
              if (!paramsRead[0] && ((object) Reader.LocalName == (object)id8_Pressure) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                o.@Pressure = global::System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                paramsRead[0] = true;
              }
              else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id9_Flow) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                o.@Flow = global::System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                paramsRead[1] = true;
              }
              else {
                UnknownNode((object)o, @":Pressure, :Flow");
              }
            }
            else {
              UnknownNode((object)o, @":Pressure, :Flow");
            }
            Reader.MoveToContent();
            CheckReaderCount(ref whileIterations1, ref readerCount1);
          }
          ReadEndElement();
          return o;
        }
        
        protected override void InitCallbacks() {
        }
        
        /// <summary>
        /// NameTable.Add returns the stored string instance. That is the same object the reader
        /// later returns for a matching name, which is what makes the reference comparisons work.
        /// </summary>
        protected override void InitIDs() {
          id8_Pressure = Reader.NameTable.Add(@"Pressure");
          id1_PrepPumpClusterDiag = Reader.NameTable.Add(@"PrepPumpClusterDiag");
          id9_Flow = Reader.NameTable.Add(@"Flow");
          id7_RunStartStopType = Reader.NameTable.Add(@"RunStartStopType");
          id4_MethodChangeExpected = Reader.NameTable.Add(@"MethodChangeExpected");
          id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
          // id2_Item holds the empty namespace, which is used for the root, its children and the
          // attribute.
          id2_Item = Reader.NameTable.Add(@"");
          id6_RunStop = Reader.NameTable.Add(@"RunStop");
          id5_RunStart = Reader.NameTable.Add(@"RunStart");
        }
      }
      
      /// <summary>
      /// CreateReader and CreateWriter give each operation a new reader or writer, so no state is
      /// shared between calls.
      /// </summary>
      public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
        protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
          return new GeneratedSerializers.PrepPumpClusterDiagSerializer.Content.XmlSerializationReaderPrepPumpClusterDiag();
        }
        protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
          return new GeneratedSerializers.PrepPumpClusterDiagSerializer.Content.XmlSerializationWriterPrepPumpClusterDiag();
        }
      }
      
      public sealed class PrepPumpClusterDiagSerializer : GeneratedSerializers.PrepPumpClusterDiagSerializer.Content.XmlSerializer1 {
        
        /// <summary>
        /// IsStartElement first moves to content, then checks for PrepPumpClusterDiag in the empty
        /// namespace.
        /// </summary>
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
          return xmlReader.IsStartElement(@"PrepPumpClusterDiag", @"");
        }
        
        /// <summary>
        /// The cast holds because CreateWriter in the base class produces this writer type.
        /// </summary>
        protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
          ((XmlSerializationWriterPrepPumpClusterDiag)writer).Write6_PrepPumpClusterDiag(objectToSerialize);
        }
        
        /// <summary>
        /// Likewise, the reader comes from CreateReader in the base class.
        /// </summary>
        protected override System.Object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
          return ((XmlSerializationReaderPrepPumpClusterDiag)reader).Read6_PrepPumpClusterDiag();
        }
      }
      
      /// <summary>
      /// This class exposes the same reader, writer and serializer through lookup tables keyed by a
      /// mapping string. That key must be identical in ReadMethods, WriteMethods and
      /// TypedSerializers.
      /// </summary>
      public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
        public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new GeneratedSerializers.PrepPumpClusterDiagSerializer.Content.XmlSerializationReaderPrepPumpClusterDiag(); } }
        
        public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new GeneratedSerializers.PrepPumpClusterDiagSerializer.Content.XmlSerializationWriterPrepPumpClusterDiag(); } }
        
        /// <summary>
        /// The table is built lazily on first access. If two threads race, both build identical
        /// tables, so whichever one is stored gives the same result.
        /// </summary>
        System.Collections.Hashtable readMethods = null;
        public override System.Collections.Hashtable ReadMethods {
          get {
            if (readMethods == null) {
              System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
              // Maps the mapping key to the name of the top-level read method.
              _tmp[@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDiag:::False:"] = @"Read6_PrepPumpClusterDiag";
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
              // Maps the same key to the top-level write method.
              _tmp[@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDiag:::False:"] = @"Write6_PrepPumpClusterDiag";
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
              // Add would throw on a duplicate key, but only this one entry is added.
              _tmp.Add(@"Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDiag:::False:", new GeneratedSerializers.PrepPumpClusterDiagSerializer.Content.PrepPumpClusterDiagSerializer());
              if (typedSerializers == null) typedSerializers = _tmp;
            }
            return typedSerializers;
          }
        }
        
        /// <summary>
        /// Only an exact type match counts, so subclasses return false.
        /// </summary>
        public override System.Boolean CanSerialize(System.Type type) {
          if (type == typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDiag)) return true;
          return false;
        }
        
        /// <summary>
        /// Any other type returns null rather than throwing.
        /// </summary>
        public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
          if (type == typeof(global::Agilent.LCDrivers.PrepPumpCluster.Serializer.PrepPumpClusterDiag)) return new GeneratedSerializers.PrepPumpClusterDiagSerializer.Content.PrepPumpClusterDiagSerializer();
          return null;
        }
      }
    }
  }
}
