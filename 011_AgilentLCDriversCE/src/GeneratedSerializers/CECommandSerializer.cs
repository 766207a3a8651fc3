/*
 * Turns CommandBaseType objects, and the command, request and response kinds this code knows, into
 * XML and back using the System.Xml.Serialization base classes. Create returns a
 * CommandBaseTypeSerializer, whose base XmlSerializer1 makes a new writer or reader for each
 * operation; the overrides cast to those types and enter Write49_CommandBaseType or
 * Read49_CommandBaseType. Writing picks a WriteNN method from the object's exact runtime type and
 * marks the element with xsi:type, and reading picks a ReadNN method from that xsi:type. Reader
 * name tests compare by reference against strings that InitIDs places in the reader's name table.
 */
namespace GeneratedSerializers {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The single public way in is Create. The class has no fields, so callers may call Create as
    /// often as they like and each result is independent of the others.
    /// </summary>
    public static class CECommandSerializer {
        
        /// <summary>
        /// Returns a new CommandBaseTypeSerializer on every call rather than a shared one, typed as
        /// the plain XmlSerializer. Callers therefore use the ordinary Serialize and Deserialize
        /// methods and never see the nested Content types. Each returned instance creates its own
        /// reader or writer per operation through XmlSerializer1, so serializers from separate
        /// calls share no parse or write state.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.CommandBaseTypeSerializer();
        }
        
