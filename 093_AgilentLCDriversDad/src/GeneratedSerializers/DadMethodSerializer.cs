/*
 * Serializes and deserializes DadMethod objects as XML through a static Create factory and a
 * serializer contract. Create, GetSerializer and the TypedSerializers table all hand out
 * Content.DadMethodSerializer. Its Serialize and Deserialize pass the object to the writer and
 * reader classes that XmlSerializer1 creates. The ReadMethods and WriteMethods tables name the
 * entry methods Read30_DadMethod and Write30_DadMethod under the same type key that
 * TypedSerializers uses.
 */
#pragma warning disable 1591

namespace GeneratedSerializers {
    
    
    public static partial class DadMethodSerializer {
    
    public static System.Xml.Serialization.XmlSerializer Create() {
        // Each call returns a new serializer instance, and nothing is cached at this level.
        return new Content.DadMethodSerializer();
    }
    
    private static partial class Content {
    
    public sealed class DadMethodSerializer : Content.XmlSerializer1 {
        
        /// <summary>
        /// IsStartElement first skips whitespace, comments and processing instructions, so a reader
        /// sitting on leading whitespace still answers true when the next element is DadMethod. Any
        /// other root name gives false.
        /// </summary>
        public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
            return xmlReader.IsStartElement(@"DadMethod", @"");
        }
        
        /// <summary>
        /// The cast relies on the writer having come from XmlSerializer1.CreateWriter. Any other
        /// XmlSerializationWriter subtype here would make the cast throw InvalidCastException.
        /// </summary>
        protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
            ((Content.XmlSerializationWriterDadMethod)writer).Write30_DadMethod(objectToSerialize);
        }
        
        /// <summary>
        /// Like Serialize, this assumes the reader was produced by XmlSerializer1.CreateReader, so
        /// the cast to the DadMethod reader succeeds.
        /// </summary>
        protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
            return ((Content.XmlSerializationReaderDadMethod)reader).Read30_DadMethod();
        }
    }

    public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
        
        private System.Collections.Hashtable readMethods = null;
        
        private System.Collections.Hashtable writeMethods = null;
        
        private System.Collections.Hashtable typedSerializers = null;
        
        public override System.Xml.Serialization.XmlSerializationReader Reader {
            get {
                return new Content.XmlSerializationReaderDadMethod();
            }
        }
        
        public override System.Xml.Serialization.XmlSerializationWriter Writer {
            get {
                return new Content.XmlSerializationWriterDadMethod();
            }
        }
        
        public override System.Collections.Hashtable ReadMethods {
            get {
                if (this.readMethods == null) {
                    // The table is built in a local and assigned only while the field is still
                    // null, so the field only ever receives a fully populated table. Later reads
                    // return the cached instance.
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp[@"Agilent.LCDrivers.Dad.Serializer.DadMethod:::False:"] = @"Read30_DadMethod";
                    if (this.readMethods == null) {
                        this.readMethods = _tmp;
                    }
                }
                return this.readMethods;
            }
        }
        
        public override System.Collections.Hashtable WriteMethods {
            get {
                if (this.writeMethods == null) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    _tmp[@"Agilent.LCDrivers.Dad.Serializer.DadMethod:::False:"] = @"Write30_DadMethod";
                    if (this.writeMethods == null) {
                        this.writeMethods = _tmp;
                    }
                }
                return this.writeMethods;
            }
        }
        
        public override System.Collections.Hashtable TypedSerializers {
            get {
                if (this.typedSerializers == null) {
                    System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                    // Unlike the two name tables above, this one holds a serializer instance,
                    // created on first access and reused on later reads of the property.
                    _tmp.Add(@"Agilent.LCDrivers.Dad.Serializer.DadMethod:::False:", new DadMethodSerializer());
                    if (this.typedSerializers == null) {
                        this.typedSerializers = _tmp;
                    }
                }
                return this.typedSerializers;
            }
        }
        
        public override System.Boolean CanSerialize(System.Type type) {
            // The test is exact type equality. A subclass of DadMethod gets false here and null
            // from GetSerializer.
            if (type == typeof(Agilent.LCDrivers.Dad.Serializer.DadMethod)) {
                return true;
            }
            return false;
        }
        
        public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
            if (type == typeof(Agilent.LCDrivers.Dad.Serializer.DadMethod)) {
                return new DadMethodSerializer();
            }
            return null;
        }
    }
    }
    }
}

#pragma warning restore 1591
