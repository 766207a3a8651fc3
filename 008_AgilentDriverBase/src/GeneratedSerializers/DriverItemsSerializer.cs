/*
 * Converts a DriverItemsType object graph to and from XML whose root element is DriverItems in no
 * namespace. Create hands out a DriverItemsTypeSerializer. That class inherits CreateWriter and
 * CreateReader from XmlSerializer1, and its Serialize and Deserialize cast the resulting objects
 * back so they can call Write11_DriverItems and Read11_DriverItems. The writer walks from the root
 * to the DriverItem list and then to each item, choosing a per-type method from the runtime type
 * and tagging derived items with xsi:type. The reader mirrors this, choosing the per-type method
 * from xsi:type instead. The reader compares names against strings it atomizes once in InitIDs, so
 * that setup must happen before any Read call, and XmlSerializerContract exposes the same entry
 * points through lookup tables.
 */
namespace GeneratedSerializers {
    
    
    /// <summary>
    /// Holds no state of its own; every call to Create returns a new serializer instance, so
    /// callers may keep or discard it freely.
    /// </summary>
    public static class DriverItemsSerializer {
        
        /// <summary>
        /// Returns a serializer bound only to DriverItemsType. Objects of an unrelated type fail at
        /// the cast in Write11_DriverItems, and instances of a class derived from DriverItemsType
        /// pass that cast but are rejected by the exact-type check in Write10_DriverItemsType.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new DriverItemsSerializer.Content.DriverItemsTypeSerializer();
        }
        
        /// <summary>
        /// Private, so code outside DriverItemsSerializer cannot name these types and works only
        /// with the XmlSerializer returned by Create.
        /// </summary>
        private static class Content {
            
            /// <summary>
            /// Writes the graph depth first, with one method per type. Each method writes its start
            /// element, then its fields in a fixed order, then its end element. The reader accepts
            /// children in any order but only under the names it expects for each type, so a field
            /// written inside the wrong element type comes back as unknown content.
            /// </summary>
            public class XmlSerializationWriterDriverItemsType : System.Xml.Serialization.XmlSerializationWriter {
                
                /// <summary>
                /// Root entry, called from DriverItemsTypeSerializer.Serialize. A null root still
                /// produces a document: an empty DriverItems element with no attributes. Reading
                /// that back through Read10_DriverItemsType gives a non-null DriverItemsType with
                /// an empty DriverItem list and schemaVersion left as the constructor set it.
                /// </summary>
                public void Write11_DriverItems(object o) {
                    this.WriteStartDocument();
                    if ((o == null)) {
                        // Namespace argument is empty; the root always sits in no namespace, which
                        // is what CanDeserialize and Read11_DriverItems require on the way back
                        // in.
                        this.WriteEmptyTag("DriverItems", "");
                        return;
                    }
                    // Starts the base writer's set of objects currently being written.
                    // WriteStartElement(n, ns, o) adds each object and WriteEndElement(o) removes
                    // it again, so an object nested inside itself is reported as a circular
                    // reference. The same item listed twice in a row is fine, because it is
                    // released before the next entry starts.
                    this.TopLevelElement();
                    // isNullable false and needType false: the root gets no xsi:type and must be
                    // exactly DriverItemsType.
                    this.Write10_DriverItemsType("DriverItems", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemsType)(o)), false, false);
                }
                
