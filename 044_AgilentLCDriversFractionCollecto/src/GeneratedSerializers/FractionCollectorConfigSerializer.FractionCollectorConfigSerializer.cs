/*
 * Converts a FractionCollectorConfig object graph to XML and back through the XmlSerializer
 * framework. Create returns a FractionCollectorConfigSerializer. Its writer and reader enter at
 * Write30_FractionCollectorConfig and Read30_FractionCollectorConfig. Each Write method emits one
 * element, then recurses into child types and lists in a fixed order. Each Read method loops over
 * child elements in any order and uses a per-type paramsRead array so each single-valued member is
 * taken only once, while lists take every occurrence. The reader compares names by reference
 * against strings that InitIDs adds to the reader's name table, so InitIDs must run before any
 * Read method.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;

namespace GeneratedSerializers {
    /// <summary>
    /// Public entry point. Callers get a ready serializer through Create and never name the nested
    /// classes. Those classes are declared inside the private Content class, so code outside this
    /// class cannot reach them directly. Create hands the instance out typed as the base
    /// XmlSerializer, so callers use only the ordinary Serialize, Deserialize and CanDeserialize
    /// calls.
    /// </summary>
    public static class FractionCollectorConfigSerializer {
        
        /// <summary>
        /// Returns a new FractionCollectorConfigSerializer on every call; nothing is cached, so
        /// each caller owns its instance. The usual XmlSerializer.Serialize call on the result
        /// reaches Write30_FractionCollectorConfig through the overridden Serialize below.
        /// Deserialize reaches Read30_FractionCollectorConfig the same way, each time with a fresh
        /// writer or reader from XmlSerializer1.
        /// </summary>
        public static System.Xml.Serialization.XmlSerializer Create() {
            return new Content.FractionCollectorConfigSerializer();
        }
        
        /// <summary>
        /// Private container for the writer, reader, serializer and contract classes. Only Create
        /// exposes one of them, so a change inside Content cannot break callers that depend on the
        /// public XmlSerializer surface alone.
        /// </summary>
        private static class Content {

            /// <summary>
            /// Writes a FractionCollectorConfig graph as XML. Each WriteNN method takes the element
            /// name n, namespace ns, the object, whether a null object becomes an xsi:nil element,
            /// and whether an xsi:type attribute is required. Every call in this class passes
            /// isNullable as false, either directly or by forwarding a false it received, so null
            /// objects and null list entries produce no element at all. The enum helpers return an
            /// enum value's XML text and throw for values outside the declared members.
            /// </summary>
            public class XmlSerializationWriterFractionCollectorConfig : System.Xml.Serialization.XmlSerializationWriter {
        
                /// <summary>
                /// Entry point used by Serialize. A null argument gives an empty
                /// FractionCollectorConfig element rather than an exception. Reading that element
                /// back with Read29 gives a config object with empty lists, not null, so null does
                /// not round-trip. Otherwise Write29 writes the root with exact-type checking. The
                /// cast throws InvalidCastException if o is some other type.
                /// </summary>
                public void Write30_FractionCollectorConfig(object o) {
                    // Runs before the null check, so the empty-tag branch and the full branch
                    // begin the document the same way on the underlying writer.
                    this.WriteStartDocument();
                    if ((o == null)) {
                        this.WriteEmptyTag("FractionCollectorConfig", "");
                        return;
                    }
            
            // Marks the element that follows as the top-level one for the base writer, just before
            // Write29 opens it. The null branch above returns before this point.
            this.TopLevelElement();
            this.Write29_FractionCollectorConfig("FractionCollectorConfig", "", ((global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorConfig)o), false, false);
                }
        
                /// <summary>
                /// Writes one FractionCollectorConfig element: first the schemaVersion attribute,
                /// then child elements in a fixed order. Optional members guarded by a Specified
                /// flag are written only when the flag is true. List members become repeated
                /// sibling elements named after the list, with no wrapper element. With needType
                /// false, as Write30 passes, only the exact FractionCollectorConfig type is
                /// accepted; a subclass instance throws through CreateUnknownTypeException before
                /// anything is written.
                /// </summary>
                private void Write29_FractionCollectorConfig(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorConfig o, bool isNullable, bool needType) {
                    // Null handling that every Write method here repeats. With isNullable true a
                    // null object becomes an xsi:nil tag; otherwise nothing is written and the
                    // element is missing from the output. Since every caller passes false, a null
                    // here always means no element.
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    // Exact-type gate. GetType must equal the declared type, so a derived instance
                    // is rejected here instead of being written with only the base fields this
                    // method knows. Only Write10 and Write20 add a branch for one known subclass.
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                if ((t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorConfig))) {
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            // Opens the element without a forced prefix and with no extra namespace list. Every
            // Write method opens its element this way and closes it with WriteEndElement at the
            // end.
            this.WriteStartElement(n, ns, ((object)o), false, null);
            if (needType) this.WriteXsiType(null, "");
                    // schemaVersion is written as an attribute, the only attribute any type here
                    // carries. Read29 picks it up from the attribute list before it looks at any
                    // child element.
                    this.WriteAttribute("schemaVersion", "", ((string)o.schemaVersion));
            // String members go out through WriteElementString, which escapes markup characters in
            // the text. The values are written as stored; nothing here trims or validates them, so
            // an empty or padded DisplayName comes back the same way.
            this.WriteElementString("DisplayName", "", ((string)o.DisplayName));
            this.WriteElementString("SerialNumber", "", ((string)o.SerialNumber));
            this.WriteElementString("ModuleType", "", ((string)o.ModuleType));
            this.WriteElementString("ModuleDisplayType", "", ((string)o.ModuleDisplayType));
            // Each list entry becomes its own DiagTraceProperties element directly under the root.
            // For two entries the output holds two sibling DiagTraceProperties elements, which
            // Read29 appends back into the list one at a time. A null list writes nothing. A null
            // entry inside the list produces no element, because Write2 gets isNullable false, so
            // it does not come back on reading.
            System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> diagTraceProperties = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)o.DiagTraceProperties);
                    if ((diagTraceProperties != null)) {
                        // Index loop over the list's current Count. Every entry is visited in list
                        // order, and that order is the order Read29 rebuilds.
                        for (int i = 0; (i < diagTraceProperties.Count); i = (i + 1)) {
                            this.Write2_DiagTraceProperty("DiagTraceProperties", "", ((global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty)diagTraceProperties[i]), false, false);
                        }
                    }
            // ConnectionInfo is a single nested element. A null ConnectionInfo writes nothing, and
            // reading such a document leaves the property as the new object's constructor set it.
            this.Write5_ConnectionInfoType("ConnectionInfo", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType)o.ConnectionInfo), false, false);
            this.WriteElementString("FirmwareRevision", "", ((string)o.FirmwareRevision));
            this.WriteElementString("FirmwareRevisionOfHostedModule", "", ((string)o.FirmwareRevisionOfHostedModule));
            // Bool and double values go through XmlConvert.ToString, which formats with invariant
            // culture. True becomes "true" and 2.5 becomes "2.5" whatever the machine's locale.
            // WriteElementStringRaw writes that text without escaping; XmlConvert output has no
            // characters that need it.
            this.WriteElementStringRaw("IsExternalContactsBoardInstalled", "", System.Xml.XmlConvert.ToString(((bool)o.IsExternalContactsBoardInstalled)));
            this.WriteElementStringRaw("IsThermostatInstalled", "", System.Xml.XmlConvert.ToString(((bool)o.IsThermostatInstalled)));
            // Optional pair. IsMSDInstalled is written only when IsMSDInstalledSpecified is true,
            // so with the flag false the element is missing even if IsMSDInstalled holds true.
            // Read29 sets the flag to true whenever the element appears, which makes a second
            // write emit it again.
            if (((bool)o.IsMSDInstalledSpecified)) {
                this.WriteElementStringRaw("IsMSDInstalled", "", System.Xml.XmlConvert.ToString(((bool)o.IsMSDInstalled)));
            }
            // InnerCapillary is both optional and an enum. When InnerCapillarySpecified is true,
            // Write7_InnerCapillaryEnum turns the value into text; it throws for a value outside
            // its four members, such as a cast integer. When the flag is false the value is not
            // looked at at all.
            if (((bool)o.InnerCapillarySpecified)) {
                this.WriteElementString("InnerCapillary", "", this.Write7_InnerCapillaryEnum(((global::Agilent.LCDrivers.FractionCollector.Serializer.InnerCapillaryEnum)o.InnerCapillary)));
            }
            // NeedleType follows the same pattern. An unspecified NeedleType is never checked,
            // because Write8_NeedleTypeEnum runs only when NeedleTypeSpecified is true.
            if (((bool)o.NeedleTypeSpecified)) {
                this.WriteElementString("NeedleType", "", this.Write8_NeedleTypeEnum(((global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum)o.NeedleType)));
            }
            // LinkedPump is declared as LCDeviceType, but Write10 also accepts an
            // LCSelectedDeviceType. For that type it adds an xsi:type attribute, so Read10 can
            // rebuild the derived object on the way back.
            this.Write10_LCDeviceType("LinkedPump", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)o.LinkedPump), false, false);
            // Treat384As4x96 is a plain bool and is written on every call, false included. Unlike
            // the optional members it has no Specified flag, so it cannot be left out of the
            // output.
            this.WriteElementStringRaw("Treat384As4x96", "", System.Xml.XmlConvert.ToString(((bool)o.Treat384As4x96)));
            // CollectionOrder, CollectionMode and NeedleMovement are mandatory enums, written on
            // every call. An out-of-range value in any of them throws from its enum helper and
            // stops serialization partway through the root element.
            this.WriteElementString("CollectionOrder", "", this.Write11_CollectionOrderEnum(((global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionOrderEnum)o.CollectionOrder)));
            this.WriteElementString("CollectionMode", "", this.Write12_CollectionModeEnum(((global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionModeEnum)o.CollectionMode)));
            this.WriteElementString("NeedleMovement", "", this.Write13_NeedleMovementEnum(((global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleMovementEnum)o.NeedleMovement)));
            // The three distance doubles are optional, and each has its own Specified flag checked
            // on its own, so any subset of them may appear. Values use XmlConvert form, so
            // double.NaN is written as "NaN" and positive infinity as "INF".
            if (((bool)o.IntoLocationDepthSpecified)) {
                this.WriteElementStringRaw("IntoLocationDepth", "", System.Xml.XmlConvert.ToString(((double)o.IntoLocationDepth)));
            }
            if (((bool)o.AboveLocationDistanceSpecified)) {
                this.WriteElementStringRaw("AboveLocationDistance", "", System.Xml.XmlConvert.ToString(((double)o.AboveLocationDistance)));
            }
            if (((bool)o.ContactControlDistanceSpecified)) {
                this.WriteElementStringRaw("ContactControlDistance", "", System.Xml.XmlConvert.ToString(((double)o.ContactControlDistance)));
            }
            // TubeVolume and TubeHeight have no flag and are written every time, 0 included. A
            // reader therefore cannot tell a stored 0 from a value never set.
            this.WriteElementStringRaw("TubeVolume", "", System.Xml.XmlConvert.ToString(((double)o.TubeVolume)));
            this.WriteElementStringRaw("TubeHeight", "", System.Xml.XmlConvert.ToString(((double)o.TubeHeight)));
            // TrayDefinition entries are written as repeated TrayDefinition elements. Write22
            // expands each one fully with its UnitPosition children and, through them, the nested
            // unit definitions.
            System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType> trayDefinitions = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType>)o.TrayDefinition);
                    if ((trayDefinitions != null)) {
                        for (int i = 0; (i < trayDefinitions.Count); i = (i + 1)) {
                            this.Write22_TrayDefinitionType("TrayDefinition", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType)trayDefinitions[i]), false, false);
                        }
                    }
            // PeakDetectors use the same repeated-element layout. Each entry carries ModuleType,
            // SerialNumber and DelayVolume, written by Write23.
            System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorType> peakDetectors = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorType>)o.PeakDetectors);
                    if ((peakDetectors != null)) {
                        for (int i = 0; (i < peakDetectors.Count); i = (i + 1)) {
                            this.Write23_PeakDetectorType("PeakDetectors", "", ((global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorType)peakDetectors[i]), false, false);
                        }
                    }
            // ReservedLocations is one nested element that holds three lists. A null
            // ReservedLocations writes nothing; a non-null one with all lists empty writes an
            // empty element.
            this.Write27_ReservedLocationsType("ReservedLocations", "", ((global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsType)o.ReservedLocations), false, false);
            // Each pump partner goes through the same Write10 used for LinkedPump. Entries of type
            // LCSelectedDeviceType come out with an xsi:type attribute and an IsSelected child,
            // plain LCDeviceType entries do not, and the two kinds may be mixed in one list.
            System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType> pumpPartners = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType>)o.PossiblePumpPartners);
                    if ((pumpPartners != null)) {
                        for (int i = 0; (i < pumpPartners.Count); i = (i + 1)) {
                            this.Write10_LCDeviceType("PossiblePumpPartners", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType)pumpPartners[i]), false, false);
                        }
                    }
            // ThermostatConfig is the last child written. Read29 accepts it in any position, so
            // this place in the order matters only for the text of the output document.
            this.Write28_ThermostatConfigType("ThermostatConfig", "", ((global::Agilent.LCDrivers.FractionCollector.Serializer.ThermostatConfigType)o.ThermostatConfig), false, false);
            // Closes the element opened by WriteStartElement. Every Write method pairs start and
            // end this way, so an exception thrown between them, for example from an enum helper,
            // leaves the element unclosed in the output.
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Writes ThermostatConfigType as three string children: Type, SerialNumber and
                /// Revision. With needType true the element would also carry
                /// xsi:type="ThermostatConfigType", but the only call, from Write29, passes false.
                /// </summary>
                private void Write28_ThermostatConfigType(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.ThermostatConfigType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                if ((t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.ThermostatConfigType))) {
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            this.WriteStartElement(n, ns, ((object)o), false, null);
            if (needType) this.WriteXsiType("ThermostatConfigType", "");
            this.WriteElementString("Type", "", ((string)o.Type));
            this.WriteElementString("SerialNumber", "", ((string)o.SerialNumber));
            this.WriteElementString("Revision", "", ((string)o.Revision));
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Writes an LCDeviceType, choosing the path from the runtime type. An
                /// LCSelectedDeviceType instance fails the exact-type test, matches the derived
                /// branch, and goes to Write9 with needType true, which adds xsi:type and the
                /// IsSelected element. Any other subclass throws from CreateUnknownTypeException. A
                /// plain LCDeviceType gets only ModuleType and SerialNumber.
                /// </summary>
                private void Write10_LCDeviceType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType))) {
                    // The only subclass this method knows. It returns right after Write9 so the
                    // base-type fields below are not written a second time inside the same
                    // element.
                    if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType))) {
                        this.Write9_LCSelectedDeviceType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType)o), isNullable, true);
                        return;
                    }
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            this.WriteStartElement(n, ns, ((object)o), false, null);
            // needType is true here only when a caller asks for it; both calls from Write29, for
            // LinkedPump and PossiblePumpPartners, pass false. Plain LCDeviceType elements
            // therefore carry no xsi:type, which Read10 reads as the base type.
            if (needType) this.WriteXsiType("LCDeviceType", "");
            this.WriteElementString("ModuleType", "", ((string)o.ModuleType));
            this.WriteElementString("SerialNumber", "", ((string)o.SerialNumber));
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Writes the derived device type: the two base fields, then IsSelected. Because
                /// Write10 calls it with needType true, the exact-type check is skipped and
                /// xsi:type is written. Read10 looks for that attribute to choose Read9 when
                /// reading the element back.
                /// </summary>
                private void Write9_LCSelectedDeviceType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType))) {
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            this.WriteStartElement(n, ns, ((object)o), false, null);
            if (needType) this.WriteXsiType("LCSelectedDeviceType", "");
            this.WriteElementString("ModuleType", "", ((string)o.ModuleType));
            this.WriteElementString("SerialNumber", "", ((string)o.SerialNumber));
            // IsSelected is the only member added over LCDeviceType. It is always written, as
            // "true" or "false" from XmlConvert.
            this.WriteElementStringRaw("IsSelected", "", System.Xml.XmlConvert.ToString(((bool)o.IsSelected)));
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Writes ReservedLocationsType as three repeated lists in the order
                /// SingleLocations, Rows, Columns. Each entry is an element named after its list
                /// with a single Value child. A null list writes none of its entries, so an object
                /// whose three lists are all null becomes an empty ReservedLocations element.
                /// </summary>
                private void Write27_ReservedLocationsType(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                if ((t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsType))) {
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            this.WriteStartElement(n, ns, ((object)o), false, null);
            if (needType) this.WriteXsiType("ReservedLocationsType", "");
            // Entries go through Write24_Item with isNullable false, so a null entry produces no
            // element and the list read back is one shorter.
            System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType> singleLocations = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType>)o.SingleLocations);
                    if ((singleLocations != null)) {
                        for (int i = 0; (i < singleLocations.Count); i = (i + 1)) {
                            this.Write24_Item("SingleLocations", "", ((global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType)singleLocations[i]), false, false);
                        }
                    }
            // Rows are written after all single locations, whatever order the caller built them
            // in. Read27 accepts the three kinds interleaved, so the grouping here is only this
            // writer's choice.
            System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsRowType> rows = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsRowType>)o.Rows);
                    if ((rows != null)) {
                        for (int i = 0; (i < rows.Count); i = (i + 1)) {
                            this.Write25_ReservedLocationsRowType("Rows", "", ((global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsRowType)rows[i]), false, false);
                        }
                    }
            System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsColumnType> columns = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsColumnType>)o.Columns);
                    if ((columns != null)) {
                        for (int i = 0; (i < columns.Count); i = (i + 1)) {
                            this.Write26_ReservedLocationsColumnType("Columns", "", ((global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsColumnType)columns[i]), false, false);
                        }
                    }
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Writes one column entry as a Value string child. Rows and single locations have
                /// the same shape, so the reader matches all three Value elements against one name
                /// atom, id43_Value.
                /// </summary>
                private void Write26_ReservedLocationsColumnType(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsColumnType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                if ((t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsColumnType))) {
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            this.WriteStartElement(n, ns, ((object)o), false, null);
            if (needType) this.WriteXsiType("ReservedLocationsColumnType", "");
            this.WriteElementString("Value", "", ((string)o.Value));
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Row entry with the same shape as a column: one Value element holding the text as
                /// stored, with no checks on its content.
                /// </summary>
                private void Write25_ReservedLocationsRowType(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsRowType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                if ((t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsRowType))) {
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            this.WriteStartElement(n, ns, ((object)o), false, null);
            if (needType) this.WriteXsiType("ReservedLocationsRowType", "");
            this.WriteElementString("Value", "", ((string)o.Value));
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Writes a single reserved location for Write27. The name Write24_Item stands as
                /// is; the accepted element and type names are set by the caller and by InitIDs,
                /// not by this method name.
                /// </summary>
                private void Write24_Item(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                if ((t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType))) {
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            this.WriteStartElement(n, ns, ((object)o), false, null);
            if (needType) this.WriteXsiType("ReservedLocationsSingleLocationType", "");
            this.WriteElementString("Value", "", ((global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType)o).Value);
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Writes one peak detector: two strings, then DelayVolume as an
                /// XmlConvert-formatted double. For example, 0.15 is written as "0.15" on any
                /// locale, and Read23 parses it back to the same double.
                /// </summary>
                private void Write23_PeakDetectorType(string n, string ns, global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                if ((t != typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorType))) {
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            this.WriteStartElement(n, ns, ((object)o), false, null);
            if (needType) this.WriteXsiType("PeakDetectorType", "");
            this.WriteElementString("ModuleType", "", ((string)o.ModuleType));
            this.WriteElementString("SerialNumber", "", ((string)o.SerialNumber));
            this.WriteElementStringRaw("DelayVolume", "", System.Xml.XmlConvert.ToString(((double)o.DelayVolume)));
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Writes a TrayDefinitionType: its Type enum through Write14_TrayType, Span as an
                /// integer, then one UnitPosition element per list entry. For example, Type
                /// Item40Vials, Span 2 and two positions give a Type element holding "40Vials", a
                /// Span element holding "2", and two UnitPosition children.
                /// </summary>
                private void Write22_TrayDefinitionType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType))) {
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            this.WriteStartElement(n, ns, ((object)o), false, null);
            if (needType) this.WriteXsiType("TrayDefinitionType", "");
            // Write14_TrayType throws for an undefined TrayType value. That stops serialization of
            // the whole config, not just this tray definition.
            this.WriteElementString("Type", "", this.Write14_TrayType(((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType)o.Type)));
            this.WriteElementStringRaw("Span", "", System.Xml.XmlConvert.ToString(((int)o.Span)));
            // A null UnitPosition list writes no UnitPosition elements. Read22 then returns an
            // empty list, not null, so null does not round-trip for this list.
            System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType> unitPositions = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType>)o.UnitPosition);
                    if ((unitPositions != null)) {
                        for (int i = 0; (i < unitPositions.Count); i = (i + 1)) {
                            this.Write21_TrayUnitPositionType("UnitPosition", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType)unitPositions[i]), false, false);
                        }
                    }
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Writes one tray unit position: an int, a string, two enum-coded members, six
                /// doubles and a removable flag, then the nested TrayUnitDefinition. XPos/YPos and
                /// XPosition/YPosition are separate members, and both pairs are always written.
                /// </summary>
                private void Write21_TrayUnitPositionType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType))) {
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            this.WriteStartElement(n, ns, ((object)o), false, null);
            if (needType) this.WriteXsiType("TrayUnitPositionType", "");
            this.WriteElementStringRaw("UnitNumber", "", System.Xml.XmlConvert.ToString(((int)o.UnitNumber)));
            this.WriteElementString("UnitIdentifier", "", ((string)o.UnitIdentifier));
            // Rotation values are written as digit text; for example, Item90 becomes "90". Read15
            // matches that text exactly, so the digits are the only accepted form.
            this.WriteElementString("Rotation", "", this.Write15_RotationEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum)o.Rotation)));
            this.WriteElementString("Align", "", this.Write16_AlignmentEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum)o.Align)));
            this.WriteElementStringRaw("XPos", "", System.Xml.XmlConvert.ToString(((double)o.XPos)));
            this.WriteElementStringRaw("YPos", "", System.Xml.XmlConvert.ToString(((double)o.YPos)));
            this.WriteElementStringRaw("XPosition", "", System.Xml.XmlConvert.ToString(((double)o.XPosition)));
            this.WriteElementStringRaw("YPosition", "", System.Xml.XmlConvert.ToString(((double)o.YPosition)));
            this.WriteElementStringRaw("XSize", "", System.Xml.XmlConvert.ToString(((double)o.XSize)));
            this.WriteElementStringRaw("YSize", "", System.Xml.XmlConvert.ToString(((double)o.YSize)));
            this.WriteElementStringRaw("IsRemoveable", "", System.Xml.XmlConvert.ToString(((bool)o.IsRemoveable)));
            // The nested definition may be a TrayWellPlateDefinitionType. Write20 then writes it
            // with xsi:type, so Read20 can route it to Read19. A null definition writes nothing.
            this.Write20_TrayUnitDefinitionType("TrayUnitDefinition", "", ((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitDefinitionType)o.TrayUnitDefinition), false, false);
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Writes TrayUnitDefinitionType as 20 child elements in a fixed order. A
                /// TrayWellPlateDefinitionType instance goes to Write19 with needType true; Write19
                /// writes the same 20 elements plus IsUserDefinied and an xsi:type attribute. Any
                /// other subclass throws from CreateUnknownTypeException.
                /// </summary>
                private void Write20_TrayUnitDefinitionType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitDefinitionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitDefinitionType))) {
                    // Known subclass branch. After Write19 returns, this method returns at once,
                    // so the element is opened and closed only once, inside Write19.
                    if ((t == typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType))) {
                        this.Write19_TrayWellPlateDefinitionType(n, ns, ((global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType)o), isNullable, true);
                        return;
                    }
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            this.WriteStartElement(n, ns, ((object)o), false, null);
            if (needType) this.WriteXsiType("TrayUnitDefinitionType", "");
            this.WriteElementString("Identifier", "", ((string)o.Identifier));
            this.WriteElementStringRaw("XWidth", "", System.Xml.XmlConvert.ToString(((double)o.XWidth)));
            this.WriteElementStringRaw("YWidth", "", System.Xml.XmlConvert.ToString(((double)o.YWidth)));
            this.WriteElementStringRaw("RowOffset", "", System.Xml.XmlConvert.ToString(((double)o.RowOffset)));
            this.WriteElementStringRaw("ColumnOffset", "", System.Xml.XmlConvert.ToString(((double)o.ColumnOffset)));
            this.WriteElementStringRaw("RowDistance", "", System.Xml.XmlConvert.ToString(((double)o.RowDistance)));
            this.WriteElementStringRaw("ColumnDistance", "", System.Xml.XmlConvert.ToString(((double)o.ColumnDistance)));
            this.WriteElementStringRaw("ColumnShift", "", System.Xml.XmlConvert.ToString(((double)o.ColumnShift)));
            // NumRows and NumCols are ints in invariant form; for example, 8 and 12 are written as
            // "8" and "12". Nothing here checks the range, so 0 or negative counts are written as
            // given.
            this.WriteElementStringRaw("NumRows", "", System.Xml.XmlConvert.ToString(((int)o.NumRows)));
            this.WriteElementStringRaw("NumCols", "", System.Xml.XmlConvert.ToString(((int)o.NumCols)));
            // Origin11 is turned into text by Write17_Origin11Enum, which throws for any value
            // outside its four members.
            this.WriteElementString("Origin11", "", this.Write17_Origin11Enum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum)o.Origin11)));
            this.WriteElementStringRaw("XSize", "", System.Xml.XmlConvert.ToString(((double)o.XSize)));
            this.WriteElementStringRaw("YSize", "", System.Xml.XmlConvert.ToString(((double)o.YSize)));
            this.WriteElementStringRaw("BottomSizeFactor", "", System.Xml.XmlConvert.ToString(((double)o.BottomSizeFactor)));
            this.WriteElementStringRaw("IsSquare", "", System.Xml.XmlConvert.ToString(((bool)o.IsSquare)));
            this.WriteElementStringRaw("Height", "", System.Xml.XmlConvert.ToString(((double)o.Height)));
            this.WriteElementStringRaw("Depth", "", System.Xml.XmlConvert.ToString(((double)o.Depth)));
            this.WriteElementStringRaw("Volume", "", System.Xml.XmlConvert.ToString(((double)o.Volume)));
            this.WriteElementStringRaw("IsSealedUnit", "", System.Xml.XmlConvert.ToString(((bool)o.IsSealedUnit)));
            // UnitCategory ends the base field list. Write19 repeats every line above in the same
            // order before adding its own field. The two lists are separate code, so a base member
            // added to one method is not written by the other.
            this.WriteElementString("UnitCategory", "", this.Write18_UnitCategoryEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum)o.UnitCategory)));
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Maps UnitCategoryEnum to the exact text Read18 expects; the four member names
                /// are written unchanged. A value outside those four, such as (UnitCategoryEnum)7,
                /// reaches the default branch and throws. The message holds "7", formatted in
                /// invariant culture, along with the enum's full type name.
                /// </summary>
                private string Write18_UnitCategoryEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.Fixed: {
                            s = "Fixed";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableAll: {
                            s = "RemovableAll";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableMicroOnly: {
                            s = "RemovableMicroOnly";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableAfcOnly: {
                            s = "RemovableAfcOnly";
                            break;
                        }
                        default: {
                            // The value is cast to long before formatting, so the message shows
                            // the raw number for any enum base type, never a member name.
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum");
                        }
                    }
                    return s;
                }
        
                /// <summary>
                /// Maps each Origin11Enum member to its own name. The default branch throws, so an
                /// undefined value never reaches the output as a number.
                /// </summary>
                private string Write17_Origin11Enum(global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.LeftFrontEdge: {
                            s = "LeftFrontEdge";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.RightFrontEdge: {
                            s = "RightFrontEdge";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.LeftBackEdge: {
                            s = "LeftBackEdge";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.RightBackEdge: {
                            s = "RightBackEdge";
                            break;
                        }
                        default: {
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum");
                        }
                    }
                    return s;
                }
        
                /// <summary>
                /// Writes a TrayWellPlateDefinitionType: the 20 elements of TrayUnitDefinitionType
                /// in the same order, then IsUserDefinied. It is reached from Write20 with needType
                /// true. That skips the exact-type check here and adds
                /// xsi:type="TrayWellPlateDefinitionType", so Read20 can hand the element to
                /// Read19.
                /// </summary>
                private void Write19_TrayWellPlateDefinitionType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                // Reached only when a caller passes needType false, which no call in this writer
                // does. When it is reached, it rejects any type other than
                // TrayWellPlateDefinitionType.
                if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType))) {
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            this.WriteStartElement(n, ns, ((object)o), false, null);
            if (needType) this.WriteXsiType("TrayWellPlateDefinitionType", "");
            this.WriteElementString("Identifier", "", ((string)o.Identifier));
            this.WriteElementStringRaw("XWidth", "", System.Xml.XmlConvert.ToString(((double)o.XWidth)));
            this.WriteElementStringRaw("YWidth", "", System.Xml.XmlConvert.ToString(((double)o.YWidth)));
            this.WriteElementStringRaw("RowOffset", "", System.Xml.XmlConvert.ToString(((double)o.RowOffset)));
            this.WriteElementStringRaw("ColumnOffset", "", System.Xml.XmlConvert.ToString(((double)o.ColumnOffset)));
            this.WriteElementStringRaw("RowDistance", "", System.Xml.XmlConvert.ToString(((double)o.RowDistance)));
            this.WriteElementStringRaw("ColumnDistance", "", System.Xml.XmlConvert.ToString(((double)o.ColumnDistance)));
            this.WriteElementStringRaw("ColumnShift", "", System.Xml.XmlConvert.ToString(((double)o.ColumnShift)));
            this.WriteElementStringRaw("NumRows", "", System.Xml.XmlConvert.ToString(((int)o.NumRows)));
            this.WriteElementStringRaw("NumCols", "", System.Xml.XmlConvert.ToString(((int)o.NumCols)));
            this.WriteElementString("Origin11", "", this.Write17_Origin11Enum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum)o.Origin11)));
            this.WriteElementStringRaw("XSize", "", System.Xml.XmlConvert.ToString(((double)o.XSize)));
            this.WriteElementStringRaw("YSize", "", System.Xml.XmlConvert.ToString(((double)o.YSize)));
            this.WriteElementStringRaw("BottomSizeFactor", "", System.Xml.XmlConvert.ToString(((double)o.BottomSizeFactor)));
            this.WriteElementStringRaw("IsSquare", "", System.Xml.XmlConvert.ToString(((bool)o.IsSquare)));
            this.WriteElementStringRaw("Height", "", System.Xml.XmlConvert.ToString(((double)o.Height)));
            this.WriteElementStringRaw("Depth", "", System.Xml.XmlConvert.ToString(((double)o.Depth)));
            this.WriteElementStringRaw("Volume", "", System.Xml.XmlConvert.ToString(((double)o.Volume)));
            this.WriteElementStringRaw("IsSealedUnit", "", System.Xml.XmlConvert.ToString(((bool)o.IsSealedUnit)));
            this.WriteElementString("UnitCategory", "", this.Write18_UnitCategoryEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum)o.UnitCategory)));
            // The only member added over the base layout. Read19 tracks it in slot 20, the last
            // slot of its 21-slot flag array.
            this.WriteElementStringRaw("IsUserDefinied", "", System.Xml.XmlConvert.ToString(((bool)o.IsUserDefinied)));
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Maps AlignmentEnum to its four member names. An undefined value throws instead
                /// of being written as a number.
                /// </summary>
                private string Write16_AlignmentEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.FrontLeft: {
                            s = "FrontLeft";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.FrontRight: {
                            s = "FrontRight";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.BackLeft: {
                            s = "BackLeft";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.BackRight: {
                            s = "BackRight";
                            break;
                        }
                        default: {
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum");
                        }
                    }
                    return s;
                }
        
                /// <summary>
                /// Rotation members have an Item prefix in code, but their text is only the digits:
                /// Item0 becomes "0", Item90 "90", Item180 "180" and Item270 "270". Any other
                /// value, such as a cast 45, throws with "45" in the message.
                /// </summary>
                private string Write15_RotationEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item0: {
                            s = "0";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item90: {
                            s = "90";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item180: {
                            s = "180";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item270: {
                            s = "270";
                            break;
                        }
                        default: {
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum");
                        }
                    }
                    return s;
                }
        
                /// <summary>
                /// Maps 17 TrayType members to text. Members named with Item drop that prefix; for
                /// example, Item2WellsPlus10Vials becomes "2WellsPlus10Vials". NoTray, Custom and
                /// AutomationInterface keep their names. Read14 holds the reverse table: a new
                /// member missing here throws on writing, and one missing there throws on reading.
                /// </summary>
                private string Write14_TrayType(global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.NoTray: {
                            s = "NoTray";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item100Vials: {
                            s = "100Vials";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item40Vials: {
                            s = "40Vials";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item15Vials: {
                            s = "15Vials";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item2WellsPlus10Vials: {
                            s = "2WellsPlus10Vials";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item4Wells: {
                            s = "4Wells";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item2WellsPlus10Funnels: {
                            s = "2WellsPlus10Funnels";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item215Tubes: {
                            s = "215Tubes";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item126Tubes: {
                            s = "126Tubes";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item60Tubes: {
                            s = "60Tubes";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item40Tubes: {
                            s = "40Tubes";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Custom: {
                            s = "Custom";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.AutomationInterface: {
                            s = "AutomationInterface";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item2WellsLowPlus10Vials: {
                            s = "2WellsLowPlus10Vials";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item20Funnels: {
                            s = "20Funnels";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item40Funnels: {
                            s = "40Funnels";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item20VialsExt: {
                            s = "20VialsExt";
                            break;
                        }
                        default: {
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.TrayType");
                        }
                    }
                    return s;
                }
        
                /// <summary>
                /// Writes the three needle movement values under their member names, underscores
                /// included. Read13 expects exactly these three strings.
                /// </summary>
                private string Write13_NeedleMovementEnum(global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleMovementEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleMovementEnum.Into_Location: {
                            s = "Into_Location";
                            break;
                        }
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleMovementEnum.Above_Location: {
                            s = "Above_Location";
                            break;
                        }
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleMovementEnum.Contact_Control: {
                            s = "Contact_Control";
                            break;
                        }
                        default: {
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FractionCollector.Serializer.NeedleMovementEnum");
                        }
                    }
                    return s;
                }
        
                /// <summary>
                /// Writes the two collection mode values as their member names, spelled exactly as
                /// in the enum. Read12 matches the same spellings.
                /// </summary>
                private string Write12_CollectionModeEnum(global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionModeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionModeEnum.Discrete_Fractions: {
                            s = "Discrete_Fractions";
                            break;
                        }
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionModeEnum.Continous_Flow: {
                            s = "Continous_Flow";
                            break;
                        }
                        default: {
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FractionCollector.Serializer.CollectionModeEnum");
                        }
                    }
                    return s;
                }
        
                /// <summary>
                /// Writes the four collection orders as their member names. Read11 accepts exactly
                /// these four strings and no other casing.
                /// </summary>
                private string Write11_CollectionOrderEnum(global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionOrderEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionOrderEnum.Row_By_Row: {
                            s = "Row_By_Row";
                            break;
                        }
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionOrderEnum.Column_By_Column: {
                            s = "Column_By_Column";
                            break;
                        }
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionOrderEnum.Shortest_Path_By_Column: {
                            s = "Shortest_Path_By_Column";
                            break;
                        }
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionOrderEnum.Shortest_Path_By_Row: {
                            s = "Shortest_Path_By_Row";
                            break;
                        }
                        default: {
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FractionCollector.Serializer.CollectionOrderEnum");
                        }
                    }
                    return s;
                }
        
                /// <summary>
                /// Writes the five needle types as member names. The default branch throws for
                /// anything else, including a value that would have been valid for
                /// InnerCapillaryEnum.
                /// </summary>
                private string Write8_NeedleTypeEnum(global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum.No: {
                            s = "No";
                            break;
                        }
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum.Micro: {
                            s = "Micro";
                            break;
                        }
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum.Analytical: {
                            s = "Analytical";
                            break;
                        }
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum.Semi_Prep: {
                            s = "Semi_Prep";
                            break;
                        }
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum.Prep: {
                            s = "Prep";
                            break;
                        }
                        default: {
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum");
                        }
                    }
                    return s;
                }
        
                /// <summary>
                /// InnerCapillaryEnum members other than No have an Item prefix, which is dropped
                /// in the text; for example, Item0_25_MM becomes "0_25_MM". Read7 adds the prefix
                /// back by matching the text.
                /// </summary>
                private string Write7_InnerCapillaryEnum(global::Agilent.LCDrivers.FractionCollector.Serializer.InnerCapillaryEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.InnerCapillaryEnum.No: {
                            s = "No";
                            break;
                        }
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.InnerCapillaryEnum.Item0_15_MM: {
                            s = "0_15_MM";
                            break;
                        }
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.InnerCapillaryEnum.Item0_25_MM: {
                            s = "0_25_MM";
                            break;
                        }
                        case global::Agilent.LCDrivers.FractionCollector.Serializer.InnerCapillaryEnum.Item0_8_MM: {
                            s = "0_8_MM";
                            break;
                        }
                        default: {
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.FractionCollector.Serializer.InnerCapillaryEnum");
                        }
                    }
                    return s;
                }
        
                /// <summary>
                /// Writes ConnectionInfoType as ConnectionType, Hostname and IPAddress, in that
                /// order. Both address strings are written whatever ConnectionType says; nothing
                /// here checks that the chosen one is filled in.
                /// </summary>
                private void Write5_ConnectionInfoType(string n, string ns, global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                if ((t != typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType))) {
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            this.WriteStartElement(n, ns, ((object)o), false, null);
            if (needType) this.WriteXsiType("ConnectionInfoType", "");
            this.WriteElementString("ConnectionType", "", this.Write4_ConnectionTypeEnum(((global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum)o.ConnectionType)));
            this.WriteElementString("Hostname", "", ((string)o.Hostname));
            this.WriteElementString("IPAddress", "", ((string)o.IPAddress));
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Maps the two connection types to their member names. Anything else throws, so a
                /// ConnectionInfo with a cast integer type stops the whole write.
                /// </summary>
                private string Write4_ConnectionTypeEnum(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum v) {
                    string s = null;
                    switch (v) {
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname: {
                            s = "ConnectionType_Hostname";
                            break;
                        }
                        case global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress: {
                            s = "ConnectionType_IPAddress";
                            break;
                        }
                        default: {
                            throw this.CreateInvalidEnumValueException(((long)(v)).ToString(System.Globalization.CultureInfo.InvariantCulture), "Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum");
                        }
                    }
                    return s;
                }
        
                /// <summary>
                /// Writes one DiagTraceProperty: RawdataChannel as an int, TraceName as a string,
                /// and YAxisMultiplier and SampleInterval as doubles. Write29 calls it once per
                /// list entry with the element name DiagTraceProperties. The name DiagTraceProperty
                /// appears only as the xsi:type value when needType is true.
                /// </summary>
                private void Write2_DiagTraceProperty(string n, string ns, global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o, bool isNullable, bool needType) {
                    if ((o == null)) {
                        if (isNullable) {
                            this.WriteNullTagLiteral(n, ns);
                        }
                        return;
                    }
                    if ((needType == false)) {
                        System.Type t = o.GetType();
                if ((t != typeof(global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty))) {
                    throw this.CreateUnknownTypeException(((object)o));
                }
                    }
            
            this.WriteStartElement(n, ns, ((object)o), false, null);
            if (needType) this.WriteXsiType("DiagTraceProperty", "");
            this.WriteElementStringRaw("RawdataChannel", "", System.Xml.XmlConvert.ToString(((int)o.RawdataChannel)));
            this.WriteElementString("TraceName", "", ((string)o.TraceName));
            this.WriteElementStringRaw("YAxisMultiplier", "", System.Xml.XmlConvert.ToString(((double)o.YAxisMultiplier)));
            this.WriteElementStringRaw("SampleInterval", "", System.Xml.XmlConvert.ToString(((double)o.SampleInterval)));
            this.WriteEndElement(((object)o));
                }
        
                /// <summary>
                /// Registers no callbacks; all output comes from the Write methods called directly
                /// from Write30 down.
                /// </summary>
                protected override void InitCallbacks() {
                }
            }

            /// <summary>
            /// Reads a FractionCollectorConfig document back into objects. Each ReadNN method
            /// starts with the reader on a start tag. It checks xsi:type and xsi:nil as asked,
            /// builds a fresh object, reports stray attributes, then loops over child elements
            /// until the matching end tag. Single-valued members are guarded by paramsRead flags,
            /// so only their first occurrence counts; list members take every occurrence.
            /// Unrecognized content goes to UnknownNode instead of throwing.
            /// </summary>
            public class XmlSerializationReaderFractionCollectorConfig : System.Xml.Serialization.XmlSerializationReader {
        
                /// <summary>
                /// Name atoms filled by InitIDs. Element and attribute names are compared by
                /// reference against these strings. That works because the reader returns names
                /// from its own name table, the same table InitIDs added them to. Fields ending in
                /// _Item hold whatever string InitIDs assigns; id2_Item is the namespace in every
                /// comparison.
                /// </summary>
                private string id87_Hostname;
                private string id78_IsSquare;
                private string id44_ReservedLocationsRowType;
                private string id68_YWidth;
                private string id49_Span;
                private string id50_UnitPosition;
                private string id74_NumRows;
                private string id30_PossiblePumpPartners;
                private string id71_RowDistance;
                private string id85_ConnectionInfoType;
                private string id73_ColumnShift;
                private string id36_LCSelectedDeviceType;
                private string id70_ColumnOffset;
                private string id33_Type;
                private string id41_Columns;
                private string id45_Item;
                private string id34_Revision;
                private string id69_RowOffset;
                private string id20_CollectionMode;
                private string id27_TrayDefinition;
                private string id18_Treat384As4x96;
                private string id60_XSize;
                private string id29_ReservedLocations;
                private string id5_SerialNumber;
                private string id6_ModuleType;
                private string id3_schemaVersion;
                private string id91_TraceName;
                private string id43_Value;
                private string id1_FractionCollectorConfig;
                /// <summary>
                /// Compared with Reader.NamespaceURI in every element test and with
                /// xsiType.Namespace in every type test. Every element handled by this reader must
                /// therefore be in the namespace stored here, or it falls through to UnknownNode.
                /// </summary>
                private string id2_Item;
                private string id13_IsThermostatInstalled;
                private string id80_Depth;
                private string id66_Identifier;
                private string id4_DisplayName;
                private string id79_Height;
                private string id57_YPos;
                private string id82_IsSealedUnit;
                private string id42_ReservedLocationsColumnType;
                private string id54_Rotation;
                private string id7_ModuleDisplayType;
                private string id93_SampleInterval;
                private string id59_YPosition;
                private string id47_DelayVolume;
                private string id35_LCDeviceType;
                private string id56_XPos;
                private string id17_LinkedPump;
                private string id86_ConnectionType;
                private string id40_Rows;
                private string id61_YSize;
                private string id16_NeedleType;
                private string id24_ContactControlDistance;
                private string id83_UnitCategory;
                private string id14_IsMSDInstalled;
                private string id62_IsRemoveable;
                private string id65_TrayWellPlateDefinitionType;
                private string id75_NumCols;
                private string id37_IsSelected;
                private string id51_TrayUnitPositionType;
                private string id25_TubeVolume;
                private string id23_AboveLocationDistance;
                private string id19_CollectionOrder;
                private string id90_RawdataChannel;
                private string id10_FirmwareRevision;
                private string id88_IPAddress;
                private string id72_ColumnDistance;
                private string id8_DiagTraceProperties;
                private string id22_IntoLocationDepth;
                private string id21_NeedleMovement;
                private string id11_FirmwareRevisionOfHostedModule;
                private string id39_SingleLocations;
                private string id31_ThermostatConfig;
                private string id53_UnitIdentifier;
                private string id92_YAxisMultiplier;
                private string id67_XWidth;
                private string id76_Origin11;
                private string id28_PeakDetectors;
                private string id46_PeakDetectorType;
                private string id26_TubeHeight;
                private string id32_ThermostatConfigType;
                private string id58_XPosition;
                private string id52_UnitNumber;
                private string id38_ReservedLocationsType;
                private string id64_TrayUnitDefinitionType;
                private string id81_Volume;
                private string id55_Align;
                private string id77_BottomSizeFactor;
                private string id9_ConnectionInfo;
                private string id89_DiagTraceProperty;
                private string id12_Item;
                private string id84_IsUserDefinied;
                private string id15_InnerCapillary;
                private string id63_TrayUnitDefinition;
                private string id48_TrayDefinitionType;
        
                /// <summary>
                /// Entry point used by Deserialize. MoveToContent skips any declaration, whitespace
                /// or comments. A FractionCollectorConfig start tag in the expected namespace goes
                /// to Read29. Any other element throws CreateUnknownNodeException. A position that
                /// is not an element, such as end of input, goes to UnknownNode, and the method
                /// then returns null.
                /// </summary>
                public object Read30_FractionCollectorConfig() {
                    object o = null;
                    this.Reader.MoveToContent();
                    if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                        // Reference equality works because LocalName and NamespaceURI come from
                        // the reader's name table, where InitIDs added the same strings. Equal
                        // names are the same object, so no character-by-character comparison is
                        // needed.
                        if (((object)(this.Reader.LocalName) == (object)(this.id1_FractionCollectorConfig)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))  {
                            // isNullable false means xsi:nil on the root is not checked; checkType
                            // true means an xsi:type on the root is read and checked in Read29.
                            o = this.Read29_FractionCollectorConfig(false, true);
                        }
                        else {
                            throw this.CreateUnknownNodeException();
                        }
                    }
                    else {
                        this.UnknownNode(null, ":FractionCollectorConfig");
                    }
                    return ((object)(o));
                }
        
                /// <summary>
                /// Builds a FractionCollectorConfig from the current element. Lists are made ready
                /// first, so an element with no list children still gives empty lists, not null.
                /// The schemaVersion attribute is read next, then child elements in any order. Each
                /// single-valued member is stored only on its first occurrence, tracked in
                /// paramsRead; list items are appended every time they appear.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorConfig Read29_FractionCollectorConfig(bool isNullable, bool checkType) {
                    // With checkType true the method reads xsi:type. When the attribute is
                    // missing, the value is null and the check below is skipped, so a plain root
                    // element is always accepted.
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    // With isNullable false, as Read30 passes, xsi:nil is not examined. An element
                    // marked nil is then read as an ordinary element.
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            // An xsi:type is accepted only when both its name and namespace equal id2_Item;
            // anything else throws before an object is built. These are value comparisons of
            // strings, unlike the reference comparisons used for element names.
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != this.id2_Item) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            // A fresh object per call. Members missing from the XML keep whatever the constructor
            // assigns; nothing below fills defaults.
            global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorConfig o = new global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorConfig();
            // Each list is created only when the constructor left it null. A list that already
            // exists is reused, so items the constructor put in it stay, and parsed items are
            // appended after them.
            if (o.DiagTraceProperties == null) {
                o.DiagTraceProperties = new global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>();
            }
            global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty> diagTraceProperties = ((global::System.Collections.Generic.List<global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty>)(o.DiagTraceProperties));
            if (o.TrayDefinition == null) {
                o.TrayDefinition = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType>();
            }
            global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType> trayDefinitions = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType>)(o.TrayDefinition));
            if (o.PeakDetectors == null) {
                o.PeakDetectors = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorType>();
            }
            global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorType> peakDetectors = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorType>)(o.PeakDetectors));
            if (o.PossiblePumpPartners == null) {
                o.PossiblePumpPartners = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType>();
            }
            global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType> pumpPartners = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType>)(o.PossiblePumpPartners));
            // One flag per member slot. Slots 0-3 are the first four strings, 5 is the
            // schemaVersion attribute, 6-23 are the members after DiagTraceProperties, 26 is
            // ReservedLocations and 28 is ThermostatConfig. Slots 4, 24, 25 and 27 belong to the
            // list members and are never set, because lists take repeated elements.
            bool[] paramsRead = new bool[29];
            // Walks every attribute on the start tag. schemaVersion in the expected namespace is
            // stored. xmlns declarations are ignored. Any other attribute, such as a stray id="1",
            // goes to UnknownNode with the hint :schemaVersion.
            while (this.Reader.MoveToNextAttribute()) {
                if (((!(paramsRead[5]) 
                            && ((object)(this.Reader.LocalName) == (object)(this.id3_schemaVersion))) 
                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                    o.schemaVersion = this.Reader.Value;
                    paramsRead[5] = true;
                }
                else {
                    if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                        this.UnknownNode(((object)(o)), ":schemaVersion");
                    }
                }
            }
            // Moves from the last attribute back to the element, so IsEmptyElement and
            // ReadStartElement act on the start tag itself.
            this.Reader.MoveToElement();
            // A self-closing root such as <FractionCollectorConfig schemaVersion="2"/> ends here.
            // Skip steps past it, and the object returns with only schemaVersion set and all four
            // lists empty.
            if (this.Reader.IsEmptyElement) {
                this.Reader.Skip();
                return o;
            }
            // Consumes the start tag, then moves to the first child, skipping whitespace and
            // comments.
            this.Reader.ReadStartElement();
            this.Reader.MoveToContent();
            // Bookkeeping for CheckReaderCount: a pass counter and the reader position taken
            // before the loop starts.
            int whileIterations8 = 0;
            int readerCount8 = this.ReaderCount;
            // Runs until the closing tag or the end of input. Each pass handles one node and must
            // move the reader forward. Every branch below reads an element fully, appends a list
            // item, or hands the node to UnknownNode.
            while (((this.Reader.NodeType != System.Xml.XmlNodeType.EndElement) 
                        && (this.Reader.NodeType != System.Xml.XmlNodeType.None))) {
                if ((this.Reader.NodeType == System.Xml.XmlNodeType.Element)) {
                    // The tests form a fixed chain, but each pass tries every name, so children
                    // may come in any order. For example, DisplayName "A" followed by DisplayName
                    // "B": "A" is stored and paramsRead[0] set. The second element fails the first
                    // test, matches no other name, and reaches UnknownNode at the end of the
                    // chain, so "A" is kept.
                    if (((!(paramsRead[0]) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id4_DisplayName))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.DisplayName = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        if (((!(paramsRead[1]) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id5_SerialNumber))) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.SerialNumber = this.Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else {
                            if (((!(paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id6_ModuleType))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.ModuleType = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                if (((!(paramsRead[3]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id7_ModuleDisplayType))) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    o.ModuleDisplayType = this.Reader.ReadElementString();
                                    paramsRead[3] = true;
                                }
                                else {
                                    // DiagTraceProperties has no paramsRead guard. Every
                                    // occurrence is parsed by Read2 and appended, so three such
                                    // elements give a list of three in document order, even if
                                    // other children come between them.
                                    if (((object)(this.Reader.LocalName) == (object)(this.id8_DiagTraceProperties)) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                        // The list was made ready above. This branch discards the
                                        // element with Skip only if the property still handed back
                                        // null.
                                        if ((diagTraceProperties == null)) {
                                            {
                                                this.Reader.Skip();
                                            }
                                        }
                                        else {
                                            {
                                                diagTraceProperties.Add(this.Read2_DiagTraceProperty(false, true));
                                            }
                                        }
                                    }
                                    else {
                                        if (((!(paramsRead[6]) 
                                                    && ((object)(this.Reader.LocalName) == (object)(this.id9_ConnectionInfo))) 
                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                            o.ConnectionInfo = this.Read5_ConnectionInfoType(false, true);
                                            paramsRead[6] = true;
                                        }
                                        else {
                                            if (((!(paramsRead[7]) 
                                                        && ((object)(this.Reader.LocalName) == (object)(this.id10_FirmwareRevision))) 
                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                o.FirmwareRevision = this.Reader.ReadElementString();
                                                paramsRead[7] = true;
                                            }
                                            else {
                                                if (((!(paramsRead[8]) 
                                                            && ((object)(this.Reader.LocalName) == (object)(this.id11_FirmwareRevisionOfHostedModule))) 
                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                    o.FirmwareRevisionOfHostedModule = this.Reader.ReadElementString();
                                                    paramsRead[8] = true;
                                                }
                                                else {
                                                    if (((!(paramsRead[9]) 
                                                                && ((object)(this.Reader.LocalName) == (object)(this.id12_Item))) 
                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                        // Booleans are parsed with XmlConvert.ToBoolean,
                                                        // which accepts "true", "false", "1" and "0" and
                                                        // trims surrounding whitespace. Any other text, such
                                                        // as "yes", throws FormatException, and the whole
                                                        // read fails.
                                                        o.IsExternalContactsBoardInstalled = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                        paramsRead[9] = true;
                                                    }
                                                    else {
                                                        if (((!(paramsRead[10]) 
                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id13_IsThermostatInstalled))) 
                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                            o.IsThermostatInstalled = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                            paramsRead[10] = true;
                                                        }
                                                        else {
                                                            if (((!(paramsRead[11]) 
                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id14_IsMSDInstalled))) 
                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                // Finding the element sets IsMSDInstalledSpecified
                                                                // to true, which is what makes Write29 write it
                                                                // again. A document without IsMSDInstalled leaves
                                                                // both the flag and the value as constructed.
                                                                o.IsMSDInstalledSpecified = true;
                                                                o.IsMSDInstalled = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                paramsRead[11] = true;
                                                            }
                                                            else {
                                                                if (((!(paramsRead[12]) 
                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id15_InnerCapillary))) 
                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                    o.InnerCapillarySpecified = true;
                                                                    // Read7_InnerCapillaryEnum matches enum text
                                                                    // exactly. "0_15_MM" gives Item0_15_MM, while
                                                                    // "0_15_mm" or text with spaces around it throws.
                                                                    // The Specified flag is set first, so it is true
                                                                    // even if that parse throws.
                                                                    o.InnerCapillary = this.Read7_InnerCapillaryEnum(this.Reader.ReadElementString());
                                                                    paramsRead[12] = true;
                                                                }
                                                                else {
                                                                    if (((!(paramsRead[13]) 
                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id16_NeedleType))) 
                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                        o.NeedleTypeSpecified = true;
                                                                        // Same order as InnerCapillary: the flag is set,
                                                                        // then the text is parsed by Read8_NeedleTypeEnum,
                                                                        // which accepts only its five names.
                                                                        o.NeedleType = this.Read8_NeedleTypeEnum(this.Reader.ReadElementString());
                                                                        paramsRead[13] = true;
                                                                    }
                                                                    else {
                                                                        if (((!(paramsRead[14]) 
                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id17_LinkedPump))) 
                                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                            // LinkedPump is read through Read10 with type
                                                                            // checking on. An xsi:type of LCSelectedDeviceType
                                                                            // produces that derived object, IsSelected included.
                                                                            o.LinkedPump = this.Read10_LCDeviceType(false, true);
                                                                            paramsRead[14] = true;
                                                                        }
                                                                        else {
                                                                            if (((!(paramsRead[15]) 
                                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id18_Treat384As4x96))) 
                                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                // Treat384As4x96 has no Specified flag. A document
                                                                                // without it leaves the constructor's value, which
                                                                                // Write29 then always writes out.
                                                                                o.Treat384As4x96 = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                paramsRead[15] = true;
                                                                            }
                                                                            else {
                                                                                if (((!(paramsRead[16]) 
                                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id19_CollectionOrder))) 
                                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                    // Mandatory enums are read the same way as optional
                                                                                    // ones. A missing CollectionOrder element leaves the
                                                                                    // constructor's value, since nothing here checks
                                                                                    // that required members were seen.
                                                                                    o.CollectionOrder = this.Read11_CollectionOrderEnum(this.Reader.ReadElementString());
                                                                                    paramsRead[16] = true;
                                                                                }
                                                                                else {
                                                                                    if (((!(paramsRead[17]) 
                                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id20_CollectionMode))) 
                                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                        o.CollectionMode = this.Read12_CollectionModeEnum(this.Reader.ReadElementString());
                                                                                        paramsRead[17] = true;
                                                                                    }
                                                                                    else {
                                                                                        if (((!(paramsRead[18]) 
                                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id21_NeedleMovement))) 
                                                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                            o.NeedleMovement = this.Read13_NeedleMovementEnum(this.Reader.ReadElementString());
                                                                                            paramsRead[18] = true;
                                                                                        }
                                                                                        else {
                                                                                            if (((!(paramsRead[19]) 
                                                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id22_IntoLocationDepth))) 
                                                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                o.IntoLocationDepthSpecified = true;
                                                                                                o.IntoLocationDepth = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                                paramsRead[19] = true;
                                                                                            }
                                                                                            else {
                                                                                                if (((!(paramsRead[20]) 
                                                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id23_AboveLocationDistance))) 
                                                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                    o.AboveLocationDistanceSpecified = true;
                                                                                                    o.AboveLocationDistance = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                                    paramsRead[20] = true;
                                                                                                }
                                                                                                else {
                                                                                                    if (((!(paramsRead[21]) 
                                                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id24_ContactControlDistance))) 
                                                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                        o.ContactControlDistanceSpecified = true;
                                                                                                        o.ContactControlDistance = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                                        paramsRead[21] = true;
                                                                                                    }
                                                                                                    else {
                                                                                                        if (((!(paramsRead[22]) 
                                                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id25_TubeVolume))) 
                                                                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                            // TubeVolume and TubeHeight have no flag. A missing
                                                                                                            // element leaves the constructed value, the same as
                                                                                                            // an explicit element holding that value.
                                                                                                            o.TubeVolume = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                                            paramsRead[22] = true;
                                                                                                        }
                                                                                                        else {
                                                                                                            if (((!(paramsRead[23]) 
                                                                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id26_TubeHeight))) 
                                                                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                                o.TubeHeight = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                                                paramsRead[23] = true;
                                                                                                            }
                                                                                                            else {
                                                                                                                // TrayDefinition, PeakDetectors and
                                                                                                                // PossiblePumpPartners follow the
                                                                                                                // DiagTraceProperties pattern: no flag, and each
                                                                                                                // occurrence appended through its own Read method,
                                                                                                                // in document order.
                                                                                                                if (((object)(this.Reader.LocalName) == (object)(this.id27_TrayDefinition)) 
                                                                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                                                                                                    if ((trayDefinitions == null)) {
                                                                                                                        {
                                                                                                                            this.Reader.Skip();
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        {
                                                                                                                            trayDefinitions.Add(this.Read22_TrayDefinitionType(false, true));
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                                else {
                                                                                                                    if (((object)(this.Reader.LocalName) == (object)(this.id28_PeakDetectors)) 
                                                                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                                                                                                        if ((peakDetectors == null)) {
                                                                                                                            {
                                                                                                                                this.Reader.Skip();
                                                                                                                            }
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            {
                                                                                                                                peakDetectors.Add(this.Read23_PeakDetectorType(false, true));
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                    else {
                                                                                                                        // ReservedLocations is single-valued. A second
                                                                                                                        // ReservedLocations element is not merged into the
                                                                                                                        // first; it goes to UnknownNode.
                                                                                                                        if (((!(paramsRead[26]) 
                                                                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id29_ReservedLocations))) 
                                                                                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                                            o.ReservedLocations = this.Read27_ReservedLocationsType(false, true);
                                                                                                                            paramsRead[26] = true;
                                                                                                                        }
                                                                                                                        else {
                                                                                                                            if (((object)(this.Reader.LocalName) == (object)(this.id30_PossiblePumpPartners)) 
                                                                                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                                                                                                                if ((pumpPartners == null)) {
                                                                                                                                    {
                                                                                                                                        this.Reader.Skip();
                                                                                                                                    }
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    {
                                                                                                                                        // Pump partners may mix plain and selected device
                                                                                                                                        // entries. Read10 builds each one according to its
                                                                                                                                        // own xsi:type.
                                                                                                                                        pumpPartners.Add(this.Read10_LCDeviceType(false, true));
                                                                                                                                    }
                                                                                                                                }
                                                                                                                            }
                                                                                                                            else {
                                                                                                                                if (((!(paramsRead[28]) 
                                                                                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id31_ThermostatConfig))) 
                                                                                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                                                    // ThermostatConfig is read at most once through
                                                                                                                                    // Read28; a repeat falls through to UnknownNode.
                                                                                                                                    o.ThermostatConfig = this.Read28_ThermostatConfigType(false, true);
                                                                                                                                    paramsRead[28] = true;
                                                                                                                                }
                                                                                                                                else {
                                                                                                                                    // End of the chain: an element with an unknown name,
                                                                                                                                    // a known name in another namespace, or a repeat of
                                                                                                                                    // a member already read. The string lists the
                                                                                                                                    // expected names for the unknown-node report; it
                                                                                                                                    // plays no part in matching.
                                                                                                                                    this.UnknownNode(((object)(o)), ":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsExternalContactsBoardInstalled, :IsThermostatInstalled, :IsMSDInstalled, :InnerCapillary, :NeedleType, :LinkedPump, :Treat384As4x96, :CollectionOrder, :CollectionMode, :NeedleMovement, :IntoLocationDepth, :AboveLocationDistance, :ContactControlDistance, :TubeVolume, :TubeHeight, :TrayDefinition, :PeakDetectors, :ReservedLocations, :PossiblePumpPartners, :ThermostatConfig");
                                                                                                                                }
                                                                                                                            }
                                                                                                                        }
                                                                                                                    }
                                                                                                                }
                                                                                                            }
                                                                                                        }
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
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
                    // Nodes that are not elements inside the config, such as text between
                    // children, also go to UnknownNode with the same list of expected names.
                    this.UnknownNode(((object)(o)), ":DisplayName, :SerialNumber, :ModuleType, :ModuleDisplayType, :DiagTraceProperties, :ConnectionInfo, :FirmwareRevision, :FirmwareRevisionOfHostedModule, :IsExternalContactsBoardInstalled, :IsThermostatInstalled, :IsMSDInstalled, :InnerCapillary, :NeedleType, :LinkedPump, :Treat384As4x96, :CollectionOrder, :CollectionMode, :NeedleMovement, :IntoLocationDepth, :AboveLocationDistance, :ContactControlDistance, :TubeVolume, :TubeHeight, :TrayDefinition, :PeakDetectors, :ReservedLocations, :PossiblePumpPartners, :ThermostatConfig");
                }
                // Skips whitespace and comments, so the loop test next sees a child element or the
                // closing tag.
                this.Reader.MoveToContent();
                // Lets the base class check that the reader keeps moving between passes, using the
                // counters set before the loop.
                this.CheckReaderCount(ref whileIterations8, ref readerCount8);
            }
            // Consumes the closing tag, so the caller's loop continues after this element.
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Reads ThermostatConfigType: three single-valued strings, Type, SerialNumber and
                /// Revision, in any order. Any attribute other than an xmlns declaration is
                /// reported through UnknownNode. An empty element returns an object with none of
                /// the three set here.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.ThermostatConfigType Read28_ThermostatConfigType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            if (((checkType == true) 
                        && (xsiType != null))) {
                // The only accepted xsi:type is ThermostatConfigType in the namespace atom. Any
                // other xsi:type throws before an object is built.
                if (((xsiType.Name != this.id32_ThermostatConfigType) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            global::Agilent.LCDrivers.FractionCollector.Serializer.ThermostatConfigType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.ThermostatConfigType();
            // Three flags, one per member. A second Revision element, for example, is reported as
            // unknown and does not replace the first.
            bool[] paramsRead = new bool[3];
            while (this.Reader.MoveToNextAttribute()) {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                    // Nested types take no attributes of their own. UnknownNode is called without
                    // a list of expected names, because none are accepted.
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            // <ThermostatConfig/> ends here, after attributes are checked. Skip consumes it, and
            // the new object is returned.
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
                    if (((!(paramsRead[0]) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id33_Type))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.Type = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        if (((!(paramsRead[1]) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id5_SerialNumber))) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.SerialNumber = this.Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else {
                            if (((!(paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id34_Revision))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.Revision = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                // Type is stored from its first occurrence only. The name atom
                                // id33_Type is shared with TrayDefinitionType's Type member, which
                                // Read22 parses as an enum instead.
                                this.UnknownNode(((object)(o)), ":Type, :SerialNumber, :Revision");
                            }
                        }
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Type, :SerialNumber, :Revision");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations9, ref readerCount9);
            }
            // Consumes the ThermostatConfig closing tag and returns control to Read29's loop.
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Reads an LCDeviceType, or its derived type when xsi:type says so. For example,
                /// &lt;LinkedPump xsi:type="LCSelectedDeviceType"&gt; has a type name other than
                /// LCDeviceType, matches the derived name, and goes to Read9 with checkType false
                /// because the type is already checked. Without xsi:type the element is read as a
                /// plain LCDeviceType, and an IsSelected child is reported as unknown.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType Read10_LCDeviceType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != this.id35_LCDeviceType) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    if (((xsiType.Name == this.id36_LCSelectedDeviceType) 
                                && (xsiType.Namespace == this.id2_Item))) {
                        // Returns early, so the base-type parsing below never runs on the derived
                        // element.
                        return this.Read9_LCSelectedDeviceType(isNullable, false);
                    }
                    // Any xsi:type other than the two device names throws here, before any content
                    // is read.
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCDeviceType();
            // Two flags, one each for ModuleType and SerialNumber.
            bool[] paramsRead = new bool[2];
            while (this.Reader.MoveToNextAttribute()) {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            // <LinkedPump/> returns a device object with neither string set by this method.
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
                    if (((!(paramsRead[0]) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id6_ModuleType))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.ModuleType = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        if (((!(paramsRead[1]) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id5_SerialNumber))) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.SerialNumber = this.Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else {
                            this.UnknownNode(((object)(o)), ":ModuleType, :SerialNumber");
                        }
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":ModuleType, :SerialNumber");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations10, ref readerCount10);
            }
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Reads an LCSelectedDeviceType: the two device strings plus IsSelected, parsed
                /// with XmlConvert.ToBoolean. Read10 enters it with checkType false, so xsi:type is
                /// not read again here.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType Read9_LCSelectedDeviceType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != this.id36_LCSelectedDeviceType) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.LCSelectedDeviceType();
            // Three flags: ModuleType, SerialNumber and IsSelected, in that slot order.
            bool[] paramsRead = new bool[3];
            while (this.Reader.MoveToNextAttribute()) {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    if (((!(paramsRead[0]) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id6_ModuleType))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.ModuleType = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        if (((!(paramsRead[1]) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id5_SerialNumber))) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.SerialNumber = this.Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else {
                            if (((!(paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id37_IsSelected))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // IsSelected must be valid xs:boolean text. "True" with a capital
                                // letter is not accepted by XmlConvert.ToBoolean and throws.
                                o.IsSelected = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":ModuleType, :SerialNumber, :IsSelected");
                            }
                        }
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":ModuleType, :SerialNumber, :IsSelected");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations11, ref readerCount11);
            }
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Reads ReservedLocationsType, whose three children are all lists:
                /// SingleLocations, Rows and Columns. None has a paramsRead flag, so each name's
                /// entries are appended in document order, and the three kinds may interleave. For
                /// example, Rows, Columns, Rows gives two rows and one column.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsType Read27_ReservedLocationsType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != this.id38_ReservedLocationsType) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsType();
            // The three lists are made ready before the attribute loop, so even an empty
            // ReservedLocations element returns three empty lists.
            if (o.SingleLocations == null) {
                o.SingleLocations = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType>();
            }
            global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType> singleLocations = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType>)(o.SingleLocations));
            if (o.Rows == null) {
                o.Rows = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsRowType>();
            }
            global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsRowType> rows = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsRowType>)(o.Rows));
            if (o.Columns == null) {
                o.Columns = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsColumnType>();
            }
            global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsColumnType> columns = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsColumnType>)(o.Columns));
            // This type has no attributes of its own; every attribute that is not an xmlns
            // declaration is reported as unknown.
            while (this.Reader.MoveToNextAttribute()) {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    // Matching uses only the name and the namespace atom, with no flag, so any
                    // number of SingleLocations elements is accepted.
                    if (((object)(this.Reader.LocalName) == (object)(this.id39_SingleLocations)) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                        if ((singleLocations == null)) {
                            {
                                this.Reader.Skip();
                            }
                        }
                        else {
                            {
                                singleLocations.Add(this.Read24_Item(false, true));
                            }
                        }
                    }
                    else {
                        if (((object)(this.Reader.LocalName) == (object)(this.id40_Rows)) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                            if ((rows == null)) {
                                {
                                    this.Reader.Skip();
                                }
                            }
                            else {
                                {
                                    rows.Add(this.Read25_ReservedLocationsRowType(false, true));
                                }
                            }
                        }
                        else {
                            if (((object)(this.Reader.LocalName) == (object)(this.id41_Columns)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((columns == null)) {
                                    {
                                        this.Reader.Skip();
                                    }
                                }
                                else {
                                    {
                                        columns.Add(this.Read26_ReservedLocationsColumnType(false, true));
                                    }
                                }
                            }
                            else {
                                // Any child other than the three list names is reported with this
                                // list of expected names.
                                this.UnknownNode(((object)(o)), ":SingleLocations, :Rows, :Columns");
                            }
                        }
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":SingleLocations, :Rows, :Columns");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations12, ref readerCount12);
            }
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Reads one Columns entry: a single Value string, stored only on its first
                /// appearance. An empty element, &lt;Columns/&gt;, returns an entry whose Value is
                /// left as constructed.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsColumnType Read26_ReservedLocationsColumnType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != this.id42_ReservedLocationsColumnType) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsColumnType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsColumnType();
            // A single flag for Value. A second Value inside the same entry is reported as unknown
            // rather than overwriting the first.
            bool[] paramsRead = new bool[1];
            while (this.Reader.MoveToNextAttribute()) {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    if (((!(paramsRead[0]) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id43_Value))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.Value = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Value");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Value");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations13, ref readerCount13);
            }
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Reads one Rows entry with the same single-Value layout as Read26. The two differ
                /// only in the object type they build and the xsi:type name they accept.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsRowType Read25_ReservedLocationsRowType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != this.id44_ReservedLocationsRowType) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsRowType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsRowType();
            // One flag, for the only member, Value.
            bool[] paramsRead = new bool[1];
            while (this.Reader.MoveToNextAttribute()) {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    if (((!(paramsRead[0]) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id43_Value))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.Value = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Value");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Value");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations14, ref readerCount14);
            }
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Reads one SingleLocations entry. Its accepted xsi:type name is the string
                /// InitIDs stores in id45_Item.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType Read24_Item(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != this.id45_Item) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.ReservedLocationsSingleLocationType();
            // One flag for Value, as in the row and column readers.
            bool[] paramsRead = new bool[1];
            while (this.Reader.MoveToNextAttribute()) {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    if (((!(paramsRead[0]) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id43_Value))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.Value = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        this.UnknownNode(((object)(o)), ":Value");
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Value");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations15, ref readerCount15);
            }
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Reads a PeakDetectorType: ModuleType and SerialNumber as strings and DelayVolume
                /// as an invariant double, each taken from its first occurrence.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorType Read23_PeakDetectorType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != this.id46_PeakDetectorType) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorType o = new global::Agilent.LCDrivers.FractionCollector.Serializer.PeakDetectorType();
            // Three flags, in the order ModuleType, SerialNumber, DelayVolume.
            bool[] paramsRead = new bool[3];
            while (this.Reader.MoveToNextAttribute()) {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    if (((!(paramsRead[0]) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id6_ModuleType))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.ModuleType = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        if (((!(paramsRead[1]) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id5_SerialNumber))) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.SerialNumber = this.Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else {
                            if (((!(paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id47_DelayVolume))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // A DelayVolume that is not valid xs:double text, such as "abc",
                                // throws FormatException and ends the whole read, not just this
                                // entry.
                                o.DelayVolume = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":ModuleType, :SerialNumber, :DelayVolume");
                            }
                        }
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":ModuleType, :SerialNumber, :DelayVolume");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations16, ref readerCount16);
            }
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Reads a TrayDefinitionType: Type through Read14_TrayType, Span as an int, and
                /// any number of UnitPosition children appended to the list. For example, Type
                /// "60Tubes", Span "1" and two UnitPosition elements give Item60Tubes, Span 1 and a
                /// two-item list.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType Read22_TrayDefinitionType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != this.id48_TrayDefinitionType) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayDefinitionType();
            // UnitPosition is made ready before any child is read, so a tray definition without
            // positions still has an empty list.
            if (o.UnitPosition == null) {
                o.UnitPosition = new global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType>();
            }
            global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType> unitPositions = ((global::System.Collections.Generic.List<global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType>)(o.UnitPosition));
            // Three slots, but slot 2, for UnitPosition, is never set, because positions may
            // repeat.
            bool[] paramsRead = new bool[3];
            while (this.Reader.MoveToNextAttribute()) {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    if (((!(paramsRead[0]) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id33_Type))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.Type = this.Read14_TrayType(this.Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else {
                        if (((!(paramsRead[1]) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id49_Span))) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            // XmlConvert.ToInt32 rejects fractions and values beyond the int
                            // range; "1.5" or "3000000000" throws.
                            o.Span = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                            paramsRead[1] = true;
                        }
                        else {
                            // Each UnitPosition is parsed in full by Read21 before the loop moves
                            // on, including its nested TrayUnitDefinition.
                            if (((object)(this.Reader.LocalName) == (object)(this.id50_UnitPosition)) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item))) {
                                if ((unitPositions == null)) {
                                    {
                                        this.Reader.Skip();
                                    }
                                }
                                else {
                                    {
                                        unitPositions.Add(this.Read21_TrayUnitPositionType(false, true));
                                    }
                                }
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":Type, :Span, :UnitPosition");
                            }
                        }
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":Type, :Span, :UnitPosition");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations17, ref readerCount17);
            }
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Reads a TrayUnitPositionType with twelve single-valued members: an int, a
                /// string, two enums, six doubles, a bool, and the nested TrayUnitDefinition read
                /// by Read20. Each member is stored on its first occurrence only. The twelve
                /// paramsRead slots follow the order of the name list passed to UnknownNode.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType Read21_TrayUnitPositionType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != this.id51_TrayUnitPositionType) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitPositionType();
            // Twelve flags, slot 0 for UnitNumber through slot 11 for TrayUnitDefinition.
            bool[] paramsRead = new bool[12];
            while (this.Reader.MoveToNextAttribute()) {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    if (((!(paramsRead[0]) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id52_UnitNumber))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        // UnitNumber is parsed as an int, with no range check; "0" or "-3" are
                        // stored as given.
                        o.UnitNumber = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else {
                        if (((!(paramsRead[1]) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id53_UnitIdentifier))) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.UnitIdentifier = this.Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else {
                            if (((!(paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id54_Rotation))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                // Rotation text must be exactly "0", "90", "180" or "270"; "45" or
                                // "090" throws from Read15_RotationEnum.
                                o.Rotation = this.Read15_RotationEnum(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                if (((!(paramsRead[3]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id55_Align))) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    o.Align = this.Read16_AlignmentEnum(this.Reader.ReadElementString());
                                    paramsRead[3] = true;
                                }
                                else {
                                    if (((!(paramsRead[4]) 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id56_XPos))) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                        o.XPos = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                        paramsRead[4] = true;
                                    }
                                    else {
                                        if (((!(paramsRead[5]) 
                                                    && ((object)(this.Reader.LocalName) == (object)(this.id57_YPos))) 
                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                            o.YPos = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                            paramsRead[5] = true;
                                        }
                                        else {
                                            if (((!(paramsRead[6]) 
                                                        && ((object)(this.Reader.LocalName) == (object)(this.id58_XPosition))) 
                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                o.XPosition = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                paramsRead[6] = true;
                                            }
                                            else {
                                                if (((!(paramsRead[7]) 
                                                            && ((object)(this.Reader.LocalName) == (object)(this.id59_YPosition))) 
                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                    o.YPosition = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                    paramsRead[7] = true;
                                                }
                                                else {
                                                    if (((!(paramsRead[8]) 
                                                                && ((object)(this.Reader.LocalName) == (object)(this.id60_XSize))) 
                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                        // XSize and YSize use the name atoms id60 and id61,
                                                        // shared with the tray unit definition readers. The
                                                        // match still goes to this object, because only this
                                                        // method's loop is running at this depth.
                                                        o.XSize = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                        paramsRead[8] = true;
                                                    }
                                                    else {
                                                        if (((!(paramsRead[9]) 
                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id61_YSize))) 
                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                            o.YSize = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                            paramsRead[9] = true;
                                                        }
                                                        else {
                                                            if (((!(paramsRead[10]) 
                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id62_IsRemoveable))) 
                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                o.IsRemoveable = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                paramsRead[10] = true;
                                                            }
                                                            else {
                                                                if (((!(paramsRead[11]) 
                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id63_TrayUnitDefinition))) 
                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                    // The nested definition may carry the xsi:type
                                                                    // TrayWellPlateDefinitionType; Read20 then returns
                                                                    // that derived object, stored in the same property.
                                                                    o.TrayUnitDefinition = this.Read20_TrayUnitDefinitionType(false, true);
                                                                    paramsRead[11] = true;
                                                                }
                                                                else {
                                                                    // Also reached by a second TrayUnitDefinition in one
                                                                    // position: the first one read stays, and the repeat
                                                                    // is reported.
                                                                    this.UnknownNode(((object)(o)), ":UnitNumber, :UnitIdentifier, :Rotation, :Align, :XPos, :YPos, :XPosition, :YPosition, :XSize, :YSize, :IsRemoveable, :TrayUnitDefinition");
                                                                }
                                                            }
                                                        }
                                                    }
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
                    this.UnknownNode(((object)(o)), ":UnitNumber, :UnitIdentifier, :Rotation, :Align, :XPos, :YPos, :XPosition, :YPosition, :XSize, :YSize, :IsRemoveable, :TrayUnitDefinition");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations18, ref readerCount18);
            }
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Reads a TrayUnitDefinitionType with 20 single-valued members, or hands off to
                /// Read19 when xsi:type names TrayWellPlateDefinitionType. Read19 is entered with
                /// checkType false, so it does not read xsi:type again. Without an xsi:type, an
                /// IsUserDefinied child is reported as unknown, because only Read19 knows that
                /// name.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitDefinitionType Read20_TrayUnitDefinitionType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != this.id64_TrayUnitDefinitionType) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    if (((xsiType.Name == this.id65_TrayWellPlateDefinitionType) 
                                && (xsiType.Namespace == this.id2_Item))) {
                        // Returns early with the derived object, so the base parsing below does
                        // not run on the same element.
                        return this.Read19_TrayWellPlateDefinitionType(isNullable, false);
                    }
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitDefinitionType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayUnitDefinitionType();
            // Twenty flags in Write20's element order. XSize and YSize sit in slots 11 and 12.
            bool[] paramsRead = new bool[20];
            while (this.Reader.MoveToNextAttribute()) {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            if (this.Reader.IsEmptyElement) {
                // <TrayUnitDefinition/> returns a definition with none of its twenty members set
                // here.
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
                    if (((!(paramsRead[0]) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id66_Identifier))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.Identifier = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        if (((!(paramsRead[1]) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id67_XWidth))) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.XWidth = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                            paramsRead[1] = true;
                        }
                        else {
                            if (((!(paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id68_YWidth))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YWidth = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                if (((!(paramsRead[3]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id69_RowOffset))) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    o.RowOffset = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[3] = true;
                                }
                                else {
                                    if (((!(paramsRead[4]) 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id70_ColumnOffset))) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                        o.ColumnOffset = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                        paramsRead[4] = true;
                                    }
                                    else {
                                        if (((!(paramsRead[5]) 
                                                    && ((object)(this.Reader.LocalName) == (object)(this.id71_RowDistance))) 
                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                            o.RowDistance = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                            paramsRead[5] = true;
                                        }
                                        else {
                                            if (((!(paramsRead[6]) 
                                                        && ((object)(this.Reader.LocalName) == (object)(this.id72_ColumnDistance))) 
                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                o.ColumnDistance = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                paramsRead[6] = true;
                                            }
                                            else {
                                                if (((!(paramsRead[7]) 
                                                            && ((object)(this.Reader.LocalName) == (object)(this.id73_ColumnShift))) 
                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                    o.ColumnShift = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                    paramsRead[7] = true;
                                                }
                                                else {
                                                    if (((!(paramsRead[8]) 
                                                                && ((object)(this.Reader.LocalName) == (object)(this.id74_NumRows))) 
                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                        // Row and column counts are parsed as ints without
                                                        // range checks; "0" or "-1" are stored as given.
                                                        o.NumRows = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                        paramsRead[8] = true;
                                                    }
                                                    else {
                                                        if (((!(paramsRead[9]) 
                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id75_NumCols))) 
                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                            o.NumCols = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                            paramsRead[9] = true;
                                                        }
                                                        else {
                                                            if (((!(paramsRead[10]) 
                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id76_Origin11))) 
                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                // Read17_Origin11Enum accepts exactly the four names
                                                                // Write17 writes.
                                                                o.Origin11 = this.Read17_Origin11Enum(this.Reader.ReadElementString());
                                                                paramsRead[10] = true;
                                                            }
                                                            else {
                                                                if (((!(paramsRead[11]) 
                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id60_XSize))) 
                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                    o.XSize = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                    paramsRead[11] = true;
                                                                }
                                                                else {
                                                                    if (((!(paramsRead[12]) 
                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id61_YSize))) 
                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                        o.YSize = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                        paramsRead[12] = true;
                                                                    }
                                                                    else {
                                                                        if (((!(paramsRead[13]) 
                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id77_BottomSizeFactor))) 
                                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                            o.BottomSizeFactor = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                            paramsRead[13] = true;
                                                                        }
                                                                        else {
                                                                            if (((!(paramsRead[14]) 
                                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id78_IsSquare))) 
                                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                // IsSquare and the later booleans use the same
                                                                                // XmlConvert rules, so "1" and "0" are accepted
                                                                                // alongside "true" and "false".
                                                                                o.IsSquare = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                paramsRead[14] = true;
                                                                            }
                                                                            else {
                                                                                if (((!(paramsRead[15]) 
                                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id79_Height))) 
                                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                    o.Height = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                    paramsRead[15] = true;
                                                                                }
                                                                                else {
                                                                                    if (((!(paramsRead[16]) 
                                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id80_Depth))) 
                                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                        o.Depth = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                        paramsRead[16] = true;
                                                                                    }
                                                                                    else {
                                                                                        if (((!(paramsRead[17]) 
                                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id81_Volume))) 
                                                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                            o.Volume = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                            paramsRead[17] = true;
                                                                                        }
                                                                                        else {
                                                                                            if (((!(paramsRead[18]) 
                                                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id82_IsSealedUnit))) 
                                                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                o.IsSealedUnit = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                                paramsRead[18] = true;
                                                                                            }
                                                                                            else {
                                                                                                if (((!(paramsRead[19]) 
                                                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id83_UnitCategory))) 
                                                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                    // UnitCategory text goes through Read18, which
                                                                                                    // accepts only the four category names.
                                                                                                    o.UnitCategory = this.Read18_UnitCategoryEnum(this.Reader.ReadElementString());
                                                                                                    paramsRead[19] = true;
                                                                                                }
                                                                                                else {
                                                                                                    this.UnknownNode(((object)(o)), ":Identifier, :XWidth, :YWidth, :RowOffset, :ColumnOffset, :RowDistance, :ColumnDistance, :ColumnShift, :NumRows, :NumCols, :Origin11, :XSize, :YSize, :BottomSizeFactor, :IsSquare, :Height, :Depth, :Volume, :IsSealedUnit, :UnitCategory");
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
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
                    this.UnknownNode(((object)(o)), ":Identifier, :XWidth, :YWidth, :RowOffset, :ColumnOffset, :RowDistance, :ColumnDistance, :ColumnShift, :NumRows, :NumCols, :Origin11, :XSize, :YSize, :BottomSizeFactor, :IsSquare, :Height, :Depth, :Volume, :IsSealedUnit, :UnitCategory");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations19, ref readerCount19);
            }
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Reverse of Write18: an exact, case-sensitive match against the four names.
                /// Unmatched text, such as "fixed", throws CreateUnknownConstantException naming
                /// the enum type.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum Read18_UnitCategoryEnum(string s) {
                    switch (s) {
                        case "Fixed": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.Fixed;
                        }
                        case "RemovableAll": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableAll;
                        }
                        case "RemovableMicroOnly": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableMicroOnly;
                        }
                        case "RemovableAfcOnly": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum.RemovableAfcOnly;
                        }
                    }
                    // Reached only when no case returned, so a value is never left unassigned by
                    // this method.
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.UnitCategoryEnum));
                }
        
                /// <summary>
                /// Maps the four origin names back to Origin11Enum; anything else, such as
                /// "LeftFront", throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum Read17_Origin11Enum(string s) {
                    switch (s) {
                        case "LeftFrontEdge": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.LeftFrontEdge;
                        }
                        case "RightFrontEdge": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.RightFrontEdge;
                        }
                        case "LeftBackEdge": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.LeftBackEdge;
                        }
                        case "RightBackEdge": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum.RightBackEdge;
                        }
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.Origin11Enum));
                }
        
                /// <summary>
                /// Reads a TrayWellPlateDefinitionType: the same twenty members as Read20 in the
                /// same flag slots, plus IsUserDefinied in slot 20. From Read20 it runs with
                /// checkType false, so the xsi:type check below applies only when it is called with
                /// checkType true.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType Read19_TrayWellPlateDefinitionType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != this.id65_TrayWellPlateDefinitionType) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayWellPlateDefinitionType();
            // 21 flags: slots 0-19 match Read20, and slot 20 is IsUserDefinied.
            bool[] paramsRead = new bool[21];
            while (this.Reader.MoveToNextAttribute()) {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
                    this.UnknownNode(((object)(o)));
                }
            }
            this.Reader.MoveToElement();
            // An empty well-plate element returns the derived object, with IsUserDefinied and all
            // base members left as constructed.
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
                    if (((!(paramsRead[0]) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id66_Identifier))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        o.Identifier = this.Reader.ReadElementString();
                        paramsRead[0] = true;
                    }
                    else {
                        if (((!(paramsRead[1]) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id67_XWidth))) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.XWidth = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                            paramsRead[1] = true;
                        }
                        else {
                            if (((!(paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id68_YWidth))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YWidth = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                if (((!(paramsRead[3]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id69_RowOffset))) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    o.RowOffset = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[3] = true;
                                }
                                else {
                                    if (((!(paramsRead[4]) 
                                                && ((object)(this.Reader.LocalName) == (object)(this.id70_ColumnOffset))) 
                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                        o.ColumnOffset = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                        paramsRead[4] = true;
                                    }
                                    else {
                                        if (((!(paramsRead[5]) 
                                                    && ((object)(this.Reader.LocalName) == (object)(this.id71_RowDistance))) 
                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                            o.RowDistance = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                            paramsRead[5] = true;
                                        }
                                        else {
                                            if (((!(paramsRead[6]) 
                                                        && ((object)(this.Reader.LocalName) == (object)(this.id72_ColumnDistance))) 
                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                o.ColumnDistance = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                paramsRead[6] = true;
                                            }
                                            else {
                                                if (((!(paramsRead[7]) 
                                                            && ((object)(this.Reader.LocalName) == (object)(this.id73_ColumnShift))) 
                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                    o.ColumnShift = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                    paramsRead[7] = true;
                                                }
                                                else {
                                                    if (((!(paramsRead[8]) 
                                                                && ((object)(this.Reader.LocalName) == (object)(this.id74_NumRows))) 
                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                        o.NumRows = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                        paramsRead[8] = true;
                                                    }
                                                    else {
                                                        if (((!(paramsRead[9]) 
                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id75_NumCols))) 
                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                            o.NumCols = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                                                            paramsRead[9] = true;
                                                        }
                                                        else {
                                                            if (((!(paramsRead[10]) 
                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id76_Origin11))) 
                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                // Origin11 uses the same Read17 mapping as the base
                                                                // reader, so both types accept identical origin
                                                                // text.
                                                                o.Origin11 = this.Read17_Origin11Enum(this.Reader.ReadElementString());
                                                                paramsRead[10] = true;
                                                            }
                                                            else {
                                                                if (((!(paramsRead[11]) 
                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id60_XSize))) 
                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                    o.XSize = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                    paramsRead[11] = true;
                                                                }
                                                                else {
                                                                    if (((!(paramsRead[12]) 
                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id61_YSize))) 
                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                        o.YSize = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                        paramsRead[12] = true;
                                                                    }
                                                                    else {
                                                                        if (((!(paramsRead[13]) 
                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id77_BottomSizeFactor))) 
                                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                            o.BottomSizeFactor = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                            paramsRead[13] = true;
                                                                        }
                                                                        else {
                                                                            if (((!(paramsRead[14]) 
                                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id78_IsSquare))) 
                                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                o.IsSquare = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                paramsRead[14] = true;
                                                                            }
                                                                            else {
                                                                                if (((!(paramsRead[15]) 
                                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id79_Height))) 
                                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                    o.Height = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                    paramsRead[15] = true;
                                                                                }
                                                                                else {
                                                                                    if (((!(paramsRead[16]) 
                                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id80_Depth))) 
                                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                        o.Depth = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                        paramsRead[16] = true;
                                                                                    }
                                                                                    else {
                                                                                        if (((!(paramsRead[17]) 
                                                                                                    && ((object)(this.Reader.LocalName) == (object)(this.id81_Volume))) 
                                                                                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                            o.Volume = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                                                                            paramsRead[17] = true;
                                                                                        }
                                                                                        else {
                                                                                            if (((!(paramsRead[18]) 
                                                                                                        && ((object)(this.Reader.LocalName) == (object)(this.id82_IsSealedUnit))) 
                                                                                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                o.IsSealedUnit = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                                paramsRead[18] = true;
                                                                                            }
                                                                                            else {
                                                                                                if (((!(paramsRead[19]) 
                                                                                                            && ((object)(this.Reader.LocalName) == (object)(this.id83_UnitCategory))) 
                                                                                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                    o.UnitCategory = this.Read18_UnitCategoryEnum(this.Reader.ReadElementString());
                                                                                                    paramsRead[19] = true;
                                                                                                }
                                                                                                else {
                                                                                                    if (((!(paramsRead[20]) 
                                                                                                                && ((object)(this.Reader.LocalName) == (object)(this.id84_IsUserDefinied))) 
                                                                                                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                                                                                        // IsUserDefinied, the only member beyond the base
                                                                                                        // layout, parsed with XmlConvert.ToBoolean.
                                                                                                        o.IsUserDefinied = System.Xml.XmlConvert.ToBoolean(this.Reader.ReadElementString());
                                                                                                        paramsRead[20] = true;
                                                                                                    }
                                                                                                    else {
                                                                                                        this.UnknownNode(((object)(o)), ":Identifier, :XWidth, :YWidth, :RowOffset, :ColumnOffset, :RowDistance, :ColumnDistance, :ColumnShift, :NumRows, :NumCols, :Origin11, :XSize, :YSize, :BottomSizeFactor, :IsSquare, :Height, :Depth, :Volume, :IsSealedUnit, :UnitCategory, :IsUserDefinied");
                                                                                                    }
                                                                                                }
                                                                                            }
                                                                                        }
                                                                                    }
                                                                                }
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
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
                    this.UnknownNode(((object)(o)), ":Identifier, :XWidth, :YWidth, :RowOffset, :ColumnOffset, :RowDistance, :ColumnDistance, :ColumnShift, :NumRows, :NumCols, :Origin11, :XSize, :YSize, :BottomSizeFactor, :IsSquare, :Height, :Depth, :Volume, :IsSealedUnit, :UnitCategory, :IsUserDefinied");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations20, ref readerCount20);
            }
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Maps the four alignment names back; case and spacing must match exactly, so
                /// "frontleft" or "FrontLeft " throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum Read16_AlignmentEnum(string s) {
                    switch (s) {
                        case "FrontLeft": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.FrontLeft;
                        }
                        case "FrontRight": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.FrontRight;
                        }
                        case "BackLeft": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.BackLeft;
                        }
                        case "BackRight": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum.BackRight;
                        }
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.AlignmentEnum));
                }
        
                /// <summary>
                /// Maps the digit strings back to their Item members; for example, "180" gives
                /// Item180.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum Read15_RotationEnum(string s) {
                    switch (s) {
                        case "0": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item0;
                        }
                        case "90": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item90;
                        }
                        case "180": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item180;
                        }
                        case "270": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum.Item270;
                        }
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.RotationEnum));
                }
        
                /// <summary>
                /// Reverse of Write14 over the same 17 strings; text starting with a digit, such as
                /// "100Vials", maps to Item100Vials. Text not in the list throws
                /// CreateUnknownConstantException with the text and TrayType.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType Read14_TrayType(string s) {
                    switch (s) {
                        case "NoTray": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.NoTray;
                        }
                        case "100Vials": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item100Vials;
                        }
                        case "40Vials": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item40Vials;
                        }
                        case "15Vials": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item15Vials;
                        }
                        case "2WellsPlus10Vials": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item2WellsPlus10Vials;
                        }
                        case "4Wells": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item4Wells;
                        }
                        case "2WellsPlus10Funnels": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item2WellsPlus10Funnels;
                        }
                        case "215Tubes": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item215Tubes;
                        }
                        case "126Tubes": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item126Tubes;
                        }
                        case "60Tubes": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item60Tubes;
                        }
                        case "40Tubes": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item40Tubes;
                        }
                        case "Custom": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Custom;
                        }
                        case "AutomationInterface": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.AutomationInterface;
                        }
                        case "2WellsLowPlus10Vials": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item2WellsLowPlus10Vials;
                        }
                        case "20Funnels": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item20Funnels;
                        }
                        case "40Funnels": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item40Funnels;
                        }
                        case "20VialsExt": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType.Item20VialsExt;
                        }
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.TrayType));
                }
        
                /// <summary>
                /// Three accepted strings, underscores included; "IntoLocation" without the
                /// underscore throws.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleMovementEnum Read13_NeedleMovementEnum(string s) {
                    switch (s) {
                        case "Into_Location": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleMovementEnum.Into_Location;
                        }
                        case "Above_Location": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleMovementEnum.Above_Location;
                        }
                        case "Contact_Control": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleMovementEnum.Contact_Control;
                        }
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleMovementEnum));
                }
        
                /// <summary>
                /// Two accepted strings, spelled exactly as Write12 writes them.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionModeEnum Read12_CollectionModeEnum(string s) {
                    switch (s) {
                        case "Discrete_Fractions": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionModeEnum.Discrete_Fractions;
                        }
                        case "Continous_Flow": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionModeEnum.Continous_Flow;
                        }
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionModeEnum));
                }
        
                /// <summary>
                /// Four accepted collection order names, matched with their exact case and
                /// underscores.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionOrderEnum Read11_CollectionOrderEnum(string s) {
                    switch (s) {
                        case "Row_By_Row": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionOrderEnum.Row_By_Row;
                        }
                        case "Column_By_Column": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionOrderEnum.Column_By_Column;
                        }
                        case "Shortest_Path_By_Column": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionOrderEnum.Shortest_Path_By_Column;
                        }
                        case "Shortest_Path_By_Row": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionOrderEnum.Shortest_Path_By_Row;
                        }
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.CollectionOrderEnum));
                }
        
                /// <summary>
                /// Five accepted needle type names. The "No" here gives the NeedleTypeEnum member;
                /// it is separate from InnerCapillaryEnum's "No", which Read7 handles.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum Read8_NeedleTypeEnum(string s) {
                    switch (s) {
                        case "No": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum.No;
                        }
                        case "Micro": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum.Micro;
                        }
                        case "Analytical": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum.Analytical;
                        }
                        case "Semi_Prep": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum.Semi_Prep;
                        }
                        case "Prep": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum.Prep;
                        }
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.NeedleTypeEnum));
                }
        
                /// <summary>
                /// Maps the text back to InnerCapillaryEnum, with the Item prefix back in the
                /// member name; for example, "0_8_MM" gives Item0_8_MM.
                /// </summary>
                private global::Agilent.LCDrivers.FractionCollector.Serializer.InnerCapillaryEnum Read7_InnerCapillaryEnum(string s) {
                    switch (s) {
                        case "No": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.InnerCapillaryEnum.No;
                        }
                        case "0_15_MM": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.InnerCapillaryEnum.Item0_15_MM;
                        }
                        case "0_25_MM": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.InnerCapillaryEnum.Item0_25_MM;
                        }
                        case "0_8_MM": {
                            return global::Agilent.LCDrivers.FractionCollector.Serializer.InnerCapillaryEnum.Item0_8_MM;
                        }
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.InnerCapillaryEnum));
                }
        
                /// <summary>
                /// Reads ConnectionInfoType: ConnectionType through Read4, then Hostname and
                /// IPAddress as strings, each from its first occurrence. Nothing here checks the
                /// type against the two strings.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType Read5_ConnectionInfoType(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != this.id85_ConnectionInfoType) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType o = new global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionInfoType();
            // Three flags: ConnectionType, Hostname and IPAddress.
            bool[] paramsRead = new bool[3];
            while (this.Reader.MoveToNextAttribute()) {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    if (((!(paramsRead[0]) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id86_ConnectionType))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        // An unknown connection type string throws from Read4 and stops the whole
                        // read.
                        o.ConnectionType = this.Read4_ConnectionTypeEnum(this.Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else {
                        if (((!(paramsRead[1]) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id87_Hostname))) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.Hostname = this.Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else {
                            if (((!(paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id88_IPAddress))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.IPAddress = this.Reader.ReadElementString();
                                paramsRead[2] = true;
                            }
                            else {
                                this.UnknownNode(((object)(o)), ":ConnectionType, :Hostname, :IPAddress");
                            }
                        }
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":ConnectionType, :Hostname, :IPAddress");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations21, ref readerCount21);
            }
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Two accepted connection type names; anything else throws.
                /// </summary>
                private global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum Read4_ConnectionTypeEnum(string s) {
                    switch (s) {
                        case "ConnectionType_Hostname": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_Hostname;
                        }
                        case "ConnectionType_IPAddress": {
                            return global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum.ConnectionType_IPAddress;
                        }
                    }
                    throw this.CreateUnknownConstantException(s, typeof(global::Agilent.LCDrivers.LCBaseBO.Serializer.ConnectionTypeEnum));
                }
        
                /// <summary>
                /// Reads one DiagTraceProperty entry for Read29 to append: RawdataChannel as an
                /// int, TraceName as a string, YAxisMultiplier and SampleInterval as doubles.
                /// </summary>
                private global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty Read2_DiagTraceProperty(bool isNullable, bool checkType) {
                    global::System.Xml.XmlQualifiedName xsiType = ((checkType == true)) ? this.GetXsiType() : null;
                    bool isNull = false;
                    if ((isNullable == true)) {
                        isNull = this.ReadNull();
                    }
            if (((checkType == true) 
                        && (xsiType != null))) {
                if (((xsiType.Name != this.id89_DiagTraceProperty) 
                            || (xsiType.Namespace != this.id2_Item))) {
                    throw this.CreateUnknownTypeException(xsiType);
                }
            }
            if ((isNull == true)) {
                return null;
            }
            global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty o = new global::Agilent.DriverBase.DriverBaseBO.Serializer.DiagTraceProperty();
            // Four flags, in the order RawdataChannel, TraceName, YAxisMultiplier, SampleInterval.
            bool[] paramsRead = new bool[4];
            while (this.Reader.MoveToNextAttribute()) {
                if ((this.IsXmlnsAttribute(this.Reader.Name) == false)) {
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
                    if (((!(paramsRead[0]) 
                                && ((object)(this.Reader.LocalName) == (object)(this.id90_RawdataChannel))) 
                                && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                        // RawdataChannel must be valid int text; "2.0" throws, although Write2
                        // never produces such text.
                        o.RawdataChannel = System.Xml.XmlConvert.ToInt32(this.Reader.ReadElementString());
                        paramsRead[0] = true;
                    }
                    else {
                        if (((!(paramsRead[1]) 
                                    && ((object)(this.Reader.LocalName) == (object)(this.id91_TraceName))) 
                                    && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                            o.TraceName = this.Reader.ReadElementString();
                            paramsRead[1] = true;
                        }
                        else {
                            if (((!(paramsRead[2]) 
                                        && ((object)(this.Reader.LocalName) == (object)(this.id92_YAxisMultiplier))) 
                                        && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                o.YAxisMultiplier = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                paramsRead[2] = true;
                            }
                            else {
                                if (((!(paramsRead[3]) 
                                            && ((object)(this.Reader.LocalName) == (object)(this.id93_SampleInterval))) 
                                            && ((object)(this.Reader.NamespaceURI) == (object)(this.id2_Item)))) {
                                    o.SampleInterval = System.Xml.XmlConvert.ToDouble(this.Reader.ReadElementString());
                                    paramsRead[3] = true;
                                }
                                else {
                                    this.UnknownNode(((object)(o)), ":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                                }
                            }
                        }
                    }
                }
                else {
                    this.UnknownNode(((object)(o)), ":RawdataChannel, :TraceName, :YAxisMultiplier, :SampleInterval");
                }
                this.Reader.MoveToContent();
                this.CheckReaderCount(ref whileIterations22, ref readerCount22);
            }
            this.ReadEndElement();
            return o;
                }
        
                /// <summary>
                /// Registers no callbacks; parsing goes only through the Read methods above.
                /// </summary>
                protected override void InitCallbacks() {
                }
        
                /// <summary>
                /// Adds every element, attribute and type name to the reader's name table and
                /// stores the returned atoms in the id fields. They must be set before any Read
                /// method runs; a field left null never equals a reader name, so its element would
                /// fall through to UnknownNode. A new member needs its name added here, plus a
                /// field and a test in the Read method.
                /// </summary>
                protected override void InitIDs() {
                    this.id87_Hostname = this.Reader.NameTable.Add("Hostname");
                    this.id78_IsSquare = this.Reader.NameTable.Add("IsSquare");
                    this.id44_ReservedLocationsRowType = this.Reader.NameTable.Add("ReservedLocationsRowType");
                    this.id68_YWidth = this.Reader.NameTable.Add("YWidth");
                    this.id49_Span = this.Reader.NameTable.Add("Span");
                    this.id50_UnitPosition = this.Reader.NameTable.Add("UnitPosition");
                    this.id74_NumRows = this.Reader.NameTable.Add("NumRows");
                    this.id30_PossiblePumpPartners = this.Reader.NameTable.Add("PossiblePumpPartners");
                    this.id71_RowDistance = this.Reader.NameTable.Add("RowDistance");
                    this.id85_ConnectionInfoType = this.Reader.NameTable.Add("ConnectionInfoType");
                    this.id73_ColumnShift = this.Reader.NameTable.Add("ColumnShift");
                    this.id36_LCSelectedDeviceType = this.Reader.NameTable.Add("LCSelectedDeviceType");
                    this.id70_ColumnOffset = this.Reader.NameTable.Add("ColumnOffset");
                    this.id33_Type = this.Reader.NameTable.Add("Type");
                    this.id41_Columns = this.Reader.NameTable.Add("Columns");
                    this.id45_Item = this.Reader.NameTable.Add("ReservedLocationsSingleLocationType");
                    this.id34_Revision = this.Reader.NameTable.Add("Revision");
                    this.id69_RowOffset = this.Reader.NameTable.Add("RowOffset");
                    this.id20_CollectionMode = this.Reader.NameTable.Add("CollectionMode");
                    this.id27_TrayDefinition = this.Reader.NameTable.Add("TrayDefinition");
                    this.id18_Treat384As4x96 = this.Reader.NameTable.Add("Treat384As4x96");
                    this.id60_XSize = this.Reader.NameTable.Add("XSize");
                    this.id29_ReservedLocations = this.Reader.NameTable.Add("ReservedLocations");
                    this.id5_SerialNumber = this.Reader.NameTable.Add("SerialNumber");
                    this.id6_ModuleType = this.Reader.NameTable.Add("ModuleType");
                    this.id3_schemaVersion = this.Reader.NameTable.Add("schemaVersion");
                    this.id91_TraceName = this.Reader.NameTable.Add("TraceName");
                    this.id43_Value = this.Reader.NameTable.Add("Value");
                    this.id1_FractionCollectorConfig = this.Reader.NameTable.Add("FractionCollectorConfig");
                    // The namespace atom used in every comparison above. Both element namespaces
                    // and xsi:type namespaces are checked against it.
                    this.id2_Item = this.Reader.NameTable.Add("");
                    this.id13_IsThermostatInstalled = this.Reader.NameTable.Add("IsThermostatInstalled");
                    this.id80_Depth = this.Reader.NameTable.Add("Depth");
                    this.id66_Identifier = this.Reader.NameTable.Add("Identifier");
                    this.id4_DisplayName = this.Reader.NameTable.Add("DisplayName");
                    this.id79_Height = this.Reader.NameTable.Add("Height");
                    this.id57_YPos = this.Reader.NameTable.Add("YPos");
                    this.id82_IsSealedUnit = this.Reader.NameTable.Add("IsSealedUnit");
                    this.id42_ReservedLocationsColumnType = this.Reader.NameTable.Add("ReservedLocationsColumnType");
                    this.id54_Rotation = this.Reader.NameTable.Add("Rotation");
                    this.id7_ModuleDisplayType = this.Reader.NameTable.Add("ModuleDisplayType");
                    this.id93_SampleInterval = this.Reader.NameTable.Add("SampleInterval");
                    this.id59_YPosition = this.Reader.NameTable.Add("YPosition");
                    this.id47_DelayVolume = this.Reader.NameTable.Add("DelayVolume");
                    this.id35_LCDeviceType = this.Reader.NameTable.Add("LCDeviceType");
                    this.id56_XPos = this.Reader.NameTable.Add("XPos");
                    this.id17_LinkedPump = this.Reader.NameTable.Add("LinkedPump");
                    this.id86_ConnectionType = this.Reader.NameTable.Add("ConnectionType");
                    this.id40_Rows = this.Reader.NameTable.Add("Rows");
                    this.id61_YSize = this.Reader.NameTable.Add("YSize");
                    this.id16_NeedleType = this.Reader.NameTable.Add("NeedleType");
                    this.id24_ContactControlDistance = this.Reader.NameTable.Add("ContactControlDistance");
                    this.id83_UnitCategory = this.Reader.NameTable.Add("UnitCategory");
                    this.id14_IsMSDInstalled = this.Reader.NameTable.Add("IsMSDInstalled");
                    this.id62_IsRemoveable = this.Reader.NameTable.Add("IsRemoveable");
                    this.id65_TrayWellPlateDefinitionType = this.Reader.NameTable.Add("TrayWellPlateDefinitionType");
                    this.id75_NumCols = this.Reader.NameTable.Add("NumCols");
                    this.id37_IsSelected = this.Reader.NameTable.Add("IsSelected");
                    this.id51_TrayUnitPositionType = this.Reader.NameTable.Add("TrayUnitPositionType");
                    this.id25_TubeVolume = this.Reader.NameTable.Add("TubeVolume");
                    this.id23_AboveLocationDistance = this.Reader.NameTable.Add("AboveLocationDistance");
                    this.id19_CollectionOrder = this.Reader.NameTable.Add("CollectionOrder");
                    this.id90_RawdataChannel = this.Reader.NameTable.Add("RawdataChannel");
                    this.id10_FirmwareRevision = this.Reader.NameTable.Add("FirmwareRevision");
                    this.id88_IPAddress = this.Reader.NameTable.Add("IPAddress");
                    this.id72_ColumnDistance = this.Reader.NameTable.Add("ColumnDistance");
                    this.id8_DiagTraceProperties = this.Reader.NameTable.Add("DiagTraceProperties");
                    this.id22_IntoLocationDepth = this.Reader.NameTable.Add("IntoLocationDepth");
                    this.id21_NeedleMovement = this.Reader.NameTable.Add("NeedleMovement");
                    this.id11_FirmwareRevisionOfHostedModule = this.Reader.NameTable.Add("FirmwareRevisionOfHostedModule");
                    this.id39_SingleLocations = this.Reader.NameTable.Add("SingleLocations");
                    this.id31_ThermostatConfig = this.Reader.NameTable.Add("ThermostatConfig");
                    this.id53_UnitIdentifier = this.Reader.NameTable.Add("UnitIdentifier");
                    this.id92_YAxisMultiplier = this.Reader.NameTable.Add("YAxisMultiplier");
                    this.id67_XWidth = this.Reader.NameTable.Add("XWidth");
                    this.id76_Origin11 = this.Reader.NameTable.Add("Origin11");
                    this.id28_PeakDetectors = this.Reader.NameTable.Add("PeakDetectors");
                    this.id46_PeakDetectorType = this.Reader.NameTable.Add("PeakDetectorType");
                    this.id26_TubeHeight = this.Reader.NameTable.Add("TubeHeight");
                    this.id32_ThermostatConfigType = this.Reader.NameTable.Add("ThermostatConfigType");
                    this.id58_XPosition = this.Reader.NameTable.Add("XPosition");
                    this.id52_UnitNumber = this.Reader.NameTable.Add("UnitNumber");
                    this.id38_ReservedLocationsType = this.Reader.NameTable.Add("ReservedLocationsType");
                    this.id64_TrayUnitDefinitionType = this.Reader.NameTable.Add("TrayUnitDefinitionType");
                    this.id81_Volume = this.Reader.NameTable.Add("Volume");
                    this.id55_Align = this.Reader.NameTable.Add("Align");
                    this.id77_BottomSizeFactor = this.Reader.NameTable.Add("BottomSizeFactor");
                    this.id9_ConnectionInfo = this.Reader.NameTable.Add("ConnectionInfo");
                    this.id89_DiagTraceProperty = this.Reader.NameTable.Add("DiagTraceProperty");
                    this.id12_Item = this.Reader.NameTable.Add("IsExternalContactsBoardInstalled");
                    this.id84_IsUserDefinied = this.Reader.NameTable.Add("IsUserDefinied");
                    this.id15_InnerCapillary = this.Reader.NameTable.Add("InnerCapillary");
                    this.id63_TrayUnitDefinition = this.Reader.NameTable.Add("TrayUnitDefinition");
                    this.id48_TrayDefinitionType = this.Reader.NameTable.Add("TrayDefinitionType");
                }
            }
            /// <summary>
            /// Links the XmlSerializer base class to this file's reader and writer. Each call
            /// creates a new instance, so no parsing or writing state is shared between operations.
            /// </summary>
            public abstract class XmlSerializer1 : System.Xml.Serialization.XmlSerializer {

                protected override System.Xml.Serialization.XmlSerializationReader CreateReader() {
                    return new XmlSerializationReaderFractionCollectorConfig();
                }

                protected override System.Xml.Serialization.XmlSerializationWriter CreateWriter() {
                    return new XmlSerializationWriterFractionCollectorConfig();
                }
            }

            /// <summary>
            /// Concrete serializer returned by Create and by XmlSerializerContract. It recognizes
            /// only the FractionCollectorConfig root element and forwards to the top-level Write30
            /// and Read30 methods.
            /// </summary>
            public sealed class FractionCollectorConfigSerializer : XmlSerializer1 {

                /// <summary>
                /// Checks only the start tag's name and namespace. A document with the right root
                /// name but broken content still reports true here and fails later in Deserialize.
                /// </summary>
                public override System.Boolean CanDeserialize(System.Xml.XmlReader xmlReader) {
                    return xmlReader.IsStartElement("FractionCollectorConfig", "");
                }

                /// <summary>
                /// The cast assumes the writer came from CreateWriter above; any other
                /// XmlSerializationWriter makes it throw InvalidCastException.
                /// </summary>
                protected override void Serialize(object objectToSerialize, System.Xml.Serialization.XmlSerializationWriter writer) {
                    ((XmlSerializationWriterFractionCollectorConfig)writer).Write30_FractionCollectorConfig(objectToSerialize);
                }

                /// <summary>
                /// Returns whatever Read30 returns: null when the reader is not on an element,
                /// otherwise the object Read29 builds.
                /// </summary>
                protected override object Deserialize(System.Xml.Serialization.XmlSerializationReader reader) {
                    return ((XmlSerializationReaderFractionCollectorConfig)reader).Read30_FractionCollectorConfig();
                }
            }
            
            /// <summary>
            /// Describes this serializer set to the XmlSerializer infrastructure: fresh reader and
            /// writer instances, the key-to-method tables, and the one supported type. Each table
            /// holds a single entry under the same type key string, so all three lookups resolve
            /// FractionCollectorConfig to the same pair of methods.
            /// </summary>
            public class XmlSerializerContract : global::System.Xml.Serialization.XmlSerializerImplementation {
                
                /// <summary>
                /// Filled on first access by the matching property and reused after that.
                /// </summary>
                private global::System.Collections.Hashtable readMethods = null;
                private global::System.Collections.Hashtable writeMethods = null;
                private global::System.Collections.Hashtable typedSerializers = null;
                
                /// <summary>
                /// A new reader on every access; nothing is cached for the reader or the writer.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializationReader Reader {
                    get {
                        return new XmlSerializationReaderFractionCollectorConfig();
                    }
                }
                
                public override global::System.Xml.Serialization.XmlSerializationWriter Writer {
                    get {
                        return new XmlSerializationWriterFractionCollectorConfig();
                    }
                }
                
                /// <summary>
                /// Builds the table in a local and stores it only if the field is still null, so a
                /// caller never sees a half-filled table. Once set, the same table is returned on
                /// every access.
                /// </summary>
                public override global::System.Collections.Hashtable ReadMethods {
                    get {
                        if ((this.readMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // Maps the type key to the name of the top-level read method.
                            _tmp["Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorConfig:::False:"] = "Read30_FractionCollectorConfig";
                            if ((this.readMethods == null)) {
                                this.readMethods = _tmp;
                            }
                        }
                        return this.readMethods;
                    }
                }
                
                public override global::System.Collections.Hashtable WriteMethods {
                    get {
                        if ((this.writeMethods == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            // The same key as ReadMethods, mapped to the top-level write method
                            // name.
                            _tmp["Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorConfig:::False:"] = "Write30_FractionCollectorConfig";
                            if ((this.writeMethods == null)) {
                                this.writeMethods = _tmp;
                            }
                        }
                        return this.writeMethods;
                    }
                }
                
                /// <summary>
                /// The same lazy pattern. The stored FractionCollectorConfigSerializer instance is
                /// shared by every caller of this property, unlike GetSerializer, which makes a new
                /// one each time.
                /// </summary>
                public override global::System.Collections.Hashtable TypedSerializers {
                    get {
                        if ((this.typedSerializers == null)) {
                            global::System.Collections.Hashtable _tmp = new global::System.Collections.Hashtable();
                            _tmp.Add("Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorConfig:::False:", new FractionCollectorConfigSerializer());
                            if ((this.typedSerializers == null)) {
                                this.typedSerializers = _tmp;
                            }
                        }
                        return this.typedSerializers;
                    }
                }
                
                /// <summary>
                /// Exact type match only. A subclass of FractionCollectorConfig reports false, in
                /// line with Write29 rejecting subclass instances.
                /// </summary>
                public override System.Boolean CanSerialize(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorConfig))) {
                        return true;
                    }
                    return false;
                }
                
                /// <summary>
                /// Returns a new serializer for FractionCollectorConfig, and null for any other
                /// type, subclasses included.
                /// </summary>
                public override global::System.Xml.Serialization.XmlSerializer GetSerializer(System.Type type) {
                    if ((type == typeof(global::Agilent.LCDrivers.FractionCollector.Serializer.FractionCollectorConfig))) {
                        return new FractionCollectorConfigSerializer();
                    }
                    return null;
                }
            }
        }
    }
}
