/*
 * Writes an LCCapabilitiesBaseType object tree to XML and reads it back, using one
 * XmlSerializationWriter subclass and one XmlSerializationReader subclass that each have one
 * method per type in the tree. Create hands out an XmlSerializer subclass whose CreateWriter and
 * CreateReader supply those two classes, so the standard Serialize and Deserialize calls enter at
 * Write23 or Read23. From there, control descends type by type through device capabilities, units,
 * traces and valve settings. Derived capability and signal types carry an xsi:type attribute,
 * which the reader uses to choose the matching Read method. The reader matches names by reference
 * against strings interned in InitIDs.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;

namespace GeneratedSerializers {
  /// <summary>
  /// Public entry point. Its only member hands out a ready serializer, and every working class is
  /// nested in the private Content class below, so callers can reach the reader and writer only
  /// through Create.
  /// </summary>
  public static class ValveDeviceCapabilitiesSerializer {


    /// <summary>
    /// Returns a new serializer on each call; no instance is cached or shared between calls. The
    /// result only accepts an LCCapabilitiesBaseType root: Serialize on any other type fails in the
    /// writer's cast, and Deserialize rejects any root element with another name.
    /// </summary>
    public static System.Xml.Serialization.XmlSerializer Create()
						 {
				// The concrete LCCapabilitiesBaseTypeSerializer is returned typed as the base
				// XmlSerializer. Callers therefore use the ordinary Serialize and Deserialize
				// overloads, which reach this file's code through the CreateWriter and
				// CreateReader overrides of XmlSerializer1.
				System.Xml.Serialization.XmlSerializer serializer = new Content.LCCapabilitiesBaseTypeSerializer ();


						return serializer;
				}  
  
	 
	/// <summary>
	/// Holds the writer, the reader, the XmlSerializer subclasses and the contract class. Because
	/// this class is private, all of them are reachable from outside only through Create, although
	/// they are declared public.
	/// </summary>
	private static class Content
	{


/// <summary>
/// Turns an object tree into XML. There is one method per complex type (Write2 … Write22) and one
/// per enum (Write3, Write4, Write7, Write10, Write11, Write13). The root method Write23 calls
/// Write22, which recurses downward. Each complex-type method takes the element name n, namespace
/// ns, the object, whether a null object is written as an xsi:nil element, and whether an xsi:type
/// attribute must be added.
/// </summary>
public class XmlSerializationWriterLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationWriter {
    /// <summary>
    /// Called by LCCapabilitiesBaseTypeSerializer.Serialize with the object that was passed to
    /// XmlSerializer.Serialize. A non-null argument of any type other than LCCapabilitiesBaseType
    /// throws InvalidCastException at the cast below, before anything beyond the document start has
    /// been written.
    /// </summary>
    public void Write23_LCCapabilitiesBaseType(object o) {
        // The XML declaration is emitted first, so this writer expects to produce a whole document
        // rather than a fragment inside one.
        WriteStartDocument();
        if (o == null) {
            // A null root still produces a root element named LCCapabilitiesBaseType, marked as
            // nil, so the reader sees a document it recognises instead of an empty one.
            WriteNullTagLiteral(@"LCCapabilitiesBaseType", @"");
        }
        else {
            // Marks the next element as the document's top level. The base writer uses this to
            // start tracking the objects that are open, so that an object nested inside itself is
            // reported as a circular reference rather than causing endless recursion.
            TopLevelElement();
            // isNullable is true, but o is already known to be non-null here. needType is false,
            // so an object whose runtime type is a subclass of LCCapabilitiesBaseType is rejected
            // by the exact type check in Write22.
            Write22_LCCapabilitiesBaseType(@"LCCapabilitiesBaseType", @"", ((Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)o), true, false);
        }
    }

    /// <summary>
    /// Writes the root content in a fixed order: the schemaVersion attribute, then each
    /// DeviceCapability entry, then DeviceUnits, then each EMFEvents integer. The reader accepts
    /// these elements in any order, so this order is what the writer produces, not something the
    /// reader relies on.
    /// </summary>
    void Write22_LCCapabilitiesBaseType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o, bool isNullable, bool needType) {
        // Every complex-type writer begins this way. A null object writes a nil element only when
        // isNullable is true; otherwise it writes nothing at all. Child calls pass isNullable
        // false, so a null child property simply leaves its element out of the output.
        if (((object)o) == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
        }
        System.Type t;
        // When no xsi:type is requested, the runtime type must be exactly LCCapabilitiesBaseType.
        // A subclass would otherwise lose its extra data silently, so it throws through
        // CreateUnknownTypeException instead.
        if (!needType) {
            t = o.GetType();
            if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) throw CreateUnknownTypeException(o);
        }

        // Passing o lets the base writer record this object as open until the matching
        // WriteEndElement(o). The null argument means no extra namespace declarations are added on
        // this element.
        WriteStartElement(n, ns, o, false, null);
        // needType is true only when a dispatching writer has forwarded a subclass instance here.
        // Write23 passes false, so at the root this line adds nothing.
        if (needType) WriteXsiType(@"LCCapabilitiesBaseType", @"");
        // The schema version is stored as an attribute, not as a child element. The reader reads
        // it during its attribute pass, before it looks at any child element.
        WriteAttribute(@"schemaVersion", @"", ((System.String)o.schemaVersion));
        {
            // The list is written without a wrapper element: each item becomes its own
            // DeviceCapability sibling. A null list and an empty list both write nothing, and both
            // read back as an empty list, because the reader creates the list before it reads
            // anything.
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)o.DeviceCapability);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    // Items are passed with needType false, so Write9 checks each item's runtime
                    // type. An LCDeviceCapabilityBaseType or ValveDeviceCapabilityType item is
                    // forwarded with an xsi:type attribute. For example, a list holding one base
                    // item and one valve item produces two DeviceCapability elements, and only the
                    // second carries xsi:type="ValveDeviceCapabilityType".
                    Write9_DeviceCapabilityBaseType(@"DeviceCapability", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)a[ia]), false, false);
                }
            }
        }
        // A single optional child element: a null DeviceUnits is omitted, because isNullable is
        // false.
        Write20_DeviceUnitsType(@"DeviceUnits", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)o.DeviceUnits), false, false);
        {
            // Each integer becomes a separate EMFEvents element. For example, a list holding 3 and
            // -7 writes <EMFEvents>3</EMFEvents><EMFEvents>-7</EMFEvents>. XmlConvert formats the
            // numbers independently of the current culture.
            System.Collections.Generic.List<System.Int32> a = (System.Collections.Generic.List<System.Int32>)((System.Collections.Generic.List<System.Int32>)o.EMFEvents);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    // The Raw variant writes the formatted text as it is. Digits and a minus sign
                    // need no escaping, so the integer text reaches the output unchanged.
                    WriteElementStringRaw(@"EMFEvents", @"", System.Xml.XmlConvert.ToString(((System.Int32)a[ia])));
                }
            }
        }
        // Closes the element opened above and releases o from the set of open objects that
        // WriteStartElement added it to.
        WriteEndElement(o);
    }

    /// <summary>
    /// Writes DeviceUnitsType: an optional DefaultUnits child, then one ModuleUnits element per
    /// list item. Only the exact type is accepted here, because no subclass of DeviceUnitsType is
    /// dispatched.
    /// </summary>
    void Write20_DeviceUnitsType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o, bool isNullable, bool needType) {
        if (((object)o) == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
        }
        System.Type t;
        if (!needType) {
            t = o.GetType();
            if (t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType)) throw CreateUnknownTypeException(o);
        }

        WriteStartElement(n, ns, o, false, null);
        if (needType) WriteXsiType(@"DeviceUnitsType", @"");
        // DefaultUnits is a UnitDictionaryType. It is written by Write18 under the element name
        // DefaultUnits, and a null value leaves the element out.
        Write18_UnitDictionaryType(@"DefaultUnits", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)o.DefaultUnits), false, false);
        {
            // The ModuleUnits entries repeat without a wrapper, in list order, and the reader
            // appends them in the same order. A null list and an empty list both produce no
            // elements.
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)o.ModuleUnits);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    Write19_DeviceUnitsTypeModuleUnits(@"ModuleUnits", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)a[ia]), false, false);
                }
            }
        }
        WriteEndElement(o);
    }

    /// <summary>
    /// Writes one ModuleUnits entry: every UnitDefinition item, then ModuleType. Its element layout
    /// matches Write18, so both produce the same child elements even though they serve different
    /// types.
    /// </summary>
    void Write19_DeviceUnitsTypeModuleUnits(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o, bool isNullable, bool needType) {
        if (((object)o) == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
        }
        System.Type t;
        if (!needType) {
            t = o.GetType();
            if (t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits)) throw CreateUnknownTypeException(o);
        }

        WriteStartElement(n, ns, o, false, null);
        if (needType) WriteXsiType(null, @"");
        {
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.UnitDefinition);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    Write17_UnitDefinitionType(@"UnitDefinition", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a[ia]), false, false);
                }
            }
        }
        // WriteElementString leaves out the element when the string is null. An empty string,
        // however, writes an empty element, which reads back as an empty string rather than null.
        WriteElementString(@"ModuleType", @"", ((System.String)o.ModuleType));
        WriteEndElement(o);
    }

    /// <summary>
    /// Writes UnitDefinitionType in the order Type, PropertyName, BaseUnit, then each
    /// ConversionUnits entry. Both BaseUnit and the conversion entries are UnitDescriptionType, so
    /// one writer serves both with different element names.
    /// </summary>
    void Write17_UnitDefinitionType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o, bool isNullable, bool needType) {
        if (((object)o) == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
        }
        System.Type t;
        if (!needType) {
            t = o.GetType();
            if (t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)) throw CreateUnknownTypeException(o);
        }

        WriteStartElement(n, ns, o, false, null);
        if (needType) WriteXsiType(@"UnitDefinitionType", @"");
        WriteElementString(@"Type", @"", ((System.String)o.Type));
        WriteElementString(@"PropertyName", @"", ((System.String)o.PropertyName));
        // BaseUnit is a single optional child; a null value is left out.
        Write16_UnitDescriptionType(@"BaseUnit", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)o.BaseUnit), false, false);
        {
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)o.ConversionUnits);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    // Each conversion unit is written as its own ConversionUnits element. This
                    // name is the only thing that tells the reader to add the entry to the list
                    // instead of treating it as the BaseUnit.
                    Write16_UnitDescriptionType(@"ConversionUnits", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)a[ia]), false, false);
                }
            }
        }
        WriteEndElement(o);
    }

    /// <summary>
    /// Writes UnitDescriptionType: the Unit enum as its text name, then three optional strings.
    /// Unit is a value type, so it is always written. An unset enum therefore appears as the name
    /// of its default member, or throws in Write3 if that value has no name.
    /// </summary>
    void Write16_UnitDescriptionType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o, bool isNullable, bool needType) {
        if (((object)o) == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
        }
        if (!needType) {
            System.Type t = o.GetType();
            if (t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType)) throw CreateUnknownTypeException(o);
        }

        WriteStartElement(n, ns, o, false, null);
        if (needType) WriteXsiType(@"UnitDescriptionType", @"");
        // The enum is turned into text before WriteElementString is called. An undefined numeric
        // value throws from Write3 at this point, and that leaves the document partly written.
        WriteElementString(@"Unit", @"", Write3_UnitEnum(((Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.Unit)));
        WriteElementString(@"FormatString", @"", ((System.String)o.FormatString));
        WriteElementString(@"MaskString", @"", ((System.String)o.MaskString));
        WriteElementString(@"FirmwareFormatString", @"", ((System.String)o.FirmwareFormatString));
        WriteEndElement(o);
    }

    /// <summary>
    /// Maps each of the 43 UnitEnum members to identical text, so the XML holds names, not numbers.
    /// Read3 applies the exact reverse mapping. A member added to the enum but not listed here
    /// throws when written.
    /// </summary>
    string Write3_UnitEnum(Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum v) {
        string s = null;
        switch (v) {
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined: s = @"Undefined"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit: s = @"NoUnit"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h: s = @"Time_h"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m: s = @"Time_m"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s: s = @"Time_s"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms: s = @"Time_ms"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus: s = @"Time_mus"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar: s = @"Pressure_mbar"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar: s = @"Pressure_bar"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi: s = @"Pressure_psi"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l: s = @"Volume_l"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml: s = @"Volume_ml"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul: s = @"Volume_mul"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min: s = @"Flow_ml_min"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min: s = @"Flow_mul_min"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2: s = @"FlowRamp_ml_min2"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent: s = @"Percent"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar: s = @"Compress_1_bar"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C: s = @"Temperature_C"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm: s = @"Wavelength_nm"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU: s = @"Absorbance_mAU"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU: s = @"Absorbance_AU"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU: s = @"Luminescence_LU"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU: s = @"RefractiveIndex_nRIU"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts: s = @"Counts"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm: s = @"Length_cm"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm: s = @"Length_mm"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum: s = @"Length_mum"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa: s = @"Pressure_kPa"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V: s = @"Voltage_V"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV: s = @"Voltage_mV"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A: s = @"Current_A"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA: s = @"Current_mA"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA: s = @"Current_muA"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV: s = @"Voltage_KV"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W: s = @"Power_W"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW: s = @"Power_mW"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa: s = @"Pressure_MPa"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP: s = @"Viscosity_cP"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM: s = @"Molarity_mM"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl: s = @"Volume_nl"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min: s = @"Flow_nl_min"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom: s = @"Angstrom"; break;
            // A value with no case, for example (UnitEnum)999, throws an exception whose message
            // includes "999". The number is formatted with the invariant culture, so the text does
            // not depend on the thread's locale.
            default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum");
        }
        return s;
    }

    /// <summary>
    /// Writes UnitDictionaryType, used for DeviceUnits.DefaultUnits. It writes each UnitDefinition
    /// through the shared Write17, then ModuleType, and its element layout matches Write19.
    /// </summary>
    void Write18_UnitDictionaryType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o, bool isNullable, bool needType) {
        if (((object)o) == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
        }
        System.Type t;
        if (!needType) {
            t = o.GetType();
            if (t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType)) throw CreateUnknownTypeException(o);
        }

        WriteStartElement(n, ns, o, false, null);
        if (needType) WriteXsiType(@"UnitDictionaryType", @"");
        {
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)o.UnitDefinition);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    // The same Write17 is used as in ModuleUnits, so a UnitDefinition has the same
                    // XML form wherever it appears.
                    Write17_UnitDefinitionType(@"UnitDefinition", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType)a[ia]), false, false);
                }
            }
        }
        WriteElementString(@"ModuleType", @"", ((System.String)o.ModuleType));
        WriteEndElement(o);
    }

    /// <summary>
    /// Writes one DeviceCapability element. The base type carries ModuleType, XMLResources, the
    /// four trace lists, ModuleShortName and MaxTimeTableEntries. An instance of either known
    /// subclass is forwarded to its own writer so that its extra fields are kept.
    /// </summary>
    void Write9_DeviceCapabilityBaseType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o, bool isNullable, bool needType) {
        if (((object)o) == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
        }
        System.Type t;
        if (!needType) {
            t = o.GetType();
            // Type dispatch uses exact type equality, not IsAssignableFrom. Only
            // LCDeviceCapabilityBaseType and ValveDeviceCapabilityType are forwarded, and any
            // other subclass, including a subclass of those two, throws.
            if (t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType)) {
                if (t == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                    // needType true makes the subclass writer add
                    // xsi:type="LCDeviceCapabilityBaseType". Read9 needs that attribute to
                    // construct the subclass instead of the base type. The element name n stays
                    // DeviceCapability.
                    Write12_LCDeviceCapabilityBaseType(n, ns, ((Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)o), isNullable, true);
                    return;
                }
                if (t == typeof(Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType)) {
                    // A valve capability goes straight to Write15, not through Write12, so it is
                    // tagged xsi:type="ValveDeviceCapabilityType" and the reader can go straight
                    // to Read15.
                    Write15_ValveDeviceCapabilityType(n, ns, ((Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType)o), isNullable, true);
                    return;
                }
                throw CreateUnknownTypeException(o);
            }
        }

        // Only exact base-type instances reach this point when needType is false, because subclass
        // instances have already returned above.
        WriteStartElement(n, ns, o, false, null);
        if (needType) WriteXsiType(@"DeviceCapabilityBaseType", @"");
        WriteElementString(@"ModuleType", @"", ((System.String)o.ModuleType));
        // XMLResources is a single optional child written by Write2; a null value writes nothing.
        Write2_XMLResourcesType(@"XMLResources", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.XMLResources), false, false);
        {
            // The three SignalProperties lists share Write6 and differ only in element name. The
            // name is what the reader uses to choose the target list, so renaming one of them here
            // breaks reading. Items may be SpectrumProperties, which Write6 forwards with an
            // xsi:type attribute.
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.ChromTraces);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    Write6_SignalProperties(@"ChromTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                }
            }
        }
        {
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.AuxTraces);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    Write6_SignalProperties(@"AuxTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                }
            }
        }
        {
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.MonitorTraces);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    Write6_SignalProperties(@"MonitorTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                }
            }
        }
        {
            // Expected traces form their own list type, written by Write8. Each item becomes an
            // ExpectedTraces element.
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.ExpectedTraces);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a[ia]), false, false);
                }
            }
        }
        // An optional string: a null value writes nothing, and the property keeps its default when
        // read back.
        WriteElementString(@"ModuleShortName", @"", ((System.String)o.ModuleShortName));
        // An int is always written, even when 0, because there is no Specified flag for it. An
        // unset value therefore comes back as 0, not as missing.
        WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((System.Int32)o.MaxTimeTableEntries)));
        WriteEndElement(o);
    }

    /// <summary>
    /// Writes ExpectedTracesProperties: five strings, the TraceRampType enum, the YAxisUnit enum
    /// and a double multiplier. The two enums and the double are always written. Only the exact
    /// type is accepted.
    /// </summary>
    void Write8_ExpectedTracesProperties(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o, bool isNullable, bool needType) {
        if (((object)o) == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
        }
        if (!needType) {
            System.Type t = o.GetType();
            if (t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)) throw CreateUnknownTypeException(o);
        }

        WriteStartElement(n, ns, o, false, null);
        if (needType) WriteXsiType(@"ExpectedTracesProperties", @"");
        WriteElementString(@"TTEntryType", @"", ((System.String)o.TTEntryType));
        WriteElementString(@"TTEntryProperty", @"", ((System.String)o.TTEntryProperty));
        WriteElementString(@"MethodProperty_Home", @"", ((System.String)o.MethodProperty_Home));
        // The ramp type goes through Write7_Item, which knows only RampUp and StepUp. Any other
        // numeric value throws here while the element is being written.
        WriteElementString(@"TraceRampType", @"", Write7_Item(((Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType)o.TraceRampType)));
        WriteElementString(@"TraceName", @"", ((System.String)o.TraceName));
        // YAxisUnit uses the same UnitEnum mapping as the unit descriptions, so both the element
        // name and its values match across the document.
        WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.YAxisUnit)));
        // XmlConvert writes doubles in a culture-independent round-trip form, with INF, -INF and
        // NaN for the special values. For example, 0.001 is written as "0.001" even on a machine
        // whose locale uses a decimal comma.
        WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((System.Double)o.YAxisMultiplier)));
        WriteEndElement(o);
    }

    /// <summary>
    /// Maps the two ramp types to their names and throws for anything else. Read7_Item applies the
    /// reverse mapping.
    /// </summary>
    string Write7_Item(Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType v) {
        string s = null;
        switch (v) {
            case Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp: s = @"RampUp"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp: s = @"StepUp"; break;
            default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType");
        }
        return s;
    }

    /// <summary>
    /// Writes SignalProperties. RawdataChannel, DetectorName, TraceName, YAxisUnit and
    /// YAxisMultiplier are always emitted, or emitted when not null for the strings. TraceType,
    /// CollectTrace, SampleInterval and SignalIndex are written only when their Specified flags are
    /// set. A SpectrumProperties instance is forwarded to Write5 so that its axis fields are kept.
    /// </summary>
    void Write6_SignalProperties(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o, bool isNullable, bool needType) {
        if (((object)o) == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
        }
        if (!needType) {
            System.Type t = o.GetType();
            // The only subclass handled is SpectrumProperties. Any other derived type throws
            // rather than being written as a plain signal.
            if (t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)) {
                if (t == typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) {
                    // Forwarding with needType true adds xsi:type="SpectrumProperties". For
                    // example, a spectrum stored in ChromTraces is written as <ChromTraces
                    // xsi:type="SpectrumProperties">…, and Read6 sees the attribute and hands over
                    // to Read5.
                    Write5_SpectrumProperties(n, ns, ((Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)o), isNullable, true);
                    return;
                }
                throw CreateUnknownTypeException(o);
            }
        }

        WriteStartElement(n, ns, o, false, null);
        if (needType) WriteXsiType(@"SignalProperties", @"");
        WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((System.Int32)o.RawdataChannel)));
        // Value-type fields cannot be null, so a separate Specified bool decides whether the
        // element exists. For example, TraceType 5 with TraceTypeSpecified false writes nothing,
        // and on reading TraceTypeSpecified stays false. The reader sets the flag to true whenever
        // the element is present.
        if (((bool)o.TraceTypeSpecified)) {
            WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(((System.Int32)o.TraceType)));
        }
        WriteElementString(@"DetectorName", @"", ((System.String)o.DetectorName));
        WriteElementString(@"TraceName", @"", ((System.String)o.TraceName));
        WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.YAxisUnit)));
        WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((System.Double)o.YAxisMultiplier)));
        if (((bool)o.CollectTraceSpecified)) {
            // XmlConvert writes booleans as the lowercase words true and false. The reader also
            // accepts 1 and 0.
            WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(((System.Boolean)o.CollectTrace)));
        }
        if (((bool)o.SampleIntervalSpecified)) {
            WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((System.Double)o.SampleInterval)));
        }
        if (((bool)o.SignalIndexSpecified)) {
            WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(((System.Int32)o.SignalIndex)));
        }
        WriteEndElement(o);
    }

    /// <summary>
    /// Writes SpectrumProperties: the same nine signal fields as Write6, in the same order and with
    /// the same Specified rules, followed by the spectrum axis fields. XAxisUnit and
    /// XAxisMultiplier are always written; X2AxisUnit, X2AxisMultiplier and SpectrumType are
    /// written only when flagged.
    /// </summary>
    void Write5_SpectrumProperties(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o, bool isNullable, bool needType) {
        if (((object)o) == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
        }
        if (!needType) {
            System.Type t = o.GetType();
            if (t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties)) throw CreateUnknownTypeException(o);
        }

        // needType is true when this method is reached through Write6, so the next line adds the
        // xsi:type attribute. The reader needs it to rebuild a SpectrumProperties rather than a
        // plain signal.
        WriteStartElement(n, ns, o, false, null);
        if (needType) WriteXsiType(@"SpectrumProperties", @"");
        WriteElementStringRaw(@"RawdataChannel", @"", System.Xml.XmlConvert.ToString(((System.Int32)o.RawdataChannel)));
        if (((bool)o.TraceTypeSpecified)) {
            WriteElementStringRaw(@"TraceType", @"", System.Xml.XmlConvert.ToString(((System.Int32)o.TraceType)));
        }
        WriteElementString(@"DetectorName", @"", ((System.String)o.DetectorName));
        WriteElementString(@"TraceName", @"", ((System.String)o.TraceName));
        WriteElementString(@"YAxisUnit", @"", Write3_UnitEnum(((Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.YAxisUnit)));
        WriteElementStringRaw(@"YAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((System.Double)o.YAxisMultiplier)));
        if (((bool)o.CollectTraceSpecified)) {
            WriteElementStringRaw(@"CollectTrace", @"", System.Xml.XmlConvert.ToString(((System.Boolean)o.CollectTrace)));
        }
        if (((bool)o.SampleIntervalSpecified)) {
            WriteElementStringRaw(@"SampleInterval", @"", System.Xml.XmlConvert.ToString(((System.Double)o.SampleInterval)));
        }
        if (((bool)o.SignalIndexSpecified)) {
            WriteElementStringRaw(@"SignalIndex", @"", System.Xml.XmlConvert.ToString(((System.Int32)o.SignalIndex)));
        }
        // From here on come the spectrum-only fields. Because they follow the shared signal
        // fields, Read6 would report them as unknown nodes if the xsi:type attribute were missing.
        WriteElementString(@"XAxisUnit", @"", Write3_UnitEnum(((Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.XAxisUnit)));
        WriteElementStringRaw(@"XAxisMultiplier", @"", System.Xml.XmlConvert.ToString(((System.Double)o.XAxisMultiplier)));
        if (((bool)o.X2AxisUnitSpecified)) {
            // Each optional enum is converted only inside its Specified check, so an invalid
            // X2AxisUnit value throws only when its flag is true.
            WriteElementString(@"X2AxisUnit", @"", Write3_UnitEnum(((Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum)o.X2AxisUnit)));
        }
        if (((bool)o.X2AxisMultiplierSpecified)) {
            WriteElementStringRaw(@"X2AxisMultiplier", @"", System.Xml.XmlConvert.ToString(((System.Double)o.X2AxisMultiplier)));
        }
        if (((bool)o.SpectrumTypeSpecified)) {
            // The spectrum type is written as 2DSpectrum or 3DSpectrum, through Write4.
            WriteElementString(@"SpectrumType", @"", Write4_SpectrumTypeEnum(((Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum)o.SpectrumType)));
        }
        WriteEndElement(o);
    }

    /// <summary>
    /// The enum members carry an Item prefix that the XML text drops, because a C# identifier
    /// cannot start with a digit. For example, Item2DSpectrum is written as "2DSpectrum", and Read4
    /// restores the member from that text.
    /// </summary>
    string Write4_SpectrumTypeEnum(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum v) {
        string s = null;
        switch (v) {
            case Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum: s = @"2DSpectrum"; break;
            case Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum: s = @"3DSpectrum"; break;
            default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum");
        }
        return s;
    }

    /// <summary>
    /// Writes XMLResourcesType as ten optional string elements in fixed order. Each null string is
    /// left out, and the reader leaves the matching property at its default.
    /// </summary>
    void Write2_XMLResourcesType(string n, string ns, Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o, bool isNullable, bool needType) {
        if (((object)o) == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
        }
        if (!needType) {
            System.Type t = o.GetType();
            if (t != typeof(Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)) throw CreateUnknownTypeException(o);
        }

        WriteStartElement(n, ns, o, false, null);
        if (needType) WriteXsiType(@"XMLResourcesType", @"");
        WriteElementString(@"MethodDefault", @"", ((System.String)o.MethodDefault));
        WriteElementString(@"MethodLower", @"", ((System.String)o.MethodLower));
        WriteElementString(@"MethodUpper", @"", ((System.String)o.MethodUpper));
        WriteElementString(@"ConfigDefault", @"", ((System.String)o.ConfigDefault));
        WriteElementString(@"StatusDefault", @"", ((System.String)o.StatusDefault));
        WriteElementString(@"ConfigDriverItems", @"", ((System.String)o.ConfigDriverItems));
        WriteElementString(@"DeviceCapabilityDriverItems", @"", ((System.String)o.DeviceCapabilityDriverItems));
        WriteElementString(@"StatusDriverItems", @"", ((System.String)o.StatusDriverItems));
        WriteElementString(@"DiagDriverItems", @"", ((System.String)o.DiagDriverItems));
        WriteElementString(@"MethodDriverItems", @"", ((System.String)o.MethodDriverItems));
        WriteEndElement(o);
    }

    /// <summary>
    /// Writes ValveDeviceCapabilityType: every field that Write12 writes, in the same order,
    /// followed by SupportedValveCapabilities. The fields are written out again here rather than by
    /// calling Write12, so a change to the shared fields has to be made in Write9, Write12 and
    /// here.
    /// </summary>
    void Write15_ValveDeviceCapabilityType(string n, string ns, Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType o, bool isNullable, bool needType) {
        if (((object)o) == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
        }
        System.Type t;
        if (!needType) {
            t = o.GetType();
            if (t != typeof(Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType)) throw CreateUnknownTypeException(o);
        }

        WriteStartElement(n, ns, o, false, null);
        if (needType) WriteXsiType(@"ValveDeviceCapabilityType", @"");
        WriteElementString(@"ModuleType", @"", ((System.String)o.ModuleType));
        Write2_XMLResourcesType(@"XMLResources", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.XMLResources), false, false);
        {
            // The trace lists are written the same way as in Write9 and Write12, so Read15 fills
            // them through the same element names.
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.ChromTraces);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    Write6_SignalProperties(@"ChromTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                }
            }
        }
        {
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.AuxTraces);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    Write6_SignalProperties(@"AuxTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                }
            }
        }
        {
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.MonitorTraces);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    Write6_SignalProperties(@"MonitorTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                }
            }
        }
        {
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.ExpectedTraces);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a[ia]), false, false);
                }
            }
        }
        WriteElementString(@"ModuleShortName", @"", ((System.String)o.ModuleShortName));
        WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((System.Int32)o.MaxTimeTableEntries)));
        // Enum fields are always written. An undefined FirmwarePlatform or DeviceSeries value
        // throws in its mapping method, leaving the output incomplete.
        WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.FirmwarePlatform)));
        WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((System.String)o.MinimumRequiredFirmwareRevision));
        WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.DeviceSeries)));
        // The valve-specific block is a single nested element written by Write14. A null value
        // leaves it out, and the reader then leaves the property at its default.
        Write14_SupportedValveCapabilitiesType(@"SupportedValveCapabilities", @"", ((Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType)o.SupportedValveCapabilities), false, false);
        WriteEndElement(o);
    }

    /// <summary>
    /// Writes SupportedValveCapabilitiesType: the DeviceType enum, two booleans, two ints and the
    /// position names. Value types are always written; only null position strings and a null or
    /// empty list produce nothing.
    /// </summary>
    void Write14_SupportedValveCapabilitiesType(string n, string ns, Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType o, bool isNullable, bool needType) {
        if (((object)o) == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
        }
        System.Type t;
        if (!needType) {
            t = o.GetType();
            if (t != typeof(Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType)) throw CreateUnknownTypeException(o);
        }

        WriteStartElement(n, ns, o, false, null);
        if (needType) WriteXsiType(@"SupportedValveCapabilitiesType", @"");
        WriteElementString(@"DeviceType", @"", Write13_DeviceTypeEnum(((Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum)o.DeviceType)));
        WriteElementStringRaw(@"IsExchangableValveHeadSuppported", @"", System.Xml.XmlConvert.ToString(((System.Boolean)o.IsExchangableValveHeadSuppported)));
        // NumberOfPositions and the number of PositionName entries are written independently; this
        // code does not check that they agree.
        WriteElementStringRaw(@"NumberOfPositions", @"", System.Xml.XmlConvert.ToString(((System.Int32)o.NumberOfPositions)));
        WriteElementStringRaw(@"NumberOfPorts", @"", System.Xml.XmlConvert.ToString(((System.Int32)o.NumberOfPorts)));
        {
            // Each position name becomes its own PositionName element, in list order. A null entry
            // inside the list is left out by WriteElementString, so it does not survive a round
            // trip, and later entries then move up one position.
            System.Collections.Generic.List<System.String> a = (System.Collections.Generic.List<System.String>)((System.Collections.Generic.List<System.String>)o.PositionName);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    WriteElementString(@"PositionName", @"", ((System.String)a[ia]));
                }
            }
        }
        WriteElementStringRaw(@"IsPressureClusterPartnerSupported", @"", System.Xml.XmlConvert.ToString(((System.Boolean)o.IsPressureClusterPartnerSupported)));
        WriteEndElement(o);
    }

    /// <summary>
    /// Maps the two valve device types to their names. Any other value throws.
    /// </summary>
    string Write13_DeviceTypeEnum(Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum v) {
        string s = null;
        switch (v) {
            case Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum.StandardValve: s = @"StandardValve"; break;
            case Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum.LowFlowValve: s = @"LowFlowValve"; break;
            default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum");
        }
        return s;
    }

    /// <summary>
    /// Maps the two device series to their names. Any other value throws.
    /// </summary>
    string Write11_DeviceSeriesEnum(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum v) {
        string s = null;
        switch (v) {
            case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200: s = @"LC11001200"; break;
            case Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120: s = @"LC1120"; break;
            default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum");
        }
        return s;
    }

    /// <summary>
    /// Maps the three firmware platforms to their names. Any other value throws.
    /// </summary>
    string Write10_FirmwarePlatformEnum(Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum v) {
        string s = null;
        switch (v) {
            case Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown: s = @"Unknown"; break;
            case Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo: s = @"Leonardo"; break;
            case Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus: s = @"Nucleus"; break;
            default: throw CreateInvalidEnumValueException(((System.Int64)v).ToString(System.Globalization.CultureInfo.InvariantCulture), @"Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum");
        }
        return s;
    }

    /// <summary>
    /// Writes LCDeviceCapabilityBaseType: the base capability fields, followed by FirmwarePlatform,
    /// MinimumRequiredFirmwareRevision and DeviceSeries. Write9 reaches this method with needType
    /// true, which adds the xsi:type attribute.
    /// </summary>
    void Write12_LCDeviceCapabilityBaseType(string n, string ns, Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o, bool isNullable, bool needType) {
        if (((object)o) == null) {
            if (isNullable) WriteNullTagLiteral(n, ns);
            return;
        }
        System.Type t;
        if (!needType) {
            t = o.GetType();
            // This is the same exact-type dispatch as in Write9. A valve capability is written by
            // Write15 with xsi:type, and any other subclass throws.
            if (t != typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType)) {
                if (t == typeof(Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType)) {
                    Write15_ValveDeviceCapabilityType(n, ns, ((Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType)o), isNullable, true);
                    return;
                }
                throw CreateUnknownTypeException(o);
            }
        }

        WriteStartElement(n, ns, o, false, null);
        if (needType) WriteXsiType(@"LCDeviceCapabilityBaseType", @"");
        WriteElementString(@"ModuleType", @"", ((System.String)o.ModuleType));
        Write2_XMLResourcesType(@"XMLResources", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType)o.XMLResources), false, false);
        {
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.ChromTraces);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    Write6_SignalProperties(@"ChromTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                }
            }
        }
        {
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.AuxTraces);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    Write6_SignalProperties(@"AuxTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                }
            }
        }
        {
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)o.MonitorTraces);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    Write6_SignalProperties(@"MonitorTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties)a[ia]), false, false);
                }
            }
        }
        {
            System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)((System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)o.ExpectedTraces);
            if (a != null) {
                for (int ia = 0; ia < ((System.Collections.ICollection)a).Count; ia++) {
                    Write8_ExpectedTracesProperties(@"ExpectedTraces", @"", ((Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties)a[ia]), false, false);
                }
            }
        }
        WriteElementString(@"ModuleShortName", @"", ((System.String)o.ModuleShortName));
        WriteElementStringRaw(@"MaxTimeTableEntries", @"", System.Xml.XmlConvert.ToString(((System.Int32)o.MaxTimeTableEntries)));
        WriteElementString(@"FirmwarePlatform", @"", Write10_FirmwarePlatformEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum)o.FirmwarePlatform)));
        // The minimum firmware revision is kept as free text. It is neither parsed nor compared
        // here.
        WriteElementString(@"MinimumRequiredFirmwareRevision", @"", ((System.String)o.MinimumRequiredFirmwareRevision));
        WriteElementString(@"DeviceSeries", @"", Write11_DeviceSeriesEnum(((Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum)o.DeviceSeries)));
        WriteEndElement(o);
    }

    protected override void InitCallbacks() {
    }
}

/// <summary>
/// Builds an object tree from XML. The reader mirrors the writer's method layout, and each
/// complex-type ReadN method takes isNullable (whether to honour xsi:nil) and checkType (whether to
/// read and check xsi:type). All name checks compare references against atoms stored in the id
/// fields, which depends on InitIDs having filled them from the reader's own name table.
/// </summary>
public class XmlSerializationReaderLCCapabilitiesBaseType : System.Xml.Serialization.XmlSerializationReader {
    /// <summary>
    /// Called by LCCapabilitiesBaseTypeSerializer.Deserialize. It returns the root object, or null
    /// when the content is not an element. A root element with another name or namespace throws.
    /// </summary>
    public object Read23_LCCapabilitiesBaseType() {
        object o = null;
        // MoveToContent skips the XML declaration, comments, whitespace and processing
        // instructions, so the check below looks at the first real node.
        Reader.MoveToContent();
        if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
            // This comparison by reference works because an XmlReader returns names atomized in
            // its name table, and InitIDs added these strings to that same table. A string equal
            // in value but built elsewhere would not match.
            if (((object) Reader.LocalName == (object)id1_LCCapabilitiesBaseType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                // The root is read with isNullable true, so <LCCapabilitiesBaseType
                // xsi:nil="true"/> returns null instead of an empty object. checkType true means a
                // foreign xsi:type on the root throws.
                o = Read22_LCCapabilitiesBaseType(true, true);
            }
            else {
                throw CreateUnknownNodeException();
            }
        }
        else {
            // Non-element content at the root is reported through UnknownNode, which the
            // serializer routes to its unknown-node events, and the method then returns null.
            UnknownNode(null, @":LCCapabilitiesBaseType");
        }
        return (object)o;
    }

    /// <summary>
    /// Reads the root element: the schemaVersion attribute, then, in any order, repeated
    /// DeviceCapability elements, at most one DeviceUnits and repeated EMFEvents integers. Anything
    /// else is passed to UnknownNode and skipped.
    /// </summary>
    Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType Read22_LCCapabilitiesBaseType(bool isNullable, bool checkType) {
        // GetXsiType reads the element's xsi:type attribute and returns null when there is none.
        // The check below accepts either no attribute or exactly this type, because the root has
        // no known subclasses.
        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
        bool isNull = false;
        // ReadNull reads the xsi:nil attribute. It is checked only when the caller allows null;
        // otherwise a nil marker is not treated specially.
        if (isNullable) isNull = ReadNull();

        if (checkType) {
        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id1_LCCapabilitiesBaseType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
        }
        else
            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
        }
        // The null result is returned only after the type check, so a nil element that also
        // carries a wrong xsi:type still throws.
        if (isNull) return null;
        Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType o;
        o = new Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType();
        // The collections are created before any child is read. A document with no
        // DeviceCapability or EMFEvents elements, or an empty root element, therefore yields empty
        // lists, never null ones.
        if ((object)(o.DeviceCapability) == null) o.DeviceCapability = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType> a_1 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType>)(o.DeviceCapability);
        if ((object)(o.EMFEvents) == null) o.EMFEvents = new System.Collections.Generic.List<System.Int32>();
        System.Collections.Generic.List<System.Int32> a_2 = (System.Collections.Generic.List<System.Int32>)(o.EMFEvents);
        // One flag per field slot, used to accept each single-valued field only once. Here slot 2
        // guards schemaVersion and slot 1 guards DeviceUnits; the list fields need no flag because
        // they accept repeats.
        bool[] paramsRead = new bool[4];
        while (Reader.MoveToNextAttribute()) {
            // The attribute pass accepts schemaVersion once. A second attribute with the same name
            // cannot occur in well-formed XML, but any other non-namespace attribute goes to
            // UnknownNode.
            if (!paramsRead[2] && ((object) Reader.LocalName == (object)id3_schemaVersion) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                o.@schemaVersion = Reader.Value;
                paramsRead[2] = true;
            }
            else if (!IsXmlnsAttribute(Reader.Name)) {
                UnknownNode((object)o, @":schemaVersion");
            }
        }
        // The reader has to return from the attribute nodes to the element itself before it can
        // test IsEmptyElement or read the content.
        Reader.MoveToElement();
        // A self-closing root such as <LCCapabilitiesBaseType schemaVersion="1"/> has no end tag.
        // Skip moves past it, and the object returns holding only the attribute and empty lists.
        if (Reader.IsEmptyElement) {
            Reader.Skip();
            return o;
        }
        Reader.ReadStartElement();
        Reader.MoveToContent();
        int whileIterations0 = 0;
        // ReaderCount together with CheckReaderCount below makes sure each loop pass moves the
        // reader forward. This guards against an endless loop on input that none of the branches
        // consumes.
        int readerCount0 = ReaderCount;
        // The loop ends at the parent's end tag, or at end of input when the document is cut off.
        // In the second case ReadEndElement below then fails.
        while (Reader.NodeType != System.Xml.XmlNodeType.EndElement && Reader.NodeType != System.Xml.XmlNodeType.None) {
            if (Reader.NodeType == System.Xml.XmlNodeType.Element) {
                if (((object) Reader.LocalName == (object)id4_DeviceCapability) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    if ((object)(a_1) == null) Reader.Skip();
                    else a_1.Add(Read9_DeviceCapabilityBaseType(false, true));
                }
                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id5_DeviceUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // Only the first DeviceUnits is taken. For example, if two DeviceUnits
                    // elements are present, paramsRead[1] is already true when the second arrives,
                    // so it falls through to UnknownNode and is skipped, not merged.
                    o.@DeviceUnits = Read20_DeviceUnitsType(false, true);
                    paramsRead[1] = true;
                }
                else if (((object) Reader.LocalName == (object)id6_EMFEvents) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // Each EMFEvents element adds one int. Non-numeric text throws
                    // FormatException, and a value beyond the Int32 range, such as 2147483648,
                    // throws OverflowException, ending the whole read.
                    a_2.Add(System.Xml.XmlConvert.ToInt32(Reader.ReadElementString()));
                }
                else {
                    // The string lists the expected element names for the unknown-node event.
                    // UnknownNode also moves the reader past the unexpected node.
                    UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
                }
            }
            else {
                UnknownNode((object)o, @":DeviceCapability, :DeviceUnits, :EMFEvents");
            }
            // MoveToContent skips whitespace and comments between children, so the loop condition
            // sees the next element or the end tag.
            Reader.MoveToContent();
            CheckReaderCount(ref whileIterations0, ref readerCount0);
        }
        // ReadEndElement consumes the root's end tag. Callers of these Read methods rely on each
        // method leaving the reader just after its own element.
        ReadEndElement();
        return o;
    }

    /// <summary>
    /// Reads DeviceUnitsType: at most one DefaultUnits and any number of ModuleUnits, in any order.
    /// Attributes other than namespace declarations are reported and ignored.
    /// </summary>
    Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType Read20_DeviceUnitsType(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
        bool isNull = false;
        if (isNullable) isNull = ReadNull();

        if (checkType) {
        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id7_DeviceUnitsType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
        }
        else
            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
        }
        if (isNull) return null;
        Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType o;
        o = new Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsType();
        if ((object)(o.ModuleUnits) == null) o.ModuleUnits = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits> a_1 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits>)(o.ModuleUnits);
        bool[] paramsRead = new bool[2];
        // This type defines no attributes of its own, so every attribute apart from xmlns
        // declarations goes straight to UnknownNode.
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
                    // DefaultUnits is read by Read18 with checkType true, so an xsi:type naming
                    // anything other than UnitDictionaryType throws.
                    o.@DefaultUnits = Read18_UnitDictionaryType(false, true);
                    paramsRead[0] = true;
                }
                else if (((object) Reader.LocalName == (object)id9_ModuleUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    if ((object)(a_1) == null) Reader.Skip();
                    else a_1.Add(Read19_DeviceUnitsTypeModuleUnits(false, true));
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
    /// Reads one ModuleUnits entry: repeated UnitDefinition elements and at most one ModuleType.
    /// </summary>
    Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits Read19_DeviceUnitsTypeModuleUnits(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
        bool isNull = false;
        if (isNullable) isNull = ReadNull();

        if (checkType) {
        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id2_Item) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
        }
        else
            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
        }
        if (isNull) return null;
        Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits o;
        o = new Agilent.DriverBase.DriverBaseBO.Serializer.DeviceUnitsTypeModuleUnits();
        if ((object)(o.UnitDefinition) == null) o.UnitDefinition = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_1 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition);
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
                if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    if ((object)(a_1) == null) Reader.Skip();
                    else a_1.Add(Read17_UnitDefinitionType(false, true));
                }
                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id11_ModuleType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // ReadElementString returns the element's text, and an empty element gives an
                    // empty string. Child elements inside ModuleType make it throw.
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
    /// Reads UnitDefinitionType: Type, PropertyName and BaseUnit at most once each, and
    /// ConversionUnits any number of times. Both BaseUnit and ConversionUnits are parsed by Read16,
    /// and only the element name decides where the result goes.
    /// </summary>
    Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType Read17_UnitDefinitionType(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
        bool isNull = false;
        if (isNullable) isNull = ReadNull();

        if (checkType) {
        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id12_UnitDefinitionType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
        }
        else
            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
        }
        if (isNull) return null;
        Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType o;
        o = new Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType();
        if ((object)(o.ConversionUnits) == null) o.ConversionUnits = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType> a_4 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType>)(o.ConversionUnits);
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
                    // The first BaseUnit sets the property. A second BaseUnit element goes to
                    // UnknownNode rather than into ConversionUnits.
                    o.@BaseUnit = Read16_UnitDescriptionType(false, true);
                    paramsRead[2] = true;
                }
                else if (((object) Reader.LocalName == (object)id16_ConversionUnits) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // Each ConversionUnits element adds one UnitDescriptionType, so three such
                    // elements give a list of three in document order.
                    if ((object)(a_4) == null) Reader.Skip();
                    else a_4.Add(Read16_UnitDescriptionType(false, true));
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
    /// Reads UnitDescriptionType: Unit, FormatString, MaskString and FirmwareFormatString, each at
    /// most once. A missing Unit leaves the property at the enum's default value.
    /// </summary>
    Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType Read16_UnitDescriptionType(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
        bool isNull = false;
        if (isNullable) isNull = ReadNull();

        if (checkType) {
        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id17_UnitDescriptionType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
        }
        else
            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
        }
        if (isNull) return null;
        Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType o;
        o = new Agilent.DriverBase.DriverBaseBO.Serializer.UnitDescriptionType();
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
                    // The element text is matched exactly against the UnitEnum names. Case or
                    // spacing differences, such as "time_s" or " Time_s", throw.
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
    /// Reverses Write3: each of the 43 names maps back to the same member. Matching is
    /// case-sensitive string comparison with no trimming.
    /// </summary>
    Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum Read3_UnitEnum(string s) {
        switch (s) {
            case @"Undefined": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Undefined;
            case @"NoUnit": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.NoUnit;
            case @"Time_h": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_h;
            case @"Time_m": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_m;
            case @"Time_s": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_s;
            case @"Time_ms": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_ms;
            case @"Time_mus": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Time_mus;
            case @"Pressure_mbar": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_mbar;
            case @"Pressure_bar": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_bar;
            case @"Pressure_psi": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_psi;
            case @"Volume_l": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_l;
            case @"Volume_ml": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_ml;
            case @"Volume_mul": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_mul;
            case @"Flow_ml_min": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_ml_min;
            case @"Flow_mul_min": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_mul_min;
            case @"FlowRamp_ml_min2": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.FlowRamp_ml_min2;
            case @"Percent": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Percent;
            case @"Compress_1_bar": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Compress_1_bar;
            case @"Temperature_C": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Temperature_C;
            case @"Wavelength_nm": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Wavelength_nm;
            case @"Absorbance_mAU": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_mAU;
            case @"Absorbance_AU": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Absorbance_AU;
            case @"Luminescence_LU": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Luminescence_LU;
            case @"RefractiveIndex_nRIU": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.RefractiveIndex_nRIU;
            case @"Counts": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Counts;
            case @"Length_cm": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_cm;
            case @"Length_mm": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mm;
            case @"Length_mum": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Length_mum;
            case @"Pressure_kPa": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_kPa;
            case @"Voltage_V": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_V;
            case @"Voltage_mV": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_mV;
            case @"Current_A": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_A;
            case @"Current_mA": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_mA;
            case @"Current_muA": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Current_muA;
            case @"Voltage_KV": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Voltage_KV;
            case @"Power_W": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_W;
            case @"Power_mW": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Power_mW;
            case @"Pressure_MPa": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Pressure_MPa;
            case @"Viscosity_cP": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Viscosity_cP;
            case @"Molarity_mM": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Molarity_mM;
            case @"Volume_nl": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Volume_nl;
            case @"Flow_nl_min": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Flow_nl_min;
            case @"Angstrom": return Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum.Angstrom;
            // Unknown text, including an empty Unit element, throws an exception naming the text
            // and the enum type. One bad unit therefore stops the whole deserialization.
            default: throw CreateUnknownConstantException(s, typeof(Agilent.DriverBase.DriverBaseBO.Serializer.UnitEnum));
        }
    }

    /// <summary>
    /// Reads UnitDictionaryType with the same element handling as Read19. UnitDefinition entries
    /// accumulate, and ModuleType is taken once.
    /// </summary>
    Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType Read18_UnitDictionaryType(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
        bool isNull = false;
        if (isNullable) isNull = ReadNull();

        if (checkType) {
        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id22_UnitDictionaryType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
        }
        else
            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
        }
        if (isNull) return null;
        Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType o;
        o = new Agilent.DriverBase.DriverBaseBO.Serializer.UnitDictionaryType();
        if ((object)(o.UnitDefinition) == null) o.UnitDefinition = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType> a_1 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.UnitDefinitionType>)(o.UnitDefinition);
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
                // UnitDefinition entries are parsed by the shared Read17, so definitions inside
                // DefaultUnits and inside ModuleUnits follow the same rules.
                if (((object) Reader.LocalName == (object)id10_UnitDefinition) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    if ((object)(a_1) == null) Reader.Skip();
                    else a_1.Add(Read17_UnitDefinitionType(false, true));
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
    /// Reads one DeviceCapability element. Based on xsi:type it either hands the whole element to
    /// Read12 or Read15, or reads the base type itself. The base fields are ModuleType,
    /// XMLResources, four trace lists, ModuleShortName and MaxTimeTableEntries.
    /// </summary>
    Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType Read9_DeviceCapabilityBaseType(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
        bool isNull = false;
        if (isNullable) isNull = ReadNull();

        if (checkType) {
        // An absent xsi:type, or one naming the base type, reads the base type here. This matches
        // Write9, which writes exact base instances without the attribute.
        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id23_DeviceCapabilityBaseType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
        }
        else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_LCDeviceCapabilityBaseType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            // The subclass reader is called with checkType false because the type has already been
            // decided. isNullable is passed through unchanged. The reader is still positioned on
            // the element start, since GetXsiType and ReadNull only look at attributes.
            return Read12_LCDeviceCapabilityBaseType(isNullable, false);
        }
        else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_ValveDeviceCapabilityType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            // For example, <DeviceCapability xsi:type="ValveDeviceCapabilityType"> arrives here
            // and Read15 returns a ValveDeviceCapabilityType, which the root reader stores in a
            // list typed for the base class.
            return Read15_ValveDeviceCapabilityType(isNullable, false);
        }
        else
            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
        }
        if (isNull) return null;
        Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType o;
        o = new Agilent.DriverBase.DriverBaseBO.Serializer.DeviceCapabilityBaseType();
        if ((object)(o.ChromTraces) == null) o.ChromTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces);
        if ((object)(o.AuxTraces) == null) o.AuxTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces);
        if ((object)(o.MonitorTraces) == null) o.MonitorTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces);
        if ((object)(o.ExpectedTraces) == null) o.ExpectedTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_5 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces);
        // Eight slots match the eight base fields in their write order. Slots 2 to 5 belong to the
        // four lists and are never set, because list elements may repeat.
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
                    o.@XMLResources = Read2_XMLResourcesType(false, true);
                    paramsRead[1] = true;
                }
                else if (((object) Reader.LocalName == (object)id27_ChromTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // Trace elements are routed by name into their list, and each item is read by
                    // Read6. An item tagged xsi:type="SpectrumProperties" becomes a
                    // SpectrumProperties inside the same list.
                    if ((object)(a_2) == null) Reader.Skip();
                    else a_2.Add(Read6_SignalProperties(false, true));
                }
                else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    if ((object)(a_3) == null) Reader.Skip();
                    else a_3.Add(Read6_SignalProperties(false, true));
                }
                else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    if ((object)(a_4) == null) Reader.Skip();
                    else a_4.Add(Read6_SignalProperties(false, true));
                }
                else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // Expected traces use Read8, which has no subclass dispatch, so an xsi:type
                    // other than ExpectedTracesProperties throws there.
                    if ((object)(a_5) == null) Reader.Skip();
                    else a_5.Add(Read8_ExpectedTracesProperties(false, true));
                }
                else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id31_ModuleShortName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@ModuleShortName = Reader.ReadElementString();
                    paramsRead[6] = true;
                }
                else if (!paramsRead[7] && ((object) Reader.LocalName == (object)id32_MaxTimeTableEntries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // An empty or non-numeric MaxTimeTableEntries throws. Leaving the element out
                    // instead keeps the property at its default.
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
    /// Reads ExpectedTracesProperties: seven single-valued fields in any order. Each field is
    /// accepted once, and later duplicates go to UnknownNode.
    /// </summary>
    Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties Read8_ExpectedTracesProperties(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
        bool isNull = false;
        if (isNullable) isNull = ReadNull();

        if (checkType) {
        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id33_ExpectedTracesProperties) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
        }
        else
            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
        }
        if (isNull) return null;
        Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties o;
        o = new Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties();
        // Seven slots, one for each field written by Write8.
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
                    // The ramp type text must be exactly RampUp or StepUp; anything else throws
                    // from Read7_Item.
                    o.@TraceRampType = Read7_Item(Reader.ReadElementString());
                    paramsRead[3] = true;
                }
                else if (!paramsRead[4] && ((object) Reader.LocalName == (object)id38_TraceName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@TraceName = Reader.ReadElementString();
                    paramsRead[4] = true;
                }
                else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id39_YAxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@YAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                    paramsRead[5] = true;
                }
                else if (!paramsRead[6] && ((object) Reader.LocalName == (object)id40_YAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // XmlConvert parses with invariant rules. "0.5" and "INF" parse, but a comma
                    // decimal such as "0,5" throws FormatException.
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
    /// Reverses Write7_Item for the two ramp types. Other text throws.
    /// </summary>
    Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType Read7_Item(string s) {
        switch (s) {
            case @"RampUp": return Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.RampUp;
            case @"StepUp": return Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType.StepUp;
            default: throw CreateUnknownConstantException(s, typeof(Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesPropertiesTraceRampType));
        }
    }

    /// <summary>
    /// Reads SignalProperties, or hands over to Read5 when xsi:type names SpectrumProperties. The
    /// base signal has nine fields. Reading TraceType, CollectTrace, SampleInterval or SignalIndex
    /// also sets its Specified flag, so the writer will emit the field again.
    /// </summary>
    Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties Read6_SignalProperties(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
        bool isNull = false;
        if (isNullable) isNull = ReadNull();

        if (checkType) {
        // An absent xsi:type means a plain signal. Write6 omits the attribute for exact
        // SignalProperties instances, so the two sides agree.
        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id41_SignalProperties) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
        }
        else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id42_SpectrumProperties) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            // The spectrum reader receives the element before any attribute or child has been
            // consumed, and checkType false stops it from checking xsi:type a second time.
            return Read5_SpectrumProperties(isNullable, false);
        }
        else
            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
        }
        if (isNull) return null;
        Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties o;
        o = new Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties();
        // Nine slots match the nine signal fields. Spectrum-only elements such as XAxisUnit are
        // not listed, so on a plain signal they are reported as unknown.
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
                    // The flag is set before the number is parsed. If parsing throws, the whole
                    // read fails anyway, so the flag's value at that moment does not matter.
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
                    // XmlConvert.ToBoolean accepts true, false, 1 and 0, with surrounding
                    // whitespace trimmed. For example, "1" sets CollectTrace to true.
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
    /// Reads SpectrumProperties: the nine signal fields, then XAxisUnit, XAxisMultiplier and the
    /// three optional spectrum fields. Each is accepted once, in any order.
    /// </summary>
    Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties Read5_SpectrumProperties(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
        bool isNull = false;
        if (isNullable) isNull = ReadNull();

        if (checkType) {
        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id42_SpectrumProperties) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
        }
        else
            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
        }
        if (isNull) return null;
        Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties o;
        o = new Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumProperties();
        // Fourteen slots: 0 to 8 mirror Read6, and 9 to 13 are the spectrum-only fields.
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
                    o.@XAxisUnit = Read3_UnitEnum(Reader.ReadElementString());
                    paramsRead[9] = true;
                }
                else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id50_XAxisMultiplier) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@XAxisMultiplier = System.Xml.XmlConvert.ToDouble(Reader.ReadElementString());
                    paramsRead[10] = true;
                }
                else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id51_X2AxisUnit) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // X2AxisUnit is optional, so reading it sets X2AxisUnitSpecified. Write5 then
                    // writes it again, which keeps the round trip stable.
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
                    // The spectrum type text is "2DSpectrum" or "3DSpectrum", and Read4 maps it
                    // back to the prefixed enum member.
                    o.@SpectrumTypeSpecified = true;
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
    /// Reverses Write4. "2DSpectrum" gives Item2DSpectrum and "3DSpectrum" gives Item3DSpectrum;
    /// any other text throws.
    /// </summary>
    Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum Read4_SpectrumTypeEnum(string s) {
        switch (s) {
            case @"2DSpectrum": return Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item2DSpectrum;
            case @"3DSpectrum": return Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum.Item3DSpectrum;
            default: throw CreateUnknownConstantException(s, typeof(Agilent.DriverBase.DriverBaseBO.Serializer.SpectrumTypeEnum));
        }
    }

    /// <summary>
    /// Reads XMLResourcesType: ten optional strings, each taken once, in any order. A missing
    /// element leaves its property at the default.
    /// </summary>
    Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType Read2_XMLResourcesType(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
        bool isNull = false;
        if (isNullable) isNull = ReadNull();

        if (checkType) {
        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id54_XMLResourcesType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
        }
        else
            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
        }
        if (isNull) return null;
        Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType o;
        o = new Agilent.DriverBase.DriverBaseBO.Serializer.XMLResourcesType();
        // Ten slots, one for each resource string, in write order.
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
    /// Reads ValveDeviceCapabilityType. It repeats the base and LC field handling of Read9 and
    /// Read12 and adds SupportedValveCapabilities. It is reached from Read9 or Read12 with
    /// checkType false, or called directly with checkType true.
    /// </summary>
    Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType Read15_ValveDeviceCapabilityType(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
        bool isNull = false;
        if (isNullable) isNull = ReadNull();

        if (checkType) {
        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_ValveDeviceCapabilityType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
        }
        else
            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
        }
        if (isNull) return null;
        Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType o;
        o = new Agilent.LCDrivers.Valve.Serializer.ValveDeviceCapabilityType();
        if ((object)(o.ChromTraces) == null) o.ChromTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces);
        if ((object)(o.AuxTraces) == null) o.AuxTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces);
        if ((object)(o.MonitorTraces) == null) o.MonitorTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces);
        if ((object)(o.ExpectedTraces) == null) o.ExpectedTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_5 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces);
        // Twelve slots: 0 to 7 for the base fields, 8 to 10 for the LC fields, and 11 for the
        // valve block. As in Read9, the list slots stay unused.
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
                    if ((object)(a_2) == null) Reader.Skip();
                    else a_2.Add(Read6_SignalProperties(false, true));
                }
                else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    if ((object)(a_3) == null) Reader.Skip();
                    else a_3.Add(Read6_SignalProperties(false, true));
                }
                else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    if ((object)(a_4) == null) Reader.Skip();
                    else a_4.Add(Read6_SignalProperties(false, true));
                }
                else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    if ((object)(a_5) == null) Reader.Skip();
                    else a_5.Add(Read8_ExpectedTracesProperties(false, true));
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
                    // FirmwarePlatform text must match one of the three names exactly, or Read10
                    // throws.
                    o.@FirmwarePlatform = Read10_FirmwarePlatformEnum(Reader.ReadElementString());
                    paramsRead[8] = true;
                }
                else if (!paramsRead[9] && ((object) Reader.LocalName == (object)id66_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // The element name MinimumRequiredFirmwareRevision is held in id66_Item, and
                    // the value is stored as text without any check.
                    o.@MinimumRequiredFirmwareRevision = Reader.ReadElementString();
                    paramsRead[9] = true;
                }
                else if (!paramsRead[10] && ((object) Reader.LocalName == (object)id67_DeviceSeries) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@DeviceSeries = Read11_DeviceSeriesEnum(Reader.ReadElementString());
                    paramsRead[10] = true;
                }
                else if (!paramsRead[11] && ((object) Reader.LocalName == (object)id68_SupportedValveCapabilities) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // The valve block is read by Read14 with checkType true. Only the first one is
                    // kept; a repeat goes to UnknownNode.
                    o.@SupportedValveCapabilities = Read14_SupportedValveCapabilitiesType(false, true);
                    paramsRead[11] = true;
                }
                else {
                    UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedValveCapabilities");
                }
            }
            else {
                UnknownNode((object)o, @":ModuleType, :XMLResources, :ChromTraces, :AuxTraces, :MonitorTraces, :ExpectedTraces, :ModuleShortName, :MaxTimeTableEntries, :FirmwarePlatform, :MinimumRequiredFirmwareRevision, :DeviceSeries, :SupportedValveCapabilities");
            }
            Reader.MoveToContent();
            CheckReaderCount(ref whileIterations11, ref readerCount11);
        }
        ReadEndElement();
        return o;
    }

    /// <summary>
    /// Reads SupportedValveCapabilitiesType: DeviceType, two booleans, two ints and repeated
    /// PositionName strings. The single fields are taken once each, in any order.
    /// </summary>
    Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType Read14_SupportedValveCapabilitiesType(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
        bool isNull = false;
        if (isNullable) isNull = ReadNull();

        if (checkType) {
        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id69_SupportedValveCapabilitiesType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
        }
        else
            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
        }
        if (isNull) return null;
        Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType o;
        o = new Agilent.LCDrivers.Valve.Serializer.SupportedValveCapabilitiesType();
        // The position list is created up front, so a valve block without PositionName elements
        // yields an empty list.
        if ((object)(o.PositionName) == null) o.PositionName = new System.Collections.Generic.List<System.String>();
        System.Collections.Generic.List<System.String> a_5 = (System.Collections.Generic.List<System.String>)(o.PositionName);
        bool[] paramsRead = new bool[6];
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
                if (!paramsRead[0] && ((object) Reader.LocalName == (object)id70_DeviceType) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@DeviceType = Read13_DeviceTypeEnum(Reader.ReadElementString());
                    paramsRead[0] = true;
                }
                else if (!paramsRead[1] && ((object) Reader.LocalName == (object)id71_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // The element name IsExchangableValveHeadSuppported, spelling included, is
                    // held in id71_Item, and it must match the writer's name exactly for the value
                    // to be read.
                    o.@IsExchangableValveHeadSuppported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                    paramsRead[1] = true;
                }
                else if (!paramsRead[2] && ((object) Reader.LocalName == (object)id72_NumberOfPositions) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@NumberOfPositions = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                    paramsRead[2] = true;
                }
                else if (!paramsRead[3] && ((object) Reader.LocalName == (object)id73_NumberOfPorts) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    o.@NumberOfPorts = System.Xml.XmlConvert.ToInt32(Reader.ReadElementString());
                    paramsRead[3] = true;
                }
                else if (((object) Reader.LocalName == (object)id74_PositionName) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // Every PositionName adds one string in document order. An empty element adds
                    // an empty string, so the number of entries equals the number of elements.
                    a_5.Add(Reader.ReadElementString());
                }
                else if (!paramsRead[5] && ((object) Reader.LocalName == (object)id75_Item) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    // The element name IsPressureClusterPartnerSupported is held in id75_Item.
                    o.@IsPressureClusterPartnerSupported = System.Xml.XmlConvert.ToBoolean(Reader.ReadElementString());
                    paramsRead[5] = true;
                }
                else {
                    UnknownNode((object)o, @":DeviceType, :IsExchangableValveHeadSuppported, :NumberOfPositions, :NumberOfPorts, :PositionName, :IsPressureClusterPartnerSupported");
                }
            }
            else {
                UnknownNode((object)o, @":DeviceType, :IsExchangableValveHeadSuppported, :NumberOfPositions, :NumberOfPorts, :PositionName, :IsPressureClusterPartnerSupported");
            }
            Reader.MoveToContent();
            CheckReaderCount(ref whileIterations12, ref readerCount12);
        }
        ReadEndElement();
        return o;
    }

    /// <summary>
    /// Reverses Write13 for the two valve device types. Other text throws.
    /// </summary>
    Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum Read13_DeviceTypeEnum(string s) {
        switch (s) {
            case @"StandardValve": return Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum.StandardValve;
            case @"LowFlowValve": return Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum.LowFlowValve;
            default: throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.Valve.Serializer.DeviceTypeEnum));
        }
    }

    /// <summary>
    /// Reverses Write11 for the two device series names. Other text throws.
    /// </summary>
    Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum Read11_DeviceSeriesEnum(string s) {
        switch (s) {
            case @"LC11001200": return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC11001200;
            case @"LC1120": return Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum.LC1120;
            default: throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.DeviceSeriesEnum));
        }
    }

    /// <summary>
    /// Reverses Write10 for the three firmware platform names. Other text throws.
    /// </summary>
    Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum Read10_FirmwarePlatformEnum(string s) {
        switch (s) {
            case @"Unknown": return Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Unknown;
            case @"Leonardo": return Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Leonardo;
            case @"Nucleus": return Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum.Nucleus;
            default: throw CreateUnknownConstantException(s, typeof(Agilent.LCDrivers.LCBaseBO.Serializer.FirmwarePlatformEnum));
        }
    }

    /// <summary>
    /// Reads LCDeviceCapabilityBaseType: the base capability fields plus FirmwarePlatform,
    /// MinimumRequiredFirmwareRevision and DeviceSeries. When xsi:type names
    /// ValveDeviceCapabilityType, it hands over to Read15.
    /// </summary>
    Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType Read12_LCDeviceCapabilityBaseType(bool isNullable, bool checkType) {
        System.Xml.XmlQualifiedName xsiType = checkType ? GetXsiType() : null;
        bool isNull = false;
        if (isNullable) isNull = ReadNull();

        if (checkType) {
        if (xsiType == null || ((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id24_LCDeviceCapabilityBaseType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
        }
        else if (((object) ((System.Xml.XmlQualifiedName)xsiType).Name == (object)id25_ValveDeviceCapabilityType) && ((object) ((System.Xml.XmlQualifiedName)xsiType).Namespace == (object)id2_Item)) {
            // A valve capability found below an LC-level type check is still returned as the most
            // derived type, matching the dispatch in Read9.
            return Read15_ValveDeviceCapabilityType(isNullable, false);
        }
        else
            throw CreateUnknownTypeException((System.Xml.XmlQualifiedName)xsiType);
        }
        if (isNull) return null;
        Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType o;
        o = new Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceCapabilityBaseType();
        if ((object)(o.ChromTraces) == null) o.ChromTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_2 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.ChromTraces);
        if ((object)(o.AuxTraces) == null) o.AuxTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_3 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.AuxTraces);
        if ((object)(o.MonitorTraces) == null) o.MonitorTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties> a_4 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.SignalProperties>)(o.MonitorTraces);
        if ((object)(o.ExpectedTraces) == null) o.ExpectedTraces = new System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>();
        System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties> a_5 = (System.Collections.Generic.List<Agilent.DriverBase.DriverBaseBO.Serializer.ExpectedTracesProperties>)(o.ExpectedTraces);
        // Eleven slots: the eight base fields plus the three LC fields. There is no slot for
        // SupportedValveCapabilities, which is valid only on the valve type.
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
                    if ((object)(a_2) == null) Reader.Skip();
                    else a_2.Add(Read6_SignalProperties(false, true));
                }
                else if (((object) Reader.LocalName == (object)id28_AuxTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    if ((object)(a_3) == null) Reader.Skip();
                    else a_3.Add(Read6_SignalProperties(false, true));
                }
                else if (((object) Reader.LocalName == (object)id29_MonitorTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    if ((object)(a_4) == null) Reader.Skip();
                    else a_4.Add(Read6_SignalProperties(false, true));
                }
                else if (((object) Reader.LocalName == (object)id30_ExpectedTraces) && ((object) Reader.NamespaceURI == (object)id2_Item)) {
                    if ((object)(a_5) == null) Reader.Skip();
                    else a_5.Add(Read8_ExpectedTracesProperties(false, true));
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

    protected override void InitCallbacks() {
    }

    /// <summary>
    /// Each field holds the atomized form of one element, attribute or type name used in the
    /// comparisons above. They are null until InitIDs runs, and comparing against a null atom never
    /// matches, so every element would then be treated as unknown.
    /// </summary>
    System.String id30_ExpectedTraces;
    System.String id55_MethodDefault;
    System.String id3_schemaVersion;
    System.String id67_DeviceSeries;
    System.String id36_MethodProperty_Home;
    System.String id65_FirmwarePlatform;
    System.String id59_StatusDefault;
    System.String id73_NumberOfPorts;
    System.String id56_MethodLower;
    System.String id9_ModuleUnits;
    System.String id63_DiagDriverItems;
    System.String id47_SampleInterval;
    System.String id23_DeviceCapabilityBaseType;
    System.String id4_DeviceCapability;
    System.String id19_FormatString;
    System.String id45_DetectorName;
    System.String id61_DeviceCapabilityDriverItems;
    System.String id33_ExpectedTracesProperties;
    System.String id21_FirmwareFormatString;
    System.String id11_ModuleType;
    System.String id44_TraceType;
    System.String id75_Item;
    System.String id48_SignalIndex;
    System.String id6_EMFEvents;
    System.String id10_UnitDefinition;
    System.String id26_XMLResources;
    System.String id69_SupportedValveCapabilitiesType;
    System.String id37_TraceRampType;
    System.String id13_Type;
    System.String id53_SpectrumType;
    System.String id43_RawdataChannel;
    System.String id60_ConfigDriverItems;
    System.String id66_Item;
    System.String id42_SpectrumProperties;
    System.String id71_Item;
    System.String id25_ValveDeviceCapabilityType;
    System.String id50_XAxisMultiplier;
    System.String id57_MethodUpper;
    System.String id72_NumberOfPositions;
    System.String id31_ModuleShortName;
    System.String id64_MethodDriverItems;
    System.String id2_Item;
    System.String id46_CollectTrace;
    System.String id15_BaseUnit;
    System.String id28_AuxTraces;
    System.String id58_ConfigDefault;
    System.String id17_UnitDescriptionType;
    System.String id51_X2AxisUnit;
    System.String id27_ChromTraces;
    System.String id62_StatusDriverItems;
    System.String id54_XMLResourcesType;
    System.String id40_YAxisMultiplier;
    System.String id20_MaskString;
    System.String id39_YAxisUnit;
    System.String id70_DeviceType;
    System.String id14_PropertyName;
    System.String id34_TTEntryType;
    System.String id52_X2AxisMultiplier;
    System.String id41_SignalProperties;
    System.String id24_LCDeviceCapabilityBaseType;
    System.String id29_MonitorTraces;
    System.String id5_DeviceUnits;
    System.String id49_XAxisUnit;
    System.String id38_TraceName;
    System.String id7_DeviceUnitsType;
    System.String id32_MaxTimeTableEntries;
    System.String id35_TTEntryProperty;
    System.String id68_SupportedValveCapabilities;
    System.String id12_UnitDefinitionType;
    System.String id16_ConversionUnits;
    System.String id22_UnitDictionaryType;
    System.String id8_DefaultUnits;
    System.String id74_PositionName;
    System.String id18_Unit;
    System.String id1_LCCapabilitiesBaseType;

    /// <summary>
    /// Adds every name to the reader's NameTable and keeps the returned instances. XmlReader
    /// reports names as instances from that same table, which is why reference equality is enough
    /// in the Read methods. If a name is added here but its comparison uses a different field, that
    /// element is never recognised.
    /// </summary>
    protected override void InitIDs() {
        id30_ExpectedTraces = Reader.NameTable.Add(@"ExpectedTraces");
        id55_MethodDefault = Reader.NameTable.Add(@"MethodDefault");
        id3_schemaVersion = Reader.NameTable.Add(@"schemaVersion");
        id67_DeviceSeries = Reader.NameTable.Add(@"DeviceSeries");
        id36_MethodProperty_Home = Reader.NameTable.Add(@"MethodProperty_Home");
        id65_FirmwarePlatform = Reader.NameTable.Add(@"FirmwarePlatform");
        id59_StatusDefault = Reader.NameTable.Add(@"StatusDefault");
        id73_NumberOfPorts = Reader.NameTable.Add(@"NumberOfPorts");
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
        id75_Item = Reader.NameTable.Add(@"IsPressureClusterPartnerSupported");
        id48_SignalIndex = Reader.NameTable.Add(@"SignalIndex");
        id6_EMFEvents = Reader.NameTable.Add(@"EMFEvents");
        id10_UnitDefinition = Reader.NameTable.Add(@"UnitDefinition");
        id26_XMLResources = Reader.NameTable.Add(@"XMLResources");
        id69_SupportedValveCapabilitiesType = Reader.NameTable.Add(@"SupportedValveCapabilitiesType");
        id37_TraceRampType = Reader.NameTable.Add(@"TraceRampType");
        id13_Type = Reader.NameTable.Add(@"Type");
        id53_SpectrumType = Reader.NameTable.Add(@"SpectrumType");
        id43_RawdataChannel = Reader.NameTable.Add(@"RawdataChannel");
        id60_ConfigDriverItems = Reader.NameTable.Add(@"ConfigDriverItems");
        id66_Item = Reader.NameTable.Add(@"MinimumRequiredFirmwareRevision");
        id42_SpectrumProperties = Reader.NameTable.Add(@"SpectrumProperties");
        id71_Item = Reader.NameTable.Add(@"IsExchangableValveHeadSuppported");
        id25_ValveDeviceCapabilityType = Reader.NameTable.Add(@"ValveDeviceCapabilityType");
        id50_XAxisMultiplier = Reader.NameTable.Add(@"XAxisMultiplier");
        id57_MethodUpper = Reader.NameTable.Add(@"MethodUpper");
        id72_NumberOfPositions = Reader.NameTable.Add(@"NumberOfPositions");
        id31_ModuleShortName = Reader.NameTable.Add(@"ModuleShortName");
        id64_MethodDriverItems = Reader.NameTable.Add(@"MethodDriverItems");
        // id2_Item serves both as the namespace checked on every element and attribute and as the
        // expected namespace of each xsi:type name.
        id2_Item = Reader.NameTable.Add(@"");
        id46_CollectTrace = Reader.NameTable.Add(@"CollectTrace");
        id15_BaseUnit = Reader.NameTable.Add(@"BaseUnit");
        id28_AuxTraces = Reader.NameTable.Add(@"AuxTraces");
        id58_ConfigDefault = Reader.NameTable.Add(@"ConfigDefault");
        id17_UnitDescriptionType = Reader.NameTable.Add(@"UnitDescriptionType");
        id51_X2AxisUnit = Reader.NameTable.Add(@"X2AxisUnit");
        id27_ChromTraces = Reader.NameTable.Add(@"ChromTraces");
        id62_StatusDriverItems = Reader.NameTable.Add(@"StatusDriverItems");
        id54_XMLResourcesType = Reader.NameTable.Add(@"XMLResourcesType");
        id40_YAxisMultiplier = Reader.NameTable.Add(@"YAxisMultiplier");
        id20_MaskString = Reader.NameTable.Add(@"MaskString");
        id39_YAxisUnit = Reader.NameTable.Add(@"YAxisUnit");
        id70_DeviceType = Reader.NameTable.Add(@"DeviceType");
        id14_PropertyName = Reader.NameTable.Add(@"PropertyName");
        id34_TTEntryType = Reader.NameTable.Add(@"TTEntryType");
        id52_X2AxisMultiplier = Reader.NameTable.Add(@"X2AxisMultiplier");
        id41_SignalProperties = Reader.NameTable.Add(@"SignalProperties");
        id24_LCDeviceCapabilityBaseType = Reader.NameTable.Add(@"LCDeviceCapabilityBaseType");
        id29_MonitorTraces = Reader.NameTable.Add(@"MonitorTraces");
        id5_DeviceUnits = Reader.NameTable.Add(@"DeviceUnits");
        id49_XAxisUnit = Reader.NameTable.Add(@"XAxisUnit");
        id38_TraceName = Reader.NameTable.Add(@"TraceName");
        id7_DeviceUnitsType = Reader.NameTable.Add(@"DeviceUnitsType");
        id32_MaxTimeTableEntries = Reader.NameTable.Add(@"MaxTimeTableEntries");
        id35_TTEntryProperty = Reader.NameTable.Add(@"TTEntryProperty");
        id68_SupportedValveCapabilities = Reader.NameTable.Add(@"SupportedValveCapabilities");
        id12_UnitDefinitionType = Reader.NameTable.Add(@"UnitDefinitionType");
        id16_ConversionUnits = Reader.NameTable.Add(@"ConversionUnits");
        id22_UnitDictionaryType = Reader.NameTable.Add(@"UnitDictionaryType");
        id8_DefaultUnits = Reader.NameTable.Add(@"DefaultUnits");
        id74_PositionName = Reader.NameTable.Add(@"PositionName");
        id18_Unit = Reader.NameTable.Add(@"Unit");
        id1_LCCapabilitiesBaseType = Reader.NameTable.Add(@"LCCapabilitiesBaseType");
    }
}

/// <summary>
/// Connects the standard XmlSerializer pipeline to this file's reader and writer. XmlSerializer
/// calls CreateWriter or CreateReader, initialises the returned object with the output or input
/// stream, and then passes it to the Serialize or Deserialize override of the concrete subclass.
/// </summary>
public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {
    protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
        // A new reader per call means no parse state is shared between deserializations.
        return new ValveDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType();
    }
    protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
        return new ValveDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType();
    }
}

/// <summary>
/// The concrete serializer for an LCCapabilitiesBaseType root. It only casts the prepared reader or
/// writer and calls the root method; all XML handling lives in the reader and writer classes.
/// </summary>
public sealed class LCCapabilitiesBaseTypeSerializer : ValveDeviceCapabilitiesSerializer.Content.XmlSerializer1 {

    /// <summary>
    /// Reports true when the reader is on or can move to a start element named
    /// LCCapabilitiesBaseType in the expected namespace. IsStartElement moves the reader to content
    /// first, so leading whitespace or comments do not cause a false result.
    /// </summary>
    public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
        return xmlReader.IsStartElement(@"LCCapabilitiesBaseType", @"");
    }

    /// <summary>
    /// The writer passed in is the one made by CreateWriter, so the cast always succeeds when this
    /// method is called through XmlSerializer.Serialize.
    /// </summary>
    protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
        ((ValveDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType)writer).Write23_LCCapabilitiesBaseType(objectToSerialize);
    }

    /// <summary>
    /// Returns whatever Read23 returns, which is null for a nil root or for non-element content.
    /// </summary>
    protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
        return ((ValveDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType)reader).Read23_LCCapabilitiesBaseType();
    }
}

/// <summary>
/// Lists the serializers available for LCCapabilitiesBaseType through the
/// XmlSerializerImplementation contract. It maps the root type's key to the read and write method
/// names and to a serializer instance. Only this one root type is covered.
/// </summary>
public class XmlSerializerContract : System.Xml.Serialization.XmlSerializerImplementation {
    /// <summary>
    /// Each access to Reader or Writer creates a new instance, so callers that hold on to one
    /// instance get the same object only through their own reference.
    /// </summary>
    public override System.Xml.Serialization.XmlSerializationReader Reader { get { return new ValveDeviceCapabilitiesSerializer.Content.XmlSerializationReaderLCCapabilitiesBaseType(); } }

    public override System.Xml.Serialization.XmlSerializationWriter Writer { get { return new ValveDeviceCapabilitiesSerializer.Content.XmlSerializationWriterLCCapabilitiesBaseType(); } }

    /// <summary>
    /// The method name tables are built on first access and reused after that. The key is the root
    /// type's full name followed by two colons, and the value is the name of the method in the
    /// reader above.
    /// </summary>
    System.Collections.Hashtable readMethods = null;
    public override System.Collections.Hashtable ReadMethods {
        get {
            if (readMethods == null) {
                System.Collections.Hashtable _tmp = new System.Collections.Hashtable();
                _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Read23_LCCapabilitiesBaseType";
                // A fully built table is published in a single assignment, so a caller never sees
                // a half-filled Hashtable. Two callers arriving at the same time may each build a
                // table, and both tables have identical contents.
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
                // The write table uses the same key as the read table, which ties the root type to
                // Write23.
                _tmp[@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::"] = @"Write23_LCCapabilitiesBaseType";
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
                // The cached table holds one LCCapabilitiesBaseTypeSerializer that is shared by
                // everyone who looks it up. By contrast, GetSerializer and Create return a new
                // instance on each call.
                _tmp.Add(@"Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType::", new ValveDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer());
                if (typedSerializers == null) typedSerializers = _tmp;
            }
            return typedSerializers;
        }
    }

    /// <summary>
    /// Only the exact root type is reported. Capability, unit and trace types are written only as
    /// parts of a root, never as documents of their own.
    /// </summary>
    public override System.Boolean CanSerialize(System.Type type) {
        if (type == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return true;
        return false;
    }

    /// <summary>
    /// Returns a new serializer for the root type and null for every other type, including
    /// subclasses of LCCapabilitiesBaseType.
    /// </summary>
    public override System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
        if (type == typeof(Agilent.LCDrivers.LCBaseBO.Serializer.LCCapabilitiesBaseType)) return new ValveDeviceCapabilitiesSerializer.Content.LCCapabilitiesBaseTypeSerializer();
        return null;
    }
}
}
}
}