                /// <summary>
                /// Writes the root element: the schemaVersion attribute, followed by one DriverItem
                /// child per list entry in list order, with no wrapper element around the list.
                /// </summary>
                private void Write10_DriverItemsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemsType o, bool isNullable, bool needType) {
                    // A null object with isNullable false writes nothing at all. Every call in
                    // this writer passes isNullable false, either directly or by handing it on, so
                    // xsi:nil is never emitted and a null object simply vanishes from the output.
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // needType false means no xsi:type is wanted, so only the exact declared type
                    // is accepted. An instance of a class derived from DriverItemsType throws
                    // here, because no method exists to write its extra members.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemsType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                     {
                        WriteStartElement(n, ns, o);
                        if ((needType == true)) {
                            // Not reached from Write11_DriverItems, which always passes needType
                            // false for the root.
                            this.WriteXsiType("DriverItemsType", "");
                        }
                        // Written as an attribute rather than a child element;
                        // Read10_DriverItemsType looks for schemaVersion only among the root's
                        // attributes.
                        this.WriteAttribute("schemaVersion", "", ((string)(o.schemaVersion)));
                        // A null list writes no children. Each entry goes to Write9_DriverItemType
                        // with isNullable false, so a null entry inside the list is dropped
                        // silently. Example: the list [DriverItemType, SimpleEnumDriverItemType]
                        // produces two DriverItem elements, and only the second carries xsi:type
                        // SimpleEnumDriverItemType.
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemType> a_0 = ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemType>)(o.DriverItem));
                        if ((a_0 != null)) {
                            for (int i_1 = 0; (i_1 < a_0.Count); i_1 = (i_1 + 1)) {
                                // The element name is DriverItem for every entry whatever its
                                // class; the subtype is expressed only through the xsi:type
                                // attribute written by the chosen method.
                                this.Write9_DriverItemType("DriverItem", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemType)(a_0[i_1])), false, false);
                            }
                        }
                        // Passing o releases the root from the in-progress set that began with
                        // TopLevelElement.
                        this.WriteEndElement(o);
                    }
                }
                
                /// <summary>
                /// Writes one DriverItem element. When the runtime type is one of the five derived
                /// item types, control passes to that type's method with needType true, so it emits
                /// an xsi:type naming itself while the element name n stays DriverItem. Any other
                /// class derived from DriverItemType throws. Adding a subclass therefore needs a
                /// branch here and a matching one in Read9_DriverItemType.
                /// </summary>
                private void Write9_DriverItemType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        // Each test is exact type equality, not an is-check, so the order of the
                        // branches below does not matter. A class derived from, say,
                        // SimpleEnumDriverItemType would match none of them and reach the
                        // exception.
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemType))) {
                            if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ComplexDriverItemType))) {
                                // isNullable is passed on unchanged. needType becomes true, which
                                // makes the subtype method skip its own type check and write the
                                // xsi:type attribute.
                                this.Write8_ComplexDriverItemType(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ComplexDriverItemType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExecutableDriverItemType))) {
                                this.Write7_ExecutableDriverItemType(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExecutableDriverItemType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDriverItemType))) {
                                this.Write6_SimpleDriverItemType(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDriverItemType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleEnumDriverItemType))) {
                                this.Write5_SimpleEnumDriverItemType(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleEnumDriverItemType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDoubleDriverItemType))) {
                                this.Write3_SimpleDoubleDriverItemType(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDoubleDriverItemType)(o)), isNullable, true);
                                return;
                            }
                            // Reached for any other runtime type; the exception is built from the
                            // object itself, so it can report which class was met.
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                     {
                        WriteStartElement(n, ns, o);
                        if ((needType == true)) {
                            // No call in this writer passes needType true to this method, so base
                            // items carry no xsi:type and are read back as DriverItemType by
                            // default.
                            this.WriteXsiType("DriverItemType", "");
                        }
                        // Field order for every item type starts with ID, then each access mode
                        // only when its Specified flag is true. A false flag leaves the element
                        // out even when the mode property holds a value, and the reader sets the
                        // flag only for elements it actually sees.
                        this.WriteElementString("ID", "", ((string)(o.ID)));
                        if ((o.ProcessAccessModeSpecified == true)) {
                            this.WriteElementString("ProcessAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ProcessAccessMode))));
                        }
                        if ((o.ControlAccessModeSpecified == true)) {
                            this.WriteElementString("ControlAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ControlAccessMode))));
                        }
                        if ((o.ConfigAccessModeSpecified == true)) {
                            this.WriteElementString("ConfigAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ConfigAccessMode))));
                        }
                        this.WriteEndElement(o);
                    }
                }
                
                /// <summary>
                /// Maps an access mode to its element text, which is the member name spelled
                /// exactly as Read1_DriverItemAccessModeEnum matches it. This keeps the two methods
                /// symmetric: renaming a case here without changing the reader breaks reading.
                /// </summary>
                private string Write1_DriverItemAccessModeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum.Unavailable:
                            s = "Unavailable";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum.ReadOnly:
                            s = "ReadOnly";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum.WriteOnly:
                            s = "WriteOnly";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum.ReadWrite:
                            s = "ReadWrite";
                            break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum.Execute:
                            s = "Execute";
                            break;
                        default:
                            // A value outside the five named members is not written as a number;
                            // it throws instead. Example: (DriverItemAccessModeEnum)42 throws, and
                            // the message carries "42", formatted with the invariant culture so it
                            // does not depend on the current locale.
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum");
                    }
                    return s;
                }
                
                /// <summary>
                /// SimpleDoubleDriverItemType adds LocalizedNameResource, DataObjectPropertyPath
                /// and a repeated ConfigConditionPropertyPath to the base fields. Both callers,
                /// Write9_DriverItemType and Write6_SimpleDriverItemType, pass needType true, so
                /// from these callers the element always carries xsi:type
                /// SimpleDoubleDriverItemType.
                /// </summary>
                private void Write3_SimpleDoubleDriverItemType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDoubleDriverItemType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // With needType true from both callers this check is skipped; it applies only
                    // to a call that passes needType false.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDoubleDriverItemType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                     {
                        WriteStartElement(n, ns, o);
                        if ((needType == true)) {
                            this.WriteXsiType("SimpleDoubleDriverItemType", "");
                        }
                        this.WriteElementString("ID", "", ((string)(o.ID)));
                        if ((o.ProcessAccessModeSpecified == true)) {
                            this.WriteElementString("ProcessAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ProcessAccessMode))));
                        }
                        if ((o.ControlAccessModeSpecified == true)) {
                            this.WriteElementString("ControlAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ControlAccessMode))));
                        }
                        if ((o.ConfigAccessModeSpecified == true)) {
                            this.WriteElementString("ConfigAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ConfigAccessMode))));
                        }
                        // Both strings are written unconditionally after the access modes. The
                        // reader accepts them in any position among the children, but keeping this
                        // order keeps the output stable from one run to the next.
                        this.WriteElementString("LocalizedNameResource", "", ((string)(o.LocalizedNameResource)));
                        this.WriteElementString("DataObjectPropertyPath", "", ((string)(o.DataObjectPropertyPath)));
                        // Each path becomes its own sibling ConfigConditionPropertyPath element
                        // with no container. For example, the list ["A.B", "C"] writes two
                        // elements in that order, and the reader appends them back in document
                        // order. A null list writes none.
                        System.Collections.Generic.List<string> a_0 = ((System.Collections.Generic.List<string>)(o.ConfigConditionPropertyPath));
                        if ((a_0 != null)) {
                            for (int i_1 = 0; (i_1 < a_0.Count); i_1 = (i_1 + 1)) {
                                this.WriteElementString("ConfigConditionPropertyPath", "", ((string)(a_0[i_1])));
                            }
                        }
                        this.WriteEndElement(o);
                    }
                }
                
                /// <summary>
                /// Writes the same fields as SimpleDoubleDriverItemType, then every EnumEntry child
                /// after all the ConfigConditionPropertyPath elements.
                /// </summary>
                private void Write5_SimpleEnumDriverItemType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleEnumDriverItemType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleEnumDriverItemType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                     {
                        WriteStartElement(n, ns, o);
                        if ((needType == true)) {
                            this.WriteXsiType("SimpleEnumDriverItemType", "");
                        }
                        this.WriteElementString("ID", "", ((string)(o.ID)));
                        if ((o.ProcessAccessModeSpecified == true)) {
                            this.WriteElementString("ProcessAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ProcessAccessMode))));
                        }
                        if ((o.ControlAccessModeSpecified == true)) {
                            this.WriteElementString("ControlAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ControlAccessMode))));
                        }
                        if ((o.ConfigAccessModeSpecified == true)) {
                            this.WriteElementString("ConfigAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ConfigAccessMode))));
                        }
                        this.WriteElementString("LocalizedNameResource", "", ((string)(o.LocalizedNameResource)));
                        this.WriteElementString("DataObjectPropertyPath", "", ((string)(o.DataObjectPropertyPath)));
                        System.Collections.Generic.List<string> a_0 = ((System.Collections.Generic.List<string>)(o.ConfigConditionPropertyPath));
                        if ((a_0 != null)) {
                            for (int i_1 = 0; (i_1 < a_0.Count); i_1 = (i_1 + 1)) {
                                this.WriteElementString("ConfigConditionPropertyPath", "", ((string)(a_0[i_1])));
                            }
                        }
                        // EnumEntry children go through Write4_EnumEntry with isNullable false and
                        // needType false. A null entry is therefore dropped, and an entry whose
                        // runtime type is derived from EnumEntry throws.
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.EnumEntry> a_2 = ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.EnumEntry>)(o.EnumEntry));
                        if ((a_2 != null)) {
                            for (int i_3 = 0; (i_3 < a_2.Count); i_3 = (i_3 + 1)) {
                                this.Write4_EnumEntry("EnumEntry", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.EnumEntry)(a_2[i_3])), false, false);
                            }
                        }
                        this.WriteEndElement(o);
                    }
                }
                
                /// <summary>
                /// Writes an EnumEntry: ID, LocalizedNameResource, Value as plain element text,
                /// then its own repeated ConfigConditionPropertyPath list. No access modes exist at
                /// this level, so none of the Specified flags are consulted.
                /// </summary>
                private void Write4_EnumEntry(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.EnumEntry o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.EnumEntry))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                     {
                        WriteStartElement(n, ns, o);
                        if ((needType == true)) {
                            this.WriteXsiType("EnumEntry", "");
                        }
                        this.WriteElementString("ID", "", ((string)(o.ID)));
                        this.WriteElementString("LocalizedNameResource", "", ((string)(o.LocalizedNameResource)));
                        this.WriteElementString("Value", "", ((string)(o.Value)));
                        System.Collections.Generic.List<string> a_0 = ((System.Collections.Generic.List<string>)(o.ConfigConditionPropertyPath));
                        if ((a_0 != null)) {
                            for (int i_1 = 0; (i_1 < a_0.Count); i_1 = (i_1 + 1)) {
                                this.WriteElementString("ConfigConditionPropertyPath", "", ((string)(a_0[i_1])));
                            }
                        }
                        this.WriteEndElement(o);
                    }
                }
                
                /// <summary>
                /// Write9_DriverItemType reaches this method only for an exact SimpleDriverItemType
                /// and passes needType true, which skips the dispatch block below. From that caller
                /// it therefore always writes the SimpleDriverItemType fields under xsi:type
                /// SimpleDriverItemType.
                /// </summary>
                private void Write6_SimpleDriverItemType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDriverItemType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDriverItemType))) {
                            // The same exact-type dispatch as Write9_DriverItemType, limited to
                            // the two simple subtypes, with needType switched to true so the
                            // target writes its own xsi:type.
                            if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleEnumDriverItemType))) {
                                this.Write5_SimpleEnumDriverItemType(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleEnumDriverItemType)(o)), isNullable, true);
                                return;
                            }
                            if ((t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDoubleDriverItemType))) {
                                this.Write3_SimpleDoubleDriverItemType(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDoubleDriverItemType)(o)), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                     {
                        WriteStartElement(n, ns, o);
                        if ((needType == true)) {
                            this.WriteXsiType("SimpleDriverItemType", "");
                        }
                        this.WriteElementString("ID", "", ((string)(o.ID)));
                        if ((o.ProcessAccessModeSpecified == true)) {
                            this.WriteElementString("ProcessAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ProcessAccessMode))));
                        }
                        if ((o.ControlAccessModeSpecified == true)) {
                            this.WriteElementString("ControlAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ControlAccessMode))));
                        }
                        if ((o.ConfigAccessModeSpecified == true)) {
                            this.WriteElementString("ConfigAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ConfigAccessMode))));
                        }
                        this.WriteElementString("LocalizedNameResource", "", ((string)(o.LocalizedNameResource)));
                        this.WriteElementString("DataObjectPropertyPath", "", ((string)(o.DataObjectPropertyPath)));
                        System.Collections.Generic.List<string> a_0 = ((System.Collections.Generic.List<string>)(o.ConfigConditionPropertyPath));
                        if ((a_0 != null)) {
                            for (int i_1 = 0; (i_1 < a_0.Count); i_1 = (i_1 + 1)) {
                                this.WriteElementString("ConfigConditionPropertyPath", "", ((string)(a_0[i_1])));
                            }
                        }
                        this.WriteEndElement(o);
                    }
                }
                
                /// <summary>
                /// ExecutableDriverItemType carries the base fields plus AssemblyName and
                /// ClassName. It has none of the simple-item fields and no list properties.
                /// </summary>
                private void Write7_ExecutableDriverItemType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ExecutableDriverItemType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExecutableDriverItemType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                     {
                        WriteStartElement(n, ns, o);
                        if ((needType == true)) {
                            this.WriteXsiType("ExecutableDriverItemType", "");
                        }
                        this.WriteElementString("ID", "", ((string)(o.ID)));
                        if ((o.ProcessAccessModeSpecified == true)) {
                            this.WriteElementString("ProcessAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ProcessAccessMode))));
                        }
                        if ((o.ControlAccessModeSpecified == true)) {
                            this.WriteElementString("ControlAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ControlAccessMode))));
                        }
                        if ((o.ConfigAccessModeSpecified == true)) {
                            this.WriteElementString("ConfigAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ConfigAccessMode))));
                        }
                        // Both are written as element text exactly as stored; nothing in this
                        // method inspects their contents.
                        this.WriteElementString("AssemblyName", "", ((string)(o.AssemblyName)));
                        this.WriteElementString("ClassName", "", ((string)(o.ClassName)));
                        this.WriteEndElement(o);
                    }
                }
                
                /// <summary>
                /// Same element layout as ExecutableDriverItemType. On reading, the two types are
                /// told apart only by the xsi:type value written here. Without that attribute a
                /// ComplexDriverItemType would come back as a base DriverItemType, with
                /// AssemblyName and ClassName reported as unknown.
                /// </summary>
                private void Write8_ComplexDriverItemType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ComplexDriverItemType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if ((isNullable == true)) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                        if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ComplexDriverItemType))) {
                            throw this.CreateUnknownTypeException(o);
                        }
                    }
                     {
                        WriteStartElement(n, ns, o);
                        if ((needType == true)) {
                            this.WriteXsiType("ComplexDriverItemType", "");
                        }
                        this.WriteElementString("ID", "", ((string)(o.ID)));
                        if ((o.ProcessAccessModeSpecified == true)) {
                            this.WriteElementString("ProcessAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ProcessAccessMode))));
                        }
                        if ((o.ControlAccessModeSpecified == true)) {
                            this.WriteElementString("ControlAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ControlAccessMode))));
                        }
                        if ((o.ConfigAccessModeSpecified == true)) {
                            this.WriteElementString("ConfigAccessMode", "", this.Write1_DriverItemAccessModeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum)(o.ConfigAccessMode))));
                        }
                        this.WriteElementString("AssemblyName", "", ((string)(o.AssemblyName)));
                        this.WriteElementString("ClassName", "", ((string)(o.ClassName)));
                        this.WriteEndElement(o);
                    }
                }
                
                /// <summary>
                /// Nothing to register; every type in this graph is written by a direct method call
                /// above.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }
            
            /// <summary>
            /// Reads the XML back into objects, with one method per type. Each method resolves
            /// xsi:type, creates the object, gives list properties an empty list, scans the
            /// attributes, loops over child elements matching each known name, and finally consumes
            /// the end tag. Children may appear in any order. Single-valued children are taken on
            /// their first occurrence only, tracked by the paramsRead flags.
            /// </summary>
            public class XmlSerializationReaderDriverItemsType : System.Xml.Serialization.XmlSerializationReader {
                
                /// <summary>
                /// Each name field holds a string atomized in the reader's name table by InitIDs,
                /// and the Read methods compare Reader.LocalName and NamespaceURI against these
                /// fields. They stay null until InitIDs runs, and until then no element would
                /// match.
                /// </summary>
                private string id13_ProcessAccessMode;
                
                private string id12_ID;
                
                private string id22_ClassName;
                
                private string id16_LocalizedNameResource;
                
                private string id5_DriverItem;
                
                private string id11_SimpleDoubleDriverItemType;
                
                private string id14_ControlAccessMode;
                
                private string id10_SimpleEnumDriverItemType;
                
                private string id21_AssemblyName;
                
                private string id4_schemaVersion;
                
                private string id20_Value;
                
                private string id1_DriverItems;
                
                private string id19_EnumEntry;
                
                private string id15_ConfigAccessMode;
                
                /// <summary>
                /// Holds the empty namespace. Every element accepted here must be in no namespace,
                /// so a DriverItems root under a default xmlns fails the match in
                /// Read11_DriverItems and throws.
                /// </summary>
                private string id2_Item;
                
                private string id3_DriverItemsType;
                
                private string id9_SimpleDriverItemType;
                
                private string id17_DataObjectPropertyPath;
                
                private string id7_ComplexDriverItemType;
                
                private string id8_ExecutableDriverItemType;
                
                private string id18_ConfigConditionPropertyPath;
                
                private string id6_DriverItemType;
                
                /// <summary>
                /// Top-level entry, called by DriverItemsTypeSerializer.Deserialize. MoveToContent
                /// skips the XML declaration, whitespace and comments to reach the first element.
                /// </summary>
                public object Read11_DriverItems() {
                    object o = null;
                    Reader.MoveToContent();
                    if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // A root element with any other name or namespace throws. If the reader
                        // finds no element at all, the node goes to UnknownNode and the method
                        // returns null.
                        if (((Reader.LocalName == id1_DriverItems) 
                                    && (Reader.NamespaceURI == id2_Item))) {
                            // isNullable false and checkType true: xsi:nil on the root is not
                            // consulted, but an xsi:type other than DriverItemsType is rejected.
                            o = this.Read10_DriverItemsType(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, ":DriverItems");
                    }
                    return ((object)(o));
                }
                
                /// <summary>
                /// Builds the root object: reads schemaVersion from the attributes, then collects
                /// the DriverItem children in document order.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemsType Read10_DriverItemsType(bool isNullable, bool checkType) {
                    // xsiType is fetched only when checkType is true. A missing xsi:type is
                    // allowed and means the declared type.
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? this.GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((xsiType.Name != id3_DriverItemsType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemsType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemsType();
                    // The list is created before reading. A root with no DriverItem children, or
                    // an empty root element, therefore still yields an empty list rather than
                    // null. a_0_8 refers to that same list, so items added below land in
                    // o.DriverItem.
                    if (o.DriverItem == null) {
                        o.DriverItem = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemType>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemType> a_0_8 = ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemType>)(o.DriverItem));
                    // paramsRead marks attributes already taken, with index 1 standing for
                    // schemaVersion. Any other attribute that is not an xmlns declaration goes to
                    // UnknownNode, which reports it instead of failing the read.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute()) {
                        if (((paramsRead[1] == false) 
                                    && ((Reader.LocalName == id4_schemaVersion) 
                                    && (Reader.NamespaceURI == id2_Item)))) {
                            // Stores the attribute text exactly as given; no trimming or version
                            // comparison happens here.
                            o.schemaVersion = Reader.Value;
                            paramsRead[1] = true;
                        }
                        else {
                            if ((IsXmlnsAttribute(Reader.Name) == false)) {
                                this.UnknownNode(((object)(o)), ":schemaVersion");
                            }
                        }
                    }
                    // Returns to the element node after the attribute scan, because IsEmptyElement
                    // and ReadStartElement apply to the element and not to an attribute.
                    Reader.MoveToElement();
                    // <DriverItems/> has no end tag to consume, so Skip moves past the element and
                    // the object is returned with its empty list.
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    // whileIterations and readerCount feed CheckReaderCount. When the base reader
                    // has that check enabled, it uses them to confirm that the loop keeps
                    // advancing the reader instead of revisiting the same node.
                    int whileIterations6 = 0;
                    int readerCount6 = base.ReaderCount;
                    // Stops at the root's end tag, or at None once the reader has no more nodes.
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((Reader.LocalName == id5_DriverItem) 
                                        && (Reader.NamespaceURI == id2_Item))) {
                                if ((a_0_8 == null)) {
                                    Reader.Skip();
                                }
                                else {
                                    // Each DriverItem is read with checkType true, so its xsi:type
                                    // decides which item class is built. The list ends up holding
                                    // the derived instances in document order.
                                    a_0_8.Add(this.Read9_DriverItemType(false, true));
                                }
                            }
                            else {
                                // Other element names inside the root, and text or other
                                // non-element nodes, go to UnknownNode. It reports them and moves
                                // past them, so unexpected content does not stop the read.
                                this.UnknownNode(((object)(o)), ":DriverItem");
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":DriverItem");
                        }
                        // Skips whitespace between children, so the loop test sees the next
                        // element or the end tag.
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations6, ref readerCount6);
                    }
                    // Consumes the closing DriverItems tag, leaving the reader just after the
                    // root.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one DriverItem. When xsi:type names a derived item type, the whole element
                /// goes to that type's reader with checkType false, because the type has just been
                /// resolved. Without xsi:type, or with DriverItemType itself, a base DriverItemType
                /// is built. Example: xsi:type="ExecutableDriverItemType" returns the result of
                /// Read7_ExecutableDriverItemType, while xsi:type="Foo" throws.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemType Read9_DriverItemType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? this.GetXsiType() : null);
                    bool isNull = false;
                    // ReadNull consults xsi:nil only when isNullable is true. Every caller in this
                    // reader passes false, either directly or by handing it on, so each element
                    // always yields an object here.
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        // Both the local name and the namespace of xsi:type must match. Because
                        // the namespace must be empty, a prefixed type name bound to some
                        // namespace URI is rejected even when its local name is known.
                        if (((xsiType.Name != id6_DriverItemType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            if (((xsiType.Name == id7_ComplexDriverItemType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read8_ComplexDriverItemType(isNullable, false);
                            }
                            if (((xsiType.Name == id8_ExecutableDriverItemType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read7_ExecutableDriverItemType(isNullable, false);
                            }
                            if (((xsiType.Name == id9_SimpleDriverItemType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read6_SimpleDriverItemType(isNullable, false);
                            }
                            if (((xsiType.Name == id10_SimpleEnumDriverItemType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read5_SimpleEnumDriverItemType(isNullable, false);
                            }
                            if (((xsiType.Name == id11_SimpleDoubleDriverItemType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read3_SimpleDoubleDriverItemType(isNullable, false);
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    // A base item accepts no attributes other than xmlns declarations, and only ID
                    // and the three access modes as children. Subtype fields such as AssemblyName
                    // inside a DriverItem without xsi:type are reported through UnknownNode and
                    // lost.
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemType();
                    // Flags 0 to 3 correspond to ID, ProcessAccessMode, ControlAccessMode and
                    // ConfigAccessMode. A second occurrence of any of them fails its flag test and
                    // is reported as unknown, so the first value wins.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if ((IsXmlnsAttribute(Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations7 = 0;
                    int readerCount7 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((Reader.LocalName == id12_ID) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                // ReadElementString returns the text content and leaves the reader
                                // after the end tag, which is why this branch needs no explicit
                                // advance. An ID element that contains child elements makes it
                                // throw.
                                o.ID = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((Reader.LocalName == id13_ProcessAccessMode) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    // Setting Specified is what makes the writer emit this element
                                    // again later. When the element is absent, the flag and the
                                    // mode property keep whatever the constructor set.
                                    o.ProcessAccessModeSpecified = true;
                                    o.ProcessAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((Reader.LocalName == id14_ControlAccessMode) 
                                                && (Reader.NamespaceURI == id2_Item)))) {
                                        o.ControlAccessModeSpecified = true;
                                        o.ControlAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((Reader.LocalName == id15_ConfigAccessMode) 
                                                    && (Reader.NamespaceURI == id2_Item)))) {
                                            o.ConfigAccessModeSpecified = true;
                                            o.ConfigAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            // The string passed with the node lists the names this
                                            // type accepts; it travels with the report of the
                                            // unexpected child.
                                            this.UnknownNode(((object)(o)), ":ID, :ProcessAccessMode, :ControlAccessMode, :ConfigAccessMode");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ID, :ProcessAccessMode, :ControlAccessMode, :ConfigAccessMode");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }
                    // Consumes this item's end tag, so the caller's loop resumes at the next
                    // sibling.
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Parses access-mode text with an exact, case-sensitive match on the five names
                /// that Write1_DriverItemAccessModeEnum writes. Surrounding whitespace is not
                /// trimmed. Text such as "readonly" or " ReadOnly", or an empty element (which
                /// yields ""), throws instead of falling back to a default.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum Read1_DriverItemAccessModeEnum(string s) {
                    switch (s) {
                        case "Unavailable":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum.Unavailable;
                        case "ReadOnly":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum.ReadOnly;
                        case "WriteOnly":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum.WriteOnly;
                        case "ReadWrite":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum.ReadWrite;
                        case "Execute":
                            return global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum.Execute;
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemAccessModeEnum));
                }
                
                /// <summary>
                /// Reads a SimpleDoubleDriverItemType. It is reached through Read9_DriverItemType
                /// or Read6_SimpleDriverItemType once xsi:type names it, and both pass checkType
                /// false.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDoubleDriverItemType Read3_SimpleDoubleDriverItemType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? this.GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((xsiType.Name != id11_SimpleDoubleDriverItemType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDoubleDriverItemType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDoubleDriverItemType();
                    // An empty list is set up front, so an item without any
                    // ConfigConditionPropertyPath children ends up with an empty list rather than
                    // null. a_7_1 is that same list.
                    if (o.ConfigConditionPropertyPath == null) {
                        o.ConfigConditionPropertyPath = new System.Collections.Generic.List<string>();
                    }
                    System.Collections.Generic.List<string> a_7_1 = ((System.Collections.Generic.List<string>)(o.ConfigConditionPropertyPath));
                    // Flags 0 to 5 track the single-valued children in the order ID, the three
                    // access modes, LocalizedNameResource and DataObjectPropertyPath.
                    // ConfigConditionPropertyPath repeats and has no flag test, so every
                    // occurrence is appended.
                    bool[] paramsRead = new bool[7];
                    while (Reader.MoveToNextAttribute()) {
                        if ((IsXmlnsAttribute(Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations8 = 0;
                    int readerCount8 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((Reader.LocalName == id12_ID) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.ID = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((Reader.LocalName == id13_ProcessAccessMode) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    o.ProcessAccessModeSpecified = true;
                                    o.ProcessAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((Reader.LocalName == id14_ControlAccessMode) 
                                                && (Reader.NamespaceURI == id2_Item)))) {
                                        o.ControlAccessModeSpecified = true;
                                        o.ControlAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((Reader.LocalName == id15_ConfigAccessMode) 
                                                    && (Reader.NamespaceURI == id2_Item)))) {
                                            o.ConfigAccessModeSpecified = true;
                                            o.ConfigAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((paramsRead[4] == false) 
                                                        && ((Reader.LocalName == id16_LocalizedNameResource) 
                                                        && (Reader.NamespaceURI == id2_Item)))) {
                                                o.LocalizedNameResource = Reader.ReadElementString();
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                if (((paramsRead[5] == false) 
                                                            && ((Reader.LocalName == id17_DataObjectPropertyPath) 
                                                            && (Reader.NamespaceURI == id2_Item)))) {
                                                    o.DataObjectPropertyPath = Reader.ReadElementString();
                                                    paramsRead[5] = true;
                                                }
                                                else {
                                                    // Each ConfigConditionPropertyPath adds one string
                                                    // in document order. Two such elements holding "A"
                                                    // and then "B" give the list ["A", "B"], matching
                                                    // what the writer produced.
                                                    if (((Reader.LocalName == id18_ConfigConditionPropertyPath) 
                                                                && (Reader.NamespaceURI == id2_Item))) {
                                                        a_7_1.Add(Reader.ReadElementString());
                                                    }
                                                    else {
                                                        this.UnknownNode(((object)(o)), ":ID, :ProcessAccessMode, :ControlAccessMode, :ConfigAccessMode, :LocalizedNameResource, :DataObjectPropertyPath, :ConfigConditionPropertyPath");
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ID, :ProcessAccessMode, :ControlAccessMode, :ConfigAccessMode, :LocalizedNameResource, :DataObjectPropertyPath, :ConfigConditionPropertyPath");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations8, ref readerCount8);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a SimpleEnumDriverItemType: the simple-item fields plus any number of
                /// EnumEntry children, which may be interleaved with the other children in any
                /// order.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleEnumDriverItemType Read5_SimpleEnumDriverItemType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? this.GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((xsiType.Name != id10_SimpleEnumDriverItemType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleEnumDriverItemType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleEnumDriverItemType();
                    if (o.ConfigConditionPropertyPath == null) {
                        o.ConfigConditionPropertyPath = new System.Collections.Generic.List<string>();
                    }
                    System.Collections.Generic.List<string> a_7_1 = ((System.Collections.Generic.List<string>)(o.ConfigConditionPropertyPath));
                    // Two lists are created before reading, ConfigConditionPropertyPath and
                    // EnumEntry. Either may therefore be absent from the XML and still come back
                    // as an empty list.
                    if (o.EnumEntry == null) {
                        o.EnumEntry = new System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.EnumEntry>();
                    }
                    System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.EnumEntry> a_8_8 = ((System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.EnumEntry>)(o.EnumEntry));
                    // Only the six single-valued children, indexes 0 to 5, are guarded by flags.
                    // The two repeating children are appended every time they appear.
                    bool[] paramsRead = new bool[8];
                    while (Reader.MoveToNextAttribute()) {
                        if ((IsXmlnsAttribute(Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations9 = 0;
                    int readerCount9 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((Reader.LocalName == id12_ID) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.ID = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((Reader.LocalName == id13_ProcessAccessMode) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    o.ProcessAccessModeSpecified = true;
                                    o.ProcessAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((Reader.LocalName == id14_ControlAccessMode) 
                                                && (Reader.NamespaceURI == id2_Item)))) {
                                        o.ControlAccessModeSpecified = true;
                                        o.ControlAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((Reader.LocalName == id15_ConfigAccessMode) 
                                                    && (Reader.NamespaceURI == id2_Item)))) {
                                            o.ConfigAccessModeSpecified = true;
                                            o.ConfigAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((paramsRead[4] == false) 
                                                        && ((Reader.LocalName == id16_LocalizedNameResource) 
                                                        && (Reader.NamespaceURI == id2_Item)))) {
                                                o.LocalizedNameResource = Reader.ReadElementString();
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                if (((paramsRead[5] == false) 
                                                            && ((Reader.LocalName == id17_DataObjectPropertyPath) 
                                                            && (Reader.NamespaceURI == id2_Item)))) {
                                                    o.DataObjectPropertyPath = Reader.ReadElementString();
                                                    paramsRead[5] = true;
                                                }
                                                else {
                                                    if (((Reader.LocalName == id18_ConfigConditionPropertyPath) 
                                                                && (Reader.NamespaceURI == id2_Item))) {
                                                        a_7_1.Add(Reader.ReadElementString());
                                                    }
                                                    else {
                                                        if (((Reader.LocalName == id19_EnumEntry) 
                                                                    && (Reader.NamespaceURI == id2_Item))) {
                                                            if ((a_8_8 == null)) {
                                                                Reader.Skip();
                                                            }
                                                            else {
                                                                // EnumEntry children are read with checkType true,
                                                                // so an xsi:type on them must be EnumEntry or
                                                                // absent; any other type name throws in
                                                                // Read4_EnumEntry.
                                                                a_8_8.Add(this.Read4_EnumEntry(false, true));
                                                            }
                                                        }
                                                        else {
                                                            this.UnknownNode(((object)(o)), ":ID, :ProcessAccessMode, :ControlAccessMode, :ConfigAccessMode, :LocalizedNameResource, :DataObjectPropertyPath, :ConfigConditionPropertyPath, :EnumEntry");
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ID, :ProcessAccessMode, :ControlAccessMode, :ConfigAccessMode, :LocalizedNameResource, :DataObjectPropertyPath, :ConfigConditionPropertyPath, :EnumEntry");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads one EnumEntry: ID, LocalizedNameResource and Value once each, and
                /// ConfigConditionPropertyPath any number of times. Value is kept as the raw
                /// element text with no conversion.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.EnumEntry Read4_EnumEntry(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? this.GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((xsiType.Name != id19_EnumEntry) 
                                    || (xsiType.Namespace != id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.EnumEntry o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.EnumEntry();
                    if (o.ConfigConditionPropertyPath == null) {
                        o.ConfigConditionPropertyPath = new System.Collections.Generic.List<string>();
                    }
                    System.Collections.Generic.List<string> a_3_1 = ((System.Collections.Generic.List<string>)(o.ConfigConditionPropertyPath));
                    // The flag indexes differ from the item readers here: 0 is ID, 1 is
                    // LocalizedNameResource and 2 is Value.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute()) {
                        if ((IsXmlnsAttribute(Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations10 = 0;
                    int readerCount10 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((Reader.LocalName == id12_ID) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.ID = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((Reader.LocalName == id16_LocalizedNameResource) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    o.LocalizedNameResource = Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((Reader.LocalName == id20_Value) 
                                                && (Reader.NamespaceURI == id2_Item)))) {
                                        o.Value = Reader.ReadElementString();
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((Reader.LocalName == id18_ConfigConditionPropertyPath) 
                                                    && (Reader.NamespaceURI == id2_Item))) {
                                            a_3_1.Add(Reader.ReadElementString());
                                        }
                                        else {
                                            this.UnknownNode(((object)(o)), ":ID, :LocalizedNameResource, :Value, :ConfigConditionPropertyPath");
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ID, :LocalizedNameResource, :Value, :ConfigConditionPropertyPath");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations10, ref readerCount10);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a SimpleDriverItemType. Read9_DriverItemType calls it with checkType
                /// false, so the xsi:type dispatch below runs only for a caller that passes
                /// checkType true.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDriverItemType Read6_SimpleDriverItemType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? this.GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((xsiType.Name != id9_SimpleDriverItemType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            if (((xsiType.Name == id10_SimpleEnumDriverItemType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read5_SimpleEnumDriverItemType(isNullable, false);
                            }
                            if (((xsiType.Name == id11_SimpleDoubleDriverItemType) 
                                        && (xsiType.Namespace == id2_Item))) {
                                return this.Read3_SimpleDoubleDriverItemType(isNullable, false);
                            }
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    // An exact SimpleDriverItemType accepts the same children as
                    // SimpleDoubleDriverItemType. EnumEntry children inside it match no branch and
                    // are reported as unknown.
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDriverItemType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SimpleDriverItemType();
                    if (o.ConfigConditionPropertyPath == null) {
                        o.ConfigConditionPropertyPath = new System.Collections.Generic.List<string>();
                    }
                    System.Collections.Generic.List<string> a_7_1 = ((System.Collections.Generic.List<string>)(o.ConfigConditionPropertyPath));
                    bool[] paramsRead = new bool[7];
                    while (Reader.MoveToNextAttribute()) {
                        if ((IsXmlnsAttribute(Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations11 = 0;
                    int readerCount11 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((Reader.LocalName == id12_ID) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.ID = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((Reader.LocalName == id13_ProcessAccessMode) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    o.ProcessAccessModeSpecified = true;
                                    o.ProcessAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((Reader.LocalName == id14_ControlAccessMode) 
                                                && (Reader.NamespaceURI == id2_Item)))) {
                                        o.ControlAccessModeSpecified = true;
                                        o.ControlAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((Reader.LocalName == id15_ConfigAccessMode) 
                                                    && (Reader.NamespaceURI == id2_Item)))) {
                                            o.ConfigAccessModeSpecified = true;
                                            o.ConfigAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((paramsRead[4] == false) 
                                                        && ((Reader.LocalName == id16_LocalizedNameResource) 
                                                        && (Reader.NamespaceURI == id2_Item)))) {
                                                o.LocalizedNameResource = Reader.ReadElementString();
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                if (((paramsRead[5] == false) 
                                                            && ((Reader.LocalName == id17_DataObjectPropertyPath) 
                                                            && (Reader.NamespaceURI == id2_Item)))) {
                                                    o.DataObjectPropertyPath = Reader.ReadElementString();
                                                    paramsRead[5] = true;
                                                }
                                                else {
                                                    if (((Reader.LocalName == id18_ConfigConditionPropertyPath) 
                                                                && (Reader.NamespaceURI == id2_Item))) {
                                                        a_7_1.Add(Reader.ReadElementString());
                                                    }
                                                    else {
                                                        this.UnknownNode(((object)(o)), ":ID, :ProcessAccessMode, :ControlAccessMode, :ConfigAccessMode, :LocalizedNameResource, :DataObjectPropertyPath, :ConfigConditionPropertyPath");
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ID, :ProcessAccessMode, :ControlAccessMode, :ConfigAccessMode, :LocalizedNameResource, :DataObjectPropertyPath, :ConfigConditionPropertyPath");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads an ExecutableDriverItemType: the base fields plus AssemblyName and
                /// ClassName, each taken once. The type has no list properties, so nothing is
                /// created ahead of the loop.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ExecutableDriverItemType Read7_ExecutableDriverItemType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? this.GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((xsiType.Name != id8_ExecutableDriverItemType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExecutableDriverItemType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExecutableDriverItemType();
                    // Flags 4 and 5 are AssemblyName and ClassName. Children such as
                    // LocalizedNameResource or ConfigConditionPropertyPath belong to other item
                    // types and are reported as unknown here.
                    bool[] paramsRead = new bool[6];
                    while (Reader.MoveToNextAttribute()) {
                        if ((IsXmlnsAttribute(Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations12 = 0;
                    int readerCount12 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((Reader.LocalName == id12_ID) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.ID = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((Reader.LocalName == id13_ProcessAccessMode) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    o.ProcessAccessModeSpecified = true;
                                    o.ProcessAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((Reader.LocalName == id14_ControlAccessMode) 
                                                && (Reader.NamespaceURI == id2_Item)))) {
                                        o.ControlAccessModeSpecified = true;
                                        o.ControlAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((Reader.LocalName == id15_ConfigAccessMode) 
                                                    && (Reader.NamespaceURI == id2_Item)))) {
                                            o.ConfigAccessModeSpecified = true;
                                            o.ConfigAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((paramsRead[4] == false) 
                                                        && ((Reader.LocalName == id21_AssemblyName) 
                                                        && (Reader.NamespaceURI == id2_Item)))) {
                                                o.AssemblyName = Reader.ReadElementString();
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                if (((paramsRead[5] == false) 
                                                            && ((Reader.LocalName == id22_ClassName) 
                                                            && (Reader.NamespaceURI == id2_Item)))) {
                                                    o.ClassName = Reader.ReadElementString();
                                                    paramsRead[5] = true;
                                                }
                                                else {
                                                    this.UnknownNode(((object)(o)), ":ID, :ProcessAccessMode, :ControlAccessMode, :ConfigAccessMode, :AssemblyName, :ClassName");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ID, :ProcessAccessMode, :ControlAccessMode, :ConfigAccessMode, :AssemblyName, :ClassName");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations12, ref readerCount12);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Reads a ComplexDriverItemType with the same accepted children and flag layout as
                /// Read7_ExecutableDriverItemType. Only the xsi:type value resolved in
                /// Read9_DriverItemType decides between the two.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.ComplexDriverItemType Read8_ComplexDriverItemType(bool isNullable, bool checkType) {
                    System.Xml.XmlQualifiedName xsiType = ((checkType == true) ? this.GetXsiType() : null);
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
                    if (((checkType == true) 
                                && (xsiType != null))) {
                        if (((xsiType.Name != id7_ComplexDriverItemType) 
                                    || (xsiType.Namespace != id2_Item))) {
                            throw this.CreateUnknownTypeException(xsiType);
                        }
                    }
                    if ((isNull == true)) {
                        return null;
                    }
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ComplexDriverItemType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ComplexDriverItemType();
                    bool[] paramsRead = new bool[6];
                    while (Reader.MoveToNextAttribute()) {
                        if ((IsXmlnsAttribute(Reader.Name) == false)) {
                            this.UnknownNode(((object)(o)));
                        }
                    }
                    Reader.MoveToElement();
                    if ((Reader.IsEmptyElement == true)) {
                        Reader.Skip();
                        return o;
                    }
                    Reader.ReadStartElement();
                    Reader.MoveToContent();
                    int whileIterations13 = 0;
                    int readerCount13 = base.ReaderCount;
                    while (((Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                && (Reader.NodeType != System.Xml.XmlNodeType.None))) {
                        if ((Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                            if (((paramsRead[0] == false) 
                                        && ((Reader.LocalName == id12_ID) 
                                        && (Reader.NamespaceURI == id2_Item)))) {
                                o.ID = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else {
                                if (((paramsRead[1] == false) 
                                            && ((Reader.LocalName == id13_ProcessAccessMode) 
                                            && (Reader.NamespaceURI == id2_Item)))) {
                                    o.ProcessAccessModeSpecified = true;
                                    o.ProcessAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else {
                                    if (((paramsRead[2] == false) 
                                                && ((Reader.LocalName == id14_ControlAccessMode) 
                                                && (Reader.NamespaceURI == id2_Item)))) {
                                        o.ControlAccessModeSpecified = true;
                                        o.ControlAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                        paramsRead[2] = true;
                                    }
                                    else {
                                        if (((paramsRead[3] == false) 
                                                    && ((Reader.LocalName == id15_ConfigAccessMode) 
                                                    && (Reader.NamespaceURI == id2_Item)))) {
                                            o.ConfigAccessModeSpecified = true;
                                            o.ConfigAccessMode = this.Read1_DriverItemAccessModeEnum(Reader.ReadElementString());
                                            paramsRead[3] = true;
                                        }
                                        else {
                                            if (((paramsRead[4] == false) 
                                                        && ((Reader.LocalName == id21_AssemblyName) 
                                                        && (Reader.NamespaceURI == id2_Item)))) {
                                                o.AssemblyName = Reader.ReadElementString();
                                                paramsRead[4] = true;
                                            }
                                            else {
                                                if (((paramsRead[5] == false) 
                                                            && ((Reader.LocalName == id22_ClassName) 
                                                            && (Reader.NamespaceURI == id2_Item)))) {
                                                    o.ClassName = Reader.ReadElementString();
                                                    paramsRead[5] = true;
                                                }
                                                else {
                                                    this.UnknownNode(((object)(o)), ":ID, :ProcessAccessMode, :ControlAccessMode, :ConfigAccessMode, :AssemblyName, :ClassName");
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ID, :ProcessAccessMode, :ControlAccessMode, :ConfigAccessMode, :AssemblyName, :ClassName");
                        }
                        Reader.MoveToContent();
                        base.CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }
                    ReadEndElement();
                    return o;
                }
                
                /// <summary>
                /// Nothing to register; every type is read by a direct method call.
                /// </summary>
                protected override void InitCallbacks() {
                }
                
                /// <summary>
                /// Adds each name to the reader's name table and keeps the returned atomized
                /// instance. The base reader calls this while it is being set up, before
                /// Read11_DriverItems runs. Every name compared in the Read methods needs its field
                /// filled here; a field left unset stays null, and the matching element would then
                /// always fall through to UnknownNode.
                /// </summary>
                protected override void InitIDs() {
                    id13_ProcessAccessMode = Reader.NameTable.Add(@"ProcessAccessMode");
                    id12_ID = Reader.NameTable.Add(@"ID");
                    id22_ClassName = Reader.NameTable.Add(@"ClassName");
                    id16_LocalizedNameResource = Reader.NameTable.Add(@"LocalizedNameResource");
                    id5_DriverItem = Reader.NameTable.Add(@"DriverItem");
                    id11_SimpleDoubleDriverItemType = Reader.NameTable.Add(@"SimpleDoubleDriverItemType");
                    id14_ControlAccessMode = Reader.NameTable.Add(@"ControlAccessMode");
                    id10_SimpleEnumDriverItemType = Reader.NameTable.Add(@"SimpleEnumDriverItemType");
                    id21_AssemblyName = Reader.NameTable.Add(@"AssemblyName");
                    id4_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id20_Value = Reader.NameTable.Add(@"Value");
                    id1_DriverItems = Reader.NameTable.Add(@"DriverItems");
                    id19_EnumEntry = Reader.NameTable.Add(@"EnumEntry");
                    id15_ConfigAccessMode = Reader.NameTable.Add(@"ConfigAccessMode");
                    // The empty-string atom serves as the namespace in every match, meaning no
                    // namespace.
                    id2_Item = Reader.NameTable.Add(@"");
                    id3_DriverItemsType = Reader.NameTable.Add(@"DriverItemsType");
                    id9_SimpleDriverItemType = Reader.NameTable.Add(@"SimpleDriverItemType");
                    id17_DataObjectPropertyPath = Reader.NameTable.Add(@"DataObjectPropertyPath");
                    id7_ComplexDriverItemType = Reader.NameTable.Add(@"ComplexDriverItemType");
                    id8_ExecutableDriverItemType = Reader.NameTable.Add(@"ExecutableDriverItemType");
                    id18_ConfigConditionPropertyPath = Reader.NameTable.Add(@"ConfigConditionPropertyPath");
                    id6_DriverItemType = Reader.NameTable.Add(@"DriverItemType");
                }
            }
            
            /// <summary>
            /// Abstract base that pairs the serializer with this file's reader and writer. Each
            /// override returns a new instance, so no parsing or writing state carries over from
            /// one document to the next.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new DriverItemsSerializer.Content.XmlSerializationReaderDriverItemsType();
                }
                
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new DriverItemsSerializer.Content.XmlSerializationWriterDriverItemsType();
                }
            }
            
            /// <summary>
            /// The concrete serializer for DriverItemsType; it connects the base XmlSerializer's
            /// Serialize and Deserialize calls to the two entry methods above.
            /// </summary>
            public sealed class DriverItemsTypeSerializer : DriverItemsSerializer.Content.XmlSerializer1 {
                
                /// <summary>
                /// IsStartElement first skips whitespace and comments, then checks for a
                /// DriverItems start element in no namespace. Attributes and content are not
                /// checked, so a true result does not guarantee that Deserialize will succeed.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement(@"DriverItems", @"");
                }

                /// <summary>
                /// The writer passed in is the one CreateWriter in XmlSerializer1 returned, which
                /// is why the cast to the concrete writer holds. The object itself is first cast to
                /// DriverItemsType inside Write11_DriverItems.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((DriverItemsSerializer.Content.XmlSerializationWriterDriverItemsType)(writer)).Write11_DriverItems(objectToSerialize);
                }
                
                /// <summary>
                /// Returns whatever Read11_DriverItems produced, including null when the input has
                /// no root element, so callers casting the result must allow for null.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((DriverItemsSerializer.Content.XmlSerializationReaderDriverItemsType)(reader)).Read11_DriverItems();
                }
            }
            
            /// <summary>
            /// Lets XmlSerializer look this serializer up by type and key. It supplies new reader
            /// and writer instances and three lookup tables, all keyed by the same string for
            /// DriverItemsType with element DriverItems.
            /// </summary>
            public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Each table is built on first access and reused afterwards; null means not yet
                /// built.
                /// </summary>
                private System.Collections.Hashtable readMethods = null;
                
                private System.Collections.Hashtable writeMethods = null;
                
                private System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// Each get creates a new reader instance; nothing is cached, so two callers never
                /// share parsing state.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new DriverItemsSerializer.Content.XmlSerializationReaderDriverItemsType();
                    }
                }
                
                /// <summary>
                /// Like Reader, each get creates a new writer instance.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new DriverItemsSerializer.Content.XmlSerializationWriterDriverItemsType();
                    }
                }
                
                /// <summary>
                /// Fills a local table first and assigns the field only afterwards, so this code
                /// never leaves the field pointing at a table it is still filling. The second null
                /// check keeps an already assigned table in place.
                /// </summary>
                public override System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Maps the lookup key to the name of the method that reads it. The
                            // same key string appears in WriteMethods and TypedSerializers, and a
                            // lookup with any other spelling finds nothing.
                            _tmp.Add("Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemsType::DriverItems:False:", "Read11_DriverItems");
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                /// <summary>
                /// Same lazy pattern as ReadMethods, naming Write11_DriverItems under the same key.
                /// </summary>
                public override System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add("Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemsType::DriverItems:False:", "Write11_DriverItems");
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// Holds one shared DriverItemsTypeSerializer under the key, unlike GetSerializer,
                /// which creates a new serializer on every call.
                /// </summary>
                public override System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            _tmp.Add("Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemsType::DriverItems:False:", new DriverItemsSerializer.Content.DriverItemsTypeSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type match only: a class derived from DriverItemsType returns false,
                /// consistent with the writer rejecting such classes at the root.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemsType))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for DriverItemsType and null for every other type,
                /// including derived ones, so callers must handle a null result.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DriverItemsType))) {
                        return new DriverItemsSerializer.Content.DriverItemsTypeSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
