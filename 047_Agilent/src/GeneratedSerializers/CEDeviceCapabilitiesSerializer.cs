/*
 * Converts an LCCapabilitiesBaseType object graph to XML and back through a pair of
 * XmlSerializationWriter and XmlSerializationReader subclasses, with one method per type in the
 * graph. Create returns an XmlSerializer whose Serialize and Deserialize go straight to the
 * top-level Write22 and Read22 methods, which recurse down through device capabilities, units,
 * signal traces and enumeration helpers. Writing emits child elements in a fixed order and adds
 * xsi:type only when an item's runtime type is one of the known derived capability or spectrum
 * types. Reading accepts child elements in any order, dispatches on xsi:type to the matching
 * derived reader, and compares names against atoms that InitIDs stores before any read starts. A
 * contract class exposes the same reader, writer and method tables to XmlSerializer's lookup
 * machinery.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;
using System.Collections.Generic;

namespace GeneratedSerializers {
        
        /// <summary>
        /// Static entry point whose only public member is Create; every other type is nested in the
        /// private Content class, so outside code reaches the reading and writing logic only
        /// through the XmlSerializer that Create returns.
        /// </summary>
        public static class CEDeviceCapabilitiesSerializer {

            /// <summary>
            /// Returns a fresh LCCapabilitiesBaseTypeSerializer on every call and keeps no cached
            /// instance, so each caller owns its own serializer object. That serializer's
            /// CanDeserialize, Serialize and Deserialize overrides are defined further down and
            /// route into the writer's Write22 and the reader's Read22 methods.
            /// </summary>
            public static XmlSerializer Create() {
                return new Content.LCCapabilitiesBaseTypeSerializer();
            }

            /// <summary>
            /// Private container for the writer, the reader, the abstract serializer base, the
            /// concrete serializer and the contract; because it is private, these types cannot be
            /// named from outside CEDeviceCapabilitiesSerializer and are used only through the
            /// XmlSerializer instances handed out by Create and the contract.
            /// </summary>
            private static class Content {
                /// <summary>
                /// Writes an LCCapabilitiesBaseType graph as XML. Every Write method with
                /// isNullable and needType follows one pattern: handle null, check the exact
                /// runtime type when needType is false, open the element, add xsi:type when
                /// needType is true, write members in a fixed order, close the element. The
                /// string-returning Write helpers turn enumeration values into element text and
                /// throw for values their switch does not list.
                /// </summary>
                public class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter {

                    /// <summary>
                    /// Top-level entry that the serializer's Serialize override calls with the
                    /// caller's object. The root element name is fixed as LCCapabilitiesBaseType; a
                    /// null argument still produces a document, consisting of a single nil-marked
                    /// root element, instead of empty output. A non-null argument of a different
                    /// type fails the cast below with an InvalidCastException.
                    /// </summary>
                    public void Write22_LCCapabilitiesBaseType(object o) {
                        // Opens the document before either branch writes the root element, so both
                        // the nil root and the normal root are written into a started document.
                        this.WriteStartDocument();
                        if (o == null) {
                            this.WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                            return;
                        }
                        // Marks the next element as the document root before Write21 writes it.
                        // Passing isNullable true keeps Write21's null path consistent with the
                        // check above, and needType false means an instance of a subclass of
                        // LCCapabilitiesBaseType is rejected by the exact type check rather than
                        // written with an xsi:type attribute.
                        this.TopLevelElement();
                        this.Write21_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o), true, false);
                    }
                    
                    /// <summary>
                    /// Writes the root: schemaVersion as an attribute, then each DeviceCapability
                    /// entry as a repeated element with no wrapper element, then DeviceUnits, then
                    /// each EMFEvents integer as its own element. For example, two capabilities and
                    /// events [3, 7] produce DeviceCapability, DeviceCapability, DeviceUnits,
                    /// EMFEvents 3, EMFEvents 7 in exactly that sequence.
                    /// </summary>
                    void Write21_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
                        // For a null object, a nil-marked element is written only when isNullable
                        // is true; otherwise nothing at all is emitted. Every nested call in this
                        // writer passes isNullable false, which is how null members and null list
                        // items simply disappear from the output.
                        if (((object)o) == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        // With needType false only the exact declared type is accepted; this type
                        // has no derived-type branch, so any subclass instance throws through
                        // CreateUnknownTypeException before the start element is written.
                        if (!needType) {
                            System.Type t = o.GetType();
                            if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) throw this.CreateUnknownTypeException(o);
                        }
                        
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        if (needType) this.WriteXsiType(@"LCCapabilitiesBaseType", @"");
                        // Attributes can only follow the start tag, so schemaVersion has to be
                        // written here, before any child element; moving it after the lists would
                        // make the underlying XmlWriter reject the attribute.
                        this.WriteAttribute(@"schemaVersion", @"", ((global::System.String)o.@schemaVersion));
                        {
                            // A null DeviceCapability list and an empty one both write nothing, so
                            // the XML cannot tell them apart; the reader restores an empty list in
                            // both cases. Each item goes through Write9 with needType false, which
                            // is what lets Write9 recognise a derived capability object and hand
                            // it to the writer that adds xsi:type.
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)o.@DeviceCapability);
                            if (a != null) {
                                for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia ++) {
                                    this.Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)a[ia]), false, false);
                                }
                            }
                        }
                        // DeviceUnits is passed with isNullable false, so a null DeviceUnits
                        // leaves no element at all rather than a nil marker, and the reader then
                        // leaves the property at whatever the constructor set.
                        this.Write19_DeviceUnitsType(@"DeviceUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o.@DeviceUnits), false, false);
                        {
                            // Each integer is converted with XmlConvert.ToString, which ignores
                            // the thread culture, so -5 always becomes "-5". WriteElementStringRaw
                            // writes the text as given; the converted integer contains only digits
                            // and an optional sign. A null list writes nothing.
                            global::System.Collections.Generic.List<System.Int32> ib = (global::System.Collections.Generic.List<System.Int32>)((global::System.Collections.Generic.List<System.Int32>)o.@EMFEvents);
                            if (ib != null) {
                                for (int ic = 0; ic < ((global::System.Collections.ICollection)ib).Count; ic ++) {
                                    {
                                        this.WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)ib[ic])));
                                    }
                                }
                            }
                        }
                        // Closes the root element opened by WriteStartElement; every Write method
                        // in this class pairs exactly one WriteStartElement with one
                        // WriteEndElement around its members.
                        this.WriteEndElement(o);
                    }
                    
                    /// <summary>
                    /// Writes DeviceUnitsType: DefaultUnits through Write17, then each ModuleUnits
                    /// entry as a repeated element through Write18. No attribute is written for
                    /// this type, matching the reader, which reports any attribute on DeviceUnits
                    /// as unknown.
                    /// </summary>
                    void Write19_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
                        if (((object)o) == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        if (!needType) {
                            System.Type t = o.GetType();
                            if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)) throw this.CreateUnknownTypeException(o);
                        }
                        
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        if (needType) this.WriteXsiType(@"DeviceUnitsType", @"");
                        // DefaultUnits always precedes the ModuleUnits entries in the output; the
                        // reader accepts the two in either order, but this writer only ever
                        // produces this one.
                        this.Write17_UnitDictionaryType(@"DefaultUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o.@DefaultUnits), false, false);
                        {
                            // Each ModuleUnits item is written with its own ModuleUnits element
                            // name; three entries produce three sibling ModuleUnits elements after
                            // DefaultUnits. A null list writes nothing, and a null item inside the
                            // list is skipped because isNullable is false.
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)o.@ModuleUnits);
                            if (a != null) {
                                for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia ++) {
                                    this.Write18_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)a[ia]), false, false);
                                }
                            }
                        }
                        this.WriteEndElement(o);
                    }
                    
                    /// <summary>
                    /// Writes DeviceUnitsTypeModuleUnits: every UnitDefinition entry, then
                    /// ModuleType. The layout matches Write17, but the exact type check means an
                    /// object of any other type, even one with the same members, throws here.
                    /// </summary>
                    void Write18_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
                        if (((object)o) == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        if (!needType) {
                            System.Type t = o.GetType();
                            if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)) throw this.CreateUnknownTypeException(o);
                        }
                        
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        if (needType) this.WriteXsiType(null, @"");
                        {
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition);
                            if (a != null) {
                                for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia ++) {
                                    this.Write16_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a[ia]), false, false);
                                }
                            }
                        }
                        // ModuleType is written after all UnitDefinition elements; the reader does
                        // not depend on that position and accepts ModuleType anywhere among the
                        // children, but only its first occurrence.
                        this.WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                        this.WriteEndElement(o);
                    }
                    
                    /// <summary>
                    /// Writes UnitDefinitionType: Type, PropertyName, BaseUnit, then each
                    /// ConversionUnits entry. BaseUnit and the conversion entries share Write15 and
                    /// differ only in the element name, so a UnitDescriptionType object can appear
                    /// under either name.
                    /// </summary>
                    void Write16_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
                        if (((object)o) == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        if (!needType) {
                            System.Type t = o.GetType();
                            if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)) throw this.CreateUnknownTypeException(o);
                        }
                        
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        if (needType) this.WriteXsiType(@"UnitDefinitionType", @"");
                        this.WriteElementString(@"Type", @"", ((global::System.String)o.@Type));
                        this.WriteElementString(@"PropertyName", @"", ((global::System.String)o.@PropertyName));
                        // BaseUnit is a single element; a null BaseUnit is omitted entirely
                        // because isNullable is false, and the reader then leaves BaseUnit at its
                        // constructor value.
                        this.Write15_UnitDescriptionType(@"BaseUnit", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o.@BaseUnit), false, false);
                        {
                            // Each conversion unit becomes its own ConversionUnits element after
                            // BaseUnit; a definition with three conversions produces BaseUnit
                            // followed by three ConversionUnits siblings, and the reader appends
                            // them back in the same order.
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)o.@ConversionUnits);
                            if (a != null) {
                                for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia ++) {
                                    this.Write15_UnitDescriptionType(@"ConversionUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)a[ia]), false, false);
                                }
                            }
                        }
                        this.WriteEndElement(o);
                    }
                    
                    /// <summary>
                    /// Writes UnitDescriptionType: the Unit enumeration as text through
                    /// Write3_UnitEnum, then FormatString, MaskString and FirmwareFormatString as
                    /// plain string elements in that order.
                    /// </summary>
                    void Write15_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
                        if (((object)o) == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        if (!needType) {
                            System.Type t = o.GetType();
                            if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)) throw this.CreateUnknownTypeException(o);
                        }
                        
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        if (needType) this.WriteXsiType(@"UnitDescriptionType", @"");
                        // Unit is an enumeration value, so it is written for every object; a value
                        // outside Write3_UnitEnum's switch throws after this element's start tag
                        // is already written, which aborts the whole serialization.
                        this.WriteElementString(@"Unit", @"", ((global::System.String)this.Write3_UnitEnum(o.@Unit)));
                        this.WriteElementString(@"FormatString", @"", ((global::System.String)o.@FormatString));
                        this.WriteElementString(@"MaskString", @"", ((global::System.String)o.@MaskString));
                        this.WriteElementString(@"FirmwareFormatString", @"", ((global::System.String)o.@FirmwareFormatString));
                        this.WriteEndElement(o);
                    }
                    
                    /// <summary>
                    /// Maps each listed UnitEnum member to text identical to its identifier, e.g.
                    /// UnitEnum.Pressure_bar becomes "Pressure_bar". Read3_UnitEnum carries the
                    /// reverse mapping, so a member added to the enumeration must be added to both
                    /// switches, or writing it throws here and reading its text throws there.
                    /// </summary>
                    string Write3_UnitEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v) {
                        string s = null;
                        switch (v) {
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Undefined: s = @"Undefined"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@NoUnit: s = @"NoUnit"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_h: s = @"Time_h"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_m: s = @"Time_m"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_s: s = @"Time_s"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_ms: s = @"Time_ms"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_mus: s = @"Time_mus"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_mbar: s = @"Pressure_mbar"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_bar: s = @"Pressure_bar"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_psi: s = @"Pressure_psi"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_l: s = @"Volume_l"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_ml: s = @"Volume_ml"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_mul: s = @"Volume_mul"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_ml_min: s = @"Flow_ml_min"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_mul_min: s = @"Flow_mul_min"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@FlowRamp_ml_min2: s = @"FlowRamp_ml_min2"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Percent: s = @"Percent"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Compress_1_bar: s = @"Compress_1_bar"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Temperature_C: s = @"Temperature_C"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Wavelength_nm: s = @"Wavelength_nm"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_mAU: s = @"Absorbance_mAU"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_AU: s = @"Absorbance_AU"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Luminescence_LU: s = @"Luminescence_LU"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@RefractiveIndex_nRIU: s = @"RefractiveIndex_nRIU"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Counts: s = @"Counts"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_cm: s = @"Length_cm"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mm: s = @"Length_mm"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mum: s = @"Length_mum"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_kPa: s = @"Pressure_kPa"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_V: s = @"Voltage_V"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_mV: s = @"Voltage_mV"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_A: s = @"Current_A"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_mA: s = @"Current_mA"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_muA: s = @"Current_muA"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_KV: s = @"Voltage_KV"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_W: s = @"Power_W"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_mW: s = @"Power_mW"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_MPa: s = @"Pressure_MPa"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Viscosity_cP: s = @"Viscosity_cP"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Molarity_mM: s = @"Molarity_mM"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_nl: s = @"Volume_nl"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_nl_min: s = @"Flow_nl_min"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Angstrom: s = @"Angstrom"; break;
                            // Any value not listed, such as an integer cast to UnitEnum, throws;
                            // the numeric value is formatted with the invariant culture for the
                            // exception, so (UnitEnum)99 is reported as "99" together with the
                            // enumeration's full type name.
                            default: throw this.CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                        }
                        return s;
                    }
                    
                    /// <summary>
                    /// Writes UnitDictionaryType: every UnitDefinition entry through Write16, then
                    /// ModuleType. Write19 uses it for DefaultUnits; the layout is the same as
                    /// Write18's, but each method accepts only its own exact type.
                    /// </summary>
                    void Write17_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
                        if (((object)o) == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        if (!needType) {
                            System.Type t = o.GetType();
                            if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)) throw this.CreateUnknownTypeException(o);
                        }
                        
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        if (needType) this.WriteXsiType(@"UnitDictionaryType", @"");
                        {
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition);
                            if (a != null) {
                                for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia ++) {
                                    this.Write16_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a[ia]), false, false);
                                }
                            }
                        }
                        this.WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                        this.WriteEndElement(o);
                    }
                    
                    /// <summary>
                    /// Polymorphic writer for every DeviceCapability item. With needType false and
                    /// a runtime type that is one of the two known subclasses, it hands the whole
                    /// object to that subclass's writer with needType true so an xsi:type attribute
                    /// names the concrete type; any other subclass throws.
                    /// </summary>
                    void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
                        if (((object)o) == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        if (!needType) {
                            System.Type t = o.GetType();
                            // The comparisons use exact type equality, not assignability, so a
                            // CEDeviceCapabilityType instance fails the LCDeviceCapabilityBaseType
                            // test and reaches its own branch. Trace: a CE object in
                            // DeviceCapability goes to Write14 with needType true, producing a
                            // DeviceCapability element with xsi:type CEDeviceCapabilityType, which
                            // Read9 later routes to Read14.
                            if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)) {
                            if (t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                                // Returns straight after delegating so the base-type members below
                                // are not written a second time; the derived writer writes the
                                // element, its inherited members and its own members by itself.
                                this.Write12_LCDeviceCapabilityBaseType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o), isNullable, true);
                                return;
                            }
                            if (t == typeof(global::Agilent.LCDrivers.CE.Serializer.CEDeviceCapabilityType)) {
                                this.Write14_CEDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CEDeviceCapabilityType)o), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                            }
                        }
                        
                        
                        // Base-type items arrive here from Write21 with needType false, so they
                        // carry no xsi:type, and Read9 treats an element without xsi:type as the
                        // base type.
                        this.WriteStartElement(n, ns, o, false, null);
                        if (needType) this.WriteXsiType(@"DeviceCapabilityBaseType", @"");
                        // Member order is ModuleType, XMLResources, ChromTraces, AuxTraces,
                        // MonitorTraces, ExpectedTraces, ModuleShortName, MaxTimeTableEntries;
                        // Write12 and Write14 repeat this same order before adding their own
                        // members.
                        this.WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                        this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                        {
                            // ChromTraces, AuxTraces and MonitorTraces are three lists of
                            // SignalProperties that all go through Write6 and differ only in
                            // element name; a SpectrumProperties item in any of them is written
                            // with xsi:type by Write6's subclass branch.
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces);
                            if (a != null) {
                                for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia ++) {
                                    this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                                }
                            }
                        }
                        {
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> b = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces);
                            if (b != null) {
                                for (int ib = 0; ib < ((global::System.Collections.ICollection)b).Count; ib ++) {
                                    this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)b[ib]), false, false);
                                }
                            }
                        }
                        {
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces);
                            if (c != null) {
                                for (int ic = 0; ic < ((global::System.Collections.ICollection)c).Count; ic ++) {
                                    this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)c[ic]), false, false);
                                }
                            }
                        }
                        {
                            // Each ExpectedTraces item is written through Write8; a null list
                            // writes nothing and the reader restores an empty list, as with the
                            // three trace lists above.
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> d = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces);
                            if (d != null) {
                                for (int id = 0; id < ((global::System.Collections.ICollection)d).Count; id ++) {
                                    this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)d[id]), false, false);
                                }
                            }
                        }
                        this.WriteElementString(@"ModuleShortName", @"", ((global::System.String)o.@ModuleShortName));
                        {
                            // MaxTimeTableEntries is an int with no Specified flag, so it is
                            // always written, even when zero; 0 is written as "0" and parsed back
                            // by XmlConvert.ToInt32 on the read side.
                            this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@MaxTimeTableEntries)));
                        }
                        this.WriteEndElement(o);
                    }
                    
                    /// <summary>
                    /// Writes ExpectedTracesProperties: TTEntryType, TTEntryProperty,
                    /// MethodProperty_Home, TraceRampType, TraceName, YAxisUnit, YAxisMultiplier.
                    /// Both enumeration members must hold listed values, or the write throws
                    /// partway through this element.
                    /// </summary>
                    void Write8_ExpectedTracesProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType) {
                        if (((object)o) == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        if (!needType) {
                            System.Type t = o.GetType();
                            if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)) throw this.CreateUnknownTypeException(o);
                        }
                        
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        if (needType) this.WriteXsiType(@"ExpectedTracesProperties", @"");
                        this.WriteElementString(@"TTEntryType", @"", ((global::System.String)o.@TTEntryType));
                        this.WriteElementString(@"TTEntryProperty", @"", ((global::System.String)o.@TTEntryProperty));
                        this.WriteElementString(@"MethodProperty_Home", @"", ((global::System.String)o.@MethodProperty_Home));
                        // TraceRampType goes through Write7_Item, which accepts only RampUp and
                        // StepUp and throws for any other value.
                        this.WriteElementString(@"TraceRampType", @"", ((global::System.String)this.Write7_Item(o.@TraceRampType)));
                        this.WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                        this.WriteElementString(@"YAxisUnit", @"", ((global::System.String)this.Write3_UnitEnum(o.@YAxisUnit)));
                        {
                            this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@YAxisMultiplier)));
                        }
                        this.WriteEndElement(o);
                    }
                    
                    /// <summary>
                    /// Maps the two listed TraceRampType members to text identical to their
                    /// identifiers; any other value throws with its invariant-culture number, in
                    /// the same way as Write3_UnitEnum.
                    /// </summary>
                    string Write7_Item(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
                        string s = null;
                        switch (v) {
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@RampUp: s = @"RampUp"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@StepUp: s = @"StepUp"; break;
                            default: throw this.CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                        }
                        return s;
                    }
                    
                    /// <summary>
                    /// Writes SignalProperties: a SpectrumProperties object is handed to Write5
                    /// with needType true; otherwise RawdataChannel, optional TraceType,
                    /// DetectorName, TraceName, YAxisUnit and YAxisMultiplier are written, followed
                    /// by the optional CollectTrace, SampleInterval and SignalIndex.
                    /// </summary>
                    void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
                        if (((object)o) == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        if (!needType) {
                            System.Type t = o.GetType();
                            // Exact type comparison again: only SignalProperties itself is written
                            // here and only SpectrumProperties is redirected; any other runtime
                            // type throws through CreateUnknownTypeException.
                            if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)) {
                            if (t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) {
                                this.Write5_SpectrumProperties(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                            }
                        }
                        
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        if (needType) this.WriteXsiType(@"SignalProperties", @"");
                        {
                            // RawdataChannel has no Specified flag and is always written, even as
                            // "0".
                            this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@RawdataChannel)));
                        }
                        {
                            // TraceType is emitted only when TraceTypeSpecified is true; with the
                            // flag false the value is ignored, so setting TraceType = 4 without
                            // setting the flag leaves no element, and after a round trip TraceType
                            // holds the constructor value again.
                            if (((bool)o.@TraceTypeSpecified)) {
                                this.WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@TraceType)));
                            }
                        }
                        this.WriteElementString(@"DetectorName", @"", ((global::System.String)o.@DetectorName));
                        this.WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                        this.WriteElementString(@"YAxisUnit", @"", ((global::System.String)this.Write3_UnitEnum(o.@YAxisUnit)));
                        {
                            this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@YAxisMultiplier)));
                        }
                        {
                            // CollectTrace is written as "true" or "false" by XmlConvert, and only
                            // when CollectTraceSpecified is set; with the flag false the element
                            // is absent whatever CollectTrace holds.
                            if (((bool)o.@CollectTraceSpecified)) {
                                this.WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@CollectTrace)));
                            }
                        }
                        {
                            // SampleInterval follows the same rule: written in XmlConvert's
                            // invariant double format only when SampleIntervalSpecified is true.
                            if (((bool)o.@SampleIntervalSpecified)) {
                                this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@SampleInterval)));
                            }
                        }
                        {
                            // SignalIndex is written only when SignalIndexSpecified is true; Read6
                            // sets that flag again whenever the element appears in the input.
                            if (((bool)o.@SignalIndexSpecified)) {
                                this.WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@SignalIndex)));
                            }
                        }
                        this.WriteEndElement(o);
                    }
                    
                    /// <summary>
                    /// Writes SpectrumProperties: it repeats the SignalProperties members in
                    /// Write6's order, then XAxisUnit and XAxisMultiplier, then the optional
                    /// X2AxisUnit, X2AxisMultiplier and SpectrumType. Because Write6 hands the
                    /// whole object over, any change to Write6's layout has to be mirrored here by
                    /// hand.
                    /// </summary>
                    void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
                        if (((object)o) == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        if (!needType) {
                            System.Type t = o.GetType();
                            if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) throw this.CreateUnknownTypeException(o);
                        }
                        
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        if (needType) this.WriteXsiType(@"SpectrumProperties", @"");
                        {
                            this.WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@RawdataChannel)));
                        }
                        {
                            if (((bool)o.@TraceTypeSpecified)) {
                                this.WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@TraceType)));
                            }
                        }
                        this.WriteElementString(@"DetectorName", @"", ((global::System.String)o.@DetectorName));
                        this.WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                        this.WriteElementString(@"YAxisUnit", @"", ((global::System.String)this.Write3_UnitEnum(o.@YAxisUnit)));
                        {
                            this.WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@YAxisMultiplier)));
                        }
                        {
                            if (((bool)o.@CollectTraceSpecified)) {
                                this.WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@CollectTrace)));
                            }
                        }
                        {
                            if (((bool)o.@SampleIntervalSpecified)) {
                                this.WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@SampleInterval)));
                            }
                        }
                        {
                            if (((bool)o.@SignalIndexSpecified)) {
                                this.WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@SignalIndex)));
                            }
                        }
                        // XAxisUnit and XAxisMultiplier have no Specified flag and are always
                        // written; the X2 members and SpectrumType follow only when their own
                        // flags are set.
                        this.WriteElementString(@"XAxisUnit", @"", ((global::System.String)this.Write3_UnitEnum(o.@XAxisUnit)));
                        {
                            this.WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@XAxisMultiplier)));
                        }
                        {
                            if (((bool)o.@X2AxisUnitSpecified)) {
                                this.WriteElementString(@"X2AxisUnit", @"", ((global::System.String)this.Write3_UnitEnum(o.@X2AxisUnit)));
                            }
                        }
                        {
                            if (((bool)o.@X2AxisMultiplierSpecified)) {
                                this.WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@X2AxisMultiplier)));
                            }
                        }
                        {
                            if (((bool)o.@SpectrumTypeSpecified)) {
                                // SpectrumType text comes from Write4_SpectrumTypeEnum, which
                                // throws for any value other than its two listed members.
                                this.WriteElementString(@"SpectrumType", @"", ((global::System.String)this.Write4_SpectrumTypeEnum(o.@SpectrumType)));
                            }
                        }
                        this.WriteEndElement(o);
                    }
                    
                    /// <summary>
                    /// Maps Item2DSpectrum to "2DSpectrum" and Item3DSpectrum to "3DSpectrum";
                    /// unlike the other enumeration helpers, the XML text differs from the member
                    /// identifier, and Read4_SpectrumTypeEnum maps those same texts back.
                    /// </summary>
                    string Write4_SpectrumTypeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
                        string s = null;
                        switch (v) {
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item2DSpectrum: s = @"2DSpectrum"; break;
                            case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item3DSpectrum: s = @"3DSpectrum"; break;
                            default: throw this.CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                        }
                        return s;
                    }
                    
                    /// <summary>
                    /// Writes XMLResourcesType as ten string elements in a fixed order, from
                    /// MethodDefault to MethodDriverItems; Read2 gives each of them one slot and
                    /// accepts them in any order.
                    /// </summary>
                    void Write2_XMLResourcesType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType) {
                        if (((object)o) == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        if (!needType) {
                            System.Type t = o.GetType();
                            if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)) throw this.CreateUnknownTypeException(o);
                        }
                        
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        if (needType) this.WriteXsiType(@"XMLResourcesType", @"");
                        this.WriteElementString(@"MethodDefault", @"", ((global::System.String)o.@MethodDefault));
                        this.WriteElementString(@"MethodLower", @"", ((global::System.String)o.@MethodLower));
                        this.WriteElementString(@"MethodUpper", @"", ((global::System.String)o.@MethodUpper));
                        this.WriteElementString(@"ConfigDefault", @"", ((global::System.String)o.@ConfigDefault));
                        this.WriteElementString(@"StatusDefault", @"", ((global::System.String)o.@StatusDefault));
                        this.WriteElementString(@"ConfigDriverItems", @"", ((global::System.String)o.@ConfigDriverItems));
                        this.WriteElementString(@"DeviceCapabilityDriverItems", @"", ((global::System.String)o.@DeviceCapabilityDriverItems));
                        this.WriteElementString(@"StatusDriverItems", @"", ((global::System.String)o.@StatusDriverItems));
                        this.WriteElementString(@"DiagDriverItems", @"", ((global::System.String)o.@DiagDriverItems));
                        this.WriteElementString(@"MethodDriverItems", @"", ((global::System.String)o.@MethodDriverItems));
                        this.WriteEndElement(o);
                    }
                    
                    /// <summary>
                    /// Writes CEDeviceCapabilityType: every inherited capability member in Write9's
                    /// order, then FirmwarePlatform, MinimumRequiredFirmwareRevision and
                    /// DeviceSeries as in Write12, then SupportedCECapabilities. It writes the
                    /// inherited members itself instead of calling the base writers, because each
                    /// writer opens and closes its own element.
                    /// </summary>
                    void Write14_CEDeviceCapabilityType(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.CEDeviceCapabilityType o, bool isNullable, bool needType) {
                        if (((object)o) == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        if (!needType) {
                            System.Type t = o.GetType();
                            if (t != typeof(global::Agilent.LCDrivers.CE.Serializer.CEDeviceCapabilityType)) throw this.CreateUnknownTypeException(o);
                        }
                        
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        // needType is true when this method is reached through Write9's or
                        // Write12's dispatch, so the element carries xsi:type
                        // CEDeviceCapabilityType, which Read9 and Read12 both use to route the
                        // element back to Read14.
                        if (needType) this.WriteXsiType(@"CEDeviceCapabilityType", @"");
                        this.WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                        this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                        {
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces);
                            if (a != null) {
                                for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia ++) {
                                    this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                                }
                            }
                        }
                        {
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> b = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces);
                            if (b != null) {
                                for (int ib = 0; ib < ((global::System.Collections.ICollection)b).Count; ib ++) {
                                    this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)b[ib]), false, false);
                                }
                            }
                        }
                        {
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces);
                            if (c != null) {
                                for (int ic = 0; ic < ((global::System.Collections.ICollection)c).Count; ic ++) {
                                    this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)c[ic]), false, false);
                                }
                            }
                        }
                        {
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> d = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces);
                            if (d != null) {
                                for (int id = 0; id < ((global::System.Collections.ICollection)d).Count; id ++) {
                                    this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)d[id]), false, false);
                                }
                            }
                        }
                        this.WriteElementString(@"ModuleShortName", @"", ((global::System.String)o.@ModuleShortName));
                        {
                            this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@MaxTimeTableEntries)));
                        }
                        // FirmwarePlatform and DeviceSeries are enumerations written through
                        // Write10 and Write11; a value outside either switch throws, while
                        // MinimumRequiredFirmwareRevision is a plain string element between them.
                        this.WriteElementString(@"FirmwarePlatform", @"", ((global::System.String)this.Write10_FirmwarePlatformEnum(o.@FirmwarePlatform)));
                        this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((global::System.String)o.@MinimumRequiredFirmwareRevision));
                        this.WriteElementString(@"DeviceSeries", @"", ((global::System.String)this.Write11_DeviceSeriesEnum(o.@DeviceSeries)));
                        // SupportedCECapabilities is the only member Write12 does not write;
                        // isNullable false means a null value leaves no element, and the reader
                        // then leaves the property at its constructor value.
                        this.Write13_SupportedCECapabilitiesType(@"SupportedCECapabilities", @"", ((global::Agilent.LCDrivers.CE.Serializer.SupportedCECapabilitiesType)o.@SupportedCECapabilities), false, false);
                        this.WriteEndElement(o);
                    }
                    
                    /// <summary>
                    /// Writes SupportedCECapabilitiesType, a type with no members written: the
                    /// output is an empty element, optionally with xsi:type. Read13 correspondingly
                    /// assigns nothing and reports any child content as unknown.
                    /// </summary>
                    void Write13_SupportedCECapabilitiesType(string n, string ns, global::Agilent.LCDrivers.CE.Serializer.SupportedCECapabilitiesType o, bool isNullable, bool needType) {
                        if (((object)o) == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        if (!needType) {
                            System.Type t = o.GetType();
                            if (t != typeof(global::Agilent.LCDrivers.CE.Serializer.SupportedCECapabilitiesType)) throw this.CreateUnknownTypeException(o);
                        }
                        
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        if (needType) this.WriteXsiType(@"SupportedCECapabilitiesType", @"");
                        this.WriteEndElement(o);
                    }
                    
                    /// <summary>
                    /// Maps the two listed DeviceSeriesEnum members to text identical to their
                    /// identifiers; any other value throws with its invariant-culture number.
                    /// </summary>
                    string Write11_DeviceSeriesEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v) {
                        string s = null;
                        switch (v) {
                            case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC11001200: s = @"LC11001200"; break;
                            case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC1120: s = @"LC1120"; break;
                            default: throw this.CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
                        }
                        return s;
                    }
                    
                    /// <summary>
                    /// Maps the three listed FirmwarePlatformEnum members to text identical to
                    /// their identifiers; any other value throws, the same way as the other
                    /// enumeration helpers.
                    /// </summary>
                    string Write10_FirmwarePlatformEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v) {
                        string s = null;
                        switch (v) {
                            case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Unknown: s = @"Unknown"; break;
                            case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Leonardo: s = @"Leonardo"; break;
                            case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Nucleus: s = @"Nucleus"; break;
                            default: throw this.CreateInvalidEnumValueException(((long)v).ToString(global::System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
                        }
                        return s;
                    }
                    
                    /// <summary>
                    /// Writes LCDeviceCapabilityBaseType: all base capability members in Write9's
                    /// order plus FirmwarePlatform, MinimumRequiredFirmwareRevision and
                    /// DeviceSeries. With needType false, a CEDeviceCapabilityType object is
                    /// redirected to Write14 with needType true, and any other subclass throws.
                    /// </summary>
                    void Write12_LCDeviceCapabilityBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType) {
                        if (((object)o) == null) {
                            if (isNullable) this.WriteNullTagLiteral(n, ns);
                            return;
                        }
                        if (!needType) {
                            System.Type t = o.GetType();
                            if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                            if (t == typeof(global::Agilent.LCDrivers.CE.Serializer.CEDeviceCapabilityType)) {
                                this.Write14_CEDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.CE.Serializer.CEDeviceCapabilityType)o), isNullable, true);
                                return;
                            }
                            throw this.CreateUnknownTypeException(o);
                            }
                        }
                        
                        
                        this.WriteStartElement(n, ns, o, false, null);
                        // When called through Write9's dispatch, needType is true, so the element
                        // is tagged with xsi:type LCDeviceCapabilityBaseType and Read9 routes it
                        // to Read12.
                        if (needType) this.WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                        this.WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                        this.Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                        {
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces);
                            if (a != null) {
                                for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia ++) {
                                    this.Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                                }
                            }
                        }
                        {
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> b = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces);
                            if (b != null) {
                                for (int ib = 0; ib < ((global::System.Collections.ICollection)b).Count; ib ++) {
                                    this.Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)b[ib]), false, false);
                                }
                            }
                        }
                        {
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> c = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces);
                            if (c != null) {
                                for (int ic = 0; ic < ((global::System.Collections.ICollection)c).Count; ic ++) {
                                    this.Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)c[ic]), false, false);
                                }
                            }
                        }
                        {
                            global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> d = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces);
                            if (d != null) {
                                for (int id = 0; id < ((global::System.Collections.ICollection)d).Count; id ++) {
                                    this.Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)d[id]), false, false);
                                }
                            }
                        }
                        this.WriteElementString(@"ModuleShortName", @"", ((global::System.String)o.@ModuleShortName));
                        {
                            this.WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@MaxTimeTableEntries)));
                        }
                        // The three LC-level elements come after MaxTimeTableEntries; Write14
                        // keeps the same sequence, so a CE element contains the LC children in the
                        // same order plus one extra SupportedCECapabilities child.
                        this.WriteElementString(@"FirmwarePlatform", @"", ((global::System.String)this.Write10_FirmwarePlatformEnum(o.@FirmwarePlatform)));
                        this.WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((global::System.String)o.@MinimumRequiredFirmwareRevision));
                        this.WriteElementString(@"DeviceSeries", @"", ((global::System.String)this.Write11_DeviceSeriesEnum(o.@DeviceSeries)));
                        this.WriteEndElement(o);
                    }
                    
                    /// <summary>
                    /// Registers no callbacks; none of the writer methods above depends on one.
                    /// </summary>
                    protected override void InitCallbacks() {
                    }
                }
                
                /// <summary>
                /// Rebuilds an LCCapabilitiesBaseType graph from XML. Names are compared by object
                /// reference against the atoms stored by InitIDs, which matches because XmlReader
                /// hands back LocalName and NamespaceURI strings from the same NameTable. Each Read
                /// method creates its object, creates missing lists, walks attributes, then loops
                /// over child elements in any order until the end tag.
                /// </summary>
                public class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader {

                    /// <summary>
                    /// Each id field holds the atomized instance of one element, attribute or type
                    /// name, filled in by InitIDs. Until InitIDs runs they are null, and no
                    /// reference comparison against them can match; id2_Item is the namespace atom
                    /// every NamespaceURI check is compared with.
                    /// </summary>
                    private string id30_ExpectedTraces;
                    private string id55_MethodDefault;
                    private string id3_schemaVersion;
                    private string id67_DeviceSeries;
                    private string id36_MethodProperty_Home;
                    private string id65_FirmwarePlatform;
                    private string id59_StatusDefault;
                    private string id56_MethodLower;
                    private string id9_ModuleUnits;
                    private string id63_DiagDriverItems;
                    private string id47_SampleInterval;
                    private string id23_DeviceCapabilityBaseType;
                    private string id4_DeviceCapability;
                    private string id19_FormatString;
                    private string id45_DetectorName;
                    private string id61_DeviceCapabilityDriverItems;
                    private string id33_ExpectedTracesProperties;
                    private string id21_FirmwareFormatString;
                    private string id11_ModuleType;
                    private string id44_TraceType;
                    private string id48_SignalIndex;
                    private string id6_EMFEvents;
                    private string id10_UnitDefinition;
                    private string id26_XMLResources;
                    private string id13_Type;
                    private string id53_SpectrumType;
                    private string id43_RawdataChannel;
                    private string id60_ConfigDriverItems;
                    private string id66_Item;
                    private string id42_SpectrumProperties;
                    private string id37_TraceRampType;
                    private string id50_XAxisMultiplier;
                    private string id57_MethodUpper;
                    private string id31_ModuleShortName;
                    private string id64_MethodDriverItems;
                    private string id2_Item;
                    private string id46_CollectTrace;
                    private string id15_BaseUnit;
                    private string id28_AuxTraces;
                    private string id58_ConfigDefault;
                    private string id17_UnitDescriptionType;
                    private string id51_X2AxisUnit;
                    private string id27_ChromTraces;
                    private string id62_StatusDriverItems;
                    private string id68_SupportedCECapabilities;
                    private string id54_XMLResourcesType;
                    private string id40_YAxisMultiplier;
                    private string id20_MaskString;
                    private string id39_YAxisUnit;
                    private string id14_PropertyName;
                    private string id34_TTEntryType;
                    private string id52_X2AxisMultiplier;
                    private string id41_SignalProperties;
                    private string id69_SupportedCECapabilitiesType;
                    private string id24_LCDeviceCapabilityBaseType;
                    private string id29_MonitorTraces;
                    private string id5_DeviceUnits;
                    private string id49_XAxisUnit;
                    private string id38_TraceName;
                    private string id7_DeviceUnitsType;
                    private string id32_MaxTimeTableEntries;
                    private string id35_TTEntryProperty;
                    private string id12_UnitDefinitionType;
                    private string id25_CEDeviceCapabilityType;
                    private string id16_ConversionUnits;
                    private string id22_UnitDictionaryType;
                    private string id8_DefaultUnits;
                    private string id18_Unit;
                    private string id1_LCCapabilitiesBaseType;

                    /// <summary>
                    /// Entry used by Deserialize. After MoveToContent the reader must sit on an
                    /// element named LCCapabilitiesBaseType in the id2_Item namespace; another
                    /// element name throws CreateUnknownNodeException, while a non-element
                    /// position, such as end of input, goes to UnknownNode and the method returns
                    /// null.
                    /// </summary>
                    public object Read22_LCCapabilitiesBaseType() {
                        object o = null;
                        Reader.MoveToContent();
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                            // Casting both sides to object makes == compare references instead of
                            // string contents; a name read from the document is the same instance
                            // as the stored atom only because both come from Reader.NameTable.
                            if (((object) Reader.LocalName == (object)id1_LCCapabilitiesBaseType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                // isNullable true lets an xsi:nil root yield null, and checkType
                                // true makes Read21 validate any xsi:type attribute on the root.
                                o = Read21_LCCapabilitiesBaseType(true, true);
                            }
                            else {
                                throw CreateUnknownNodeException();
                            }
                        }
                        else {
                            UnknownNode(null, @":LCCapabilitiesBaseType");
                        }
                        return (object)o;
                    }
                    
                    /// <summary>
                    /// Reads the root: the schemaVersion attribute, then DeviceCapability,
                    /// DeviceUnits and EMFEvents children in any order. It returns a new object in
                    /// every case except a nil root, and a mismatched xsi:type throws before
                    /// anything is built.
                    /// </summary>
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read21_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
                        // xsi:type and xsi:nil are attributes, so GetXsiType and ReadNull have to
                        // run while the reader still sits on the start element, before the
                        // attribute loop and ReadStartElement move it.
                        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        // A present xsi:type other than LCCapabilitiesBaseType throws; an absent
                        // one is accepted. No subclass is recognised at the root, matching
                        // Write21's exact type check.
                        if (checkType && !(xsiType == null)) {
                            if (xsiType.Name != id1_LCCapabilitiesBaseType || xsiType.Namespace != id2_Item)
                                throw CreateUnknownTypeException(xsiType);
                        }
                        // A nil root returns null here, before any object or list is created.
                        if (isNull) return null;
                        global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o;
                        o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
                        // Lists are created before parsing, so an empty element or one with no
                        // DeviceCapability or EMFEvents children still yields empty lists rather
                        // than null; a list the constructor already created is reused and appended
                        // to.
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)o.@DeviceCapability) == null) {
                            o.@DeviceCapability = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a_0 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)o.@DeviceCapability;
                        if (((global::System.Collections.Generic.List<System.Int32>)o.@EMFEvents) == null) {
                            o.@EMFEvents = new global::System.Collections.Generic.List<System.Int32>();
                        }
                        global::System.Collections.Generic.List<System.Int32> a_2 = (global::System.Collections.Generic.List<System.Int32>)o.@EMFEvents;
                        // Slot 1 marks DeviceUnits and slot 2 schemaVersion as already read; the
                        // slots belonging to the two lists are never set, so those elements may
                        // repeat and keep accumulating.
                        bool[] paramsRead = new bool[4];
                        // schemaVersion is accepted once; xmlns declarations are passed over; any
                        // other attribute, such as version="2", goes to UnknownNode with the
                        // expected attribute name listed.
                        while (Reader.MoveToNextAttribute()) {
                            if (!paramsRead[2] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                o.@schemaVersion = Reader.Value;
                                paramsRead[2] = true;
                            }
                            else if (!IsXmlnsAttribute(Reader.Name)) {
                                UnknownNode((object)o, @":schemaVersion");
                            }
                        }
                        // Returns from the attributes to the element node, because IsEmptyElement
                        // and ReadStartElement both need the reader positioned on the element
                        // itself.
                        Reader.MoveToElement();
                        // A self-closing root such as <LCCapabilitiesBaseType schemaVersion="1"/>
                        // has no end tag, so Skip consumes it and the object returns with only
                        // schemaVersion set and empty lists; ReadStartElement followed by
                        // ReadEndElement would look for an end tag that does not exist.
                        if (Reader.IsEmptyElement) {
                            Reader.Skip();
                            return o;
                        }
                        Reader.ReadStartElement();
                        Reader.MoveToContent();
                        // whileIterations and readerCount feed CheckReaderCount, which
                        // periodically compares the reader's position counter and throws if the
                        // loop has stopped advancing, so content that nothing consumes cannot spin
                        // forever.
                        int whileIterations0 = 0;
                        int readerCount0 = ReaderCount;
                        // The loop runs until the closing tag or the end of input (NodeType None);
                        // child elements may arrive in any order because each iteration tests
                        // every accepted name.
                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                if (((object) Reader.LocalName == (object)id4_DeviceCapability) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // Each DeviceCapability element is read by Read9 with
                                    // checkType true, so its xsi:type selects the base, LC or CE
                                    // reader; the result is appended, keeping document order.
                                    if ((object)(a_0) == null) Reader.Skip(); else a_0.Add(Read9_DeviceCapabilityBaseType(false, true));
                                }
                                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id5_DeviceUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // A second DeviceUnits fails the !paramsRead[1] test and falls
                                    // through to UnknownNode, so the first occurrence wins: with
                                    // two DeviceUnits elements the object holds what was read from
                                    // the first.
                                    o.@DeviceUnits = Read19_DeviceUnitsType(false, true);
                                    paramsRead[1] = true;
                                }
                                else if (((object) Reader.LocalName == (object)id6_EMFEvents) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // Each EMFEvents text is parsed with XmlConvert.ToInt32: "12"
                                    // gives 12, "abc" throws FormatException and "3000000000"
                                    // throws OverflowException, either of which aborts the whole
                                    // read.
                                    a_2.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                                }
                                else {
                                    // An element with any other name is passed to UnknownNode
                                    // together with the list of names accepted here, so it is
                                    // reported against this object instead of being assigned.
                                    UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                                }
                            }
                            else {
                                // Non-element content inside the root, such as stray text, is also
                                // handed to UnknownNode rather than stored.
                                UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                            }
                            // Skips whitespace, comments and processing instructions so the next
                            // loop test sees an element, an end tag or end of input.
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations0, ref readerCount0);
                        }
                        // Consumes the closing tag so the caller's reader is positioned after this
                        // element.
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Reads DeviceUnitsType: no attributes are stored, DefaultUnits is taken once
                    /// through Read17, and ModuleUnits elements repeat and are appended through
                    /// Read18.
                    /// </summary>
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read19_DeviceUnitsType(bool isNullable, bool checkType) {
                        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        if (checkType && !(xsiType == null)) {
                            if (xsiType.Name != id7_DeviceUnitsType || xsiType.Namespace != id2_Item)
                                throw CreateUnknownTypeException(xsiType);
                        }
                        if (isNull) return null;
                        global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o;
                        o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)o.@ModuleUnits) == null) {
                            o.@ModuleUnits = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a_1 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)o.@ModuleUnits;
                        // Only slot 0 (DefaultUnits) is ever set; slot 1 belongs to the
                        // ModuleUnits list and stays false, so ModuleUnits may repeat.
                        bool[] paramsRead = new bool[2];
                        // Any attribute other than an xmlns declaration is reported through
                        // UnknownNode; DeviceUnitsType has no attribute members, so nothing is
                        // assigned here.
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
                        int whileIterations1 = 0;
                        int readerCount1 = ReaderCount;
                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                if (!paramsRead[0] && ((object) Reader.LocalName == (object)id8_DefaultUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // DefaultUnits is read through Read17 with checkType true; a
                                    // second DefaultUnits element is not read again and falls
                                    // through to UnknownNode.
                                    o.@DefaultUnits = Read17_UnitDictionaryType(false, true);
                                    paramsRead[0] = true;
                                }
                                else if (((object) Reader.LocalName == (object)id9_ModuleUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // Each ModuleUnits element is read through Read18 and appended
                                    // in document order.
                                    if ((object)(a_1) == null) Reader.Skip(); else a_1.Add(Read18_DeviceUnitsTypeModuleUnits(false, true));
                                }
                                else {
                                    UnknownNode((object)o, @":DefaultUnits, :ModuleUnits");
                                }
                            }
                            else {
                                UnknownNode((object)o, @":DefaultUnits, :ModuleUnits");
                            }
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations1, ref readerCount1);
                        }
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Reads DeviceUnitsTypeModuleUnits: UnitDefinition elements repeat and are
                    /// appended through Read16, and ModuleType is taken once as text.
                    /// </summary>
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read18_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
                        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        if (checkType && !(xsiType == null)) {
                            if (xsiType.Name != id2_Item || xsiType.Namespace != id2_Item)
                                throw CreateUnknownTypeException(xsiType);
                        }
                        if (isNull) return null;
                        global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o;
                        // The list is created before parsing so an empty ModuleUnits element
                        // yields an empty UnitDefinition list, matching what Write18 emits for a
                        // null or empty list.
                        o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition) == null) {
                            o.@UnitDefinition = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_0 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition;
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
                        int whileIterations2 = 0;
                        int readerCount2 = ReaderCount;
                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                // Each UnitDefinition element is read through Read16 and appended;
                                // three UnitDefinition children give a list of three in document
                                // order.
                                if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    if ((object)(a_0) == null) Reader.Skip(); else a_0.Add(Read16_UnitDefinitionType(false, true));
                                }
                                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // ReadElementString returns the element's text and moves past
                                    // its end tag; an element that contains child elements makes
                                    // it throw, so ModuleType must be plain text.
                                    o.@ModuleType = Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                                }
                            }
                            else {
                                UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                            }
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations2, ref readerCount2);
                        }
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Reads UnitDefinitionType: Type, PropertyName and BaseUnit once each (slots 0
                    /// to 2), while ConversionUnits repeats; slot 3, belonging to the list, is
                    /// never set.
                    /// </summary>
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read16_UnitDefinitionType(bool isNullable, bool checkType) {
                        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        if (checkType && !(xsiType == null)) {
                            if (xsiType.Name != id12_UnitDefinitionType || xsiType.Namespace != id2_Item)
                                throw CreateUnknownTypeException(xsiType);
                        }
                        if (isNull) return null;
                        global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o;
                        o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)o.@ConversionUnits) == null) {
                            o.@ConversionUnits = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a_2 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)o.@ConversionUnits;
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
                        int whileIterations3 = 0;
                        int readerCount3 = ReaderCount;
                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                if (!paramsRead[0] && ((object) Reader.LocalName == (object)id13_Type) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@Type = Reader.ReadElementString();
                                    paramsRead[0] = true;
                                }
                                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id14_PropertyName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@PropertyName = Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id15_BaseUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // BaseUnit is read through Read15 with checkType true; a
                                    // second BaseUnit goes to UnknownNode instead of replacing the
                                    // first.
                                    o.@BaseUnit = Read15_UnitDescriptionType(false, true);
                                    paramsRead[2] = true;
                                }
                                else if (((object) Reader.LocalName == (object)id16_ConversionUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // Each ConversionUnits element is read through the same Read15
                                    // as BaseUnit and appended; three conversions give a
                                    // three-item list in document order, separate from BaseUnit.
                                    if ((object)(a_2) == null) Reader.Skip(); else a_2.Add(Read15_UnitDescriptionType(false, true));
                                }
                                else {
                                    UnknownNode((object)o, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                                }
                            }
                            else {
                                UnknownNode((object)o, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                            }
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations3, ref readerCount3);
                        }
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Reads UnitDescriptionType: four single-valued children with one slot each
                    /// and no lists, so this type needs no pre-created collection.
                    /// </summary>
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read15_UnitDescriptionType(bool isNullable, bool checkType) {
                        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        if (checkType && !(xsiType == null)) {
                            if (xsiType.Name != id17_UnitDescriptionType || xsiType.Namespace != id2_Item)
                                throw CreateUnknownTypeException(xsiType);
                        }
                        if (isNull) return null;
                        global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o;
                        o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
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
                        int whileIterations4 = 0;
                        int readerCount4 = ReaderCount;
                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                if (!paramsRead[0] && ((object) Reader.LocalName == (object)id18_Unit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // Unit text must exactly match a UnitEnum member name for
                                    // Read3_UnitEnum to accept it; anything else throws and ends
                                    // the read.
                                    o.@Unit = Read3_UnitEnum(Reader.ReadElementString());
                                    paramsRead[0] = true;
                                }
                                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id19_FormatString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@FormatString = Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id20_MaskString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@MaskString = Reader.ReadElementString();
                                    paramsRead[2] = true;
                                }
                                else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id21_FirmwareFormatString) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@FirmwareFormatString = Reader.ReadElementString();
                                    paramsRead[3] = true;
                                }
                                else {
                                    UnknownNode((object)o, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                                }
                            }
                            else {
                                UnknownNode((object)o, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                            }
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations4, ref readerCount4);
                        }
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Case-sensitive exact match of element text to a UnitEnum member: "Time_s"
                    /// gives UnitEnum.Time_s, while "time_s" or " Time_s" throws
                    /// CreateUnknownConstantException naming UnitEnum. This is the reverse of
                    /// Write3_UnitEnum, and the two lists must stay in step.
                    /// </summary>
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s) {
                        switch (s) {
                            case @"Undefined": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Undefined;
                            case @"NoUnit": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@NoUnit;
                            case @"Time_h": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_h;
                            case @"Time_m": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_m;
                            case @"Time_s": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_s;
                            case @"Time_ms": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_ms;
                            case @"Time_mus": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_mus;
                            case @"Pressure_mbar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_mbar;
                            case @"Pressure_bar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_bar;
                            case @"Pressure_psi": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_psi;
                            case @"Volume_l": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_l;
                            case @"Volume_ml": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_ml;
                            case @"Volume_mul": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_mul;
                            case @"Flow_ml_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_ml_min;
                            case @"Flow_mul_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_mul_min;
                            case @"FlowRamp_ml_min2": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@FlowRamp_ml_min2;
                            case @"Percent": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Percent;
                            case @"Compress_1_bar": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Compress_1_bar;
                            case @"Temperature_C": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Temperature_C;
                            case @"Wavelength_nm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Wavelength_nm;
                            case @"Absorbance_mAU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_mAU;
                            case @"Absorbance_AU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_AU;
                            case @"Luminescence_LU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Luminescence_LU;
                            case @"RefractiveIndex_nRIU": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@RefractiveIndex_nRIU;
                            case @"Counts": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Counts;
                            case @"Length_cm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_cm;
                            case @"Length_mm": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mm;
                            case @"Length_mum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mum;
                            case @"Pressure_kPa": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_kPa;
                            case @"Voltage_V": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_V;
                            case @"Voltage_mV": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_mV;
                            case @"Current_A": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_A;
                            case @"Current_mA": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_mA;
                            case @"Current_muA": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_muA;
                            case @"Voltage_KV": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_KV;
                            case @"Power_W": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_W;
                            case @"Power_mW": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_mW;
                            case @"Pressure_MPa": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_MPa;
                            case @"Viscosity_cP": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Viscosity_cP;
                            case @"Molarity_mM": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Molarity_mM;
                            case @"Volume_nl": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_nl;
                            case @"Flow_nl_min": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_nl_min;
                            case @"Angstrom": return global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Angstrom;
                            default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                        }
                    }
                    
                    /// <summary>
                    /// Reads UnitDictionaryType with the same layout as Read18: UnitDefinition
                    /// repeating through Read16, ModuleType once in slot 1; Read19 uses it for
                    /// DefaultUnits.
                    /// </summary>
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read17_UnitDictionaryType(bool isNullable, bool checkType) {
                        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        if (checkType && !(xsiType == null)) {
                            if (xsiType.Name != id22_UnitDictionaryType || xsiType.Namespace != id2_Item)
                                throw CreateUnknownTypeException(xsiType);
                        }
                        if (isNull) return null;
                        global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o;
                        o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition) == null) {
                            o.@UnitDefinition = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_0 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition;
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
                        int whileIterations5 = 0;
                        int readerCount5 = ReaderCount;
                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    if ((object)(a_0) == null) Reader.Skip(); else a_0.Add(Read16_UnitDefinitionType(false, true));
                                }
                                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@ModuleType = Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else {
                                    UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                                }
                            }
                            else {
                                UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                            }
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations5, ref readerCount5);
                        }
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Polymorphic reader for DeviceCapability items. An xsi:type of
                    /// LCDeviceCapabilityBaseType or CEDeviceCapabilityType routes to Read12 or
                    /// Read14; no xsi:type means the base type; any other xsi:type throws. This
                    /// mirrors the dispatch in Write9.
                    /// </summary>
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
                        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        if (checkType && !(xsiType == null)) {
                            if (xsiType.Name != id23_DeviceCapabilityBaseType || xsiType.Namespace != id2_Item) {
                            if (xsiType.Name == id24_LCDeviceCapabilityBaseType && xsiType.Namespace == id2_Item) {
                                // The derived reader gets checkType false because the xsi:type has
                                // already been checked here; isNullable is passed through
                                // unchanged. The cast only widens the result to the base type for
                                // the caller's list.
                                return (global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)Read12_LCDeviceCapabilityBaseType(isNullable, false);
                            }
                            if (xsiType.Name == id25_CEDeviceCapabilityType && xsiType.Namespace == id2_Item) {
                                return (global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)Read14_CEDeviceCapabilityType(isNullable, false);
                            }
                            throw CreateUnknownTypeException(xsiType);
                            }
                        }
                        // Null is returned only when isNullable was true and xsi:nil was set;
                        // Read21 calls this with isNullable false, so DeviceCapability items are
                        // never null from that path.
                        if (isNull) return null;
                        global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o;
                        o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
                        // The four lists are created before parsing so a capability element with
                        // no trace children still ends up with four empty lists.
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces) == null) {
                            o.@ChromTraces = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces) == null) {
                            o.@AuxTraces = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces) == null) {
                            o.@MonitorTraces = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces) == null) {
                            o.@ExpectedTraces = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_6 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;
                        // Slots 0, 1, 6 and 7 mark ModuleType, XMLResources, ModuleShortName and
                        // MaxTimeTableEntries; slots 2 to 5 belong to the four lists and stay
                        // false, which lets list elements repeat.
                        bool[] paramsRead = new bool[8];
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
                                if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@ModuleType = Reader.ReadElementString();
                                    paramsRead[0] = true;
                                }
                                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // XMLResources is read once through Read2; a repeated
                                    // XMLResources element falls through to UnknownNode.
                                    o.@XMLResources = Read2_XMLResourcesType(false, true);
                                    paramsRead[1] = true;
                                }
                                else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // Read6 runs with checkType true, so a ChromTraces element
                                    // with xsi:type SpectrumProperties comes back as a
                                    // SpectrumProperties object; the cast keeps it in the
                                    // SignalProperties list. AuxTraces and MonitorTraces below
                                    // work the same way.
                                    if ((object)(a_2) == null) Reader.Skip(); else a_2.Add((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true));
                                }
                                else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    if ((object)(a_3) == null) Reader.Skip(); else a_3.Add((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true));
                                }
                                else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    if ((object)(a_4) == null) Reader.Skip(); else a_4.Add((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true));
                                }
                                else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // Each ExpectedTraces element is read through Read8 and
                                    // appended in document order.
                                    if ((object)(a_6) == null) Reader.Skip(); else a_6.Add(Read8_ExpectedTracesProperties(false, true));
                                }
                                else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@ModuleShortName = Reader.ReadElementString();
                                    paramsRead[6] = true;
                                }
                                else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // MaxTimeTableEntries is parsed with XmlConvert.ToInt32; an
                                    // absent element leaves the constructor value, and non-numeric
                                    // text throws.
                                    o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                    paramsRead[7] = true;
                                }
                                else {
                                    UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                                }
                            }
                            else {
                                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                            }
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations6, ref readerCount6);
                        }
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Reads ExpectedTracesProperties: seven single-valued children in slots 0 to
                    /// 6, in the same sequence Write8 writes them, though here they may arrive in
                    /// any order.
                    /// </summary>
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
                        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        if (checkType && !(xsiType == null)) {
                            if (xsiType.Name != id33_ExpectedTracesProperties || xsiType.Namespace != id2_Item)
                                throw CreateUnknownTypeException(xsiType);
                        }
                        if (isNull) return null;
                        global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o;
                        o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
                        bool[] paramsRead = new bool[7];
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
                        int whileIterations7 = 0;
                        int readerCount7 = ReaderCount;
                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                if (!paramsRead[0] && ((object) Reader.LocalName == (object)id34_TTEntryType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@TTEntryType = Reader.ReadElementString();
                                    paramsRead[0] = true;
                                }
                                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id35_TTEntryProperty) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@TTEntryProperty = Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id36_MethodProperty_Home) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@MethodProperty_Home = Reader.ReadElementString();
                                    paramsRead[2] = true;
                                }
                                else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id37_TraceRampType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // TraceRampType text goes through Read7_Item, which accepts
                                    // only "RampUp" and "StepUp".
                                    o.@TraceRampType = Read7_Item(Reader.ReadElementString());
                                    paramsRead[3] = true;
                                }
                                else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@TraceName = Reader.ReadElementString();
                                    paramsRead[4] = true;
                                }
                                else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // YAxisUnit text goes through the shared Read3_UnitEnum, with
                                    // the same exact-match rule as Unit in Read15.
                                    o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                    paramsRead[5] = true;
                                }
                                else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[6] = true;
                                }
                                else {
                                    UnknownNode((object)o, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                                }
                            }
                            else {
                                UnknownNode((object)o, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                            }
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations7, ref readerCount7);
                        }
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Reverse of Write7_Item: exact, case-sensitive match of "RampUp" or "StepUp";
                    /// other text throws CreateUnknownConstantException naming the enumeration.
                    /// </summary>
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
                        switch (s) {
                            case @"RampUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@RampUp;
                            case @"StepUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@StepUp;
                            default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                        }
                    }
                    
                    /// <summary>
                    /// Reads SignalProperties: an xsi:type of SpectrumProperties routes to Read5,
                    /// and any other non-matching xsi:type throws. Each optional element sets its
                    /// Specified flag when present, so a later write emits it again.
                    /// </summary>
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
                        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        if (checkType && !(xsiType == null)) {
                            if (xsiType.Name != id41_SignalProperties || xsiType.Namespace != id2_Item) {
                            if (xsiType.Name == id42_SpectrumProperties && xsiType.Namespace == id2_Item) {
                                return (global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read5_SpectrumProperties(isNullable, false);
                            }
                            throw CreateUnknownTypeException(xsiType);
                            }
                        }
                        if (isNull) return null;
                        global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o;
                        o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                        // One slot per member, nine in all, matching the nine names accepted in
                        // this loop; any second occurrence of a member goes to UnknownNode.
                        bool[] paramsRead = new bool[9];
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
                                if (!paramsRead[0] && ((object) Reader.LocalName == (object)id43_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                    paramsRead[0] = true;
                                }
                                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id44_TraceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // The flag is set before parsing: <TraceType>2</TraceType>
                                    // gives TraceTypeSpecified true and TraceType 2, while an
                                    // absent element leaves both at their constructor values,
                                    // which Write6 then respects.
                                    o.@TraceTypeSpecified = true;
                                    o.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_DetectorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@DetectorName = Reader.ReadElementString();
                                    paramsRead[2] = true;
                                }
                                else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@TraceName = Reader.ReadElementString();
                                    paramsRead[3] = true;
                                }
                                else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                    paramsRead[4] = true;
                                }
                                else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[5] = true;
                                }
                                else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id46_CollectTrace) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@CollectTraceSpecified = true;
                                    // XmlConvert.ToBoolean accepts "true", "false", "1" and "0";
                                    // Write6 writes only "true" or "false", so an input of "1"
                                    // comes back out as "true" after a round trip.
                                    o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                    paramsRead[6] = true;
                                }
                                else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@SampleIntervalSpecified = true;
                                    // SampleInterval is marked as specified and parsed as an
                                    // invariant-culture double, in the same way as the other
                                    // optional members.
                                    o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[7] = true;
                                }
                                else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id48_SignalIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@SignalIndexSpecified = true;
                                    o.@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                    paramsRead[8] = true;
                                }
                                else {
                                    UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                                }
                            }
                            else {
                                UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                            }
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations8, ref readerCount8);
                        }
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Reads SpectrumProperties: fourteen slots, where slots 0 to 8 mirror Read6
                    /// member for member and slots 9 to 13 hold XAxisUnit, XAxisMultiplier,
                    /// X2AxisUnit, X2AxisMultiplier and SpectrumType.
                    /// </summary>
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
                        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        if (checkType && !(xsiType == null)) {
                            if (xsiType.Name != id42_SpectrumProperties || xsiType.Namespace != id2_Item)
                                throw CreateUnknownTypeException(xsiType);
                        }
                        if (isNull) return null;
                        global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o;
                        o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                        bool[] paramsRead = new bool[14];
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
                        int whileIterations9 = 0;
                        int readerCount9 = ReaderCount;
                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                if (!paramsRead[0] && ((object) Reader.LocalName == (object)id43_RawdataChannel) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                    paramsRead[0] = true;
                                }
                                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id44_TraceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@TraceTypeSpecified = true;
                                    o.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                    paramsRead[1] = true;
                                }
                                else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id45_DetectorName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@DetectorName = Reader.ReadElementString();
                                    paramsRead[2] = true;
                                }
                                else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@TraceName = Reader.ReadElementString();
                                    paramsRead[3] = true;
                                }
                                else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                    paramsRead[4] = true;
                                }
                                else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[5] = true;
                                }
                                else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id46_CollectTrace) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@CollectTraceSpecified = true;
                                    o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                    paramsRead[6] = true;
                                }
                                else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id47_SampleInterval) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@SampleIntervalSpecified = true;
                                    o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[7] = true;
                                }
                                else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id48_SignalIndex) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@SignalIndexSpecified = true;
                                    o.@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                    paramsRead[8] = true;
                                }
                                else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id49_XAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // XAxisUnit has no Specified flag; it is assigned from the
                                    // text directly, and an absent element leaves the constructor
                                    // value.
                                    o.@XAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                    paramsRead[9] = true;
                                }
                                else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id50_XAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[10] = true;
                                }
                                else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id51_X2AxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // X2AxisUnit sets its Specified flag before conversion, so
                                    // Write5 writes it again on the next serialization.
                                    o.@X2AxisUnitSpecified = true;
                                    o.@X2AxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                    paramsRead[11] = true;
                                }
                                else if (!paramsRead[12] && ((object) Reader.LocalName == (object)id52_X2AxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@X2AxisMultiplierSpecified = true;
                                    o.@X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                    paramsRead[12] = true;
                                }
                                else if (!paramsRead[13] && ((object) Reader.LocalName == (object)id53_SpectrumType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@SpectrumTypeSpecified = true;
                                    // SpectrumType text goes through Read4_SpectrumTypeEnum, so
                                    // "2DSpectrum" becomes Item2DSpectrum.
                                    o.@SpectrumType = Read4_SpectrumTypeEnum(Reader.ReadElementString());
                                    paramsRead[13] = true;
                                }
                                else {
                                    UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                                }
                            }
                            else {
                                UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                            }
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations9, ref readerCount9);
                        }
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Reverse of Write4_SpectrumTypeEnum: only "2DSpectrum" and "3DSpectrum" are
                    /// accepted, exactly and case-sensitively; any other text throws.
                    /// </summary>
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
                        switch (s) {
                            case @"2DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item2DSpectrum;
                            case @"3DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item3DSpectrum;
                            default: throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                        }
                    }
                    
                    /// <summary>
                    /// Reads XMLResourcesType: ten string children, one slot each, numbered in the
                    /// order Write2 writes them; reading accepts them in any order and keeps the
                    /// first occurrence of each.
                    /// </summary>
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
                        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        if (checkType && !(xsiType == null)) {
                            if (xsiType.Name != id54_XMLResourcesType || xsiType.Namespace != id2_Item)
                                throw CreateUnknownTypeException(xsiType);
                        }
                        if (isNull) return null;
                        global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o;
                        o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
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
                        int whileIterations10 = 0;
                        int readerCount10 = ReaderCount;
                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                if (!paramsRead[0] && ((object) Reader.LocalName == (object)id55_MethodDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@MethodDefault = Reader.ReadElementString();
                                    paramsRead[0] = true;
                                }
                                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id56_MethodLower) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@MethodLower = Reader.ReadElementString();
                                    paramsRead[1] = true;
                                }
                                else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id57_MethodUpper) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@MethodUpper = Reader.ReadElementString();
                                    paramsRead[2] = true;
                                }
                                else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id58_ConfigDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@ConfigDefault = Reader.ReadElementString();
                                    paramsRead[3] = true;
                                }
                                else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id59_StatusDefault) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@StatusDefault = Reader.ReadElementString();
                                    paramsRead[4] = true;
                                }
                                else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id60_ConfigDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@ConfigDriverItems = Reader.ReadElementString();
                                    paramsRead[5] = true;
                                }
                                else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id61_DeviceCapabilityDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@DeviceCapabilityDriverItems = Reader.ReadElementString();
                                    paramsRead[6] = true;
                                }
                                else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id62_StatusDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@StatusDriverItems = Reader.ReadElementString();
                                    paramsRead[7] = true;
                                }
                                else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id63_DiagDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@DiagDriverItems = Reader.ReadElementString();
                                    paramsRead[8] = true;
                                }
                                else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id64_MethodDriverItems) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@MethodDriverItems = Reader.ReadElementString();
                                    paramsRead[9] = true;
                                }
                                else {
                                    UnknownNode((object)o, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                                }
                            }
                            else {
                                UnknownNode((object)o, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                            }
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations10, ref readerCount10);
                        }
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Reads CEDeviceCapabilityType with twelve slots: 0 to 7 as in Read9, then 8
                    /// FirmwarePlatform, 9 MinimumRequiredFirmwareRevision, 10 DeviceSeries and 11
                    /// SupportedCECapabilities. Its xsi:type check accepts only
                    /// CEDeviceCapabilityType itself.
                    /// </summary>
                    global::Agilent.LCDrivers.CE.Serializer.CEDeviceCapabilityType Read14_CEDeviceCapabilityType(bool isNullable, bool checkType) {
                        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        if (checkType && !(xsiType == null)) {
                            if (xsiType.Name != id25_CEDeviceCapabilityType || xsiType.Namespace != id2_Item)
                                throw CreateUnknownTypeException(xsiType);
                        }
                        if (isNull) return null;
                        global::Agilent.LCDrivers.CE.Serializer.CEDeviceCapabilityType o;
                        o = new global::Agilent.LCDrivers.CE.Serializer.CEDeviceCapabilityType();
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces) == null) {
                            o.@ChromTraces = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces) == null) {
                            o.@AuxTraces = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces) == null) {
                            o.@MonitorTraces = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces) == null) {
                            o.@ExpectedTraces = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_6 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;
                        bool[] paramsRead = new bool[12];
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
                        int whileIterations11 = 0;
                        int readerCount11 = ReaderCount;
                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@ModuleType = Reader.ReadElementString();
                                    paramsRead[0] = true;
                                }
                                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@XMLResources = Read2_XMLResourcesType(false, true);
                                    paramsRead[1] = true;
                                }
                                else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    if ((object)(a_2) == null) Reader.Skip(); else a_2.Add((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true));
                                }
                                else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    if ((object)(a_3) == null) Reader.Skip(); else a_3.Add((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true));
                                }
                                else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    if ((object)(a_4) == null) Reader.Skip(); else a_4.Add((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true));
                                }
                                else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    if ((object)(a_6) == null) Reader.Skip(); else a_6.Add(Read8_ExpectedTracesProperties(false, true));
                                }
                                else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@ModuleShortName = Reader.ReadElementString();
                                    paramsRead[6] = true;
                                }
                                else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                    paramsRead[7] = true;
                                }
                                else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_FirmwarePlatform) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                    paramsRead[8] = true;
                                }
                                else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // id66_Item is the atom InitIDs stores for
                                    // MinimumRequiredFirmwareRevision, so this branch assigns that
                                    // revision string.
                                    o.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                    paramsRead[9] = true;
                                }
                                else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                    paramsRead[10] = true;
                                }
                                else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id68_SupportedCECapabilities) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    // SupportedCECapabilities is read through Read13, which builds
                                    // the object but assigns nothing from its content.
                                    o.@SupportedCECapabilities = Read13_SupportedCECapabilitiesType(false, true);
                                    paramsRead[11] = true;
                                }
                                else {
                                    UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedCECapabilities");
                                }
                            }
                            else {
                                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedCECapabilities");
                            }
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations11, ref readerCount11);
                        }
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Reads SupportedCECapabilitiesType, which has no members: every child element
                    /// and text node goes to UnknownNode with an empty list of expected names, and
                    /// the object returns with its constructor defaults. No paramsRead array is
                    /// needed because nothing can be assigned.
                    /// </summary>
                    global::Agilent.LCDrivers.CE.Serializer.SupportedCECapabilitiesType Read13_SupportedCECapabilitiesType(bool isNullable, bool checkType) {
                        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        if (checkType && !(xsiType == null)) {
                            if (xsiType.Name != id69_SupportedCECapabilitiesType || xsiType.Namespace != id2_Item)
                                throw CreateUnknownTypeException(xsiType);
                        }
                        if (isNull) return null;
                        global::Agilent.LCDrivers.CE.Serializer.SupportedCECapabilitiesType o;
                        o = new global::Agilent.LCDrivers.CE.Serializer.SupportedCECapabilitiesType();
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
                        int whileIterations12 = 0;
                        int readerCount12 = ReaderCount;
                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                UnknownNode((object)o, @"");
                            }
                            else {
                                UnknownNode((object)o, @"");
                            }
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations12, ref readerCount12);
                        }
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Exact, case-sensitive match of the two DeviceSeriesEnum texts; any other
                    /// text throws CreateUnknownConstantException naming the enumeration.
                    /// </summary>
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
                        switch (s) {
                            case @"LC11001200": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC11001200;
                            case @"LC1120": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC1120;
                            default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
                        }
                    }
                    
                    /// <summary>
                    /// Exact, case-sensitive match of the three FirmwarePlatformEnum texts, the
                    /// reverse of Write10_FirmwarePlatformEnum; any other text throws.
                    /// </summary>
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s) {
                        switch (s) {
                            case @"Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Unknown;
                            case @"Leonardo": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Leonardo;
                            case @"Nucleus": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Nucleus;
                            default: throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
                        }
                    }
                    
                    /// <summary>
                    /// Reads LCDeviceCapabilityBaseType: an xsi:type of CEDeviceCapabilityType
                    /// routes to Read14; otherwise eleven slots cover the base capability members
                    /// plus FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries,
                    /// with the list slots left unset.
                    /// </summary>
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
                        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                        bool isNull = false;
                        if (isNullable) isNull = ReadNull();
                        if (checkType && !(xsiType == null)) {
                            if (xsiType.Name != id24_LCDeviceCapabilityBaseType || xsiType.Namespace != id2_Item) {
                            if (xsiType.Name == id25_CEDeviceCapabilityType && xsiType.Namespace == id2_Item) {
                                return (global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)Read14_CEDeviceCapabilityType(isNullable, false);
                            }
                            throw CreateUnknownTypeException(xsiType);
                            }
                        }
                        if (isNull) return null;
                        global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o;
                        o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces) == null) {
                            o.@ChromTraces = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces) == null) {
                            o.@AuxTraces = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces) == null) {
                            o.@MonitorTraces = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;
                        if (((global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces) == null) {
                            o.@ExpectedTraces = new global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                        }
                        global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_6 = (global::System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;
                        bool[] paramsRead = new bool[11];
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
                        int whileIterations13 = 0;
                        int readerCount13 = ReaderCount;
                        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
                            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                                if (!paramsRead[0] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@ModuleType = Reader.ReadElementString();
                                    paramsRead[0] = true;
                                }
                                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id26_XMLResources) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@XMLResources = Read2_XMLResourcesType(false, true);
                                    paramsRead[1] = true;
                                }
                                else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    if ((object)(a_2) == null) Reader.Skip(); else a_2.Add((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true));
                                }
                                else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    if ((object)(a_3) == null) Reader.Skip(); else a_3.Add((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true));
                                }
                                else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    if ((object)(a_4) == null) Reader.Skip(); else a_4.Add((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)Read6_SignalProperties(false, true));
                                }
                                else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    if ((object)(a_6) == null) Reader.Skip(); else a_6.Add(Read8_ExpectedTracesProperties(false, true));
                                }
                                else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@ModuleShortName = Reader.ReadElementString();
                                    paramsRead[6] = true;
                                }
                                else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                    paramsRead[7] = true;
                                }
                                else if (!paramsRead[8] && ((object) Reader.LocalName == (object)id65_FirmwarePlatform) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                    paramsRead[8] = true;
                                }
                                else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                    paramsRead[9] = true;
                                }
                                else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                                    o.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                    paramsRead[10] = true;
                                }
                                else {
                                    UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                                }
                            }
                            else {
                                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                            }
                            Reader.MoveToContent();
                            CheckReaderCount(ref whileIterations13, ref readerCount13);
                        }
                        ReadEndElement();
                        return o;
                    }
                    
                    /// <summary>
                    /// Registers no callbacks; the reader resolves every type by the explicit
                    /// xsi:type checks in its Read methods.
                    /// </summary>
                    protected override void InitCallbacks() {
                    }
                    
                    /// <summary>
                    /// Adds each name to Reader.NameTable and keeps the instance it returns;
                    /// NameTable.Add returns the stored instance for a name already present, so
                    /// these fields and the names the reader reports while parsing are the same
                    /// objects. The XmlSerializationReader base calls InitIDs when it is
                    /// initialised, before any Read method compares names.
                    /// </summary>
                    protected override void InitIDs() {
                        id30_ExpectedTraces = Reader.NameTable.Add(@"ExpectedTraces");
                        id55_MethodDefault = Reader.NameTable.Add(@"MethodDefault");
                        id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                        id67_DeviceSeries = Reader.NameTable.Add(@"DeviceSeries");
                        id36_MethodProperty_Home = Reader.NameTable.Add(@"MethodProperty_Home");
                        id65_FirmwarePlatform = Reader.NameTable.Add(@"FirmwarePlatform");
                        id59_StatusDefault = Reader.NameTable.Add(@"StatusDefault");
                        id56_MethodLower = Reader.NameTable.Add(@"MethodLower");
                        id9_ModuleUnits = Reader.NameTable.Add(@"ModuleUnits");
                        id63_DiagDriverItems = Reader.NameTable.Add(@"DiagDriverItems");
                        id47_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                        id23_DeviceCapabilityBaseType = Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                        id4_DeviceCapability = Reader.NameTable.Add(@"DeviceCapability");
                        id19_FormatString = Reader.NameTable.Add(@"FormatString");
                        id45_DetectorName = Reader.NameTable.Add(@"DetectorName");
                        id61_DeviceCapabilityDriverItems = Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                        id33_ExpectedTracesProperties = Reader.NameTable.Add(@"ExpectedTracesProperties");
                        id21_FirmwareFormatString = Reader.NameTable.Add(@"FirmwareFormatString");
                        id11_ModuleType = Reader.NameTable.Add(@"ModuleType");
                        id44_TraceType = Reader.NameTable.Add(@"TraceType");
                        id48_SignalIndex = Reader.NameTable.Add(@"SignalIndex");
                        id6_EMFEvents = Reader.NameTable.Add(@"EMFEvents");
                        id10_UnitDefinition = Reader.NameTable.Add(@"UnitDefinition");
                        id26_XMLResources = Reader.NameTable.Add(@"XMLResources");
                        id13_Type = Reader.NameTable.Add(@"Type");
                        id53_SpectrumType = Reader.NameTable.Add(@"SpectrumType");
                        id43_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                        id60_ConfigDriverItems = Reader.NameTable.Add(@"ConfigDriverItems");
                        // id66_Item holds MinimumRequiredFirmwareRevision, the element matched in
                        // slot 9 of Read12 and Read14.
                        id66_Item = Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                        id42_SpectrumProperties = Reader.NameTable.Add(@"SpectrumProperties");
                        id37_TraceRampType = Reader.NameTable.Add(@"TraceRampType");
                        id50_XAxisMultiplier = Reader.NameTable.Add(@"XAxisMultiplier");
                        id57_MethodUpper = Reader.NameTable.Add(@"MethodUpper");
                        id31_ModuleShortName = Reader.NameTable.Add(@"ModuleShortName");
                        id64_MethodDriverItems = Reader.NameTable.Add(@"MethodDriverItems");
                        // Every NamespaceURI comparison in this reader uses this one atom, so all
                        // accepted elements, attributes and xsi:type names must carry the
                        // namespace stored here.
                        id2_Item = Reader.NameTable.Add(@"");
                        id46_CollectTrace = Reader.NameTable.Add(@"CollectTrace");
                        id15_BaseUnit = Reader.NameTable.Add(@"BaseUnit");
                        id28_AuxTraces = Reader.NameTable.Add(@"AuxTraces");
                        id58_ConfigDefault = Reader.NameTable.Add(@"ConfigDefault");
                        id17_UnitDescriptionType = Reader.NameTable.Add(@"UnitDescriptionType");
                        id51_X2AxisUnit = Reader.NameTable.Add(@"X2AxisUnit");
                        id27_ChromTraces = Reader.NameTable.Add(@"ChromTraces");
                        id62_StatusDriverItems = Reader.NameTable.Add(@"StatusDriverItems");
                        id68_SupportedCECapabilities = Reader.NameTable.Add(@"SupportedCECapabilities");
                        id54_XMLResourcesType = Reader.NameTable.Add(@"XMLResourcesType");
                        id40_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                        id20_MaskString = Reader.NameTable.Add(@"MaskString");
                        id39_YAxisUnit = Reader.NameTable.Add(@"YAxisUnit");
                        id14_PropertyName = Reader.NameTable.Add(@"PropertyName");
                        id34_TTEntryType = Reader.NameTable.Add(@"TTEntryType");
                        id52_X2AxisMultiplier = Reader.NameTable.Add(@"X2AxisMultiplier");
                        id41_SignalProperties = Reader.NameTable.Add(@"SignalProperties");
                        id69_SupportedCECapabilitiesType = Reader.NameTable.Add(@"SupportedCECapabilitiesType");
                        id24_LCDeviceCapabilityBaseType = Reader.NameTable.Add(@"LCDeviceCapabilityBaseType");
                        id29_MonitorTraces = Reader.NameTable.Add(@"MonitorTraces");
                        id5_DeviceUnits = Reader.NameTable.Add(@"DeviceUnits");
                        id49_XAxisUnit = Reader.NameTable.Add(@"XAxisUnit");
                        id38_TraceName = Reader.NameTable.Add(@"TraceName");
                        id7_DeviceUnitsType = Reader.NameTable.Add(@"DeviceUnitsType");
                        id32_MaxTimeTableEntries = Reader.NameTable.Add(@"MaxTimeTableEntries");
                        id35_TTEntryProperty = Reader.NameTable.Add(@"TTEntryProperty");
                        id12_UnitDefinitionType = Reader.NameTable.Add(@"UnitDefinitionType");
                        id25_CEDeviceCapabilityType = Reader.NameTable.Add(@"CEDeviceCapabilityType");
                        id16_ConversionUnits = Reader.NameTable.Add(@"ConversionUnits");
                        id22_UnitDictionaryType = Reader.NameTable.Add(@"UnitDictionaryType");
                        id8_DefaultUnits = Reader.NameTable.Add(@"DefaultUnits");
                        id18_Unit = Reader.NameTable.Add(@"Unit");
                        id1_LCCapabilitiesBaseType = Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                    }
                }
                
                /// <summary>
                /// Abstract base that gives XmlSerializer a new reader and a new writer through
                /// CreateReader and CreateWriter, so the id atoms and reader position of one
                /// operation are not carried into the next.
                /// </summary>
                public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
                    protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                        return new global::GeneratedSerializers.CEDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType();
                    }
                    protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                        return new global::GeneratedSerializers.CEDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType();
                    }
                }

                /// <summary>
                /// Concrete serializer that Create, the contract's TypedSerializers table and
                /// GetSerializer all hand out; it handles only LCCapabilitiesBaseType roots.
                /// </summary>
                public sealed class LCCapabilitiesBaseTypeSerializer : global::GeneratedSerializers.CEDeviceCapabilitiesSerializer.Content.XmlSerializer1 {

                    /// <summary>
                    /// Returns true only when the reader is at, or MoveToContent reaches, a start
                    /// element named LCCapabilitiesBaseType in the given namespace; it does not
                    /// examine the element's contents, so Deserialize can still fail afterwards.
                    /// </summary>
                    public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                        return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
                    }

                    /// <summary>
                    /// Casts the writer to this file's writer class and calls Write22; the writer
                    /// that XmlSerializer obtains from CreateWriter has exactly that class, while
                    /// any other XmlSerializationWriter would fail the cast.
                    /// </summary>
                    protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                        ((global::GeneratedSerializers.CEDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType)writer).Write22_LCCapabilitiesBaseType(objectToSerialize);
                    }
                    
                    /// <summary>
                    /// Casts the reader to this file's reader class and calls Read22, whose result
                    /// is a new LCCapabilitiesBaseType or null for a nil or missing root.
                    /// </summary>
                    protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                        return ((global::GeneratedSerializers.CEDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType)reader).Read22_LCCapabilitiesBaseType();
                    }
                }

                /// <summary>
                /// Describes this serializer set to XmlSerializer's lookup machinery: a single type
                /// key, the type's full name followed by "::", mapped to the Read22 and Write22
                /// method names and to a serializer instance.
                /// </summary>
                public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                    /// <summary>
                    /// The three tables stay null until their property is first read, then hold one
                    /// entry each; only the properties below assign them.
                    /// </summary>
                    private global::System.Collections.Hashtable readMethods;
                    private global::System.Collections.Hashtable writeMethods;
                    private global::System.Collections.Hashtable typedSerializers;

                    /// <summary>
                    /// Returns a new reader on every access, so no reader state is shared between
                    /// callers.
                    /// </summary>
                    public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new global::GeneratedSerializers.CEDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType(); } }
                    
                    /// <summary>
                    /// Returns a new writer on every access, the same way Reader returns a new
                    /// reader.
                    /// </summary>
                    public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new global::GeneratedSerializers.CEDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType(); } }
                    
                    /// <summary>
                    /// Fills a local table first and publishes it only if the field is still null,
                    /// so code reading the field sees either null or a complete table, never a
                    /// half-filled one.
                    /// </summary>
                    public override global::System.Collections.Hashtable ReadMethods { get {
                         if (readMethods == null) {
                         global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                             _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read22_LCCapabilitiesBaseType";
                         if (readMethods == null) readMethods = _tmp;
                     }
                     return readMethods;
                     } }
                    
                    /// <summary>
                    /// Built the same way as ReadMethods, mapping the same type key to the name of
                    /// the top-level write method.
                    /// </summary>
                    public override global::System.Collections.Hashtable WriteMethods { get {
                         if (writeMethods == null) {
                         global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                             _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write22_LCCapabilitiesBaseType";
                         if (writeMethods == null) writeMethods = _tmp;
                     }
                     return writeMethods;
                     } }
                    
                    /// <summary>
                    /// Holds one LCCapabilitiesBaseTypeSerializer created on first access; later
                    /// lookups through this table get that same instance, unlike Create and
                    /// GetSerializer, which build a new one each time.
                    /// </summary>
                    public override global::System.Collections.Hashtable TypedSerializers { get {
                         if (typedSerializers == null) {
                         global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                         _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new global::GeneratedSerializers.CEDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer());
                         if (typedSerializers == null) typedSerializers = _tmp;
                     }
                     return typedSerializers;
                     } }
                    
                    /// <summary>
                    /// Compares types exactly, so a subclass of LCCapabilitiesBaseType gets false
                    /// even though Write9 can handle derived capability items inside the graph.
                    /// </summary>
                    public override System.Boolean CanSerialize(System.Type type) {
                        if (type ==  typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return true;
                        return false;
                    }
                    
                    /// <summary>
                    /// Returns a new serializer for exactly LCCapabilitiesBaseType and null for
                    /// every other type, subclasses included, matching CanSerialize.
                    /// </summary>
                    public override System.Xml.Serialization.XmlSerializer GetSerializer(Type type) {
                        if (type ==  typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return new global::GeneratedSerializers.CEDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer();
                        return null;
                    }
                }
            }
        }
}