        /// <summary>
        /// Private holder for the serializer, contract, writer and reader types. Because the holder
        /// itself is private, its public members can only be reached from outside through what
        /// Create returns, and that is typed as XmlSerializer.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Root serializer for CommandBaseType documents. It supplies the start-element test
            /// and routes the base class's Serialize and Deserialize calls to the entry methods of
            /// the writer and reader that XmlSerializer1 creates. It is sealed, so no subclass can
            /// replace CreateReader or CreateWriter with something the casts in its two overrides
            /// would reject.
            /// </summary>
            public sealed class CommandBaseTypeSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Reports whether the reader is on a start element named CommandBaseType in the
                /// namespace given as the second argument, which is the same element
                /// Read49_CommandBaseType accepts. IsStartElement first calls MoveToContent, so
                /// this test can move the reader past whitespace, comments and the declaration, but
                /// it does not move past the start tag itself.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"CommandBaseType", @"");
                }
                
                /// <summary>
                /// The base XmlSerializer calls this with a writer it got from CreateWriter. The
                /// cast to XmlSerializationWriterCommandBaseType holds because
                /// XmlSerializer1.CreateWriter returns that type. Write49_CommandBaseType then
                /// writes the whole document, including the xsi:nil form when the object is null.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterCommandBaseType)writer).Write49_CommandBaseType(objectToSerialize);
                }
                
                /// <summary>
                /// Counterpart of Serialize: the reader comes from XmlSerializer1.CreateReader, so
                /// the cast holds. Read49_CommandBaseType returns a CommandBaseType or one of the
                /// kinds picked by xsi:type, or null when the root is nil or the current node is
                /// not an element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderCommandBaseType)reader).Read49_CommandBaseType();
                }
            }
            
            /// <summary>
            ///Abstract base class.
            ///</summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                /// <summary>
                /// A new reader is created for each deserialization, so the id fields that InitIDs
                /// fills belong to one operation and are never shared between two reads on the same
                /// serializer.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderCommandBaseType();
                }
                
                /// <summary>
                /// A new writer is created for each serialization.
                /// XmlSerializationWriterCommandBaseType declares no fields of its own, so nothing
                /// in it carries over from one Serialize call to the next.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterCommandBaseType();
                }
            }
            
            /// <summary>
            ///XmlSerializer implementation.
            ///</summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Cache for ReadMethods, built on first access and then returned unchanged; null
                /// means it has not been built yet. It maps the type key string to the name of the
                /// reader's entry method.
                /// </summary>
                global::System.Collections.Hashtable readMethods = null;
                
                /// <summary>
                /// Cache for WriteMethods, filled on first use the same way as readMethods, mapping
                /// the same key string to the name of the writer's entry method.
                /// </summary>
                global::System.Collections.Hashtable writeMethods = null;
                
                /// <summary>
                /// Cache for TypedSerializers, filled on first use. Unlike the two name tables it
                /// holds an object: one CommandBaseTypeSerializer, created when the table is built
                /// and returned through the table for every later lookup.
                /// </summary>
                global::System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Returns a new XmlSerializationReaderCommandBaseType on each get. This is the
                /// same reader type XmlSerializer1.CreateReader supplies, so the contract and the
                /// serializer parse identically.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderCommandBaseType();
                    }
                }
                
                /// <summary>
                /// Returns a new XmlSerializationWriterCommandBaseType on each get, the same writer
                /// type that XmlSerializer1.CreateWriter supplies.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterCommandBaseType();
                    }
                }
                
                /// <summary>
                /// On first access this builds a table with one entry, from the CommandBaseType key
                /// to the name Read49_CommandBaseType, which is the reader's public entry point.
                /// Later gets return the cached table without rebuilding it.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            // The entry is put into the local _tmp before anything is stored, so
                            // the field is only ever set to a table that already holds its entry
                            // and never to a half-filled one.
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType::"] = @"Read49_CommandBaseType";
                            // Tested again just before storing. If readMethods was set after the
                            // first test, the stored table is kept and _tmp is dropped, so every
                            // caller that has already received the stored table goes on seeing
                            // that same object.
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Same lazy pattern as ReadMethods. The single entry maps the CommandBaseType key
                /// to Write49_CommandBaseType, the writer's public entry point.
                /// </summary>
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp[@"Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType::"] = @"Write49_CommandBaseType";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Same lazy pattern, but the value is a serializer instance. Every caller after
                /// the table is built gets that one instance through the table, while GetSerializer
                /// below creates a new one on each call.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Add is used here instead of the indexer used in the other two
                            // tables. On the freshly made _tmp the key cannot already be present,
                            // so Add cannot throw a duplicate-key error at this point.
                            _tmp.Add(@"Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType::", new CommandBaseTypeSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// True only when the given Type is exactly CommandBaseType. A kind such as
                /// CECommand_Flush, which the writer can put inside a CommandBaseType document,
                /// still returns false here, because the test is Type identity and not
                /// assignability. A null argument also yields false.
                /// </summary>
                public override global::System.Boolean CanSerialize(global::System.Type type) {
                    if ((type == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new CommandBaseTypeSerializer for exactly CommandBaseType, and null
                /// for any other type, including every kind that Write4_CommandBaseType dispatches
                /// to. Callers must be ready for the null result.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(global::System.Type type) {
                    if ((type == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType))) {
                        return new CommandBaseTypeSerializer();
                    }
                    return null;
                }
            }
            
            /// <summary>
            /// Writes CommandBaseType object graphs as XML. Write49_CommandBaseType is the only
            /// public method; every other method is private and reached from it through type
            /// dispatch in Write4_CommandBaseType. Each WriteNN method follows the same steps:
            /// handle null, test or dispatch on the exact runtime type, open the element, add
            /// xsi:type when asked, write members in a fixed order, and close the element.
            /// </summary>
            public class XmlSerializationWriterCommandBaseType : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Writes a whole document for one object. The element name passed down is always
                /// CommandBaseType, whatever the object's runtime kind; the kind appears only in
                /// xsi:type. A CECommand_Abort instance, for example, comes out as a
                /// CommandBaseType element carrying xsi:type CECommand_Abort and no children.
                /// </summary>
                public void Write49_CommandBaseType(object o) {
                    // The document is started before either branch, so even a null object produces
                    // a document, whose only element is then the nil tag.
                    this.WriteStartDocument();
                    // A null root becomes a CommandBaseType element marked with xsi:nil, and
                    // nothing more is written.
                    if ((o == null)) {
                        this.WriteNullTagLiteral(@"CommandBaseType", @"");
                        return;
                    }
                    // Marks the next element as the top-level one before Write4_CommandBaseType
                    // opens it.
                    this.TopLevelElement();
                    // isNullable is true, so a null would again give a nil tag (null was already
                    // handled above). needType is false, so Write4_CommandBaseType looks at the
                    // runtime type itself and picks the matching writer.
                    this.Write4_CommandBaseType(@"CommandBaseType", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType)(o)), true, false);
                }
                
                /// <summary>
                /// Writes a CommandBaseType-typed value under the given element name and namespace.
                /// With needType false it compares o.GetType() with each known kind by exact Type
                /// equality and hands the object to that kind's writer with needType true, so the
                /// element gets an xsi:type naming the kind. An exact CommandBaseType is written
                /// with no children. Any other runtime type, including a subclass of a listed kind,
                /// ends in CreateUnknownTypeException.
                /// </summary>
                private void Write4_CommandBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType o, bool isNullable, bool needType) {
                    // Null with isNullable false writes nothing at all, not even an empty element;
                    // with isNullable true a nil tag stands in for the value.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // Dispatch only happens when the caller has not already fixed the type. With
                    // needType true the object is written as a plain CommandBaseType, and only the
                    // CommandBaseType xsi:type is added.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        // Fast path: an exact CommandBaseType skips the whole chain of comparisons
                        // and falls through to the element writing at the end of this method.
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType))) {
                            // Each test is exact equality of Type objects, so a runtime type can
                            // match at most one branch, and reordering the branches would not
                            // change which writer runs. Each cast holds because t has just been
                            // compared with that kind.
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_LoadVials))) {
                                this.Write48_CECommand_LoadVials(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_LoadVials)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadInlet))) {
                                this.Write47_CECommand_UnloadInlet(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadInlet)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadOutlet))) {
                                this.Write46_CECommand_UnloadOutlet(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadOutlet)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadReplenish))) {
                                this.Write45_CECommand_UnloadReplenish(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadReplenish)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_SetInletVial))) {
                                this.Write44_CECommand_SetInletVial(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_SetInletVial)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_SetOutletVial))) {
                                this.Write43_CECommand_SetOutletVial(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_SetOutletVial)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_SetReplenishVial))) {
                                this.Write42_CECommand_SetReplenishVial(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_SetReplenishVial)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_GetVialToFront))) {
                                this.Write41_CECommand_GetVialToFront(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_GetVialToFront)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyPressure))) {
                                this.Write40_CECommand_ApplyPressure(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyPressure)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyHighPressure))) {
                                this.Write39_CECommand_ApplyHighPressure(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyHighPressure)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyVoltage))) {
                                this.Write36_CECommand_ApplyVoltage(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyVoltage)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_Flush))) {
                                this.Write35_CECommand_Flush(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_Flush)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_FillVial))) {
                                this.Write34_CECommand_FillVial(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_FillVial)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_RefillVial))) {
                                this.Write33_CECommand_RefillVial(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_RefillVial)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_Abort))) {
                                this.Write32_CECommand_Abort(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_Abort)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_EmptyVial))) {
                                this.Write31_CECommand_EmptyVial(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_EmptyVial)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_CleanTubes))) {
                                this.Write30_CECommand_CleanTubes(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_CleanTubes)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_SetTemperature))) {
                                this.Write29_CECommand_SetTemperature(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_SetTemperature)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_PrepareBottleChange))) {
                                this.Write28_CECommand_PrepareBottleChange(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_PrepareBottleChange)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_FinalizeBottleChange))) {
                                this.Write27_CECommand_FinalizeBottleChange(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_FinalizeBottleChange)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_PrepareCassetteChange))) {
                                this.Write26_Item(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_PrepareCassetteChange)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_FinalizeCassetteChange))) {
                                this.Write25_Item(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CECommand_FinalizeCassetteChange)(o)), isNullable, true);
                                return;
                            }
                            // The CommonCommand_ kinds are accepted here as well, so a
                            // CommandBaseType document can carry them; each goes to its own writer
                            // with needType true, which puts that kind's name in the xsi:type.
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType))) {
                                this.Write14_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType))) {
                                this.Write12_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType))) {
                                this.Write11_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType))) {
                                this.Write10_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType))) {
                                this.Write9_CommonCommand_UpdateMethodType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady))) {
                                this.Write8_CommonCommand_GetSystemReady(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem))) {
                                this.Write7_CommonCommand_ShutdownSystem(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest))) {
                                this.Write6_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity))) {
                                this.Write5_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity)(o)), isNullable, true);
                                return;
                            }
                            // ResponseBaseType is matched directly as well. An exact
                            // ResponseBaseType goes to Write3_ResponseBaseType with needType true,
                            // so that method skips its own dispatch and writes only RequestID with
                            // xsi:type ResponseBaseType.
                            if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType))) {
                                this.Write3_ResponseBaseType(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)), isNullable, true);
                                return;
                            }
                            // The four CommonResponse_ kinds go straight to their own writers from
                            // here rather than through Write3_ResponseBaseType's dispatch, so they
                            // get the same output either way.
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType))) {
                                this.Write18_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType))) {
                                this.Write17_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState))) {
                                this.Write16_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult))) {
                                this.Write15_CommonResponse_DownloadResult(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult)(o)), isNullable, true);
                                return;
                            }
                            // Likewise for RequestBaseType: an exact RequestBaseType reaches
                            // Write2_RequestBaseType with needType true, and the six
                            // CommonRequest_ kinds below go directly to their own writers.
                            if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType))) {
                                this.Write2_RequestBaseType(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType))) {
                                this.Write24_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType))) {
                                this.Write23_CommonRequest_GetMethodType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState))) {
                                this.Write22_CommonRequest_GetDeviceState(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod))) {
                                this.Write21_CommonRequest_DownloadMethod(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings))) {
                                this.Write20_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment))) {
                                this.Write19_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment)(o)), isNullable, true);
                                return;
                            }
                            // No branch matched, so the runtime type is not one this writer knows,
                            // and serialization stops with the base class's unknown-type exception
                            // before this element is opened.
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    // Opens the element with the caller's name and namespace; the type of o never
                    // changes the element name.
                    this.WriteStartElement(n, ns, o, false, null);
                    // Only true when a caller passed needType true; the xsi:type then names the
                    // base type CommandBaseType.
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommandBaseType", @"");
                    }
                    // A plain CommandBaseType has no members to write, so the element is closed
                    // right after it is opened and comes out empty.
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonRequest_DownloadPretreatment as RequestID, then Pretreatment. From
                /// Write4_CommandBaseType and Write2_RequestBaseType it is called with needType
                /// true, so the xsi:type CommonRequest_DownloadPretreatment is written on those
                /// paths. With needType false it accepts only the exact type and throws for
                /// anything else, since it knows no subclasses.
                /// </summary>
                private void Write19_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // The exact-type test only runs when no caller fixed the type; an instance of
                    // any subclass reaching here with needType false is rejected, because its
                    // extra members would be lost.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonRequest_DownloadPretreatment", @"");
                    }
                    // RequestID is read through a RequestBaseType cast, so the value written is
                    // the one RequestBaseType exposes. XmlConvert.ToString gives the invariant
                    // integer form, so 42 becomes 42 and -7 becomes -7; such text needs no
                    // escaping, which is why the raw writer is used.
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).RequestID));
                    // Pretreatment is free text, so the escaping WriteElementString is used rather
                    // than the raw form, and characters such as < or & are escaped in the output.
                    this.WriteElementString(@"Pretreatment", @"", ((string)(o.Pretreatment)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonRequest_DownloadDeviceSettings as RequestID, then DeviceSettings:
                /// the same two-member layout as the pretreatment request, with a different text
                /// element. Read20_Item reads these two back in either order.
                /// </summary>
                private void Write20_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        // The only type allowed when needType is false is
                        // CommonRequest_DownloadDeviceSettings itself; any subclass throws.
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonRequest_DownloadDeviceSettings", @"");
                    }
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).RequestID));
                    // DeviceSettings is written as escaped text, so a settings value containing
                    // markup arrives as character data rather than as child elements, and
                    // Read20_Item gets the same string back through ReadElementString.
                    this.WriteElementString(@"DeviceSettings", @"", ((string)(o.DeviceSettings)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonRequest_DownloadMethod as RequestID, then Method. The element name
                /// Method is also used by CommonResponse_ReturnMethodType and
                /// CommonCommand_UpdateMethodType, and all three readers match it against the
                /// shared id49_Method string.
                /// </summary>
                private void Write21_CommonRequest_DownloadMethod(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        // Names the element's kind so Read4_CommandBaseType or
                        // Read2_RequestBaseType can route it back to
                        // Read21_CommonRequest_DownloadMethod.
                        this.WriteXsiType(@"CommonRequest_DownloadMethod", @"");
                    }
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).RequestID));
                    // Method text is escaped on output, so any markup it holds round-trips as a
                    // string.
                    this.WriteElementString(@"Method", @"", ((string)(o.Method)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonRequest_GetDeviceState, whose only member here is RequestID. Apart
                /// from the xsi:type name the output is the same as what Write2_RequestBaseType
                /// writes for a plain RequestBaseType, so the xsi:type is what tells them apart.
                /// </summary>
                private void Write22_CommonRequest_GetDeviceState(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        // Without this xsi:type a reader would see the element as a plain
                        // RequestBaseType or CommandBaseType and build that type instead.
                        this.WriteXsiType(@"CommonRequest_GetDeviceState", @"");
                    }
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).RequestID));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonRequest_GetMethodType with only RequestID. A request with RequestID
                /// 5 comes out as an element holding a single RequestID child with text 5, plus
                /// xsi:type CommonRequest_GetMethodType when reached through dispatch.
                /// </summary>
                private void Write23_CommonRequest_GetMethodType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonRequest_GetMethodType", @"");
                    }
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).RequestID));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonRequest_GetDeviceSettingsType with only RequestID, like the other
                /// two get requests; in the XML only the xsi:type text tells the three apart.
                /// </summary>
                private void Write24_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonRequest_GetDeviceSettingsType", @"");
                    }
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).RequestID));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a RequestBaseType value. With needType false it forwards the six
                /// CommonRequest_ kinds to their writers with needType true and throws for any
                /// runtime type other than exact RequestBaseType. With needType true it writes the
                /// element, xsi:type RequestBaseType and a RequestID child. Write4_CommandBaseType
                /// reaches it only for an exact RequestBaseType, with needType true, so the
                /// dispatch branch is skipped on that path.
                /// </summary>
                private void Write2_RequestBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType))) {
                            // Each forward passes needType true, so the target writer adds its own
                            // xsi:type and skips its exact-type test, which would otherwise pass
                            // anyway since t matched.
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType))) {
                                this.Write24_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType))) {
                                this.Write23_CommonRequest_GetMethodType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState))) {
                                this.Write22_CommonRequest_GetDeviceState(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod))) {
                                this.Write21_CommonRequest_DownloadMethod(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings))) {
                                this.Write20_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment))) {
                                this.Write19_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment)(o)), isNullable, true);
                                return;
                            }
                            // A runtime type deriving from RequestBaseType but not among the six
                            // listed kinds ends here.
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"RequestBaseType", @"");
                    }
                    // The cast is redundant since o is already a RequestBaseType; the integer goes
                    // out in invariant form.
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType)(o)).RequestID));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonResponse_DownloadResult as RequestID, Result, LocalizedMessage,
                /// EnMessage, in that order. The number and the boolean use the raw writer; the two
                /// messages are escaped text.
                /// </summary>
                private void Write15_CommonResponse_DownloadResult(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonResponse_DownloadResult", @"");
                    }
                    // For responses RequestID is read through a ResponseBaseType cast rather than
                    // RequestBaseType; the response writers all take RequestID from
                    // ResponseBaseType.
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).RequestID));
                    // XmlConvert.ToString for a bool gives lowercase true or false;
                    // Read15_CommonResponse_DownloadResult parses it back with
                    // XmlConvert.ToBoolean, which also accepts 1 and 0.
                    this.WriteElementStringRaw(@"Result", @"", System.Xml.XmlConvert.ToString(o.Result));
                    // LocalizedMessage and EnMessage are written one after the other as escaped
                    // text, so message text with < or & survives the round trip.
                    this.WriteElementString(@"LocalizedMessage", @"", ((string)(o.LocalizedMessage)));
                    this.WriteElementString(@"EnMessage", @"", ((string)(o.EnMessage)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonResponse_ReturnDeviceState as RequestID, then DeviceStateXml.
                /// DeviceStateXml is escaped text, so any XML it holds is embedded as character
                /// data in one element and comes back unchanged as a string.
                /// </summary>
                private void Write16_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonResponse_ReturnDeviceState", @"");
                    }
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).RequestID));
                    // Escaping matters here: if the state XML were written raw, its tags would
                    // become child elements and the reader's ReadElementString would fail on them.
                    this.WriteElementString(@"DeviceStateXml", @"", ((string)(o.DeviceStateXml)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonResponse_ReturnMethodType as RequestID, then Method; apart from the
                /// xsi:type it has the same layout as CommonRequest_DownloadMethod.
                /// </summary>
                private void Write17_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonResponse_ReturnMethodType", @"");
                    }
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).RequestID));
                    this.WriteElementString(@"Method", @"", ((string)(o.Method)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonResponse_ReturnDeviceSettingsType as RequestID, then
                /// DeviceSettings, sharing the DeviceSettings element name with the download
                /// request and the update command.
                /// </summary>
                private void Write18_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonResponse_ReturnDeviceSettingsType", @"");
                    }
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).RequestID));
                    this.WriteElementString(@"DeviceSettings", @"", ((string)(o.DeviceSettings)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a ResponseBaseType value. With needType false it sends the four
                /// CommonResponse_ kinds to their writers and throws for any other runtime type
                /// besides exact ResponseBaseType. Its structure mirrors Write2_RequestBaseType:
                /// the base type itself gets only RequestID.
                /// </summary>
                private void Write3_ResponseBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType))) {
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType))) {
                                this.Write18_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType))) {
                                this.Write17_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState))) {
                                this.Write16_Item(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult))) {
                                this.Write15_CommonResponse_DownloadResult(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult)(o)), isNullable, true);
                                return;
                            }
                            // Reached for any runtime type other than ResponseBaseType and its
                            // four listed kinds.
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"ResponseBaseType", @"");
                    }
                    // The base response writes just RequestID, the only member the code shows on
                    // ResponseBaseType.
                    this.WriteElementStringRaw(@"RequestID", @"", System.Xml.XmlConvert.ToString(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType)(o)).RequestID));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonCommand_DiagnosticLampIntensity, which has no members here: the
                /// element is opened, given its xsi:type when needType is true, and closed, so the
                /// XML is just the element and its attributes.
                /// </summary>
                private void Write5_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonCommand_DiagnosticLampIntensity", @"");
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonCommand_DiagnosticHolmiumTest in the same member-less way;
                /// Read6_Item rebuilds it from the xsi:type alone and skips any children it finds.
                /// </summary>
                private void Write6_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonCommand_DiagnosticHolmiumTest", @"");
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonCommand_ShutdownSystem as an empty element; in this format the
                /// command carries no data, only its xsi:type.
                /// </summary>
                private void Write7_CommonCommand_ShutdownSystem(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonCommand_ShutdownSystem", @"");
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonCommand_GetSystemReady as an empty element identified only by its
                /// xsi:type.
                /// </summary>
                private void Write8_CommonCommand_GetSystemReady(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonCommand_GetSystemReady", @"");
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonCommand_UpdateMethodType as Cookie, then Method. Unlike the request
                /// and response kinds it has no RequestID; Cookie is written with
                /// XmlConvert.ToString and read back with XmlConvert.ToInt32.
                /// </summary>
                private void Write9_CommonCommand_UpdateMethodType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonCommand_UpdateMethodType", @"");
                    }
                    // A raw write suffices for a number; a cookie of 1024, for example, is written
                    // as 1024, with no group separators or culture-specific digits.
                    this.WriteElementStringRaw(@"Cookie", @"", System.Xml.XmlConvert.ToString(o.Cookie));
                    this.WriteElementString(@"Method", @"", ((string)(o.Method)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonCommand_UpdateDeviceSettingsType as Cookie, then DeviceSettings,
                /// the command counterpart of the device-settings download request with Cookie
                /// where that request has RequestID.
                /// </summary>
                private void Write10_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonCommand_UpdateDeviceSettingsType", @"");
                    }
                    this.WriteElementStringRaw(@"Cookie", @"", System.Xml.XmlConvert.ToString(o.Cookie));
                    this.WriteElementString(@"DeviceSettings", @"", ((string)(o.DeviceSettings)));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonCommand_SetInstrumentKeyboardlockType with a single Lock element.
                /// </summary>
                private void Write11_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonCommand_SetInstrumentKeyboardlockType", @"");
                    }
                    // Lock is written as true or false; Read11_Item accepts those and also 1 or 0
                    // through XmlConvert.ToBoolean, so a hand-written 1 reads back as true.
                    this.WriteElementStringRaw(@"Lock", @"", System.Xml.XmlConvert.ToString(o.Lock));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonCommand_IdentifyDeviceType as an empty element with only its
                /// xsi:type.
                /// </summary>
                private void Write12_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonCommand_IdentifyDeviceType", @"");
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CommonCommand_SetErrorMethodType with a single State element whose text
                /// comes from Write13_LCSetErrorMethodEnum.
                /// </summary>
                private void Write14_Item(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CommonCommand_SetErrorMethodType", @"");
                    }
                    // The enum goes through Write13_LCSetErrorMethodEnum rather than ToString, so
                    // only the three named members can be written; any other value throws instead
                    // of producing a State element.
                    this.WriteElementString(@"State", @"", this.Write13_LCSetErrorMethodEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum)(o.State))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each LCSetErrorMethodEnum member to its name: Define to Define, Clear to
                /// Clear, Set to Set. Read13_LCSetErrorMethodEnum does the reverse with the same
                /// three strings, so the two must change together. A value with no case, such as
                /// one cast from an integer that none of the three members holds, reaches the
                /// default.
                /// </summary>
                private string Write13_LCSetErrorMethodEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Define:
                        s = @"Define";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Clear:
                        s = @"Clear";
                        break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Set:
                        s = @"Set";
                        break;
                        // The rejected value is reported as its number, widened to long and
                        // formatted with the invariant culture, together with the enum's full type
                        // name, through CreateInvalidEnumValueException.
                        default:
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes CECommand_FinalizeCassetteChange as an empty element carrying only its
                /// xsi:type; Write4_CommandBaseType reaches it as Write25_Item.
                /// </summary>
                private void Write25_Item(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_FinalizeCassetteChange o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_FinalizeCassetteChange))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_FinalizeCassetteChange", @"");
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_PrepareCassetteChange the same way, as an element with no
                /// children; Write4_CommandBaseType reaches it as Write26_Item.
                /// </summary>
                private void Write26_Item(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_PrepareCassetteChange o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_PrepareCassetteChange))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_PrepareCassetteChange", @"");
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_FinalizeBottleChange as an element with no children.
                /// </summary>
                private void Write27_CECommand_FinalizeBottleChange(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_FinalizeBottleChange o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_FinalizeBottleChange))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_FinalizeBottleChange", @"");
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_PrepareBottleChange as an element with no children; in the XML
                /// it differs from the finalize command only by its xsi:type.
                /// </summary>
                private void Write28_CECommand_PrepareBottleChange(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_PrepareBottleChange o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_PrepareBottleChange))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_PrepareBottleChange", @"");
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_SetTemperature with a single Temperature element.
                /// </summary>
                private void Write29_CECommand_SetTemperature(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_SetTemperature o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_SetTemperature))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_SetTemperature", @"");
                    }
                    this.WriteElementStringRaw(@"Temperature", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_SetTemperature)(o)).Temperature));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_CleanTubes with a single VialNumber element.
                /// </summary>
                private void Write30_CECommand_CleanTubes(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_CleanTubes o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_CleanTubes))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_CleanTubes", @"");
                    }
                    // VialNumber is read straight from o without a cast, and written as an
                    // invariant integer, so vial 7 gives text 7.
                    this.WriteElementStringRaw(@"VialNumber", @"", System.Xml.XmlConvert.ToString(o.VialNumber));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_EmptyVial with a single VialNumber element, the same shape as
                /// CECommand_CleanTubes and the vial-selection commands; only xsi:type tells them
                /// apart.
                /// </summary>
                private void Write31_CECommand_EmptyVial(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_EmptyVial o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_EmptyVial))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_EmptyVial", @"");
                    }
                    this.WriteElementStringRaw(@"VialNumber", @"", System.Xml.XmlConvert.ToString(o.VialNumber));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_Abort as an element with no children.
                /// </summary>
                private void Write32_CECommand_Abort(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_Abort o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_Abort))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_Abort", @"");
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_RefillVial as Level, then VialNumber. Level is a double and
                /// VialNumber an integer, both written raw in invariant form; a refill with Level
                /// 0.75 for vial 12 gives the children Level 0.75 and VialNumber 12, in that order.
                /// </summary>
                private void Write33_CECommand_RefillVial(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_RefillVial o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_RefillVial))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_RefillVial", @"");
                    }
                    this.WriteElementStringRaw(@"Level", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_RefillVial)(o)).Level));
                    this.WriteElementStringRaw(@"VialNumber", @"", System.Xml.XmlConvert.ToString(o.VialNumber));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_FillVial with the same Level-then-VialNumber layout as the
                /// refill command; Read34_CECommand_FillVial accepts the two in either order.
                /// </summary>
                private void Write34_CECommand_FillVial(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_FillVial o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_FillVial))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_FillVial", @"");
                    }
                    this.WriteElementStringRaw(@"Level", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_FillVial)(o)).Level));
                    this.WriteElementStringRaw(@"VialNumber", @"", System.Xml.XmlConvert.ToString(o.VialNumber));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_Flush with a single Duration element, a double in invariant
                /// form; a duration of 120 is written as 120.
                /// </summary>
                private void Write35_CECommand_Flush(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_Flush o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_Flush))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_Flush", @"");
                    }
                    this.WriteElementStringRaw(@"Duration", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_Flush)(o)).Duration));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_ApplyVoltage as Duration, Voltage, Current, Power, all doubles
                /// written raw. Read36_CECommand_ApplyVoltage tracks these four with a four-slot
                /// paramsRead array, one slot per element in this same order.
                /// </summary>
                private void Write36_CECommand_ApplyVoltage(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyVoltage o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyVoltage))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_ApplyVoltage", @"");
                    }
                    this.WriteElementStringRaw(@"Duration", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyVoltage)(o)).Duration));
                    this.WriteElementStringRaw(@"Voltage", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyVoltage)(o)).Voltage));
                    this.WriteElementStringRaw(@"Current", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyVoltage)(o)).Current));
                    this.WriteElementStringRaw(@"Power", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyVoltage)(o)).Power));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_ApplyHighPressure as HighPressureValueMode, Duration, Voltage,
                /// Current, Power, an optional Pressure, then HighPressureMode. The two enum
                /// members are turned into text by Write37_Item and Write38_HighPressureModeEnum,
                /// each of which throws for a value with no name.
                /// Read39_CECommand_ApplyHighPressure accepts all seven in any order.
                /// </summary>
                private void Write39_CECommand_ApplyHighPressure(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyHighPressure o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyHighPressure))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_ApplyHighPressure", @"");
                    }
                    // HighPressureValueMode is written first and must be RawPressure or SetValue;
                    // any other value makes Write37_Item throw before the remaining members are
                    // written.
                    this.WriteElementString(@"HighPressureValueMode", @"", this.Write37_Item(((global::Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum)(o.HighPressureValueMode))));
                    this.WriteElementStringRaw(@"Duration", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyHighPressure)(o)).Duration));
                    this.WriteElementStringRaw(@"Voltage", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyHighPressure)(o)).Voltage));
                    this.WriteElementStringRaw(@"Current", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyHighPressure)(o)).Current));
                    this.WriteElementStringRaw(@"Power", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyHighPressure)(o)).Power));
                    // Pressure is written only while PressureSpecified is true. With Pressure 50
                    // and PressureSpecified false no Pressure element is produced, so after a
                    // round trip Pressure is not set from the XML and PressureSpecified is not set
                    // to true.
                    if ((o.PressureSpecified == true)) {
                        this.WriteElementStringRaw(@"Pressure", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyHighPressure)(o)).Pressure));
                    }
                    // HighPressureMode is always written last and must be ApplyToInlet,
                    // ApplyToOutlet or ApplyToBoth.
                    this.WriteElementString(@"HighPressureMode", @"", this.Write38_HighPressureModeEnum(((global::Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum)(o.HighPressureMode))));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps HighPressureModeEnum to text by member name. Read38_HighPressureModeEnum
                /// parses the same three strings, so renaming a member means changing both methods.
                /// Values outside the three cases throw CreateInvalidEnumValueException with the
                /// number in invariant form.
                /// </summary>
                private string Write38_HighPressureModeEnum(global::Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum.ApplyToInlet:
                        s = @"ApplyToInlet";
                        break;
                        case global::Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum.ApplyToOutlet:
                        s = @"ApplyToOutlet";
                        break;
                        case global::Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum.ApplyToBoth:
                        s = @"ApplyToBoth";
                        break;
                        default:
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps CECommand_HighPressureValueModeEnum to RawPressure or SetValue and throws
                /// for anything else; Read37_Item holds the inverse mapping.
                /// </summary>
                private string Write37_Item(global::Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum.RawPressure:
                        s = @"RawPressure";
                        break;
                        case global::Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum.SetValue:
                        s = @"SetValue";
                        break;
                        default:
                        throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes CECommand_ApplyPressure as Duration, then Pressure. Unlike the
                /// high-pressure command there is no PressureSpecified test, so Pressure is always
                /// written, and Read40_CECommand_ApplyPressure sets it without a flag.
                /// </summary>
                private void Write40_CECommand_ApplyPressure(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyPressure o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyPressure))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_ApplyPressure", @"");
                    }
                    this.WriteElementStringRaw(@"Duration", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyPressure)(o)).Duration));
                    this.WriteElementStringRaw(@"Pressure", @"", System.Xml.XmlConvert.ToString(((global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyPressure)(o)).Pressure));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_GetVialToFront with a single VialNumber element.
                /// </summary>
                private void Write41_CECommand_GetVialToFront(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_GetVialToFront o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_GetVialToFront))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_GetVialToFront", @"");
                    }
                    this.WriteElementStringRaw(@"VialNumber", @"", System.Xml.XmlConvert.ToString(o.VialNumber));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_SetReplenishVial with a single VialNumber element.
                /// </summary>
                private void Write42_CECommand_SetReplenishVial(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_SetReplenishVial o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_SetReplenishVial))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_SetReplenishVial", @"");
                    }
                    this.WriteElementStringRaw(@"VialNumber", @"", System.Xml.XmlConvert.ToString(o.VialNumber));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_SetOutletVial with a single VialNumber element.
                /// </summary>
                private void Write43_CECommand_SetOutletVial(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_SetOutletVial o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_SetOutletVial))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_SetOutletVial", @"");
                    }
                    this.WriteElementStringRaw(@"VialNumber", @"", System.Xml.XmlConvert.ToString(o.VialNumber));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_SetInletVial with a single VialNumber element; the inlet,
                /// outlet and replenish setters share this shape and the VialNumber name.
                /// </summary>
                private void Write44_CECommand_SetInletVial(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_SetInletVial o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_SetInletVial))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_SetInletVial", @"");
                    }
                    this.WriteElementStringRaw(@"VialNumber", @"", System.Xml.XmlConvert.ToString(o.VialNumber));
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_UnloadReplenish as an element with no children.
                /// </summary>
                private void Write45_CECommand_UnloadReplenish(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadReplenish o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadReplenish))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_UnloadReplenish", @"");
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_UnloadOutlet as an element with no children.
                /// </summary>
                private void Write46_CECommand_UnloadOutlet(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadOutlet o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadOutlet))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_UnloadOutlet", @"");
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_UnloadInlet as an element with no children.
                /// </summary>
                private void Write47_CECommand_UnloadInlet(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadInlet o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadInlet))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_UnloadInlet", @"");
                    }
                    this.WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes CECommand_LoadVials as an element with no children; it is the first kind
                /// tested in Write4_CommandBaseType's chain.
                /// </summary>
                private void Write48_CECommand_LoadVials(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CECommand_LoadVials o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_LoadVials))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                    this.WriteStartElement(n, ns, o, false, null);
                    if ((needType == true)) {
                        this.WriteXsiType(@"CECommand_LoadVials", @"");
                    }
                    this.WriteEndElement(o);
                }
                
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads CommandBaseType documents back into objects. Read49_CommandBaseType is the
            /// public entry; Read4_CommandBaseType reads xsi:type and forwards to one ReadNN method
            /// per kind. Every ReadNN builds a new object, ignores xmlns attributes, sends other
            /// attributes and unexpected children to UnknownNode, and fills members from child
            /// elements matched by name in any order.
            /// </summary>
            public class XmlSerializationReaderCommandBaseType : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// The idNN fields hold the strings InitIDs adds to the reader's name table. The
                /// name tests in this class compare the reader's LocalName and NamespaceURI, and
                /// the parts of xsi:type, with these by reference; that only works because the name
                /// table returns the same string instance for equal text. Until InitIDs runs the
                /// fields are null and no test matches.
                /// </summary>
                private string id20_CECommand_SetTemperature;
                
                private string id63_Power;
                
                private string id34_ResponseBaseType;
                
                private string id32_Item;
                
                private string id62_Current;
                
                private string id50_Result;
                
                private string id58_VialNumber;
                
                private string id51_LocalizedMessage;
                
                private string id42_CommonRequest_GetDeviceState;
                
                private string id15_CECommand_FillVial;
                
                private string id5_CECommand_UnloadOutlet;
                
                private string id27_Item;
                
                private string id26_Item;
                
                private string id47_Pretreatment;
                
                private string id3_CECommand_LoadVials;
                
                private string id29_CommonCommand_UpdateMethodType;
                
                private string id21_CECommand_PrepareBottleChange;
                
                private string id14_CECommand_Flush;
                
                private string id33_Item;
                
                private string id19_CECommand_CleanTubes;
                
                private string id9_CECommand_SetReplenishVial;
                
                private string id38_CommonResponse_DownloadResult;
                
                private string id18_CECommand_EmptyVial;
                
                private string id61_Voltage;
                
                private string id37_Item;
                
                private string id36_Item;
                
                private string id66_HighPressureMode;
                
                private string id16_CECommand_RefillVial;
                
                private string id24_Item;
                
                private string id10_CECommand_GetVialToFront;
                
                /// <summary>
                /// Every name test in this class also requires the namespace to be this atom, so an
                /// element or xsi:type whose namespace differs from it is treated as unknown even
                /// when its local name matches.
                /// </summary>
                private string id2_Item;
                
                private string id8_CECommand_SetOutletVial;
                
                private string id48_DeviceSettings;
                
                private string id40_Item;
                
                private string id56_State;
                
                private string id65_Pressure;
                
                private string id22_CECommand_FinalizeBottleChange;
                
                /// <summary>
                /// The name of the root element Read49_CommandBaseType accepts, and of the base
                /// type for which Read4_CommandBaseType does no dispatch.
                /// </summary>
                private string id1_CommandBaseType;
                
                private string id53_DeviceStateXml;
                
                private string id59_Level;
                
                /// <summary>
                /// Shared by every request and response reader; each matches its RequestID element
                /// against this one atom.
                /// </summary>
                private string id46_RequestID;
                
                private string id28_Item;
                
                private string id52_EnMessage;
                
                private string id57_Temperature;
                
                private string id41_CommonRequest_GetMethodType;
                
                private string id39_RequestBaseType;
                
                private string id45_Item;
                
                private string id17_CECommand_Abort;
                
                private string id30_CommonCommand_GetSystemReady;
                
                private string id6_CECommand_UnloadReplenish;
                
                private string id11_CECommand_ApplyPressure;
                
                private string id55_Lock;
                
                private string id44_Item;
                
                private string id12_CECommand_ApplyHighPressure;
                
                private string id35_Item;
                
                private string id60_Duration;
                
                private string id64_HighPressureValueMode;
                
                private string id31_CommonCommand_ShutdownSystem;
                
                private string id25_Item;
                
                private string id54_Cookie;
                
                private string id7_CECommand_SetInletVial;
                
                private string id23_Item;
                
                /// <summary>
                /// Shared by the three readers that have a Method member: the download request, the
                /// method response and the update command.
                /// </summary>
                private string id49_Method;
                
                private string id43_CommonRequest_DownloadMethod;
                
                private string id4_CECommand_UnloadInlet;
                
                private string id13_CECommand_ApplyVoltage;
                
                /// <summary>
                /// Reads the root. After MoveToContent skips the declaration, whitespace and
                /// comments, a CommandBaseType element in the expected namespace is read as
                /// nullable with xsi:type checking. Any other element name throws. A non-element
                /// node, such as the end of input, goes to UnknownNode and the method returns null.
                /// </summary>
                public object Read49_CommandBaseType() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // Names are compared as object references through the name table; a root
                        // named CommandBaseTypeX, or CommandBaseType in another namespace, fails
                        // this test and reaches the throw.
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_CommandBaseType)) && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            // checkType true lets an xsi:type on the root turn the result into any
                            // of the dispatched kinds, and isNullable true lets an xsi:nil root
                            // give null.
                            o = this.Read4_CommandBaseType(true, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        // Non-element content at the root is reported with the expected name, and
                        // the null o is returned unchanged.
                        this.UnknownNode(null, @":CommandBaseType");
                    }
                    return o;
                }
                
                /// <summary>
                /// Reads a CommandBaseType-typed element. It reads xsi:type and xsi:nil first; an
                /// xsi:type other than CommandBaseType is matched against each known kind and
                /// handed to that kind's reader with checkType false. With no xsi:type, or xsi:type
                /// CommandBaseType, it builds a plain CommandBaseType and reads no members, sending
                /// all children to UnknownNode.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType Read4_CommandBaseType(bool isNullable, bool checkType) {
                    // GetXsiType is only called when checkType is true. With checkType false the
                    // caller has already chosen the type, xsiType stays null, and the dispatch
                    // below is skipped.
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        // ReadNull looks for xsi:nil only when nulls are allowed; with isNullable
                        // false isNull stays false and the element is always read as an object.
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        // The dispatch is entered when either the name or the namespace of
                        // xsi:type differs from CommandBaseType's. For example, xsi:type
                        // CECommand_Flush in the expected namespace fails the first test and
                        // matches the CECommand_Flush branch, which returns
                        // Read35_CECommand_Flush(isNullable, false).
                        if (((object)(xsiType.Name) != (object)(this.id1_CommandBaseType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            // Each branch returns the kind's reader result directly as the
                            // CommandBaseType return value, so every kind listed here converts
                            // implicitly to CommandBaseType; checkType false keeps the kind's
                            // reader from reading xsi:type a second time.
                            if (((object)(xsiType.Name) == (object)(this.id3_CECommand_LoadVials)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read48_CECommand_LoadVials(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id4_CECommand_UnloadInlet)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read47_CECommand_UnloadInlet(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id5_CECommand_UnloadOutlet)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read46_CECommand_UnloadOutlet(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id6_CECommand_UnloadReplenish)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read45_CECommand_UnloadReplenish(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id7_CECommand_SetInletVial)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read44_CECommand_SetInletVial(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id8_CECommand_SetOutletVial)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read43_CECommand_SetOutletVial(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id9_CECommand_SetReplenishVial)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read42_CECommand_SetReplenishVial(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id10_CECommand_GetVialToFront)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read41_CECommand_GetVialToFront(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id11_CECommand_ApplyPressure)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read40_CECommand_ApplyPressure(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id12_CECommand_ApplyHighPressure)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read39_CECommand_ApplyHighPressure(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id13_CECommand_ApplyVoltage)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read36_CECommand_ApplyVoltage(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id14_CECommand_Flush)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read35_CECommand_Flush(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id15_CECommand_FillVial)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read34_CECommand_FillVial(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id16_CECommand_RefillVial)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read33_CECommand_RefillVial(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id17_CECommand_Abort)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read32_CECommand_Abort(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id18_CECommand_EmptyVial)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read31_CECommand_EmptyVial(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id19_CECommand_CleanTubes)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read30_CECommand_CleanTubes(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id20_CECommand_SetTemperature)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read29_CECommand_SetTemperature(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id21_CECommand_PrepareBottleChange)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read28_CECommand_PrepareBottleChange(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id22_CECommand_FinalizeBottleChange)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read27_CECommand_FinalizeBottleChange(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id23_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read26_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id24_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read25_Item(isNullable, false);
                            }
                            // The CommonCommand_ kinds are matched through the idNN_Item atoms
                            // filled in InitIDs, each paired with the reader named in its branch;
                            // id25_Item, for example, holds CommonCommand_SetErrorMethodType and
                            // leads to Read14_Item.
                            if (((object)(xsiType.Name) == (object)(this.id25_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read14_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id26_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read12_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id27_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read11_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id28_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read10_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id29_CommonCommand_UpdateMethodType)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read9_CommonCommand_UpdateMethodType(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id30_CommonCommand_GetSystemReady)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read8_CommonCommand_GetSystemReady(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id31_CommonCommand_ShutdownSystem)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read7_CommonCommand_ShutdownSystem(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id32_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read6_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id33_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read5_Item(isNullable, false);
                            }
                            // An xsi:type of ResponseBaseType here, or of RequestBaseType further
                            // down, goes to Read3_ResponseBaseType or Read2_RequestBaseType with
                            // checkType false, so those readers build the base object and do not
                            // dispatch again.
                            if (((object)(xsiType.Name) == (object)(this.id34_ResponseBaseType)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read3_ResponseBaseType(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id35_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read18_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id36_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read17_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id37_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read16_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id38_CommonResponse_DownloadResult)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read15_CommonResponse_DownloadResult(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id39_RequestBaseType)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read2_RequestBaseType(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id40_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read24_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id41_CommonRequest_GetMethodType)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read23_CommonRequest_GetMethodType(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id42_CommonRequest_GetDeviceState)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read22_CommonRequest_GetDeviceState(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id43_CommonRequest_DownloadMethod)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read21_CommonRequest_DownloadMethod(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id44_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read20_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id45_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read19_Item(isNullable, false);
                            }
                            // An xsi:type in another namespace, or with a name no branch knows,
                            // ends the read with CreateUnknownTypeException.
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    // The nil result is honoured only after the type test, so an element with both
                    // an unknown xsi:type and xsi:nil still throws.
                    if (isNull) {
                        return null;
                    }
                    // Only a plain CommandBaseType reaches this point; no members are read for it,
                    // so the object keeps whatever its constructor sets.
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.CommandBaseType();
                    // Walks every attribute: namespace declarations are passed over, and any other
                    // attribute goes to UnknownNode together with the new object.
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    // Returns from the last attribute to the element, so IsEmptyElement and
                    // ReadStartElement act on the element itself.
                    this.Reader.MoveToElement();
                    // A self-closing element has no end tag to read, so Skip moves past it and the
                    // object is returned without entering the loop.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag, so the loop begins at the first child or at the end
                    // tag.
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    // The iteration count and the ReaderCount captured before the loop let
                    // CheckReaderCount detect a pass that did not move the reader forward.
                    int whileIterations0 = 0;
                    int readerCount0 = this.ReaderCount;
                    // Runs until the element's end tag or the end of input; both branches inside
                    // send each node to UnknownNode, because CommandBaseType has no members to
                    // match.
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations0, ref readerCount0);
                    }
                    // Consumes the closing tag, so the caller carries on after this element.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonRequest_DownloadPretreatment. With checkType true the only accepted
                /// xsi:type is CommonRequest_DownloadPretreatment, any other throws, and a missing
                /// xsi:type is accepted. It then reads RequestID and Pretreatment in either order,
                /// each at most once.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment Read19_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        // Unlike Read4_CommandBaseType, this reader has no kinds of its own to
                        // dispatch to, so any xsi:type other than its own is an error.
                        if (((object)(xsiType.Name) != (object)(this.id45_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadPretreatment();
                    // One flag per member, in the order RequestID, Pretreatment. Once a flag is
                    // true, a later element of the same name falls through to UnknownNode, so with
                    // two RequestID children only the first value is kept.
                    bool[] paramsRead = new bool[2];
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
                    int readerCount1 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // Matches RequestID while its flag is unset, comparing the local name
                            // and namespace by reference with the atoms from InitIDs.
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id46_RequestID)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // ReadElementString returns the element's text and moves past its
                                // end tag; XmlConvert.ToInt32 then parses it, so text 42 gives 42,
                                // while 4.2 or an empty element throws a FormatException.
                                o.RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && (((object)(this.Reader.LocalName) == (object)(this.id47_Pretreatment)) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    // Pretreatment keeps the element's text as is; an empty
                                    // element gives an empty string.
                                    o.Pretreatment = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    // Any other element, or a repeat of one already read, goes to
                                    // UnknownNode with the list of names this type expects.
                                    this.UnknownNode(((object)(o)), @":RequestID, :Pretreatment");
                                }
                            }
                        }
                        else {
                            // Text, comments and other non-element nodes between the children also
                            // go to UnknownNode with the same expected list.
                            this.UnknownNode(((object)(o)), @":RequestID, :Pretreatment");
                        }
                        // MoveToContent skips whitespace before the loop condition is tested
                        // again.
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations1, ref readerCount1);
                    }
                    // Consumes this element's end tag. A missing child leaves its member as the
                    // new object had it; nothing here requires RequestID or Pretreatment to be
                    // present.
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonRequest_DownloadDeviceSettings: accepts xsi:type
                /// CommonRequest_DownloadDeviceSettings or none, then RequestID and DeviceSettings
                /// in any order, each at most once; other children go to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings Read20_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id44_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadDeviceSettings();
                    bool[] paramsRead = new bool[2];
                    while (this.Reader.MoveToNextAttribute()) {
                        if (!this.IsXmlnsAttribute(this.Reader.Name)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    this.Reader.MoveToElement();
                    // An empty CommonRequest_DownloadDeviceSettings element returns an object
                    // whose RequestID and DeviceSettings were not set from XML.
                    if (this.Reader.IsEmptyElement) {
                        this.Reader.Skip();
                        return o;
                    }
                    this.Reader.ReadStartElement();
                    this.Reader.MoveToContent();
                    int whileIterations2 = 0;
                    int readerCount2 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id46_RequestID)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && (((object)(this.Reader.LocalName) == (object)(this.id48_DeviceSettings)) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    // DeviceSettings is read as text, so settings that
                                    // Write20_Item embedded as escaped markup come back as the
                                    // original string.
                                    o.DeviceSettings = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":RequestID, :DeviceSettings");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RequestID, :DeviceSettings");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations2, ref readerCount2);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonRequest_DownloadMethod: xsi:type must be
                /// CommonRequest_DownloadMethod when present, then RequestID and Method are
                /// accepted in any order.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod Read21_CommonRequest_DownloadMethod(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id43_CommonRequest_DownloadMethod)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_DownloadMethod();
                    bool[] paramsRead = new bool[2];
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
                    int readerCount3 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id46_RequestID)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && (((object)(this.Reader.LocalName) == (object)(this.id49_Method)) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    // Method is matched through id49_Method, the same atom used
                                    // for the Method element by the response and update-command
                                    // readers.
                                    o.Method = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    // The expected-names text lists both members even after one
                                    // has been read, so a duplicate Method child is reported
                                    // against the full list.
                                    this.UnknownNode(((object)(o)), @":RequestID, :Method");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RequestID, :Method");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonRequest_GetDeviceState, whose only possible child is RequestID.
                /// paramsRead has a single slot, so a second RequestID is reported as unknown and
                /// the first value stays.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState Read22_CommonRequest_GetDeviceState(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id42_CommonRequest_GetDeviceState)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceState();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations4 = 0;
                    int readerCount4 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id46_RequestID)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":RequestID");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RequestID");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations4, ref readerCount4);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonRequest_GetMethodType, accepting only a RequestID child.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType Read23_CommonRequest_GetMethodType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id41_CommonRequest_GetMethodType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetMethodType();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations5 = 0;
                    int readerCount5 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id46_RequestID)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // A RequestID of -1 parses to -1, since XmlConvert.ToInt32 accepts
                                // a leading sign.
                                o.RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":RequestID");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RequestID");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonRequest_GetDeviceSettingsType, accepting only RequestID; its
                /// xsi:type is matched through id40_Item.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType Read24_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id40_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonRequest_GetDeviceSettingsType();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations6 = 0;
                    int readerCount6 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id46_RequestID)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":RequestID");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RequestID");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a RequestBaseType element. With checkType true and an xsi:type naming one
                /// of the six CommonRequest_ kinds, it returns that kind's reader result, and an
                /// unknown xsi:type throws. Otherwise it builds a plain RequestBaseType and reads
                /// only RequestID.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType Read2_RequestBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id39_RequestBaseType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            // The dispatch targets are the same six kinds Write2_RequestBaseType
                            // forwards, so any request kind that writer emits can be read back
                            // here when checkType is true.
                            if (((object)(xsiType.Name) == (object)(this.id40_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read24_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id41_CommonRequest_GetMethodType)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read23_CommonRequest_GetMethodType(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id42_CommonRequest_GetDeviceState)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read22_CommonRequest_GetDeviceState(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id43_CommonRequest_DownloadMethod)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read21_CommonRequest_DownloadMethod(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id44_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read20_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id45_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read19_Item(isNullable, false);
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.RequestBaseType();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations7 = 0;
                    int readerCount7 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id46_RequestID)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":RequestID");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RequestID");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonResponse_DownloadResult, whose four members RequestID, Result,
                /// LocalizedMessage and EnMessage are tracked by a four-slot paramsRead array in
                /// that order; the children may come in any order.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult Read15_CommonResponse_DownloadResult(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id38_CommonResponse_DownloadResult)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_DownloadResult();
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
                    int whileIterations8 = 0;
                    int readerCount8 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id46_RequestID)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && (((object)(this.Reader.LocalName) == (object)(this.id50_Result)) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    // Result is parsed with XmlConvert.ToBoolean, which accepts
                                    // true, false, 1 and 0; text such as True with a capital
                                    // letter, or yes, throws.
                                    o.Result = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!paramsRead[2]) 
                                                && (((object)(this.Reader.LocalName) == (object)(this.id51_LocalizedMessage)) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                        // Both message elements are taken as plain text; a missing
                                        // one leaves its member as the constructor set it.
                                        o.LocalizedMessage = this.Reader.ReadElementString();
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((!paramsRead[3]) 
                                                    && (((object)(this.Reader.LocalName) == (object)(this.id52_EnMessage)) 
                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                            o.EnMessage = this.Reader.ReadElementString();
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            this.UnknownNode(((object)(o)), @":RequestID, :Result, :LocalizedMessage, :EnMessage");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RequestID, :Result, :LocalizedMessage, :EnMessage");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonResponse_ReturnDeviceState: RequestID and DeviceStateXml in any
                /// order, each at most once.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState Read16_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id37_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceState();
                    bool[] paramsRead = new bool[2];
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
                    int whileIterations9 = 0;
                    int readerCount9 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id46_RequestID)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && (((object)(this.Reader.LocalName) == (object)(this.id53_DeviceStateXml)) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    // DeviceStateXml is read as text and not parsed;
                                    // ReadElementString throws an XmlException if the element
                                    // holds child elements, so the state XML must arrive escaped
                                    // as the writer produces it.
                                    o.DeviceStateXml = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":RequestID, :DeviceStateXml");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RequestID, :DeviceStateXml");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonResponse_ReturnMethodType: RequestID and Method in any order.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType Read17_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id36_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnMethodType();
                    bool[] paramsRead = new bool[2];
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
                    int whileIterations10 = 0;
                    int readerCount10 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id46_RequestID)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && (((object)(this.Reader.LocalName) == (object)(this.id49_Method)) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.Method = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":RequestID, :Method");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RequestID, :Method");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonResponse_ReturnDeviceSettingsType: RequestID and DeviceSettings in
                /// any order; its xsi:type is matched through id35_Item.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType Read18_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id35_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonResponse_ReturnDeviceSettingsType();
                    bool[] paramsRead = new bool[2];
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
                    int whileIterations11 = 0;
                    int readerCount11 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id46_RequestID)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && (((object)(this.Reader.LocalName) == (object)(this.id48_DeviceSettings)) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.DeviceSettings = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":RequestID, :DeviceSettings");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RequestID, :DeviceSettings");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a ResponseBaseType element. It sends an xsi:type naming any of the four
                /// CommonResponse_ kinds to their readers with checkType false and throws for other
                /// names; a plain ResponseBaseType gets only RequestID.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType Read3_ResponseBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id34_ResponseBaseType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            if (((object)(xsiType.Name) == (object)(this.id35_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read18_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id36_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read17_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id37_Item)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read16_Item(isNullable, false);
                            }
                            if (((object)(xsiType.Name) == (object)(this.id38_CommonResponse_DownloadResult)) && ((object)(xsiType.Namespace) == (object)(this.id2_Item))) {
                                return this.Read15_CommonResponse_DownloadResult(isNullable, false);
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ResponseBaseType();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations12 = 0;
                    int readerCount12 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id46_RequestID)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // RequestID is set on the ResponseBaseType object directly, with
                                // the same integer parsing as the request readers.
                                o.RequestID = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":RequestID");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":RequestID");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_DiagnosticLampIntensity, which has no members: there is no
                /// paramsRead array, and every attribute other than xmlns and every child goes to
                /// UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity Read5_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id33_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticLampIntensity();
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
                    int whileIterations13 = 0;
                    int readerCount13 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_DiagnosticHolmiumTest in the same member-less way; the usual
                /// empty element is returned at the IsEmptyElement test.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest Read6_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id32_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_DiagnosticHolmiumTest();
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
                    int whileIterations14 = 0;
                    int readerCount14 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations14, ref readerCount14);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_ShutdownSystem, a member-less kind; a non-empty element is
                /// still accepted, its children going to UnknownNode before the end tag is read.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem Read7_CommonCommand_ShutdownSystem(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id31_CommonCommand_ShutdownSystem)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_ShutdownSystem();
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
                    int whileIterations15 = 0;
                    int readerCount15 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_GetSystemReady, which carries no data in this format.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady Read8_CommonCommand_GetSystemReady(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id30_CommonCommand_GetSystemReady)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_GetSystemReady();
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
                    int whileIterations16 = 0;
                    int readerCount16 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations16, ref readerCount16);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_UpdateMethodType: Cookie and Method, each once, in any
                /// order.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType Read9_CommonCommand_UpdateMethodType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id29_CommonCommand_UpdateMethodType)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateMethodType();
                    bool[] paramsRead = new bool[2];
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
                    int whileIterations17 = 0;
                    int readerCount17 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id54_Cookie)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // Cookie is parsed as a 32-bit integer; a value such as 3000000000
                                // is out of range and makes XmlConvert.ToInt32 throw an
                                // OverflowException.
                                o.Cookie = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && (((object)(this.Reader.LocalName) == (object)(this.id49_Method)) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.Method = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":Cookie, :Method");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Cookie, :Method");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_UpdateDeviceSettingsType: Cookie and DeviceSettings in any
                /// order, matched through id54_Cookie and id48_DeviceSettings.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType Read10_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id28_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_UpdateDeviceSettingsType();
                    bool[] paramsRead = new bool[2];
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
                    int whileIterations18 = 0;
                    int readerCount18 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id54_Cookie)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.Cookie = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && (((object)(this.Reader.LocalName) == (object)(this.id48_DeviceSettings)) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.DeviceSettings = this.Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":Cookie, :DeviceSettings");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Cookie, :DeviceSettings");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations18, ref readerCount18);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_SetInstrumentKeyboardlockType with a single Lock child.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType Read11_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id27_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetInstrumentKeyboardlockType();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations19 = 0;
                    int readerCount19 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id55_Lock)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // Lock is parsed with XmlConvert.ToBoolean, so 1 reads as true and
                                // 0 as false, and whitespace around the text is allowed.
                                o.Lock = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":Lock");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Lock");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations19, ref readerCount19);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_IdentifyDeviceType, a member-less kind identified by
                /// xsi:type through id26_Item.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType Read12_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id26_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_IdentifyDeviceType();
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
                    int whileIterations20 = 0;
                    int readerCount20 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations20, ref readerCount20);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CommonCommand_SetErrorMethodType with a single State child, whose text
                /// Read13_LCSetErrorMethodEnum turns into the enum.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType Read14_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id25_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.CommonCommand_SetErrorMethodType();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations21 = 0;
                    int readerCount21 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id56_State)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // The text must be exactly Define, Clear or Set; define in lower
                                // case, or an empty State element, throws through
                                // CreateUnknownConstantException.
                                o.State = this.Read13_LCSetErrorMethodEnum(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":State");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":State");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations21, ref readerCount21);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write13_LCSetErrorMethodEnum. The C# string equality used here is
                /// ordinal and case-sensitive, so whitespace around the text also makes it fail;
                /// the exception names the rejected text and the enum type.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum Read13_LCSetErrorMethodEnum(string s) {
                    if ((s == @"Define")) {
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Define;
                    }
                    if ((s == @"Clear")) {
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Clear;
                    }
                    if ((s == @"Set")) {
                        return global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum.Set;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSetErrorMethodEnum));
                }
                
                /// <summary>
                /// Reads CECommand_FinalizeCassetteChange, a member-less kind matched through
                /// id24_Item.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_FinalizeCassetteChange Read25_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id24_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_FinalizeCassetteChange o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_FinalizeCassetteChange();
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
                    int whileIterations22 = 0;
                    int readerCount22 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations22, ref readerCount22);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_PrepareCassetteChange, a member-less kind matched through
                /// id23_Item.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_PrepareCassetteChange Read26_Item(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id23_Item)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_PrepareCassetteChange o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_PrepareCassetteChange();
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
                    int whileIterations23 = 0;
                    int readerCount23 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations23, ref readerCount23);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_FinalizeBottleChange; every child goes to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_FinalizeBottleChange Read27_CECommand_FinalizeBottleChange(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id22_CECommand_FinalizeBottleChange)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_FinalizeBottleChange o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_FinalizeBottleChange();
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
                    int whileIterations24 = 0;
                    int readerCount24 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations24, ref readerCount24);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_PrepareBottleChange; every child goes to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_PrepareBottleChange Read28_CECommand_PrepareBottleChange(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id21_CECommand_PrepareBottleChange)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_PrepareBottleChange o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_PrepareBottleChange();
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
                    int whileIterations25 = 0;
                    int readerCount25 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations25, ref readerCount25);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_SetTemperature with a single Temperature child.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_SetTemperature Read29_CECommand_SetTemperature(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id20_CECommand_SetTemperature)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_SetTemperature o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_SetTemperature();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations26 = 0;
                    int readerCount26 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id57_Temperature)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.Temperature = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":Temperature");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Temperature");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations26, ref readerCount26);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_CleanTubes with a single VialNumber child.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_CleanTubes Read30_CECommand_CleanTubes(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id19_CECommand_CleanTubes)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_CleanTubes o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_CleanTubes();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations27 = 0;
                    int readerCount27 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id58_VialNumber)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.VialNumber = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":VialNumber");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":VialNumber");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations27, ref readerCount27);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_EmptyVial with a single VialNumber child.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_EmptyVial Read31_CECommand_EmptyVial(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id18_CECommand_EmptyVial)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_EmptyVial o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_EmptyVial();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations28 = 0;
                    int readerCount28 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id58_VialNumber)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.VialNumber = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":VialNumber");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":VialNumber");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations28, ref readerCount28);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_Abort, a member-less kind.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_Abort Read32_CECommand_Abort(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id17_CECommand_Abort)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_Abort o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_Abort();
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
                    int whileIterations29 = 0;
                    int readerCount29 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations29, ref readerCount29);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_RefillVial: Level is slot 0 and VialNumber slot 1 of paramsRead,
                /// though the XML may give them in either order.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_RefillVial Read33_CECommand_RefillVial(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id16_CECommand_RefillVial)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_RefillVial o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_RefillVial();
                    bool[] paramsRead = new bool[2];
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
                    int whileIterations30 = 0;
                    int readerCount30 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id59_Level)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // Level is a double and VialNumber below is an integer; a
                                // VialNumber of 3.0 throws, because ToInt32 does not accept a
                                // fraction part.
                                o.Level = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && (((object)(this.Reader.LocalName) == (object)(this.id58_VialNumber)) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.VialNumber = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":Level, :VialNumber");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Level, :VialNumber");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations30, ref readerCount30);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_FillVial with the same Level and VialNumber members as the
                /// refill reader.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_FillVial Read34_CECommand_FillVial(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id15_CECommand_FillVial)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_FillVial o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_FillVial();
                    bool[] paramsRead = new bool[2];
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
                    int whileIterations31 = 0;
                    int readerCount31 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id59_Level)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.Level = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && (((object)(this.Reader.LocalName) == (object)(this.id58_VialNumber)) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.VialNumber = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":Level, :VialNumber");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Level, :VialNumber");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations31, ref readerCount31);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_Flush with a single Duration child parsed as a double.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_Flush Read35_CECommand_Flush(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id14_CECommand_Flush)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_Flush o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_Flush();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations32 = 0;
                    int readerCount32 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id60_Duration)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.Duration = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":Duration");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Duration");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations32, ref readerCount32);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_ApplyVoltage: Duration, Voltage, Current and Power, each a
                /// double, in any order, each accepted once.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyVoltage Read36_CECommand_ApplyVoltage(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id13_CECommand_ApplyVoltage)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyVoltage o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyVoltage();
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
                    int whileIterations33 = 0;
                    int readerCount33 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            // The nested tests run in the same order for every child, but each
                            // looks for a different name and only one can match, so the member
                            // filled depends on the child's name and not on its position.
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id60_Duration)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.Duration = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && (((object)(this.Reader.LocalName) == (object)(this.id61_Voltage)) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.Voltage = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!paramsRead[2]) 
                                                && (((object)(this.Reader.LocalName) == (object)(this.id62_Current)) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                        o.Current = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((!paramsRead[3]) 
                                                    && (((object)(this.Reader.LocalName) == (object)(this.id63_Power)) 
                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                            o.Power = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            this.UnknownNode(((object)(o)), @":Duration, :Voltage, :Current, :Power");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Duration, :Voltage, :Current, :Power");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations33, ref readerCount33);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_ApplyHighPressure, whose seven possible members are tracked by a
                /// seven-slot paramsRead array: HighPressureValueMode, Duration, Voltage, Current,
                /// Power, Pressure, HighPressureMode. The two enums are parsed by Read37_Item and
                /// Read38_HighPressureModeEnum.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyHighPressure Read39_CECommand_ApplyHighPressure(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id12_CECommand_ApplyHighPressure)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyHighPressure o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyHighPressure();
                    bool[] paramsRead = new bool[7];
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
                    int whileIterations34 = 0;
                    int readerCount34 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id64_HighPressureValueMode)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                // HighPressureValueMode text must be exactly RawPressure or
                                // SetValue.
                                o.HighPressureValueMode = this.Read37_Item(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && (((object)(this.Reader.LocalName) == (object)(this.id60_Duration)) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.Duration = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((!paramsRead[2]) 
                                                && (((object)(this.Reader.LocalName) == (object)(this.id61_Voltage)) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                        o.Voltage = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((!paramsRead[3]) 
                                                    && (((object)(this.Reader.LocalName) == (object)(this.id62_Current)) 
                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                            o.Current = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((!paramsRead[4]) 
                                                        && (((object)(this.Reader.LocalName) == (object)(this.id63_Power)) 
                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                o.Power = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                if (((!paramsRead[5]) 
                                                            && (((object)(this.Reader.LocalName) == (object)(this.id65_Pressure)) 
                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                    // PressureSpecified is set whenever a Pressure
                                                    // element is found, matching the writer, which
                                                    // writes Pressure only while that flag is true; with
                                                    // no Pressure child the flag is not set here.
                                                    o.PressureSpecified = true;
                                                    o.Pressure = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                    paramsRead[5] = true;
                                                }
                                                else {
                                                    if (((!paramsRead[6]) 
                                                                && (((object)(this.Reader.LocalName) == (object)(this.id66_HighPressureMode)) 
                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                                        // HighPressureMode text must be exactly
                                                        // ApplyToInlet, ApplyToOutlet or ApplyToBoth.
                                                        o.HighPressureMode = this.Read38_HighPressureModeEnum(this.Reader.ReadElementString());
                                                        paramsRead[6] = true;
                                                    }
                                                    else {
                                                        this.UnknownNode(((object)(o)), @":HighPressureValueMode, :Duration, :Voltage, :Current, :Power, :Pressure, :HighPressureMode");
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":HighPressureValueMode, :Duration, :Voltage, :Current, :Power, :Pressure, :HighPressureMode");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations34, ref readerCount34);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Inverse of Write38_HighPressureModeEnum, tested in the order ApplyToInlet,
                /// ApplyToOutlet, ApplyToBoth; an unmatched string, including one that differs only
                /// by case, throws.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum Read38_HighPressureModeEnum(string s) {
                    if ((s == @"ApplyToInlet")) {
                        return global::Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum.ApplyToInlet;
                    }
                    if ((s == @"ApplyToOutlet")) {
                        return global::Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum.ApplyToOutlet;
                    }
                    if ((s == @"ApplyToBoth")) {
                        return global::Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum.ApplyToBoth;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.CE.Serializer.HighPressureModeEnum));
                }
                
                /// <summary>
                /// Inverse of Write37_Item: RawPressure and SetValue are the only accepted texts.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum Read37_Item(string s) {
                    if ((s == @"RawPressure")) {
                        return global::Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum.RawPressure;
                    }
                    if ((s == @"SetValue")) {
                        return global::Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum.SetValue;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.CE.Serializer.CECommand_HighPressureValueModeEnum));
                }
                
                /// <summary>
                /// Reads CECommand_ApplyPressure: Duration and Pressure, both doubles, in any
                /// order. Pressure has no Specified flag here.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyPressure Read40_CECommand_ApplyPressure(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id11_CECommand_ApplyPressure)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyPressure o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_ApplyPressure();
                    bool[] paramsRead = new bool[2];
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
                    int whileIterations35 = 0;
                    int readerCount35 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id60_Duration)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.Duration = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                if (((!paramsRead[1]) 
                                            && (((object)(this.Reader.LocalName) == (object)(this.id65_Pressure)) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                    o.Pressure = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), @":Duration, :Pressure");
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":Duration, :Pressure");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations35, ref readerCount35);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_GetVialToFront with a single VialNumber child.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_GetVialToFront Read41_CECommand_GetVialToFront(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id10_CECommand_GetVialToFront)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_GetVialToFront o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_GetVialToFront();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations36 = 0;
                    int readerCount36 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id58_VialNumber)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.VialNumber = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":VialNumber");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":VialNumber");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations36, ref readerCount36);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_SetReplenishVial with a single VialNumber child.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_SetReplenishVial Read42_CECommand_SetReplenishVial(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id9_CECommand_SetReplenishVial)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_SetReplenishVial o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_SetReplenishVial();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations37 = 0;
                    int readerCount37 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id58_VialNumber)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.VialNumber = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":VialNumber");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":VialNumber");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations37, ref readerCount37);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_SetOutletVial with a single VialNumber child.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_SetOutletVial Read43_CECommand_SetOutletVial(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id8_CECommand_SetOutletVial)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_SetOutletVial o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_SetOutletVial();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations38 = 0;
                    int readerCount38 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id58_VialNumber)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.VialNumber = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":VialNumber");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":VialNumber");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations38, ref readerCount38);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_SetInletVial with a single VialNumber child.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_SetInletVial Read44_CECommand_SetInletVial(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id7_CECommand_SetInletVial)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_SetInletVial o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_SetInletVial();
                    bool[] paramsRead = new bool[1];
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
                    int whileIterations39 = 0;
                    int readerCount39 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((!paramsRead[0]) 
                                        && (((object)(this.Reader.LocalName) == (object)(this.id58_VialNumber)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))))) {
                                o.VialNumber = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), @":VialNumber");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), @":VialNumber");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations39, ref readerCount39);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_UnloadReplenish, a member-less kind.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadReplenish Read45_CECommand_UnloadReplenish(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id6_CECommand_UnloadReplenish)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadReplenish o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadReplenish();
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
                    int whileIterations40 = 0;
                    int readerCount40 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations40, ref readerCount40);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_UnloadOutlet, a member-less kind.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadOutlet Read46_CECommand_UnloadOutlet(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id5_CECommand_UnloadOutlet)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadOutlet o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadOutlet();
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
                    int whileIterations41 = 0;
                    int readerCount41 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations41, ref readerCount41);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_UnloadInlet, a member-less kind.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadInlet Read47_CECommand_UnloadInlet(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id4_CECommand_UnloadInlet)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadInlet o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_UnloadInlet();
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
                    int whileIterations42 = 0;
                    int readerCount42 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations42, ref readerCount42);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads CECommand_LoadVials, a member-less kind and the first one
                /// Read4_CommandBaseType tests for.
                /// </summary>
                private global::Agilent.LCDrivers.CE.Serializer.CECommand_LoadVials Read48_CECommand_LoadVials(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? this.GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) {
                        isNull = this.ReadNull();
                    }
                    if ((checkType && (!(xsiType == null)))) {
                        if (((object)(xsiType.Name) != (object)(this.id3_CECommand_LoadVials)) || ((object)(xsiType.Namespace) != (object)(this.id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if (isNull) {
                        return null;
                    }
                    global::Agilent.LCDrivers.CE.Serializer.CECommand_LoadVials o = new global::Agilent.LCDrivers.CE.Serializer.CECommand_LoadVials();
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
                    int whileIterations43 = 0;
                    int readerCount43 = this.ReaderCount;
                    while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        else {
                            this.UnknownNode(((object)(o)), @"");
                        }
                        this.Reader.MoveToContent();
                        this.CheckReaderCount(ref whileIterations43, ref readerCount43);
                    }
                    this.ReadEndElement();
                    return o;
                }
                
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds every element and type name this reader matches to the reader's name table
                /// and keeps the returned instances. NameTable.Add returns the already stored
                /// string when equal text is present, so these are the same objects the reader
                /// hands out as LocalName and NamespaceURI, which is what makes the reference
                /// comparisons valid. It needs Reader to be set and must run before any ReadNN
                /// method.
                /// </summary>
                protected override void InitIDs() {
                    this.id20_CECommand_SetTemperature = this.Reader.NameTable.Add(@"CECommand_SetTemperature");
                    this.id63_Power = this.Reader.NameTable.Add(@"Power");
                    this.id34_ResponseBaseType = this.Reader.NameTable.Add(@"ResponseBaseType");
                    this.id32_Item = this.Reader.NameTable.Add(@"CommonCommand_DiagnosticHolmiumTest");
                    this.id62_Current = this.Reader.NameTable.Add(@"Current");
                    this.id50_Result = this.Reader.NameTable.Add(@"Result");
                    this.id58_VialNumber = this.Reader.NameTable.Add(@"VialNumber");
                    this.id51_LocalizedMessage = this.Reader.NameTable.Add(@"LocalizedMessage");
                    this.id42_CommonRequest_GetDeviceState = this.Reader.NameTable.Add(@"CommonRequest_GetDeviceState");
                    this.id15_CECommand_FillVial = this.Reader.NameTable.Add(@"CECommand_FillVial");
                    this.id5_CECommand_UnloadOutlet = this.Reader.NameTable.Add(@"CECommand_UnloadOutlet");
                    this.id27_Item = this.Reader.NameTable.Add(@"CommonCommand_SetInstrumentKeyboardlockType");
                    this.id26_Item = this.Reader.NameTable.Add(@"CommonCommand_IdentifyDeviceType");
                    this.id47_Pretreatment = this.Reader.NameTable.Add(@"Pretreatment");
                    this.id3_CECommand_LoadVials = this.Reader.NameTable.Add(@"CECommand_LoadVials");
                    this.id29_CommonCommand_UpdateMethodType = this.Reader.NameTable.Add(@"CommonCommand_UpdateMethodType");
                    this.id21_CECommand_PrepareBottleChange = this.Reader.NameTable.Add(@"CECommand_PrepareBottleChange");
                    this.id14_CECommand_Flush = this.Reader.NameTable.Add(@"CECommand_Flush");
                    this.id33_Item = this.Reader.NameTable.Add(@"CommonCommand_DiagnosticLampIntensity");
                    this.id19_CECommand_CleanTubes = this.Reader.NameTable.Add(@"CECommand_CleanTubes");
                    this.id9_CECommand_SetReplenishVial = this.Reader.NameTable.Add(@"CECommand_SetReplenishVial");
                    this.id38_CommonResponse_DownloadResult = this.Reader.NameTable.Add(@"CommonResponse_DownloadResult");
                    this.id18_CECommand_EmptyVial = this.Reader.NameTable.Add(@"CECommand_EmptyVial");
                    this.id61_Voltage = this.Reader.NameTable.Add(@"Voltage");
                    this.id37_Item = this.Reader.NameTable.Add(@"CommonResponse_ReturnDeviceState");
                    this.id36_Item = this.Reader.NameTable.Add(@"CommonResponse_ReturnMethodType");
                    this.id66_HighPressureMode = this.Reader.NameTable.Add(@"HighPressureMode");
                    this.id16_CECommand_RefillVial = this.Reader.NameTable.Add(@"CECommand_RefillVial");
                    this.id24_Item = this.Reader.NameTable.Add(@"CECommand_FinalizeCassetteChange");
                    this.id10_CECommand_GetVialToFront = this.Reader.NameTable.Add(@"CECommand_GetVialToFront");
                    // The namespace atom that every name test requires; storing it through the
                    // name table lets it be compared by reference, like the local names.
                    this.id2_Item = this.Reader.NameTable.Add(@"");
                    this.id8_CECommand_SetOutletVial = this.Reader.NameTable.Add(@"CECommand_SetOutletVial");
                    this.id48_DeviceSettings = this.Reader.NameTable.Add(@"DeviceSettings");
                    this.id40_Item = this.Reader.NameTable.Add(@"CommonRequest_GetDeviceSettingsType");
                    this.id56_State = this.Reader.NameTable.Add(@"State");
                    this.id65_Pressure = this.Reader.NameTable.Add(@"Pressure");
                    this.id22_CECommand_FinalizeBottleChange = this.Reader.NameTable.Add(@"CECommand_FinalizeBottleChange");
                    this.id1_CommandBaseType = this.Reader.NameTable.Add(@"CommandBaseType");
                    this.id53_DeviceStateXml = this.Reader.NameTable.Add(@"DeviceStateXml");
                    this.id59_Level = this.Reader.NameTable.Add(@"Level");
                    this.id46_RequestID = this.Reader.NameTable.Add(@"RequestID");
                    this.id28_Item = this.Reader.NameTable.Add(@"CommonCommand_UpdateDeviceSettingsType");
                    this.id52_EnMessage = this.Reader.NameTable.Add(@"EnMessage");
                    this.id57_Temperature = this.Reader.NameTable.Add(@"Temperature");
                    this.id41_CommonRequest_GetMethodType = this.Reader.NameTable.Add(@"CommonRequest_GetMethodType");
                    this.id39_RequestBaseType = this.Reader.NameTable.Add(@"RequestBaseType");
                    this.id45_Item = this.Reader.NameTable.Add(@"CommonRequest_DownloadPretreatment");
                    this.id17_CECommand_Abort = this.Reader.NameTable.Add(@"CECommand_Abort");
                    this.id30_CommonCommand_GetSystemReady = this.Reader.NameTable.Add(@"CommonCommand_GetSystemReady");
                    this.id6_CECommand_UnloadReplenish = this.Reader.NameTable.Add(@"CECommand_UnloadReplenish");
                    this.id11_CECommand_ApplyPressure = this.Reader.NameTable.Add(@"CECommand_ApplyPressure");
                    this.id55_Lock = this.Reader.NameTable.Add(@"Lock");
                    this.id44_Item = this.Reader.NameTable.Add(@"CommonRequest_DownloadDeviceSettings");
                    this.id12_CECommand_ApplyHighPressure = this.Reader.NameTable.Add(@"CECommand_ApplyHighPressure");
                    this.id35_Item = this.Reader.NameTable.Add(@"CommonResponse_ReturnDeviceSettingsType");
                    this.id60_Duration = this.Reader.NameTable.Add(@"Duration");
                    this.id64_HighPressureValueMode = this.Reader.NameTable.Add(@"HighPressureValueMode");
                    this.id31_CommonCommand_ShutdownSystem = this.Reader.NameTable.Add(@"CommonCommand_ShutdownSystem");
                    this.id25_Item = this.Reader.NameTable.Add(@"CommonCommand_SetErrorMethodType");
                    this.id54_Cookie = this.Reader.NameTable.Add(@"Cookie");
                    this.id7_CECommand_SetInletVial = this.Reader.NameTable.Add(@"CECommand_SetInletVial");
                    this.id23_Item = this.Reader.NameTable.Add(@"CECommand_PrepareCassetteChange");
                    this.id49_Method = this.Reader.NameTable.Add(@"Method");
                    this.id43_CommonRequest_DownloadMethod = this.Reader.NameTable.Add(@"CommonRequest_DownloadMethod");
                    this.id4_CECommand_UnloadInlet = this.Reader.NameTable.Add(@"CECommand_UnloadInlet");
                    this.id13_CECommand_ApplyVoltage = this.Reader.NameTable.Add(@"CECommand_ApplyVoltage");
                }
            }
        }
    }
}
