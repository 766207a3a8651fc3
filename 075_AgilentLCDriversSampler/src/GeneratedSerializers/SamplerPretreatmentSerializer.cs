/*
 * Converts a SamplerPretreatment object graph to XML and back through the standard XmlSerializer
 * machinery. Create hands out the sealed SamplerPretreatmentSerializer, whose Serialize and
 * Deserialize overrides pass control to a writer class and a reader class. Both walk the same
 * tree: a root element named SamplerPretreatment carrying four attributes, a ConfigurationXml text
 * element, and any number of PretreatmentInstruction elements whose concrete instruction class
 * travels as xsi:type. The writer picks a concrete writer by each entry's exact runtime type, and
 * the reader picks a concrete reader by that xsi:type, so the two dispatch tables must name the
 * same classes. The reader matches names by reference against strings that InitIDs stores from the
 * reader's name table, so InitIDs must run before any Read method.
 */
namespace GeneratedSerializers {
    /// <summary>
    ///a simple class for the .NET framework to find the pre-generated <see cref="SamplerPretreatmentSerializer"/> class.    
    ///</summary>
    public static class SamplerPretreatmentSerializer
    {
        /// <summary>
        /// Returns a new serializer on every call, typed as the plain XmlSerializer so callers use
        /// its ordinary Serialize and Deserialize methods. Those methods reach
        /// Write38_SamplerPretreatment and Read38_SamplerPretreatment through the overrides in the
        /// inner SamplerPretreatmentSerializer. The full path is spelled out because the inner
        /// class has the same simple name as this outer static class.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() 
        {
            return new global::GeneratedSerializers.SamplerPretreatmentSerializer.Content.SamplerPretreatmentSerializer();
        }
        /// <summary>
        /// Holds the writer, the reader, their shared abstract serializer base, the concrete
        /// serializer and the contract. It is nested in the outer static class, so each of these
        /// types is reached only through that outer name, as Create does.
        /// </summary>
        static class Content {
            
            // Derived from XmlSerializationWriter to utilize existing code gen
            public class XmlSerializationWriterSamplerPretreatment : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Public entry point that the serializer's Serialize override calls with the
                /// caller's object. The document is started before the null test, so a null input
                /// still produces a well-formed document made of one empty SamplerPretreatment
                /// element. A non-null object is cast straight to SamplerPretreatment, so an object
                /// of an unrelated class fails with an InvalidCastException before any element is
                /// written.
                /// </summary>
                public void Write38_SamplerPretreatment(object o) {
                    WriteStartDocument();
                    if (o == null) {
                        WriteEmptyTag(@"SamplerPretreatment", @"");
                        return ;
                    }
                    // Marks the next element as the document's top-level element in the base
                    // writer before Write37_SamplerPretreatment opens it.
                    TopLevelElement();
                    // Passes isNullable false and needType false. The root is therefore never
                    // written as xsi:nil and never carries xsi:type, and
                    // Write37_SamplerPretreatment then accepts only the exact SamplerPretreatment
                    // class.
                    Write37_SamplerPretreatment(@"SamplerPretreatment", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerPretreatment)o), false, false);
                }
                
