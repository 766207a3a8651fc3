/*
 * Converts an LCCapabilitiesBaseType object graph to XML and back through the
 * System.Xml.Serialization writer and reader base classes. Create returns an
 * LCCapabilitiesBaseTypeSerializer, whose base XmlSerializer1 supplies a writer and a reader, and
 * XmlSerializerContract describes the same pairing by type name. The writer walks the objects top
 * down and writes child elements in a fixed order. It checks each object's exact runtime type and
 * hands the known subclasses to their own method with an xsi:type attribute. The reader accepts
 * children in any order and dispatches on xsi:type. It matches names by reference against strings
 * that InitIDs must first add to the reader's name table.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;
using System;
using System.Xml.Serialization;
using System.Xml;



/// <summary>
/// This class contains all serializers for the provided types    
/// </summary> 
namespace GeneratedSerializers
{
    /// <summary>
    /// Static entry point. Outside code reaches these serializers through Create. The nested
    /// Content class holds the writer, the reader, the serializer and the contract types that
    /// Create and the contract connect.
    /// </summary>
    public static class FldDeviceCapabilitiesSerializer
    {

        /// <summary>
        /// Builds a new LCCapabilitiesBaseTypeSerializer on every call and returns it typed as the
        /// base XmlSerializer. Its Serialize and Deserialize run Write24 and Read24. The object
        /// given to Serialize must be an LCCapabilitiesBaseType, because Write24 casts to that
        /// type. Deserialize returns that type as object, or null for a nil root.
        /// </summary>
        public static XmlSerializer Create()
        {
            return new Content.LCCapabilitiesBaseTypeSerializer();
        }



        /// <summary>
        /// Groups four kinds of types that work together: the writer and reader classes that do the
        /// element-by-element work, the XmlSerializer subclasses that create them, and the
        /// XmlSerializerImplementation that describes the same mapping. The writer declares no
        /// fields. The reader's only fields are the atomized names that InitIDs fills.
        /// </summary>
        static class Content
        {

            /// <summary>
            /// Serializes by recursive descent. Each WriteNN method writes one element for one
            /// object type and calls the methods for its child types, so the call tree follows the
            /// object tree. Every element method takes the element name n, a namespace ns, the
            /// object, isNullable and needType. isNullable asks for an xsi:nil element instead of
            /// nothing when the object is null. needType asks for an xsi:type attribute, which is
            /// needed when a subclass is written where its base type was declared.
            /// </summary>
            public class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter
            {

                /// <summary>
                /// Top-level write entry, reached from LCCapabilitiesBaseTypeSerializer.Serialize.
                /// A null argument produces a nil-marked root element. Any other argument is cast
                /// to LCCapabilitiesBaseType, so an argument of an unrelated type fails with an
                /// InvalidCastException before the root element starts.
                /// </summary>
                public void Write24_LCCapabilitiesBaseType(object o)
                {
                    // Starts the document before the null check, so a null root still produces a
                    // complete document whose single element carries xsi:nil.
                    WriteStartDocument();
                    if (o == null)
                    {
                        // Writes the root with xsi:nil="true" and no content. When this is read
                        // back, Read24 passes isNullable true to Read23, whose ReadNull check then
                        // returns null.
                        WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
                        return;
                    }
                    // TopLevelElement resets the base writer's set of open objects.
                    // WriteStartElement and WriteEndElement then use that set, through the object
                    // argument they receive, to detect an object that contains itself.
                    TopLevelElement();
                    // isNullable true keeps a nil root possible at this level. needType false
                    // makes Write23 require the exact LCCapabilitiesBaseType runtime type.
                    Write23_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o), true, false);
                }

                /// <summary>
                /// Writes the root element: the schemaVersion attribute, then every
                /// DeviceCapability item, then the DeviceUnits child, then each EMFEvents value, in
                /// that order. A null object writes nothing unless isNullable is set, in which case
                /// a nil element is written.
                /// </summary>
                void Write23_LCCapabilitiesBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType)
                {
                    // The cast to object forces a reference comparison, so an equality operator
                    // declared on the type cannot change the outcome of the null test.
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    System.Type type;
                    // With needType false the runtime type must equal the declared type exactly.
                    // This method knows no subclasses of LCCapabilitiesBaseType, so an instance of
                    // a subclass reaches the throw below instead of being written as the base
                    // type.
                    if (!needType)
                    {
                        type = o.GetType();
                        if (type != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType))
                        {
                            // The exception ends the whole Serialize call, not only this member.
                            // Elements opened further out are not closed before it propagates.
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    else
                    {
                    }
                    // Passing o marks the object as open until WriteEndElement(o). If the same
                    // object is reached again while its element is still open, the base writer
                    // treats that as a circular reference instead of recursing without end.
                    WriteStartElement(n, ns, o, false);
                    // xsi:type is written only for a caller that passes needType true. On the path
                    // from Write24 it is false, so the root element carries no xsi:type.
                    if (needType) WriteXsiType(@"LCCapabilitiesBaseType", @"");
                    // WriteAttribute writes nothing for a null value, so a root without
                    // schemaVersion simply lacks the attribute, and the reader then leaves
                    // schemaVersion unset.
                    WriteAttribute(@"schemaVersion", @"", ((global::System.String)o.@schemaVersion));
                    {
                        // Each list item becomes its own DeviceCapability element directly under
                        // the root, with no wrapper element around the list. A null list and an
                        // empty list both write nothing, so the XML cannot tell them apart. The
                        // reader turns both into an empty list.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)o.@DeviceCapability);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                // Items go to Write9 with needType false. Write9 then inspects
                                // each item's runtime type and switches to the LC or Fld writer
                                // when needed. A null item is skipped without trace because
                                // isNullable is false, so the list read back is one shorter.
                                Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        // DeviceUnits is a single child. A null value writes no element, because
                        // isNullable is false.
                        Write21_DeviceUnitsType(@"DeviceUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o.@DeviceUnits), false, false);
                    }
                    {
                        // Every integer in EMFEvents becomes a separate sibling element named
                        // EMFEvents. For example, the list [3, 7] is written as two elements whose
                        // text is "3" and "7".
                        global::System.Collections.Generic.List<global::System.Int32> a = (global::System.Collections.Generic.List<global::System.Int32>)((global::System.Collections.Generic.List<global::System.Int32>)o.@EMFEvents);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                // XmlConvert formats the integer independently of culture, so -5
                                // is written as "-5". WriteElementStringRaw writes the text
                                // without escaping, which digits and a minus sign never need.
                                WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)a[ia])));
                            }
                        }
                    }
                    // Closes the element and removes o from the set of open objects. The same
                    // object may therefore appear again later as a sibling without being taken for
                    // a cycle.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes DeviceUnits: one optional DefaultUnits child, followed by one ModuleUnits
                /// element for each list item. The exact-type check admits no subclass of
                /// DeviceUnitsType.
                /// </summary>
                void Write21_DeviceUnitsType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    System.Type type;
                    // A subclass of DeviceUnitsType is rejected here, because no branch forwards
                    // it to another writer.
                    if (!needType)
                    {
                        type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    else
                    {
                    }
                    // The same object-tracking start as in Write23. A DeviceUnits object that
                    // contained itself somewhere below would be reported here as a cycle.
                    WriteStartElement(n, ns, o, false);
                    // Only Write21's callers decide this. Write23 passes needType false, so
                    // DeviceUnits carries no xsi:type on that path.
                    if (needType) WriteXsiType(@"DeviceUnitsType", @"");
                    {
                        // DefaultUnits reuses the UnitDictionaryType writer. A null DefaultUnits
                        // writes nothing.
                        Write19_UnitDictionaryType(@"DefaultUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o.@DefaultUnits), false, false);
                    }
                    {
                        // ModuleUnits items are written flat under DeviceUnits in list order. The
                        // reader appends them in document order, so their order survives a round
                        // trip.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)o.@ModuleUnits);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                // Each item is written through Write20. A null item is skipped
                                // because isNullable is false.
                                Write20_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)a[ia]), false, false);
                            }
                        }
                    }
                    // Closes DeviceUnits and releases the object from cycle tracking.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one ModuleUnits element: each UnitDefinition item, then ModuleType. The
                /// child layout matches Write19, but the object type is DeviceUnitsTypeModuleUnits,
                /// whose schema type carries no name.
                /// </summary>
                void Write20_DeviceUnitsTypeModuleUnits(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    System.Type type;
                    // With needType false from Write21, a subclass of DeviceUnitsTypeModuleUnits
                    // is rejected here.
                    if (!needType)
                    {
                        type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    else
                    {
                    }
                    // Starts the ModuleUnits element under the name chosen by Write21.
                    WriteStartElement(n, ns, o, false);
                    // This type has no schema type name, so a null name is passed for xsi:type.
                    // Read20 accepts the matching case, an empty type name, on the way back.
                    if (needType) WriteXsiType(null, @"");
                    {
                        // UnitDefinition items are written one element each, in list order, before
                        // ModuleType.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                // Write18 is shared with Write19, so a UnitDefinition looks the
                                // same here and under DefaultUnits.
                                Write18_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        // WriteElementString writes nothing for a null string, so an unset
                        // ModuleType disappears from the output. An empty string still produces an
                        // empty element, so null and "" read back differently: the constructor's
                        // value versus "".
                        WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a UnitDefinition: the Type and PropertyName strings, the BaseUnit
                /// description, and any number of ConversionUnits descriptions. Both Write19 and
                /// Write20 call this method, so a change here affects both places.
                /// </summary>
                void Write18_UnitDefinitionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    System.Type type;
                    if (!needType)
                    {
                        type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    else
                    {
                    }
                    // Starts the element under the caller's name, which is always UnitDefinition
                    // in this writer.
                    WriteStartElement(n, ns, o, false);
                    if (needType) WriteXsiType(@"UnitDefinitionType", @"");
                    {
                        // Type and PropertyName are plain strings and are omitted when null.
                        WriteElementString(@"Type", @"", ((global::System.String)o.@Type));
                    }
                    {
                        WriteElementString(@"PropertyName", @"", ((global::System.String)o.@PropertyName));
                    }
                    {
                        // BaseUnit and each ConversionUnits item both use Write17. They differ
                        // only in the element name passed in.
                        Write17_UnitDescriptionType(@"BaseUnit", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o.@BaseUnit), false, false);
                    }
                    {
                        // Each conversion unit becomes a sibling ConversionUnits element after
                        // BaseUnit, in list order. A null list writes none.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)o.@ConversionUnits);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                // A null conversion entry is skipped, so the list read back has
                                // one entry fewer.
                                Write17_UnitDescriptionType(@"ConversionUnits", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a UnitDescriptionType: its Unit enum as text produced by Write3, followed
                /// by three format strings. It is used for BaseUnit and for ConversionUnits alike.
                /// </summary>
                void Write17_UnitDescriptionType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    // The exact-type check rejects any subclass of UnitDescriptionType when
                    // needType is false.
                    if (!needType)
                    {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    // Starts the unit description element under the caller's name.
                    WriteStartElement(n, ns, o, false);
                    if (needType) WriteXsiType(@"UnitDescriptionType", @"");
                    {
                        // Unit is written on every call, because it has no Specified flag to
                        // suppress it. Write3 throws for a value outside the listed members, and
                        // that aborts the whole serialization partway through the document.
                        WriteElementString(@"Unit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@Unit)));
                    }
                    {
                        // FormatString, MaskString and FirmwareFormatString are each omitted when
                        // null and written as an empty element when "".
                        WriteElementString(@"FormatString", @"", ((global::System.String)o.@FormatString));
                    }
                    {
                        WriteElementString(@"MaskString", @"", ((global::System.String)o.@MaskString));
                    }
                    {
                        // FirmwareFormatString is the last child. Read17 takes the four children
                        // in any order, so this order only matters to whatever else consumes the
                        // XML.
                        WriteElementString(@"FirmwareFormatString", @"", ((global::System.String)o.@FirmwareFormatString));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps each UnitEnum member to text that is identical to its member name, for
                /// example Pressure_bar to "Pressure_bar". Read3 holds the reverse table. A member
                /// added to one switch must also be added to the other, or round trips through that
                /// member fail.
                /// </summary>
                string Write3_UnitEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v)
                {
                    string revValue = null;
                    // The switch covers every listed member explicitly, so the text for a member
                    // is independent of its numeric value.
                    switch (((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)v))
                    {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Undefined: revValue = @"Undefined"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@NoUnit: revValue = @"NoUnit"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_h: revValue = @"Time_h"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_m: revValue = @"Time_m"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_s: revValue = @"Time_s"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_ms: revValue = @"Time_ms"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Time_mus: revValue = @"Time_mus"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_mbar: revValue = @"Pressure_mbar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_bar: revValue = @"Pressure_bar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_psi: revValue = @"Pressure_psi"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_l: revValue = @"Volume_l"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_ml: revValue = @"Volume_ml"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_mul: revValue = @"Volume_mul"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_ml_min: revValue = @"Flow_ml_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_mul_min: revValue = @"Flow_mul_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@FlowRamp_ml_min2: revValue = @"FlowRamp_ml_min2"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Percent: revValue = @"Percent"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Compress_1_bar: revValue = @"Compress_1_bar"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Temperature_C: revValue = @"Temperature_C"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Wavelength_nm: revValue = @"Wavelength_nm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_mAU: revValue = @"Absorbance_mAU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Absorbance_AU: revValue = @"Absorbance_AU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Luminescence_LU: revValue = @"Luminescence_LU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@RefractiveIndex_nRIU: revValue = @"RefractiveIndex_nRIU"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Counts: revValue = @"Counts"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_cm: revValue = @"Length_cm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mm: revValue = @"Length_mm"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Length_mum: revValue = @"Length_mum"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_kPa: revValue = @"Pressure_kPa"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_V: revValue = @"Voltage_V"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_mV: revValue = @"Voltage_mV"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_A: revValue = @"Current_A"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_mA: revValue = @"Current_mA"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Current_muA: revValue = @"Current_muA"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Voltage_KV: revValue = @"Voltage_KV"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_W: revValue = @"Power_W"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Power_mW: revValue = @"Power_mW"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Pressure_MPa: revValue = @"Pressure_MPa"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Viscosity_cP: revValue = @"Viscosity_cP"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Molarity_mM: revValue = @"Molarity_mM"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Volume_nl: revValue = @"Volume_nl"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Flow_nl_min: revValue = @"Flow_nl_min"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.@Angstrom: revValue = @"Angstrom"; break;
                        // A value outside the named members, such as one produced by casting an
                        // arbitrary integer, lands here. It is widened to Int64 and formatted with
                        // the invariant culture, so 999 is reported as "999" together with the
                        // enum's type name.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
                    }
                    // revValue is always assigned before this point, because every other path
                    // throws.
                    return revValue;
                }

                /// <summary>
                /// Writes a UnitDictionaryType with the same children as Write20: the
                /// UnitDefinition items, then ModuleType. Write21 uses it for DefaultUnits.
                /// </summary>
                void Write19_UnitDictionaryType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    System.Type type;
                    if (!needType)
                    {
                        type = o.GetType();
                        // A subclass of UnitDictionaryType is rejected, because no branch forwards
                        // it to another writer.
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    else
                    {
                    }
                    WriteStartElement(n, ns, o, false);
                    if (needType) WriteXsiType(@"UnitDictionaryType", @"");
                    {
                        // Items go through Write18 in list order, one UnitDefinition element each.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write18_UnitDefinitionType(@"UnitDefinition", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        // ModuleType follows the definitions and is omitted when null.
                        WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a DeviceCapabilityBaseType and is also the dispatch point for its
                /// subclasses. With needType false and a runtime type of LCDeviceCapabilityBaseType
                /// or FldDeviceCapabilityType, it forwards to that type's writer with needType
                /// true. The element then carries xsi:type, which lets Read9 rebuild the subclass.
                /// </summary>
                void Write9_DeviceCapabilityBaseType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    System.Type type;
                    // Dispatch happens only when the caller passes needType false. Both list loops
                    // in this writer call with false, so every list item passes through this
                    // check.
                    if (!needType)
                    {
                        type = o.GetType();
                        // The comparison tests exact type equality, not assignability, so each
                        // subclass needs its own branch. A subclass not listed below throws
                        // CreateUnknownTypeException instead of being written as the base type.
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType))
                        {
                            // This test comes before the Fld test, but both are exact equality
                            // tests, so their order does not change the outcome.
                            if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))
                            {
                                // Forwarding keeps the caller's element name and isNullable. A
                                // list item is therefore still named DeviceCapability, and only
                                // its xsi:type shows the subclass. For example, the list [base,
                                // Fld] writes two DeviceCapability elements, the second with
                                // xsi:type="FldDeviceCapabilityType".
                                Write12_LCDeviceCapabilityBaseType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o), isNullable, true);
                                return;
                            }
                            if (type == typeof(global::Agilent.LCDrivers.Fld.Serializer.FldDeviceCapabilityType))
                            {
                                // An Fld object goes to Write16 directly, without passing through
                                // Write12.
                                Write16_FldDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.Fld.Serializer.FldDeviceCapabilityType)o), isNullable, true);
                                return;
                            }
                            // Reached for any other runtime type derived from
                            // DeviceCapabilityBaseType.
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    else
                    {
                    }
                    // From here on the object is exactly DeviceCapabilityBaseType, and its eight
                    // members follow in a fixed order. Write12 and Write16 repeat this same order
                    // for their own types.
                    WriteStartElement(n, ns, o, false);
                    if (needType) WriteXsiType(@"DeviceCapabilityBaseType", @"");
                    {
                        // ModuleType comes first and is omitted when null.
                        WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    }
                    {
                        // XMLResources is one nested element holding up to ten string children. A
                        // null XMLResources writes nothing.
                        Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                    }
                    {
                        // ChromTraces, AuxTraces and MonitorTraces are three separate lists of
                        // SignalProperties. Each item becomes one element named after its list,
                        // and Write6 may write an item as a SpectrumProperties with xsi:type.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia])), false, false);
                            }
                        }
                    }
                    {
                        // AuxTraces follows ChromTraces and has the same item rules.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia])), false, false);
                            }
                        }
                    }
                    {
                        // MonitorTraces follows AuxTraces and has the same item rules.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia])), false, false);
                            }
                        }
                    }
                    {
                        // ExpectedTraces items go through Write8, which has no subclass branch.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        // ModuleShortName is omitted when null.
                        WriteElementString(@"ModuleShortName", @"", ((global::System.String)o.@ModuleShortName));
                    }
                    {
                        // MaxTimeTableEntries is an integer and is written on every call, even
                        // when it is 0. An object that never set it therefore reads back with 0,
                        // written out explicitly.
                        WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@MaxTimeTableEntries)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes ExpectedTracesProperties: four strings, the ramp-type enum, the trace
                /// name, the Y-axis unit enum and the Y-axis multiplier. The two enums and the
                /// double are written on every call, and the strings only when not null.
                /// </summary>
                void Write8_ExpectedTracesProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    // A subclass of ExpectedTracesProperties is rejected when needType is false,
                    // which is how the list loops call this method.
                    if (!needType)
                    {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false);
                    if (needType) WriteXsiType(@"ExpectedTracesProperties", @"");
                    {
                        // TTEntryType, TTEntryProperty and MethodProperty_Home are plain strings
                        // and are omitted when null.
                        WriteElementString(@"TTEntryType", @"", ((global::System.String)o.@TTEntryType));
                    }
                    {
                        WriteElementString(@"TTEntryProperty", @"", ((global::System.String)o.@TTEntryProperty));
                    }
                    {
                        WriteElementString(@"MethodProperty_Home", @"", ((global::System.String)o.@MethodProperty_Home));
                    }
                    {
                        // Write7 turns TraceRampType into "RampUp" or "StepUp" and throws for any
                        // other value.
                        WriteElementString(@"TraceRampType", @"", Write7_Item(((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType)o.@TraceRampType)));
                    }
                    {
                        WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                    }
                    {
                        // The Y-axis unit goes through the same UnitEnum table as the unit
                        // descriptions.
                        WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    }
                    {
                        WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@YAxisMultiplier)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Converts the two-member ramp enum to text. Read7 is the inverse, and both must
                /// keep the same spellings.
                /// </summary>
                string Write7_Item(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v)
                {
                    string revValue = null;
                    switch (((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType)v))
                    {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@RampUp: revValue = @"RampUp"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@StepUp: revValue = @"StepUp"; break;
                        // A cast integer outside RampUp and StepUp lands here and is reported by
                        // its numeric value.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
                    }
                    return revValue;
                }

                /// <summary>
                /// Writes SignalProperties and forwards a SpectrumProperties runtime type to Write5
                /// with needType true. TraceType, CollectTrace, SampleInterval and SignalIndex each
                /// have a Specified flag and are written only when that flag is true. The other
                /// members are written on every call, or, for strings, whenever they are not null.
                /// </summary>
                void Write6_SignalProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    // Dispatch needs needType false. Write9, Write12 and Write16 call this method
                    // with false for every trace item.
                    if (!needType)
                    {
                        System.Type type = o.GetType();
                        // Another exact-type test: SpectrumProperties is the only subclass
                        // handled, and any other type derived from SignalProperties throws.
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties))
                        {
                            if (type == typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))
                            {
                                // Write5 writes the SignalProperties members itself before the
                                // spectrum members, so no call back into this method is needed.
                                Write5_SpectrumProperties(n, ns, ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o), isNullable, true);
                                return;
                            }
                            // Reached for any other subclass of SignalProperties.
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    WriteStartElement(n, ns, o, false);
                    if (needType) WriteXsiType(@"SignalProperties", @"");
                    {
                        // RawdataChannel has no Specified flag and is written on every call, even
                        // when it is 0.
                        WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@RawdataChannel)));
                    }
                    // When TraceTypeSpecified is false the element is left out. The reader then
                    // sets neither TraceType nor TraceTypeSpecified, so both keep whatever a new
                    // SignalProperties holds.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@TraceTypeSpecified)
                    {
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@TraceType)));
                    }
                    {
                        // DetectorName and TraceName are omitted when null.
                        WriteElementString(@"DetectorName", @"", ((global::System.String)o.@DetectorName));
                    }
                    {
                        WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                    }
                    {
                        // The Y-axis unit is written on every call through Write3, which throws
                        // for an unlisted value.
                        WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    }
                    {
                        // YAxisMultiplier is written on every call, in invariant round-trip
                        // format.
                        WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@YAxisMultiplier)));
                    }
                    // CollectTrace is written as "true" or "false" only when CollectTraceSpecified
                    // is true. A value of true with the flag false is not written, so it does not
                    // survive a round trip.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@CollectTraceSpecified)
                    {
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@CollectTrace)));
                    }
                    // SampleInterval follows the same rule: the flag decides whether the element
                    // appears, and the value decides its text.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SampleIntervalSpecified)
                    {
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@SampleInterval)));
                    }
                    // SignalIndex is the last optional member and has the same flag rule.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)o).@SignalIndexSpecified)
                    {
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@SignalIndex)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes SpectrumProperties: the full set of SignalProperties members in Write6's
                /// order, then the X-axis unit and multiplier, then the optional second X axis and
                /// the spectrum type. It is called directly for the Spectra and SpectraMonitor
                /// lists, and from Write6 for spectrum items in the trace lists.
                /// </summary>
                void Write5_SpectrumProperties(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    // Reached with needType false only from the Spectra and SpectraMonitor loops
                    // in Write16. There any subclass of SpectrumProperties is rejected.
                    if (!needType)
                    {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    // Starts the element under the list's name, for example ChromTraces when the
                    // call came through Write6.
                    WriteStartElement(n, ns, o, false);
                    // On the path from Write6 this writes xsi:type SpectrumProperties, which Read6
                    // uses to switch to Read5.
                    if (needType) WriteXsiType(@"SpectrumProperties", @"");
                    {
                        // This member and those up to SignalIndex repeat Write6's order and
                        // Specified rules, so a member added to SignalProperties must be added in
                        // both methods.
                        WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@RawdataChannel)));
                    }
                    // TraceType appears only when TraceTypeSpecified is true, as in Write6.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@TraceTypeSpecified)
                    {
                        WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@TraceType)));
                    }
                    {
                        WriteElementString(@"DetectorName", @"", ((global::System.String)o.@DetectorName));
                    }
                    {
                        WriteElementString(@"TraceName", @"", ((global::System.String)o.@TraceName));
                    }
                    {
                        WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@YAxisUnit)));
                    }
                    {
                        WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@YAxisMultiplier)));
                    }
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@CollectTraceSpecified)
                    {
                        WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@CollectTrace)));
                    }
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SampleIntervalSpecified)
                    {
                        WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@SampleInterval)));
                    }
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SignalIndexSpecified)
                    {
                        WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@SignalIndex)));
                    }
                    {
                        // XAxisUnit and XAxisMultiplier have no flags and are written on every
                        // call.
                        WriteElementString(@"XAxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@XAxisUnit)));
                    }
                    {
                        // XAxisMultiplier uses the same invariant round-trip format as the Y
                        // multiplier.
                        WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@XAxisMultiplier)));
                    }
                    // X2AxisUnit, X2AxisMultiplier and SpectrumType each depend only on their own
                    // Specified flag. A spectrum can therefore carry a second-axis unit without
                    // its multiplier, or the other way round.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisUnitSpecified)
                    {
                        WriteElementString(@"X2AxisUnit", @"", Write3_UnitEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.@X2AxisUnit)));
                    }
                    // X2AxisMultiplier is written only when X2AxisMultiplierSpecified is true.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@X2AxisMultiplierSpecified)
                    {
                        WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@X2AxisMultiplier)));
                    }
                    // SpectrumType is written only when SpectrumTypeSpecified is true.
                    if (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o).@SpectrumTypeSpecified)
                    {
                        // The SpectrumType text comes from Write4, which throws for an unlisted
                        // value.
                        WriteElementString(@"SpectrumType", @"", Write4_SpectrumTypeEnum(((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum)o.@SpectrumType)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Maps the two SpectrumTypeEnum members to "2DSpectrum" and "3DSpectrum". The
                /// member names carry an Item prefix because a C# identifier cannot start with a
                /// digit, so here, unlike in the unit table, the XML text differs from the member
                /// name.
                /// </summary>
                string Write4_SpectrumTypeEnum(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v)
                {
                    string revValue = null;
                    switch (((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum)v))
                    {
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item2DSpectrum: revValue = @"2DSpectrum"; break;
                        case global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item3DSpectrum: revValue = @"3DSpectrum"; break;
                        // Reached only for a cast integer that matches neither member.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
                    }
                    return revValue;
                }

                /// <summary>
                /// Writes XMLResources as ten string children in a fixed order. Any child whose
                /// string is null is left out. The exact-type check admits no subclass.
                /// </summary>
                void Write2_XMLResourcesType(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType)
                    {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    // Starts the XMLResources element. Every caller names it XMLResources.
                    WriteStartElement(n, ns, o, false);
                    if (needType) WriteXsiType(@"XMLResourcesType", @"");
                    {
                        // The three Method strings come first, then ConfigDefault and
                        // StatusDefault.
                        WriteElementString(@"MethodDefault", @"", ((global::System.String)o.@MethodDefault));
                    }
                    {
                        WriteElementString(@"MethodLower", @"", ((global::System.String)o.@MethodLower));
                    }
                    {
                        WriteElementString(@"MethodUpper", @"", ((global::System.String)o.@MethodUpper));
                    }
                    {
                        WriteElementString(@"ConfigDefault", @"", ((global::System.String)o.@ConfigDefault));
                    }
                    {
                        WriteElementString(@"StatusDefault", @"", ((global::System.String)o.@StatusDefault));
                    }
                    {
                        // The five DriverItems strings come last, each omitted when null.
                        WriteElementString(@"ConfigDriverItems", @"", ((global::System.String)o.@ConfigDriverItems));
                    }
                    {
                        WriteElementString(@"DeviceCapabilityDriverItems", @"", ((global::System.String)o.@DeviceCapabilityDriverItems));
                    }
                    {
                        WriteElementString(@"StatusDriverItems", @"", ((global::System.String)o.@StatusDriverItems));
                    }
                    {
                        WriteElementString(@"DiagDriverItems", @"", ((global::System.String)o.@DiagDriverItems));
                    }
                    {
                        // MethodDriverItems is the last child. Read2 accepts all ten in any order.
                        WriteElementString(@"MethodDriverItems", @"", ((global::System.String)o.@MethodDriverItems));
                    }
                    // Closes XMLResources and releases the object from cycle tracking.
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes a FldDeviceCapabilityType. It writes the base and LC capability members
                /// inline, in the same order as Write12, followed by Spectra, SpectraMonitor and
                /// SupportedFldCapabilities. Write9 or Write12 reaches it with needType true when a
                /// list item's runtime type is this subclass.
                /// </summary>
                void Write16_FldDeviceCapabilityType(string n, string ns, global::Agilent.LCDrivers.Fld.Serializer.FldDeviceCapabilityType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    System.Type type;
                    if (!needType)
                    {
                        type = o.GetType();
                        if (type != typeof(global::Agilent.LCDrivers.Fld.Serializer.FldDeviceCapabilityType))
                        {
                            // Any subclass of FldDeviceCapabilityType is rejected, because this
                            // writer has no further branch.
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    else
                    {
                    }
                    WriteStartElement(n, ns, o, false);
                    // The xsi:type written here is what lets Read9 or Read12 return a
                    // FldDeviceCapabilityType instead of the base type.
                    if (needType) WriteXsiType(@"FldDeviceCapabilityType", @"");
                    {
                        // The first eight members repeat Write9's sequence exactly, because this
                        // method does not call Write9. A member added to the base type must be
                        // added here and in Write12 as well.
                        WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    }
                    {
                        // XMLResources goes through the shared Write2.
                        Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                    }
                    {
                        // The three trace lists follow, each item possibly a SpectrumProperties
                        // written with xsi:type.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia])), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia])), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia])), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        // ModuleShortName is omitted when null.
                        WriteElementString(@"ModuleShortName", @"", ((global::System.String)o.@ModuleShortName));
                    }
                    {
                        // MaxTimeTableEntries is written on every call, as in Write9.
                        WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@MaxTimeTableEntries)));
                    }
                    {
                        // FirmwarePlatform and DeviceSeries are enums written on every call
                        // through Write10 and Write11, which throw for values outside their
                        // members.
                        WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.@FirmwarePlatform)));
                    }
                    {
                        // MinimumRequiredFirmwareRevision is plain text and is omitted when null.
                        WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((global::System.String)o.@MinimumRequiredFirmwareRevision));
                    }
                    {
                        // DeviceSeries closes the LC part of the layout. Everything after this
                        // line belongs only to the Fld type.
                        WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.@DeviceSeries)));
                    }
                    {
                        // Spectra and SpectraMonitor items are written directly with Write5, so
                        // they carry no xsi:type. An item that is a subclass of SpectrumProperties
                        // is rejected by Write5's exact check.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)o.@Spectra);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write5_SpectrumProperties(@"Spectra", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)a[ia])), false, false);
                            }
                        }
                    }
                    {
                        // SpectraMonitor follows Spectra and has the same item rules.
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)o.@SpectraMonitor);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write5_SpectrumProperties(@"SpectraMonitor", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)a[ia])), false, false);
                            }
                        }
                    }
                    {
                        // SupportedFldCapabilities comes last. A null value writes nothing.
                        Write15_SupportedFldCapabilitiesType(@"SupportedFldCapabilities", @"", ((global::Agilent.LCDrivers.Fld.Serializer.SupportedFldCapabilitiesType)o.@SupportedFldCapabilities), false, false);
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes the Fld-specific capability block: a boolean, the acquisition-mode enum
                /// produced by Write13, and one PeakwidthEntries element for each row in the list.
                /// </summary>
                void Write15_SupportedFldCapabilitiesType(string n, string ns, global::Agilent.LCDrivers.Fld.Serializer.SupportedFldCapabilitiesType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    System.Type type;
                    if (!needType)
                    {
                        type = o.GetType();
                        // A subclass of SupportedFldCapabilitiesType is rejected, because no
                        // branch forwards it.
                        if (type != typeof(global::Agilent.LCDrivers.Fld.Serializer.SupportedFldCapabilitiesType))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    else
                    {
                    }
                    WriteStartElement(n, ns, o, false);
                    if (needType) WriteXsiType(@"SupportedFldCapabilitiesType", @"");
                    {
                        // The boolean is written on every call, as "true" or "false".
                        WriteElementStringRaw(@"IsExternalContactsBoardSupported", @"", System.Xml.XmlConvert.ToString((global::System.Boolean)((global::System.Boolean)o.@IsExternalContactsBoardSupported)));
                    }
                    {
                        // The acquisition mode is written on every call. Write13 throws for
                        // anything but its two members.
                        WriteElementString(@"FWAcquisitionModeCommand", @"", Write13_FWAcquisitionModeCommand(((global::Agilent.LCDrivers.Fld.Serializer.FWAcquisitionModeCommand)o.@FWAcquisitionModeCommand)));
                    }
                    {
                        // Each DetectorPeakwidthEntry becomes a sibling PeakwidthEntries element,
                        // in list order.
                        global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry> a = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry>)((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry>)o.@PeakwidthEntries);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                // A null row is skipped, so the table read back has one row fewer.
                                Write14_DetectorPeakwidthEntry(@"PeakwidthEntries", @"", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry)a[ia]), false, false);
                            }
                        }
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Writes one peak-width table row: an integer id and four doubles, none of them
                /// conditional, so every row has five children.
                /// </summary>
                void Write14_DetectorPeakwidthEntry(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    if (!needType)
                    {
                        System.Type type = o.GetType();
                        if (type != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry))
                        {
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    // Starts the row element. Every caller names it PeakwidthEntries.
                    WriteStartElement(n, ns, o, false);
                    if (needType) WriteXsiType(@"DetectorPeakwidthEntry", @"");
                    {
                        // PeakwidthId is written even when it is 0.
                        WriteElementStringRaw(@"PeakwidthId", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@PeakwidthId)));
                    }
                    {
                        // The doubles go through XmlConvert, so a value such as 0.05 is written as
                        // "0.05" whatever the current culture's decimal separator is.
                        WriteElementStringRaw(@"PeakwidthLowerLimit", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@PeakwidthLowerLimit)));
                    }
                    {
                        WriteElementStringRaw(@"ResponseTime", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@ResponseTime)));
                    }
                    {
                        // SamplingFrequency and HighResSamplingFrequency use the same format and
                        // are written on every call.
                        WriteElementStringRaw(@"SamplingFrequency", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@SamplingFrequency)));
                    }
                    {
                        WriteElementStringRaw(@"HighResSamplingFrequency", @"", System.Xml.XmlConvert.ToString((global::System.Double)((global::System.Double)o.@HighResSamplingFrequency)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// Converts the two-member acquisition-mode enum to text. Read13 must use the same
                /// spellings.
                /// </summary>
                string Write13_FWAcquisitionModeCommand(global::Agilent.LCDrivers.Fld.Serializer.FWAcquisitionModeCommand v)
                {
                    string revValue = null;
                    switch (((global::Agilent.LCDrivers.Fld.Serializer.FWAcquisitionModeCommand)v))
                    {
                        case global::Agilent.LCDrivers.Fld.Serializer.FWAcquisitionModeCommand.@SingleCommands: revValue = @"SingleCommands"; break;
                        case global::Agilent.LCDrivers.Fld.Serializer.FWAcquisitionModeCommand.@CombinedCommand: revValue = @"CombinedCommand"; break;
                        // Reached only for a cast integer that matches neither member.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Fld.Serializer.FWAcquisitionModeCommand");
                    }
                    return revValue;
                }

                /// <summary>
                /// Maps the two DeviceSeriesEnum members to text identical to their names. Read11
                /// holds the reverse mapping.
                /// </summary>
                string Write11_DeviceSeriesEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v)
                {
                    string revValue = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)v))
                    {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200: revValue = @"LC11001200"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC1120: revValue = @"LC1120"; break;
                        // Reached only for a cast integer outside the two members.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
                    }
                    return revValue;
                }

                /// <summary>
                /// Maps the three FirmwarePlatformEnum members to text identical to their names.
                /// Read10 holds the reverse mapping.
                /// </summary>
                string Write10_FirmwarePlatformEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v)
                {
                    string revValue = null;
                    switch (((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)v))
                    {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Unknown: revValue = @"Unknown"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Leonardo: revValue = @"Leonardo"; break;
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Nucleus: revValue = @"Nucleus"; break;
                        // Both Write12 and Write16 use this method. A value outside the three
                        // members aborts the rest of the document.
                        default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
                    }
                    return revValue;
                }

                /// <summary>
                /// Writes an LCDeviceCapabilityBaseType: the eight base capability members inline,
                /// followed by FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries.
                /// A FldDeviceCapabilityType runtime type is forwarded to Write16 with needType
                /// true.
                /// </summary>
                void Write12_LCDeviceCapabilityBaseType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType)
                {
                    if ((object)o == null)
                    {
                        if (isNullable) WriteNullTagLiteral(n, ns);
                        return;
                    }

                    System.Type type;
                    if (!needType)
                    {
                        type = o.GetType();
                        if (type != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType))
                        {
                            if (type == typeof(global::Agilent.LCDrivers.Fld.Serializer.FldDeviceCapabilityType))
                            {
                                Write16_FldDeviceCapabilityType(n, ns, ((global::Agilent.LCDrivers.Fld.Serializer.FldDeviceCapabilityType)o), isNullable, true);
                                return;
                            }
                            throw CreateUnknownTypeException(o);
                        }
                    }
                    else
                    {
                    }
                    // Starts the element under the list's name, DeviceCapability.
                    WriteStartElement(n, ns, o, false);
                    // Write9 forwards here with needType true, so the element carries xsi:type
                    // LCDeviceCapabilityBaseType and Read9 returns this subclass.
                    if (needType) WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
                    {
                        // The same eight-member sequence as Write9 follows, because this method
                        // does not call Write9.
                        WriteElementString(@"ModuleType", @"", ((global::System.String)o.@ModuleType));
                    }
                    {
                        Write2_XMLResourcesType(@"XMLResources", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.@XMLResources), false, false);
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write6_SignalProperties(@"ChromTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia])), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write6_SignalProperties(@"AuxTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia])), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write6_SignalProperties(@"MonitorTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)((global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia])), false, false);
                            }
                        }
                    }
                    {
                        global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces);
                        if (a != null)
                        {
                            for (int ia = 0; ia < ((global::System.Collections.ICollection)a).Count; ia++)
                            {
                                Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a[ia]), false, false);
                            }
                        }
                    }
                    {
                        WriteElementString(@"ModuleShortName", @"", ((global::System.String)o.@ModuleShortName));
                    }
                    {
                        WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString((global::System.Int32)((global::System.Int32)o.@MaxTimeTableEntries)));
                    }
                    {
                        // The three LC-only members follow the base members and are written in a
                        // fixed order.
                        WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.@FirmwarePlatform)));
                    }
                    {
                        WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((global::System.String)o.@MinimumRequiredFirmwareRevision));
                    }
                    {
                        // DeviceSeries is written on every call through Write11.
                        WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.@DeviceSeries)));
                    }
                    WriteEndElement(o);
                }

                /// <summary>
                /// An override required by the abstract base writer. This writer registers no
                /// callbacks in it, so the body is empty.
                /// </summary>
                protected override void InitCallbacks()
                {
                }
            }

            /// <summary>
            /// Deserializes by recursive descent and mirrors the writer. Each ReadNN method
            /// consumes one element, builds a new object, fills its members from child elements,
            /// and returns with the reader placed after the element's end tag. Names are compared
            /// by reference against the id fields, which works only because InitIDs adds each name
            /// to the same name table that the XmlReader uses to atomize names.
            /// </summary>
            public class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader
            {

                /// <summary>
                /// Top-level read entry, reached from LCCapabilitiesBaseTypeSerializer.Deserialize.
                /// A root named LCCapabilitiesBaseType is parsed. A root element with any other
                /// name throws. A reader that is not on an element is reported as unknown, and the
                /// method returns null.
                /// </summary>
                public object Read24_LCCapabilitiesBaseType()
                {
                    object o = null;
                    // Skips the XML declaration, comments, processing instructions and whitespace
                    // to reach the root.
                    Reader.MoveToContent();
                    // After MoveToContent the reader is on an element, on other content, or at end
                    // of input. Only an element can be the root here.
                    if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                    {
                        // Both the local name and the namespace must be the atomized instances. An
                        // equal string taken from elsewhere would not match by reference.
                        if ((object)Reader.LocalName == (object)id1_LCCapabilitiesBaseType && (object)Reader.NamespaceURI == (object)id2_Item)
                        {
                            // isNullable true lets a root carrying xsi:nil return null. checkType
                            // true makes Read23 validate any xsi:type on the root.
                            o = Read23_LCCapabilitiesBaseType(true, true);
                        }
                        else
                        {
                            // Stops at the first wrong root name, for example a document whose
                            // root is DeviceUnits. Deserialize reports it as an
                            // InvalidOperationException.
                            throw CreateUnknownNodeException();
                        }
                    }
                    else
                    {
                        // Reached, for example, for an empty input. The base class reports the
                        // node together with the expected name, and o stays null.
                        UnknownNode(null, @":LCCapabilitiesBaseType");
                    }
                    return (object)o;
                }

                /// <summary>
                /// Parses the root element. It collects the schemaVersion attribute, then loops
                /// over the child elements in any order, appending DeviceCapability and EMFEvents
                /// items and keeping the first DeviceUnits. For example, children EMFEvents 3,
                /// DeviceUnits, EMFEvents 7 give EMFEvents [3, 7] and one DeviceUnits object.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read23_LCCapabilitiesBaseType(bool isNullable, bool checkType)
                {
                    // xsi:type is read only when checkType is true. Read24 passes true, so a root
                    // whose xsi:type names another type is rejected below.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    // ReadNull reads xsi:nil, but its result is acted on only after the type
                    // check. An element that is both nil and of a wrong type therefore still
                    // throws.
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        // An absent xsi:type means the declared type. Otherwise both the name and
                        // the namespace must match the atoms for LCCapabilitiesBaseType.
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id1_LCCapabilitiesBaseType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    // A nil root returns null here, before any object is built or any child is
                    // read.
                    if (isNull) return null;
                    // The object is created before the attributes are read, so that UnknownNode
                    // can receive it as the owner of any unexpected node.
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();

                    // The lists are created up front when the constructor left them null. A parsed
                    // root therefore never has a null DeviceCapability list, even if the XML
                    // contains no such element, and a null list written by Write23 reads back as
                    // empty.
                    if ((object)(o.@DeviceCapability) == null) o.@DeviceCapability = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a_2_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)o.@DeviceCapability;

                    // The same rule applies to EMFEvents: the list exists before parsing, so a
                    // missing EMFEvents element yields an empty list.
                    if ((object)(o.@EMFEvents) == null) o.@EMFEvents = new global::System.Collections.Generic.List<global::System.Int32>();
                    global::System.Collections.Generic.List<global::System.Int32> a_6 = (global::System.Collections.Generic.List<global::System.Int32>)o.@EMFEvents;
                    // paramsRead marks the single-valued members already taken: slot 1 is
                    // DeviceUnits and slot 2 is schemaVersion. The lists in slots 0 and 3 append
                    // on every occurrence. A second DeviceUnits element fails its test and falls
                    // through to UnknownNode instead of replacing the first.
                    bool[] paramsRead = new bool[4];
                    // Walks every attribute of the root. Namespace declarations are passed over in
                    // silence, and any other attribute apart from schemaVersion goes to
                    // UnknownNode, with schemaVersion named as the expected one.
                    while (Reader.MoveToNextAttribute())
                    {
                        // schemaVersion is matched only in the empty namespace. A prefixed
                        // attribute with the same local name is reported as unknown.
                        if (!paramsRead[2] && (object)Reader.LocalName == (object)id3_schemaVersion && (object)Reader.NamespaceURI == (object)id2_Item)
                        {
                            // The attribute text is kept as it is, with no trimming or validation.
                            o.@schemaVersion = Reader.Value;
                            paramsRead[2] = true;
                        }
                        else if (!IsXmlnsAttribute(Reader.Name))
                        {
                            // The string names the attribute this element expects, for use in the
                            // base class's report of the unknown node.
                            UnknownNode((object)o, @":schemaVersion");
                        }
                    }
                    // Moves back from the attributes to the element itself, which IsEmptyElement
                    // and ReadStartElement require.
                    Reader.MoveToElement();
                    // A self-closing root yields an object with at most schemaVersion set and two
                    // empty lists. DeviceUnits keeps the constructor's value.
                    if (Reader.IsEmptyElement)
                    {
                        // Skip moves past the empty element, leaving the caller on the following
                        // node.
                        Reader.Skip();
                        return o;
                    }

                    // Consumes the start tag. MoveToContent then passes over whitespace, comments
                    // and processing instructions to the first meaningful child.
                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    // The iteration counter and the saved reader position feed CheckReaderCount,
                    // which lets the base class detect a loop whose body no longer moves the
                    // reader forward.
                    int whileIterations3 = 0;
                    int readerCount3 = ReaderCount;
                    // The loop ends at this element's end tag or at end of input, so a truncated
                    // document cannot keep the loop running.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        // After MoveToContent the node is an element, an end tag, or character
                        // data. Only elements are matched by name.
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // DeviceCapability children are appended in document order. Read9 is
                            // called with checkType true, so an xsi:type on the item can turn it
                            // into an LC or Fld capability object.
                            if ((object)Reader.LocalName == (object)id4_DeviceCapability && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_2_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_2_0.Add(Read9_DeviceCapabilityBaseType(false, true));
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id5_DeviceUnits && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // DeviceUnits is parsed by Read21 with checkType true. Only an
                                // absent xsi:type or one naming DeviceUnitsType is accepted.
                                o.@DeviceUnits = Read21_DeviceUnitsType(false, true);
                                paramsRead[1] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id6_EMFEvents && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // ReadElementString reads a text-only element and moves past it.
                                // XmlConvert.ToInt32 throws for text such as "abc" or
                                // "2147483648", which aborts the whole read.
                                a_6.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                            }
                            else
                            {
                                // An element outside the expected set goes to UnknownNode, which
                                // reports it and moves past it so the loop can continue. The
                                // string lists the child names this element accepts.
                                UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                            }
                        }
                        else
                        {
                            // Character data directly inside the root, such as stray text, is
                            // reported and passed over in the same way.
                            UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                        }
                        // Moves to the next child before the loop test, so whitespace in front of
                        // the end tag does not count as content.
                        Reader.MoveToContent();
                        // Called once per pass, after the body has had its chance to consume a
                        // node.
                        CheckReaderCount(ref whileIterations3, ref readerCount3);
                    }

                    // Consumes this element's end tag, leaving the reader on whatever follows the
                    // root.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Parses DeviceUnits. It accepts no attributes apart from namespace declarations,
                /// keeps the first DefaultUnits and appends every ModuleUnits item. For example, an
                /// element holding two empty ModuleUnits children yields two ModuleUnits objects
                /// with empty UnitDefinition lists, and DefaultUnits keeps the constructor's value.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read21_DeviceUnitsType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        // An xsi:type, when present, must name DeviceUnitsType with the namespace
                        // atom. Any other value throws CreateUnknownTypeException.
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id7_DeviceUnitsType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    // Nil is honored only for callers that pass isNullable true.
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();

                    // ModuleUnits is made non-null before parsing, so a DeviceUnits without
                    // ModuleUnits children reads back with an empty list.
                    if ((object)(o.@ModuleUnits) == null) o.@ModuleUnits = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a_2_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)o.@ModuleUnits;
                    // Slot 0 guards DefaultUnits. The ModuleUnits list appends without a guard.
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            // This element defines no attributes, so every attribute other than a
                            // namespace declaration is reported without a list of expected names.
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // An empty DeviceUnits element returns the new object with only the list
                    // initialized.
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations5 = 0;
                    int readerCount5 = ReaderCount;
                    // The same loop shape as in Read23: it ends at the end tag or at end of input.
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // Only the first DefaultUnits is taken.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id8_DefaultUnits && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // A later second DefaultUnits element falls through to UnknownNode
                                // rather than overwriting this one.
                                o.@DefaultUnits = Read19_UnitDictionaryType(false, true);
                                paramsRead[0] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id9_ModuleUnits && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_2_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_2_0.Add(Read20_DeviceUnitsTypeModuleUnits(false, true));
                            }
                            else
                            {
                                // The expected names are listed for the base class's
                                // unknown-element report.
                                UnknownNode((object)o, @":DefaultUnits, :ModuleUnits");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":DefaultUnits, :ModuleUnits");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }

                    // Consumes the DeviceUnits end tag before returning to Read23.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Parses a ModuleUnits element into DeviceUnitsTypeModuleUnits. UnitDefinition
                /// items are appended and the first ModuleType is kept.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read20_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        // This type has no schema type name. An explicit xsi:type is therefore
                        // accepted only when its local name is the same atom as the namespace,
                        // id2_Item, which corresponds to Write20 writing a null type name.
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();

                    // UnitDefinition is made non-null first, so a ModuleUnits with no definitions
                    // reads back with an empty list.
                    if ((object)(o.@UnitDefinition) == null) o.@UnitDefinition = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_1_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition;
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        // A self-closing ModuleUnits yields an empty list and the constructor's
                        // ModuleType.
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations5 = 0;
                    int readerCount5 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // Each UnitDefinition child is appended through Read18 with checkType
                            // true.
                            if ((object)Reader.LocalName == (object)id10_UnitDefinition && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_1_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_1_0.Add(Read18_UnitDefinitionType(false, true));
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id11_ModuleType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // The first ModuleType is kept. A duplicate goes to UnknownNode.
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else
                            {
                                // Unexpected children are reported and passed over.
                                UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations5, ref readerCount5);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Parses a UnitDefinition. Type, PropertyName and BaseUnit are single-valued and
                /// guarded by slots 0 to 2. ConversionUnits items are appended in document order,
                /// for example two ConversionUnits children give a two-entry list.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read18_UnitDefinitionType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        // xsi:type must be absent or name UnitDefinitionType.
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id12_UnitDefinitionType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();

                    // ConversionUnits is made non-null before parsing, so a definition without
                    // conversions reads back with an empty list.
                    if ((object)(o.@ConversionUnits) == null) o.@ConversionUnits = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a_4_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)o.@ConversionUnits;
                    // Four slots in writer order. Slot 3 belongs to the ConversionUnits list,
                    // which appends without a guard.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations7 = 0;
                    int readerCount7 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // Type is taken once. Note that the element named Type is an ordinary
                            // child here, unrelated to xsi:type.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id13_Type && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@Type = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id14_PropertyName && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // PropertyName is taken once, as plain text.
                                o.@PropertyName = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id15_BaseUnit && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // BaseUnit and ConversionUnits both use Read17, since a unit
                                // description has the same shape in either role.
                                o.@BaseUnit = Read17_UnitDescriptionType(false, true);
                                paramsRead[2] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id16_ConversionUnits && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_4_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_4_0.Add(Read17_UnitDescriptionType(false, true));
                            }
                            else
                            {
                                UnknownNode((object)o, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":Type, :PropertyName, :BaseUnit, :ConversionUnits");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations7, ref readerCount7);
                    }

                    // Consumes the UnitDefinition end tag.
                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Parses a unit description: the Unit text converted through Read3, and three
                /// format strings, each taken once.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read17_UnitDescriptionType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        // xsi:type must be absent or name UnitDescriptionType.
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id17_UnitDescriptionType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
                    // One slot for each of the four single-valued members, in writer order.
                    bool[] paramsRead = new bool[4];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // An empty element leaves all four members at the constructor's values.
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations9 = 0;
                    int readerCount9 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // The first Unit child wins. A second one is reported and passed over.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id18_Unit && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // An unknown unit name such as "Pressure_atm" throws from Read3. A
                                // missing Unit element leaves Unit at the value a new
                                // UnitDescriptionType holds.
                                o.@Unit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id19_FormatString && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // ReadElementString returns "" for an empty FormatString element,
                                // so an empty element and a missing one read back differently: ""
                                // versus the constructor's value.
                                o.@FormatString = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id20_MaskString && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // MaskString is read as plain text, like FormatString.
                                o.@MaskString = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id21_FirmwareFormatString && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // FirmwareFormatString is the last member. Children may still
                                // arrive in any order.
                                o.@FirmwareFormatString = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":Unit, :FormatString, :MaskString, :FirmwareFormatString");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations9, ref readerCount9);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Matches the element text exactly and case-sensitively against the UnitEnum
                /// names, as the inverse of Write3. Text with surrounding spaces, such as "
                /// Percent", matches no case and throws.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s)
                {
                    // A string switch compares ordinally, so "percent" and "Percent" are different
                    // inputs.
                    switch (s)
                    {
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
                        default:
                            // CreateUnknownConstantException names both the text and the enum
                            // type, so the error message points at the offending value.
                            throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
                    }
                }

                /// <summary>
                /// Parses a UnitDictionaryType with the same child rules as Read20: UnitDefinition
                /// items are appended and the first ModuleType is kept. Read21 uses it for
                /// DefaultUnits.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read19_UnitDictionaryType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        // xsi:type must be absent or name UnitDictionaryType.
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id22_UnitDictionaryType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();

                    // UnitDefinition is made non-null before parsing, so a dictionary without
                    // definitions reads back with an empty list.
                    if ((object)(o.@UnitDefinition) == null) o.@UnitDefinition = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_1_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.@UnitDefinition;
                    bool[] paramsRead = new bool[2];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations11 = 0;
                    int readerCount11 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // Definitions are appended through Read18, the same reader that
                            // ModuleUnits uses.
                            if ((object)Reader.LocalName == (object)id10_UnitDefinition && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_1_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_1_0.Add(Read18_UnitDefinitionType(false, true));
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id11_ModuleType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // The first ModuleType is kept. A duplicate goes to UnknownNode.
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":UnitDefinition, :ModuleType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations11, ref readerCount11);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Parses one capability element. When checkType is true and xsi:type names
                /// LCDeviceCapabilityBaseType or FldDeviceCapabilityType, it hands the whole
                /// element to that type's reader and returns a subclass instance. An absent
                /// xsi:type, or one naming the base type, builds a DeviceCapabilityBaseType here.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType)
                {
                    // The type is read before anything is consumed, so a subclass reader still
                    // finds the reader on the same start tag.
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        // No xsi:type means the declared base type. Write9 writes none for base
                        // objects, so this is the usual path for plain capabilities.
                        if (xsiType == null)
                        {
                        }
                        else if ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id23_DeviceCapabilityBaseType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)
                        {
                        }
                        else if ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_LCDeviceCapabilityBaseType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)
                        {
                            // checkType false stops the subclass reader from reading xsi:type a
                            // second time. isNullable is passed on so that nil handling stays as
                            // the caller asked.
                            return Read12_LCDeviceCapabilityBaseType(isNullable, false);
                        }
                        else if ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_FldDeviceCapabilityType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)
                        {
                            // An Fld capability listed directly under the root comes here without
                            // passing through Read12.
                            return Read16_FldDeviceCapabilityType(isNullable, false);
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    // A nil element returns null only for callers that asked for nullable
                    // handling.
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();

                    // The four trace and expected-trace lists are made non-null before parsing, so
                    // a capability without such children comes back with four empty lists.
                    if ((object)(o.@ChromTraces) == null) o.@ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;

                    if ((object)(o.@AuxTraces) == null) o.@AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;

                    if ((object)(o.@MonitorTraces) == null) o.@MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;

                    if ((object)(o.@ExpectedTraces) == null) o.@ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_5_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;
                    // Eight slots in member order. Slots 0 (ModuleType), 1 (XMLResources), 6
                    // (ModuleShortName) and 7 (MaxTimeTableEntries) are guarded. Slots 2 to 5
                    // correspond to the four lists, which append.
                    bool[] paramsRead = new bool[8];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations13 = 0;
                    int readerCount13 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // The first ModuleType is kept. A repeat is reported.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id11_ModuleType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id26_XMLResources && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // XMLResources is parsed through Read2 with checkType true. A
                                // second XMLResources element is reported, not merged with the
                                // first.
                                o.@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id27_ChromTraces && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Each ChromTraces child adds one SignalProperties, or a
                                // SpectrumProperties when its xsi:type says so, since Read6
                                // dispatches on that attribute.
                                if (a_2_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_2_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id28_AuxTraces && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_3_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_3_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id29_MonitorTraces && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_4_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_4_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id30_ExpectedTraces && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // ExpectedTraces children are appended through Read8, which
                                // accepts no subclass.
                                if (a_5_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_5_0.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id31_ModuleShortName && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // The first ModuleShortName is kept.
                                o.@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id32_MaxTimeTableEntries && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // A missing MaxTimeTableEntries leaves the constructor's value. An
                                // empty or non-numeric element throws from XmlConvert.ToInt32.
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else
                            {
                                // The expected names match the eight members of the base
                                // capability type.
                                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations13, ref readerCount13);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Parses an ExpectedTraces item: seven single-valued members, each guarded by its
                /// own slot. Two of them are enums and one is a double.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id33_ExpectedTracesProperties && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
                    // Seven slots, one per member in writer order. Every member here is
                    // single-valued, so every slot is used.
                    bool[] paramsRead = new bool[7];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations15 = 0;
                    int readerCount15 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // The first TTEntryType is kept. A repeat is reported and passed over.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id34_TTEntryType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@TTEntryType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id35_TTEntryProperty && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@TTEntryProperty = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id36_MethodProperty_Home && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@MethodProperty_Home = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id37_TraceRampType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Read7 accepts only RampUp or StepUp.
                                o.@TraceRampType = Read7_Item(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)id38_TraceName && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)id39_YAxisUnit && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // The Y-axis unit text goes through the shared UnitEnum table.
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id40_YAxisMultiplier && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else
                            {
                                // The expected names match the seven members written by Write8.
                                UnknownNode((object)o, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":TTEntryType, :TTEntryProperty, :MethodProperty_Home, :TraceRampType, :TraceName, :YAxisUnit, :YAxisMultiplier");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations15, ref readerCount15);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The inverse of Write7. Any other text, including lower-case "rampup", throws.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s)
                {
                    switch (s)
                    {
                        case @"RampUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@RampUp;
                        case @"StepUp": return global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.@StepUp;
                        default:
                            // The exception names the text and the enum type.
                            throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
                    }
                }

                /// <summary>
                /// Parses a SignalProperties element. When xsi:type says SpectrumProperties, it
                /// hands the element to Read5, which is how trace lists can hold spectra. Each
                /// optional member sets its Specified flag as it is read.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        // No xsi:type means a plain SignalProperties, which matches what Write6
                        // writes for that exact type.
                        if (xsiType == null)
                        {
                        }
                        else if ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id41_SignalProperties && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)
                        {
                        }
                        else if ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id42_SpectrumProperties && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)
                        {
                            // Read5 gets checkType false because the xsi:type has already been
                            // checked here. It then reads the spectrum-only members as well.
                            return Read5_SpectrumProperties(isNullable, false);
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    // A nil element returns null only for callers that asked for nullable
                    // handling.
                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
                    // Nine slots, one per member in writer order. Every member is single-valued.
                    bool[] paramsRead = new bool[9];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations17 = 0;
                    int readerCount17 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // RawdataChannel has no flag. A missing element leaves the
                            // constructor's value.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id43_RawdataChannel && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id44_TraceType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // The flag is set before the value is parsed. If the text is not a
                                // valid integer, the exception ends the read anyway, so the object
                                // with the flag set but no value never reaches a caller.
                                o.@TraceTypeSpecified = true;
                                o.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id45_DetectorName && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id38_TraceName && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)id39_YAxisUnit && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // The Y-axis unit goes through Read3, which throws for unlisted
                                // names.
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)id40_YAxisMultiplier && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // The multiplier is parsed with invariant rules, so "1.5" is
                                // accepted and "1,5" throws.
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id46_CollectTrace && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Presence alone marks CollectTrace as specified. The text goes
                                // through XmlConvert.ToBoolean, which accepts "true", "false", "1"
                                // and "0".
                                o.@CollectTraceSpecified = true;
                                o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id47_SampleInterval && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // SampleInterval is flagged as specified as soon as its element
                                // appears.
                                o.@SampleIntervalSpecified = true;
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)id48_SignalIndex && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // SignalIndex follows the same flag rule as the other optional
                                // members.
                                o.@SignalIndexSpecified = true;
                                o.@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else
                            {
                                // The expected names match the nine SignalProperties members.
                                UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations17, ref readerCount17);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Parses a SpectrumProperties element: the nine SignalProperties members, then the
                /// X-axis unit and multiplier, then three optional members with Specified flags.
                /// Read6 reaches it through xsi:type, and Read16 calls it directly for Spectra and
                /// SpectraMonitor items.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        // xsi:type must be absent or name SpectrumProperties. From Read6,
                        // checkType is false and this check does not run.
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id42_SpectrumProperties && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
                    // Fourteen slots: 0 to 8 follow Read6's layout, and 9 to 13 the spectrum
                    // members.
                    bool[] paramsRead = new bool[14];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations19 = 0;
                    int readerCount19 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // The first nine branches repeat Read6 member for member, so a member
                            // added to SignalProperties must be handled in both readers.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id43_RawdataChannel && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@RawdataChannel = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id44_TraceType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@TraceTypeSpecified = true;
                                o.@TraceType = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id45_DetectorName && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@DetectorName = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id38_TraceName && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@TraceName = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)id39_YAxisUnit && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)id40_YAxisMultiplier && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@YAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id46_CollectTrace && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@CollectTraceSpecified = true;
                                o.@CollectTrace = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id47_SampleInterval && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@SampleIntervalSpecified = true;
                                o.@SampleInterval = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)id48_SignalIndex && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@SignalIndexSpecified = true;
                                o.@SignalIndex = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object)Reader.LocalName == (object)id49_XAxisUnit && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // XAxisUnit has no flag. A missing element leaves the
                                // constructor's value.
                                o.@XAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && (object)Reader.LocalName == (object)id50_XAxisMultiplier && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // XAxisMultiplier is parsed with invariant rules, like the Y-axis
                                // multiplier.
                                o.@XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if (!paramsRead[11] && (object)Reader.LocalName == (object)id51_X2AxisUnit && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // X2AxisUnit marks itself specified independently of
                                // X2AxisMultiplier, matching the writer, which checks each
                                // member's own flag.
                                o.@X2AxisUnitSpecified = true;
                                o.@X2AxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                                paramsRead[11] = true;
                            }
                            else if (!paramsRead[12] && (object)Reader.LocalName == (object)id52_X2AxisMultiplier && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // X2AxisMultiplier sets its own flag before its value.
                                o.@X2AxisMultiplierSpecified = true;
                                o.@X2AxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[12] = true;
                            }
                            else if (!paramsRead[13] && (object)Reader.LocalName == (object)id53_SpectrumType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // SpectrumType text must be "2DSpectrum" or "3DSpectrum". Read4
                                // maps it to the members with the Item prefix.
                                o.@SpectrumTypeSpecified = true;
                                o.@SpectrumType = Read4_SpectrumTypeEnum(Reader.ReadElementString());
                                paramsRead[13] = true;
                            }
                            else
                            {
                                // The expected names cover all fourteen members.
                                UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":RawdataChannel, :TraceType, :DetectorName, :TraceName, :YAxisUnit, :YAxisMultiplier, :CollectTrace, :SampleInterval, :SignalIndex, :XAxisUnit, :XAxisMultiplier, :X2AxisUnit, :X2AxisMultiplier, :SpectrumType");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations19, ref readerCount19);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The inverse of Write4. It translates the XML text, which starts with a digit, to
                /// the enum members with the Item prefix. Any other text throws.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s)
                {
                    switch (s)
                    {
                        case @"2DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item2DSpectrum;
                        case @"3DSpectrum": return global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.@Item3DSpectrum;
                        default:
                            throw CreateUnknownConstantException(s, typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
                    }
                }

                /// <summary>
                /// Parses XMLResources: ten optional string children, each kept on first sight,
                /// accepted in any order.
                /// </summary>
                global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        // xsi:type must be absent or name XMLResourcesType.
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id54_XMLResourcesType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
                    // Slot i corresponds to the i-th child in Write2's order. A repeated child is
                    // reported and passed over.
                    bool[] paramsRead = new bool[10];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    // An empty XMLResources leaves all ten strings at the constructor's values.
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations21 = 0;
                    int readerCount21 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // Every branch stores the element text as it is, with no trimming.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id55_MethodDefault && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@MethodDefault = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id56_MethodLower && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@MethodLower = Reader.ReadElementString();
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id57_MethodUpper && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@MethodUpper = Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id58_ConfigDefault && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@ConfigDefault = Reader.ReadElementString();
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)id59_StatusDefault && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@StatusDefault = Reader.ReadElementString();
                                paramsRead[4] = true;
                            }
                            else if (!paramsRead[5] && (object)Reader.LocalName == (object)id60_ConfigDriverItems && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@ConfigDriverItems = Reader.ReadElementString();
                                paramsRead[5] = true;
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id61_DeviceCapabilityDriverItems && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@DeviceCapabilityDriverItems = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id62_StatusDriverItems && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@StatusDriverItems = Reader.ReadElementString();
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)id63_DiagDriverItems && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@DiagDriverItems = Reader.ReadElementString();
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object)Reader.LocalName == (object)id64_MethodDriverItems && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@MethodDriverItems = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else
                            {
                                // The expected names match the ten children written by Write2.
                                UnknownNode((object)o, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":MethodDefault, :MethodLower, :MethodUpper, :ConfigDefault, :StatusDefault, :ConfigDriverItems, :DeviceCapabilityDriverItems, :StatusDriverItems, :DiagDriverItems, :MethodDriverItems");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations21, ref readerCount21);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Parses a FldDeviceCapabilityType. It does not call Read9 or Read12, so it
                /// matches all base and LC members again here before the Fld-only Spectra,
                /// SpectraMonitor and SupportedFldCapabilities.
                /// </summary>
                global::Agilent.LCDrivers.Fld.Serializer.FldDeviceCapabilityType Read16_FldDeviceCapabilityType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_FldDeviceCapabilityType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    // Read9 and Read12 reach this method with checkType false, after the xsi:type
                    // has already selected this subclass.
                    global::Agilent.LCDrivers.Fld.Serializer.FldDeviceCapabilityType o = new global::Agilent.LCDrivers.Fld.Serializer.FldDeviceCapabilityType();

                    if ((object)(o.@ChromTraces) == null) o.@ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;

                    if ((object)(o.@AuxTraces) == null) o.@AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;

                    if ((object)(o.@MonitorTraces) == null) o.@MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;

                    if ((object)(o.@ExpectedTraces) == null) o.@ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_5_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;

                    // Six lists are made non-null: the four trace lists plus Spectra and
                    // SpectraMonitor. Each comes back empty rather than null when its elements are
                    // absent.
                    if ((object)(o.@Spectra) == null) o.@Spectra = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a_11_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)o.@Spectra;

                    if ((object)(o.@SpectraMonitor) == null) o.@SpectraMonitor = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties> a_12_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties>)o.@SpectraMonitor;
                    // Fourteen slots in member order. Slots 2 to 5, 11 and 12 correspond to lists
                    // and are never guarded.
                    bool[] paramsRead = new bool[14];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations23 = 0;
                    int readerCount23 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // The first eleven branches repeat Read12's matching, because this
                            // method does not call Read12.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id11_ModuleType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id26_XMLResources && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id27_ChromTraces && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_2_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_2_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id28_AuxTraces && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_3_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_3_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id29_MonitorTraces && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_4_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_4_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id30_ExpectedTraces && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_5_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_5_0.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id31_ModuleShortName && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id32_MaxTimeTableEntries && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)id65_FirmwarePlatform && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Read10 accepts only the three FirmwarePlatformEnum names.
                                o.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object)Reader.LocalName == (object)id66_Item && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // id66_Item is the atom for MinimumRequiredFirmwareRevision, as
                                // InitIDs sets it.
                                o.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && (object)Reader.LocalName == (object)id67_DeviceSeries && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Read11 accepts only the two DeviceSeriesEnum names.
                                o.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id68_Spectra && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Spectra items are read with checkType true, so an xsi:type other
                                // than SpectrumProperties throws.
                                if (a_11_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_11_0.Add(Read5_SpectrumProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id69_SpectraMonitor && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // SpectraMonitor items follow the same rule as Spectra.
                                if (a_12_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_12_0.Add(Read5_SpectrumProperties(false, true));
                            }
                            else if (!paramsRead[13] && (object)Reader.LocalName == (object)id70_SupportedFldCapabilities && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // SupportedFldCapabilities is single-valued and parsed by Read15.
                                o.@SupportedFldCapabilities = Read15_SupportedFldCapabilitiesType(false, true);
                                paramsRead[13] = true;
                            }
                            else
                            {
                                // The expected names cover all fourteen Fld members.
                                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :Spectra, :SpectraMonitor, :SupportedFldCapabilities");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :Spectra, :SpectraMonitor, :SupportedFldCapabilities");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations23, ref readerCount23);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Parses the Fld capability block: the IsExternalContactsBoardSupported boolean,
                /// the acquisition-mode enum and a list of peak-width rows.
                /// </summary>
                global::Agilent.LCDrivers.Fld.Serializer.SupportedFldCapabilitiesType Read15_SupportedFldCapabilitiesType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id71_SupportedFldCapabilitiesType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.Fld.Serializer.SupportedFldCapabilitiesType o = new global::Agilent.LCDrivers.Fld.Serializer.SupportedFldCapabilitiesType();

                    // PeakwidthEntries is made non-null before parsing, so a block without rows
                    // reads back with an empty table.
                    if ((object)(o.@PeakwidthEntries) == null) o.@PeakwidthEntries = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry>();
                    global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry> a_2_0 = (global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry>)o.@PeakwidthEntries;
                    // Three slots in member order. Slot 2 corresponds to the row list, which
                    // appends.
                    bool[] paramsRead = new bool[3];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations25 = 0;
                    int readerCount25 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // id72_Item is the atom for IsExternalContactsBoardSupported, as
                            // InitIDs sets it.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id72_Item && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@IsExternalContactsBoardSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id73_FWAcquisitionModeCommand && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Read13 accepts only SingleCommands or CombinedCommand.
                                o.@FWAcquisitionModeCommand = Read13_FWAcquisitionModeCommand(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id74_PeakwidthEntries && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // Each PeakwidthEntries child adds one row through Read14, in
                                // document order.
                                if (a_2_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_2_0.Add(Read14_DetectorPeakwidthEntry(false, true));
                            }
                            else
                            {
                                UnknownNode((object)o, @":IsExternalContactsBoardSupported, :FWAcquisitionModeCommand, :PeakwidthEntries");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":IsExternalContactsBoardSupported, :FWAcquisitionModeCommand, :PeakwidthEntries");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations25, ref readerCount25);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// Parses one peak-width row: an integer id and four doubles, each taken once.
                /// Missing children keep the constructor's values.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry Read14_DetectorPeakwidthEntry(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        if (xsiType == null || ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id75_DetectorPeakwidthEntry && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item))
                        {
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.DetectorPeakwidthEntry();
                    // Five slots, one per member in writer order.
                    bool[] paramsRead = new bool[5];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations27 = 0;
                    int readerCount27 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // XmlConvert.ToInt32 accepts surrounding whitespace but throws for
                            // fractional text such as "1.5".
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id76_PeakwidthId && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@PeakwidthId = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id77_PeakwidthLowerLimit && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // The four doubles use invariant parsing, so "0.05" is read as
                                // 0.05 whatever the current culture is.
                                o.@PeakwidthLowerLimit = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[1] = true;
                            }
                            else if (!paramsRead[2] && (object)Reader.LocalName == (object)id78_ResponseTime && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@ResponseTime = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else if (!paramsRead[3] && (object)Reader.LocalName == (object)id79_SamplingFrequency && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@SamplingFrequency = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[3] = true;
                            }
                            else if (!paramsRead[4] && (object)Reader.LocalName == (object)id80_HighResSamplingFrequency && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // HighResSamplingFrequency is the last member. Children may arrive
                                // in any order.
                                o.@HighResSamplingFrequency = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                                paramsRead[4] = true;
                            }
                            else
                            {
                                UnknownNode((object)o, @":PeakwidthId, :PeakwidthLowerLimit, :ResponseTime, :SamplingFrequency, :HighResSamplingFrequency");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":PeakwidthId, :PeakwidthLowerLimit, :ResponseTime, :SamplingFrequency, :HighResSamplingFrequency");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations27, ref readerCount27);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// The inverse of Write13. It accepts exactly SingleCommands or CombinedCommand and
                /// throws otherwise.
                /// </summary>
                global::Agilent.LCDrivers.Fld.Serializer.FWAcquisitionModeCommand Read13_FWAcquisitionModeCommand(string s)
                {
                    switch (s)
                    {
                        case @"SingleCommands": return global::Agilent.LCDrivers.Fld.Serializer.FWAcquisitionModeCommand.@SingleCommands;
                        case @"CombinedCommand": return global::Agilent.LCDrivers.Fld.Serializer.FWAcquisitionModeCommand.@CombinedCommand;
                        default:
                            throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.Fld.Serializer.FWAcquisitionModeCommand));
                    }
                }

                /// <summary>
                /// The inverse of Write11. Any text besides the two names throws.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s)
                {
                    switch (s)
                    {
                        case @"LC11001200": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC11001200;
                        case @"LC1120": return global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.@LC1120;
                        default:
                            throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
                    }
                }

                /// <summary>
                /// The inverse of Write10. Any text besides the three names throws.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s)
                {
                    switch (s)
                    {
                        case @"Unknown": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Unknown;
                        case @"Leonardo": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Leonardo;
                        case @"Nucleus": return global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.@Nucleus;
                        default:
                            throw CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
                    }
                }

                /// <summary>
                /// Parses an LCDeviceCapabilityBaseType and forwards to Read16 when xsi:type names
                /// FldDeviceCapabilityType. It matches the eight base members itself and adds
                /// FirmwarePlatform, MinimumRequiredFirmwareRevision and DeviceSeries.
                /// </summary>
                global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType)
                {
                    System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
                    bool isNull = false;
                    if (isNullable) isNull = ReadNull();

                    if (checkType)
                    {
                        if (xsiType == null)
                        {
                        }
                        else if ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_LCDeviceCapabilityBaseType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)
                        {
                        }
                        else if ((object)((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_FldDeviceCapabilityType && (object)((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)
                        {
                            // The Fld subclass reader then handles the whole element, including
                            // the LC members.
                            return Read16_FldDeviceCapabilityType(isNullable, false);
                        }
                        else
                            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
                    }

                    if (isNull) return null;
                    // Read9 reaches this method after selecting the LC subclass by xsi:type.
                    global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();

                    // The four lists are made non-null before parsing, as in Read9.
                    if ((object)(o.@ChromTraces) == null) o.@ChromTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@ChromTraces;

                    if ((object)(o.@AuxTraces) == null) o.@AuxTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@AuxTraces;

                    if ((object)(o.@MonitorTraces) == null) o.@MonitorTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.@MonitorTraces;

                    if ((object)(o.@ExpectedTraces) == null) o.@ExpectedTraces = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
                    global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_5_0 = (global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.@ExpectedTraces;
                    // Eleven slots: Read9's base layout in 0 to 7, plus 8 to 10 for the LC
                    // members.
                    bool[] paramsRead = new bool[11];
                    while (Reader.MoveToNextAttribute())
                    {
                        if (!IsXmlnsAttribute(Reader.Name))
                        {
                            UnknownNode((object)o);
                        }
                    }
                    Reader.MoveToElement();
                    if (Reader.IsEmptyElement)
                    {
                        Reader.Skip();
                        return o;
                    }

                    Reader.ReadStartElement();
                    Reader.MoveToContent();

                    int whileIterations29 = 0;
                    int readerCount29 = ReaderCount;
                    while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None)
                    {
                        if (Reader.NodeType == System.Xml.XmlNodeType.Element)
                        {
                            // The first eight branches repeat Read9's matching, because this
                            // method does not call Read9.
                            if (!paramsRead[0] && (object)Reader.LocalName == (object)id11_ModuleType && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@ModuleType = Reader.ReadElementString();
                                paramsRead[0] = true;
                            }
                            else if (!paramsRead[1] && (object)Reader.LocalName == (object)id26_XMLResources && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@XMLResources = Read2_XMLResourcesType(false, true);
                                paramsRead[1] = true;
                            }
                            else if ((object)Reader.LocalName == (object)id27_ChromTraces && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_2_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_2_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id28_AuxTraces && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_3_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_3_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id29_MonitorTraces && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_4_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_4_0.Add(Read6_SignalProperties(false, true));
                            }
                            else if ((object)Reader.LocalName == (object)id30_ExpectedTraces && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                if (a_5_0 == null)
                                {
                                    Reader.Skip();
                                }
                                else a_5_0.Add(Read8_ExpectedTracesProperties(false, true));
                            }
                            else if (!paramsRead[6] && (object)Reader.LocalName == (object)id31_ModuleShortName && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@ModuleShortName = Reader.ReadElementString();
                                paramsRead[6] = true;
                            }
                            else if (!paramsRead[7] && (object)Reader.LocalName == (object)id32_MaxTimeTableEntries && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@MaxTimeTableEntries = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                                paramsRead[7] = true;
                            }
                            else if (!paramsRead[8] && (object)Reader.LocalName == (object)id65_FirmwarePlatform && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // FirmwarePlatform goes through Read10.
                                o.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                                paramsRead[8] = true;
                            }
                            else if (!paramsRead[9] && (object)Reader.LocalName == (object)id66_Item && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                o.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                                paramsRead[9] = true;
                            }
                            else if (!paramsRead[10] && (object)Reader.LocalName == (object)id67_DeviceSeries && (object)Reader.NamespaceURI == (object)id2_Item)
                            {
                                // DeviceSeries goes through Read11.
                                o.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                                paramsRead[10] = true;
                            }
                            else
                            {
                                // The expected names cover the eleven LC capability members.
                                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                            }
                        }
                        else
                        {
                            UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries");
                        }
                        Reader.MoveToContent();
                        CheckReaderCount(ref whileIterations29, ref readerCount29);
                    }

                    ReadEndElement();
                    return o;
                }

                /// <summary>
                /// An override required by the abstract base reader. This reader registers no
                /// callbacks in it.
                /// </summary>
                protected override void InitCallbacks()
                {
                }

                /// <summary>
                /// Atomized names for every element, attribute and type name this reader matches.
                /// InitIDs fills them once, and each is compared by reference with
                /// Reader.LocalName, Reader.NamespaceURI or a part of an xsi:type name.
                /// </summary>
                string id29_MonitorTraces;
                string id69_SpectraMonitor;
                string id67_DeviceSeries;
                string id8_DefaultUnits;
                string id42_SpectrumProperties;
                string id56_MethodLower;
                string id10_UnitDefinition;
                string id35_TTEntryProperty;
                string id21_FirmwareFormatString;
                string id44_TraceType;
                string id22_UnitDictionaryType;
                string id79_SamplingFrequency;
                string id74_PeakwidthEntries;
                string id53_SpectrumType;
                string id37_TraceRampType;
                string id45_DetectorName;
                string id13_Type;
                string id65_FirmwarePlatform;
                string id17_UnitDescriptionType;
                string id11_ModuleType;
                string id4_DeviceCapability;
                string id38_TraceName;
                string id62_StatusDriverItems;
                string id71_SupportedFldCapabilitiesType;
                string id36_MethodProperty_Home;
                /// <summary>
                /// The namespace atom used in every comparison. Read20 also uses it as the type
                /// name for ModuleUnits.
                /// </summary>
                string id2_Item;
                string id23_DeviceCapabilityBaseType;
                string id51_X2AxisUnit;
                string id27_ChromTraces;
                string id75_DetectorPeakwidthEntry;
                string id43_RawdataChannel;
                string id55_MethodDefault;
                string id32_MaxTimeTableEntries;
                string id24_LCDeviceCapabilityBaseType;
                string id15_BaseUnit;
                string id7_DeviceUnitsType;
                string id28_AuxTraces;
                string id77_PeakwidthLowerLimit;
                string id3_schemaVersion;
                string id58_ConfigDefault;
                string id39_YAxisUnit;
                string id18_Unit;
                string id48_SignalIndex;
                string id60_ConfigDriverItems;
                string id31_ModuleShortName;
                string id57_MethodUpper;
                string id50_XAxisMultiplier;
                string id59_StatusDefault;
                string id47_SampleInterval;
                string id34_TTEntryType;
                string id70_SupportedFldCapabilities;
                string id76_PeakwidthId;
                string id80_HighResSamplingFrequency;
                string id46_CollectTrace;
                string id54_XMLResourcesType;
                string id26_XMLResources;
                string id6_EMFEvents;
                string id52_X2AxisMultiplier;
                string id68_Spectra;
                string id66_Item;
                string id72_Item;
                string id9_ModuleUnits;
                string id63_DiagDriverItems;
                string id30_ExpectedTraces;
                string id40_YAxisMultiplier;
                string id73_FWAcquisitionModeCommand;
                string id12_UnitDefinitionType;
                string id16_ConversionUnits;
                string id33_ExpectedTracesProperties;
                string id5_DeviceUnits;
                string id41_SignalProperties;
                string id64_MethodDriverItems;
                string id49_XAxisUnit;
                string id78_ResponseTime;
                string id20_MaskString;
                string id14_PropertyName;
                string id19_FormatString;
                string id25_FldDeviceCapabilityType;
                string id61_DeviceCapabilityDriverItems;
                string id1_LCCapabilitiesBaseType;

                /// <summary>
                /// The base reader calls this while it is being set up, before any Read method
                /// runs. Each Add returns the name table's single instance of that string, which is
                /// what makes the reference comparisons in the Read methods valid. Renaming an
                /// element means changing the literal here and in the writer.
                /// </summary>
                protected override void InitIDs()
                {
                    id29_MonitorTraces = Reader.NameTable.Add(@"MonitorTraces");
                    id69_SpectraMonitor = Reader.NameTable.Add(@"SpectraMonitor");
                    id67_DeviceSeries = Reader.NameTable.Add(@"DeviceSeries");
                    id8_DefaultUnits = Reader.NameTable.Add(@"DefaultUnits");
                    id42_SpectrumProperties = Reader.NameTable.Add(@"SpectrumProperties");
                    id56_MethodLower = Reader.NameTable.Add(@"MethodLower");
                    id10_UnitDefinition = Reader.NameTable.Add(@"UnitDefinition");
                    id35_TTEntryProperty = Reader.NameTable.Add(@"TTEntryProperty");
                    id21_FirmwareFormatString = Reader.NameTable.Add(@"FirmwareFormatString");
                    id44_TraceType = Reader.NameTable.Add(@"TraceType");
                    id22_UnitDictionaryType = Reader.NameTable.Add(@"UnitDictionaryType");
                    id79_SamplingFrequency = Reader.NameTable.Add(@"SamplingFrequency");
                    id74_PeakwidthEntries = Reader.NameTable.Add(@"PeakwidthEntries");
                    id53_SpectrumType = Reader.NameTable.Add(@"SpectrumType");
                    id37_TraceRampType = Reader.NameTable.Add(@"TraceRampType");
                    id45_DetectorName = Reader.NameTable.Add(@"DetectorName");
                    id13_Type = Reader.NameTable.Add(@"Type");
                    id65_FirmwarePlatform = Reader.NameTable.Add(@"FirmwarePlatform");
                    id17_UnitDescriptionType = Reader.NameTable.Add(@"UnitDescriptionType");
                    id11_ModuleType = Reader.NameTable.Add(@"ModuleType");
                    id4_DeviceCapability = Reader.NameTable.Add(@"DeviceCapability");
                    id38_TraceName = Reader.NameTable.Add(@"TraceName");
                    id62_StatusDriverItems = Reader.NameTable.Add(@"StatusDriverItems");
                    id71_SupportedFldCapabilitiesType = Reader.NameTable.Add(@"SupportedFldCapabilitiesType");
                    id36_MethodProperty_Home = Reader.NameTable.Add(@"MethodProperty_Home");
                    // The atom for the namespace used throughout. Its position among the other Add
                    // calls does not matter.
                    id2_Item = Reader.NameTable.Add(@"");
                    id23_DeviceCapabilityBaseType = Reader.NameTable.Add(@"DeviceCapabilityBaseType");
                    id51_X2AxisUnit = Reader.NameTable.Add(@"X2AxisUnit");
                    id27_ChromTraces = Reader.NameTable.Add(@"ChromTraces");
                    id75_DetectorPeakwidthEntry = Reader.NameTable.Add(@"DetectorPeakwidthEntry");
                    id43_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
                    id55_MethodDefault = Reader.NameTable.Add(@"MethodDefault");
                    id32_MaxTimeTableEntries = Reader.NameTable.Add(@"MaxTimeTableEntries");
                    id24_LCDeviceCapabilityBaseType = Reader.NameTable.Add(@"LCDeviceCapabilityBaseType");
                    id15_BaseUnit = Reader.NameTable.Add(@"BaseUnit");
                    id7_DeviceUnitsType = Reader.NameTable.Add(@"DeviceUnitsType");
                    id28_AuxTraces = Reader.NameTable.Add(@"AuxTraces");
                    id77_PeakwidthLowerLimit = Reader.NameTable.Add(@"PeakwidthLowerLimit");
                    id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
                    id58_ConfigDefault = Reader.NameTable.Add(@"ConfigDefault");
                    id39_YAxisUnit = Reader.NameTable.Add(@"YAxisUnit");
                    id18_Unit = Reader.NameTable.Add(@"Unit");
                    id48_SignalIndex = Reader.NameTable.Add(@"SignalIndex");
                    id60_ConfigDriverItems = Reader.NameTable.Add(@"ConfigDriverItems");
                    id31_ModuleShortName = Reader.NameTable.Add(@"ModuleShortName");
                    id57_MethodUpper = Reader.NameTable.Add(@"MethodUpper");
                    id50_XAxisMultiplier = Reader.NameTable.Add(@"XAxisMultiplier");
                    id59_StatusDefault = Reader.NameTable.Add(@"StatusDefault");
                    id47_SampleInterval = Reader.NameTable.Add(@"SampleInterval");
                    id34_TTEntryType = Reader.NameTable.Add(@"TTEntryType");
                    id70_SupportedFldCapabilities = Reader.NameTable.Add(@"SupportedFldCapabilities");
                    id76_PeakwidthId = Reader.NameTable.Add(@"PeakwidthId");
                    id80_HighResSamplingFrequency = Reader.NameTable.Add(@"HighResSamplingFrequency");
                    id46_CollectTrace = Reader.NameTable.Add(@"CollectTrace");
                    id54_XMLResourcesType = Reader.NameTable.Add(@"XMLResourcesType");
                    id26_XMLResources = Reader.NameTable.Add(@"XMLResources");
                    id6_EMFEvents = Reader.NameTable.Add(@"EMFEvents");
                    id52_X2AxisMultiplier = Reader.NameTable.Add(@"X2AxisMultiplier");
                    id68_Spectra = Reader.NameTable.Add(@"Spectra");
                    // The two long element names get atoms under the field names id66_Item and
                    // id72_Item, which Read12, Read16 and Read15 compare against.
                    id66_Item = Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
                    id72_Item = Reader.NameTable.Add(@"IsExternalContactsBoardSupported");
                    id9_ModuleUnits = Reader.NameTable.Add(@"ModuleUnits");
                    id63_DiagDriverItems = Reader.NameTable.Add(@"DiagDriverItems");
                    id30_ExpectedTraces = Reader.NameTable.Add(@"ExpectedTraces");
                    id40_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
                    id73_FWAcquisitionModeCommand = Reader.NameTable.Add(@"FWAcquisitionModeCommand");
                    id12_UnitDefinitionType = Reader.NameTable.Add(@"UnitDefinitionType");
                    id16_ConversionUnits = Reader.NameTable.Add(@"ConversionUnits");
                    id33_ExpectedTracesProperties = Reader.NameTable.Add(@"ExpectedTracesProperties");
                    id5_DeviceUnits = Reader.NameTable.Add(@"DeviceUnits");
                    id41_SignalProperties = Reader.NameTable.Add(@"SignalProperties");
                    id64_MethodDriverItems = Reader.NameTable.Add(@"MethodDriverItems");
                    id49_XAxisUnit = Reader.NameTable.Add(@"XAxisUnit");
                    id78_ResponseTime = Reader.NameTable.Add(@"ResponseTime");
                    id20_MaskString = Reader.NameTable.Add(@"MaskString");
                    id14_PropertyName = Reader.NameTable.Add(@"PropertyName");
                    id19_FormatString = Reader.NameTable.Add(@"FormatString");
                    id25_FldDeviceCapabilityType = Reader.NameTable.Add(@"FldDeviceCapabilityType");
                    id61_DeviceCapabilityDriverItems = Reader.NameTable.Add(@"DeviceCapabilityDriverItems");
                    id1_LCCapabilitiesBaseType = Reader.NameTable.Add(@"LCCapabilitiesBaseType");
                }
            }

            /// <summary>
            /// Abstract base that pairs the reader and writer classes with XmlSerializer. The base
            /// class's Serialize and Deserialize call CreateWriter and CreateReader, initialize
            /// them with the supplied XmlWriter or XmlReader, and then call the protected overrides
            /// in LCCapabilitiesBaseTypeSerializer.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer
            {
                protected override System.Xml.Serialization.XmlSerializationReader CreateReader()
                {
                    // A new reader for every deserialization, so no parsing state carries over
                    // between calls.
                    return new FldDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType();
                }
                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter()
                {
                    // A new writer for every serialization. Its cycle tracking therefore starts
                    // fresh each time.
                    return new FldDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// Concrete serializer for the LCCapabilitiesBaseType root. It routes the base class's
            /// protected Serialize and Deserialize to Write24 and Read24.
            /// </summary>
            public sealed class LCCapabilitiesBaseTypeSerializer : FldDeviceCapabilitiesSerializer.Content.XmlSerializer1
            {

                /// <summary>
                /// Returns true only when the reader is on, or can move to, a start element named
                /// LCCapabilitiesBaseType with an empty namespace.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader)
                {
                    // IsStartElement calls MoveToContent first, so whitespace or comments ahead of
                    // the root are passed over before the test.
                    return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
                }

                /// <summary>
                /// The writer passed in comes from CreateWriter in XmlSerializer1, so the cast to
                /// the matching writer class holds. objectToSerialize reaches Write24 unchecked,
                /// where a wrong type fails at its cast.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer)
                {
                    ((FldDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType)writer).Write24_LCCapabilitiesBaseType(objectToSerialize);
                }

                /// <summary>
                /// Returns an LCCapabilitiesBaseType as object, or null for a nil root or a
                /// non-element start. Exceptions from the Read methods reach callers of Deserialize
                /// wrapped in an InvalidOperationException.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader)
                {
                    // The reader here comes from CreateReader, so the cast to the matching reader
                    // class holds.
                    return ((FldDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType)reader).Read24_LCCapabilitiesBaseType();
                }
            }

            /// <summary>
            /// Describes the same single mapping through XmlSerializerImplementation: one type,
            /// keyed by its full name followed by two colons, together with its read method name,
            /// its write method name and a serializer instance.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation
            {
                /// <summary>
                /// Every access creates a new reader, so two callers never share parsing state
                /// through this property.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader { get { return new FldDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType(); } }

                /// <summary>
                /// Every access creates a new writer, like the Reader property.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer { get { return new FldDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType(); } }

                /// <summary>
                /// Built on first use and cached in this field.
                /// </summary>
                System.Collections.Hashtable readMethods = null;
                public override System.Collections.Hashtable ReadMethods
                {
                    get
                    {
                        // The table is filled in a local variable before it is stored, so the
                        // field never points at a partly filled table.
                        if (readMethods == null)
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Maps the type key to the name of the reader's public entry method.
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read24_LCCapabilitiesBaseType";
                            // Stores the table only if no earlier call has stored one. If two
                            // first calls overlap, each builds an equal table and one of them is
                            // kept.
                            if (readMethods == null) readMethods = _tmp;
                        }
                        return readMethods;
                    }
                }

                /// <summary>
                /// Write methods are cached lazily, in the same way as ReadMethods.
                /// </summary>
                System.Collections.Hashtable writeMethods = null;
                public override System.Collections.Hashtable WriteMethods
                {
                    get
                    {
                        if (writeMethods == null)
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Maps the same key to the name of the writer's public entry method.
                            _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write24_LCCapabilitiesBaseType";
                            if (writeMethods == null) writeMethods = _tmp;
                        }
                        return writeMethods;
                    }
                }

                /// <summary>
                /// Caches one serializer instance under the same key.
                /// </summary>
                System.Collections.Hashtable typedSerializers = null;
                public override System.Collections.Hashtable TypedSerializers
                {
                    get
                    {
                        if (typedSerializers == null)
                        {
                            System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                            // Add would throw for a duplicate key, but the table is new, so this
                            // single entry cannot collide.
                            _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new FldDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer());
                            if (typedSerializers == null) typedSerializers = _tmp;
                        }
                        return typedSerializers;
                    }
                }

                /// <summary>
                /// Matches the exact type only. A subclass of LCCapabilitiesBaseType gets false
                /// here, consistent with Write23 rejecting subclasses.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type)
                {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return true;
                    return false;
                }

                /// <summary>
                /// Returns a new serializer for that one type.
                /// </summary>
                public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type)
                {
                    if (type == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return new FldDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer();
                    // Any other type, including a subclass of LCCapabilitiesBaseType, gets null.
                    return null;
                }
            }
        }
    }
}
