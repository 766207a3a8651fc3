/*
 * Turns an LCCapabilitiesBaseType object graph into XML by walking it depth-first. Create hands
 * out the serializer. Write35_LCCapabilitiesBaseType opens the document and passes the root to
 * Write34, which writes its attribute and then each child through the Write method for that
 * child's type. Each element-writing method follows one pattern: drop or nil-tag a null object,
 * check the runtime type, open the element, write the fields in a fixed order, and close it. Enum
 * fields go through switch methods that return their text or throw. Write9 and Write6 send known
 * subclasses to other Write methods with needType true, so those elements carry an xsi:type.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace GeneratedSerializers
{
    public static partial class PumpDeviceCapabilitiesSerializer
    {
        /// <summary>
        /// Builds a new Content.LCCapabilitiesBaseTypeSerializer on every call and returns it as an
        /// XmlSerializer; nothing is cached here, so keeping one instance for reuse is the caller's
        /// choice.
        /// </summary>
        public static XmlSerializer Create()
        {
            return new Content.LCCapabilitiesBaseTypeSerializer();
        }

        private static partial class Content
        {
            public partial class XmlSerializationWriterLCCapabilitiesBaseType : XmlSerializationWriter
            {
                /// <summary>
                /// Entry point for a whole document; o is typed as object, so the cast in the last
                /// line throws InvalidCastException for anything that is not an
                /// LCCapabilitiesBaseType.
                /// </summary>
                public void Write35_LCCapabilitiesBaseType(object o)
                {
                    // The document start must come before any element, which is why it precedes
                    // even the null branch.
                    WriteStartDocument();
                    if (o == null)
                    {
                        // A null root still yields a well-formed document: a single empty
                        // LCCapabilitiesBaseType element with no namespace, marked nil, and
                        // nothing after it.
                        WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                        return;
                    }
                    // Marks the next element as the document root, so it has to sit directly
                    // before the Write34 call that opens that element.
                    TopLevelElement();
                    // isNullable is true only here, at the root; needType is false, so the root
                    // must be exactly LCCapabilitiesBaseType, and a subclass instance throws
                    // instead of being written with an xsi:type.
                    Write34_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o), true, false);
                }

                /// <summary>
                /// n and ns give the element name and namespace, so the same type can appear under
                /// different element names. isNullable chooses between a nil-tagged element and no
                /// element for a null o. needType adds an xsi:type attribute, and when false it
                /// requires the exact declared type.
                /// </summary>
                private void Write34_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType)
                {
                    // Every call in this class passes isNullable false, so a null DeviceCapability
                    // item simply vanishes from the output. Only the root call can produce a nil
                    // element.
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    // GetType is compared for exact equality, so even a subclass fails here. There
                    // is no branch for derived types in this method, unlike Write9 and Write6.
                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))
                            throw CreateUnknownTypeException(o);
                    }

                    // Passing o lets the writer track the object while its element is open; the
                    // matching WriteEndElement(o) at the end must stay paired with this call.
                    WriteStartElement(n, ns, o, false, null);
                    // When needType is true the element gets xsi:type="LCCapabilitiesBaseType"; no
                    // caller in this class passes true to this method.
                    if (needType) WriteXsiType(@"LCCapabilitiesBaseType", @"");
                    // Attributes can only be written while the start tag is still open, so
                    // schemaVersion has to come before the first child element below.
                    WriteAttribute(@"schemaVersion", @"", ((global::System.String)o.@schemaVersion));
                    {
                        // The list is cast and walked by index. Each item becomes a sibling
                        // DeviceCapability element directly under the parent, with no wrapper
                        // element. A null list and an empty list both write nothing.
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a = (System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).@DeviceCapability;
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++)
                            {
                                // needType is false here, but Write9 checks the item's runtime
                                // type itself and forwards the two known subclasses with needType
                                // true.
                                Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", a[ia], false, false);
                            }
                        }
                    }
                    // DeviceUnits is written after all DeviceCapability elements and before the
                    // EMFEvents elements; with isNullable false, a null DeviceUnits leaves no
                    // element at all.
                    Write32_DeviceUnitsType(@"DeviceUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o.@DeviceUnits), false, false);
                    {
                        // Integers are written one element per item: a list holding 3 and 7
                        // produces two EMFEvents elements containing "3" and "7", in list order.
                        System.Collections.Generic.List<System.Int32> a = (System.Collections.Generic.List<System.Int32>)((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o).@EMFEvents;
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++)
                            {
                                // XmlConvert.ToString formats with invariant culture, so -5 is
                                // always "-5". The Raw variant writes that text without escaping,
                                // which is why only XmlConvert output goes through it.
                                WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)a[ia])));
                            }
                        }
                    }
                    // Closes the element opened above and ends the object tracking started by
                    // WriteStartElement.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a DeviceUnits element: first one DefaultUnits child through Write30, then
                /// one ModuleUnits child per list item through Write31.
                /// </summary>
                private void Write32_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType))
                            throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DeviceUnitsType", @"");
                    // DefaultUnits uses the UnitDictionaryType writer, while the ModuleUnits items
                    // below use DeviceUnitsTypeModuleUnits. Both write UnitDefinition children
                    // followed by ModuleType, so their XML looks the same apart from the element
                    // name.
                    Write30_UnitDictionaryType(@"DefaultUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o.@DefaultUnits), false, false);
                    {
                        // A null or empty ModuleUnits list leaves DeviceUnits with only its
                        // DefaultUnits child, or with no children if that is null too.
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a = (System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o).@ModuleUnits;
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++)
                            {
                                Write31_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", a[ia], false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Same body shape as Write30_UnitDictionaryType: the UnitDefinition elements
                /// first, then ModuleType. Only the type check differs.
                /// </summary>
                private void Write31_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits))
                            throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(null, @"");
                    {
                        // Each definition goes through the shared Write29_UnitDefinitionType, so a
                        // change there alters both DefaultUnits and ModuleUnits output.
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = (System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)o).@UnitDefinition;
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++)
                            {
                                Write29_UnitDefinitionType(@"UnitDefinition", @"", a[ia], false, false);
                            }
                        }
                    }
                    // ModuleType comes after all UnitDefinition elements. Moving this call would
                    // change the element order in every ModuleUnits element.
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one unit definition: Type and PropertyName strings, one BaseUnit
                /// description, then a ConversionUnits element for each conversion. It is called
                /// from both Write30 and Write31.
                /// </summary>
                private void Write29_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType))
                            throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDefinitionType", @"");
                    // Type and PropertyName are written as escaped strings and keep this order
                    // ahead of the unit descriptions.
                    WriteElementString(@"Type", @"", ((global::System.String)o.@Type));
                    WriteElementString(@"PropertyName", @"", ((global::System.String)o.@PropertyName));
                    // BaseUnit and the ConversionUnits items share Write28_UnitDescriptionType and
                    // differ only in element name; a definition with two conversions yields one
                    // BaseUnit element followed by two ConversionUnits elements.
                    Write28_UnitDescriptionType(@"BaseUnit", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o.@BaseUnit), false, false);
                    {
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a = (System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)o).@ConversionUnits;
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++)
                            {
                                Write28_UnitDescriptionType(@"ConversionUnits", @"", a[ia], false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a unit description as four child elements: the unit's enum text, then
                /// three format strings, always in this order.
                /// </summary>
                private void Write28_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType))
                            throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDescriptionType", @"");
                    // The enum is converted before WriteElementString runs, so an unlisted value
                    // throws here, after this element's start tag has already been written.
                    WriteElementString(@"Unit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@Unit)));
                    // The three format strings are passed through unchanged; the writer escapes
                    // them, so a format containing "<" or "&" does not break the XML.
                    WriteElementString(@"FormatString", @"", ((global::System.String)o.@FormatString));
                    WriteElementString(@"MaskString", @"", ((global::System.String)o.@MaskString));
                    WriteElementString(@"FirmwareFormatString", @"", ((global::System.String)o.@FirmwareFormatString));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps each listed UnitEnum member to text identical to its member name, so
                /// Pressure_bar is written as "Pressure_bar". The method is shared by every
                /// YAxisUnit, XAxisUnit, X2AxisUnit and Unit field in this class.
                /// </summary>
                private string Write3_UnitEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v)
                {
                    // s stays null only on paths that throw, so the method never returns null.
                    string s = null;
                    switch (v)
                    {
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
                        // Any value outside the listed cases, such as a UnitEnum cast from an
                        // integer no member uses, throws. The message carries the number in
                        // invariant form, so a value of 999 is reported as "999" together with the
                        // enum's full name.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a UnitDictionary element under the name its caller supplies, here
                /// DefaultUnits: a UnitDefinition element for each list item, then ModuleType.
                /// </summary>
                private void Write30_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType))
                            throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"UnitDictionaryType", @"");
                    {
                        // A null UnitDefinition list and an empty one give the same output:
                        // ModuleType is the only possible child.
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = (System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o).@UnitDefinition;
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++)
                            {
                                Write29_UnitDefinitionType(@"UnitDefinition", @"", a[ia], false, false);
                            }
                        }
                    }
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one device capability. When needType is false and the object is not
                /// exactly DeviceCapabilityBaseType, two named subclasses are forwarded and any
                /// other type throws. The base fields are ModuleType, XMLResources, four trace
                /// lists, ModuleShortName and MaxTimeTableEntries.
                /// </summary>
                private void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType))
                        {
                            // The forwarded call keeps the caller's element name and namespace but
                            // sets needType true, so a DeviceCapability element written from here
                            // carries an xsi:type attribute for the subclass.
                            if (t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))
                            {
                                Write12_LCDeviceCapabilityBaseType(n, ns, (global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o, isNullable, true);
                                return;
                            }
                            // Type equality is exact, so an object deriving from
                            // PumpDeviceCapabilityType, rather than being one, matches neither
                            // branch and reaches the throw below.
                            if (t == typeof(global::Agilent.LCDrivers.Pump.Serializer.PumpDeviceCapabilityType))
                            {
                                Write27_PumpDeviceCapabilityType(n, ns, (global::Agilent.LCDrivers.Pump.Serializer.PumpDeviceCapabilityType)o, isNullable, true);
                                return;
                            }
                            // Any other derived type fails here before anything is written for
                            // this element.
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"DeviceCapabilityBaseType", @"");
                    // ModuleType is the first child of a base capability element. Changing this
                    // sequence changes the element order consumers of the XML will see.
                    WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    // XMLResources is written as a single child; when it is null the element is
                    // left out, because isNullable is false.
                    Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                    {
                        // ChromTraces, AuxTraces and MonitorTraces hold the same item type and go
                        // through the same writer, so only the element name tells the three lists
                        // apart in the output.
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ChromTraces;
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++)
                            {
                                // Each item may be a SpectrumProperties instance; Write6 detects
                                // that and writes it with an xsi:type.
                                Write6_SignalProperties(@"ChromTraces", @"", a[ia], false, false);
                            }
                        }
                    }
                    {
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@AuxTraces;
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++)
                            {
                                Write6_SignalProperties(@"AuxTraces", @"", a[ia], false, false);
                            }
                        }
                    }
                    {
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@MonitorTraces;
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++)
                            {
                                Write6_SignalProperties(@"MonitorTraces", @"", a[ia], false, false);
                            }
                        }
                    }
                    {
                        // ExpectedTraces follow all three SignalProperties lists, one element per
                        // item.
                        System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a = (System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)o).@ExpectedTraces;
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++)
                            {
                                Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", a[ia], false, false);
                            }
                        }
                    }
                    WriteElementString(@"ModuleShortName", @"", ((global::System.String)o.@ModuleShortName));
                    // The int is a value type, so MaxTimeTableEntries is always present; an unset
                    // field writes "0".
                    WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((global::System.Int32)o.@MaxTimeTableEntries)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one expected trace: three strings, the ramp type, the trace name, then
                /// the Y-axis unit and multiplier. The enums are converted by Write7_Item and
                /// Write3_UnitEnum, which throw on unlisted values.
                /// </summary>
                private void Write8_ExpectedTracesProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties))
                            throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"ExpectedTracesProperties", @"");
                    WriteElementString(@"TTEntryType", @"", ((global::System.String)o.@TTEntryType));
                    WriteElementString(@"TTEntryProperty", @"", ((global::System.String)o.@TTEntryProperty));
                    WriteElementString(@"MethodProperty_Home", @"", ((global::System.String)o.@MethodProperty_Home));
                    // TraceRampType is not optional here; its enum text is always produced, so an
                    // unlisted value throws even when nothing else in the trace is set.
                    WriteElementString(@"TraceRampType", @"", Write7_Item(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType)o.@TraceRampType)));
                    WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    // Doubles use XmlConvert, so 0.001 becomes "0.001" regardless of the machine's
                    // culture, and special values become XML forms such as "INF" and "NaN".
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@YAxisMultiplier)));
                    WriteEndElement(o);
                }

                /// <summary>
                /// Converts the ramp type to "RampUp" or "StepUp"; any other numeric value throws
                /// with that number in invariant form.
                /// </summary>
                private string Write7_Item(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v)
                {
                    string s = null;
                    switch (v)
                    {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@RampUp: s = @"RampUp"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@StepUp: s = @"StepUp"; break;
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                    return s;
                }

                /// <summary>
                /// Writes a signal's properties. RawdataChannel, DetectorName, TraceName, YAxisUnit
                /// and YAxisMultiplier are always present, while four other fields appear only when
                /// their Specified flag is true. An exact SpectrumProperties object is forwarded to
                /// Write5 instead.
                /// </summary>
                private void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties))
                        {
                            // The forward passes needType true, so a SpectrumProperties item in
                            // ChromTraces, AuxTraces or MonitorTraces is marked with
                            // xsi:type="SpectrumProperties".
                            if (t == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))
                            {
                                Write5_SpectrumProperties(n, ns, (global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o, isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SignalProperties", @"");
                    // UInt16 values render as plain digits from 0 to 65535, for example channel 12
                    // as "12".
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((global::System.UInt16)o.@RawdataChannel)));
                    // The Specified flag, not the value, decides whether TraceType appears: with
                    // the flag false and TraceType holding 5, no TraceType element is written at
                    // all.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceTypeSpecified)
                    {
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(((global::System.UInt16)o.@TraceType)));
                    }
                    WriteElementString(@"DetectorName", @"", ((global::System.String)o.@DetectorName));
                    WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@YAxisMultiplier)));
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@CollectTraceSpecified)
                    {
                        // Booleans are written as lowercase "true" or "false", the XML Schema form
                        // that XmlConvert produces.
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@CollectTrace)));
                    }
                    // SampleInterval and SignalIndex follow the same flag rule; any flagged field
                    // that is false is skipped without leaving an empty element.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SampleIntervalSpecified)
                    {
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@SampleInterval)));
                    }
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SignalIndexSpecified)
                    {
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(((global::System.UInt16)o.@SignalIndex)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the same leading children, in the same order and under the same flag
                /// rules, as Write6_SignalProperties. It then adds X-axis fields and, optionally,
                /// X2-axis fields and SpectrumType. Fields that Write6 writes must be kept matching
                /// here by hand.
                /// </summary>
                private void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))
                            throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"SpectrumProperties", @"");
                    WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((global::System.UInt16)o.@RawdataChannel)));
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@TraceTypeSpecified)
                    {
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(((global::System.UInt16)o.@TraceType)));
                    }
                    WriteElementString(@"DetectorName", @"", ((global::System.String)o.@DetectorName));
                    WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                    WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@YAxisMultiplier)));
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@CollectTraceSpecified)
                    {
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(((global::System.Boolean)o.@CollectTrace)));
                    }
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SampleIntervalSpecified)
                    {
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@SampleInterval)));
                    }
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SignalIndexSpecified)
                    {
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(((global::System.UInt16)o.@SignalIndex)));
                    }
                    // XAxisUnit and XAxisMultiplier are always written after the shared signal
                    // fields; an unlisted XAxisUnit throws inside Write3_UnitEnum.
                    WriteElementString(@"XAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@XAxisUnit)));
                    WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@XAxisMultiplier)));
                    // X2AxisUnit is converted only when its flag is set, so an unlisted value in
                    // an unflagged X2AxisUnit never throws.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisUnitSpecified)
                    {
                        WriteElementString(@"X2AxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@X2AxisUnit)));
                    }
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisMultiplierSpecified)
                    {
                        WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString(((global::System.Double)o.@X2AxisMultiplier)));
                    }
                    // SpectrumType is the last child and is written only when
                    // SpectrumTypeSpecified is true.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SpectrumTypeSpecified)
                    {
                        WriteElementString(@"SpectrumType", @"", Write4_SpectrumTypeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum)o.@SpectrumType)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// The enum members carry an Item prefix because C# identifiers cannot start with a
                /// digit; the written text drops it, so Item2DSpectrum becomes "2DSpectrum" and
                /// Item3DSpectrum becomes "3DSpectrum".
                /// </summary>
                private string Write4_SpectrumTypeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v)
                {
                    string s = null;
                    switch (v)
                    {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item2DSpectrum: s = @"2DSpectrum"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item3DSpectrum: s = @"3DSpectrum"; break;
                        // Any other value throws with its number in invariant form and the enum's
                        // full name.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                    }
                    return s;
                }

                /// <summary>
                /// Writes an XMLResources element holding ten string children, from MethodDefault
                /// through MethodDriverItems, in the fixed order below, with no nested objects or
                /// enum conversion.
                /// </summary>
                private void Write2_XMLResourcesType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType)
                    {
                        System.Type t = o.GetType();
                        if (t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType))
                            throw CreateUnknownTypeException(o);
                    }

                    WriteStartElement(n, ns, o, false, null);
                    if (needType) WriteXsiType(@"XMLResourcesType", @"");
                    // The strings go through WriteElementString rather than the Raw variant, so
                    // their text is escaped as it is written.
                    WriteElementString(@"MethodDefault", @"", ((global::System.String)o.@MethodDefault));
                    WriteElementString(@"MethodLower", @"", ((global::System.String)o.@MethodLower));
                    WriteElementString(@"MethodUpper", @"", ((global::System.String)o.@MethodUpper));
                    WriteElementString(@"ConfigDefault", @"", ((global::System.String)o.@ConfigDefault));
                    WriteElementString(@"StatusDefault", @"", ((global::System.String)o.@StatusDefault));
                    WriteElementString(@"ConfigDriverItems", @"", ((global::System.String)o.@ConfigDriverItems));
                    WriteElementString(@"DeviceCapabilityDriverItems", @"", ((global::System.String)o.@DeviceCapabilityDriverItems));
                    WriteElementString(@"StatusDriverItems", @"", ((global::System.String)o.@StatusDriverItems));
                    WriteElementString(@"DiagDriverItems", @"", ((global::System.String)o.@DiagDriverItems));
                    WriteElementString(@"MethodDriverItems", @"", ((global::System.String)o.@MethodDriverItems));
                    // Closes XMLResources; Write9 then goes on with the trace lists inside the
                    // same capability element.
                    WriteEndElement(o);
                }
            }
        }
    }
}