                /// <summary>
                /// Writes one SamplerPretreatment element in a fixed order: the four attributes,
                /// then ConfigurationXml, then one PretreatmentInstruction element per list entry.
                /// Attributes must come straight after the start tag and before any child content.
                /// That is why the optional schemaSI attribute is settled before ConfigurationXml
                /// is written. The reader matches children by name, so this order fixes only the
                /// output layout, not what can be read.
                /// </summary>
                private void Write37_SamplerPretreatment(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerPretreatment o, bool isNullable, bool needType) {
                    // Write38_SamplerPretreatment only reaches here with a non-null object and
                    // isNullable false. For other callers, a null object writes nothing at all, or
                    // an xsi:nil element under the given name when isNullable is true.
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        // The test is exact type equality, not an is-test. A subclass of
                        // SamplerPretreatment is refused with the base writer's unknown-type
                        // exception, because this method writes only the members listed below and
                        // emits no xsi:type for a derived class.
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerPretreatment)) throw CreateUnknownTypeException(o);
                    }
                    
                    // Opens the element under the name and namespace passed in by the caller, so
                    // the caller, not this method, decides the element name.
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    // ModuleType, schemaVersion and ModuleOptions are plain strings with no
                    // Specified flag. The reader's attribute loop stores their text verbatim, so
                    // each string written here comes back unchanged on a round trip.
                    WriteAttribute(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    WriteAttribute(@"schemaVersion", @"", ((global::System.String)o.@schemaVersion));
                    WriteAttribute(@"ModuleOptions", @"", ((global::System.String)o.@ModuleOptions));
                    // schemaSI is a value type, so its schemaSISpecified flag is the only way to
                    // tell an absent value from zero. With the flag false no attribute appears,
                    // and the reader then leaves the flag false as well. Example: schemaSI 0 with
                    // the flag set writes schemaSI as 0, while the same 0 with the flag clear
                    // writes no schemaSI attribute at all.
                    if (((bool)o.@schemaSISpecified)) {
                        // XmlConvert formats the integer without regard to the thread culture. For
                        // example minus 12 is always written as -12 with no grouping, which
                        // matches XmlConvert.ToInt32 on the reading side.
                        WriteAttribute(@"schemaSI", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@schemaSI)));
                    }
                    // Written as escaped element text. If the string itself contains XML markup,
                    // it travels as character data and comes back from ReadElementString as the
                    // same string, not as nested elements, which Read37_SamplerPretreatment would
                    // reject.
                    WriteElementString(@"ConfigurationXml", @"", ((global::System.String)o.@ConfigurationXml));
                    {
                        // The list property is read once into a local. A null list and an empty
                        // list both produce no PretreatmentInstruction elements. After a round
                        // trip the two cases look the same, because Read37_SamplerPretreatment
                        // always ends up with a list object.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType> a = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType>)((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType>)o.@PretreatmentInstruction);
                        if (a != null) {
                            // An index loop over Count writes the entries in list order, and the
                            // reader appends them back in that same order, so list positions
                            // survive a round trip.
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++) {
                                // Each entry goes through the polymorphic
                                // Write2_PretreatmentInstrBaseType, which chooses the concrete
                                // writer. With isNullable false a null entry writes nothing, so
                                // the read-back list is shorter. Example: entries Wait, null,
                                // Inject are read back as Wait, Inject, and every later index
                                // shifts down by one.
                                Write2_PretreatmentInstrBaseType(@"PretreatmentInstruction", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType)((global::Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType)a[ia])), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Sends one list entry to the writer for its exact runtime class. Every branch
                /// calls the concrete writer with needType true, which makes that writer add an
                /// xsi:type attribute naming the concrete class. Read2_PretreatmentInstrBaseType
                /// later reads that attribute to pick the matching reader, so each branch here
                /// needs a partner branch there. Because the tests compare exact types, their order
                /// does not change the result.
                /// </summary>
                private void Write2_PretreatmentInstrBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // All the dispatch happens inside the needType-false case, and that is the
                    // value Write37_SamplerPretreatment passes for every entry.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType)) return;
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionDraw)) {
                            // Example: an InstructionDraw entry becomes a PretreatmentInstruction
                            // element carrying xsi:type InstructionDraw and its ObjectID
                            // attribute, followed by its Volume, Speed, Source and position
                            // children as Write35_InstructionDraw lays them out.
                            Write35_InstructionDraw(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionDraw)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionEject)) {
                            Write34_InstructionEject(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionEject)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionMix)) {
                            Write33_InstructionMix(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionMix)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionWait)) {
                            Write28_InstructionWait(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionWait)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionInject)) {
                            Write27_InstructionInject(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionInject)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionValve)) {
                            Write26_InstructionValve(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionValve)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionNeedle)) {
                            Write24_InstructionNeedle(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionNeedle)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionWash)) {
                            Write21_InstructionWash(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionWash)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionRemote)) {
                            Write15_InstructionRemote(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionRemote)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionWaitFor)) {
                            Write14_InstructionWaitFor(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionWaitFor)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionRepeat)) {
                            Write12_InstructionRepeat(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionRepeat)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionRepeatEnd)) {
                            Write11_InstructionRepeatEnd(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionRepeatEnd)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionComment)) {
                            Write10_InstructionComment(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionComment)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionMove)) {
                            Write9_InstructionMove(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionMove)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionExtContacts)) {
                            Write7_InstructionExtContacts(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionExtContacts)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionOutput)) {
                            Write5_InstructionOutput(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionOutput)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionIncrementPosition)) {
                            Write4_InstructionIncrementPosition(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionIncrementPosition)o), isNullable, true);
                            return;
                        }
                        else if (t == typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionResetPosition)) {
                            Write3_InstructionResetPosition(n, ns, ((global::Agilent.LCDrivers.Sampler.Serializer.InstructionResetPosition)o), isNullable, true);
                            return;
                        }
                        // Any runtime type that matches no branch stops serialization with the
                        // base writer's unknown-type exception. That includes a class derived from
                        // one of the listed instruction classes, since every test is exact
                        // equality.
                        throw CreateUnknownTypeException(o);
                    }
                }
                
                /// <summary>
                /// Writes the ObjectID attribute and four flag elements, Tray, Unit, Row and
                /// Column, each as XML boolean text. The integer fields with the same names in
                /// InstructionIncrementPosition and XYLocationType are written by other methods.
                /// Read3_InstructionResetPosition parses these four with XmlConvert.ToBoolean.
                /// </summary>
                private void Write3_InstructionResetPosition(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionResetPosition o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // This check applies only when the method is called directly with needType
                    // false. On the dispatch path the runtime type was already matched exactly by
                    // Write2_PretreatmentInstrBaseType, so the check is not needed there.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionResetPosition)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    // needType is true only on the dispatch path from the instruction list. So
                    // xsi:type InstructionResetPosition appears exactly on list entries, where
                    // Read2_PretreatmentInstrBaseType needs it to choose
                    // Read3_InstructionResetPosition.
                    if (needType) WriteXsiType(@"InstructionResetPosition", @"");
                    // ObjectID is the one attribute every instruction writer emits. It goes
                    // straight after the start tag and xsi:type, before any child element, as XML
                    // requires for attributes.
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    // XmlConvert writes booleans as lowercase true or false, which
                    // XmlConvert.ToBoolean accepts when reading. The Raw variant skips escaping
                    // because that text never contains characters that need it.
                    WriteElementStringRaw(@"Tray", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@Tray)));
                    WriteElementStringRaw(@"Unit", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@Unit)));
                    WriteElementStringRaw(@"Row", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@Row)));
                    WriteElementStringRaw(@"Column", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@Column)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID and four integer elements, Tray, Unit, Row and Column. There is
                /// no Specified flag, so all four are always written and a zero appears as 0 rather
                /// than being left out.
                /// </summary>
                private void Write4_InstructionIncrementPosition(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionIncrementPosition o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionIncrementPosition)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionIncrementPosition", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    // Going through XmlConvert keeps the text culture-independent. A Tray of minus
                    // 3 is written as -3 and 1000 is written as 1000, never with a group separator
                    // that XmlConvert.ToInt32 would reject.
                    WriteElementStringRaw(@"Tray", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Tray)));
                    WriteElementStringRaw(@"Unit", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Unit)));
                    WriteElementStringRaw(@"Row", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Row)));
                    WriteElementStringRaw(@"Column", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Column)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID and one integer OutputValue element. For example an OutputValue
                /// of 12 produces an OutputValue element whose text is 12, and
                /// Read5_InstructionOutput parses it back with XmlConvert.ToInt32.
                /// </summary>
                private void Write5_InstructionOutput(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionOutput o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionOutput)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionOutput", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    // OutputValue has no Specified flag, so it is always written, even when it is
                    // zero.
                    WriteElementStringRaw(@"OutputValue", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@OutputValue)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID, an integer Contact element and a ContactMode element whose text
                /// comes from Write6_ExtContactsModeEnum. The enum is converted as an argument
                /// before ContactMode is opened. An undefined value therefore throws after Contact
                /// has been written but before any ContactMode element exists.
                /// </summary>
                private void Write7_InstructionExtContacts(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionExtContacts o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionExtContacts)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionExtContacts", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    WriteElementStringRaw(@"Contact", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Contact)));
                    // The text is the enum member's name, not its number, so the document does not
                    // depend on the numeric values behind ExtContactsModeEnum.
                    WriteElementString(@"ContactMode", @"", Write6_ExtContactsModeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum)o.@ContactMode)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps each of the three ExtContactsModeEnum members to its member name.
                /// Read6_ExtContactsModeEnum holds the reverse table, so a member added to the enum
                /// needs a case in both places. A value that matches no case, such as one cast from
                /// an integer, throws an invalid-enum-value exception whose message carries that
                /// number formatted with the invariant culture.
                /// </summary>
                private string Write6_ExtContactsModeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.@ExtCont_Open: s = @"ExtCont_Open"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.@ExtCont_Closed: s = @"ExtCont_Closed"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.@ExtCont_NotSet: s = @"ExtCont_NotSet"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes ObjectID and two nested VialLocationType elements, FromVial and ToVial,
                /// through the shared Write8_VialLocationType helper. isNullable is false, so a
                /// null FromVial or ToVial is left out, and Read9_InstructionMove then leaves that
                /// member as the new object had it.
                /// </summary>
                private void Write9_InstructionMove(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionMove o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionMove)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionMove", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    // needType false means the nested vial location never carries xsi:type.
                    // Read8_VialLocationType accepts a missing xsi:type, so the two sides agree.
                    Write8_VialLocationType(@"FromVial", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType)o.@FromVial), false, false);
                    Write8_VialLocationType(@"ToVial", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType)o.@ToVial), false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes one vial location as a single integer VialNumber element. The move, wash,
                /// needle, valve, mix, eject and draw writers all share it, always with isNullable
                /// and needType false. As a result no xsi:type is written for a vial location, and
                /// the exact-type check rejects any subclass.
                /// </summary>
                private void Write8_VialLocationType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    // Because every caller passes needType false, this check runs on every call. A
                    // class derived from VialLocationType stops the whole serialization here.
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"VialLocationType", @"");
                    // VialNumber is always written. A VialNumber of 0 appears as 0, so it can be
                    // told apart from a VialLocationType element that is missing entirely.
                    WriteElementStringRaw(@"VialNumber", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@VialNumber)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID and the free-text Comment as an escaped element. A comment
                /// containing characters such as an ampersand or a less-than sign round-trips
                /// unchanged through ReadElementString in Read10_InstructionComment.
                /// </summary>
                private void Write10_InstructionComment(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionComment o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionComment)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionComment", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    // No Specified flag guards Comment; whether an element appears depends only on
                    // what the base WriteElementString does with the string it is given.
                    WriteElementString(@"Comment", @"", ((global::System.String)o.@Comment));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes only the ObjectID attribute. The element has no children, and
                /// Read11_InstructionRepeatEnd passes any child content it finds to UnknownNode.
                /// </summary>
                private void Write11_InstructionRepeatEnd(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionRepeatEnd o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionRepeatEnd)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionRepeatEnd", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID and the integer Repetitions count.
                /// </summary>
                private void Write12_InstructionRepeat(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionRepeat o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionRepeat)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionRepeat", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    // The count is written as it is, with no range check, so zero or a negative
                    // Repetitions value round-trips unchanged and Read12_InstructionRepeat accepts
                    // it as well.
                    WriteElementStringRaw(@"Repetitions", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Repetitions)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID, then Line through Write13_RemoteLineEnum, Level as a boolean
                /// and Timeout as a double, in that order. All four are always written, since none
                /// of them has a Specified flag.
                /// </summary>
                private void Write14_InstructionWaitFor(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionWaitFor o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionWaitFor)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionWaitFor", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    // The enum is converted before the Line element is opened, so an undefined
                    // value throws without leaving a partly written Line element behind.
                    WriteElementString(@"Line", @"", Write13_RemoteLineEnum(((global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum)o.@Line)));
                    WriteElementStringRaw(@"Level", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@Level)));
                    WriteElementStringRaw(@"Timeout", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Timeout)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Turns a RemoteLineEnum member into its member name for both the WaitFor and the
                /// Remote writers. Read13_RemoteLineEnum is the reverse and lists the same eight
                /// names. Any value outside those eight throws here, with its number formatted
                /// using the invariant culture in the message.
                /// </summary>
                private string Write13_RemoteLineEnum(global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_Prepare: s = @"RemoteLine_Prepare"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_Start: s = @"RemoteLine_Start"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_Shutdown: s = @"RemoteLine_Shutdown"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_Unimplemented: s = @"RemoteLine_Unimplemented"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_PowerOn: s = @"RemoteLine_PowerOn"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_NotReady: s = @"RemoteLine_NotReady"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_Stop: s = @"RemoteLine_Stop"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_StartRequest: s = @"RemoteLine_StartRequest"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes ObjectID, Line through the shared RemoteLineEnum mapper, an integer
                /// Duration and a boolean Level. None of these has a Specified flag, so all three
                /// child elements always appear.
                /// </summary>
                private void Write15_InstructionRemote(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionRemote o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionRemote)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionRemote", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    // The same Write13_RemoteLineEnum conversion as in Write14_InstructionWaitFor,
                    // so a Line value written by either instruction reads back through the same
                    // Read13_RemoteLineEnum table.
                    WriteElementString(@"Line", @"", Write13_RemoteLineEnum(((global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum)o.@Line)));
                    // Duration is an integer here. The Time and WaitTime fields of other
                    // instructions are doubles, so a Duration element holding 1.5 would fail
                    // XmlConvert.ToInt32 when read.
                    WriteElementStringRaw(@"Duration", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Duration)));
                    WriteElementStringRaw(@"Level", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@Level)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a wash instruction that mixes optional and always-present parts. Cycles,
                /// Time, WashSource and Stroke are value types paired with Specified flags and are
                /// written only when their flag is true. The four nested position and offset
                /// objects are written whenever they are non-null. Example: CyclesSpecified true
                /// with Cycles 3 and TimeSpecified false gives a Cycles element holding 3 and no
                /// Time element.
                /// </summary>
                private void Write21_InstructionWash(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionWash o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionWash)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionWash", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    // The flag is tested rather than the value, so a Cycles of 0 is still written
                    // when CyclesSpecified is true, and a Cycles of 5 is dropped when the flag is
                    // false.
                    if (((bool)o.@CyclesSpecified)) {
                        WriteElementStringRaw(@"Cycles", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Cycles)));
                    }
                    if (((bool)o.@TimeSpecified)) {
                        // Time is a double here and optional. The Time member of InstructionValve,
                        // by contrast, is always written.
                        WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Time)));
                    }
                    if (((bool)o.@WashSourceSpecified)) {
                        // The enum is converted only inside the flag test. An undefined WashSource
                        // value whose flag is false never reaches Write16_WashSourceEnum and
                        // cannot throw.
                        WriteElementString(@"WashSource", @"", Write16_WashSourceEnum(((global::Agilent.LCDrivers.Sampler.Serializer.WashSourceEnum)o.@WashSource)));
                    }
                    // SamplerPosition, VialPlus, TrayPlus and Offset all go through shared helpers
                    // with isNullable false. A null member omits its element, and the reader then
                    // leaves that member as the new object had it.
                    Write17_SamplerPositionType(@"SamplerPosition", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType)o.@SamplerPosition), false, false);
                    Write8_VialLocationType(@"VialPlus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType)o.@VialPlus), false, false);
                    Write18_XYLocationType(@"TrayPlus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType)o.@TrayPlus), false, false);
                    Write20_OffsetType(@"Offset", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.OffsetType)o.@Offset), false, false);
                    // Stroke is written last, after the nested objects. Read21_InstructionWash
                    // matches children by name, so this position is not needed for reading it
                    // back.
                    if (((bool)o.@StrokeSpecified)) {
                        WriteElementStringRaw(@"Stroke", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Stroke)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes OffsetMode always, and OffsetValue only when OffsetValueSpecified is
                /// true. Example: OffsetMode Offset_Method with the flag clear writes only the
                /// OffsetMode element, and Read20_OffsetType then leaves OffsetValueSpecified
                /// false. Nothing here ties the flag to any particular mode.
                /// </summary>
                private void Write20_OffsetType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.OffsetType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.OffsetType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"OffsetType", @"");
                    // OffsetMode has no Specified flag. Even an Offset object that was never
                    // filled in writes the mode its enum field holds, and an undefined value
                    // throws through Write19_OffsetEnum.
                    WriteElementString(@"OffsetMode", @"", Write19_OffsetEnum(((global::Agilent.LCDrivers.Sampler.Serializer.OffsetEnum)o.@OffsetMode)));
                    // An OffsetValue of 0 with the flag set is written as 0, and any value with
                    // the flag clear is dropped. After a round trip, a value whose flag was clear
                    // comes back as whatever the new object started with.
                    if (((bool)o.@OffsetValueSpecified)) {
                        WriteElementStringRaw(@"OffsetValue", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@OffsetValue)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Three-way mapping from OffsetEnum to element text. The reverse is
                /// Read19_OffsetEnum, and any value matching no case throws with its number in the
                /// message.
                /// </summary>
                private string Write19_OffsetEnum(global::Agilent.LCDrivers.Sampler.Serializer.OffsetEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.OffsetEnum.@Offset_Defined: s = @"Offset_Defined"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.OffsetEnum.@Offset_Method: s = @"Offset_Method"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.OffsetEnum.@Offset_Default: s = @"Offset_Default"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Sampler.Serializer.OffsetEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the four integer coordinates Tray, Unit, Row and Column of an
                /// XYLocationType, always all four. It serves the TrayPlus member of the wash,
                /// needle, valve, mix, eject and draw writers, always with needType false, so no
                /// xsi:type is written for it.
                /// </summary>
                private void Write18_XYLocationType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"XYLocationType", @"");
                    WriteElementStringRaw(@"Tray", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Tray)));
                    WriteElementStringRaw(@"Unit", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Unit)));
                    WriteElementStringRaw(@"Row", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Row)));
                    WriteElementStringRaw(@"Column", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Column)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes a SamplerPositionType as a single LocationString text element. The string
                /// is escaped but not interpreted, so its format is whatever the caller stored.
                /// </summary>
                private void Write17_SamplerPositionType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SamplerPositionType", @"");
                    // LocationString is the only member written for this type.
                    WriteElementString(@"LocationString", @"", ((global::System.String)o.@LocationString));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the four WashSourceEnum members to their names. The only caller is
                /// Write21_InstructionWash, and only when WashSourceSpecified is true.
                /// </summary>
                private string Write16_WashSourceEnum(global::Agilent.LCDrivers.Sampler.Serializer.WashSourceEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.WashSourceEnum.@WashSource_FlushPort: s = @"WashSource_FlushPort"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.WashSourceEnum.@WashSource_Seat: s = @"WashSource_Seat"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.WashSourceEnum.@WashSource_AsMethod: s = @"WashSource_AsMethod"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.WashSourceEnum.@WashSource_Location: s = @"WashSource_Location"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Sampler.Serializer.WashSourceEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes ObjectID, the NeedleFunc and Source enums as text, and then
                /// SamplerPosition, VialPlus, TrayPlus and Offset through the shared helpers.
                /// Unlike the wash writer, it has no Specified flags, so both enum elements are
                /// always written.
                /// </summary>
                private void Write24_InstructionNeedle(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionNeedle o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionNeedle)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionNeedle", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    // NeedleFunc is converted before its element opens. An undefined value
                    // therefore throws after the ObjectID attribute but before any child of this
                    // element is written.
                    WriteElementString(@"NeedleFunc", @"", Write22_NeedleFuncEnum(((global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum)o.@NeedleFunc)));
                    WriteElementString(@"Source", @"", Write23_SourceEnum(((global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum)o.@Source)));
                    Write17_SamplerPositionType(@"SamplerPosition", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType)o.@SamplerPosition), false, false);
                    Write8_VialLocationType(@"VialPlus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType)o.@VialPlus), false, false);
                    Write18_XYLocationType(@"TrayPlus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType)o.@TrayPlus), false, false);
                    Write20_OffsetType(@"Offset", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.OffsetType)o.@Offset), false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Shared by the needle, valve, mix, eject and draw writers. The eleven members map
                /// to their names, and Read23_SourceEnum must list the same eleven strings;
                /// otherwise a value would be written without trouble and then fail to read back.
                /// </summary>
                private string Write23_SourceEnum(global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_ActPos: s = @"Source_ActPos"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_ActPosPlusVial: s = @"Source_ActPosPlusVial"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_Location: s = @"Source_Location"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_Seat: s = @"Source_Seat"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_Air: s = @"Source_Air"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_ActPosPlusLocationOffset: s = @"Source_ActPosPlusLocationOffset"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_FlushSolvent: s = @"Source_FlushSolvent"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_PlugPos: s = @"Source_PlugPos"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_Washport: s = @"Source_Washport"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_Upmost: s = @"Source_Upmost"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_Waste: s = @"Source_Waste"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Sampler.Serializer.SourceEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Maps the eight NeedleFuncEnum members to their names for
                /// Write24_InstructionNeedle. Read22_NeedleFuncEnum holds the reverse table.
                /// </summary>
                private string Write22_NeedleFuncEnum(global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_Uppermost: s = @"Needle_Uppermost"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_Seat: s = @"Needle_Seat"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_Vial: s = @"Needle_Vial"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_WashPort: s = @"Needle_WashPort"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_HomePos: s = @"Needle_HomePos"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_TransportPos: s = @"Needle_TransportPos"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_Up: s = @"Needle_Up"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_Down: s = @"Needle_Down"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes ObjectID, ValveFunc, Source, the four shared position and offset objects,
                /// and finally a double Time.
                /// </summary>
                private void Write26_InstructionValve(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionValve o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionValve)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionValve", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    WriteElementString(@"ValveFunc", @"", Write25_ValveFuncEnum(((global::Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum)o.@ValveFunc)));
                    WriteElementString(@"Source", @"", Write23_SourceEnum(((global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum)o.@Source)));
                    Write17_SamplerPositionType(@"SamplerPosition", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType)o.@SamplerPosition), false, false);
                    Write8_VialLocationType(@"VialPlus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType)o.@VialPlus), false, false);
                    Write18_XYLocationType(@"TrayPlus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType)o.@TrayPlus), false, false);
                    Write20_OffsetType(@"Offset", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.OffsetType)o.@Offset), false, false);
                    // This Time has no Specified flag, so it is always written, even as 0. A zero
                    // Time and a missing Time therefore read back the same only if the new object
                    // also starts at zero.
                    WriteElementStringRaw(@"Time", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@Time)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the four ValveFuncEnum members to their names. Read25_ValveFuncEnum must
                /// list the same strings, because reading compares them with exact case.
                /// </summary>
                private string Write25_ValveFuncEnum(global::Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.@ValveMainpass: s = @"ValveMainpass"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.@ValveMainpassStartPulse: s = @"ValveMainpassStartPulse"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.@ValveBypass: s = @"ValveBypass"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.@ValveMainpassTime: s = @"ValveMainpassTime"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes only ObjectID. An InstructionInject has no other members in this XML
                /// form.
                /// </summary>
                private void Write27_InstructionInject(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionInject o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionInject)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionInject", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID and a double WaitTime, which is always present.
                /// </summary>
                private void Write28_InstructionWait(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionWait o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionWait)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionWait", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    WriteElementStringRaw(@"WaitTime", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@WaitTime)));
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID, the Volume and Speed objects, Source, the three position
                /// objects, an integer Repetitions and then Offset. Read33_InstructionMix matches
                /// children by name, so placing Repetitions before Offset matters only for the
                /// output layout.
                /// </summary>
                private void Write33_InstructionMix(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionMix o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionMix)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionMix", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    // Volume and Speed use their own writers, and each of those can leave out its
                    // value element through a Specified flag while still writing its mode.
                    Write30_VolumeType(@"Volume", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.VolumeType)o.@Volume), false, false);
                    Write32_SpeedType(@"Speed", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.SpeedType)o.@Speed), false, false);
                    WriteElementString(@"Source", @"", Write23_SourceEnum(((global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum)o.@Source)));
                    Write17_SamplerPositionType(@"SamplerPosition", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType)o.@SamplerPosition), false, false);
                    Write8_VialLocationType(@"VialPlus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType)o.@VialPlus), false, false);
                    Write18_XYLocationType(@"TrayPlus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType)o.@TrayPlus), false, false);
                    // Repetitions has no Specified flag here, so it is always written.
                    // InstructionRepeat uses an element with the same name for its own count.
                    WriteElementStringRaw(@"Repetitions", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@Repetitions)));
                    Write20_OffsetType(@"Offset", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.OffsetType)o.@Offset), false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes SpeedMode always and SpeedValue only when SpeedValueSpecified is true.
                /// Example: Speed_Specified with SpeedValue 100 and the flag set gives both
                /// elements, while Speed_Max with the flag clear gives only SpeedMode. The code
                /// does not check the mode against the flag.
                /// </summary>
                private void Write32_SpeedType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.SpeedType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.SpeedType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SpeedType", @"");
                    WriteElementString(@"SpeedMode", @"", Write31_SpeedModeEnum(((global::Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum)o.@SpeedMode)));
                    // Testing the flag rather than the value means a SpeedValue of 0 with the flag
                    // set is still written.
                    if (((bool)o.@SpeedValueSpecified)) {
                        WriteElementStringRaw(@"SpeedValue", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@SpeedValue)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the four SpeedModeEnum members to their names for the Speed child of mix,
                /// eject and draw. Read31_SpeedModeEnum is the reverse.
                /// </summary>
                private string Write31_SpeedModeEnum(global::Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.@Speed_Max: s = @"Speed_Max"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.@Speed_Default: s = @"Speed_Default"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.@Speed_Specified: s = @"Speed_Specified"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.@Speed_Rinse: s = @"Speed_Rinse"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Same shape as Write32_SpeedType: VolumeMode is always written, and VolumeValue
                /// only when VolumeValueSpecified is true. Example: Vol_Specified with VolumeValue
                /// 5.0 and the flag set writes VolumeValue as 5. With the flag clear, the 5.0 is
                /// dropped and reads back as whatever the new object holds.
                /// </summary>
                private void Write30_VolumeType(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.VolumeType o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.VolumeType)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"VolumeType", @"");
                    WriteElementString(@"VolumeMode", @"", Write29_VolumeModeEnum(((global::Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum)o.@VolumeMode)));
                    if (((bool)o.@VolumeValueSpecified)) {
                        WriteElementStringRaw(@"VolumeValue", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@VolumeValue)));
                    }
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Maps the three VolumeModeEnum members to their names. Read29_VolumeModeEnum
                /// reverses them.
                /// </summary>
                private string Write29_VolumeModeEnum(global::Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum.@Vol_Max: s = @"Vol_Max"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum.@Vol_Default: s = @"Vol_Default"; break;
                        case global::Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum.@Vol_Specified: s = @"Vol_Specified"; break;
                        default: throw CreateInvalidEnumValueException(((long)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// Writes the same children as Write35_InstructionDraw in the same order. The two
                /// differ only in the class they accept and in the xsi:type written when the list
                /// dispatches to them.
                /// </summary>
                private void Write34_InstructionEject(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionEject o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionEject)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionEject", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    Write30_VolumeType(@"Volume", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.VolumeType)o.@Volume), false, false);
                    Write32_SpeedType(@"Speed", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.SpeedType)o.@Speed), false, false);
                    WriteElementString(@"Source", @"", Write23_SourceEnum(((global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum)o.@Source)));
                    Write17_SamplerPositionType(@"SamplerPosition", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType)o.@SamplerPosition), false, false);
                    Write8_VialLocationType(@"VialPlus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType)o.@VialPlus), false, false);
                    Write18_XYLocationType(@"TrayPlus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType)o.@TrayPlus), false, false);
                    Write20_OffsetType(@"Offset", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.OffsetType)o.@Offset), false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Writes ObjectID, Volume, Speed, Source, SamplerPosition, VialPlus, TrayPlus and
                /// Offset. Volume and Speed may leave out their value elements through their
                /// Specified flags, while the other nested objects are left out only when they are
                /// null.
                /// </summary>
                private void Write35_InstructionDraw(string n, string ns, global::Agilent.LCDrivers.Sampler.Serializer.InstructionDraw o, bool isNullable, bool needType) {
                    if ((object)o == null) {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }
                    if (!needType) {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.Sampler.Serializer.InstructionDraw)) throw CreateUnknownTypeException(o);
                    }
                    
                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"InstructionDraw", @"");
                    WriteAttribute(@"ObjectID", @"", ((global::System.String)o.@ObjectID));
                    Write30_VolumeType(@"Volume", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.VolumeType)o.@Volume), false, false);
                    Write32_SpeedType(@"Speed", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.SpeedType)o.@Speed), false, false);
                    WriteElementString(@"Source", @"", Write23_SourceEnum(((global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum)o.@Source)));
                    Write17_SamplerPositionType(@"SamplerPosition", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType)o.@SamplerPosition), false, false);
                    Write8_VialLocationType(@"VialPlus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType)o.@VialPlus), false, false);
                    Write18_XYLocationType(@"TrayPlus", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType)o.@TrayPlus), false, false);
                    Write20_OffsetType(@"Offset", @"", ((global::Agilent.LCDrivers.Sampler.Serializer.OffsetType)o.@Offset), false, false);
                    WriteEndElement(o);
                }
                
                /// <summary>
                /// Empty override: this writer registers no callbacks with the base writer, and
                /// every type is written through the direct calls above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Rebuilds SamplerPretreatment by recursive descent. Each Read method starts on the
            /// element it owns, reads its attributes, then loops over its children until the end
            /// tag, and leaves the reader past that element. Children are matched by name, so their
            /// order in the document does not matter. Each single-valued member is taken at most
            /// once, tracked by a per-call paramsRead array.
            /// </summary>
            public class XmlSerializationReaderSamplerPretreatment : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Public entry point that Deserialize calls. MoveToContent skips the XML
                /// declaration, comments and whitespace to reach the first content node. Only an
                /// element named SamplerPretreatment in the namespace held by id2_Item is read; any
                /// other root element throws the unknown-node exception. If no element is found,
                /// the node goes to UnknownNode and null is returned.
                /// </summary>
                public object Read38_SamplerPretreatment() {
                    object o = null;
                    Reader.MoveToContent();
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                        // Reference equality is enough because the reader returns LocalName and
                        // NamespaceURI as name-table strings, the same instances InitIDs stored. A
                        // different string object with equal text would not match.
                        if (((object) Reader.LocalName == (object)id1_SamplerPretreatment) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            // checkType true lets the root carry either no xsi:type or the one
                            // accepted in Read37_SamplerPretreatment. isNullable false means
                            // xsi:nil on the root is not looked at.
                            o = Read37_SamplerPretreatment(false, true);
                        }
                        else {
                            throw CreateUnknownNodeException();
                        }
                    }
                    else {
                        UnknownNode(null, @":SamplerPretreatment");
                    }
                    return (object)o;
                }
                
                /// <summary>
                /// Builds a SamplerPretreatment from its four attributes and its children.
                /// ConfigurationXml is taken at most once, while PretreatmentInstruction may repeat
                /// any number of times. In paramsRead, slot 0 tracks ConfigurationXml and slots 2
                /// to 5 track ModuleType, schemaVersion, ModuleOptions and schemaSI.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerPretreatment Read37_SamplerPretreatment(bool isNullable, bool checkType) {
                    // GetXsiType is consulted only when checkType is true. Documents from
                    // Write38_SamplerPretreatment carry no xsi:type on the root, so they pass
                    // through the null branch of the test below.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // An xsi:type is accepted only when both its name and its namespace are the
                    // id2_Item string. Anything else throws the unknown-type exception before an
                    // object is created.
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id2_Item) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    // The new object is created before any attribute is read, so members with no
                    // matching attribute or element keep the values the constructor gave them.
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerPretreatment o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerPretreatment();
                    // The constructor may already supply a list. A new one is created only when it
                    // did not, so the object always leaves this method with a non-null list.
                    if (o.@PretreatmentInstruction == null) {
                        o.@PretreatmentInstruction = new System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType>();
                    }
                    // a_4 aliases the object's own list, so instructions added below land directly
                    // in the returned object.
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType> a_4 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType>)o.@PretreatmentInstruction;
                    // Six flags, one per member. A second occurrence of a single-valued member
                    // goes to UnknownNode and the first value is kept. Example: two
                    // ConfigurationXml elements keep the first text, and the second is reported as
                    // unknown. Attributes cannot repeat in well-formed XML, so their flags mainly
                    // keep the branch structure uniform.
                    bool[] paramsRead = new bool[6];
                    // MoveToNextAttribute walks the attributes in document order, so they may
                    // appear in any order. Namespace declarations are skipped without comment by
                    // the IsXmlnsAttribute test, and any other unexpected attribute goes to
                    // UnknownNode.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[2] && ((object) Reader.LocalName == (object)id3_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ModuleType = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id4_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@schemaVersion = Reader.Value;
                            paramsRead[3] = true;
                        }
                        else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id5_ModuleOptions) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ModuleOptions = Reader.Value;
                            paramsRead[4] = true;
                        }
                        else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id6_schemaSI) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            // XmlConvert.ToInt32 throws FormatException on text such as 3.0 and
                            // OverflowException beyond the Int32 range. The Specified flag is set
                            // only after a successful parse, so the writer emits schemaSI again on
                            // a round trip. Example: schemaSI 7 gives schemaSI 7 and
                            // schemaSISpecified true.
                            o.@schemaSI = System.Xml.XmlConvert.ToInt32(Reader.Value);
                            o.@schemaSISpecified = true;
                            paramsRead[5] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ModuleType, :schemaVersion, :ModuleOptions, :schemaSI");
                        }
                    }
                    // Returns from the attribute list to the element node. IsEmptyElement and
                    // ReadStartElement must look at the element itself, not at its last attribute.
                    Reader.MoveToElement();
                    // A self-closing SamplerPretreatment element has no end tag. Skip moves past
                    // it, and the object is returned with only its attributes set and an empty
                    // instruction list; ReadStartElement and ReadEndElement below expect a
                    // separate end tag.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag. MoveToContent then skips whitespace and comments, so
                    // the loop begins on the first child or on the end tag.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    // whileIterations1 and readerCount1 feed CheckReaderCount, which lets the base
                    // reader detect a loop pass that fails to move the reader forward instead of
                    // spinning forever.
                    int whileIterations1 = 0;
                    int readerCount1 = ReaderCount;
                    // The loop ends at this element's end tag, or at NodeType None when input runs
                    // out, so it never reads past its own element into a sibling.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id7_ConfigurationXml) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ReadElementString returns the text of a text-only element and
                                // moves past its end tag. An element holding child elements makes
                                // XmlReader throw, so ConfigurationXml must arrive as escaped
                                // text, which is how Write37_SamplerPretreatment writes it.
                                o.@ConfigurationXml = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (((object) Reader.LocalName == (object)id8_PretreatmentInstruction) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                
                                if ((object)a_4 == null) {
                                    Reader.Skip();
                                }
                                else
                                {
                                    // Each PretreatmentInstruction is read through
                                    // Read2_PretreatmentInstrBaseType with checkType true, so its
                                    // xsi:type selects the concrete class. No paramsRead slot
                                    // guards it, so every occurrence appends. Example: entries
                                    // typed InstructionWait, InstructionInject and InstructionWait
                                    // give a three-item list in that order.
                                    a_4.Add(Read2_PretreatmentInstrBaseType(false, true));

                                }
                                
                            }
                            else {
                                // An element with any other name, such as ConfigurationXML with
                                // different capitals, goes to UnknownNode together with the
                                // expected names. XML names are case-sensitive, so that value is
                                // not stored.
                                UnknownNode(o, @":ConfigurationXml, :PretreatmentInstruction");
                            }
                        }
                        else {
                            // Non-element content between children, such as stray text, also goes
                            // to UnknownNode. Whitespace and comments do not reach this point
                            // because MoveToContent already skipped them.
                            UnknownNode(o, @":ConfigurationXml, :PretreatmentInstruction");
                        }
                        // Puts the reader on the next child or on the end tag before the loop test
                        // runs again.
                        Reader.MoveToContent();
                        // Counts this pass. If the reader position has stopped changing across
                        // many passes, the base reader raises an error instead of looping forever.
                        CheckReaderCount(ref whileIterations1, ref readerCount1);
                        }

                    // Consumes this element's end tag so that the caller resumes on the next
                    // sibling.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Resolves one PretreatmentInstruction entry to its concrete instruction class by
                /// the element's xsi:type. A match goes to that class's reader with checkType
                /// false, since the type is already settled, and with isNullable passed through. An
                /// entry with no xsi:type, or with the base type name, falls through to the
                /// abstract-type exception; an unrecognised name throws the unknown-type exception.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.PretreatmentInstrBaseType Read2_PretreatmentInstrBaseType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // Each test compares the qualified name's Name and Namespace by reference
                    // against the atomized id fields. Example: xsi:type InstructionWait matches
                    // id13_InstructionWait and returns the object built by Read28_InstructionWait.
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id9_PretreatmentInstrBaseType) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                    if (((object) xsiType.Name == (object)id10_InstructionDraw) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read35_InstructionDraw(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id11_InstructionEject) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read34_InstructionEject(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id12_InstructionMix) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read33_InstructionMix(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id13_InstructionWait) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read28_InstructionWait(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id14_InstructionInject) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read27_InstructionInject(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id15_InstructionValve) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read26_InstructionValve(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id16_InstructionNeedle) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read24_InstructionNeedle(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id17_InstructionWash) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read21_InstructionWash(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id18_InstructionRemote) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read15_InstructionRemote(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id19_InstructionWaitFor) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read14_InstructionWaitFor(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id20_InstructionRepeat) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read12_InstructionRepeat(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id21_InstructionRepeatEnd) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read11_InstructionRepeatEnd(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id22_InstructionComment) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read10_InstructionComment(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id23_InstructionMove) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read9_InstructionMove(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id24_InstructionExtContacts) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read7_InstructionExtContacts(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id25_InstructionOutput) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read5_InstructionOutput(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id26_InstructionIncrementPosition) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read4_InstructionIncrementPosition(isNullable, false);
                    else
                    if (((object) xsiType.Name == (object)id27_InstructionResetPosition) && ((object) xsiType.Namespace == (object)id2_Item))
                        return Read3_InstructionResetPosition(isNullable, false);
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    // isNull can be true only when a caller passes isNullable true and the element
                    // has xsi:nil. In that case null comes back here instead of the abstract-type
                    // exception.
                    if (isNull) return null;

                    // Reached when the entry names no concrete type. The base type cannot be built
                    // from XML on its own, so reading stops with this exception.
                    throw CreateAbstractTypeException(@"PretreatmentInstrBaseType", @"");
                }
                
                /// <summary>
                /// Reads an InstructionResetPosition: the ObjectID attribute, then Tray, Unit, Row
                /// and Column as booleans in any order, each at most once.
                /// Read2_PretreatmentInstrBaseType calls it with checkType false, so on that path
                /// the xsi:type test below is skipped.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionResetPosition Read3_InstructionResetPosition(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // Applies only when the method is called with checkType true. A missing
                    // xsi:type or one naming InstructionResetPosition is accepted, and anything
                    // else throws before the object exists.
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id27_InstructionResetPosition) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    // Members without a matching element keep the values this constructor sets.
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionResetPosition o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionResetPosition();
                    // Five flags: slot 0 for ObjectID and slots 1 to 4 for Tray, Unit, Row and
                    // Column.
                    bool[] paramsRead = new bool[5];
                    // ObjectID is the only attribute expected. Any other non-namespace attribute
                    // goes to UnknownNode, which is passed the expected name list.
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing element returns here with only ObjectID set, and the four
                    // flags stay as the constructor left them.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    // Consumes the start tag before the child loop; from here on the reader is
                    // inside the element's content.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations2 = 0;
                    int readerCount2 = ReaderCount;
                    // Same loop shape as the root. It stops at the end tag or at end of input, and
                    // every pass finishes with MoveToContent and CheckReaderCount.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id29_Tray) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts true, false, 1 and 0, ignoring
                                // surrounding whitespace, and throws FormatException on anything
                                // else. True with a capital T, for example, fails.
                                o.@Tray = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id30_Unit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Unit = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id31_Row) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Row = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id32_Column) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Column = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                // A second Tray element, or any unexpected child, reaches
                                // UnknownNode, and the value from the first Tray stays in place.
                                UnknownNode(o, @":Tray, :Unit, :Row, :Column");
                            }
                        }
                        else {
                            // Text or other non-element content inside the element is reported the
                            // same way as an unexpected child.
                            UnknownNode(o, @":Tray, :Unit, :Row, :Column");
                        }
                        Reader.MoveToContent();
                        // Guards against a loop pass that leaves the reader where it was, exactly
                        // as in Read37_SamplerPretreatment.
                        CheckReaderCount(ref whileIterations2, ref readerCount2);
                        }

                    // Consumes the end tag so that Read37_SamplerPretreatment's loop continues on
                    // the next PretreatmentInstruction.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Same layout as Read3_InstructionResetPosition, but Tray, Unit, Row and Column
                /// are integers parsed with XmlConvert.ToInt32. A value such as 2.0 throws
                /// FormatException and 99999999999 throws OverflowException; neither is truncated.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionIncrementPosition Read4_InstructionIncrementPosition(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // Accepts either no xsi:type or InstructionIncrementPosition; the dispatch
                    // path skips this test entirely.
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id26_InstructionIncrementPosition) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionIncrementPosition o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionIncrementPosition();
                    // Five flags: slot 0 for ObjectID and slots 1 to 4 for the four coordinates in
                    // the order they are tested.
                    bool[] paramsRead = new bool[5];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing element leaves all four integers as the constructor set them.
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
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id29_Tray) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Example: a Tray element holding 4 sets Tray to 4. A later second
                                // Tray element is reported as unknown and does not replace it.
                                o.@Tray = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id30_Unit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Unit = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id31_Row) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Row = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id32_Column) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Column = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else {
                                // An unexpected child is handed to UnknownNode with the four
                                // expected names.
                                UnknownNode(o, @":Tray, :Unit, :Row, :Column");
                            }
                        }
                        else {
                            UnknownNode(o, @":Tray, :Unit, :Row, :Column");
                        }
                        Reader.MoveToContent();
                        // Same progress guard as in the other loops.
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ObjectID and one integer OutputValue, tracked by two flags, one per
                /// member.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionOutput Read5_InstructionOutput(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id25_InstructionOutput) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionOutput o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionOutput();
                    // Slot 0 for ObjectID and slot 1 for OutputValue.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing element yields an object with only ObjectID read.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations4 = 0;
                    int readerCount4 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id33_OutputValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // OutputValue is parsed invariantly, so 12 reads as 12 under any
                                // thread culture, while 1,2 throws FormatException.
                                o.@OutputValue = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                // Anything other than one OutputValue child is reported as
                                // unknown, including a second OutputValue.
                                UnknownNode(o, @":OutputValue");
                            }
                        }
                        else {
                            UnknownNode(o, @":OutputValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations4, ref readerCount4);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ObjectID, an integer Contact and a ContactMode enum in any order. The
                /// ContactMode text goes through Read6_ExtContactsModeEnum, which matches member
                /// names exactly.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionExtContacts Read7_InstructionExtContacts(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id24_InstructionExtContacts) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionExtContacts o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionExtContacts();
                    // Three flags: ObjectID, Contact and ContactMode.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations5 = 0;
                    int readerCount5 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id34_Contact) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Contact is parsed with XmlConvert.ToInt32, and nothing checks
                                // its range here.
                                o.@Contact = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id35_ContactMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ReadElementString does not trim, so the ContactMode text must
                                // equal a member name with no surrounding spaces.
                                o.@ContactMode = Read6_ExtContactsModeEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                // An unknown child or a repeated Contact or ContactMode is
                                // reported, and the first value read is kept.
                                UnknownNode(o, @":Contact, :ContactMode");
                            }
                        }
                        else {
                            UnknownNode(o, @":Contact, :ContactMode");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Exact, case-sensitive string match. ExtCont_Open maps back to its member, but
                /// extcont_open, or the name with a trailing space, throws the unknown-constant
                /// exception naming ExtContactsModeEnum.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum Read6_ExtContactsModeEnum(string s) {
                    switch (s) {
                        case @"ExtCont_Open": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.@ExtCont_Open;
                        case @"ExtCont_Closed": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.@ExtCont_Closed;
                        case @"ExtCont_NotSet": return global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum.@ExtCont_NotSet;
                        // The exception carries the unmatched text and the enum type, and reading
                        // stops at this element.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ExtContactsModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads ObjectID and the nested FromVial and ToVial elements, each through
                /// Read8_VialLocationType with checkType true. If one is missing, that member stays
                /// as the new object had it.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionMove Read9_InstructionMove(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id23_InstructionMove) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionMove o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionMove();
                    // Three flags: ObjectID, FromVial and ToVial.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing element leaves both vial members as the constructor set them.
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
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id36_FromVial) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // checkType true lets FromVial carry xsi:type VialLocationType or
                                // no xsi:type at all; any other type name throws.
                                o.@FromVial = Read8_VialLocationType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id37_ToVial) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ToVial is read the same way as FromVial, and a second ToVial
                                // goes to UnknownNode.
                                o.@ToVial = Read8_VialLocationType(false, true);
                                paramsRead[2] = true;
                            }
                            else {
                                // Any other child, or a repeated FromVial, is reported with the
                                // two expected names.
                                UnknownNode(o, @":FromVial, :ToVial");
                            }
                        }
                        else {
                            UnknownNode(o, @":FromVial, :ToVial");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations6, ref readerCount6);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a VialLocationType, which has no attributes, so every attribute other than
                /// a namespace declaration goes to UnknownNode. Its single child, VialNumber, is
                /// parsed as an integer.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType Read8_VialLocationType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    // Accepts either no xsi:type or VialLocationType. The writer never emits one,
                    // so documents from Write8_VialLocationType take the null branch.
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id38_VialLocationType) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.VialLocationType();
                    // One flag, for VialNumber.
                    bool[] paramsRead = new bool[1];
                    while (Reader.MoveToNextAttribute()) {
                        // Since no attribute is expected, the UnknownNode overload without an
                        // expected-name list is used.
                        if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // A self-closing vial element returns an object whose VialNumber is whatever
                    // the constructor set.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations7 = 0;
                    int readerCount7 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id39_VialNumber) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Example: a VialNumber element holding 17 sets VialNumber to 17,
                                // and text such as 17a throws FormatException.
                                o.@VialNumber = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode(o, @":VialNumber");
                            }
                        }
                        else {
                            UnknownNode(o, @":VialNumber");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ObjectID and the Comment text. ReadElementString returns the unescaped
                /// text, and an empty Comment element yields an empty string rather than null.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionComment Read10_InstructionComment(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id22_InstructionComment) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionComment o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionComment();
                    // Two flags: ObjectID and Comment.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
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
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id40_Comment) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Because the text is unescaped, a comment written with an
                                // ampersand reads back with the same ampersand.
                                o.@Comment = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":Comment");
                            }
                        }
                        else {
                            UnknownNode(o, @":Comment");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations8, ref readerCount8);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads only ObjectID. No child is expected, so the loop passes every child node
                /// to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionRepeatEnd Read11_InstructionRepeatEnd(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id21_InstructionRepeatEnd) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionRepeatEnd o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionRepeatEnd();
                    // One flag, for ObjectID.
                    bool[] paramsRead = new bool[1];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    // The usual written form is self-closing, since the writer adds no children,
                    // so this is the normal exit.
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations9 = 0;
                    int readerCount9 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Every child element counts as unknown here; there is no branch that
                            // stores anything.
                            UnknownNode(o, @"");
                        }
                        else {
                            UnknownNode(o, @"");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations9, ref readerCount9);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ObjectID and an integer Repetitions. There is no range check, so 0 or a
                /// negative count is accepted as written.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionRepeat Read12_InstructionRepeat(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id20_InstructionRepeat) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionRepeat o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionRepeat();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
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
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id41_Repetitions) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Example: a Repetitions element holding 3 gives Repetitions 3,
                                // and one holding minus 1 gives minus 1.
                                o.@Repetitions = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":Repetitions");
                            }
                        }
                        else {
                            UnknownNode(o, @":Repetitions");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations10, ref readerCount10);
                        }

                    ReadEndElement();
                    return o;
                }
                
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionWaitFor Read14_InstructionWaitFor(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id19_InstructionWaitFor) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionWaitFor o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionWaitFor();
                    // Four flags: slot 0 for ObjectID, then Line, Level and Timeout.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations11 = 0;
                    int readerCount11 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id42_Line) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Line goes through Read13_RemoteLineEnum, which
                                // Read15_InstructionRemote shares.
                                o.@Line = Read13_RemoteLineEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id43_Level) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // XmlConvert.ToBoolean accepts true, false, 1 or 0, so a Level of
                                // 1 reads as true.
                                o.@Level = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id44_Timeout) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Timeout has no Specified flag. When the element is missing, the
                                // value stays as the new object had it.
                                o.@Timeout = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(o, @":Line, :Level, :Timeout");
                            }
                        }
                        else {
                            UnknownNode(o, @":Line, :Level, :Timeout");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write13_RemoteLineEnum over the same eight exact names. Any other
                /// text throws the unknown-constant exception, including a correct name in
                /// different case.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum Read13_RemoteLineEnum(string s) {
                    switch (s) {
                        case @"RemoteLine_Prepare": return global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_Prepare;
                        case @"RemoteLine_Start": return global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_Start;
                        case @"RemoteLine_Shutdown": return global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_Shutdown;
                        case @"RemoteLine_Unimplemented": return global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_Unimplemented;
                        case @"RemoteLine_PowerOn": return global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_PowerOn;
                        case @"RemoteLine_NotReady": return global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_NotReady;
                        case @"RemoteLine_Stop": return global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_Stop;
                        case @"RemoteLine_StartRequest": return global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum.@RemoteLine_StartRequest;
                        // The exception names RemoteLineEnum and carries the text that did not
                        // match.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.RemoteLineEnum));
                    }
                }
                
                /// <summary>
                /// Reads ObjectID, Line, Duration and Level. Duration is an integer and Level a
                /// boolean, and each is matched by name, so their order in the document does not
                /// matter.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionRemote Read15_InstructionRemote(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id18_InstructionRemote) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionRemote o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionRemote();
                    // Four flags: ObjectID, Line, Duration and Level.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations12 = 0;
                    int readerCount12 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id42_Line) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Line = Read13_RemoteLineEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_Duration) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Duration must be integer text. A value such as 1.5 throws
                                // FormatException instead of being rounded.
                                o.@Duration = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id43_Level) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Level = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(o, @":Line, :Duration, :Level");
                            }
                        }
                        else {
                            UnknownNode(o, @":Line, :Duration, :Level");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations12, ref readerCount12);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a wash instruction with nine tracked members. For Cycles, Time, WashSource
                /// and Stroke, the matching Specified flag is set when the element appears,
                /// mirroring the writer, which emits them only under that flag. Example: an element
                /// holding only a Time of 2 gives TimeSpecified true, Time 2, and the other three
                /// flags false.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionWash Read21_InstructionWash(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id17_InstructionWash) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionWash o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionWash();
                    // Nine flags: slot 0 for ObjectID and slots 1 to 8 for the children in the
                    // order they are tested below.
                    bool[] paramsRead = new bool[9];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations13 = 0;
                    int readerCount13 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id46_Cycles) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Setting CyclesSpecified here is what makes
                                // Write21_InstructionWash write Cycles again on the next save; an
                                // absent Cycles element leaves the flag as the constructor set it.
                                o.@CyclesSpecified = true;
                                o.@Cycles = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id47_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TimeSpecified = true;
                                o.@Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id48_WashSource) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@WashSourceSpecified = true;
                                // WashSource text goes through Read16_WashSourceEnum, and the
                                // element's presence alone sets WashSourceSpecified.
                                o.@WashSource = Read16_WashSourceEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id49_SamplerPosition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The nested position and offset elements are read by the shared
                                // readers with checkType true, so each one may carry its own type
                                // name as xsi:type.
                                o.@SamplerPosition = Read17_SamplerPositionType(false, true);
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id50_VialPlus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@VialPlus = Read8_VialLocationType(false, true);
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id51_TrayPlus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TrayPlus = Read18_XYLocationType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id52_Offset) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Offset = Read20_OffsetType(false, true);
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id53_Stroke) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Stroke follows the same pattern as Cycles: the flag is set on
                                // sight and the integer is parsed with XmlConvert.ToInt32.
                                o.@StrokeSpecified = true;
                                o.@Stroke = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else {
                                // The expected-name list passed to UnknownNode names all eight
                                // children this reader knows.
                                UnknownNode(o, @":Cycles, :Time, :WashSource, :SamplerPosition, :VialPlus, :TrayPlus, :Offset, :Stroke");
                            }
                        }
                        else {
                            UnknownNode(o, @":Cycles, :Time, :WashSource, :SamplerPosition, :VialPlus, :TrayPlus, :Offset, :Stroke");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations13, ref readerCount13);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads OffsetMode through Read19_OffsetEnum and an optional OffsetValue double,
                /// setting OffsetValueSpecified when OffsetValue appears. An Offset element holding
                /// only OffsetMode leaves the flag false, so the writer omits OffsetValue again on
                /// the next save.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.OffsetType Read20_OffsetType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id54_OffsetType) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.OffsetType o = new global::Agilent.LCDrivers.Sampler.Serializer.OffsetType();
                    // Two flags, for OffsetMode and OffsetValue; this type takes no attributes.
                    bool[] paramsRead = new bool[2];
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

                    int whileIterations14 = 0;
                    int readerCount14 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id55_OffsetMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // OffsetMode has no Specified flag. If it is missing, the mode
                                // stays as the constructor set it, and the writer still writes
                                // that mode.
                                o.@OffsetMode = Read19_OffsetEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id56_OffsetValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Example: an OffsetValue element holding 0.25 gives OffsetValue
                                // 0.25 with OffsetValueSpecified true.
                                o.@OffsetValueSpecified = true;
                                o.@OffsetValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":OffsetMode, :OffsetValue");
                            }
                        }
                        else {
                            UnknownNode(o, @":OffsetMode, :OffsetValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations14, ref readerCount14);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps the three exact names back to OffsetEnum; any other text throws the
                /// unknown-constant exception.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.OffsetEnum Read19_OffsetEnum(string s) {
                    switch (s) {
                        case @"Offset_Defined": return global::Agilent.LCDrivers.Sampler.Serializer.OffsetEnum.@Offset_Defined;
                        case @"Offset_Method": return global::Agilent.LCDrivers.Sampler.Serializer.OffsetEnum.@Offset_Method;
                        case @"Offset_Default": return global::Agilent.LCDrivers.Sampler.Serializer.OffsetEnum.@Offset_Default;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.OffsetEnum));
                    }
                }
                
                /// <summary>
                /// Reads the four integer coordinates of an XYLocationType in any order and accepts
                /// no attributes. A missing coordinate keeps the value the new object was created
                /// with.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType Read18_XYLocationType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id57_XYLocationType) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.XYLocationType();
                    // Four flags, for Tray, Unit, Row and Column. With no attribute slot, the
                    // indices start at 0, unlike Read4_InstructionIncrementPosition.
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

                    int whileIterations15 = 0;
                    int readerCount15 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id29_Tray) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Same integer parsing as the other coordinate readers; Tray 2
                                // reads as 2, and 2.0 throws.
                                o.@Tray = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id30_Unit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Unit = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id31_Row) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Row = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id32_Column) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Column = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else {
                                UnknownNode(o, @":Tray, :Unit, :Row, :Column");
                            }
                        }
                        else {
                            UnknownNode(o, @":Tray, :Unit, :Row, :Column");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations15, ref readerCount15);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads the LocationString text of a SamplerPositionType and stores it as it is,
                /// without parsing it.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType Read17_SamplerPositionType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id58_SamplerPositionType) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType o = new global::Agilent.LCDrivers.Sampler.Serializer.SamplerPositionType();
                    bool[] paramsRead = new bool[1];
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

                    int whileIterations16 = 0;
                    int readerCount16 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id59_LocationString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // A self-closing LocationString element yields an empty string.
                                o.@LocationString = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                UnknownNode(o, @":LocationString");
                            }
                        }
                        else {
                            UnknownNode(o, @":LocationString");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations16, ref readerCount16);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reverse of Write16_WashSourceEnum over four exact names. It is reached only for
                /// a WashSource element, which also sets WashSourceSpecified.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.WashSourceEnum Read16_WashSourceEnum(string s) {
                    switch (s) {
                        case @"WashSource_FlushPort": return global::Agilent.LCDrivers.Sampler.Serializer.WashSourceEnum.@WashSource_FlushPort;
                        case @"WashSource_Seat": return global::Agilent.LCDrivers.Sampler.Serializer.WashSourceEnum.@WashSource_Seat;
                        case @"WashSource_AsMethod": return global::Agilent.LCDrivers.Sampler.Serializer.WashSourceEnum.@WashSource_AsMethod;
                        case @"WashSource_Location": return global::Agilent.LCDrivers.Sampler.Serializer.WashSourceEnum.@WashSource_Location;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.WashSourceEnum));
                    }
                }
                
                /// <summary>
                /// Reads ObjectID, NeedleFunc, Source and the four shared nested objects in any
                /// order, each taken at most once.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionNeedle Read24_InstructionNeedle(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id16_InstructionNeedle) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionNeedle o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionNeedle();
                    // Seven flags: slot 0 for ObjectID and slots 1 to 6 for the children in the
                    // order they are tested.
                    bool[] paramsRead = new bool[7];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations17 = 0;
                    int readerCount17 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id60_NeedleFunc) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // NeedleFunc text must equal one of the eight names in
                                // Read22_NeedleFuncEnum exactly.
                                o.@NeedleFunc = Read22_NeedleFuncEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id61_Source) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Source shares Read23_SourceEnum with the valve, mix, eject and
                                // draw readers.
                                o.@Source = Read23_SourceEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id49_SamplerPosition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SamplerPosition = Read17_SamplerPositionType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id50_VialPlus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@VialPlus = Read8_VialLocationType(false, true);
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id51_TrayPlus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TrayPlus = Read18_XYLocationType(false, true);
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id52_Offset) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Offset = Read20_OffsetType(false, true);
                                paramsRead[6] = true;
                            }
                            else {
                                UnknownNode(o, @":NeedleFunc, :Source, :SamplerPosition, :VialPlus, :TrayPlus, :Offset");
                            }
                        }
                        else {
                            UnknownNode(o, @":NeedleFunc, :Source, :SamplerPosition, :VialPlus, :TrayPlus, :Offset");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations17, ref readerCount17);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps eleven exact names back to SourceEnum and is shared by the needle, valve,
                /// mix, eject and draw readers. A name listed in Write23_SourceEnum but missing
                /// here would be written without trouble and then fail to read.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum Read23_SourceEnum(string s) {
                    switch (s) {
                        case @"Source_ActPos": return global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_ActPos;
                        case @"Source_ActPosPlusVial": return global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_ActPosPlusVial;
                        case @"Source_Location": return global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_Location;
                        case @"Source_Seat": return global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_Seat;
                        case @"Source_Air": return global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_Air;
                        case @"Source_ActPosPlusLocationOffset": return global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_ActPosPlusLocationOffset;
                        case @"Source_FlushSolvent": return global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_FlushSolvent;
                        case @"Source_PlugPos": return global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_PlugPos;
                        case @"Source_Washport": return global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_Washport;
                        case @"Source_Upmost": return global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_Upmost;
                        case @"Source_Waste": return global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum.@Source_Waste;
                        // Unmatched text throws, naming SourceEnum and the text found.
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.SourceEnum));
                    }
                }
                
                /// <summary>
                /// Maps eight exact names back to NeedleFuncEnum; anything else throws the
                /// unknown-constant exception.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum Read22_NeedleFuncEnum(string s) {
                    switch (s) {
                        case @"Needle_Uppermost": return global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_Uppermost;
                        case @"Needle_Seat": return global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_Seat;
                        case @"Needle_Vial": return global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_Vial;
                        case @"Needle_WashPort": return global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_WashPort;
                        case @"Needle_HomePos": return global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_HomePos;
                        case @"Needle_TransportPos": return global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_TransportPos;
                        case @"Needle_Up": return global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_Up;
                        case @"Needle_Down": return global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum.@Needle_Down;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.NeedleFuncEnum));
                    }
                }
                
                /// <summary>
                /// Reads ObjectID, ValveFunc, Source, the four nested objects and the Time double,
                /// tracked by eight flags. Time has no Specified flag here, so a missing Time
                /// element leaves the value the new object held.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionValve Read26_InstructionValve(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id15_InstructionValve) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionValve o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionValve();
                    // Eight flags: slot 0 for ObjectID and slots 1 to 7 for the children in the
                    // order they are tested.
                    bool[] paramsRead = new bool[8];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations18 = 0;
                    int readerCount18 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id62_ValveFunc) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // ValveFunc text goes through Read25_ValveFuncEnum and must match
                                // one of its four names exactly.
                                o.@ValveFunc = Read25_ValveFuncEnum(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id61_Source) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Source = Read23_SourceEnum(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id49_SamplerPosition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SamplerPosition = Read17_SamplerPositionType(false, true);
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id50_VialPlus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@VialPlus = Read8_VialLocationType(false, true);
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id51_TrayPlus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TrayPlus = Read18_XYLocationType(false, true);
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id52_Offset) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Offset = Read20_OffsetType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_Time) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Time = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else {
                                UnknownNode(o, @":ValveFunc, :Source, :SamplerPosition, :VialPlus, :TrayPlus, :Offset, :Time");
                            }
                        }
                        else {
                            UnknownNode(o, @":ValveFunc, :Source, :SamplerPosition, :VialPlus, :TrayPlus, :Offset, :Time");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations18, ref readerCount18);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps four exact names back to ValveFuncEnum; anything else throws the
                /// unknown-constant exception.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum Read25_ValveFuncEnum(string s) {
                    switch (s) {
                        case @"ValveMainpass": return global::Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.@ValveMainpass;
                        case @"ValveMainpassStartPulse": return global::Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.@ValveMainpassStartPulse;
                        case @"ValveBypass": return global::Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.@ValveBypass;
                        case @"ValveMainpassTime": return global::Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum.@ValveMainpassTime;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.ValveFuncEnum));
                    }
                }
                
                /// <summary>
                /// Reads only ObjectID. Like Read11_InstructionRepeatEnd, it reports every child
                /// node as unknown.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionInject Read27_InstructionInject(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id14_InstructionInject) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionInject o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionInject();
                    // One flag, for ObjectID.
                    bool[] paramsRead = new bool[1];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations19 = 0;
                    int readerCount19 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // No child is expected, so every child element goes to UnknownNode.
                            UnknownNode(o, @"");
                        }
                        else {
                            UnknownNode(o, @"");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations19, ref readerCount19);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ObjectID and the WaitTime double.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionWait Read28_InstructionWait(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id13_InstructionWait) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionWait o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionWait();
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations20 = 0;
                    int readerCount20 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id63_WaitTime) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@WaitTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":WaitTime");
                            }
                        }
                        else {
                            UnknownNode(o, @":WaitTime");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations20, ref readerCount20);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ObjectID, Volume, Speed, Source, SamplerPosition, VialPlus, TrayPlus,
                /// Repetitions and Offset. That is nine flags, and this is the only reader here
                /// whose children include both the nested Volume and Speed objects and an integer
                /// Repetitions.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionMix Read33_InstructionMix(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id12_InstructionMix) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionMix o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionMix();
                    // Nine flags: slot 0 for ObjectID and slots 1 to 8 for the children in the
                    // order they are tested.
                    bool[] paramsRead = new bool[9];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations21 = 0;
                    int readerCount21 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id64_Volume) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Volume is read by Read30_VolumeType, which sets
                                // VolumeValueSpecified only if a VolumeValue element is present.
                                o.@Volume = Read30_VolumeType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id65_Speed) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Speed = Read32_SpeedType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id61_Source) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Source = Read23_SourceEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id49_SamplerPosition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SamplerPosition = Read17_SamplerPositionType(false, true);
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id50_VialPlus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@VialPlus = Read8_VialLocationType(false, true);
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id51_TrayPlus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TrayPlus = Read18_XYLocationType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id41_Repetitions) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Repetitions is a plain integer with no Specified flag; when the
                                // element is missing, the value stays as the constructor set it.
                                o.@Repetitions = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id52_Offset) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Offset = Read20_OffsetType(false, true);
                                paramsRead[8] = true;
                            }
                            else {
                                UnknownNode(o, @":Volume, :Speed, :Source, :SamplerPosition, :VialPlus, :TrayPlus, :Repetitions, :Offset");
                            }
                        }
                        else {
                            UnknownNode(o, @":Volume, :Speed, :Source, :SamplerPosition, :VialPlus, :TrayPlus, :Repetitions, :Offset");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations21, ref readerCount21);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads SpeedMode and an optional SpeedValue, setting SpeedValueSpecified only
                /// when SpeedValue appears. Example: a Speed element holding SpeedMode
                /// Speed_Specified and SpeedValue 100 gives that mode, the value 100 and the flag
                /// true.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SpeedType Read32_SpeedType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id66_SpeedType) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.SpeedType o = new global::Agilent.LCDrivers.Sampler.Serializer.SpeedType();
                    // Two flags, for SpeedMode and SpeedValue; no attributes are accepted.
                    bool[] paramsRead = new bool[2];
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

                    int whileIterations22 = 0;
                    int readerCount22 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id67_SpeedMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // SpeedMode text must equal one of the four names in
                                // Read31_SpeedModeEnum exactly.
                                o.@SpeedMode = Read31_SpeedModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id68_SpeedValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // The flag is set by the element's presence, whatever the mode is.
                                o.@SpeedValueSpecified = true;
                                o.@SpeedValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":SpeedMode, :SpeedValue");
                            }
                        }
                        else {
                            UnknownNode(o, @":SpeedMode, :SpeedValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations22, ref readerCount22);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps four exact names back to SpeedModeEnum; anything else throws the
                /// unknown-constant exception.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum Read31_SpeedModeEnum(string s) {
                    switch (s) {
                        case @"Speed_Max": return global::Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.@Speed_Max;
                        case @"Speed_Default": return global::Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.@Speed_Default;
                        case @"Speed_Specified": return global::Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.@Speed_Specified;
                        case @"Speed_Rinse": return global::Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum.@Speed_Rinse;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.SpeedModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads VolumeMode and an optional VolumeValue with its Specified flag, following
                /// the same pattern as Read32_SpeedType.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.VolumeType Read30_VolumeType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id69_VolumeType) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.VolumeType o = new global::Agilent.LCDrivers.Sampler.Serializer.VolumeType();
                    // Two flags, for VolumeMode and VolumeValue.
                    bool[] paramsRead = new bool[2];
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

                    int whileIterations23 = 0;
                    int readerCount23 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[0] && ((object) Reader.LocalName == (object)id70_VolumeMode) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@VolumeMode = Read29_VolumeModeEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id71_VolumeValue) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Example: a VolumeValue element holding 5 gives VolumeValue 5.0
                                // and VolumeValueSpecified true.
                                o.@VolumeValueSpecified = true;
                                o.@VolumeValue = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else {
                                UnknownNode(o, @":VolumeMode, :VolumeValue");
                            }
                        }
                        else {
                            UnknownNode(o, @":VolumeMode, :VolumeValue");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations23, ref readerCount23);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Maps three exact names back to VolumeModeEnum. Vol_max, with a lowercase m,
                /// throws.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum Read29_VolumeModeEnum(string s) {
                    switch (s) {
                        case @"Vol_Max": return global::Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum.@Vol_Max;
                        case @"Vol_Default": return global::Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum.@Vol_Default;
                        case @"Vol_Specified": return global::Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum.@Vol_Specified;
                        default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Sampler.Serializer.VolumeModeEnum));
                    }
                }
                
                /// <summary>
                /// Reads the same eight members as Read35_InstructionDraw. It differs only in the
                /// object it creates and the xsi:type it accepts.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionEject Read34_InstructionEject(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id11_InstructionEject) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionEject o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionEject();
                    // Eight flags: ObjectID plus the seven children, in the order they are tested.
                    bool[] paramsRead = new bool[8];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations24 = 0;
                    int readerCount24 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id64_Volume) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Volume, Speed and the position objects are read by the same
                                // shared readers that the mix and draw instructions use.
                                o.@Volume = Read30_VolumeType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id65_Speed) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Speed = Read32_SpeedType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id61_Source) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Source = Read23_SourceEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id49_SamplerPosition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SamplerPosition = Read17_SamplerPositionType(false, true);
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id50_VialPlus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@VialPlus = Read8_VialLocationType(false, true);
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id51_TrayPlus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TrayPlus = Read18_XYLocationType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id52_Offset) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Offset = Read20_OffsetType(false, true);
                                paramsRead[7] = true;
                            }
                            else {
                                UnknownNode(o, @":Volume, :Speed, :Source, :SamplerPosition, :VialPlus, :TrayPlus, :Offset");
                            }
                        }
                        else {
                            UnknownNode(o, @":Volume, :Speed, :Source, :SamplerPosition, :VialPlus, :TrayPlus, :Offset");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations24, ref readerCount24);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads ObjectID, Volume, Speed, Source, SamplerPosition, VialPlus, TrayPlus and
                /// Offset, tracked by eight flags; slot 0 belongs to the attribute.
                /// </summary>
                private global::Agilent.LCDrivers.Sampler.Serializer.InstructionDraw Read35_InstructionDraw(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();
                    if (checkType) {
                    if (((object) ((object)xsiType) == null) || ((((object) xsiType.Name == (object)id10_InstructionDraw) && ((object) xsiType.Namespace == (object)id2_Item))))
                    {
                    }
                    else
                        throw CreateUnknownTypeException(xsiType);
                    }
                    if (isNull) return null;
                    global::Agilent.LCDrivers.Sampler.Serializer.InstructionDraw o = new global::Agilent.LCDrivers.Sampler.Serializer.InstructionDraw();
                    // Eight flags, the same layout as Read34_InstructionEject.
                    bool[] paramsRead = new bool[8];
                    while (Reader.MoveToNextAttribute()) {
                        if (!paramsRead[0] && ((object) Reader.LocalName == (object)id28_ObjectID) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                            o.@ObjectID = Reader.Value;
                            paramsRead[0] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name)) {
                            UnknownNode(o, @":ObjectID");
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations25 = 0;
                    int readerCount25 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            if (!paramsRead[1] && ((object) Reader.LocalName == (object)id64_Volume) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // Like every nested read here, Volume is read with isNullable
                                // false, so xsi:nil on the Volume element is not honoured.
                                o.@Volume = Read30_VolumeType(false, true);
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id65_Speed) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Speed = Read32_SpeedType(false, true);
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id61_Source) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Source = Read23_SourceEnum(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id49_SamplerPosition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@SamplerPosition = Read17_SamplerPositionType(false, true);
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id50_VialPlus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@VialPlus = Read8_VialLocationType(false, true);
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id51_TrayPlus) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@TrayPlus = Read18_XYLocationType(false, true);
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id52_Offset) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@Offset = Read20_OffsetType(false, true);
                                paramsRead[7] = true;
                            }
                            else {
                                UnknownNode(o, @":Volume, :Speed, :Source, :SamplerPosition, :VialPlus, :TrayPlus, :Offset");
                            }
                        }
                        else {
                            UnknownNode(o, @":Volume, :Speed, :Source, :SamplerPosition, :VialPlus, :TrayPlus, :Offset");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations25, ref readerCount25);
                        }

                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// No callbacks are registered; every type is read through the direct calls above.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Each idNN field holds the name table's single instance of one element, attribute
                /// or type name, and InitIDs fills them all. The Read methods compare reader names
                /// against these fields by reference, so a field left null would match nothing.
                /// </summary>
                private string id27_InstructionResetPosition;
                
                private string id11_InstructionEject;
                
                private string id67_SpeedMode;
                
                private string id25_InstructionOutput;
                
                private string id53_Stroke;
                
                private string id56_OffsetValue;
                
                private string id59_LocationString;
                
                private string id38_VialLocationType;
                
                private string id15_InstructionValve;
                
                private string id12_InstructionMix;
                
                private string id64_Volume;
                
                private string id50_VialPlus;
                
                private string id31_Row;
                
                private string id19_InstructionWaitFor;
                
                private string id13_InstructionWait;
                
                private string id8_PretreatmentInstruction;
                
                private string id66_SpeedType;
                
                private string id65_Speed;
                
                private string id35_ContactMode;
                
                private string id61_Source;
                
                private string id63_WaitTime;
                
                private string id69_VolumeType;
                
                private string id37_ToVial;
                
                private string id33_OutputValue;
                
                private string id22_InstructionComment;
                
                private string id23_InstructionMove;
                
                private string id5_ModuleOptions;
                
                private string id7_ConfigurationXml;
                
                private string id62_ValveFunc;
                
                private string id42_Line;
                
                private string id43_Level;
                
                private string id36_FromVial;
                
                private string id20_InstructionRepeat;
                
                private string id26_InstructionIncrementPosition;
                
                private string id52_Offset;
                
                /// <summary>
                /// Used as the namespace in every name comparison of this reader.
                /// Read37_SamplerPretreatment also uses it as the accepted xsi:type name.
                /// </summary>
                private string id2_Item;
                
                private string id9_PretreatmentInstrBaseType;
                
                private string id17_InstructionWash;
                
                private string id68_SpeedValue;
                
                private string id54_OffsetType;
                
                private string id46_Cycles;
                
                private string id21_InstructionRepeatEnd;
                
                private string id60_NeedleFunc;
                
                private string id29_Tray;
                
                private string id14_InstructionInject;
                
                private string id39_VialNumber;
                
                private string id57_XYLocationType;
                
                private string id40_Comment;
                
                private string id4_schemaVersion;
                
                private string id16_InstructionNeedle;
                
                private string id10_InstructionDraw;
                
                private string id70_VolumeMode;
                
                private string id1_SamplerPretreatment;
                
                private string id45_Duration;
                
                private string id71_VolumeValue;
                
                private string id49_SamplerPosition;
                
                private string id24_InstructionExtContacts;
                
                private string id41_Repetitions;
                
                private string id47_Time;
                
                private string id58_SamplerPositionType;
                
                private string id6_schemaSI;
                
                private string id34_Contact;
                
                private string id18_InstructionRemote;
                
                private string id28_ObjectID;
                
                private string id32_Column;
                
                private string id48_WashSource;
                
                private string id55_OffsetMode;
                
                private string id3_ModuleType;
                
                private string id30_Unit;
                
                private string id51_TrayPlus;
                
                private string id44_Timeout;
                
                /// <summary>
                /// Adds every name to the reader's name table and keeps the instance that comes
                /// back. Add returns the existing instance when the text is already present, which
                /// is what makes the reference comparisons match the names the reader atomizes
                /// while parsing. It reads Reader.NameTable, so it must run after the reader is set
                /// and before the first Read call.
                /// </summary>
                protected override void InitIDs() {
                    // The order of these Add calls does not matter; each field depends only on its
                    // own string.
                    id27_InstructionResetPosition = Reader.NameTable.Add(@"InstructionResetPosition");
                    id11_InstructionEject = Reader.NameTable.Add(@"InstructionEject");
                    id67_SpeedMode = Reader.NameTable.Add(@"SpeedMode");
                    id25_InstructionOutput = Reader.NameTable.Add(@"InstructionOutput");
                    id53_Stroke = Reader.NameTable.Add(@"Stroke");
                    id56_OffsetValue = Reader.NameTable.Add(@"OffsetValue");
                    id59_LocationString = Reader.NameTable.Add(@"LocationString");
                    id38_VialLocationType = Reader.NameTable.Add(@"VialLocationType");
                    id15_InstructionValve = Reader.NameTable.Add(@"InstructionValve");
                    id12_InstructionMix = Reader.NameTable.Add(@"InstructionMix");
                    id64_Volume = Reader.NameTable.Add(@"Volume");
                    id50_VialPlus = Reader.NameTable.Add(@"VialPlus");
                    id31_Row = Reader.NameTable.Add(@"Row");
                    id19_InstructionWaitFor = Reader.NameTable.Add(@"InstructionWaitFor");
                    id13_InstructionWait = Reader.NameTable.Add(@"InstructionWait");
                    id8_PretreatmentInstruction = Reader.NameTable.Add(@"PretreatmentInstruction");
                    id66_SpeedType = Reader.NameTable.Add(@"SpeedType");
                    id65_Speed = Reader.NameTable.Add(@"Speed");
                    id35_ContactMode = Reader.NameTable.Add(@"ContactMode");
                    id61_Source = Reader.NameTable.Add(@"Source");
                    id63_WaitTime = Reader.NameTable.Add(@"WaitTime");
                    id69_VolumeType = Reader.NameTable.Add(@"VolumeType");
                    id37_ToVial = Reader.NameTable.Add(@"ToVial");
                    id33_OutputValue = Reader.NameTable.Add(@"OutputValue");
                    id22_InstructionComment = Reader.NameTable.Add(@"InstructionComment");
                    id23_InstructionMove = Reader.NameTable.Add(@"InstructionMove");
                    id5_ModuleOptions = Reader.NameTable.Add(@"ModuleOptions");
                    id7_ConfigurationXml = Reader.NameTable.Add(@"ConfigurationXml");
                    id62_ValveFunc = Reader.NameTable.Add(@"ValveFunc");
                    id42_Line = Reader.NameTable.Add(@"Line");
                    id43_Level = Reader.NameTable.Add(@"Level");
                    id36_FromVial = Reader.NameTable.Add(@"FromVial");
                    id20_InstructionRepeat = Reader.NameTable.Add(@"InstructionRepeat");
                    id26_InstructionIncrementPosition = Reader.NameTable.Add(@"InstructionIncrementPosition");
                    id52_Offset = Reader.NameTable.Add(@"Offset");
                    id2_Item = Reader.NameTable.Add(@"");
                    id9_PretreatmentInstrBaseType = Reader.NameTable.Add(@"PretreatmentInstrBaseType");
                    id17_InstructionWash = Reader.NameTable.Add(@"InstructionWash");
                    id68_SpeedValue = Reader.NameTable.Add(@"SpeedValue");
                    id54_OffsetType = Reader.NameTable.Add(@"OffsetType");
                    id46_Cycles = Reader.NameTable.Add(@"Cycles");
                    id21_InstructionRepeatEnd = Reader.NameTable.Add(@"InstructionRepeatEnd");
                    id60_NeedleFunc = Reader.NameTable.Add(@"NeedleFunc");
                    id29_Tray = Reader.NameTable.Add(@"Tray");
                    id14_InstructionInject = Reader.NameTable.Add(@"InstructionInject");
                    id39_VialNumber = Reader.NameTable.Add(@"VialNumber");
                    id57_XYLocationType = Reader.NameTable.Add(@"XYLocationType");
                    id40_Comment = Reader.NameTable.Add(@"Comment");
                    id4_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id16_InstructionNeedle = Reader.NameTable.Add(@"InstructionNeedle");
                    id10_InstructionDraw = Reader.NameTable.Add(@"InstructionDraw");
                    id70_VolumeMode = Reader.NameTable.Add(@"VolumeMode");
                    id1_SamplerPretreatment = Reader.NameTable.Add(@"SamplerPretreatment");
                    id45_Duration = Reader.NameTable.Add(@"Duration");
                    id71_VolumeValue = Reader.NameTable.Add(@"VolumeValue");
                    id49_SamplerPosition = Reader.NameTable.Add(@"SamplerPosition");
                    id24_InstructionExtContacts = Reader.NameTable.Add(@"InstructionExtContacts");
                    id41_Repetitions = Reader.NameTable.Add(@"Repetitions");
                    id47_Time = Reader.NameTable.Add(@"Time");
                    id58_SamplerPositionType = Reader.NameTable.Add(@"SamplerPositionType");
                    id6_schemaSI = Reader.NameTable.Add(@"schemaSI");
                    id34_Contact = Reader.NameTable.Add(@"Contact");
                    id18_InstructionRemote = Reader.NameTable.Add(@"InstructionRemote");
                    id28_ObjectID = Reader.NameTable.Add(@"ObjectID");
                    id32_Column = Reader.NameTable.Add(@"Column");
                    id48_WashSource = Reader.NameTable.Add(@"WashSource");
                    id55_OffsetMode = Reader.NameTable.Add(@"OffsetMode");
                    id3_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id30_Unit = Reader.NameTable.Add(@"Unit");
                    id51_TrayPlus = Reader.NameTable.Add(@"TrayPlus");
                    id44_Timeout = Reader.NameTable.Add(@"Timeout");
                }
            }
            
            /// <summary>
            /// Abstract base that pairs the reader and writer above with XmlSerializer. Each
            /// CreateReader or CreateWriter call returns a new instance, so no reader or writer
            /// state carries over from one document to the next.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                /// <summary>
                /// The object returned here is what Deserialize receives and casts.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new global::GeneratedSerializers.SamplerPretreatmentSerializer.Content.XmlSerializationReaderSamplerPretreatment();
                }
                /// <summary>
                /// The object returned here is what Serialize receives and casts.
                /// </summary>
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new global::GeneratedSerializers.SamplerPretreatmentSerializer.Content.XmlSerializationWriterSamplerPretreatment();
                }
            }

            ///<summary>
            ///Top level serializer implementation which is found by reflection.
            ///</summary>
            public sealed class SamplerPretreatmentSerializer : XmlSerializer1 {
                
                /// <summary>
                /// Checks the root without consuming the element. IsStartElement moves to content
                /// and tests for a start tag named SamplerPretreatment in the given namespace, the
                /// same test that Read38_SamplerPretreatment makes.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"SamplerPretreatment", @"");
                }

                /// <summary>
                /// The cast to the writer class holds because CreateWriter in XmlSerializer1 always
                /// supplies that class.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterSamplerPretreatment)writer).Write38_SamplerPretreatment(objectToSerialize);
                }

                /// <summary>
                /// Returns the root object as object, or null when the document has no root
                /// element.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderSamplerPretreatment)reader).Read38_SamplerPretreatment();
                }
            }

            /// <summary>
            /// Lookup surface for callers that find serializers by type or by key. The string key
            /// pairs SamplerPretreatment with the Read38 and Write38 method names and with a
            /// serializer instance. CanSerialize and GetSerializer answer only for
            /// SamplerPretreatment.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                /// <summary>
                /// Each get returns a new reader, so separate calls never share reader state.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new XmlSerializationReaderSamplerPretreatment(); } }
                
                /// <summary>
                /// Each get returns a new writer, in the same way as Reader.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new XmlSerializationWriterSamplerPretreatment(); } }
                
                /// <summary>
                /// Starts null and is filled by the ReadMethods getter on first access.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                
                /// <summary>
                /// The table is built on first use and then kept. It is filled in a local variable
                /// and stored in the field only if the field is still null, so once the field is
                /// set, every later call returns that same table.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if (readMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The key must be identical in ReadMethods, WriteMethods and
                            // TypedSerializers. The value names Read38_SamplerPretreatment, the
                            // reader's public entry point.
                            _tmp[@"Agilent.LCDrivers.Sampler.Serializer.SamplerPretreatment:::False:"] = @"Read38_SamplerPretreatment";
                            // Keeps a table that is already stored instead of replacing it.
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }
                
                System.Collections.Hashtable writeMethods = null;
                
                /// <summary>
                /// Same build-once pattern as ReadMethods, mapping the same key to
                /// Write38_SamplerPretreatment.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if (writeMethods == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // The key must match the one used in ReadMethods.
                            _tmp[@"Agilent.LCDrivers.Sampler.Serializer.SamplerPretreatment:::False:"] = @"Write38_SamplerPretreatment";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }
                
                System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Holds a single serializer instance that is reused for every lookup through this
                /// table, unlike GetSerializer, which builds a new one on each call.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if (typedSerializers == null) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add would throw on a duplicate key, but this newly created table
                            // holds only this one entry.
                            _tmp.Add(@"Agilent.LCDrivers.Sampler.Serializer.SamplerPretreatment:::False:", new global::GeneratedSerializers.SamplerPretreatmentSerializer.Content.SamplerPretreatmentSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type test: a subclass of SamplerPretreatment gets false, which matches the
                /// writer's refusal of subclasses.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerPretreatment)) return true;
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for SamplerPretreatment on each call, and null for any
                /// other type, including subclasses.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if (type == typeof(global::Agilent.LCDrivers.Sampler.Serializer.SamplerPretreatment)) return new global::GeneratedSerializers.SamplerPretreatmentSerializer.Content.SamplerPretreatmentSerializer();
                    return null;
                }
            }
        }
    }
}
